namespace DraleTia.M4GOLockManager {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class InitLockRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string companyDBName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string authenticationToken;
        
        public InitLockRequestBody() {
        }
        
        public InitLockRequestBody(string companyDBName, string authenticationToken) {
            this.companyDBName = companyDBName;
            this.authenticationToken = authenticationToken;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class GetLockInfoRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string companyDBName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string lockKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string tableName;
        
        public GetLockInfoRequestBody() {
        }
        
        public GetLockInfoRequestBody(string companyDBName, string lockKey, string tableName) {
            this.companyDBName = companyDBName;
            this.lockKey = lockKey;
            this.tableName = tableName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class GetLocksListRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string companyDBName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string tableName;
        
        public GetLocksListRequestBody() {
        }
        
        public GetLocksListRequestBody(string companyDBName, string tableName) {
            this.companyDBName = companyDBName;
            this.tableName = tableName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class LockReadWriteRecordRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string companyDBName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string authenticationToken;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string userName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string tableName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string processName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string address;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string lockKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public bool writeLock;
        
        public LockReadWriteRecordRequestBody() {
        }
        
        public LockReadWriteRecordRequestBody(string companyDBName, string authenticationToken, string userName, string tableName, string processName, string address, string lockKey, bool writeLock) {
            this.companyDBName = companyDBName;
            this.authenticationToken = authenticationToken;
            this.userName = userName;
            this.tableName = tableName;
            this.processName = processName;
            this.address = address;
            this.lockKey = lockKey;
            this.writeLock = writeLock;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class LockReadWriteRecordResponseBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool LockReadWriteRecordResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ArrayOfString users;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ArrayOfString addresses;
        
        public LockReadWriteRecordResponseBody() {
        }
        
        public LockReadWriteRecordResponseBody(bool LockReadWriteRecordResult, ArrayOfString users, ArrayOfString addresses) {
            this.LockReadWriteRecordResult = LockReadWriteRecordResult;
            this.users = users;
            this.addresses = addresses;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class LockRecordRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string companyDBName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string authenticationToken;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string userName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string tableName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string lockKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string address;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string processName;
        
        public LockRecordRequestBody() {
        }
        
        public LockRecordRequestBody(string companyDBName, string authenticationToken, string userName, string tableName, string lockKey, string address, string processName) {
            this.companyDBName = companyDBName;
            this.authenticationToken = authenticationToken;
            this.userName = userName;
            this.tableName = tableName;
            this.lockKey = lockKey;
            this.address = address;
            this.processName = processName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class LockRecordExRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string companyDBName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string authenticationToken;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string userName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string tableName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string lockKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string address;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string processName;
        
        public LockRecordExRequestBody() {
        }
        
        public LockRecordExRequestBody(string companyDBName, string authenticationToken, string userName, string tableName, string lockKey, string address, string processName) {
            this.companyDBName = companyDBName;
            this.authenticationToken = authenticationToken;
            this.userName = userName;
            this.tableName = tableName;
            this.lockKey = lockKey;
            this.address = address;
            this.processName = processName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class LockRecordExResponseBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool LockRecordExResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string lockUser;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string lockApp;
        
        public LockRecordExResponseBody() {
        }
        
        public LockRecordExResponseBody(bool LockRecordExResult, string lockUser, string lockApp) {
            this.LockRecordExResult = LockRecordExResult;
            this.lockUser = lockUser;
            this.lockApp = lockApp;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class IsRecordLockedRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string companyDBName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string tableName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string lockKey;
        
        public IsRecordLockedRequestBody() {
        }
        
        public IsRecordLockedRequestBody(string companyDBName, string tableName, string lockKey) {
            this.companyDBName = companyDBName;
            this.tableName = tableName;
            this.lockKey = lockKey;
        }
    }
}
