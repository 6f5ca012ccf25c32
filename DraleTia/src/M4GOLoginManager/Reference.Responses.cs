namespace DraleTia.M4GOLoginManager {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetCurrentComponentsResponse", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class SetCurrentComponentsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public ActivationState SetCurrentComponentsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public int dte;
        
        public SetCurrentComponentsResponse() {
        }
        
        public SetCurrentComponentsResponse(ActivationState SetCurrentComponentsResult, int dte) {
            this.SetCurrentComponentsResult = SetCurrentComponentsResult;
            this.dte = dte;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCompanyLanguageResponse", WrapperNamespace="http://alrorel.it/LoginManager/", IsWrapped=true)]
    public class GetCompanyLanguageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=0)]
        public bool GetCompanyLanguageResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=1)]
        public string cultureUI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://alrorel.it/LoginManager/", Order=2)]
        public string culture;
        
        public GetCompanyLanguageResponse() {
        }
        
        public GetCompanyLanguageResponse(bool GetCompanyLanguageResult, string cultureUI, string culture) {
            this.GetCompanyLanguageResult = GetCompanyLanguageResult;
            this.cultureUI = cultureUI;
            this.culture = culture;
        }
    }
}
