namespace DraleTia.M4GOLoginManager {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://alrorel.it/LoginManager/", ConfigurationName="M4GOLoginManager.AlrorelLoginManagerSoap")]
    public interface AlrorelLoginManagerSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsSecurityLightAccessAllowed", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsSecurityLightAccessAllowed(string nameSpace, string authenticationToken, bool unattended);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsSecurityLightAccessAllowed", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> IsSecurityLightAccessAllowedAsync(string nameSpace, string authenticationToken, bool unattended);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetDBCultureLCID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetDBCultureLCID(int companyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetDBCultureLCID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> GetDBCultureLCIDAsync(int companyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/SetMessageRead", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetMessageRead(string userName, string messageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/SetMessageRead", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task SetMessageReadAsync(string userName, string messageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetImmediateMessagesQueue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Advertisement[] GetImmediateMessagesQueue(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetImmediateMessagesQueue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Advertisement[]> GetImmediateMessagesQueueAsync(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetMessagesQueue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Advertisement[] GetMessagesQueue(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetMessagesQueue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Advertisement[]> GetMessagesQueueAsync(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetOldMessages", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Advertisement[] GetOldMessages(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetOldMessages", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Advertisement[]> GetOldMessagesAsync(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/DeleteMessageFromQueue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void DeleteMessageFromQueue(string messageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/DeleteMessageFromQueue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task DeleteMessageFromQueueAsync(string messageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/PurgeMessageByTag", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void PurgeMessageByTag(string tag, string user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/PurgeMessageByTag", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task PurgeMessageByTagAsync(string tag, string user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/SendAccessMail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SendAccessMail();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/SendAccessMail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> SendAccessMailAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetAspNetUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetAspNetUser();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetAspNetUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetAspNetUserAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetConfigurationHash", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetConfigurationHash();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetConfigurationHash", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetConfigurationHashAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/UserCanAccessWebSitePrivateArea", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool UserCanAccessWebSitePrivateArea(int loginId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/UserCanAccessWebSitePrivateArea", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> UserCanAccessWebSitePrivateAreaAsync(int loginId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsEasyBuilderDeveloper", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsEasyBuilderDeveloper(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsEasyBuilderDeveloper", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> IsEasyBuilderDeveloperAsync(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/SendErrorFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendErrorFileResponse SendErrorFile(SendErrorFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/SendErrorFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SendErrorFileResponse> SendErrorFileAsync(SendErrorFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/DownloadPdb", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DownloadPdbResponse DownloadPdb(DownloadPdbRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/DownloadPdb", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DownloadPdbResponse> DownloadPdbAsync(DownloadPdbRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetMainSerialNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetMainSerialNumber();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetMainSerialNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetMainSerialNumberAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetServiceJson", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetServiceJson();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetServiceJson", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetServiceJsonAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetMLUExpiryDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetMLUExpiryDate();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetMLUExpiryDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetMLUExpiryDateAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/SendBalloon", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SendBalloon(string authenticationToken, string bodyMessage, MessageType messageType, string[] recipients);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/SendBalloon", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task SendBalloonAsync(string authenticationToken, string bodyMessage, MessageType messageType, string[] recipients);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/AdvancedSendBalloon", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AdvancedSendBalloon(string authenticationToken, string bodyMessage, System.DateTime expiryDate, int messageType, string[] recipients, int sensation, bool historicize, bool immediate, int timer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/AdvancedSendBalloon", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task AdvancedSendBalloonAsync(string authenticationToken, string bodyMessage, System.DateTime expiryDate, int messageType, string[] recipients, int sensation, bool historicize, bool immediate, int timer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/AdvancedSendTaggedBalloon", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AdvancedSendTaggedBalloon(string authenticationToken, string bodyMessage, System.DateTime expiryDate, int messageType, string[] recipients, int sensation, bool historicize, bool immediate, int timer, string tag);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/AdvancedSendTaggedBalloon", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task AdvancedSendTaggedBalloonAsync(string authenticationToken, string bodyMessage, System.DateTime expiryDate, int messageType, string[] recipients, int sensation, bool historicize, bool immediate, int timer, string tag);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/SetChannelFree", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SetChannelFree(string authenticationToken, string[] channelCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/SetChannelFree", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> SetChannelFreeAsync(string authenticationToken, string[] channelCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetChannelFree", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool GetChannelFree();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetChannelFree", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> GetChannelFreeAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/M4PKStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int M4PKStatus(string id, string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/M4PKStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> M4PKStatusAsync(string id, string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetEditionType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetEditionType();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetEditionType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetEditionTypeAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetTokensByProcessName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] GetTokensByProcessName(string processName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetTokensByProcessName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string[]> GetTokensByProcessNameAsync(string processName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/LoginRegistrationTest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int LoginRegistrationTest(string userName, string companyName, string password, string askingProcess);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/LoginRegistrationTest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> LoginRegistrationTestAsync(string userName, string companyName, string password, string askingProcess);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/LoginRegistration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoginRegistrationResponse LoginRegistration(LoginRegistrationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/LoginRegistration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<LoginRegistrationResponse> LoginRegistrationAsync(LoginRegistrationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/LoginForTest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int LoginForTest(string userName, string password, string companyName, string askingProcess, string askingUser, string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/LoginForTest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> LoginForTestAsync(string userName, string password, string companyName, string askingProcess, string askingUser, string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/LoginFor", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoginForResponse LoginFor(LoginForRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/LoginFor", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<LoginForResponse> LoginForAsync(LoginForRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/Init", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int Init(bool reboot, string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/Init", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> InitAsync(bool reboot, string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsAlive", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsAlive();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsAlive", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> IsAliveAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/Test", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Test(string valore);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/Test", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> TestAsync(string valore);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/VerifyDBSize", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool VerifyDBSize();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/VerifyDBSize", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> VerifyDBSizeAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetMobileToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetMobileToken(string token, int loginType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetMobileToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetMobileTokenAsync(string token, int loginType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/RefreshWMSSlot", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool RefreshWMSSlot(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/RefreshWMSSlot", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> RefreshWMSSlotAsync(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsCalAvailable", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsCalAvailable(string authenticationToken, string application, string functionality);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsCalAvailable", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> IsCalAvailableAsync(string authenticationToken, string application, string functionality);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsValidDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IsValidDateResponse IsValidDate(IsValidDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsValidDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<IsValidDateResponse> IsValidDateAsync(IsValidDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/PingNeeded", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool PingNeeded(bool force);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/PingNeeded", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> PingNeededAsync(bool force);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/SetClientData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetClientData(ClientData cd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/SetClientData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task SetClientDataAsync(ClientData cd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/SetCompanyInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SetCompanyInfo(string authToken, string aName, string aValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/SetCompanyInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> SetCompanyInfoAsync(string authToken, string aName, string aValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsActivated", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsActivated(string application, string functionality);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsActivated", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> IsActivatedAsync(string application, string functionality);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsSynchActivation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsSynchActivation();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsSynchActivation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> IsSynchActivationAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetModules", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] GetModules();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetModules", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string[]> GetModulesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetCompanyUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] GetCompanyUsers(string companyName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetCompanyUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string[]> GetCompanyUsersAsync(string companyName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetNonNTCompanyUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] GetNonNTCompanyUsers(string companyName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetNonNTCompanyUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string[]> GetNonNTCompanyUsersAsync(string companyName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetCompanyRoles", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] GetCompanyRoles(string companyName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetCompanyRoles", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string[]> GetCompanyRolesAsync(string companyName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsESPLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsESPLogin(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsESPLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> IsESPLoginAsync(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsServiceAccess", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsServiceAccess(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsServiceAccess", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> IsServiceAccessAsync(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/HasUserEBRoles", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool HasUserEBRoles(int companyName, int userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/HasUserEBRoles", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> HasUserEBRolesAsync(int companyName, int userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetUserRoles", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] GetUserRoles(string companyName, string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetUserRoles", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string[]> GetUserRolesAsync(string companyName, string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/EnumAllUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] EnumAllUsers();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/EnumAllUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string[]> EnumAllUsersAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/EnumAllCompanyUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] EnumAllCompanyUsers(int companyId, bool onlyNonNTUsers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/EnumAllCompanyUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string[]> EnumAllCompanyUsersAsync(int companyId, bool onlyNonNTUsers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetRoleUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] GetRoleUsers(string companyName, string roleName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetRoleUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string[]> GetRoleUsersAsync(string companyName, string roleName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/EnumCompanies", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] EnumCompanies(string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/EnumCompanies", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string[]> EnumCompaniesAsync(string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsIntegratedSecurityUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsIntegratedSecurityUser(string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsIntegratedSecurityUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> IsIntegratedSecurityUserAsync(string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetLoggedUsersNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetLoggedUsersNumber();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetLoggedUsersNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> GetLoggedUsersNumberAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetCompanyLoggedUsersNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetCompanyLoggedUsersNumber(int companyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetCompanyLoggedUsersNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> GetCompanyLoggedUsersNumberAsync(int companyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetLoggedUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetLoggedUsers();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetLoggedUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetLoggedUsersAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetLoggedUsersAdvanced", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetLoggedUsersAdvanced(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetLoggedUsersAdvanced", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetLoggedUsersAdvancedAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetCalNumberByType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetCalNumberByType(string token, string caltypevalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetCalNumberByType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> GetCalNumberByTypeAsync(string token, string caltypevalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetCalNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCalNumberResponse GetCalNumber(GetCalNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetCalNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetCalNumberResponse> GetCalNumberAsync(GetCalNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetCalNumber2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCalNumber2Response GetCalNumber2(GetCalNumber2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetCalNumber2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetCalNumber2Response> GetCalNumber2Async(GetCalNumber2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetCalNumber3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCalNumber3Response GetCalNumber3(GetCalNumber3Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetCalNumber3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetCalNumber3Response> GetCalNumber3Async(GetCalNumber3Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetTokenProcessType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetTokenProcessType(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetTokenProcessType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> GetTokenProcessTypeAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/ReloadConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void ReloadConfiguration();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/ReloadConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task ReloadConfigurationAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/ValidateUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValidateUserResponse ValidateUser(ValidateUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/ValidateUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ValidateUserResponse> ValidateUserAsync(ValidateUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/ConsumeMobileCal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int ConsumeMobileCal(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/ConsumeMobileCal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> ConsumeMobileCalAsync(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/ConsumeInStoreCal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int ConsumeInStoreCal(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/ConsumeInStoreCal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> ConsumeInStoreCalAsync(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/ChangePassword", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int ChangePassword(string userName, string oldPassword, string newPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/ChangePassword", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> ChangePasswordAsync(string userName, string oldPassword, string newPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/LoginCompact", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoginCompactResponse LoginCompact(LoginCompactRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/LoginCompact", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<LoginCompactResponse> LoginCompactAsync(LoginCompactRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/LoginCompactOnlyCheck", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoginCompactOnlyCheckResponse LoginCompactOnlyCheck(LoginCompactOnlyCheckRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/LoginCompactOnlyCheck", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<LoginCompactOnlyCheckResponse> LoginCompactOnlyCheckAsync(LoginCompactOnlyCheckRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/SSOLogOff", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SSOLogOff(string cryptedToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/SSOLogOff", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task SSOLogOffAsync(string cryptedToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/LoginViaInfinityToken2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoginViaInfinityToken2Response LoginViaInfinityToken2(LoginViaInfinityToken2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/LoginViaInfinityToken2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<LoginViaInfinityToken2Response> LoginViaInfinityToken2Async(LoginViaInfinityToken2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetIToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetIToken(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetIToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetITokenAsync(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetPATToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetPATToken(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetPATToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetPATTokenAsync(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetServiceUserPasswordExpiration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetServiceUserPasswordExpiration();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetServiceUserPasswordExpiration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetServiceUserPasswordExpirationAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/ExistsSSOIDUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool ExistsSSOIDUser(string cryptedToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/ExistsSSOIDUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> ExistsSSOIDUserAsync(string cryptedToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/LoginCheck", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int LoginCheck(string userName, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/LoginCheck", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> LoginCheckAsync(string userName, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/Login", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoginResponse Login(LoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/Login", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<LoginResponse> LoginAsync(LoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/Login2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Login2Response Login2(Login2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/Login2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Login2Response> Login2Async(Login2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/ConfirmToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool ConfirmToken(string authenticationToken, string procType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/ConfirmToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> ConfirmTokenAsync(string authenticationToken, string procType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetLoginInformation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetLoginInformationResponse GetLoginInformation(GetLoginInformationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetLoginInformation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetLoginInformationResponse> GetLoginInformationAsync(GetLoginInformationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/LogOff", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void LogOff(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/LogOff", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task LogOffAsync(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetUserName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetUserName(int loginId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetUserName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetUserNameAsync(int loginId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetUserDescriptionById", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetUserDescriptionById(int loginId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetUserDescriptionById", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetUserDescriptionByIdAsync(int loginId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetUserDescriptionByName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetUserDescriptionByName(string login);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetUserDescriptionByName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetUserDescriptionByNameAsync(string login);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetUserEMailByName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetUserEMailByName(string login);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetUserEMailByName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetUserEMailByNameAsync(string login);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsFloatingUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IsFloatingUserResponse IsFloatingUser(IsFloatingUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsFloatingUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<IsFloatingUserResponse> IsFloatingUserAsync(IsFloatingUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsWebUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IsWebUserResponse IsWebUser(IsWebUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsWebUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<IsWebUserResponse> IsWebUserAsync(IsWebUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsWinNT", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsWinNT(int loginId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsWinNT", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> IsWinNTAsync(int loginId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetDbOwner", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetDbOwner(int companyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetDbOwner", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetDbOwnerAsync(int companyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsCompanySecured", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsCompanySecured(int companyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsCompanySecured", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> IsCompanySecuredAsync(int companyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetAuthenticationInformations", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAuthenticationInformationsResponse GetAuthenticationInformations(GetAuthenticationInformationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetAuthenticationInformations", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetAuthenticationInformationsResponse> GetAuthenticationInformationsAsync(GetAuthenticationInformationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetAuthenticationNames", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAuthenticationNamesResponse GetAuthenticationNames(GetAuthenticationNamesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetAuthenticationNames", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetAuthenticationNamesResponse> GetAuthenticationNamesAsync(GetAuthenticationNamesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/DeleteAssociation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool DeleteAssociation(int loginId, int companyId, string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/DeleteAssociation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> DeleteAssociationAsync(int loginId, int companyId, string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/DeleteUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool DeleteUser(int loginId, string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/DeleteUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> DeleteUserAsync(int loginId, string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/DeleteCompany", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool DeleteCompany(int companyId, string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/DeleteCompany", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> DeleteCompanyAsync(int companyId, string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetSystemDBConnectionString", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetSystemDBConnectionString(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetSystemDBConnectionString", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetSystemDBConnectionStringAsync(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetDMSConnectionString", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetDMSConnectionString(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetDMSConnectionString", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetDMSConnectionStringAsync(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/Sql2012Allowed", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool Sql2012Allowed(string authToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/Sql2012Allowed", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> Sql2012AllowedAsync(string authToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/SetDefaultSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetDefaultSchemaResponse SetDefaultSchema(SetDefaultSchemaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/SetDefaultSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SetDefaultSchemaResponse> SetDefaultSchemaAsync(SetDefaultSchemaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetDMSDatabasesInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DmsDatabaseInfo[] GetDMSDatabasesInfo(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetDMSDatabasesInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DmsDatabaseInfo[]> GetDMSDatabasesInfoAsync(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetDataSynchroDatabasesInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DataSynchroDatabaseInfo[] GetDataSynchroDatabasesInfo(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetDataSynchroDatabasesInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DataSynchroDatabaseInfo[]> GetDataSynchroDatabasesInfoAsync(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetCompanyDatabasesInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TbSenderDatabaseInfo[] GetCompanyDatabasesInfo(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetCompanyDatabasesInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<TbSenderDatabaseInfo[]> GetCompanyDatabasesInfoAsync(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetEdition", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetEdition();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetEdition", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetEditionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetConfigurationStream", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetConfigurationStreamResponse GetConfigurationStream(GetConfigurationStreamRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetConfigurationStream", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetConfigurationStreamResponse> GetConfigurationStreamAsync(GetConfigurationStreamRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetCountry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetCountry();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetCountry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetCountryAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetProviderNameFromCompanyId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetProviderNameFromCompanyId(int companyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetProviderNameFromCompanyId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetProviderNameFromCompanyIdAsync(int companyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetInstallationVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetInstallationVersionResponse GetInstallationVersion(GetInstallationVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetInstallationVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetInstallationVersionResponse> GetInstallationVersionAsync(GetInstallationVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetUserInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetUserInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetUserInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetUserInfoAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetUserInfoID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetUserInfoID();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetUserInfoID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetUserInfoIDAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/TraceAction", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void TraceAction(string company, string login, int type, string processName, string winUser, string location);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/TraceAction", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task TraceActionAsync(string company, string login, int type, string processName, string winUser, string location);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/HasUserAlreadyChangedPasswordToday", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool HasUserAlreadyChangedPasswordToday(string user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/HasUserAlreadyChangedPasswordToday", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> HasUserAlreadyChangedPasswordTodayAsync(string user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetBrandedApplicationTitle", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetBrandedApplicationTitle(string application);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetBrandedApplicationTitle", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetBrandedApplicationTitleAsync(string application);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetMasterProductBrandedName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetMasterProductBrandedName();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetMasterProductBrandedName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetMasterProductBrandedNameAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetMasterSolutionBrandedName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetMasterSolutionBrandedName();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetMasterSolutionBrandedName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetMasterSolutionBrandedNameAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetMasterSolution", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetMasterSolution();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetMasterSolution", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetMasterSolutionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetBrandedProducerName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetBrandedProducerName();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetBrandedProducerName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetBrandedProducerNameAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetBrandedProductTitle", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetBrandedProductTitle();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetBrandedProductTitle", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetBrandedProductTitleAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetBrandedKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetBrandedKey(string source);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetBrandedKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetBrandedKeyAsync(string source);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetDBNetworkType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DBNetworkType GetDBNetworkType();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetDBNetworkType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DBNetworkType> GetDBNetworkTypeAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetDatabaseType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetDatabaseType(string providerName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetDatabaseType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetDatabaseTypeAsync(string providerName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/CanUseNamespace", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CanUseNamespace(string nameSpace, string authenticationToken, GrantType grantType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/CanUseNamespace", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> CanUseNamespaceAsync(string nameSpace, string authenticationToken, GrantType grantType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/CacheCounter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CacheCounter();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/CacheCounter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> CacheCounterAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/CacheCounterGTG", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SerialNumberType CacheCounterGTG();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/CacheCounterGTG", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SerialNumberType> CacheCounterGTGAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/SetCurrentComponents", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetCurrentComponentsResponse SetCurrentComponents(SetCurrentComponentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/SetCurrentComponents", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SetCurrentComponentsResponse> SetCurrentComponentsAsync(SetCurrentComponentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsVirginActivation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsVirginActivation();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsVirginActivation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> IsVirginActivationAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/HD", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int HD();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/HD", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> HDAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/StoreMLUChoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void StoreMLUChoice(bool userChoseMluInChargeToAlrorel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/StoreMLUChoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task StoreMLUChoiceAsync(bool userChoseMluInChargeToAlrorel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/SaveLicensed", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SaveLicensed(string xml, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/SaveLicensed", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> SaveLicensedAsync(string xml, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/ValidateIToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ValidateIToken(string itoken, string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/ValidateIToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> ValidateITokenAsync(string itoken, string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/SaveUserInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SaveUserInfo(string xml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/SaveUserInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> SaveUserInfoAsync(string xml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/DeleteUserInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void DeleteUserInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/DeleteUserInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task DeleteUserInfoAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/DeleteLicensed", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void DeleteLicensed(string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/DeleteLicensed", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task DeleteLicensedAsync(string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/PrePing", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string PrePing();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/PrePing", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> PrePingAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/Ping", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Ping();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/Ping", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> PingAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetArticlesWithNamedCal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ModuleNameInfo[] GetArticlesWithNamedCal();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetArticlesWithNamedCal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ModuleNameInfo[]> GetArticlesWithNamedCalAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetArticlesWithFloatingCal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ModuleNameInfo[] GetArticlesWithFloatingCal();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetArticlesWithFloatingCal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ModuleNameInfo[]> GetArticlesWithFloatingCalAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/RefreshFloatingMark", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void RefreshFloatingMark();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/RefreshFloatingMark", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task RefreshFloatingMarkAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/RefreshSecurityStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void RefreshSecurityStatus();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/RefreshSecurityStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task RefreshSecurityStatusAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetProxySupportVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetProxySupportVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetProxySupportVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> GetProxySupportVersionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetProxySettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ProxySettings GetProxySettings();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetProxySettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ProxySettings> GetProxySettingsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/SetProxySettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetProxySettings(ProxySettings proxySettings);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/SetProxySettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task SetProxySettingsAsync(ProxySettings proxySettings);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetUserLanguage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetUserLanguage(string autenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetUserLanguage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetUserLanguageAsync(string autenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetCompanyLanguage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCompanyLanguageResponse GetCompanyLanguage(GetCompanyLanguageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetCompanyLanguage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetCompanyLanguageResponse> GetCompanyLanguageAsync(GetCompanyLanguageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsValidUpToDateToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsValidUpToDateToken(string authenticationToken, string mluexpired);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsValidUpToDateToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> IsValidUpToDateTokenAsync(string authenticationToken, string mluexpired);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsValidToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsValidToken(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsValidToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> IsValidTokenAsync(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/ReloadUserArticleBindings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void ReloadUserArticleBindings(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/ReloadUserArticleBindings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task ReloadUserArticleBindingsAsync(string authenticationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/FEUsed", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool FEUsed(string authenticationToken, bool val);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/FEUsed", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> FEUsedAsync(string authenticationToken, bool val);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/Sbrill", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool Sbrill(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/Sbrill", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> SbrillAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetCalType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoginSlotType GetCalType(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/GetCalType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<LoginSlotType> GetCalTypeAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsUserLoggedByName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsUserLoggedByName(string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsUserLoggedByName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> IsUserLoggedByNameAsync(string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsUserLogged", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsUserLogged(int loginID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsUserLogged", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> IsUserLoggedAsync(int loginID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsSecurityLightEnabled", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsSecurityLightEnabled();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/LoginManager/IsSecurityLightEnabled", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> IsSecurityLightEnabledAsync();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendErrorFile", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class SendErrorFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public string LogFile;
        
        public SendErrorFileRequest() {
        }
        
        public SendErrorFileRequest(string LogFile) {
            this.LogFile = LogFile;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendErrorFileResponse", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class SendErrorFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public bool SendErrorFileResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public string ErrorMessage;
        
        public SendErrorFileResponse() {
        }
        
        public SendErrorFileResponse(bool SendErrorFileResult, string ErrorMessage) {
            this.SendErrorFileResult = SendErrorFileResult;
            this.ErrorMessage = ErrorMessage;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DownloadPdb", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class DownloadPdbRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public string PdbFile;
        
        public DownloadPdbRequest() {
        }
        
        public DownloadPdbRequest(string PdbFile) {
            this.PdbFile = PdbFile;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DownloadPdbResponse", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class DownloadPdbResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public bool DownloadPdbResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public string ErrorMessage;
        
        public DownloadPdbResponse() {
        }
        
        public DownloadPdbResponse(bool DownloadPdbResult, string ErrorMessage) {
            this.DownloadPdbResult = DownloadPdbResult;
            this.ErrorMessage = ErrorMessage;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoginRegistration", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class LoginRegistrationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public string companyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=2)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=3)]
        public string askingProcess;
        
        public LoginRegistrationRequest() {
        }
        
        public LoginRegistrationRequest(string userName, string companyName, string password, string askingProcess) {
            this.userName = userName;
            this.companyName = companyName;
            this.password = password;
            this.askingProcess = askingProcess;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoginRegistrationResponse", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class LoginRegistrationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public int LoginRegistrationResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=2)]
        public string companyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=3)]
        public string authenticationToken;
        
        public LoginRegistrationResponse() {
        }
        
        public LoginRegistrationResponse(int LoginRegistrationResult, string userName, string companyName, string authenticationToken) {
            this.LoginRegistrationResult = LoginRegistrationResult;
            this.userName = userName;
            this.companyName = companyName;
            this.authenticationToken = authenticationToken;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoginFor", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class LoginForRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=2)]
        public string companyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=3)]
        public string askingProcess;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=4)]
        public string askingUser;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=5)]
        public string token;
        
        public LoginForRequest() {
        }
        
        public LoginForRequest(string userName, string password, string companyName, string askingProcess, string askingUser, string token) {
            this.userName = userName;
            this.password = password;
            this.companyName = companyName;
            this.askingProcess = askingProcess;
            this.askingUser = askingUser;
            this.token = token;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoginForResponse", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class LoginForResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public int LoginForResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public string authenticationToken;
        
        public LoginForResponse() {
        }
        
        public LoginForResponse(int LoginForResult, string authenticationToken) {
            this.LoginForResult = LoginForResult;
            this.authenticationToken = authenticationToken;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsValidDate", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class IsValidDateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public string operationDate;
        
        public IsValidDateRequest() {
        }
        
        public IsValidDateRequest(string operationDate) {
            this.operationDate = operationDate;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsValidDateResponse", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class IsValidDateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public bool IsValidDateResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public string maxDate;
        
        public IsValidDateResponse() {
        }
        
        public IsValidDateResponse(bool IsValidDateResult, string maxDate) {
            this.IsValidDateResult = IsValidDateResult;
            this.maxDate = maxDate;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCalNumber", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class GetCalNumberRequest {
        
        public GetCalNumberRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCalNumberResponse", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class GetCalNumberResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public int namedCal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public int gdiConcurrent;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=2)]
        public int unnamedCal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=3)]
        public int officeCal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=4)]
        public int tpCal;
        
        public GetCalNumberResponse() {
        }
        
        public GetCalNumberResponse(int namedCal, int gdiConcurrent, int unnamedCal, int officeCal, int tpCal) {
            this.namedCal = namedCal;
            this.gdiConcurrent = gdiConcurrent;
            this.unnamedCal = unnamedCal;
            this.officeCal = officeCal;
            this.tpCal = tpCal;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCalNumber2", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class GetCalNumber2Request {
        
        public GetCalNumber2Request() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCalNumber2Response", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class GetCalNumber2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public int namedCal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public int gdiConcurrent;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=2)]
        public int unnamedCal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=3)]
        public int officeCal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=4)]
        public int tpCal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=5)]
        public int wmsCal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=6)]
        public int manufacturingCal;
        
        public GetCalNumber2Response() {
        }
        
        public GetCalNumber2Response(int namedCal, int gdiConcurrent, int unnamedCal, int officeCal, int tpCal, int wmsCal, int manufacturingCal) {
            this.namedCal = namedCal;
            this.gdiConcurrent = gdiConcurrent;
            this.unnamedCal = unnamedCal;
            this.officeCal = officeCal;
            this.tpCal = tpCal;
            this.wmsCal = wmsCal;
            this.manufacturingCal = manufacturingCal;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCalNumber3", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class GetCalNumber3Request {
        
        public GetCalNumber3Request() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCalNumber3Response", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class GetCalNumber3Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public int namedCal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public int gdiConcurrent;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=2)]
        public int unnamedCal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=3)]
        public int officeCal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=4)]
        public int tpCal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=5)]
        public int wmsCal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=6)]
        public int manufacturingCal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=7)]
        public int instoreCal;
        
        public GetCalNumber3Response() {
        }
        
        public GetCalNumber3Response(int namedCal, int gdiConcurrent, int unnamedCal, int officeCal, int tpCal, int wmsCal, int manufacturingCal, int instoreCal) {
            this.namedCal = namedCal;
            this.gdiConcurrent = gdiConcurrent;
            this.unnamedCal = unnamedCal;
            this.officeCal = officeCal;
            this.tpCal = tpCal;
            this.wmsCal = wmsCal;
            this.manufacturingCal = manufacturingCal;
            this.instoreCal = instoreCal;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateUser", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class ValidateUserRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=2)]
        public bool winNtAuthentication;
        
        public ValidateUserRequest() {
        }
        
        public ValidateUserRequest(string userName, string password, bool winNtAuthentication) {
            this.userName = userName;
            this.password = password;
            this.winNtAuthentication = winNtAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateUserResponse", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class ValidateUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public int ValidateUserResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public string[] userCompanies;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=2)]
        public int loginId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=3)]
        public bool userCannotChangePassword;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=4)]
        public bool userMustChangePassword;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=5)]
        public System.DateTime expiredDatePassword;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=6)]
        public bool passwordNeverExpired;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=7)]
        public bool expiredDateCannotChange;
        
        public ValidateUserResponse() {
        }
        
        public ValidateUserResponse(int ValidateUserResult, string[] userCompanies, int loginId, bool userCannotChangePassword, bool userMustChangePassword, System.DateTime expiredDatePassword, bool passwordNeverExpired, bool expiredDateCannotChange) {
            this.ValidateUserResult = ValidateUserResult;
            this.userCompanies = userCompanies;
            this.loginId = loginId;
            this.userCannotChangePassword = userCannotChangePassword;
            this.userMustChangePassword = userMustChangePassword;
            this.expiredDatePassword = expiredDatePassword;
            this.passwordNeverExpired = passwordNeverExpired;
            this.expiredDateCannotChange = expiredDateCannotChange;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoginCompact", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class LoginCompactRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public string companyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=2)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=3)]
        public string askingProcess;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=4)]
        public bool overWriteLogin;
        
        public LoginCompactRequest() {
        }
        
        public LoginCompactRequest(string userName, string companyName, string password, string askingProcess, bool overWriteLogin) {
            this.userName = userName;
            this.companyName = companyName;
            this.password = password;
            this.askingProcess = askingProcess;
            this.overWriteLogin = overWriteLogin;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoginCompactResponse", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class LoginCompactResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public int LoginCompactResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=2)]
        public string companyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=3)]
        public string authenticationToken;
        
        public LoginCompactResponse() {
        }
        
        public LoginCompactResponse(int LoginCompactResult, string userName, string companyName, string authenticationToken) {
            this.LoginCompactResult = LoginCompactResult;
            this.userName = userName;
            this.companyName = companyName;
            this.authenticationToken = authenticationToken;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoginCompactOnlyCheck", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class LoginCompactOnlyCheckRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public string companyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=2)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=3)]
        public string askingProcess;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=4)]
        public bool overWriteLogin;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=5)]
        public bool onlycheck;
        
        public LoginCompactOnlyCheckRequest() {
        }
        
        public LoginCompactOnlyCheckRequest(string userName, string companyName, string password, string askingProcess, bool overWriteLogin, bool onlycheck) {
            this.userName = userName;
            this.companyName = companyName;
            this.password = password;
            this.askingProcess = askingProcess;
            this.overWriteLogin = overWriteLogin;
            this.onlycheck = onlycheck;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoginCompactOnlyCheckResponse", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class LoginCompactOnlyCheckResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public int LoginCompactOnlyCheckResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=2)]
        public string companyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=3)]
        public string authenticationToken;
        
        public LoginCompactOnlyCheckResponse() {
        }
        
        public LoginCompactOnlyCheckResponse(int LoginCompactOnlyCheckResult, string userName, string companyName, string authenticationToken) {
            this.LoginCompactOnlyCheckResult = LoginCompactOnlyCheckResult;
            this.userName = userName;
            this.companyName = companyName;
            this.authenticationToken = authenticationToken;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoginViaInfinityToken2", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class LoginViaInfinityToken2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public string cryptedToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=2)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=3)]
        public string company;
        
        public LoginViaInfinityToken2Request() {
        }
        
        public LoginViaInfinityToken2Request(string cryptedToken, string username, string password, string company) {
            this.cryptedToken = cryptedToken;
            this.username = username;
            this.password = password;
            this.company = company;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoginViaInfinityToken2Response", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class LoginViaInfinityToken2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public int LoginViaInfinityToken2Result;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public string authenticationToken;
        
        public LoginViaInfinityToken2Response() {
        }
        
        public LoginViaInfinityToken2Response(int LoginViaInfinityToken2Result, string authenticationToken) {
            this.LoginViaInfinityToken2Result = LoginViaInfinityToken2Result;
            this.authenticationToken = authenticationToken;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Login", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class LoginRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public string companyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=2)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=3)]
        public string askingProcess;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=4)]
        public bool overWriteLogin;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=5)]
        public bool onlycheck;
        
        public LoginRequest() {
        }
        
        public LoginRequest(string userName, string companyName, string password, string askingProcess, bool overWriteLogin, bool onlycheck) {
            this.userName = userName;
            this.companyName = companyName;
            this.password = password;
            this.askingProcess = askingProcess;
            this.overWriteLogin = overWriteLogin;
            this.onlycheck = onlycheck;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoginResponse", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class LoginResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public int LoginResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=2)]
        public string companyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=3)]
        public bool admin;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=4)]
        public string authenticationToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=5)]
        public int companyId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=6)]
        public string dbName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=7)]
        public string dbServer;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=8)]
        public int providerId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=9)]
        public bool security;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=10)]
        public bool auditing;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=11)]
        public bool useKeyedUpdate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=12)]
        public bool transactionUse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=13)]
        public string preferredLanguage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=14)]
        public string applicationLanguage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=15)]
        public string providerName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=16)]
        public string providerDescription;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=17)]
        public bool useConstParameter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=18)]
        public bool stripTrailingSpaces;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=19)]
        public string providerCompanyConnectionString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=20)]
        public string nonProviderCompanyConnectionString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=21)]
        public string dbUser;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=22)]
        public string activationDB;
        
        public LoginResponse() {
        }
        
        public LoginResponse(int LoginResult, string userName, string companyName, bool admin, string authenticationToken, int companyId, string dbName, string dbServer, int providerId, bool security, bool auditing, bool useKeyedUpdate, bool transactionUse, string preferredLanguage, string applicationLanguage, string providerName, string providerDescription, bool useConstParameter, bool stripTrailingSpaces, string providerCompanyConnectionString, string nonProviderCompanyConnectionString, string dbUser, string activationDB) {
            this.LoginResult = LoginResult;
            this.userName = userName;
            this.companyName = companyName;
            this.admin = admin;
            this.authenticationToken = authenticationToken;
            this.companyId = companyId;
            this.dbName = dbName;
            this.dbServer = dbServer;
            this.providerId = providerId;
            this.security = security;
            this.auditing = auditing;
            this.useKeyedUpdate = useKeyedUpdate;
            this.transactionUse = transactionUse;
            this.preferredLanguage = preferredLanguage;
            this.applicationLanguage = applicationLanguage;
            this.providerName = providerName;
            this.providerDescription = providerDescription;
            this.useConstParameter = useConstParameter;
            this.stripTrailingSpaces = stripTrailingSpaces;
            this.providerCompanyConnectionString = providerCompanyConnectionString;
            this.nonProviderCompanyConnectionString = nonProviderCompanyConnectionString;
            this.dbUser = dbUser;
            this.activationDB = activationDB;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Login2", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class Login2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public string companyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=2)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=3)]
        public string askingProcess;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=4)]
        public string macIp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=5)]
        public bool overWriteLogin;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=6)]
        public bool onlycheck;
        
        public Login2Request() {
        }
        
        public Login2Request(string userName, string companyName, string password, string askingProcess, string macIp, bool overWriteLogin, bool onlycheck) {
            this.userName = userName;
            this.companyName = companyName;
            this.password = password;
            this.askingProcess = askingProcess;
            this.macIp = macIp;
            this.overWriteLogin = overWriteLogin;
            this.onlycheck = onlycheck;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Login2Response", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class Login2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public int Login2Result;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=2)]
        public string companyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=3)]
        public bool admin;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=4)]
        public string authenticationToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=5)]
        public int companyId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=6)]
        public string dbName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=7)]
        public string dbServer;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=8)]
        public int providerId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=9)]
        public bool security;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=10)]
        public bool auditing;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=11)]
        public bool useKeyedUpdate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=12)]
        public bool transactionUse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=13)]
        public string preferredLanguage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=14)]
        public string applicationLanguage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=15)]
        public string providerName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=16)]
        public string providerDescription;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=17)]
        public bool useConstParameter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=18)]
        public bool stripTrailingSpaces;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=19)]
        public string providerCompanyConnectionString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=20)]
        public string nonProviderCompanyConnectionString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=21)]
        public string dbUser;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=22)]
        public string activationDB;
        
        public Login2Response() {
        }
        
        public Login2Response(int Login2Result, string userName, string companyName, bool admin, string authenticationToken, int companyId, string dbName, string dbServer, int providerId, bool security, bool auditing, bool useKeyedUpdate, bool transactionUse, string preferredLanguage, string applicationLanguage, string providerName, string providerDescription, bool useConstParameter, bool stripTrailingSpaces, string providerCompanyConnectionString, string nonProviderCompanyConnectionString, string dbUser, string activationDB) {
            this.Login2Result = Login2Result;
            this.userName = userName;
            this.companyName = companyName;
            this.admin = admin;
            this.authenticationToken = authenticationToken;
            this.companyId = companyId;
            this.dbName = dbName;
            this.dbServer = dbServer;
            this.providerId = providerId;
            this.security = security;
            this.auditing = auditing;
            this.useKeyedUpdate = useKeyedUpdate;
            this.transactionUse = transactionUse;
            this.preferredLanguage = preferredLanguage;
            this.applicationLanguage = applicationLanguage;
            this.providerName = providerName;
            this.providerDescription = providerDescription;
            this.useConstParameter = useConstParameter;
            this.stripTrailingSpaces = stripTrailingSpaces;
            this.providerCompanyConnectionString = providerCompanyConnectionString;
            this.nonProviderCompanyConnectionString = nonProviderCompanyConnectionString;
            this.dbUser = dbUser;
            this.activationDB = activationDB;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLoginInformation", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class GetLoginInformationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public string authenticationToken;
        
        public GetLoginInformationRequest() {
        }
        
        public GetLoginInformationRequest(string authenticationToken) {
            this.authenticationToken = authenticationToken;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLoginInformationResponse", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class GetLoginInformationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public bool GetLoginInformationResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=2)]
        public int loginId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=3)]
        public string companyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=4)]
        public int companyId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=5)]
        public bool admin;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=6)]
        public string dbName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=7)]
        public string dbServer;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=8)]
        public int providerId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=9)]
        public bool security;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=10)]
        public bool auditing;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=11)]
        public bool useKeyedUpdate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=12)]
        public bool transactionUse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=13)]
        public bool useUnicode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=14)]
        public string preferredLanguage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=15)]
        public string applicationLanguage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=16)]
        public string providerName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=17)]
        public string providerDescription;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=18)]
        public bool useConstParameter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=19)]
        public bool stripTrailingSpaces;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=20)]
        public string providerCompanyConnectionString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=21)]
        public string nonProviderCompanyConnectionString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=22)]
        public string dbUser;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=23)]
        public string processName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=24)]
        public string userDescription;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=25)]
        public string email;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=26)]
        public bool easyBuilderDeveloper;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=27)]
        public bool rowSecurity;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=28)]
        public bool dataSynchro;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=29)]
        public bool cgm;
        
        public GetLoginInformationResponse() {
        }
        
        public GetLoginInformationResponse(bool GetLoginInformationResult, string userName, int loginId, string companyName, int companyId, bool admin, string dbName, string dbServer, int providerId, bool security, bool auditing, bool useKeyedUpdate, bool transactionUse, bool useUnicode, string preferredLanguage, string applicationLanguage, string providerName, string providerDescription, bool useConstParameter, bool stripTrailingSpaces, string providerCompanyConnectionString, string nonProviderCompanyConnectionString, string dbUser, string processName, string userDescription, string email, bool easyBuilderDeveloper, bool rowSecurity, bool dataSynchro, bool cgm) {
            this.GetLoginInformationResult = GetLoginInformationResult;
            this.userName = userName;
            this.loginId = loginId;
            this.companyName = companyName;
            this.companyId = companyId;
            this.admin = admin;
            this.dbName = dbName;
            this.dbServer = dbServer;
            this.providerId = providerId;
            this.security = security;
            this.auditing = auditing;
            this.useKeyedUpdate = useKeyedUpdate;
            this.transactionUse = transactionUse;
            this.useUnicode = useUnicode;
            this.preferredLanguage = preferredLanguage;
            this.applicationLanguage = applicationLanguage;
            this.providerName = providerName;
            this.providerDescription = providerDescription;
            this.useConstParameter = useConstParameter;
            this.stripTrailingSpaces = stripTrailingSpaces;
            this.providerCompanyConnectionString = providerCompanyConnectionString;
            this.nonProviderCompanyConnectionString = nonProviderCompanyConnectionString;
            this.dbUser = dbUser;
            this.processName = processName;
            this.userDescription = userDescription;
            this.email = email;
            this.easyBuilderDeveloper = easyBuilderDeveloper;
            this.rowSecurity = rowSecurity;
            this.dataSynchro = dataSynchro;
            this.cgm = cgm;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsFloatingUser", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class IsFloatingUserRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public string loginName;
        
        public IsFloatingUserRequest() {
        }
        
        public IsFloatingUserRequest(string loginName) {
            this.loginName = loginName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsFloatingUserResponse", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class IsFloatingUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public bool IsFloatingUserResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public bool floating;
        
        public IsFloatingUserResponse() {
        }
        
        public IsFloatingUserResponse(bool IsFloatingUserResult, bool floating) {
            this.IsFloatingUserResult = IsFloatingUserResult;
            this.floating = floating;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsWebUser", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class IsWebUserRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public string loginName;
        
        public IsWebUserRequest() {
        }
        
        public IsWebUserRequest(string loginName) {
            this.loginName = loginName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsWebUserResponse", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class IsWebUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public bool IsWebUserResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public bool web;
        
        public IsWebUserResponse() {
        }
        
        public IsWebUserResponse(bool IsWebUserResult, bool web) {
            this.IsWebUserResult = IsWebUserResult;
            this.web = web;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAuthenticationInformations", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class GetAuthenticationInformationsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public string authenticationToken;
        
        public GetAuthenticationInformationsRequest() {
        }
        
        public GetAuthenticationInformationsRequest(string authenticationToken) {
            this.authenticationToken = authenticationToken;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAuthenticationInformationsResponse", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class GetAuthenticationInformationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public bool GetAuthenticationInformationsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public int loginId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=2)]
        public int companyId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=3)]
        public bool webLogin;
        
        public GetAuthenticationInformationsResponse() {
        }
        
        public GetAuthenticationInformationsResponse(bool GetAuthenticationInformationsResult, int loginId, int companyId, bool webLogin) {
            this.GetAuthenticationInformationsResult = GetAuthenticationInformationsResult;
            this.loginId = loginId;
            this.companyId = companyId;
            this.webLogin = webLogin;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAuthenticationNames", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class GetAuthenticationNamesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public string authenticationToken;
        
        public GetAuthenticationNamesRequest() {
        }
        
        public GetAuthenticationNamesRequest(string authenticationToken) {
            this.authenticationToken = authenticationToken;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAuthenticationNamesResponse", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class GetAuthenticationNamesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public bool GetAuthenticationNamesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=2)]
        public string companyName;
        
        public GetAuthenticationNamesResponse() {
        }
        
        public GetAuthenticationNamesResponse(bool GetAuthenticationNamesResult, string userName, string companyName) {
            this.GetAuthenticationNamesResult = GetAuthenticationNamesResult;
            this.userName = userName;
            this.companyName = companyName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDefaultSchema", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class SetDefaultSchemaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public string authenticationToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public string company;
        
        public SetDefaultSchemaRequest() {
        }
        
        public SetDefaultSchemaRequest(string authenticationToken, string company) {
            this.authenticationToken = authenticationToken;
            this.company = company;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDefaultSchemaResponse", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class SetDefaultSchemaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public bool SetDefaultSchemaResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public string d;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=2)]
        public string c;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=3)]
        public int p;
        
        public SetDefaultSchemaResponse() {
        }
        
        public SetDefaultSchemaResponse(bool SetDefaultSchemaResult, string d, string c, int p) {
            this.SetDefaultSchemaResult = SetDefaultSchemaResult;
            this.d = d;
            this.c = c;
            this.p = p;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigurationStream", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class GetConfigurationStreamRequest {
        
        public GetConfigurationStreamRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigurationStreamResponse", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class GetConfigurationStreamResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public byte[] GetConfigurationStreamResult;
        
        public GetConfigurationStreamResponse() {
        }
        
        public GetConfigurationStreamResponse(byte[] GetConfigurationStreamResult) {
            this.GetConfigurationStreamResult = GetConfigurationStreamResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInstallationVersion", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class GetInstallationVersionRequest {
        
        public GetInstallationVersionRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInstallationVersionResponse", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class GetInstallationVersionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public string GetInstallationVersionResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public string productName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=2)]
        public System.DateTime buildDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=3)]
        public System.DateTime instDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=4)]
        public int build;
        
        public GetInstallationVersionResponse() {
        }
        
        public GetInstallationVersionResponse(string GetInstallationVersionResult, string productName, System.DateTime buildDate, System.DateTime instDate, int build) {
            this.GetInstallationVersionResult = GetInstallationVersionResult;
            this.productName = productName;
            this.buildDate = buildDate;
            this.instDate = instDate;
            this.build = build;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetCurrentComponents", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class SetCurrentComponentsRequest {
        
        public SetCurrentComponentsRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCompanyLanguage", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class GetCompanyLanguageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public int companyID;
        
        public GetCompanyLanguageRequest() {
        }
        
        public GetCompanyLanguageRequest(int companyID) {
            this.companyID = companyID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://alrorel.it/LoginManager/")]
    public partial class Advertisement {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://alrorel.it/LoginManager/")]
    public enum MessageType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://alrorel.it/LoginManager/")]
    public partial class ClientData {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://alrorel.it/LoginManager/")]
    public partial class DmsDatabaseInfo {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://alrorel.it/LoginManager/")]
    public partial class DataSynchroDatabaseInfo {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://alrorel.it/LoginManager/")]
    public partial class TbSenderDatabaseInfo {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://alrorel.it/LoginManager/")]
    public enum DBNetworkType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://alrorel.it/LoginManager/")]
    public enum GrantType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://alrorel.it/LoginManager/")]
    public enum SerialNumberType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://alrorel.it/LoginManager/")]
    public partial class ModuleNameInfo {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://alrorel.it/LoginManager/")]
    public partial class ProxySettings {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://alrorel.it/LoginManager/")]
    public enum LoginSlotType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://alrorel.it/LoginManager/")]
    public enum ActivationState {
    }
}
