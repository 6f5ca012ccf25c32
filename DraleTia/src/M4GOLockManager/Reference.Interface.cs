namespace DraleTia.M4GOLockManager {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://alrorel.it/LockManager/", ConfigurationName="M4GOLockManager.AlrorelLockManagerSoap")]
    public interface AlrorelLockManagerSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/Init", ReplyAction="*")]
        DraleTia.M4GOLockManager.InitResponse Init(DraleTia.M4GOLockManager.InitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/Init", ReplyAction="*")]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.InitResponse> InitAsync(DraleTia.M4GOLockManager.InitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/InitLock", ReplyAction="*")]
        DraleTia.M4GOLockManager.InitLockResponse InitLock(DraleTia.M4GOLockManager.InitLockRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/InitLock", ReplyAction="*")]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.InitLockResponse> InitLockAsync(DraleTia.M4GOLockManager.InitLockRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/GetLockSessionID", ReplyAction="*")]
        DraleTia.M4GOLockManager.GetLockSessionIDResponse GetLockSessionID(DraleTia.M4GOLockManager.GetLockSessionIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/GetLockSessionID", ReplyAction="*")]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.GetLockSessionIDResponse> GetLockSessionIDAsync(DraleTia.M4GOLockManager.GetLockSessionIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/IsAlive", ReplyAction="*")]
        bool IsAlive();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/IsAlive", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> IsAliveAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/GetLockInfo", ReplyAction="*")]
        DraleTia.M4GOLockManager.GetLockInfoResponse GetLockInfo(DraleTia.M4GOLockManager.GetLockInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/GetLockInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.GetLockInfoResponse> GetLockInfoAsync(DraleTia.M4GOLockManager.GetLockInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/GetLockEntriesAtt", ReplyAction="*")]
        DraleTia.M4GOLockManager.GetLockEntriesAttResponse GetLockEntriesAtt(DraleTia.M4GOLockManager.GetLockEntriesAttRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/GetLockEntriesAtt", ReplyAction="*")]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.GetLockEntriesAttResponse> GetLockEntriesAttAsync(DraleTia.M4GOLockManager.GetLockEntriesAttRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/GetCompanyDBAndTableLocksList", ReplyAction="*")]
        void GetCompanyDBAndTableLocksList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/GetCompanyDBAndTableLocksList", ReplyAction="*")]
        System.Threading.Tasks.Task GetCompanyDBAndTableLocksListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/GetLocksList", ReplyAction="*")]
        DraleTia.M4GOLockManager.GetLocksListResponse GetLocksList(DraleTia.M4GOLockManager.GetLocksListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/GetLocksList", ReplyAction="*")]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.GetLocksListResponse> GetLocksListAsync(DraleTia.M4GOLockManager.GetLocksListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/LockReadWriteRecord", ReplyAction="*")]
        DraleTia.M4GOLockManager.LockReadWriteRecordResponse LockReadWriteRecord(DraleTia.M4GOLockManager.LockReadWriteRecordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/LockReadWriteRecord", ReplyAction="*")]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.LockReadWriteRecordResponse> LockReadWriteRecordAsync(DraleTia.M4GOLockManager.LockReadWriteRecordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/LockRecord", ReplyAction="*")]
        DraleTia.M4GOLockManager.LockRecordResponse LockRecord(DraleTia.M4GOLockManager.LockRecordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/LockRecord", ReplyAction="*")]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.LockRecordResponse> LockRecordAsync(DraleTia.M4GOLockManager.LockRecordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/LockRecordEx", ReplyAction="*")]
        DraleTia.M4GOLockManager.LockRecordExResponse LockRecordEx(DraleTia.M4GOLockManager.LockRecordExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/LockRecordEx", ReplyAction="*")]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.LockRecordExResponse> LockRecordExAsync(DraleTia.M4GOLockManager.LockRecordExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/IsRecordLocked", ReplyAction="*")]
        DraleTia.M4GOLockManager.IsRecordLockedResponse IsRecordLocked(DraleTia.M4GOLockManager.IsRecordLockedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/IsRecordLocked", ReplyAction="*")]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.IsRecordLockedResponse> IsRecordLockedAsync(DraleTia.M4GOLockManager.IsRecordLockedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/IsCurrentLocked", ReplyAction="*")]
        DraleTia.M4GOLockManager.IsCurrentLockedResponse IsCurrentLocked(DraleTia.M4GOLockManager.IsCurrentLockedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/IsCurrentLocked", ReplyAction="*")]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.IsCurrentLockedResponse> IsCurrentLockedAsync(DraleTia.M4GOLockManager.IsCurrentLockedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/IsMyLock", ReplyAction="*")]
        DraleTia.M4GOLockManager.IsMyLockResponse IsMyLock(DraleTia.M4GOLockManager.IsMyLockRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/IsMyLock", ReplyAction="*")]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.IsMyLockResponse> IsMyLockAsync(DraleTia.M4GOLockManager.IsMyLockRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/UnlockRecord", ReplyAction="*")]
        DraleTia.M4GOLockManager.UnlockRecordResponse UnlockRecord(DraleTia.M4GOLockManager.UnlockRecordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/UnlockRecord", ReplyAction="*")]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockRecordResponse> UnlockRecordAsync(DraleTia.M4GOLockManager.UnlockRecordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/UnlockAllContext", ReplyAction="*")]
        DraleTia.M4GOLockManager.UnlockAllContextResponse UnlockAllContext(DraleTia.M4GOLockManager.UnlockAllContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/UnlockAllContext", ReplyAction="*")]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockAllContextResponse> UnlockAllContextAsync(DraleTia.M4GOLockManager.UnlockAllContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/UnlockAll", ReplyAction="*")]
        DraleTia.M4GOLockManager.UnlockAllResponse UnlockAll(DraleTia.M4GOLockManager.UnlockAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/UnlockAll", ReplyAction="*")]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockAllResponse> UnlockAllAsync(DraleTia.M4GOLockManager.UnlockAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/UnlockAllForCurrentConnection", ReplyAction="*")]
        DraleTia.M4GOLockManager.UnlockAllForCurrentConnectionResponse UnlockAllForCurrentConnection(DraleTia.M4GOLockManager.UnlockAllForCurrentConnectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/UnlockAllForCurrentConnection", ReplyAction="*")]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockAllForCurrentConnectionResponse> UnlockAllForCurrentConnectionAsync(DraleTia.M4GOLockManager.UnlockAllForCurrentConnectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/UnlockAllForUser", ReplyAction="*")]
        DraleTia.M4GOLockManager.UnlockAllForUserResponse UnlockAllForUser(DraleTia.M4GOLockManager.UnlockAllForUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/UnlockAllForUser", ReplyAction="*")]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockAllForUserResponse> UnlockAllForUserAsync(DraleTia.M4GOLockManager.UnlockAllForUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/UnlockAllForCompanyDBName", ReplyAction="*")]
        DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameResponse UnlockAllForCompanyDBName(DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/UnlockAllForCompanyDBName", ReplyAction="*")]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameResponse> UnlockAllForCompanyDBNameAsync(DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/UnlockAllForCompanyDBNameAndUser", ReplyAction="*")]
        DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndUserResponse UnlockAllForCompanyDBNameAndUser(DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/UnlockAllForCompanyDBNameAndUser", ReplyAction="*")]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndUserResponse> UnlockAllForCompanyDBNameAndUserAsync(DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/UnlockAllForCompanyDBNameAndTable", ReplyAction="*")]
        DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableResponse UnlockAllForCompanyDBNameAndTable(DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/UnlockAllForCompanyDBNameAndTable", ReplyAction="*")]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableResponse> UnlockAllForCompanyDBNameAndTableAsync(DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/UnlockAllForCompanyDBNameAndTableAndUser", ReplyAction="*")]
        DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableAndUserResponse UnlockAllForCompanyDBNameAndTableAndUser(DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableAndUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/UnlockAllForCompanyDBNameAndTableAndUser", ReplyAction="*")]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableAndUserResponse> UnlockAllForCompanyDBNameAndTableAndUserAsync(DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableAndUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/UnlockCompanyDBNameAndTableAndLock", ReplyAction="*")]
        DraleTia.M4GOLockManager.UnlockCompanyDBNameAndTableAndLockResponse UnlockCompanyDBNameAndTableAndLock(DraleTia.M4GOLockManager.UnlockCompanyDBNameAndTableAndLockRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/UnlockCompanyDBNameAndTableAndLock", ReplyAction="*")]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockCompanyDBNameAndTableAndLockResponse> UnlockCompanyDBNameAndTableAndLockAsync(DraleTia.M4GOLockManager.UnlockCompanyDBNameAndTableAndLockRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/RemoveUnusedLocks", ReplyAction="*")]
        void RemoveUnusedLocks();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LockManager/RemoveUnusedLocks", ReplyAction="*")]
        System.Threading.Tasks.Task RemoveUnusedLocksAsync();
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InitRequest : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Init", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.InitRequestBody Body;
        
        public InitRequest() {
        }
        
        public InitRequest(DraleTia.M4GOLockManager.InitRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class InitRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string authenticationToken;
        
        public InitRequestBody() {
        }
        
        public InitRequestBody(string authenticationToken) {
            this.authenticationToken = authenticationToken;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InitResponse : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InitResponse", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.InitResponseBody Body;
        
        public InitResponse() {
        }
        
        public InitResponse(DraleTia.M4GOLockManager.InitResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class InitResponseBody : object {
        
        public InitResponseBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InitLockRequest : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InitLock", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.InitLockRequestBody Body;
        
        public InitLockRequest() {
        }
        
        public InitLockRequest(DraleTia.M4GOLockManager.InitLockRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InitLockResponse : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InitLockResponse", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.InitLockResponseBody Body;
        
        public InitLockResponse() {
        }
        
        public InitLockResponse(DraleTia.M4GOLockManager.InitLockResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class InitLockResponseBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool InitLockResult;
        
        public InitLockResponseBody() {
        }
        
        public InitLockResponseBody(bool InitLockResult) {
            this.InitLockResult = InitLockResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLockSessionIDRequest : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLockSessionID", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.GetLockSessionIDRequestBody Body;
        
        public GetLockSessionIDRequest() {
        }
        
        public GetLockSessionIDRequest(DraleTia.M4GOLockManager.GetLockSessionIDRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class GetLockSessionIDRequestBody : object {
        
        public GetLockSessionIDRequestBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLockSessionIDResponse : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLockSessionIDResponse", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.GetLockSessionIDResponseBody Body;
        
        public GetLockSessionIDResponse() {
        }
        
        public GetLockSessionIDResponse(DraleTia.M4GOLockManager.GetLockSessionIDResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class GetLockSessionIDResponseBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetLockSessionIDResult;
        
        public GetLockSessionIDResponseBody() {
        }
        
        public GetLockSessionIDResponseBody(string GetLockSessionIDResult) {
            this.GetLockSessionIDResult = GetLockSessionIDResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLockInfoRequest : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLockInfo", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.GetLockInfoRequestBody Body;
        
        public GetLockInfoRequest() {
        }
        
        public GetLockInfoRequest(DraleTia.M4GOLockManager.GetLockInfoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLockInfoResponse : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLockInfoResponse", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.GetLockInfoResponseBody Body;
        
        public GetLockInfoResponse() {
        }
        
        public GetLockInfoResponse(DraleTia.M4GOLockManager.GetLockInfoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class GetLockInfoResponseBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetLockInfoResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string user;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime lockTime;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string processName;
        
        public GetLockInfoResponseBody() {
        }
        
        public GetLockInfoResponseBody(bool GetLockInfoResult, string user, System.DateTime lockTime, string processName) {
            this.GetLockInfoResult = GetLockInfoResult;
            this.user = user;
            this.lockTime = lockTime;
            this.processName = processName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLockEntriesAttRequest : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLockEntriesAtt", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.GetLockEntriesAttRequestBody Body;
        
        public GetLockEntriesAttRequest() {
        }
        
        public GetLockEntriesAttRequest(DraleTia.M4GOLockManager.GetLockEntriesAttRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class GetLockEntriesAttRequestBody : object {
        
        public GetLockEntriesAttRequestBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLockEntriesAttResponse : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLockEntriesAttResponse", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.GetLockEntriesAttResponseBody Body;
        
        public GetLockEntriesAttResponse() {
        }
        
        public GetLockEntriesAttResponse(DraleTia.M4GOLockManager.GetLockEntriesAttResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class GetLockEntriesAttResponseBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetLockEntriesAttResult;
        
        public GetLockEntriesAttResponseBody() {
        }
        
        public GetLockEntriesAttResponseBody(string GetLockEntriesAttResult) {
            this.GetLockEntriesAttResult = GetLockEntriesAttResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLocksListRequest : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLocksList", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.GetLocksListRequestBody Body;
        
        public GetLocksListRequest() {
        }
        
        public GetLocksListRequest(DraleTia.M4GOLockManager.GetLocksListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLocksListResponse : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLocksListResponse", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.GetLocksListResponseBody Body;
        
        public GetLocksListResponse() {
        }
        
        public GetLocksListResponse(DraleTia.M4GOLockManager.GetLocksListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class GetLocksListResponseBody : object {
        
        public GetLocksListResponseBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LockReadWriteRecordRequest : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LockReadWriteRecord", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.LockReadWriteRecordRequestBody Body;
        
        public LockReadWriteRecordRequest() {
        }
        
        public LockReadWriteRecordRequest(DraleTia.M4GOLockManager.LockReadWriteRecordRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LockReadWriteRecordResponse : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LockReadWriteRecordResponse", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.LockReadWriteRecordResponseBody Body;
        
        public LockReadWriteRecordResponse() {
        }
        
        public LockReadWriteRecordResponse(DraleTia.M4GOLockManager.LockReadWriteRecordResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LockRecordRequest : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LockRecord", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.LockRecordRequestBody Body;
        
        public LockRecordRequest() {
        }
        
        public LockRecordRequest(DraleTia.M4GOLockManager.LockRecordRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LockRecordResponse : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LockRecordResponse", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.LockRecordResponseBody Body;
        
        public LockRecordResponse() {
        }
        
        public LockRecordResponse(DraleTia.M4GOLockManager.LockRecordResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class LockRecordResponseBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool LockRecordResult;
        
        public LockRecordResponseBody() {
        }
        
        public LockRecordResponseBody(bool LockRecordResult) {
            this.LockRecordResult = LockRecordResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LockRecordExRequest : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LockRecordEx", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.LockRecordExRequestBody Body;
        
        public LockRecordExRequest() {
        }
        
        public LockRecordExRequest(DraleTia.M4GOLockManager.LockRecordExRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LockRecordExResponse : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LockRecordExResponse", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.LockRecordExResponseBody Body;
        
        public LockRecordExResponse() {
        }
        
        public LockRecordExResponse(DraleTia.M4GOLockManager.LockRecordExResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class IsRecordLockedRequest : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IsRecordLocked", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.IsRecordLockedRequestBody Body;
        
        public IsRecordLockedRequest() {
        }
        
        public IsRecordLockedRequest(DraleTia.M4GOLockManager.IsRecordLockedRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class IsRecordLockedResponse : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IsRecordLockedResponse", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.IsRecordLockedResponseBody Body;
        
        public IsRecordLockedResponse() {
        }
        
        public IsRecordLockedResponse(DraleTia.M4GOLockManager.IsRecordLockedResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class IsRecordLockedResponseBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool IsRecordLockedResult;
        
        public IsRecordLockedResponseBody() {
        }
        
        public IsRecordLockedResponseBody(bool IsRecordLockedResult) {
            this.IsRecordLockedResult = IsRecordLockedResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class IsCurrentLockedRequest : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IsCurrentLocked", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.IsCurrentLockedRequestBody Body;
        
        public IsCurrentLockedRequest() {
        }
        
        public IsCurrentLockedRequest(DraleTia.M4GOLockManager.IsCurrentLockedRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class IsCurrentLockedRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string companyDBName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string tableName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string lockKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string address;
        
        public IsCurrentLockedRequestBody() {
        }
        
        public IsCurrentLockedRequestBody(string companyDBName, string tableName, string lockKey, string address) {
            this.companyDBName = companyDBName;
            this.tableName = tableName;
            this.lockKey = lockKey;
            this.address = address;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class IsCurrentLockedResponse : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IsCurrentLockedResponse", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.IsCurrentLockedResponseBody Body;
        
        public IsCurrentLockedResponse() {
        }
        
        public IsCurrentLockedResponse(DraleTia.M4GOLockManager.IsCurrentLockedResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class IsCurrentLockedResponseBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool IsCurrentLockedResult;
        
        public IsCurrentLockedResponseBody() {
        }
        
        public IsCurrentLockedResponseBody(bool IsCurrentLockedResult) {
            this.IsCurrentLockedResult = IsCurrentLockedResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class IsMyLockRequest : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IsMyLock", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.IsMyLockRequestBody Body;
        
        public IsMyLockRequest() {
        }
        
        public IsMyLockRequest(DraleTia.M4GOLockManager.IsMyLockRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class IsMyLockRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string companyDBName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string tableName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string lockKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string address;
        
        public IsMyLockRequestBody() {
        }
        
        public IsMyLockRequestBody(string companyDBName, string tableName, string lockKey, string address) {
            this.companyDBName = companyDBName;
            this.tableName = tableName;
            this.lockKey = lockKey;
            this.address = address;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class IsMyLockResponse : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IsMyLockResponse", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.IsMyLockResponseBody Body;
        
        public IsMyLockResponse() {
        }
        
        public IsMyLockResponse(DraleTia.M4GOLockManager.IsMyLockResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class IsMyLockResponseBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool IsMyLockResult;
        
        public IsMyLockResponseBody() {
        }
        
        public IsMyLockResponseBody(bool IsMyLockResult) {
            this.IsMyLockResult = IsMyLockResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnlockRecordRequest : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UnlockRecord", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.UnlockRecordRequestBody Body;
        
        public UnlockRecordRequest() {
        }
        
        public UnlockRecordRequest(DraleTia.M4GOLockManager.UnlockRecordRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class UnlockRecordRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string companyDBName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string authenticationToken;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string tableName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string lockKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string address;
        
        public UnlockRecordRequestBody() {
        }
        
        public UnlockRecordRequestBody(string companyDBName, string authenticationToken, string tableName, string lockKey, string address) {
            this.companyDBName = companyDBName;
            this.authenticationToken = authenticationToken;
            this.tableName = tableName;
            this.lockKey = lockKey;
            this.address = address;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnlockRecordResponse : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UnlockRecordResponse", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.UnlockRecordResponseBody Body;
        
        public UnlockRecordResponse() {
        }
        
        public UnlockRecordResponse(DraleTia.M4GOLockManager.UnlockRecordResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class UnlockRecordResponseBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool UnlockRecordResult;
        
        public UnlockRecordResponseBody() {
        }
        
        public UnlockRecordResponseBody(bool UnlockRecordResult) {
            this.UnlockRecordResult = UnlockRecordResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnlockAllContextRequest : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UnlockAllContext", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.UnlockAllContextRequestBody Body;
        
        public UnlockAllContextRequest() {
        }
        
        public UnlockAllContextRequest(DraleTia.M4GOLockManager.UnlockAllContextRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class UnlockAllContextRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string companyDBName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string authenticationToken;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string address;
        
        public UnlockAllContextRequestBody() {
        }
        
        public UnlockAllContextRequestBody(string companyDBName, string authenticationToken, string address) {
            this.companyDBName = companyDBName;
            this.authenticationToken = authenticationToken;
            this.address = address;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnlockAllContextResponse : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UnlockAllContextResponse", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.UnlockAllContextResponseBody Body;
        
        public UnlockAllContextResponse() {
        }
        
        public UnlockAllContextResponse(DraleTia.M4GOLockManager.UnlockAllContextResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class UnlockAllContextResponseBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool UnlockAllContextResult;
        
        public UnlockAllContextResponseBody() {
        }
        
        public UnlockAllContextResponseBody(bool UnlockAllContextResult) {
            this.UnlockAllContextResult = UnlockAllContextResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnlockAllRequest : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UnlockAll", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.UnlockAllRequestBody Body;
        
        public UnlockAllRequest() {
        }
        
        public UnlockAllRequest(DraleTia.M4GOLockManager.UnlockAllRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class UnlockAllRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string companyDBName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string authenticationToken;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string tableName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string address;
        
        public UnlockAllRequestBody() {
        }
        
        public UnlockAllRequestBody(string companyDBName, string authenticationToken, string tableName, string address) {
            this.companyDBName = companyDBName;
            this.authenticationToken = authenticationToken;
            this.tableName = tableName;
            this.address = address;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnlockAllResponse : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UnlockAllResponse", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.UnlockAllResponseBody Body;
        
        public UnlockAllResponse() {
        }
        
        public UnlockAllResponse(DraleTia.M4GOLockManager.UnlockAllResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class UnlockAllResponseBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool UnlockAllResult;
        
        public UnlockAllResponseBody() {
        }
        
        public UnlockAllResponseBody(bool UnlockAllResult) {
            this.UnlockAllResult = UnlockAllResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnlockAllForCurrentConnectionRequest : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UnlockAllForCurrentConnection", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.UnlockAllForCurrentConnectionRequestBody Body;
        
        public UnlockAllForCurrentConnectionRequest() {
        }
        
        public UnlockAllForCurrentConnectionRequest(DraleTia.M4GOLockManager.UnlockAllForCurrentConnectionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class UnlockAllForCurrentConnectionRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string companyDBName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string authenticationToken;
        
        public UnlockAllForCurrentConnectionRequestBody() {
        }
        
        public UnlockAllForCurrentConnectionRequestBody(string companyDBName, string authenticationToken) {
            this.companyDBName = companyDBName;
            this.authenticationToken = authenticationToken;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnlockAllForCurrentConnectionResponse : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UnlockAllForCurrentConnectionResponse", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.UnlockAllForCurrentConnectionResponseBody Body;
        
        public UnlockAllForCurrentConnectionResponse() {
        }
        
        public UnlockAllForCurrentConnectionResponse(DraleTia.M4GOLockManager.UnlockAllForCurrentConnectionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class UnlockAllForCurrentConnectionResponseBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool UnlockAllForCurrentConnectionResult;
        
        public UnlockAllForCurrentConnectionResponseBody() {
        }
        
        public UnlockAllForCurrentConnectionResponseBody(bool UnlockAllForCurrentConnectionResult) {
            this.UnlockAllForCurrentConnectionResult = UnlockAllForCurrentConnectionResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnlockAllForUserRequest : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UnlockAllForUser", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.UnlockAllForUserRequestBody Body;
        
        public UnlockAllForUserRequest() {
        }
        
        public UnlockAllForUserRequest(DraleTia.M4GOLockManager.UnlockAllForUserRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class UnlockAllForUserRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string userName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string authenticationToken;
        
        public UnlockAllForUserRequestBody() {
        }
        
        public UnlockAllForUserRequestBody(string userName, string authenticationToken) {
            this.userName = userName;
            this.authenticationToken = authenticationToken;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnlockAllForUserResponse : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UnlockAllForUserResponse", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.UnlockAllForUserResponseBody Body;
        
        public UnlockAllForUserResponse() {
        }
        
        public UnlockAllForUserResponse(DraleTia.M4GOLockManager.UnlockAllForUserResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class UnlockAllForUserResponseBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool UnlockAllForUserResult;
        
        public UnlockAllForUserResponseBody() {
        }
        
        public UnlockAllForUserResponseBody(bool UnlockAllForUserResult) {
            this.UnlockAllForUserResult = UnlockAllForUserResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnlockAllForCompanyDBNameRequest : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UnlockAllForCompanyDBName", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameRequestBody Body;
        
        public UnlockAllForCompanyDBNameRequest() {
        }
        
        public UnlockAllForCompanyDBNameRequest(DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class UnlockAllForCompanyDBNameRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string companyDBName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string authenticationToken;
        
        public UnlockAllForCompanyDBNameRequestBody() {
        }
        
        public UnlockAllForCompanyDBNameRequestBody(string companyDBName, string authenticationToken) {
            this.companyDBName = companyDBName;
            this.authenticationToken = authenticationToken;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnlockAllForCompanyDBNameResponse : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UnlockAllForCompanyDBNameResponse", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameResponseBody Body;
        
        public UnlockAllForCompanyDBNameResponse() {
        }
        
        public UnlockAllForCompanyDBNameResponse(DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class UnlockAllForCompanyDBNameResponseBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool UnlockAllForCompanyDBNameResult;
        
        public UnlockAllForCompanyDBNameResponseBody() {
        }
        
        public UnlockAllForCompanyDBNameResponseBody(bool UnlockAllForCompanyDBNameResult) {
            this.UnlockAllForCompanyDBNameResult = UnlockAllForCompanyDBNameResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnlockAllForCompanyDBNameAndUserRequest : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UnlockAllForCompanyDBNameAndUser", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndUserRequestBody Body;
        
        public UnlockAllForCompanyDBNameAndUserRequest() {
        }
        
        public UnlockAllForCompanyDBNameAndUserRequest(DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndUserRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class UnlockAllForCompanyDBNameAndUserRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string companyDBName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string userName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string authenticationToken;
        
        public UnlockAllForCompanyDBNameAndUserRequestBody() {
        }
        
        public UnlockAllForCompanyDBNameAndUserRequestBody(string companyDBName, string userName, string authenticationToken) {
            this.companyDBName = companyDBName;
            this.userName = userName;
            this.authenticationToken = authenticationToken;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnlockAllForCompanyDBNameAndUserResponse : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UnlockAllForCompanyDBNameAndUserResponse", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndUserResponseBody Body;
        
        public UnlockAllForCompanyDBNameAndUserResponse() {
        }
        
        public UnlockAllForCompanyDBNameAndUserResponse(DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndUserResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class UnlockAllForCompanyDBNameAndUserResponseBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool UnlockAllForCompanyDBNameAndUserResult;
        
        public UnlockAllForCompanyDBNameAndUserResponseBody() {
        }
        
        public UnlockAllForCompanyDBNameAndUserResponseBody(bool UnlockAllForCompanyDBNameAndUserResult) {
            this.UnlockAllForCompanyDBNameAndUserResult = UnlockAllForCompanyDBNameAndUserResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnlockAllForCompanyDBNameAndTableRequest : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UnlockAllForCompanyDBNameAndTable", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableRequestBody Body;
        
        public UnlockAllForCompanyDBNameAndTableRequest() {
        }
        
        public UnlockAllForCompanyDBNameAndTableRequest(DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnlockAllForCompanyDBNameAndTableResponse : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UnlockAllForCompanyDBNameAndTableResponse", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableResponseBody Body;
        
        public UnlockAllForCompanyDBNameAndTableResponse() {
        }
        
        public UnlockAllForCompanyDBNameAndTableResponse(DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class UnlockAllForCompanyDBNameAndTableResponseBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool UnlockAllForCompanyDBNameAndTableResult;
        
        public UnlockAllForCompanyDBNameAndTableResponseBody() {
        }
        
        public UnlockAllForCompanyDBNameAndTableResponseBody(bool UnlockAllForCompanyDBNameAndTableResult) {
            this.UnlockAllForCompanyDBNameAndTableResult = UnlockAllForCompanyDBNameAndTableResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnlockAllForCompanyDBNameAndTableAndUserRequest : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UnlockAllForCompanyDBNameAndTableAndUser", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableAndUserRequestBody Body;
        
        public UnlockAllForCompanyDBNameAndTableAndUserRequest() {
        }
        
        public UnlockAllForCompanyDBNameAndTableAndUserRequest(DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableAndUserRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class UnlockAllForCompanyDBNameAndTableAndUserRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string companyDBName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string tableName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string user;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string authenticationToken;
        
        public UnlockAllForCompanyDBNameAndTableAndUserRequestBody() {
        }
        
        public UnlockAllForCompanyDBNameAndTableAndUserRequestBody(string companyDBName, string tableName, string user, string authenticationToken) {
            this.companyDBName = companyDBName;
            this.tableName = tableName;
            this.user = user;
            this.authenticationToken = authenticationToken;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnlockAllForCompanyDBNameAndTableAndUserResponse : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UnlockAllForCompanyDBNameAndTableAndUserResponse", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableAndUserResponseBody Body;
        
        public UnlockAllForCompanyDBNameAndTableAndUserResponse() {
        }
        
        public UnlockAllForCompanyDBNameAndTableAndUserResponse(DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableAndUserResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class UnlockAllForCompanyDBNameAndTableAndUserResponseBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool UnlockAllForCompanyDBNameAndTableAndUserResult;
        
        public UnlockAllForCompanyDBNameAndTableAndUserResponseBody() {
        }
        
        public UnlockAllForCompanyDBNameAndTableAndUserResponseBody(bool UnlockAllForCompanyDBNameAndTableAndUserResult) {
            this.UnlockAllForCompanyDBNameAndTableAndUserResult = UnlockAllForCompanyDBNameAndTableAndUserResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnlockCompanyDBNameAndTableAndLockRequest : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UnlockCompanyDBNameAndTableAndLock", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.UnlockCompanyDBNameAndTableAndLockRequestBody Body;
        
        public UnlockCompanyDBNameAndTableAndLockRequest() {
        }
        
        public UnlockCompanyDBNameAndTableAndLockRequest(DraleTia.M4GOLockManager.UnlockCompanyDBNameAndTableAndLockRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnlockCompanyDBNameAndTableAndLockResponse : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UnlockCompanyDBNameAndTableAndLockResponse", Namespace="http://alrorel.it/LockManager/", Order=0)]
        public DraleTia.M4GOLockManager.UnlockCompanyDBNameAndTableAndLockResponseBody Body;
        
        public UnlockCompanyDBNameAndTableAndLockResponse() {
        }
        
        public UnlockCompanyDBNameAndTableAndLockResponse(DraleTia.M4GOLockManager.UnlockCompanyDBNameAndTableAndLockResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/LockManager/")]
    public partial class UnlockCompanyDBNameAndTableAndLockResponseBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool UnlockCompanyDBNameAndTableAndLockResult;
        
        public UnlockCompanyDBNameAndTableAndLockResponseBody() {
        }
        
        public UnlockCompanyDBNameAndTableAndLockResponseBody(bool UnlockCompanyDBNameAndTableAndLockResult) {
            this.UnlockCompanyDBNameAndTableAndLockResult = UnlockCompanyDBNameAndTableAndLockResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfString", Namespace="http://alrorel.it/LockManager/", ItemName="string")]
    [System.SerializableAttribute()]
    public class ArrayOfString : System.Collections.Generic.List<string> {
    }
}
