namespace DraleTia.M4GOLockManager {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AlrorelLockManagerSoapClient : System.ServiceModel.ClientBase<AlrorelLockManagerSoap>, AlrorelLockManagerSoap {
        
        public AlrorelLockManagerSoapClient() {
        }
        
        public AlrorelLockManagerSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AlrorelLockManagerSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AlrorelLockManagerSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AlrorelLockManagerSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleTia.M4GOLockManager.InitResponse DraleTia.M4GOLockManager.AlrorelLockManagerSoap.Init(DraleTia.M4GOLockManager.InitRequest request) {
            return base.Channel.Init(request);
        }
        
        public void Init(string authenticationToken) {
            DraleTia.M4GOLockManager.InitRequest inValue = new DraleTia.M4GOLockManager.InitRequest();
            inValue.Body = new DraleTia.M4GOLockManager.InitRequestBody();
            inValue.Body.authenticationToken = authenticationToken;
            ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).Init(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.InitResponse> DraleTia.M4GOLockManager.AlrorelLockManagerSoap.InitAsync(DraleTia.M4GOLockManager.InitRequest request) {
            return base.Channel.InitAsync(request);
        }
        
        public System.Threading.Tasks.Task<DraleTia.M4GOLockManager.InitResponse> InitAsync(string authenticationToken) {
            DraleTia.M4GOLockManager.InitRequest inValue = new DraleTia.M4GOLockManager.InitRequest();
            inValue.Body = new DraleTia.M4GOLockManager.InitRequestBody();
            inValue.Body.authenticationToken = authenticationToken;
            return ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).InitAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleTia.M4GOLockManager.InitLockResponse DraleTia.M4GOLockManager.AlrorelLockManagerSoap.InitLock(DraleTia.M4GOLockManager.InitLockRequest request) {
            return base.Channel.InitLock(request);
        }
        
        public bool InitLock(string companyDBName, string authenticationToken) {
            DraleTia.M4GOLockManager.InitLockRequest inValue = new DraleTia.M4GOLockManager.InitLockRequest();
            inValue.Body = new DraleTia.M4GOLockManager.InitLockRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.authenticationToken = authenticationToken;
            DraleTia.M4GOLockManager.InitLockResponse retVal = ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).InitLock(inValue);
            return retVal.Body.InitLockResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.InitLockResponse> DraleTia.M4GOLockManager.AlrorelLockManagerSoap.InitLockAsync(DraleTia.M4GOLockManager.InitLockRequest request) {
            return base.Channel.InitLockAsync(request);
        }
        
        public System.Threading.Tasks.Task<DraleTia.M4GOLockManager.InitLockResponse> InitLockAsync(string companyDBName, string authenticationToken) {
            DraleTia.M4GOLockManager.InitLockRequest inValue = new DraleTia.M4GOLockManager.InitLockRequest();
            inValue.Body = new DraleTia.M4GOLockManager.InitLockRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.authenticationToken = authenticationToken;
            return ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).InitLockAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleTia.M4GOLockManager.GetLockSessionIDResponse DraleTia.M4GOLockManager.AlrorelLockManagerSoap.GetLockSessionID(DraleTia.M4GOLockManager.GetLockSessionIDRequest request) {
            return base.Channel.GetLockSessionID(request);
        }
        
        public string GetLockSessionID() {
            DraleTia.M4GOLockManager.GetLockSessionIDRequest inValue = new DraleTia.M4GOLockManager.GetLockSessionIDRequest();
            inValue.Body = new DraleTia.M4GOLockManager.GetLockSessionIDRequestBody();
            DraleTia.M4GOLockManager.GetLockSessionIDResponse retVal = ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).GetLockSessionID(inValue);
            return retVal.Body.GetLockSessionIDResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.GetLockSessionIDResponse> DraleTia.M4GOLockManager.AlrorelLockManagerSoap.GetLockSessionIDAsync(DraleTia.M4GOLockManager.GetLockSessionIDRequest request) {
            return base.Channel.GetLockSessionIDAsync(request);
        }
        
        public System.Threading.Tasks.Task<DraleTia.M4GOLockManager.GetLockSessionIDResponse> GetLockSessionIDAsync() {
            DraleTia.M4GOLockManager.GetLockSessionIDRequest inValue = new DraleTia.M4GOLockManager.GetLockSessionIDRequest();
            inValue.Body = new DraleTia.M4GOLockManager.GetLockSessionIDRequestBody();
            return ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).GetLockSessionIDAsync(inValue);
        }
        
        public bool IsAlive() {
            return base.Channel.IsAlive();
        }
        
        public System.Threading.Tasks.Task<bool> IsAliveAsync() {
            return base.Channel.IsAliveAsync();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleTia.M4GOLockManager.GetLockInfoResponse DraleTia.M4GOLockManager.AlrorelLockManagerSoap.GetLockInfo(DraleTia.M4GOLockManager.GetLockInfoRequest request) {
            return base.Channel.GetLockInfo(request);
        }
        
        public bool GetLockInfo(string companyDBName, string lockKey, string tableName, out string user, out System.DateTime lockTime, out string processName) {
            DraleTia.M4GOLockManager.GetLockInfoRequest inValue = new DraleTia.M4GOLockManager.GetLockInfoRequest();
            inValue.Body = new DraleTia.M4GOLockManager.GetLockInfoRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.lockKey = lockKey;
            inValue.Body.tableName = tableName;
            DraleTia.M4GOLockManager.GetLockInfoResponse retVal = ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).GetLockInfo(inValue);
            user = retVal.Body.user;
            lockTime = retVal.Body.lockTime;
            processName = retVal.Body.processName;
            return retVal.Body.GetLockInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.GetLockInfoResponse> DraleTia.M4GOLockManager.AlrorelLockManagerSoap.GetLockInfoAsync(DraleTia.M4GOLockManager.GetLockInfoRequest request) {
            return base.Channel.GetLockInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<DraleTia.M4GOLockManager.GetLockInfoResponse> GetLockInfoAsync(string companyDBName, string lockKey, string tableName) {
            DraleTia.M4GOLockManager.GetLockInfoRequest inValue = new DraleTia.M4GOLockManager.GetLockInfoRequest();
            inValue.Body = new DraleTia.M4GOLockManager.GetLockInfoRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.lockKey = lockKey;
            inValue.Body.tableName = tableName;
            return ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).GetLockInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleTia.M4GOLockManager.GetLockEntriesAttResponse DraleTia.M4GOLockManager.AlrorelLockManagerSoap.GetLockEntriesAtt(DraleTia.M4GOLockManager.GetLockEntriesAttRequest request) {
            return base.Channel.GetLockEntriesAtt(request);
        }
        
        public string GetLockEntriesAtt() {
            DraleTia.M4GOLockManager.GetLockEntriesAttRequest inValue = new DraleTia.M4GOLockManager.GetLockEntriesAttRequest();
            inValue.Body = new DraleTia.M4GOLockManager.GetLockEntriesAttRequestBody();
            DraleTia.M4GOLockManager.GetLockEntriesAttResponse retVal = ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).GetLockEntriesAtt(inValue);
            return retVal.Body.GetLockEntriesAttResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.GetLockEntriesAttResponse> DraleTia.M4GOLockManager.AlrorelLockManagerSoap.GetLockEntriesAttAsync(DraleTia.M4GOLockManager.GetLockEntriesAttRequest request) {
            return base.Channel.GetLockEntriesAttAsync(request);
        }
        
        public System.Threading.Tasks.Task<DraleTia.M4GOLockManager.GetLockEntriesAttResponse> GetLockEntriesAttAsync() {
            DraleTia.M4GOLockManager.GetLockEntriesAttRequest inValue = new DraleTia.M4GOLockManager.GetLockEntriesAttRequest();
            inValue.Body = new DraleTia.M4GOLockManager.GetLockEntriesAttRequestBody();
            return ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).GetLockEntriesAttAsync(inValue);
        }
        
        public void GetCompanyDBAndTableLocksList() {
            base.Channel.GetCompanyDBAndTableLocksList();
        }
        
        public System.Threading.Tasks.Task GetCompanyDBAndTableLocksListAsync() {
            return base.Channel.GetCompanyDBAndTableLocksListAsync();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleTia.M4GOLockManager.GetLocksListResponse DraleTia.M4GOLockManager.AlrorelLockManagerSoap.GetLocksList(DraleTia.M4GOLockManager.GetLocksListRequest request) {
            return base.Channel.GetLocksList(request);
        }
        
        public void GetLocksList(string companyDBName, string tableName) {
            DraleTia.M4GOLockManager.GetLocksListRequest inValue = new DraleTia.M4GOLockManager.GetLocksListRequest();
            inValue.Body = new DraleTia.M4GOLockManager.GetLocksListRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.tableName = tableName;
            ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).GetLocksList(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.GetLocksListResponse> DraleTia.M4GOLockManager.AlrorelLockManagerSoap.GetLocksListAsync(DraleTia.M4GOLockManager.GetLocksListRequest request) {
            return base.Channel.GetLocksListAsync(request);
        }
        
        public System.Threading.Tasks.Task<DraleTia.M4GOLockManager.GetLocksListResponse> GetLocksListAsync(string companyDBName, string tableName) {
            DraleTia.M4GOLockManager.GetLocksListRequest inValue = new DraleTia.M4GOLockManager.GetLocksListRequest();
            inValue.Body = new DraleTia.M4GOLockManager.GetLocksListRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.tableName = tableName;
            return ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).GetLocksListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleTia.M4GOLockManager.LockReadWriteRecordResponse DraleTia.M4GOLockManager.AlrorelLockManagerSoap.LockReadWriteRecord(DraleTia.M4GOLockManager.LockReadWriteRecordRequest request) {
            return base.Channel.LockReadWriteRecord(request);
        }
        
        public bool LockReadWriteRecord(string companyDBName, string authenticationToken, string userName, string tableName, string processName, string address, string lockKey, bool writeLock, out DraleTia.M4GOLockManager.ArrayOfString users, out DraleTia.M4GOLockManager.ArrayOfString addresses) {
            DraleTia.M4GOLockManager.LockReadWriteRecordRequest inValue = new DraleTia.M4GOLockManager.LockReadWriteRecordRequest();
            inValue.Body = new DraleTia.M4GOLockManager.LockReadWriteRecordRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.authenticationToken = authenticationToken;
            inValue.Body.userName = userName;
            inValue.Body.tableName = tableName;
            inValue.Body.processName = processName;
            inValue.Body.address = address;
            inValue.Body.lockKey = lockKey;
            inValue.Body.writeLock = writeLock;
            DraleTia.M4GOLockManager.LockReadWriteRecordResponse retVal = ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).LockReadWriteRecord(inValue);
            users = retVal.Body.users;
            addresses = retVal.Body.addresses;
            return retVal.Body.LockReadWriteRecordResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.LockReadWriteRecordResponse> DraleTia.M4GOLockManager.AlrorelLockManagerSoap.LockReadWriteRecordAsync(DraleTia.M4GOLockManager.LockReadWriteRecordRequest request) {
            return base.Channel.LockReadWriteRecordAsync(request);
        }
        
        public System.Threading.Tasks.Task<DraleTia.M4GOLockManager.LockReadWriteRecordResponse> LockReadWriteRecordAsync(string companyDBName, string authenticationToken, string userName, string tableName, string processName, string address, string lockKey, bool writeLock) {
            DraleTia.M4GOLockManager.LockReadWriteRecordRequest inValue = new DraleTia.M4GOLockManager.LockReadWriteRecordRequest();
            inValue.Body = new DraleTia.M4GOLockManager.LockReadWriteRecordRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.authenticationToken = authenticationToken;
            inValue.Body.userName = userName;
            inValue.Body.tableName = tableName;
            inValue.Body.processName = processName;
            inValue.Body.address = address;
            inValue.Body.lockKey = lockKey;
            inValue.Body.writeLock = writeLock;
            return ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).LockReadWriteRecordAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleTia.M4GOLockManager.LockRecordResponse DraleTia.M4GOLockManager.AlrorelLockManagerSoap.LockRecord(DraleTia.M4GOLockManager.LockRecordRequest request) {
            return base.Channel.LockRecord(request);
        }
        
        public bool LockRecord(string companyDBName, string authenticationToken, string userName, string tableName, string lockKey, string address, string processName) {
            DraleTia.M4GOLockManager.LockRecordRequest inValue = new DraleTia.M4GOLockManager.LockRecordRequest();
            inValue.Body = new DraleTia.M4GOLockManager.LockRecordRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.authenticationToken = authenticationToken;
            inValue.Body.userName = userName;
            inValue.Body.tableName = tableName;
            inValue.Body.lockKey = lockKey;
            inValue.Body.address = address;
            inValue.Body.processName = processName;
            DraleTia.M4GOLockManager.LockRecordResponse retVal = ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).LockRecord(inValue);
            return retVal.Body.LockRecordResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.LockRecordResponse> DraleTia.M4GOLockManager.AlrorelLockManagerSoap.LockRecordAsync(DraleTia.M4GOLockManager.LockRecordRequest request) {
            return base.Channel.LockRecordAsync(request);
        }
        
        public System.Threading.Tasks.Task<DraleTia.M4GOLockManager.LockRecordResponse> LockRecordAsync(string companyDBName, string authenticationToken, string userName, string tableName, string lockKey, string address, string processName) {
            DraleTia.M4GOLockManager.LockRecordRequest inValue = new DraleTia.M4GOLockManager.LockRecordRequest();
            inValue.Body = new DraleTia.M4GOLockManager.LockRecordRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.authenticationToken = authenticationToken;
            inValue.Body.userName = userName;
            inValue.Body.tableName = tableName;
            inValue.Body.lockKey = lockKey;
            inValue.Body.address = address;
            inValue.Body.processName = processName;
            return ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).LockRecordAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleTia.M4GOLockManager.LockRecordExResponse DraleTia.M4GOLockManager.AlrorelLockManagerSoap.LockRecordEx(DraleTia.M4GOLockManager.LockRecordExRequest request) {
            return base.Channel.LockRecordEx(request);
        }
        
        public bool LockRecordEx(string companyDBName, string authenticationToken, string userName, string tableName, string lockKey, string address, string processName, out string lockUser, out string lockApp) {
            DraleTia.M4GOLockManager.LockRecordExRequest inValue = new DraleTia.M4GOLockManager.LockRecordExRequest();
            inValue.Body = new DraleTia.M4GOLockManager.LockRecordExRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.authenticationToken = authenticationToken;
            inValue.Body.userName = userName;
            inValue.Body.tableName = tableName;
            inValue.Body.lockKey = lockKey;
            inValue.Body.address = address;
            inValue.Body.processName = processName;
            DraleTia.M4GOLockManager.LockRecordExResponse retVal = ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).LockRecordEx(inValue);
            lockUser = retVal.Body.lockUser;
            lockApp = retVal.Body.lockApp;
            return retVal.Body.LockRecordExResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.LockRecordExResponse> DraleTia.M4GOLockManager.AlrorelLockManagerSoap.LockRecordExAsync(DraleTia.M4GOLockManager.LockRecordExRequest request) {
            return base.Channel.LockRecordExAsync(request);
        }
        
        public System.Threading.Tasks.Task<DraleTia.M4GOLockManager.LockRecordExResponse> LockRecordExAsync(string companyDBName, string authenticationToken, string userName, string tableName, string lockKey, string address, string processName) {
            DraleTia.M4GOLockManager.LockRecordExRequest inValue = new DraleTia.M4GOLockManager.LockRecordExRequest();
            inValue.Body = new DraleTia.M4GOLockManager.LockRecordExRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.authenticationToken = authenticationToken;
            inValue.Body.userName = userName;
            inValue.Body.tableName = tableName;
            inValue.Body.lockKey = lockKey;
            inValue.Body.address = address;
            inValue.Body.processName = processName;
            return ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).LockRecordExAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleTia.M4GOLockManager.IsRecordLockedResponse DraleTia.M4GOLockManager.AlrorelLockManagerSoap.IsRecordLocked(DraleTia.M4GOLockManager.IsRecordLockedRequest request) {
            return base.Channel.IsRecordLocked(request);
        }
        
        public bool IsRecordLocked(string companyDBName, string tableName, string lockKey) {
            DraleTia.M4GOLockManager.IsRecordLockedRequest inValue = new DraleTia.M4GOLockManager.IsRecordLockedRequest();
            inValue.Body = new DraleTia.M4GOLockManager.IsRecordLockedRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.tableName = tableName;
            inValue.Body.lockKey = lockKey;
            DraleTia.M4GOLockManager.IsRecordLockedResponse retVal = ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).IsRecordLocked(inValue);
            return retVal.Body.IsRecordLockedResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.IsRecordLockedResponse> DraleTia.M4GOLockManager.AlrorelLockManagerSoap.IsRecordLockedAsync(DraleTia.M4GOLockManager.IsRecordLockedRequest request) {
            return base.Channel.IsRecordLockedAsync(request);
        }
        
        public System.Threading.Tasks.Task<DraleTia.M4GOLockManager.IsRecordLockedResponse> IsRecordLockedAsync(string companyDBName, string tableName, string lockKey) {
            DraleTia.M4GOLockManager.IsRecordLockedRequest inValue = new DraleTia.M4GOLockManager.IsRecordLockedRequest();
            inValue.Body = new DraleTia.M4GOLockManager.IsRecordLockedRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.tableName = tableName;
            inValue.Body.lockKey = lockKey;
            return ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).IsRecordLockedAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleTia.M4GOLockManager.IsCurrentLockedResponse DraleTia.M4GOLockManager.AlrorelLockManagerSoap.IsCurrentLocked(DraleTia.M4GOLockManager.IsCurrentLockedRequest request) {
            return base.Channel.IsCurrentLocked(request);
        }
        
        public bool IsCurrentLocked(string companyDBName, string tableName, string lockKey, string address) {
            DraleTia.M4GOLockManager.IsCurrentLockedRequest inValue = new DraleTia.M4GOLockManager.IsCurrentLockedRequest();
            inValue.Body = new DraleTia.M4GOLockManager.IsCurrentLockedRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.tableName = tableName;
            inValue.Body.lockKey = lockKey;
            inValue.Body.address = address;
            DraleTia.M4GOLockManager.IsCurrentLockedResponse retVal = ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).IsCurrentLocked(inValue);
            return retVal.Body.IsCurrentLockedResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.IsCurrentLockedResponse> DraleTia.M4GOLockManager.AlrorelLockManagerSoap.IsCurrentLockedAsync(DraleTia.M4GOLockManager.IsCurrentLockedRequest request) {
            return base.Channel.IsCurrentLockedAsync(request);
        }
        
        public System.Threading.Tasks.Task<DraleTia.M4GOLockManager.IsCurrentLockedResponse> IsCurrentLockedAsync(string companyDBName, string tableName, string lockKey, string address) {
            DraleTia.M4GOLockManager.IsCurrentLockedRequest inValue = new DraleTia.M4GOLockManager.IsCurrentLockedRequest();
            inValue.Body = new DraleTia.M4GOLockManager.IsCurrentLockedRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.tableName = tableName;
            inValue.Body.lockKey = lockKey;
            inValue.Body.address = address;
            return ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).IsCurrentLockedAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleTia.M4GOLockManager.IsMyLockResponse DraleTia.M4GOLockManager.AlrorelLockManagerSoap.IsMyLock(DraleTia.M4GOLockManager.IsMyLockRequest request) {
            return base.Channel.IsMyLock(request);
        }
        
        public bool IsMyLock(string companyDBName, string tableName, string lockKey, string address) {
            DraleTia.M4GOLockManager.IsMyLockRequest inValue = new DraleTia.M4GOLockManager.IsMyLockRequest();
            inValue.Body = new DraleTia.M4GOLockManager.IsMyLockRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.tableName = tableName;
            inValue.Body.lockKey = lockKey;
            inValue.Body.address = address;
            DraleTia.M4GOLockManager.IsMyLockResponse retVal = ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).IsMyLock(inValue);
            return retVal.Body.IsMyLockResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.IsMyLockResponse> DraleTia.M4GOLockManager.AlrorelLockManagerSoap.IsMyLockAsync(DraleTia.M4GOLockManager.IsMyLockRequest request) {
            return base.Channel.IsMyLockAsync(request);
        }
        
        public System.Threading.Tasks.Task<DraleTia.M4GOLockManager.IsMyLockResponse> IsMyLockAsync(string companyDBName, string tableName, string lockKey, string address) {
            DraleTia.M4GOLockManager.IsMyLockRequest inValue = new DraleTia.M4GOLockManager.IsMyLockRequest();
            inValue.Body = new DraleTia.M4GOLockManager.IsMyLockRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.tableName = tableName;
            inValue.Body.lockKey = lockKey;
            inValue.Body.address = address;
            return ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).IsMyLockAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleTia.M4GOLockManager.UnlockRecordResponse DraleTia.M4GOLockManager.AlrorelLockManagerSoap.UnlockRecord(DraleTia.M4GOLockManager.UnlockRecordRequest request) {
            return base.Channel.UnlockRecord(request);
        }
        
        public bool UnlockRecord(string companyDBName, string authenticationToken, string tableName, string lockKey, string address) {
            DraleTia.M4GOLockManager.UnlockRecordRequest inValue = new DraleTia.M4GOLockManager.UnlockRecordRequest();
            inValue.Body = new DraleTia.M4GOLockManager.UnlockRecordRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.authenticationToken = authenticationToken;
            inValue.Body.tableName = tableName;
            inValue.Body.lockKey = lockKey;
            inValue.Body.address = address;
            DraleTia.M4GOLockManager.UnlockRecordResponse retVal = ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).UnlockRecord(inValue);
            return retVal.Body.UnlockRecordResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockRecordResponse> DraleTia.M4GOLockManager.AlrorelLockManagerSoap.UnlockRecordAsync(DraleTia.M4GOLockManager.UnlockRecordRequest request) {
            return base.Channel.UnlockRecordAsync(request);
        }
        
        public System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockRecordResponse> UnlockRecordAsync(string companyDBName, string authenticationToken, string tableName, string lockKey, string address) {
            DraleTia.M4GOLockManager.UnlockRecordRequest inValue = new DraleTia.M4GOLockManager.UnlockRecordRequest();
            inValue.Body = new DraleTia.M4GOLockManager.UnlockRecordRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.authenticationToken = authenticationToken;
            inValue.Body.tableName = tableName;
            inValue.Body.lockKey = lockKey;
            inValue.Body.address = address;
            return ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).UnlockRecordAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleTia.M4GOLockManager.UnlockAllContextResponse DraleTia.M4GOLockManager.AlrorelLockManagerSoap.UnlockAllContext(DraleTia.M4GOLockManager.UnlockAllContextRequest request) {
            return base.Channel.UnlockAllContext(request);
        }
        
        public bool UnlockAllContext(string companyDBName, string authenticationToken, string address) {
            DraleTia.M4GOLockManager.UnlockAllContextRequest inValue = new DraleTia.M4GOLockManager.UnlockAllContextRequest();
            inValue.Body = new DraleTia.M4GOLockManager.UnlockAllContextRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.authenticationToken = authenticationToken;
            inValue.Body.address = address;
            DraleTia.M4GOLockManager.UnlockAllContextResponse retVal = ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).UnlockAllContext(inValue);
            return retVal.Body.UnlockAllContextResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockAllContextResponse> DraleTia.M4GOLockManager.AlrorelLockManagerSoap.UnlockAllContextAsync(DraleTia.M4GOLockManager.UnlockAllContextRequest request) {
            return base.Channel.UnlockAllContextAsync(request);
        }
        
        public System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockAllContextResponse> UnlockAllContextAsync(string companyDBName, string authenticationToken, string address) {
            DraleTia.M4GOLockManager.UnlockAllContextRequest inValue = new DraleTia.M4GOLockManager.UnlockAllContextRequest();
            inValue.Body = new DraleTia.M4GOLockManager.UnlockAllContextRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.authenticationToken = authenticationToken;
            inValue.Body.address = address;
            return ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).UnlockAllContextAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleTia.M4GOLockManager.UnlockAllResponse DraleTia.M4GOLockManager.AlrorelLockManagerSoap.UnlockAll(DraleTia.M4GOLockManager.UnlockAllRequest request) {
            return base.Channel.UnlockAll(request);
        }
        
        public bool UnlockAll(string companyDBName, string authenticationToken, string tableName, string address) {
            DraleTia.M4GOLockManager.UnlockAllRequest inValue = new DraleTia.M4GOLockManager.UnlockAllRequest();
            inValue.Body = new DraleTia.M4GOLockManager.UnlockAllRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.authenticationToken = authenticationToken;
            inValue.Body.tableName = tableName;
            inValue.Body.address = address;
            DraleTia.M4GOLockManager.UnlockAllResponse retVal = ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).UnlockAll(inValue);
            return retVal.Body.UnlockAllResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockAllResponse> DraleTia.M4GOLockManager.AlrorelLockManagerSoap.UnlockAllAsync(DraleTia.M4GOLockManager.UnlockAllRequest request) {
            return base.Channel.UnlockAllAsync(request);
        }
        
        public System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockAllResponse> UnlockAllAsync(string companyDBName, string authenticationToken, string tableName, string address) {
            DraleTia.M4GOLockManager.UnlockAllRequest inValue = new DraleTia.M4GOLockManager.UnlockAllRequest();
            inValue.Body = new DraleTia.M4GOLockManager.UnlockAllRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.authenticationToken = authenticationToken;
            inValue.Body.tableName = tableName;
            inValue.Body.address = address;
            return ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).UnlockAllAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleTia.M4GOLockManager.UnlockAllForCurrentConnectionResponse DraleTia.M4GOLockManager.AlrorelLockManagerSoap.UnlockAllForCurrentConnection(DraleTia.M4GOLockManager.UnlockAllForCurrentConnectionRequest request) {
            return base.Channel.UnlockAllForCurrentConnection(request);
        }
        
        public bool UnlockAllForCurrentConnection(string companyDBName, string authenticationToken) {
            DraleTia.M4GOLockManager.UnlockAllForCurrentConnectionRequest inValue = new DraleTia.M4GOLockManager.UnlockAllForCurrentConnectionRequest();
            inValue.Body = new DraleTia.M4GOLockManager.UnlockAllForCurrentConnectionRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.authenticationToken = authenticationToken;
            DraleTia.M4GOLockManager.UnlockAllForCurrentConnectionResponse retVal = ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).UnlockAllForCurrentConnection(inValue);
            return retVal.Body.UnlockAllForCurrentConnectionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockAllForCurrentConnectionResponse> DraleTia.M4GOLockManager.AlrorelLockManagerSoap.UnlockAllForCurrentConnectionAsync(DraleTia.M4GOLockManager.UnlockAllForCurrentConnectionRequest request) {
            return base.Channel.UnlockAllForCurrentConnectionAsync(request);
        }
        
        public System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockAllForCurrentConnectionResponse> UnlockAllForCurrentConnectionAsync(string companyDBName, string authenticationToken) {
            DraleTia.M4GOLockManager.UnlockAllForCurrentConnectionRequest inValue = new DraleTia.M4GOLockManager.UnlockAllForCurrentConnectionRequest();
            inValue.Body = new DraleTia.M4GOLockManager.UnlockAllForCurrentConnectionRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.authenticationToken = authenticationToken;
            return ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).UnlockAllForCurrentConnectionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleTia.M4GOLockManager.UnlockAllForUserResponse DraleTia.M4GOLockManager.AlrorelLockManagerSoap.UnlockAllForUser(DraleTia.M4GOLockManager.UnlockAllForUserRequest request) {
            return base.Channel.UnlockAllForUser(request);
        }
        
        public bool UnlockAllForUser(string userName, string authenticationToken) {
            DraleTia.M4GOLockManager.UnlockAllForUserRequest inValue = new DraleTia.M4GOLockManager.UnlockAllForUserRequest();
            inValue.Body = new DraleTia.M4GOLockManager.UnlockAllForUserRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.authenticationToken = authenticationToken;
            DraleTia.M4GOLockManager.UnlockAllForUserResponse retVal = ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).UnlockAllForUser(inValue);
            return retVal.Body.UnlockAllForUserResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockAllForUserResponse> DraleTia.M4GOLockManager.AlrorelLockManagerSoap.UnlockAllForUserAsync(DraleTia.M4GOLockManager.UnlockAllForUserRequest request) {
            return base.Channel.UnlockAllForUserAsync(request);
        }
        
        public System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockAllForUserResponse> UnlockAllForUserAsync(string userName, string authenticationToken) {
            DraleTia.M4GOLockManager.UnlockAllForUserRequest inValue = new DraleTia.M4GOLockManager.UnlockAllForUserRequest();
            inValue.Body = new DraleTia.M4GOLockManager.UnlockAllForUserRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.authenticationToken = authenticationToken;
            return ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).UnlockAllForUserAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameResponse DraleTia.M4GOLockManager.AlrorelLockManagerSoap.UnlockAllForCompanyDBName(DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameRequest request) {
            return base.Channel.UnlockAllForCompanyDBName(request);
        }
        
        public bool UnlockAllForCompanyDBName(string companyDBName, string authenticationToken) {
            DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameRequest inValue = new DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameRequest();
            inValue.Body = new DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.authenticationToken = authenticationToken;
            DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameResponse retVal = ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).UnlockAllForCompanyDBName(inValue);
            return retVal.Body.UnlockAllForCompanyDBNameResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameResponse> DraleTia.M4GOLockManager.AlrorelLockManagerSoap.UnlockAllForCompanyDBNameAsync(DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameRequest request) {
            return base.Channel.UnlockAllForCompanyDBNameAsync(request);
        }
        
        public System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameResponse> UnlockAllForCompanyDBNameAsync(string companyDBName, string authenticationToken) {
            DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameRequest inValue = new DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameRequest();
            inValue.Body = new DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.authenticationToken = authenticationToken;
            return ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).UnlockAllForCompanyDBNameAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndUserResponse DraleTia.M4GOLockManager.AlrorelLockManagerSoap.UnlockAllForCompanyDBNameAndUser(DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndUserRequest request) {
            return base.Channel.UnlockAllForCompanyDBNameAndUser(request);
        }
        
        public bool UnlockAllForCompanyDBNameAndUser(string companyDBName, string userName, string authenticationToken) {
            DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndUserRequest inValue = new DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndUserRequest();
            inValue.Body = new DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndUserRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.userName = userName;
            inValue.Body.authenticationToken = authenticationToken;
            DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndUserResponse retVal = ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).UnlockAllForCompanyDBNameAndUser(inValue);
            return retVal.Body.UnlockAllForCompanyDBNameAndUserResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndUserResponse> DraleTia.M4GOLockManager.AlrorelLockManagerSoap.UnlockAllForCompanyDBNameAndUserAsync(DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndUserRequest request) {
            return base.Channel.UnlockAllForCompanyDBNameAndUserAsync(request);
        }
        
        public System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndUserResponse> UnlockAllForCompanyDBNameAndUserAsync(string companyDBName, string userName, string authenticationToken) {
            DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndUserRequest inValue = new DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndUserRequest();
            inValue.Body = new DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndUserRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.userName = userName;
            inValue.Body.authenticationToken = authenticationToken;
            return ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).UnlockAllForCompanyDBNameAndUserAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableResponse DraleTia.M4GOLockManager.AlrorelLockManagerSoap.UnlockAllForCompanyDBNameAndTable(DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableRequest request) {
            return base.Channel.UnlockAllForCompanyDBNameAndTable(request);
        }
        
        public bool UnlockAllForCompanyDBNameAndTable(string companyDBName, string tableName, string authenticationToken) {
            DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableRequest inValue = new DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableRequest();
            inValue.Body = new DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.tableName = tableName;
            inValue.Body.authenticationToken = authenticationToken;
            DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableResponse retVal = ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).UnlockAllForCompanyDBNameAndTable(inValue);
            return retVal.Body.UnlockAllForCompanyDBNameAndTableResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableResponse> DraleTia.M4GOLockManager.AlrorelLockManagerSoap.UnlockAllForCompanyDBNameAndTableAsync(DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableRequest request) {
            return base.Channel.UnlockAllForCompanyDBNameAndTableAsync(request);
        }
        
        public System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableResponse> UnlockAllForCompanyDBNameAndTableAsync(string companyDBName, string tableName, string authenticationToken) {
            DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableRequest inValue = new DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableRequest();
            inValue.Body = new DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.tableName = tableName;
            inValue.Body.authenticationToken = authenticationToken;
            return ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).UnlockAllForCompanyDBNameAndTableAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableAndUserResponse DraleTia.M4GOLockManager.AlrorelLockManagerSoap.UnlockAllForCompanyDBNameAndTableAndUser(DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableAndUserRequest request) {
            return base.Channel.UnlockAllForCompanyDBNameAndTableAndUser(request);
        }
        
        public bool UnlockAllForCompanyDBNameAndTableAndUser(string companyDBName, string tableName, string user, string authenticationToken) {
            DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableAndUserRequest inValue = new DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableAndUserRequest();
            inValue.Body = new DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableAndUserRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.tableName = tableName;
            inValue.Body.user = user;
            inValue.Body.authenticationToken = authenticationToken;
            DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableAndUserResponse retVal = ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).UnlockAllForCompanyDBNameAndTableAndUser(inValue);
            return retVal.Body.UnlockAllForCompanyDBNameAndTableAndUserResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableAndUserResponse> DraleTia.M4GOLockManager.AlrorelLockManagerSoap.UnlockAllForCompanyDBNameAndTableAndUserAsync(DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableAndUserRequest request) {
            return base.Channel.UnlockAllForCompanyDBNameAndTableAndUserAsync(request);
        }
        
        public System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableAndUserResponse> UnlockAllForCompanyDBNameAndTableAndUserAsync(string companyDBName, string tableName, string user, string authenticationToken) {
            DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableAndUserRequest inValue = new DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableAndUserRequest();
            inValue.Body = new DraleTia.M4GOLockManager.UnlockAllForCompanyDBNameAndTableAndUserRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.tableName = tableName;
            inValue.Body.user = user;
            inValue.Body.authenticationToken = authenticationToken;
            return ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).UnlockAllForCompanyDBNameAndTableAndUserAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleTia.M4GOLockManager.UnlockCompanyDBNameAndTableAndLockResponse DraleTia.M4GOLockManager.AlrorelLockManagerSoap.UnlockCompanyDBNameAndTableAndLock(DraleTia.M4GOLockManager.UnlockCompanyDBNameAndTableAndLockRequest request) {
            return base.Channel.UnlockCompanyDBNameAndTableAndLock(request);
        }
        
        public bool UnlockCompanyDBNameAndTableAndLock(string companyDBName, string tableName, string lockKey, string authenticationToken) {
            DraleTia.M4GOLockManager.UnlockCompanyDBNameAndTableAndLockRequest inValue = new DraleTia.M4GOLockManager.UnlockCompanyDBNameAndTableAndLockRequest();
            inValue.Body = new DraleTia.M4GOLockManager.UnlockCompanyDBNameAndTableAndLockRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.tableName = tableName;
            inValue.Body.lockKey = lockKey;
            inValue.Body.authenticationToken = authenticationToken;
            DraleTia.M4GOLockManager.UnlockCompanyDBNameAndTableAndLockResponse retVal = ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).UnlockCompanyDBNameAndTableAndLock(inValue);
            return retVal.Body.UnlockCompanyDBNameAndTableAndLockResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockCompanyDBNameAndTableAndLockResponse> DraleTia.M4GOLockManager.AlrorelLockManagerSoap.UnlockCompanyDBNameAndTableAndLockAsync(DraleTia.M4GOLockManager.UnlockCompanyDBNameAndTableAndLockRequest request) {
            return base.Channel.UnlockCompanyDBNameAndTableAndLockAsync(request);
        }
        
        public System.Threading.Tasks.Task<DraleTia.M4GOLockManager.UnlockCompanyDBNameAndTableAndLockResponse> UnlockCompanyDBNameAndTableAndLockAsync(string companyDBName, string tableName, string lockKey, string authenticationToken) {
            DraleTia.M4GOLockManager.UnlockCompanyDBNameAndTableAndLockRequest inValue = new DraleTia.M4GOLockManager.UnlockCompanyDBNameAndTableAndLockRequest();
            inValue.Body = new DraleTia.M4GOLockManager.UnlockCompanyDBNameAndTableAndLockRequestBody();
            inValue.Body.companyDBName = companyDBName;
            inValue.Body.tableName = tableName;
            inValue.Body.lockKey = lockKey;
            inValue.Body.authenticationToken = authenticationToken;
            return ((DraleTia.M4GOLockManager.AlrorelLockManagerSoap)(this)).UnlockCompanyDBNameAndTableAndLockAsync(inValue);
        }
        
        public void RemoveUnusedLocks() {
            base.Channel.RemoveUnusedLocks();
        }
        
        public System.Threading.Tasks.Task RemoveUnusedLocksAsync() {
            return base.Channel.RemoveUnusedLocksAsync();
        }
    }
}
