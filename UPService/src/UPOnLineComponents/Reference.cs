#pragma warning disable 1591

namespace UPService.UPOnLineComponents {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UP_NextRunDateIn {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Alrorel.Web.Services")]
        public TBHeaderInfo HeaderInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_NextRunDate", Order=0)]
        public string Task;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_NextRunDate", Order=1)]
        public string PrevRun;
        
        public UP_NextRunDateIn() {
        }
        
        public UP_NextRunDateIn(TBHeaderInfo HeaderInfo, string Task, string PrevRun) {
            this.HeaderInfo = HeaderInfo;
            this.Task = Task;
            this.PrevRun = PrevRun;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UP_NextRunDateOut {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Alrorel.Web.Services")]
        public TBHeaderInfo HeaderInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Alrorel.Web.Services.UP_NextRunDate", Order=0)]
        public string @return;
        
        public UP_NextRunDateOut() {
        }
        
        public UP_NextRunDateOut(TBHeaderInfo HeaderInfo, string @return) {
            this.HeaderInfo = HeaderInfo;
            this.@return = @return;
        }
    }
}

#pragma warning restore 1591

namespace UPService.UPOnLineComponents {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UP_OnLineComponentsClient : System.ServiceModel.ClientBase<UP_OnLineComponents>, UP_OnLineComponents {
        
        public UP_OnLineComponentsClient() {
        }
        
        public UP_OnLineComponentsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UP_OnLineComponentsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UP_OnLineComponentsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UP_OnLineComponentsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UP_OnLineRequest_DoRequestOut UP_OnLineComponents.UP_OnLineRequest_DoRequest(UP_OnLineRequest_DoRequestIn request) {
            return base.Channel.UP_OnLineRequest_DoRequest(request);
        }
        
        public bool UP_OnLineRequest_DoRequest(ref TBHeaderInfo HeaderInfo, string RequestGUID, string RequestDate, ref int ResponseDoneRecord, ref int ResponseRecordCount, ref int ResponseBadRecord, ref string ResponseMessage, ref string ResponseLogFile, ref int ResponseLogErrors, ref int ResponseLogWarnings, ref int ResponseLogMessages) {
            UP_OnLineRequest_DoRequestIn inValue = new UP_OnLineRequest_DoRequestIn();
            inValue.HeaderInfo = HeaderInfo;
            inValue.RequestGUID = RequestGUID;
            inValue.RequestDate = RequestDate;
            inValue.ResponseDoneRecord = ResponseDoneRecord;
            inValue.ResponseRecordCount = ResponseRecordCount;
            inValue.ResponseBadRecord = ResponseBadRecord;
            inValue.ResponseMessage = ResponseMessage;
            inValue.ResponseLogFile = ResponseLogFile;
            inValue.ResponseLogErrors = ResponseLogErrors;
            inValue.ResponseLogWarnings = ResponseLogWarnings;
            inValue.ResponseLogMessages = ResponseLogMessages;
            UP_OnLineRequest_DoRequestOut retVal = ((UP_OnLineComponents)(this)).UP_OnLineRequest_DoRequest(inValue);
            HeaderInfo = retVal.HeaderInfo;
            ResponseDoneRecord = retVal.ResponseDoneRecord;
            ResponseRecordCount = retVal.ResponseRecordCount;
            ResponseBadRecord = retVal.ResponseBadRecord;
            ResponseMessage = retVal.ResponseMessage;
            ResponseLogFile = retVal.ResponseLogFile;
            ResponseLogErrors = retVal.ResponseLogErrors;
            ResponseLogWarnings = retVal.ResponseLogWarnings;
            ResponseLogMessages = retVal.ResponseLogMessages;
            return retVal.@return;
        }
        
        public System.Threading.Tasks.Task<UP_OnLineRequest_DoRequestOut> UP_OnLineRequest_DoRequestAsync(UP_OnLineRequest_DoRequestIn request) {
            return base.Channel.UP_OnLineRequest_DoRequestAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UP_AppFunction_XmlGetParametersOut UP_OnLineComponents.UP_AppFunction_XmlGetParameters(UP_AppFunction_XmlGetParametersIn request) {
            return base.Channel.UP_AppFunction_XmlGetParameters(request);
        }
        
        public string UP_AppFunction_XmlGetParameters(ref TBHeaderInfo HeaderInfo, string Parameters) {
            UP_AppFunction_XmlGetParametersIn inValue = new UP_AppFunction_XmlGetParametersIn();
            inValue.HeaderInfo = HeaderInfo;
            inValue.Parameters = Parameters;
            UP_AppFunction_XmlGetParametersOut retVal = ((UP_OnLineComponents)(this)).UP_AppFunction_XmlGetParameters(inValue);
            HeaderInfo = retVal.HeaderInfo;
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UP_AppFunction_XmlGetParametersOut> UP_OnLineComponents.UP_AppFunction_XmlGetParametersAsync(UP_AppFunction_XmlGetParametersIn request) {
            return base.Channel.UP_AppFunction_XmlGetParametersAsync(request);
        }
        
        public System.Threading.Tasks.Task<UP_AppFunction_XmlGetParametersOut> UP_AppFunction_XmlGetParametersAsync(TBHeaderInfo HeaderInfo, string Parameters) {
            UP_AppFunction_XmlGetParametersIn inValue = new UP_AppFunction_XmlGetParametersIn();
            inValue.HeaderInfo = HeaderInfo;
            inValue.Parameters = Parameters;
            return ((UP_OnLineComponents)(this)).UP_AppFunction_XmlGetParametersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UP_AppFunction_ExecuteXmlOut UP_OnLineComponents.UP_AppFunction_ExecuteXml(UP_AppFunction_ExecuteXmlIn request) {
            return base.Channel.UP_AppFunction_ExecuteXml(request);
        }
        
        public string UP_AppFunction_ExecuteXml(ref TBHeaderInfo HeaderInfo, string Parameters) {
            UP_AppFunction_ExecuteXmlIn inValue = new UP_AppFunction_ExecuteXmlIn();
            inValue.HeaderInfo = HeaderInfo;
            inValue.Parameters = Parameters;
            UP_AppFunction_ExecuteXmlOut retVal = ((UP_OnLineComponents)(this)).UP_AppFunction_ExecuteXml(inValue);
            HeaderInfo = retVal.HeaderInfo;
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UP_AppFunction_ExecuteXmlOut> UP_OnLineComponents.UP_AppFunction_ExecuteXmlAsync(UP_AppFunction_ExecuteXmlIn request) {
            return base.Channel.UP_AppFunction_ExecuteXmlAsync(request);
        }
        
        public System.Threading.Tasks.Task<UP_AppFunction_ExecuteXmlOut> UP_AppFunction_ExecuteXmlAsync(TBHeaderInfo HeaderInfo, string Parameters) {
            UP_AppFunction_ExecuteXmlIn inValue = new UP_AppFunction_ExecuteXmlIn();
            inValue.HeaderInfo = HeaderInfo;
            inValue.Parameters = Parameters;
            return ((UP_OnLineComponents)(this)).UP_AppFunction_ExecuteXmlAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UP_AppTree_GetApplicationsOut UP_OnLineComponents.UP_AppTree_GetApplications(UP_AppTree_GetApplicationsIn request) {
            return base.Channel.UP_AppTree_GetApplications(request);
        }
        
        public string UP_AppTree_GetApplications(ref TBHeaderInfo HeaderInfo) {
            UP_AppTree_GetApplicationsIn inValue = new UP_AppTree_GetApplicationsIn();
            inValue.HeaderInfo = HeaderInfo;
            UP_AppTree_GetApplicationsOut retVal = ((UP_OnLineComponents)(this)).UP_AppTree_GetApplications(inValue);
            HeaderInfo = retVal.HeaderInfo;
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UP_AppTree_GetApplicationsOut> UP_OnLineComponents.UP_AppTree_GetApplicationsAsync(UP_AppTree_GetApplicationsIn request) {
            return base.Channel.UP_AppTree_GetApplicationsAsync(request);
        }
        
        public System.Threading.Tasks.Task<UP_AppTree_GetApplicationsOut> UP_AppTree_GetApplicationsAsync(TBHeaderInfo HeaderInfo) {
            UP_AppTree_GetApplicationsIn inValue = new UP_AppTree_GetApplicationsIn();
            inValue.HeaderInfo = HeaderInfo;
            return ((UP_OnLineComponents)(this)).UP_AppTree_GetApplicationsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UP_AppTree_GetApplicationModulesOut UP_OnLineComponents.UP_AppTree_GetApplicationModules(UP_AppTree_GetApplicationModulesIn request) {
            return base.Channel.UP_AppTree_GetApplicationModules(request);
        }
        
        public string UP_AppTree_GetApplicationModules(ref TBHeaderInfo HeaderInfo, string Application) {
            UP_AppTree_GetApplicationModulesIn inValue = new UP_AppTree_GetApplicationModulesIn();
            inValue.HeaderInfo = HeaderInfo;
            inValue.Application = Application;
            UP_AppTree_GetApplicationModulesOut retVal = ((UP_OnLineComponents)(this)).UP_AppTree_GetApplicationModules(inValue);
            HeaderInfo = retVal.HeaderInfo;
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UP_AppTree_GetApplicationModulesOut> UP_OnLineComponents.UP_AppTree_GetApplicationModulesAsync(UP_AppTree_GetApplicationModulesIn request) {
            return base.Channel.UP_AppTree_GetApplicationModulesAsync(request);
        }
        
        public System.Threading.Tasks.Task<UP_AppTree_GetApplicationModulesOut> UP_AppTree_GetApplicationModulesAsync(TBHeaderInfo HeaderInfo, string Application) {
            UP_AppTree_GetApplicationModulesIn inValue = new UP_AppTree_GetApplicationModulesIn();
            inValue.HeaderInfo = HeaderInfo;
            inValue.Application = Application;
            return ((UP_OnLineComponents)(this)).UP_AppTree_GetApplicationModulesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UP_AppTree_GetModuleReportsOut UP_OnLineComponents.UP_AppTree_GetModuleReports(UP_AppTree_GetModuleReportsIn request) {
            return base.Channel.UP_AppTree_GetModuleReports(request);
        }
        
        public string UP_AppTree_GetModuleReports(ref TBHeaderInfo HeaderInfo, string Application, string Module) {
            UP_AppTree_GetModuleReportsIn inValue = new UP_AppTree_GetModuleReportsIn();
            inValue.HeaderInfo = HeaderInfo;
            inValue.Application = Application;
            inValue.Module = Module;
            UP_AppTree_GetModuleReportsOut retVal = ((UP_OnLineComponents)(this)).UP_AppTree_GetModuleReports(inValue);
            HeaderInfo = retVal.HeaderInfo;
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UP_AppTree_GetModuleReportsOut> UP_OnLineComponents.UP_AppTree_GetModuleReportsAsync(UP_AppTree_GetModuleReportsIn request) {
            return base.Channel.UP_AppTree_GetModuleReportsAsync(request);
        }
        
        public System.Threading.Tasks.Task<UP_AppTree_GetModuleReportsOut> UP_AppTree_GetModuleReportsAsync(TBHeaderInfo HeaderInfo, string Application, string Module) {
            UP_AppTree_GetModuleReportsIn inValue = new UP_AppTree_GetModuleReportsIn();
            inValue.HeaderInfo = HeaderInfo;
            inValue.Application = Application;
            inValue.Module = Module;
            return ((UP_OnLineComponents)(this)).UP_AppTree_GetModuleReportsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UP_AppTree_GetModuleLibrariesOut UP_OnLineComponents.UP_AppTree_GetModuleLibraries(UP_AppTree_GetModuleLibrariesIn request) {
            return base.Channel.UP_AppTree_GetModuleLibraries(request);
        }
        
        public string UP_AppTree_GetModuleLibraries(ref TBHeaderInfo HeaderInfo, string Application, string Module) {
            UP_AppTree_GetModuleLibrariesIn inValue = new UP_AppTree_GetModuleLibrariesIn();
            inValue.HeaderInfo = HeaderInfo;
            inValue.Application = Application;
            inValue.Module = Module;
            UP_AppTree_GetModuleLibrariesOut retVal = ((UP_OnLineComponents)(this)).UP_AppTree_GetModuleLibraries(inValue);
            HeaderInfo = retVal.HeaderInfo;
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UP_AppTree_GetModuleLibrariesOut> UP_OnLineComponents.UP_AppTree_GetModuleLibrariesAsync(UP_AppTree_GetModuleLibrariesIn request) {
            return base.Channel.UP_AppTree_GetModuleLibrariesAsync(request);
        }
        
        public System.Threading.Tasks.Task<UP_AppTree_GetModuleLibrariesOut> UP_AppTree_GetModuleLibrariesAsync(TBHeaderInfo HeaderInfo, string Application, string Module) {
            UP_AppTree_GetModuleLibrariesIn inValue = new UP_AppTree_GetModuleLibrariesIn();
            inValue.HeaderInfo = HeaderInfo;
            inValue.Application = Application;
            inValue.Module = Module;
            return ((UP_OnLineComponents)(this)).UP_AppTree_GetModuleLibrariesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UP_AppTree_GetLibraryFunctionsOut UP_OnLineComponents.UP_AppTree_GetLibraryFunctions(UP_AppTree_GetLibraryFunctionsIn request) {
            return base.Channel.UP_AppTree_GetLibraryFunctions(request);
        }
        
        public string UP_AppTree_GetLibraryFunctions(ref TBHeaderInfo HeaderInfo, string Application, string Module, string Library) {
            UP_AppTree_GetLibraryFunctionsIn inValue = new UP_AppTree_GetLibraryFunctionsIn();
            inValue.HeaderInfo = HeaderInfo;
            inValue.Application = Application;
            inValue.Module = Module;
            inValue.Library = Library;
            UP_AppTree_GetLibraryFunctionsOut retVal = ((UP_OnLineComponents)(this)).UP_AppTree_GetLibraryFunctions(inValue);
            HeaderInfo = retVal.HeaderInfo;
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UP_AppTree_GetLibraryFunctionsOut> UP_OnLineComponents.UP_AppTree_GetLibraryFunctionsAsync(UP_AppTree_GetLibraryFunctionsIn request) {
            return base.Channel.UP_AppTree_GetLibraryFunctionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<UP_AppTree_GetLibraryFunctionsOut> UP_AppTree_GetLibraryFunctionsAsync(TBHeaderInfo HeaderInfo, string Application, string Module, string Library) {
            UP_AppTree_GetLibraryFunctionsIn inValue = new UP_AppTree_GetLibraryFunctionsIn();
            inValue.HeaderInfo = HeaderInfo;
            inValue.Application = Application;
            inValue.Module = Module;
            inValue.Library = Library;
            return ((UP_OnLineComponents)(this)).UP_AppTree_GetLibraryFunctionsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UP_AppTree_GetLibraryDocumentsOut UP_OnLineComponents.UP_AppTree_GetLibraryDocuments(UP_AppTree_GetLibraryDocumentsIn request) {
            return base.Channel.UP_AppTree_GetLibraryDocuments(request);
        }
        
        public string UP_AppTree_GetLibraryDocuments(ref TBHeaderInfo HeaderInfo, string Application, string Module, string Library) {
            UP_AppTree_GetLibraryDocumentsIn inValue = new UP_AppTree_GetLibraryDocumentsIn();
            inValue.HeaderInfo = HeaderInfo;
            inValue.Application = Application;
            inValue.Module = Module;
            inValue.Library = Library;
            UP_AppTree_GetLibraryDocumentsOut retVal = ((UP_OnLineComponents)(this)).UP_AppTree_GetLibraryDocuments(inValue);
            HeaderInfo = retVal.HeaderInfo;
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UP_AppTree_GetLibraryDocumentsOut> UP_OnLineComponents.UP_AppTree_GetLibraryDocumentsAsync(UP_AppTree_GetLibraryDocumentsIn request) {
            return base.Channel.UP_AppTree_GetLibraryDocumentsAsync(request);
        }
        
        public System.Threading.Tasks.Task<UP_AppTree_GetLibraryDocumentsOut> UP_AppTree_GetLibraryDocumentsAsync(TBHeaderInfo HeaderInfo, string Application, string Module, string Library) {
            UP_AppTree_GetLibraryDocumentsIn inValue = new UP_AppTree_GetLibraryDocumentsIn();
            inValue.HeaderInfo = HeaderInfo;
            inValue.Application = Application;
            inValue.Module = Module;
            inValue.Library = Library;
            return ((UP_OnLineComponents)(this)).UP_AppTree_GetLibraryDocumentsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UP_AppTree_GetDocumentProfilesOut UP_OnLineComponents.UP_AppTree_GetDocumentProfiles(UP_AppTree_GetDocumentProfilesIn request) {
            return base.Channel.UP_AppTree_GetDocumentProfiles(request);
        }
        
        public string UP_AppTree_GetDocumentProfiles(ref TBHeaderInfo HeaderInfo, string Application, string Module, string Library, string Document) {
            UP_AppTree_GetDocumentProfilesIn inValue = new UP_AppTree_GetDocumentProfilesIn();
            inValue.HeaderInfo = HeaderInfo;
            inValue.Application = Application;
            inValue.Module = Module;
            inValue.Library = Library;
            inValue.Document = Document;
            UP_AppTree_GetDocumentProfilesOut retVal = ((UP_OnLineComponents)(this)).UP_AppTree_GetDocumentProfiles(inValue);
            HeaderInfo = retVal.HeaderInfo;
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UP_AppTree_GetDocumentProfilesOut> UP_OnLineComponents.UP_AppTree_GetDocumentProfilesAsync(UP_AppTree_GetDocumentProfilesIn request) {
            return base.Channel.UP_AppTree_GetDocumentProfilesAsync(request);
        }
        
        public System.Threading.Tasks.Task<UP_AppTree_GetDocumentProfilesOut> UP_AppTree_GetDocumentProfilesAsync(TBHeaderInfo HeaderInfo, string Application, string Module, string Library, string Document) {
            UP_AppTree_GetDocumentProfilesIn inValue = new UP_AppTree_GetDocumentProfilesIn();
            inValue.HeaderInfo = HeaderInfo;
            inValue.Application = Application;
            inValue.Module = Module;
            inValue.Library = Library;
            inValue.Document = Document;
            return ((UP_OnLineComponents)(this)).UP_AppTree_GetDocumentProfilesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UP_OnLineWeb_QueryViewOut UP_OnLineComponents.UP_OnLineWeb_QueryView(UP_OnLineWeb_QueryViewIn request) {
            return base.Channel.UP_OnLineWeb_QueryView(request);
        }
        
        public bool UP_OnLineWeb_QueryView(ref TBHeaderInfo HeaderInfo, string Code, ref string XmlData, ref string ErrorMessage) {
            UP_OnLineWeb_QueryViewIn inValue = new UP_OnLineWeb_QueryViewIn();
            inValue.HeaderInfo = HeaderInfo;
            inValue.Code = Code;
            inValue.XmlData = XmlData;
            inValue.ErrorMessage = ErrorMessage;
            UP_OnLineWeb_QueryViewOut retVal = ((UP_OnLineComponents)(this)).UP_OnLineWeb_QueryView(inValue);
            HeaderInfo = retVal.HeaderInfo;
            XmlData = retVal.XmlData;
            ErrorMessage = retVal.ErrorMessage;
            return retVal.@return;
        }
        
        public System.Threading.Tasks.Task<UP_OnLineWeb_QueryViewOut> UP_OnLineWeb_QueryViewAsync(UP_OnLineWeb_QueryViewIn request) {
            return base.Channel.UP_OnLineWeb_QueryViewAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UP_OnLineWeb_QueryFunctionOut UP_OnLineComponents.UP_OnLineWeb_QueryFunction(UP_OnLineWeb_QueryFunctionIn request) {
            return base.Channel.UP_OnLineWeb_QueryFunction(request);
        }
        
        public bool UP_OnLineWeb_QueryFunction(ref TBHeaderInfo HeaderInfo, string Code, string XmlParameters, ref string XmlData, ref string ErrorMessage) {
            UP_OnLineWeb_QueryFunctionIn inValue = new UP_OnLineWeb_QueryFunctionIn();
            inValue.HeaderInfo = HeaderInfo;
            inValue.Code = Code;
            inValue.XmlParameters = XmlParameters;
            inValue.XmlData = XmlData;
            inValue.ErrorMessage = ErrorMessage;
            UP_OnLineWeb_QueryFunctionOut retVal = ((UP_OnLineComponents)(this)).UP_OnLineWeb_QueryFunction(inValue);
            HeaderInfo = retVal.HeaderInfo;
            XmlData = retVal.XmlData;
            ErrorMessage = retVal.ErrorMessage;
            return retVal.@return;
        }
        
        public System.Threading.Tasks.Task<UP_OnLineWeb_QueryFunctionOut> UP_OnLineWeb_QueryFunctionAsync(UP_OnLineWeb_QueryFunctionIn request) {
            return base.Channel.UP_OnLineWeb_QueryFunctionAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UP_NextRunDateOut UP_OnLineComponents.UP_NextRunDate(UP_NextRunDateIn request) {
            return base.Channel.UP_NextRunDate(request);
        }
        
        public string UP_NextRunDate(ref TBHeaderInfo HeaderInfo, string Task, string PrevRun) {
            UP_NextRunDateIn inValue = new UP_NextRunDateIn();
            inValue.HeaderInfo = HeaderInfo;
            inValue.Task = Task;
            inValue.PrevRun = PrevRun;
            UP_NextRunDateOut retVal = ((UP_OnLineComponents)(this)).UP_NextRunDate(inValue);
            HeaderInfo = retVal.HeaderInfo;
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UP_NextRunDateOut> UP_OnLineComponents.UP_NextRunDateAsync(UP_NextRunDateIn request) {
            return base.Channel.UP_NextRunDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<UP_NextRunDateOut> UP_NextRunDateAsync(TBHeaderInfo HeaderInfo, string Task, string PrevRun) {
            UP_NextRunDateIn inValue = new UP_NextRunDateIn();
            inValue.HeaderInfo = HeaderInfo;
            inValue.Task = Task;
            inValue.PrevRun = PrevRun;
            return ((UP_OnLineComponents)(this)).UP_NextRunDateAsync(inValue);
        }
    }
}
