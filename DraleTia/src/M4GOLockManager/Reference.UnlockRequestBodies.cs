/*
 * Defines two serializable request bodies for unlock operations. Each is a plain holder of string
 * fields that a data contract serializer writes in the stated order. Callers fill them through the
 * parameter constructor or by setting the public fields directly, and neither type checks its
 * values.
 */
namespace DraleTia.M4GOLockManager {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public class UnlockAllForCompanyDBNameAndTableRequestBody {
        
        /// <summary>
        /// EmitDefaultValue=false means a null value is left out of the serialized message instead
        /// of being written as a nil element, and Order=0 makes this the first element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string companyDBName;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string tableName;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string authenticationToken;
        
        public UnlockAllForCompanyDBNameAndTableRequestBody() {
        }
        
        /// <summary>
        /// Copies the three arguments straight into the fields with no validation, so null or empty
        /// strings pass through; a null argument is then omitted when the body is serialized.
        /// </summary>
        public UnlockAllForCompanyDBNameAndTableRequestBody(string companyDBName, string tableName, string authenticationToken) {
            this.companyDBName = companyDBName;
            this.tableName = tableName;
            this.authenticationToken = authenticationToken;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public class UnlockCompanyDBNameAndTableAndLockRequestBody {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string companyDBName;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string tableName;
        
        /// <summary>
        /// Order=2 places lockKey between tableName and authenticationToken, so the token here is
        /// the fourth element, not the third as in the body above.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string lockKey;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string authenticationToken;
        
        public UnlockCompanyDBNameAndTableAndLockRequestBody() {
        }
        
        /// <summary>
        /// Same field-by-field copy as the other body's constructor, with lockKey added; the
        /// argument order matches the Order values.
        /// </summary>
        public UnlockCompanyDBNameAndTableAndLockRequestBody(string companyDBName, string tableName, string lockKey, string authenticationToken) {
            this.companyDBName = companyDBName;
            this.tableName = tableName;
            this.lockKey = lockKey;
            this.authenticationToken = authenticationToken;
        }
    }
}
