#pragma warning disable 1591

namespace UPService.UPOnLineComponents {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TBHeaderInfo", Namespace="urn:Alrorel.Web.Services")]
    [System.SerializableAttribute()]
    public partial class TBHeaderInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TBSoapFault", Namespace="urn:Alrorel.Web.Services")]
    [System.SerializableAttribute()]
    public partial class TBSoapFault : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:Alrorel.Web.Services", ConfigurationName="UPOnLineComponents.UP_OnLineComponents")]
    public interface UP_OnLineComponents {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_OnLineRequest_DoRequest", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UPService.UPOnLineComponents.TBSoapFault), Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_OnLineRequest_DoRequest", Name="TBSoapFault")]
        UP_OnLineRequest_DoRequestOut UP_OnLineRequest_DoRequest(UP_OnLineRequest_DoRequestIn request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_OnLineRequest_DoRequest", ReplyAction="*")]
        System.Threading.Tasks.Task<UP_OnLineRequest_DoRequestOut> UP_OnLineRequest_DoRequestAsync(UP_OnLineRequest_DoRequestIn request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppFunction_XmlGetParameters", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UPService.UPOnLineComponents.TBSoapFault), Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppFunction_XmlGetParameters", Name="TBSoapFault")]
        UP_AppFunction_XmlGetParametersOut UP_AppFunction_XmlGetParameters(UP_AppFunction_XmlGetParametersIn request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppFunction_XmlGetParameters", ReplyAction="*")]
        System.Threading.Tasks.Task<UP_AppFunction_XmlGetParametersOut> UP_AppFunction_XmlGetParametersAsync(UP_AppFunction_XmlGetParametersIn request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppFunction_ExecuteXml", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UPService.UPOnLineComponents.TBSoapFault), Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppFunction_ExecuteXml", Name="TBSoapFault")]
        UP_AppFunction_ExecuteXmlOut UP_AppFunction_ExecuteXml(UP_AppFunction_ExecuteXmlIn request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppFunction_ExecuteXml", ReplyAction="*")]
        System.Threading.Tasks.Task<UP_AppFunction_ExecuteXmlOut> UP_AppFunction_ExecuteXmlAsync(UP_AppFunction_ExecuteXmlIn request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppTree_GetApplications", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UPService.UPOnLineComponents.TBSoapFault), Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppTree_GetApplications", Name="TBSoapFault")]
        UP_AppTree_GetApplicationsOut UP_AppTree_GetApplications(UP_AppTree_GetApplicationsIn request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppTree_GetApplications", ReplyAction="*")]
        System.Threading.Tasks.Task<UP_AppTree_GetApplicationsOut> UP_AppTree_GetApplicationsAsync(UP_AppTree_GetApplicationsIn request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppTree_GetApplicationModules", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UPService.UPOnLineComponents.TBSoapFault), Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppTree_GetApplicationModules", Name="TBSoapFault")]
        UP_AppTree_GetApplicationModulesOut UP_AppTree_GetApplicationModules(UP_AppTree_GetApplicationModulesIn request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppTree_GetApplicationModules", ReplyAction="*")]
        System.Threading.Tasks.Task<UP_AppTree_GetApplicationModulesOut> UP_AppTree_GetApplicationModulesAsync(UP_AppTree_GetApplicationModulesIn request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppTree_GetModuleReports", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UPService.UPOnLineComponents.TBSoapFault), Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppTree_GetModuleReports", Name="TBSoapFault")]
        UP_AppTree_GetModuleReportsOut UP_AppTree_GetModuleReports(UP_AppTree_GetModuleReportsIn request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppTree_GetModuleReports", ReplyAction="*")]
        System.Threading.Tasks.Task<UP_AppTree_GetModuleReportsOut> UP_AppTree_GetModuleReportsAsync(UP_AppTree_GetModuleReportsIn request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppTree_GetModuleLibraries", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UPService.UPOnLineComponents.TBSoapFault), Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppTree_GetModuleLibraries", Name="TBSoapFault")]
        UP_AppTree_GetModuleLibrariesOut UP_AppTree_GetModuleLibraries(UP_AppTree_GetModuleLibrariesIn request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppTree_GetModuleLibraries", ReplyAction="*")]
        System.Threading.Tasks.Task<UP_AppTree_GetModuleLibrariesOut> UP_AppTree_GetModuleLibrariesAsync(UP_AppTree_GetModuleLibrariesIn request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppTree_GetLibraryFunctions", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UPService.UPOnLineComponents.TBSoapFault), Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppTree_GetLibraryFunctions", Name="TBSoapFault")]
        UP_AppTree_GetLibraryFunctionsOut UP_AppTree_GetLibraryFunctions(UP_AppTree_GetLibraryFunctionsIn request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppTree_GetLibraryFunctions", ReplyAction="*")]
        System.Threading.Tasks.Task<UP_AppTree_GetLibraryFunctionsOut> UP_AppTree_GetLibraryFunctionsAsync(UP_AppTree_GetLibraryFunctionsIn request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppTree_GetLibraryDocuments", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UPService.UPOnLineComponents.TBSoapFault), Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppTree_GetLibraryDocuments", Name="TBSoapFault")]
        UP_AppTree_GetLibraryDocumentsOut UP_AppTree_GetLibraryDocuments(UP_AppTree_GetLibraryDocumentsIn request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppTree_GetLibraryDocuments", ReplyAction="*")]
        System.Threading.Tasks.Task<UP_AppTree_GetLibraryDocumentsOut> UP_AppTree_GetLibraryDocumentsAsync(UP_AppTree_GetLibraryDocumentsIn request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppTree_GetDocumentProfiles", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UPService.UPOnLineComponents.TBSoapFault), Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppTree_GetDocumentProfiles", Name="TBSoapFault")]
        UP_AppTree_GetDocumentProfilesOut UP_AppTree_GetDocumentProfiles(UP_AppTree_GetDocumentProfilesIn request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_AppTree_GetDocumentProfiles", ReplyAction="*")]
        System.Threading.Tasks.Task<UP_AppTree_GetDocumentProfilesOut> UP_AppTree_GetDocumentProfilesAsync(UP_AppTree_GetDocumentProfilesIn request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_OnLineWeb_QueryView", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UPService.UPOnLineComponents.TBSoapFault), Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_OnLineWeb_QueryView", Name="TBSoapFault")]
        UP_OnLineWeb_QueryViewOut UP_OnLineWeb_QueryView(UP_OnLineWeb_QueryViewIn request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_OnLineWeb_QueryView", ReplyAction="*")]
        System.Threading.Tasks.Task<UP_OnLineWeb_QueryViewOut> UP_OnLineWeb_QueryViewAsync(UP_OnLineWeb_QueryViewIn request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_OnLineWeb_QueryFunction", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UPService.UPOnLineComponents.TBSoapFault), Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_OnLineWeb_QueryFunction", Name="TBSoapFault")]
        UP_OnLineWeb_QueryFunctionOut UP_OnLineWeb_QueryFunction(UP_OnLineWeb_QueryFunctionIn request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_OnLineWeb_QueryFunction", ReplyAction="*")]
        System.Threading.Tasks.Task<UP_OnLineWeb_QueryFunctionOut> UP_OnLineWeb_QueryFunctionAsync(UP_OnLineWeb_QueryFunctionIn request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_NextRunDate", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UPService.UPOnLineComponents.TBSoapFault), Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_NextRunDate", Name="TBSoapFault")]
        UP_NextRunDateOut UP_NextRunDate(UP_NextRunDateIn request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Alrorel.Web.Services/UP_OnLineComponents/UP_NextRunDate", ReplyAction="*")]
        System.Threading.Tasks.Task<UP_NextRunDateOut> UP_NextRunDateAsync(UP_NextRunDateIn request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UP_OnLineRequest_DoRequestIn {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Alrorel.Web.Services")]
        public TBHeaderInfo HeaderInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineRequest_DoRequest", Order=0)]
        public string RequestGUID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineRequest_DoRequest", Order=1)]
        public string RequestDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineRequest_DoRequest", Order=2)]
        public int ResponseDoneRecord;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineRequest_DoRequest", Order=3)]
        public int ResponseRecordCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineRequest_DoRequest", Order=4)]
        public int ResponseBadRecord;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineRequest_DoRequest", Order=5)]
        public string ResponseMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineRequest_DoRequest", Order=6)]
        public string ResponseLogFile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineRequest_DoRequest", Order=7)]
        public int ResponseLogErrors;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineRequest_DoRequest", Order=8)]
        public int ResponseLogWarnings;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineRequest_DoRequest", Order=9)]
        public int ResponseLogMessages;
        
        public UP_OnLineRequest_DoRequestIn() {
        }
        
        public UP_OnLineRequest_DoRequestIn(TBHeaderInfo HeaderInfo, string RequestGUID, string RequestDate, int ResponseDoneRecord, int ResponseRecordCount, int ResponseBadRecord, string ResponseMessage, string ResponseLogFile, int ResponseLogErrors, int ResponseLogWarnings, int ResponseLogMessages) {
            this.HeaderInfo = HeaderInfo;
            this.RequestGUID = RequestGUID;
            this.RequestDate = RequestDate;
            this.ResponseDoneRecord = ResponseDoneRecord;
            this.ResponseRecordCount = ResponseRecordCount;
            this.ResponseBadRecord = ResponseBadRecord;
            this.ResponseMessage = ResponseMessage;
            this.ResponseLogFile = ResponseLogFile;
            this.ResponseLogErrors = ResponseLogErrors;
            this.ResponseLogWarnings = ResponseLogWarnings;
            this.ResponseLogMessages = ResponseLogMessages;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UP_OnLineRequest_DoRequestOut {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Alrorel.Web.Services")]
        public TBHeaderInfo HeaderInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineRequest_DoRequest", Order=0)]
        public bool @return;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineRequest_DoRequest", Order=1)]
        public int ResponseDoneRecord;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineRequest_DoRequest", Order=2)]
        public int ResponseRecordCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineRequest_DoRequest", Order=3)]
        public int ResponseBadRecord;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineRequest_DoRequest", Order=4)]
        public string ResponseMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineRequest_DoRequest", Order=5)]
        public string ResponseLogFile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineRequest_DoRequest", Order=6)]
        public int ResponseLogErrors;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineRequest_DoRequest", Order=7)]
        public int ResponseLogWarnings;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineRequest_DoRequest", Order=8)]
        public int ResponseLogMessages;
        
        public UP_OnLineRequest_DoRequestOut() {
        }
        
        public UP_OnLineRequest_DoRequestOut(TBHeaderInfo HeaderInfo, bool @return, int ResponseDoneRecord, int ResponseRecordCount, int ResponseBadRecord, string ResponseMessage, string ResponseLogFile, int ResponseLogErrors, int ResponseLogWarnings, int ResponseLogMessages) {
            this.HeaderInfo = HeaderInfo;
            this.@return = @return;
            this.ResponseDoneRecord = ResponseDoneRecord;
            this.ResponseRecordCount = ResponseRecordCount;
            this.ResponseBadRecord = ResponseBadRecord;
            this.ResponseMessage = ResponseMessage;
            this.ResponseLogFile = ResponseLogFile;
            this.ResponseLogErrors = ResponseLogErrors;
            this.ResponseLogWarnings = ResponseLogWarnings;
            this.ResponseLogMessages = ResponseLogMessages;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UP_AppFunction_XmlGetParametersIn {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Alrorel.Web.Services")]
        public TBHeaderInfo HeaderInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_AppFunction_XmlGetParameters", Order=0)]
        public string Parameters;
        
        public UP_AppFunction_XmlGetParametersIn() {
        }
        
        public UP_AppFunction_XmlGetParametersIn(TBHeaderInfo HeaderInfo, string Parameters) {
            this.HeaderInfo = HeaderInfo;
            this.Parameters = Parameters;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UP_AppFunction_XmlGetParametersOut {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Alrorel.Web.Services")]
        public TBHeaderInfo HeaderInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_AppFunction_XmlGetParameters", Order=0)]
        public string @return;
        
        public UP_AppFunction_XmlGetParametersOut() {
        }
        
        public UP_AppFunction_XmlGetParametersOut(TBHeaderInfo HeaderInfo, string @return) {
            this.HeaderInfo = HeaderInfo;
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UP_AppFunction_ExecuteXmlIn {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Alrorel.Web.Services")]
        public TBHeaderInfo HeaderInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_AppFunction_ExecuteXml", Order=0)]
        public string Parameters;
        
        public UP_AppFunction_ExecuteXmlIn() {
        }
        
        public UP_AppFunction_ExecuteXmlIn(TBHeaderInfo HeaderInfo, string Parameters) {
            this.HeaderInfo = HeaderInfo;
            this.Parameters = Parameters;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UP_AppFunction_ExecuteXmlOut {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Alrorel.Web.Services")]
        public TBHeaderInfo HeaderInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_AppFunction_ExecuteXml", Order=0)]
        public string @return;
        
        public UP_AppFunction_ExecuteXmlOut() {
        }
        
        public UP_AppFunction_ExecuteXmlOut(TBHeaderInfo HeaderInfo, string @return) {
            this.HeaderInfo = HeaderInfo;
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UP_AppTree_GetApplicationsIn {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Alrorel.Web.Services")]
        public TBHeaderInfo HeaderInfo;
        
        public UP_AppTree_GetApplicationsIn() {
        }
        
        public UP_AppTree_GetApplicationsIn(TBHeaderInfo HeaderInfo) {
            this.HeaderInfo = HeaderInfo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UP_AppTree_GetApplicationsOut {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Alrorel.Web.Services")]
        public TBHeaderInfo HeaderInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_AppTree_GetApplications", Order=0)]
        public string @return;
        
        public UP_AppTree_GetApplicationsOut() {
        }
        
        public UP_AppTree_GetApplicationsOut(TBHeaderInfo HeaderInfo, string @return) {
            this.HeaderInfo = HeaderInfo;
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UP_AppTree_GetApplicationModulesIn {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Alrorel.Web.Services")]
        public TBHeaderInfo HeaderInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_AppTree_GetApplicationModules", Order=0)]
        public string Application;
        
        public UP_AppTree_GetApplicationModulesIn() {
        }
        
        public UP_AppTree_GetApplicationModulesIn(TBHeaderInfo HeaderInfo, string Application) {
            this.HeaderInfo = HeaderInfo;
            this.Application = Application;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UP_AppTree_GetApplicationModulesOut {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Alrorel.Web.Services")]
        public TBHeaderInfo HeaderInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_AppTree_GetApplicationModules", Order=0)]
        public string @return;
        
        public UP_AppTree_GetApplicationModulesOut() {
        }
        
        public UP_AppTree_GetApplicationModulesOut(TBHeaderInfo HeaderInfo, string @return) {
            this.HeaderInfo = HeaderInfo;
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UP_AppTree_GetModuleReportsIn {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Alrorel.Web.Services")]
        public TBHeaderInfo HeaderInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_AppTree_GetModuleReports", Order=0)]
        public string Application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_AppTree_GetModuleReports", Order=1)]
        public string Module;
        
        public UP_AppTree_GetModuleReportsIn() {
        }
        
        public UP_AppTree_GetModuleReportsIn(TBHeaderInfo HeaderInfo, string Application, string Module) {
            this.HeaderInfo = HeaderInfo;
            this.Application = Application;
            this.Module = Module;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UP_AppTree_GetModuleReportsOut {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Alrorel.Web.Services")]
        public TBHeaderInfo HeaderInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_AppTree_GetModuleReports", Order=0)]
        public string @return;
        
        public UP_AppTree_GetModuleReportsOut() {
        }
        
        public UP_AppTree_GetModuleReportsOut(TBHeaderInfo HeaderInfo, string @return) {
            this.HeaderInfo = HeaderInfo;
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UP_AppTree_GetModuleLibrariesIn {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Alrorel.Web.Services")]
        public TBHeaderInfo HeaderInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_AppTree_GetModuleLibraries", Order=0)]
        public string Application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_AppTree_GetModuleLibraries", Order=1)]
        public string Module;
        
        public UP_AppTree_GetModuleLibrariesIn() {
        }
        
        public UP_AppTree_GetModuleLibrariesIn(TBHeaderInfo HeaderInfo, string Application, string Module) {
            this.HeaderInfo = HeaderInfo;
            this.Application = Application;
            this.Module = Module;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UP_AppTree_GetModuleLibrariesOut {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Alrorel.Web.Services")]
        public TBHeaderInfo HeaderInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_AppTree_GetModuleLibraries", Order=0)]
        public string @return;
        
        public UP_AppTree_GetModuleLibrariesOut() {
        }
        
        public UP_AppTree_GetModuleLibrariesOut(TBHeaderInfo HeaderInfo, string @return) {
            this.HeaderInfo = HeaderInfo;
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UP_AppTree_GetLibraryFunctionsIn {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Alrorel.Web.Services")]
        public TBHeaderInfo HeaderInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_AppTree_GetLibraryFunctions", Order=0)]
        public string Application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_AppTree_GetLibraryFunctions", Order=1)]
        public string Module;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_AppTree_GetLibraryFunctions", Order=2)]
        public string Library;
        
        public UP_AppTree_GetLibraryFunctionsIn() {
        }
        
        public UP_AppTree_GetLibraryFunctionsIn(TBHeaderInfo HeaderInfo, string Application, string Module, string Library) {
            this.HeaderInfo = HeaderInfo;
            this.Application = Application;
            this.Module = Module;
            this.Library = Library;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UP_AppTree_GetLibraryFunctionsOut {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Alrorel.Web.Services")]
        public TBHeaderInfo HeaderInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_AppTree_GetLibraryFunctions", Order=0)]
        public string @return;
        
        public UP_AppTree_GetLibraryFunctionsOut() {
        }
        
        public UP_AppTree_GetLibraryFunctionsOut(TBHeaderInfo HeaderInfo, string @return) {
            this.HeaderInfo = HeaderInfo;
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UP_AppTree_GetLibraryDocumentsIn {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Alrorel.Web.Services")]
        public TBHeaderInfo HeaderInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_AppTree_GetLibraryDocuments", Order=0)]
        public string Application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_AppTree_GetLibraryDocuments", Order=1)]
        public string Module;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_AppTree_GetLibraryDocuments", Order=2)]
        public string Library;
        
        public UP_AppTree_GetLibraryDocumentsIn() {
        }
        
        public UP_AppTree_GetLibraryDocumentsIn(TBHeaderInfo HeaderInfo, string Application, string Module, string Library) {
            this.HeaderInfo = HeaderInfo;
            this.Application = Application;
            this.Module = Module;
            this.Library = Library;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UP_AppTree_GetLibraryDocumentsOut {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Alrorel.Web.Services")]
        public TBHeaderInfo HeaderInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_AppTree_GetLibraryDocuments", Order=0)]
        public string @return;
        
        public UP_AppTree_GetLibraryDocumentsOut() {
        }
        
        public UP_AppTree_GetLibraryDocumentsOut(TBHeaderInfo HeaderInfo, string @return) {
            this.HeaderInfo = HeaderInfo;
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UP_AppTree_GetDocumentProfilesIn {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Alrorel.Web.Services")]
        public TBHeaderInfo HeaderInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_AppTree_GetDocumentProfiles", Order=0)]
        public string Application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_AppTree_GetDocumentProfiles", Order=1)]
        public string Module;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_AppTree_GetDocumentProfiles", Order=2)]
        public string Library;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_AppTree_GetDocumentProfiles", Order=3)]
        public string Document;
        
        public UP_AppTree_GetDocumentProfilesIn() {
        }
        
        public UP_AppTree_GetDocumentProfilesIn(TBHeaderInfo HeaderInfo, string Application, string Module, string Library, string Document) {
            this.HeaderInfo = HeaderInfo;
            this.Application = Application;
            this.Module = Module;
            this.Library = Library;
            this.Document = Document;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UP_AppTree_GetDocumentProfilesOut {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Alrorel.Web.Services")]
        public TBHeaderInfo HeaderInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_AppTree_GetDocumentProfiles", Order=0)]
        public string @return;
        
        public UP_AppTree_GetDocumentProfilesOut() {
        }
        
        public UP_AppTree_GetDocumentProfilesOut(TBHeaderInfo HeaderInfo, string @return) {
            this.HeaderInfo = HeaderInfo;
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UP_OnLineWeb_QueryViewIn {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Alrorel.Web.Services")]
        public TBHeaderInfo HeaderInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineWeb_QueryView", Order=0)]
        public string Code;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineWeb_QueryView", Order=1)]
        public string XmlData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineWeb_QueryView", Order=2)]
        public string ErrorMessage;
        
        public UP_OnLineWeb_QueryViewIn() {
        }
        
        public UP_OnLineWeb_QueryViewIn(TBHeaderInfo HeaderInfo, string Code, string XmlData, string ErrorMessage) {
            this.HeaderInfo = HeaderInfo;
            this.Code = Code;
            this.XmlData = XmlData;
            this.ErrorMessage = ErrorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UP_OnLineWeb_QueryViewOut {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Alrorel.Web.Services")]
        public TBHeaderInfo HeaderInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineWeb_QueryView", Order=0)]
        public bool @return;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineWeb_QueryView", Order=1)]
        public string XmlData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineWeb_QueryView", Order=2)]
        public string ErrorMessage;
        
        public UP_OnLineWeb_QueryViewOut() {
        }
        
        public UP_OnLineWeb_QueryViewOut(TBHeaderInfo HeaderInfo, bool @return, string XmlData, string ErrorMessage) {
            this.HeaderInfo = HeaderInfo;
            this.@return = @return;
            this.XmlData = XmlData;
            this.ErrorMessage = ErrorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UP_OnLineWeb_QueryFunctionIn {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Alrorel.Web.Services")]
        public TBHeaderInfo HeaderInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineWeb_QueryFunction", Order=0)]
        public string Code;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineWeb_QueryFunction", Order=1)]
        public string XmlParameters;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineWeb_QueryFunction", Order=2)]
        public string XmlData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineWeb_QueryFunction", Order=3)]
        public string ErrorMessage;
        
        public UP_OnLineWeb_QueryFunctionIn() {
        }
        
        public UP_OnLineWeb_QueryFunctionIn(TBHeaderInfo HeaderInfo, string Code, string XmlParameters, string XmlData, string ErrorMessage) {
            this.HeaderInfo = HeaderInfo;
            this.Code = Code;
            this.XmlParameters = XmlParameters;
            this.XmlData = XmlData;
            this.ErrorMessage = ErrorMessage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UP_OnLineWeb_QueryFunctionOut {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Alrorel.Web.Services")]
        public TBHeaderInfo HeaderInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineWeb_QueryFunction", Order=0)]
        public bool @return;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineWeb_QueryFunction", Order=1)]
        public string XmlData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_OnLineWeb_QueryFunction", Order=2)]
        public string ErrorMessage;
        
        public UP_OnLineWeb_QueryFunctionOut() {
        }
        
        public UP_OnLineWeb_QueryFunctionOut(TBHeaderInfo HeaderInfo, bool @return, string XmlData, string ErrorMessage) {
            this.HeaderInfo = HeaderInfo;
            this.@return = @return;
            this.XmlData = XmlData;
            this.ErrorMessage = ErrorMessage;
        }
    }
}

#pragma warning restore 1591
