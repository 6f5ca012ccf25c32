namespace DraleTia.M4GOLoginManager {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AlrorelLoginManagerSoapClient : System.ServiceModel.ClientBase<AlrorelLoginManagerSoap>, AlrorelLoginManagerSoap {
        
        public AlrorelLoginManagerSoapClient() {
        }
        
        public AlrorelLoginManagerSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AlrorelLoginManagerSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AlrorelLoginManagerSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public AlrorelLoginManagerSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool IsSecurityLightAccessAllowed(string nameSpace, string authenticationToken, bool unattended) {
            return base.Channel.IsSecurityLightAccessAllowed(nameSpace, authenticationToken, unattended);
        }
        
        public System.Threading.Tasks.Task<bool> IsSecurityLightAccessAllowedAsync(string nameSpace, string authenticationToken, bool unattended) {
            return base.Channel.IsSecurityLightAccessAllowedAsync(nameSpace, authenticationToken, unattended);
        }
        
        public int GetDBCultureLCID(int companyID) {
            return base.Channel.GetDBCultureLCID(companyID);
        }
        
        public System.Threading.Tasks.Task<int> GetDBCultureLCIDAsync(int companyID) {
            return base.Channel.GetDBCultureLCIDAsync(companyID);
        }
        
        public void SetMessageRead(string userName, string messageID) {
            base.Channel.SetMessageRead(userName, messageID);
        }
        
        public System.Threading.Tasks.Task SetMessageReadAsync(string userName, string messageID) {
            return base.Channel.SetMessageReadAsync(userName, messageID);
        }
        
        public Advertisement[] GetImmediateMessagesQueue(string authenticationToken) {
            return base.Channel.GetImmediateMessagesQueue(authenticationToken);
        }
        
        public System.Threading.Tasks.Task<Advertisement[]> GetImmediateMessagesQueueAsync(string authenticationToken) {
            return base.Channel.GetImmediateMessagesQueueAsync(authenticationToken);
        }
        
        public Advertisement[] GetMessagesQueue(string authenticationToken) {
            return base.Channel.GetMessagesQueue(authenticationToken);
        }
        
        public System.Threading.Tasks.Task<Advertisement[]> GetMessagesQueueAsync(string authenticationToken) {
            return base.Channel.GetMessagesQueueAsync(authenticationToken);
        }
        
        public Advertisement[] GetOldMessages(string authenticationToken) {
            return base.Channel.GetOldMessages(authenticationToken);
        }
        
        public System.Threading.Tasks.Task<Advertisement[]> GetOldMessagesAsync(string authenticationToken) {
            return base.Channel.GetOldMessagesAsync(authenticationToken);
        }
        
        public void DeleteMessageFromQueue(string messageID) {
            base.Channel.DeleteMessageFromQueue(messageID);
        }
        
        public System.Threading.Tasks.Task DeleteMessageFromQueueAsync(string messageID) {
            return base.Channel.DeleteMessageFromQueueAsync(messageID);
        }
        
        public void PurgeMessageByTag(string tag, string user) {
            base.Channel.PurgeMessageByTag(tag, user);
        }
        
        public System.Threading.Tasks.Task PurgeMessageByTagAsync(string tag, string user) {
            return base.Channel.PurgeMessageByTagAsync(tag, user);
        }
        
        public bool SendAccessMail() {
            return base.Channel.SendAccessMail();
        }
        
        public System.Threading.Tasks.Task<bool> SendAccessMailAsync() {
            return base.Channel.SendAccessMailAsync();
        }
        
        public string GetAspNetUser() {
            return base.Channel.GetAspNetUser();
        }
        
        public System.Threading.Tasks.Task<string> GetAspNetUserAsync() {
            return base.Channel.GetAspNetUserAsync();
        }
        
        public string GetConfigurationHash() {
            return base.Channel.GetConfigurationHash();
        }
        
        public System.Threading.Tasks.Task<string> GetConfigurationHashAsync() {
            return base.Channel.GetConfigurationHashAsync();
        }
        
        public bool UserCanAccessWebSitePrivateArea(int loginId) {
            return base.Channel.UserCanAccessWebSitePrivateArea(loginId);
        }
        
        public System.Threading.Tasks.Task<bool> UserCanAccessWebSitePrivateAreaAsync(int loginId) {
            return base.Channel.UserCanAccessWebSitePrivateAreaAsync(loginId);
        }
        
        public bool IsEasyBuilderDeveloper(string authenticationToken) {
            return base.Channel.IsEasyBuilderDeveloper(authenticationToken);
        }
        
        public System.Threading.Tasks.Task<bool> IsEasyBuilderDeveloperAsync(string authenticationToken) {
            return base.Channel.IsEasyBuilderDeveloperAsync(authenticationToken);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendErrorFileResponse AlrorelLoginManagerSoap.SendErrorFile(SendErrorFileRequest request) {
            return base.Channel.SendErrorFile(request);
        }
        
        public bool SendErrorFile(string LogFile, out string ErrorMessage) {
            SendErrorFileRequest inValue = new SendErrorFileRequest();
            inValue.LogFile = LogFile;
            SendErrorFileResponse retVal = ((AlrorelLoginManagerSoap)(this)).SendErrorFile(inValue);
            ErrorMessage = retVal.ErrorMessage;
            return retVal.SendErrorFileResult;
        }
        
        public System.Threading.Tasks.Task<SendErrorFileResponse> SendErrorFileAsync(SendErrorFileRequest request) {
            return base.Channel.SendErrorFileAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DownloadPdbResponse AlrorelLoginManagerSoap.DownloadPdb(DownloadPdbRequest request) {
            return base.Channel.DownloadPdb(request);
        }
        
        public bool DownloadPdb(string PdbFile, out string ErrorMessage) {
            DownloadPdbRequest inValue = new DownloadPdbRequest();
            inValue.PdbFile = PdbFile;
            DownloadPdbResponse retVal = ((AlrorelLoginManagerSoap)(this)).DownloadPdb(inValue);
            ErrorMessage = retVal.ErrorMessage;
            return retVal.DownloadPdbResult;
        }
        
        public System.Threading.Tasks.Task<DownloadPdbResponse> DownloadPdbAsync(DownloadPdbRequest request) {
            return base.Channel.DownloadPdbAsync(request);
        }
        
        public string GetMainSerialNumber() {
            return base.Channel.GetMainSerialNumber();
        }
        
        public System.Threading.Tasks.Task<string> GetMainSerialNumberAsync() {
            return base.Channel.GetMainSerialNumberAsync();
        }
        
        public string GetServiceJson() {
            return base.Channel.GetServiceJson();
        }
        
        public System.Threading.Tasks.Task<string> GetServiceJsonAsync() {
            return base.Channel.GetServiceJsonAsync();
        }
        
        public string GetMLUExpiryDate() {
            return base.Channel.GetMLUExpiryDate();
        }
        
        public System.Threading.Tasks.Task<string> GetMLUExpiryDateAsync() {
            return base.Channel.GetMLUExpiryDateAsync();
        }
        
        public void SendBalloon(string authenticationToken, string bodyMessage, MessageType messageType, string[] recipients) {
            base.Channel.SendBalloon(authenticationToken, bodyMessage, messageType, recipients);
        }
        
        public System.Threading.Tasks.Task SendBalloonAsync(string authenticationToken, string bodyMessage, MessageType messageType, string[] recipients) {
            return base.Channel.SendBalloonAsync(authenticationToken, bodyMessage, messageType, recipients);
        }
        
        public void AdvancedSendBalloon(string authenticationToken, string bodyMessage, System.DateTime expiryDate, int messageType, string[] recipients, int sensation, bool historicize, bool immediate, int timer) {
            base.Channel.AdvancedSendBalloon(authenticationToken, bodyMessage, expiryDate, messageType, recipients, sensation, historicize, immediate, timer);
        }
        
        public System.Threading.Tasks.Task AdvancedSendBalloonAsync(string authenticationToken, string bodyMessage, System.DateTime expiryDate, int messageType, string[] recipients, int sensation, bool historicize, bool immediate, int timer) {
            return base.Channel.AdvancedSendBalloonAsync(authenticationToken, bodyMessage, expiryDate, messageType, recipients, sensation, historicize, immediate, timer);
        }
        
        public void AdvancedSendTaggedBalloon(string authenticationToken, string bodyMessage, System.DateTime expiryDate, int messageType, string[] recipients, int sensation, bool historicize, bool immediate, int timer, string tag) {
            base.Channel.AdvancedSendTaggedBalloon(authenticationToken, bodyMessage, expiryDate, messageType, recipients, sensation, historicize, immediate, timer, tag);
        }
        
        public System.Threading.Tasks.Task AdvancedSendTaggedBalloonAsync(string authenticationToken, string bodyMessage, System.DateTime expiryDate, int messageType, string[] recipients, int sensation, bool historicize, bool immediate, int timer, string tag) {
            return base.Channel.AdvancedSendTaggedBalloonAsync(authenticationToken, bodyMessage, expiryDate, messageType, recipients, sensation, historicize, immediate, timer, tag);
        }
        
        public bool SetChannelFree(string authenticationToken, string[] channelCode) {
            return base.Channel.SetChannelFree(authenticationToken, channelCode);
        }
        
        public System.Threading.Tasks.Task<bool> SetChannelFreeAsync(string authenticationToken, string[] channelCode) {
            return base.Channel.SetChannelFreeAsync(authenticationToken, channelCode);
        }
        
        public bool GetChannelFree() {
            return base.Channel.GetChannelFree();
        }
        
        public System.Threading.Tasks.Task<bool> GetChannelFreeAsync() {
            return base.Channel.GetChannelFreeAsync();
        }
        
        public int M4PKStatus(string id, string key) {
            return base.Channel.M4PKStatus(id, key);
        }
        
        public System.Threading.Tasks.Task<int> M4PKStatusAsync(string id, string key) {
            return base.Channel.M4PKStatusAsync(id, key);
        }
        
        public string GetEditionType() {
            return base.Channel.GetEditionType();
        }
        
        public System.Threading.Tasks.Task<string> GetEditionTypeAsync() {
            return base.Channel.GetEditionTypeAsync();
        }
        
        public string[] GetTokensByProcessName(string processName) {
            return base.Channel.GetTokensByProcessName(processName);
        }
        
        public System.Threading.Tasks.Task<string[]> GetTokensByProcessNameAsync(string processName) {
            return base.Channel.GetTokensByProcessNameAsync(processName);
        }
        
        public int LoginRegistrationTest(string userName, string companyName, string password, string askingProcess) {
            return base.Channel.LoginRegistrationTest(userName, companyName, password, askingProcess);
        }
        
        public System.Threading.Tasks.Task<int> LoginRegistrationTestAsync(string userName, string companyName, string password, string askingProcess) {
            return base.Channel.LoginRegistrationTestAsync(userName, companyName, password, askingProcess);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoginRegistrationResponse AlrorelLoginManagerSoap.LoginRegistration(LoginRegistrationRequest request) {
            return base.Channel.LoginRegistration(request);
        }
        
        public int LoginRegistration(ref string userName, ref string companyName, string password, string askingProcess, out string authenticationToken) {
            LoginRegistrationRequest inValue = new LoginRegistrationRequest();
            inValue.userName = userName;
            inValue.companyName = companyName;
            inValue.password = password;
            inValue.askingProcess = askingProcess;
            LoginRegistrationResponse retVal = ((AlrorelLoginManagerSoap)(this)).LoginRegistration(inValue);
            userName = retVal.userName;
            companyName = retVal.companyName;
            authenticationToken = retVal.authenticationToken;
            return retVal.LoginRegistrationResult;
        }
        
        public System.Threading.Tasks.Task<LoginRegistrationResponse> LoginRegistrationAsync(LoginRegistrationRequest request) {
            return base.Channel.LoginRegistrationAsync(request);
        }
        
        public int LoginForTest(string userName, string password, string companyName, string askingProcess, string askingUser, string token) {
            return base.Channel.LoginForTest(userName, password, companyName, askingProcess, askingUser, token);
        }
        
        public System.Threading.Tasks.Task<int> LoginForTestAsync(string userName, string password, string companyName, string askingProcess, string askingUser, string token) {
            return base.Channel.LoginForTestAsync(userName, password, companyName, askingProcess, askingUser, token);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoginForResponse AlrorelLoginManagerSoap.LoginFor(LoginForRequest request) {
            return base.Channel.LoginFor(request);
        }
        
        public int LoginFor(string userName, string password, string companyName, string askingProcess, string askingUser, string token, out string authenticationToken) {
            LoginForRequest inValue = new LoginForRequest();
            inValue.userName = userName;
            inValue.password = password;
            inValue.companyName = companyName;
            inValue.askingProcess = askingProcess;
            inValue.askingUser = askingUser;
            inValue.token = token;
            LoginForResponse retVal = ((AlrorelLoginManagerSoap)(this)).LoginFor(inValue);
            authenticationToken = retVal.authenticationToken;
            return retVal.LoginForResult;
        }
        
        public System.Threading.Tasks.Task<LoginForResponse> LoginForAsync(LoginForRequest request) {
            return base.Channel.LoginForAsync(request);
        }
        
        public int Init(bool reboot, string authenticationToken) {
            return base.Channel.Init(reboot, authenticationToken);
        }
        
        public System.Threading.Tasks.Task<int> InitAsync(bool reboot, string authenticationToken) {
            return base.Channel.InitAsync(reboot, authenticationToken);
        }
        
        public bool IsAlive() {
            return base.Channel.IsAlive();
        }
        
        public System.Threading.Tasks.Task<bool> IsAliveAsync() {
            return base.Channel.IsAliveAsync();
        }
        
        public string Test(string valore) {
            return base.Channel.Test(valore);
        }
        
        public System.Threading.Tasks.Task<string> TestAsync(string valore) {
            return base.Channel.TestAsync(valore);
        }
        
        public bool VerifyDBSize() {
            return base.Channel.VerifyDBSize();
        }
        
        public System.Threading.Tasks.Task<bool> VerifyDBSizeAsync() {
            return base.Channel.VerifyDBSizeAsync();
        }
        
        public string GetMobileToken(string token, int loginType) {
            return base.Channel.GetMobileToken(token, loginType);
        }
        
        public System.Threading.Tasks.Task<string> GetMobileTokenAsync(string token, int loginType) {
            return base.Channel.GetMobileTokenAsync(token, loginType);
        }
        
        public bool RefreshWMSSlot(string authenticationToken) {
            return base.Channel.RefreshWMSSlot(authenticationToken);
        }
        
        public System.Threading.Tasks.Task<bool> RefreshWMSSlotAsync(string authenticationToken) {
            return base.Channel.RefreshWMSSlotAsync(authenticationToken);
        }
        
        public bool IsCalAvailable(string authenticationToken, string application, string functionality) {
            return base.Channel.IsCalAvailable(authenticationToken, application, functionality);
        }
        
        public System.Threading.Tasks.Task<bool> IsCalAvailableAsync(string authenticationToken, string application, string functionality) {
            return base.Channel.IsCalAvailableAsync(authenticationToken, application, functionality);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IsValidDateResponse AlrorelLoginManagerSoap.IsValidDate(IsValidDateRequest request) {
            return base.Channel.IsValidDate(request);
        }
        
        public bool IsValidDate(string operationDate, out string maxDate) {
            IsValidDateRequest inValue = new IsValidDateRequest();
            inValue.operationDate = operationDate;
            IsValidDateResponse retVal = ((AlrorelLoginManagerSoap)(this)).IsValidDate(inValue);
            maxDate = retVal.maxDate;
            return retVal.IsValidDateResult;
        }
        
        public System.Threading.Tasks.Task<IsValidDateResponse> IsValidDateAsync(IsValidDateRequest request) {
            return base.Channel.IsValidDateAsync(request);
        }
        
        public bool PingNeeded(bool force) {
            return base.Channel.PingNeeded(force);
        }
        
        public System.Threading.Tasks.Task<bool> PingNeededAsync(bool force) {
            return base.Channel.PingNeededAsync(force);
        }

        public void SetClientData(ClientData cd) {
            base.Channel.SetClientData(cd);
        }
        
        public System.Threading.Tasks.Task SetClientDataAsync(ClientData cd) {
            return base.Channel.SetClientDataAsync(cd);
        }

        public bool SetCompanyInfo(string authToken, string aName, string aValue) {
            return base.Channel.SetCompanyInfo(authToken, aName, aValue);
        }
        
        public System.Threading.Tasks.Task<bool> SetCompanyInfoAsync(string authToken, string aName, string aValue) {
            return base.Channel.SetCompanyInfoAsync(authToken, aName, aValue);
        }

        public bool IsActivated(string application, string functionality) {
            return base.Channel.IsActivated(application, functionality);
        }
        
        public System.Threading.Tasks.Task<bool> IsActivatedAsync(string application, string functionality) {
            return base.Channel.IsActivatedAsync(application, functionality);
        }
        
        public bool IsSynchActivation() {
            return base.Channel.IsSynchActivation();
        }
        
        public System.Threading.Tasks.Task<bool> IsSynchActivationAsync() {
            return base.Channel.IsSynchActivationAsync();
        }
        
        public string[] GetModules() {
            return base.Channel.GetModules();
        }
        
        public System.Threading.Tasks.Task<string[]> GetModulesAsync() {
            return base.Channel.GetModulesAsync();
        }
        
        public string[] GetCompanyUsers(string companyName) {
            return base.Channel.GetCompanyUsers(companyName);
        }
        
        public System.Threading.Tasks.Task<string[]> GetCompanyUsersAsync(string companyName) {
            return base.Channel.GetCompanyUsersAsync(companyName);
        }
        
        public string[] GetNonNTCompanyUsers(string companyName) {
            return base.Channel.GetNonNTCompanyUsers(companyName);
        }
        
        public System.Threading.Tasks.Task<string[]> GetNonNTCompanyUsersAsync(string companyName) {
            return base.Channel.GetNonNTCompanyUsersAsync(companyName);
        }
        
        public string[] GetCompanyRoles(string companyName) {
            return base.Channel.GetCompanyRoles(companyName);
        }
        
        public System.Threading.Tasks.Task<string[]> GetCompanyRolesAsync(string companyName) {
            return base.Channel.GetCompanyRolesAsync(companyName);
        }
        
        public bool IsESPLogin(string authenticationToken) {
            return base.Channel.IsESPLogin(authenticationToken);
        }
        
        public System.Threading.Tasks.Task<bool> IsESPLoginAsync(string authenticationToken) {
            return base.Channel.IsESPLoginAsync(authenticationToken);
        }
        
        public bool IsServiceAccess(string authenticationToken) {
            return base.Channel.IsServiceAccess(authenticationToken);
        }
        
        public System.Threading.Tasks.Task<bool> IsServiceAccessAsync(string authenticationToken) {
            return base.Channel.IsServiceAccessAsync(authenticationToken);
        }
        
        public bool HasUserEBRoles(int companyName, int userName) {
            return base.Channel.HasUserEBRoles(companyName, userName);
        }
        
        public System.Threading.Tasks.Task<bool> HasUserEBRolesAsync(int companyName, int userName) {
            return base.Channel.HasUserEBRolesAsync(companyName, userName);
        }
        
        public string[] GetUserRoles(string companyName, string userName) {
            return base.Channel.GetUserRoles(companyName, userName);
        }
        
        public System.Threading.Tasks.Task<string[]> GetUserRolesAsync(string companyName, string userName) {
            return base.Channel.GetUserRolesAsync(companyName, userName);
        }
        
        public string[] EnumAllUsers() {
            return base.Channel.EnumAllUsers();
        }
        
        public System.Threading.Tasks.Task<string[]> EnumAllUsersAsync() {
            return base.Channel.EnumAllUsersAsync();
        }
        
        public string[] EnumAllCompanyUsers(int companyId, bool onlyNonNTUsers) {
            return base.Channel.EnumAllCompanyUsers(companyId, onlyNonNTUsers);
        }
        
        public System.Threading.Tasks.Task<string[]> EnumAllCompanyUsersAsync(int companyId, bool onlyNonNTUsers) {
            return base.Channel.EnumAllCompanyUsersAsync(companyId, onlyNonNTUsers);
        }
        
        public string[] GetRoleUsers(string companyName, string roleName) {
            return base.Channel.GetRoleUsers(companyName, roleName);
        }
        
        public System.Threading.Tasks.Task<string[]> GetRoleUsersAsync(string companyName, string roleName) {
            return base.Channel.GetRoleUsersAsync(companyName, roleName);
        }
        
        public string[] EnumCompanies(string userName) {
            return base.Channel.EnumCompanies(userName);
        }
        
        public System.Threading.Tasks.Task<string[]> EnumCompaniesAsync(string userName) {
            return base.Channel.EnumCompaniesAsync(userName);
        }
        
        public bool IsIntegratedSecurityUser(string userName) {
            return base.Channel.IsIntegratedSecurityUser(userName);
        }
        
        public System.Threading.Tasks.Task<bool> IsIntegratedSecurityUserAsync(string userName) {
            return base.Channel.IsIntegratedSecurityUserAsync(userName);
        }
        
        public int GetLoggedUsersNumber() {
            return base.Channel.GetLoggedUsersNumber();
        }
        
        public System.Threading.Tasks.Task<int> GetLoggedUsersNumberAsync() {
            return base.Channel.GetLoggedUsersNumberAsync();
        }
        
        public int GetCompanyLoggedUsersNumber(int companyId) {
            return base.Channel.GetCompanyLoggedUsersNumber(companyId);
        }
        
        public System.Threading.Tasks.Task<int> GetCompanyLoggedUsersNumberAsync(int companyId) {
            return base.Channel.GetCompanyLoggedUsersNumberAsync(companyId);
        }
        
        public string GetLoggedUsers() {
            return base.Channel.GetLoggedUsers();
        }
        
        public System.Threading.Tasks.Task<string> GetLoggedUsersAsync() {
            return base.Channel.GetLoggedUsersAsync();
        }
        
        public string GetLoggedUsersAdvanced(string token) {
            return base.Channel.GetLoggedUsersAdvanced(token);
        }
        
        public System.Threading.Tasks.Task<string> GetLoggedUsersAdvancedAsync(string token) {
            return base.Channel.GetLoggedUsersAdvancedAsync(token);
        }
        
        public int GetCalNumberByType(string token, string caltypevalue) {
            return base.Channel.GetCalNumberByType(token, caltypevalue);
        }
        
        public System.Threading.Tasks.Task<int> GetCalNumberByTypeAsync(string token, string caltypevalue) {
            return base.Channel.GetCalNumberByTypeAsync(token, caltypevalue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCalNumberResponse AlrorelLoginManagerSoap.GetCalNumber(GetCalNumberRequest request) {
            return base.Channel.GetCalNumber(request);
        }
        
        public int GetCalNumber(out int gdiConcurrent, out int unnamedCal, out int officeCal, out int tpCal) {
            GetCalNumberRequest inValue = new GetCalNumberRequest();
            GetCalNumberResponse retVal = ((AlrorelLoginManagerSoap)(this)).GetCalNumber(inValue);
            gdiConcurrent = retVal.gdiConcurrent;
            unnamedCal = retVal.unnamedCal;
            officeCal = retVal.officeCal;
            tpCal = retVal.tpCal;
            return retVal.namedCal;
        }
        
        public System.Threading.Tasks.Task<GetCalNumberResponse> GetCalNumberAsync(GetCalNumberRequest request) {
            return base.Channel.GetCalNumberAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCalNumber2Response AlrorelLoginManagerSoap.GetCalNumber2(GetCalNumber2Request request) {
            return base.Channel.GetCalNumber2(request);
        }
        
        public int GetCalNumber2(out int gdiConcurrent, out int unnamedCal, out int officeCal, out int tpCal, out int wmsCal, out int manufacturingCal) {
            GetCalNumber2Request inValue = new GetCalNumber2Request();
            GetCalNumber2Response retVal = ((AlrorelLoginManagerSoap)(this)).GetCalNumber2(inValue);
            gdiConcurrent = retVal.gdiConcurrent;
            unnamedCal = retVal.unnamedCal;
            officeCal = retVal.officeCal;
            tpCal = retVal.tpCal;
            wmsCal = retVal.wmsCal;
            manufacturingCal = retVal.manufacturingCal;
            return retVal.namedCal;
        }
        
        public System.Threading.Tasks.Task<GetCalNumber2Response> GetCalNumber2Async(GetCalNumber2Request request) {
            return base.Channel.GetCalNumber2Async(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCalNumber3Response AlrorelLoginManagerSoap.GetCalNumber3(GetCalNumber3Request request) {
            return base.Channel.GetCalNumber3(request);
        }
        
        public int GetCalNumber3(out int gdiConcurrent, out int unnamedCal, out int officeCal, out int tpCal, out int wmsCal, out int manufacturingCal, out int instoreCal) {
            GetCalNumber3Request inValue = new GetCalNumber3Request();
            GetCalNumber3Response retVal = ((AlrorelLoginManagerSoap)(this)).GetCalNumber3(inValue);
            gdiConcurrent = retVal.gdiConcurrent;
            unnamedCal = retVal.unnamedCal;
            officeCal = retVal.officeCal;
            tpCal = retVal.tpCal;
            wmsCal = retVal.wmsCal;
            manufacturingCal = retVal.manufacturingCal;
            instoreCal = retVal.instoreCal;
            return retVal.namedCal;
        }
        
        public System.Threading.Tasks.Task<GetCalNumber3Response> GetCalNumber3Async(GetCalNumber3Request request) {
            return base.Channel.GetCalNumber3Async(request);
        }
        
        public int GetTokenProcessType(string token) {
            return base.Channel.GetTokenProcessType(token);
        }
        
        public System.Threading.Tasks.Task<int> GetTokenProcessTypeAsync(string token) {
            return base.Channel.GetTokenProcessTypeAsync(token);
        }
        
        public void ReloadConfiguration() {
            base.Channel.ReloadConfiguration();
        }
        
        public System.Threading.Tasks.Task ReloadConfigurationAsync() {
            return base.Channel.ReloadConfigurationAsync();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidateUserResponse AlrorelLoginManagerSoap.ValidateUser(ValidateUserRequest request) {
            return base.Channel.ValidateUser(request);
        }
        
        public int ValidateUser(string userName, string password, bool winNtAuthentication, out string[] userCompanies, out int loginId, out bool userCannotChangePassword, out bool userMustChangePassword, out System.DateTime expiredDatePassword, out bool passwordNeverExpired, out bool expiredDateCannotChange) {
            ValidateUserRequest inValue = new ValidateUserRequest();
            inValue.userName = userName;
            inValue.password = password;
            inValue.winNtAuthentication = winNtAuthentication;
            ValidateUserResponse retVal = ((AlrorelLoginManagerSoap)(this)).ValidateUser(inValue);
            userCompanies = retVal.userCompanies;
            loginId = retVal.loginId;
            userCannotChangePassword = retVal.userCannotChangePassword;
            userMustChangePassword = retVal.userMustChangePassword;
            expiredDatePassword = retVal.expiredDatePassword;
            passwordNeverExpired = retVal.passwordNeverExpired;
            expiredDateCannotChange = retVal.expiredDateCannotChange;
            return retVal.ValidateUserResult;
        }
        
        public System.Threading.Tasks.Task<ValidateUserResponse> ValidateUserAsync(ValidateUserRequest request) {
            return base.Channel.ValidateUserAsync(request);
        }
        
        public int ConsumeMobileCal(string authenticationToken) {
            return base.Channel.ConsumeMobileCal(authenticationToken);
        }
        
        public System.Threading.Tasks.Task<int> ConsumeMobileCalAsync(string authenticationToken) {
            return base.Channel.ConsumeMobileCalAsync(authenticationToken);
        }
        
        public int ConsumeInStoreCal(string authenticationToken) {
            return base.Channel.ConsumeInStoreCal(authenticationToken);
        }
        
        public System.Threading.Tasks.Task<int> ConsumeInStoreCalAsync(string authenticationToken) {
            return base.Channel.ConsumeInStoreCalAsync(authenticationToken);
        }
        
        public int ChangePassword(string userName, string oldPassword, string newPassword) {
            return base.Channel.ChangePassword(userName, oldPassword, newPassword);
        }
        
        public System.Threading.Tasks.Task<int> ChangePasswordAsync(string userName, string oldPassword, string newPassword) {
            return base.Channel.ChangePasswordAsync(userName, oldPassword, newPassword);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoginCompactResponse AlrorelLoginManagerSoap.LoginCompact(LoginCompactRequest request) {
            return base.Channel.LoginCompact(request);
        }
        
        public int LoginCompact(ref string userName, ref string companyName, string password, string askingProcess, bool overWriteLogin, out string authenticationToken) {
            LoginCompactRequest inValue = new LoginCompactRequest();
            inValue.userName = userName;
            inValue.companyName = companyName;
            inValue.password = password;
            inValue.askingProcess = askingProcess;
            inValue.overWriteLogin = overWriteLogin;
            LoginCompactResponse retVal = ((AlrorelLoginManagerSoap)(this)).LoginCompact(inValue);
            userName = retVal.userName;
            companyName = retVal.companyName;
            authenticationToken = retVal.authenticationToken;
            return retVal.LoginCompactResult;
        }
        
        public System.Threading.Tasks.Task<LoginCompactResponse> LoginCompactAsync(LoginCompactRequest request) {
            return base.Channel.LoginCompactAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoginCompactOnlyCheckResponse AlrorelLoginManagerSoap.LoginCompactOnlyCheck(LoginCompactOnlyCheckRequest request) {
            return base.Channel.LoginCompactOnlyCheck(request);
        }
        
        public int LoginCompactOnlyCheck(ref string userName, ref string companyName, string password, string askingProcess, bool overWriteLogin, bool onlycheck, out string authenticationToken) {
            LoginCompactOnlyCheckRequest inValue = new LoginCompactOnlyCheckRequest();
            inValue.userName = userName;
            inValue.companyName = companyName;
            inValue.password = password;
            inValue.askingProcess = askingProcess;
            inValue.overWriteLogin = overWriteLogin;
            inValue.onlycheck = onlycheck;
            LoginCompactOnlyCheckResponse retVal = ((AlrorelLoginManagerSoap)(this)).LoginCompactOnlyCheck(inValue);
            userName = retVal.userName;
            companyName = retVal.companyName;
            authenticationToken = retVal.authenticationToken;
            return retVal.LoginCompactOnlyCheckResult;
        }
        
        public System.Threading.Tasks.Task<LoginCompactOnlyCheckResponse> LoginCompactOnlyCheckAsync(LoginCompactOnlyCheckRequest request) {
            return base.Channel.LoginCompactOnlyCheckAsync(request);
        }
        
        public void SSOLogOff(string cryptedToken) {
            base.Channel.SSOLogOff(cryptedToken);
        }
        
        public System.Threading.Tasks.Task SSOLogOffAsync(string cryptedToken) {
            return base.Channel.SSOLogOffAsync(cryptedToken);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoginViaInfinityToken2Response AlrorelLoginManagerSoap.LoginViaInfinityToken2(LoginViaInfinityToken2Request request) {
            return base.Channel.LoginViaInfinityToken2(request);
        }
        
        public int LoginViaInfinityToken2(string cryptedToken, string username, string password, string company, out string authenticationToken) {
            LoginViaInfinityToken2Request inValue = new LoginViaInfinityToken2Request();
            inValue.cryptedToken = cryptedToken;
            inValue.username = username;
            inValue.password = password;
            inValue.company = company;
            LoginViaInfinityToken2Response retVal = ((AlrorelLoginManagerSoap)(this)).LoginViaInfinityToken2(inValue);
            authenticationToken = retVal.authenticationToken;
            return retVal.LoginViaInfinityToken2Result;
        }
        
        public System.Threading.Tasks.Task<LoginViaInfinityToken2Response> LoginViaInfinityToken2Async(LoginViaInfinityToken2Request request) {
            return base.Channel.LoginViaInfinityToken2Async(request);
        }
        
        public string GetIToken(string authenticationToken) {
            return base.Channel.GetIToken(authenticationToken);
        }
        
        public System.Threading.Tasks.Task<string> GetITokenAsync(string authenticationToken) {
            return base.Channel.GetITokenAsync(authenticationToken);
        }
        
        public string GetPATToken(string authenticationToken) {
            return base.Channel.GetPATToken(authenticationToken);
        }
        
        public System.Threading.Tasks.Task<string> GetPATTokenAsync(string authenticationToken) {
            return base.Channel.GetPATTokenAsync(authenticationToken);
        }
        
        public string GetServiceUserPasswordExpiration() {
            return base.Channel.GetServiceUserPasswordExpiration();
        }
        
        public System.Threading.Tasks.Task<string> GetServiceUserPasswordExpirationAsync() {
            return base.Channel.GetServiceUserPasswordExpirationAsync();
        }
        
        public bool ExistsSSOIDUser(string cryptedToken) {
            return base.Channel.ExistsSSOIDUser(cryptedToken);
        }
        
        public System.Threading.Tasks.Task<bool> ExistsSSOIDUserAsync(string cryptedToken) {
            return base.Channel.ExistsSSOIDUserAsync(cryptedToken);
        }
        
        public int LoginCheck(string userName, string password) {
            return base.Channel.LoginCheck(userName, password);
        }
        
        public System.Threading.Tasks.Task<int> LoginCheckAsync(string userName, string password) {
            return base.Channel.LoginCheckAsync(userName, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoginResponse AlrorelLoginManagerSoap.Login(LoginRequest request) {
            return base.Channel.Login(request);
        }
        
        public int Login(ref string userName, ref string companyName, string password, string askingProcess, bool overWriteLogin, bool onlycheck, out bool admin, out string authenticationToken, out int companyId, out string dbName, out string dbServer, out int providerId, out bool security, out bool auditing, out bool useKeyedUpdate, out bool transactionUse, out string preferredLanguage, out string applicationLanguage, out string providerName, out string providerDescription, out bool useConstParameter, out bool stripTrailingSpaces, out string providerCompanyConnectionString, out string nonProviderCompanyConnectionString, out string dbUser, out string activationDB) {
            LoginRequest inValue = new LoginRequest();
            inValue.userName = userName;
            inValue.companyName = companyName;
            inValue.password = password;
            inValue.askingProcess = askingProcess;
            inValue.overWriteLogin = overWriteLogin;
            inValue.onlycheck = onlycheck;
            LoginResponse retVal = ((AlrorelLoginManagerSoap)(this)).Login(inValue);
            userName = retVal.userName;
            companyName = retVal.companyName;
            admin = retVal.admin;
            authenticationToken = retVal.authenticationToken;
            companyId = retVal.companyId;
            dbName = retVal.dbName;
            dbServer = retVal.dbServer;
            providerId = retVal.providerId;
            security = retVal.security;
            auditing = retVal.auditing;
            useKeyedUpdate = retVal.useKeyedUpdate;
            transactionUse = retVal.transactionUse;
            preferredLanguage = retVal.preferredLanguage;
            applicationLanguage = retVal.applicationLanguage;
            providerName = retVal.providerName;
            providerDescription = retVal.providerDescription;
            useConstParameter = retVal.useConstParameter;
            stripTrailingSpaces = retVal.stripTrailingSpaces;
            providerCompanyConnectionString = retVal.providerCompanyConnectionString;
            nonProviderCompanyConnectionString = retVal.nonProviderCompanyConnectionString;
            dbUser = retVal.dbUser;
            activationDB = retVal.activationDB;
            return retVal.LoginResult;
        }
        
        public System.Threading.Tasks.Task<LoginResponse> LoginAsync(LoginRequest request) {
            return base.Channel.LoginAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Login2Response AlrorelLoginManagerSoap.Login2(Login2Request request) {
            return base.Channel.Login2(request);
        }
        
        public int Login2(ref string userName, ref string companyName, string password, string askingProcess, string macIp, bool overWriteLogin, bool onlycheck, out bool admin, out string authenticationToken, out int companyId, out string dbName, out string dbServer, out int providerId, out bool security, out bool auditing, out bool useKeyedUpdate, out bool transactionUse, out string preferredLanguage, out string applicationLanguage, out string providerName, out string providerDescription, out bool useConstParameter, out bool stripTrailingSpaces, out string providerCompanyConnectionString, out string nonProviderCompanyConnectionString, out string dbUser, out string activationDB) {
            Login2Request inValue = new Login2Request();
            inValue.userName = userName;
            inValue.companyName = companyName;
            inValue.password = password;
            inValue.askingProcess = askingProcess;
            inValue.macIp = macIp;
            inValue.overWriteLogin = overWriteLogin;
            inValue.onlycheck = onlycheck;
            Login2Response retVal = ((AlrorelLoginManagerSoap)(this)).Login2(inValue);
            userName = retVal.userName;
            companyName = retVal.companyName;
            admin = retVal.admin;
            authenticationToken = retVal.authenticationToken;
            companyId = retVal.companyId;
            dbName = retVal.dbName;
            dbServer = retVal.dbServer;
            providerId = retVal.providerId;
            security = retVal.security;
            auditing = retVal.auditing;
            useKeyedUpdate = retVal.useKeyedUpdate;
            transactionUse = retVal.transactionUse;
            preferredLanguage = retVal.preferredLanguage;
            applicationLanguage = retVal.applicationLanguage;
            providerName = retVal.providerName;
            providerDescription = retVal.providerDescription;
            useConstParameter = retVal.useConstParameter;
            stripTrailingSpaces = retVal.stripTrailingSpaces;
            providerCompanyConnectionString = retVal.providerCompanyConnectionString;
            nonProviderCompanyConnectionString = retVal.nonProviderCompanyConnectionString;
            dbUser = retVal.dbUser;
            activationDB = retVal.activationDB;
            return retVal.Login2Result;
        }
        
        public System.Threading.Tasks.Task<Login2Response> Login2Async(Login2Request request) {
            return base.Channel.Login2Async(request);
        }
        
        public bool ConfirmToken(string authenticationToken, string procType) {
            return base.Channel.ConfirmToken(authenticationToken, procType);
        }
        
        public System.Threading.Tasks.Task<bool> ConfirmTokenAsync(string authenticationToken, string procType) {
            return base.Channel.ConfirmTokenAsync(authenticationToken, procType);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLoginInformationResponse AlrorelLoginManagerSoap.GetLoginInformation(GetLoginInformationRequest request) {
            return base.Channel.GetLoginInformation(request);
        }
        
        public bool GetLoginInformation(string authenticationToken, out string userName, out int loginId, out string companyName, out int companyId, out bool admin, out string dbName, out string dbServer, out int providerId, out bool security, out bool auditing, out bool useKeyedUpdate, out bool transactionUse, out bool useUnicode, out string preferredLanguage, out string applicationLanguage, out string providerName, out string providerDescription, out bool useConstParameter, out bool stripTrailingSpaces, out string providerCompanyConnectionString, out string nonProviderCompanyConnectionString, out string dbUser, out string processName, out string userDescription, out string email, out bool easyBuilderDeveloper, out bool rowSecurity, out bool dataSynchro, out bool cgm) {
            GetLoginInformationRequest inValue = new GetLoginInformationRequest();
            inValue.authenticationToken = authenticationToken;
            GetLoginInformationResponse retVal = ((AlrorelLoginManagerSoap)(this)).GetLoginInformation(inValue);
            userName = retVal.userName;
            loginId = retVal.loginId;
            companyName = retVal.companyName;
            companyId = retVal.companyId;
            admin = retVal.admin;
            dbName = retVal.dbName;
            dbServer = retVal.dbServer;
            providerId = retVal.providerId;
            security = retVal.security;
            auditing = retVal.auditing;
            useKeyedUpdate = retVal.useKeyedUpdate;
            transactionUse = retVal.transactionUse;
            useUnicode = retVal.useUnicode;
            preferredLanguage = retVal.preferredLanguage;
            applicationLanguage = retVal.applicationLanguage;
            providerName = retVal.providerName;
            providerDescription = retVal.providerDescription;
            useConstParameter = retVal.useConstParameter;
            stripTrailingSpaces = retVal.stripTrailingSpaces;
            providerCompanyConnectionString = retVal.providerCompanyConnectionString;
            nonProviderCompanyConnectionString = retVal.nonProviderCompanyConnectionString;
            dbUser = retVal.dbUser;
            processName = retVal.processName;
            userDescription = retVal.userDescription;
            email = retVal.email;
            easyBuilderDeveloper = retVal.easyBuilderDeveloper;
            rowSecurity = retVal.rowSecurity;
            dataSynchro = retVal.dataSynchro;
            cgm = retVal.cgm;
            return retVal.GetLoginInformationResult;
        }
        
        public System.Threading.Tasks.Task<GetLoginInformationResponse> GetLoginInformationAsync(GetLoginInformationRequest request) {
            return base.Channel.GetLoginInformationAsync(request);
        }
        
        public void LogOff(string authenticationToken) {
            base.Channel.LogOff(authenticationToken);
        }
        
        public System.Threading.Tasks.Task LogOffAsync(string authenticationToken) {
            return base.Channel.LogOffAsync(authenticationToken);
        }
        
        public string GetUserName(int loginId) {
            return base.Channel.GetUserName(loginId);
        }
        
        public System.Threading.Tasks.Task<string> GetUserNameAsync(int loginId) {
            return base.Channel.GetUserNameAsync(loginId);
        }
        
        public string GetUserDescriptionById(int loginId) {
            return base.Channel.GetUserDescriptionById(loginId);
        }
        
        public System.Threading.Tasks.Task<string> GetUserDescriptionByIdAsync(int loginId) {
            return base.Channel.GetUserDescriptionByIdAsync(loginId);
        }
        
        public string GetUserDescriptionByName(string login) {
            return base.Channel.GetUserDescriptionByName(login);
        }
        
        public System.Threading.Tasks.Task<string> GetUserDescriptionByNameAsync(string login) {
            return base.Channel.GetUserDescriptionByNameAsync(login);
        }
        
        public string GetUserEMailByName(string login) {
            return base.Channel.GetUserEMailByName(login);
        }
        
        public System.Threading.Tasks.Task<string> GetUserEMailByNameAsync(string login) {
            return base.Channel.GetUserEMailByNameAsync(login);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IsFloatingUserResponse AlrorelLoginManagerSoap.IsFloatingUser(IsFloatingUserRequest request) {
            return base.Channel.IsFloatingUser(request);
        }
        
        public bool IsFloatingUser(string loginName, out bool floating) {
            IsFloatingUserRequest inValue = new IsFloatingUserRequest();
            inValue.loginName = loginName;
            IsFloatingUserResponse retVal = ((AlrorelLoginManagerSoap)(this)).IsFloatingUser(inValue);
            floating = retVal.floating;
            return retVal.IsFloatingUserResult;
        }
        
        public System.Threading.Tasks.Task<IsFloatingUserResponse> IsFloatingUserAsync(IsFloatingUserRequest request) {
            return base.Channel.IsFloatingUserAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IsWebUserResponse AlrorelLoginManagerSoap.IsWebUser(IsWebUserRequest request) {
            return base.Channel.IsWebUser(request);
        }
        
        public bool IsWebUser(string loginName, out bool web) {
            IsWebUserRequest inValue = new IsWebUserRequest();
            inValue.loginName = loginName;
            IsWebUserResponse retVal = ((AlrorelLoginManagerSoap)(this)).IsWebUser(inValue);
            web = retVal.web;
            return retVal.IsWebUserResult;
        }
        
        public System.Threading.Tasks.Task<IsWebUserResponse> IsWebUserAsync(IsWebUserRequest request) {
            return base.Channel.IsWebUserAsync(request);
        }
        
        public bool IsWinNT(int loginId) {
            return base.Channel.IsWinNT(loginId);
        }
        
        public System.Threading.Tasks.Task<bool> IsWinNTAsync(int loginId) {
            return base.Channel.IsWinNTAsync(loginId);
        }
        
        public string GetDbOwner(int companyId) {
            return base.Channel.GetDbOwner(companyId);
        }
        
        public System.Threading.Tasks.Task<string> GetDbOwnerAsync(int companyId) {
            return base.Channel.GetDbOwnerAsync(companyId);
        }
        
        public bool IsCompanySecured(int companyId) {
            return base.Channel.IsCompanySecured(companyId);
        }
        
        public System.Threading.Tasks.Task<bool> IsCompanySecuredAsync(int companyId) {
            return base.Channel.IsCompanySecuredAsync(companyId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAuthenticationInformationsResponse AlrorelLoginManagerSoap.GetAuthenticationInformations(GetAuthenticationInformationsRequest request) {
            return base.Channel.GetAuthenticationInformations(request);
        }
        
        public bool GetAuthenticationInformations(string authenticationToken, out int loginId, out int companyId, out bool webLogin) {
            GetAuthenticationInformationsRequest inValue = new GetAuthenticationInformationsRequest();
            inValue.authenticationToken = authenticationToken;
            GetAuthenticationInformationsResponse retVal = ((AlrorelLoginManagerSoap)(this)).GetAuthenticationInformations(inValue);
            loginId = retVal.loginId;
            companyId = retVal.companyId;
            webLogin = retVal.webLogin;
            return retVal.GetAuthenticationInformationsResult;
        }
        
        public System.Threading.Tasks.Task<GetAuthenticationInformationsResponse> GetAuthenticationInformationsAsync(GetAuthenticationInformationsRequest request) {
            return base.Channel.GetAuthenticationInformationsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAuthenticationNamesResponse AlrorelLoginManagerSoap.GetAuthenticationNames(GetAuthenticationNamesRequest request) {
            return base.Channel.GetAuthenticationNames(request);
        }
        
        public bool GetAuthenticationNames(string authenticationToken, out string userName, out string companyName) {
            GetAuthenticationNamesRequest inValue = new GetAuthenticationNamesRequest();
            inValue.authenticationToken = authenticationToken;
            GetAuthenticationNamesResponse retVal = ((AlrorelLoginManagerSoap)(this)).GetAuthenticationNames(inValue);
            userName = retVal.userName;
            companyName = retVal.companyName;
            return retVal.GetAuthenticationNamesResult;
        }
        
        public System.Threading.Tasks.Task<GetAuthenticationNamesResponse> GetAuthenticationNamesAsync(GetAuthenticationNamesRequest request) {
            return base.Channel.GetAuthenticationNamesAsync(request);
        }
        
        public bool DeleteAssociation(int loginId, int companyId, string authenticationToken) {
            return base.Channel.DeleteAssociation(loginId, companyId, authenticationToken);
        }
        
        public System.Threading.Tasks.Task<bool> DeleteAssociationAsync(int loginId, int companyId, string authenticationToken) {
            return base.Channel.DeleteAssociationAsync(loginId, companyId, authenticationToken);
        }
        
        public bool DeleteUser(int loginId, string authenticationToken) {
            return base.Channel.DeleteUser(loginId, authenticationToken);
        }
        
        public System.Threading.Tasks.Task<bool> DeleteUserAsync(int loginId, string authenticationToken) {
            return base.Channel.DeleteUserAsync(loginId, authenticationToken);
        }
        
        public bool DeleteCompany(int companyId, string authenticationToken) {
            return base.Channel.DeleteCompany(companyId, authenticationToken);
        }
        
        public System.Threading.Tasks.Task<bool> DeleteCompanyAsync(int companyId, string authenticationToken) {
            return base.Channel.DeleteCompanyAsync(companyId, authenticationToken);
        }
        
        public string GetSystemDBConnectionString(string authenticationToken) {
            return base.Channel.GetSystemDBConnectionString(authenticationToken);
        }
        
        public System.Threading.Tasks.Task<string> GetSystemDBConnectionStringAsync(string authenticationToken) {
            return base.Channel.GetSystemDBConnectionStringAsync(authenticationToken);
        }
        
        public string GetDMSConnectionString(string authenticationToken) {
            return base.Channel.GetDMSConnectionString(authenticationToken);
        }
        
        public System.Threading.Tasks.Task<string> GetDMSConnectionStringAsync(string authenticationToken) {
            return base.Channel.GetDMSConnectionStringAsync(authenticationToken);
        }
        
        public bool Sql2012Allowed(string authToken) {
            return base.Channel.Sql2012Allowed(authToken);
        }
        
        public System.Threading.Tasks.Task<bool> Sql2012AllowedAsync(string authToken) {
            return base.Channel.Sql2012AllowedAsync(authToken);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetDefaultSchemaResponse AlrorelLoginManagerSoap.SetDefaultSchema(SetDefaultSchemaRequest request) {
            return base.Channel.SetDefaultSchema(request);
        }
        
        public bool SetDefaultSchema(string authenticationToken, string company, out string d, out string c, out int p) {
            SetDefaultSchemaRequest inValue = new SetDefaultSchemaRequest();
            inValue.authenticationToken = authenticationToken;
            inValue.company = company;
            SetDefaultSchemaResponse retVal = ((AlrorelLoginManagerSoap)(this)).SetDefaultSchema(inValue);
            d = retVal.d;
            c = retVal.c;
            p = retVal.p;
            return retVal.SetDefaultSchemaResult;
        }
        
        public System.Threading.Tasks.Task<SetDefaultSchemaResponse> SetDefaultSchemaAsync(SetDefaultSchemaRequest request) {
            return base.Channel.SetDefaultSchemaAsync(request);
        }
        
        public DmsDatabaseInfo[] GetDMSDatabasesInfo(string authenticationToken) {
            return base.Channel.GetDMSDatabasesInfo(authenticationToken);
        }
        
        public System.Threading.Tasks.Task<DmsDatabaseInfo[]> GetDMSDatabasesInfoAsync(string authenticationToken) {
            return base.Channel.GetDMSDatabasesInfoAsync(authenticationToken);
        }
        
        public DataSynchroDatabaseInfo[] GetDataSynchroDatabasesInfo(string authenticationToken) {
            return base.Channel.GetDataSynchroDatabasesInfo(authenticationToken);
        }
        
        public System.Threading.Tasks.Task<DataSynchroDatabaseInfo[]> GetDataSynchroDatabasesInfoAsync(string authenticationToken) {
            return base.Channel.GetDataSynchroDatabasesInfoAsync(authenticationToken);
        }
        
        public TbSenderDatabaseInfo[] GetCompanyDatabasesInfo(string authenticationToken) {
            return base.Channel.GetCompanyDatabasesInfo(authenticationToken);
        }
        
        public System.Threading.Tasks.Task<TbSenderDatabaseInfo[]> GetCompanyDatabasesInfoAsync(string authenticationToken) {
            return base.Channel.GetCompanyDatabasesInfoAsync(authenticationToken);
        }
        
        public string GetEdition() {
            return base.Channel.GetEdition();
        }
        
        public System.Threading.Tasks.Task<string> GetEditionAsync() {
            return base.Channel.GetEditionAsync();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetConfigurationStreamResponse AlrorelLoginManagerSoap.GetConfigurationStream(GetConfigurationStreamRequest request) {
            return base.Channel.GetConfigurationStream(request);
        }
        
        public byte[] GetConfigurationStream() {
            GetConfigurationStreamRequest inValue = new GetConfigurationStreamRequest();
            return ((AlrorelLoginManagerSoap)(this)).GetConfigurationStream(inValue).GetConfigurationStreamResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetConfigurationStreamResponse> AlrorelLoginManagerSoap.GetConfigurationStreamAsync(GetConfigurationStreamRequest request) {
            return base.Channel.GetConfigurationStreamAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetConfigurationStreamResponse> GetConfigurationStreamAsync() {
            GetConfigurationStreamRequest inValue = new GetConfigurationStreamRequest();
            return ((AlrorelLoginManagerSoap)(this)).GetConfigurationStreamAsync(inValue);
        }
        
        public string GetCountry() {
            return base.Channel.GetCountry();
        }
        
        public System.Threading.Tasks.Task<string> GetCountryAsync() {
            return base.Channel.GetCountryAsync();
        }
        
        public string GetProviderNameFromCompanyId(int companyId) {
            return base.Channel.GetProviderNameFromCompanyId(companyId);
        }
        
        public System.Threading.Tasks.Task<string> GetProviderNameFromCompanyIdAsync(int companyId) {
            return base.Channel.GetProviderNameFromCompanyIdAsync(companyId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetInstallationVersionResponse AlrorelLoginManagerSoap.GetInstallationVersion(GetInstallationVersionRequest request) {
            return base.Channel.GetInstallationVersion(request);
        }
        
        public string GetInstallationVersion(out string productName, out System.DateTime buildDate, out System.DateTime instDate, out int build) {
            GetInstallationVersionRequest inValue = new GetInstallationVersionRequest();
            GetInstallationVersionResponse retVal = ((AlrorelLoginManagerSoap)(this)).GetInstallationVersion(inValue);
            productName = retVal.productName;
            buildDate = retVal.buildDate;
            instDate = retVal.instDate;
            build = retVal.build;
            return retVal.GetInstallationVersionResult;
        }
        
        public System.Threading.Tasks.Task<GetInstallationVersionResponse> GetInstallationVersionAsync(GetInstallationVersionRequest request) {
            return base.Channel.GetInstallationVersionAsync(request);
        }
        
        public string GetUserInfo() {
            return base.Channel.GetUserInfo();
        }
        
        public System.Threading.Tasks.Task<string> GetUserInfoAsync() {
            return base.Channel.GetUserInfoAsync();
        }
        
        public string GetUserInfoID() {
            return base.Channel.GetUserInfoID();
        }
        
        public System.Threading.Tasks.Task<string> GetUserInfoIDAsync() {
            return base.Channel.GetUserInfoIDAsync();
        }
        
        public void TraceAction(string company, string login, int type, string processName, string winUser, string location) {
            base.Channel.TraceAction(company, login, type, processName, winUser, location);
        }
        
        public System.Threading.Tasks.Task TraceActionAsync(string company, string login, int type, string processName, string winUser, string location) {
            return base.Channel.TraceActionAsync(company, login, type, processName, winUser, location);
        }
        
        public bool HasUserAlreadyChangedPasswordToday(string user) {
            return base.Channel.HasUserAlreadyChangedPasswordToday(user);
        }
        
        public System.Threading.Tasks.Task<bool> HasUserAlreadyChangedPasswordTodayAsync(string user) {
            return base.Channel.HasUserAlreadyChangedPasswordTodayAsync(user);
        }
        
        public string GetBrandedApplicationTitle(string application) {
            return base.Channel.GetBrandedApplicationTitle(application);
        }
        
        public System.Threading.Tasks.Task<string> GetBrandedApplicationTitleAsync(string application) {
            return base.Channel.GetBrandedApplicationTitleAsync(application);
        }
        
        public string GetMasterProductBrandedName() {
            return base.Channel.GetMasterProductBrandedName();
        }
        
        public System.Threading.Tasks.Task<string> GetMasterProductBrandedNameAsync() {
            return base.Channel.GetMasterProductBrandedNameAsync();
        }
        
        public string GetMasterSolutionBrandedName() {
            return base.Channel.GetMasterSolutionBrandedName();
        }
        
        public System.Threading.Tasks.Task<string> GetMasterSolutionBrandedNameAsync() {
            return base.Channel.GetMasterSolutionBrandedNameAsync();
        }
        
        public string GetMasterSolution() {
            return base.Channel.GetMasterSolution();
        }
        
        public System.Threading.Tasks.Task<string> GetMasterSolutionAsync() {
            return base.Channel.GetMasterSolutionAsync();
        }
        
        public string GetBrandedProducerName() {
            return base.Channel.GetBrandedProducerName();
        }
        
        public System.Threading.Tasks.Task<string> GetBrandedProducerNameAsync() {
            return base.Channel.GetBrandedProducerNameAsync();
        }
        
        public string GetBrandedProductTitle() {
            return base.Channel.GetBrandedProductTitle();
        }
        
        public System.Threading.Tasks.Task<string> GetBrandedProductTitleAsync() {
            return base.Channel.GetBrandedProductTitleAsync();
        }
        
        public string GetBrandedKey(string source) {
            return base.Channel.GetBrandedKey(source);
        }
        
        public System.Threading.Tasks.Task<string> GetBrandedKeyAsync(string source) {
            return base.Channel.GetBrandedKeyAsync(source);
        }
        
        public DBNetworkType GetDBNetworkType() {
            return base.Channel.GetDBNetworkType();
        }
        
        public System.Threading.Tasks.Task<DBNetworkType> GetDBNetworkTypeAsync() {
            return base.Channel.GetDBNetworkTypeAsync();
        }
        
        public string GetDatabaseType(string providerName) {
            return base.Channel.GetDatabaseType(providerName);
        }
        
        public System.Threading.Tasks.Task<string> GetDatabaseTypeAsync(string providerName) {
            return base.Channel.GetDatabaseTypeAsync(providerName);
        }

        public bool CanUseNamespace(string nameSpace, string authenticationToken, GrantType grantType) {
            return base.Channel.CanUseNamespace(nameSpace, authenticationToken, grantType);
        }
        
        public System.Threading.Tasks.Task<bool> CanUseNamespaceAsync(string nameSpace, string authenticationToken, GrantType grantType) {
            return base.Channel.CanUseNamespaceAsync(nameSpace, authenticationToken, grantType);
        }

        public bool CacheCounter() {
            return base.Channel.CacheCounter();
        }

        public System.Threading.Tasks.Task<bool> CacheCounterAsync() {
            return base.Channel.CacheCounterAsync();
        }

        public SerialNumberType CacheCounterGTG() {
            return base.Channel.CacheCounterGTG();
        }
        
        public System.Threading.Tasks.Task<SerialNumberType> CacheCounterGTGAsync() {
            return base.Channel.CacheCounterGTGAsync();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetCurrentComponentsResponse AlrorelLoginManagerSoap.SetCurrentComponents(SetCurrentComponentsRequest request) {
            return base.Channel.SetCurrentComponents(request);
        }
        
        public ActivationState SetCurrentComponents(out int dte) {
            SetCurrentComponentsRequest inValue = new SetCurrentComponentsRequest();
            SetCurrentComponentsResponse retVal = ((AlrorelLoginManagerSoap)(this)).SetCurrentComponents(inValue);
            dte = retVal.dte;
            return retVal.SetCurrentComponentsResult;
        }
        
        public System.Threading.Tasks.Task<SetCurrentComponentsResponse> SetCurrentComponentsAsync(SetCurrentComponentsRequest request) {
            return base.Channel.SetCurrentComponentsAsync(request);
        }
        
        public bool IsVirginActivation() {
            return base.Channel.IsVirginActivation();
        }
        
        public System.Threading.Tasks.Task<bool> IsVirginActivationAsync() {
            return base.Channel.IsVirginActivationAsync();
        }
        
        public int HD() {
            return base.Channel.HD();
        }
        
        public System.Threading.Tasks.Task<int> HDAsync() {
            return base.Channel.HDAsync();
        }
        
        public void StoreMLUChoice(bool userChoseMluInChargeToAlrorel) {
            base.Channel.StoreMLUChoice(userChoseMluInChargeToAlrorel);
        }
        
        public System.Threading.Tasks.Task StoreMLUChoiceAsync(bool userChoseMluInChargeToAlrorel) {
            return base.Channel.StoreMLUChoiceAsync(userChoseMluInChargeToAlrorel);
        }
        
        public bool SaveLicensed(string xml, string name) {
            return base.Channel.SaveLicensed(xml, name);
        }
        
        public System.Threading.Tasks.Task<bool> SaveLicensedAsync(string xml, string name) {
            return base.Channel.SaveLicensedAsync(xml, name);
        }
        
        public string ValidateIToken(string itoken, string authenticationToken) {
            return base.Channel.ValidateIToken(itoken, authenticationToken);
        }
        
        public System.Threading.Tasks.Task<string> ValidateITokenAsync(string itoken, string authenticationToken) {
            return base.Channel.ValidateITokenAsync(itoken, authenticationToken);
        }
        
        public bool SaveUserInfo(string xml) {
            return base.Channel.SaveUserInfo(xml);
        }
        
        public System.Threading.Tasks.Task<bool> SaveUserInfoAsync(string xml) {
            return base.Channel.SaveUserInfoAsync(xml);
        }
        
        public void DeleteUserInfo() {
            base.Channel.DeleteUserInfo();
        }
        
        public System.Threading.Tasks.Task DeleteUserInfoAsync() {
            return base.Channel.DeleteUserInfoAsync();
        }
        
        public void DeleteLicensed(string name) {
            base.Channel.DeleteLicensed(name);
        }
        
        public System.Threading.Tasks.Task DeleteLicensedAsync(string name) {
            return base.Channel.DeleteLicensedAsync(name);
        }

        public string PrePing() {
            return base.Channel.PrePing();
        }
        
        public System.Threading.Tasks.Task<string> PrePingAsync() {
            return base.Channel.PrePingAsync();
        }
        
        public string Ping() {
            return base.Channel.Ping();
        }
        
        public System.Threading.Tasks.Task<string> PingAsync() {
            return base.Channel.PingAsync();
        }
        
        public ModuleNameInfo[] GetArticlesWithNamedCal() {
            return base.Channel.GetArticlesWithNamedCal();
        }
        
        public System.Threading.Tasks.Task<ModuleNameInfo[]> GetArticlesWithNamedCalAsync() {
            return base.Channel.GetArticlesWithNamedCalAsync();
        }
        
        public ModuleNameInfo[] GetArticlesWithFloatingCal() {
            return base.Channel.GetArticlesWithFloatingCal();
        }
        
        public System.Threading.Tasks.Task<ModuleNameInfo[]> GetArticlesWithFloatingCalAsync() {
            return base.Channel.GetArticlesWithFloatingCalAsync();
        }
        
        public void RefreshFloatingMark() {
            base.Channel.RefreshFloatingMark();
        }
        
        public System.Threading.Tasks.Task RefreshFloatingMarkAsync() {
            return base.Channel.RefreshFloatingMarkAsync();
        }
        
        public void RefreshSecurityStatus() {
            base.Channel.RefreshSecurityStatus();
        }
        
        public System.Threading.Tasks.Task RefreshSecurityStatusAsync() {
            return base.Channel.RefreshSecurityStatusAsync();
        }

        public int GetProxySupportVersion() {
            return base.Channel.GetProxySupportVersion();
        }
        
        public System.Threading.Tasks.Task<int> GetProxySupportVersionAsync() {
            return base.Channel.GetProxySupportVersionAsync();
        }
        
        public ProxySettings GetProxySettings() {
            return base.Channel.GetProxySettings();
        }
        
        public System.Threading.Tasks.Task<ProxySettings> GetProxySettingsAsync() {
            return base.Channel.GetProxySettingsAsync();
        }
        
        public void SetProxySettings(ProxySettings proxySettings) {
            base.Channel.SetProxySettings(proxySettings);
        }
        
        public System.Threading.Tasks.Task SetProxySettingsAsync(ProxySettings proxySettings) {
            return base.Channel.SetProxySettingsAsync(proxySettings);
        }
        
        public string GetUserLanguage(string autenticationToken) {
            return base.Channel.GetUserLanguage(autenticationToken);
        }
        
        public System.Threading.Tasks.Task<string> GetUserLanguageAsync(string autenticationToken) {
            return base.Channel.GetUserLanguageAsync(autenticationToken);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCompanyLanguageResponse AlrorelLoginManagerSoap.GetCompanyLanguage(GetCompanyLanguageRequest request) {
            return base.Channel.GetCompanyLanguage(request);
        }
        
        public bool GetCompanyLanguage(int companyID, out string cultureUI, out string culture) {
            GetCompanyLanguageRequest inValue = new GetCompanyLanguageRequest();
            inValue.companyID = companyID;
            GetCompanyLanguageResponse retVal = ((AlrorelLoginManagerSoap)(this)).GetCompanyLanguage(inValue);
            cultureUI = retVal.cultureUI;
            culture = retVal.culture;
            return retVal.GetCompanyLanguageResult;
        }
        
        public System.Threading.Tasks.Task<GetCompanyLanguageResponse> GetCompanyLanguageAsync(GetCompanyLanguageRequest request) {
            return base.Channel.GetCompanyLanguageAsync(request);
        }
        
        public bool IsValidUpToDateToken(string authenticationToken, string mluexpired) {
            return base.Channel.IsValidUpToDateToken(authenticationToken, mluexpired);
        }
        
        public System.Threading.Tasks.Task<bool> IsValidUpToDateTokenAsync(string authenticationToken, string mluexpired) {
            return base.Channel.IsValidUpToDateTokenAsync(authenticationToken, mluexpired);
        }
        
        public bool IsValidToken(string authenticationToken) {
            return base.Channel.IsValidToken(authenticationToken);
        }
        
        public System.Threading.Tasks.Task<bool> IsValidTokenAsync(string authenticationToken) {
            return base.Channel.IsValidTokenAsync(authenticationToken);
        }
        
        public void ReloadUserArticleBindings(string authenticationToken) {
            base.Channel.ReloadUserArticleBindings(authenticationToken);
        }
        
        public System.Threading.Tasks.Task ReloadUserArticleBindingsAsync(string authenticationToken) {
            return base.Channel.ReloadUserArticleBindingsAsync(authenticationToken);
        }
        
        public bool FEUsed(string authenticationToken, bool val) {
            return base.Channel.FEUsed(authenticationToken, val);
        }
        
        public System.Threading.Tasks.Task<bool> FEUsedAsync(string authenticationToken, bool val) {
            return base.Channel.FEUsedAsync(authenticationToken, val);
        }
        
        public bool Sbrill(string token) {
            return base.Channel.Sbrill(token);
        }
        
        public System.Threading.Tasks.Task<bool> SbrillAsync(string token) {
            return base.Channel.SbrillAsync(token);
        }
        
        public LoginSlotType GetCalType(string token) {
            return base.Channel.GetCalType(token);
        }
        
        public System.Threading.Tasks.Task<LoginSlotType> GetCalTypeAsync(string token) {
            return base.Channel.GetCalTypeAsync(token);
        }
        
        public bool IsUserLoggedByName(string userName) {
            return base.Channel.IsUserLoggedByName(userName);
        }
        
        public System.Threading.Tasks.Task<bool> IsUserLoggedByNameAsync(string userName) {
            return base.Channel.IsUserLoggedByNameAsync(userName);
        }
        
        public bool IsUserLogged(int loginID) {
            return base.Channel.IsUserLogged(loginID);
        }
        
        public System.Threading.Tasks.Task<bool> IsUserLoggedAsync(int loginID) {
            return base.Channel.IsUserLoggedAsync(loginID);
        }
        
        public bool IsSecurityLightEnabled() {
            return base.Channel.IsSecurityLightEnabled();
        }
        
        public System.Threading.Tasks.Task<bool> IsSecurityLightEnabledAsync() {
            return base.Channel.IsSecurityLightEnabledAsync();
        }
    }
}
