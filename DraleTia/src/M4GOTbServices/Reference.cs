namespace DraleTia.M4GOTbServices {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://alrorel.it/TbServices/", ConfigurationName="M4GOTbServices.TbServicesSoap")]
    public interface TbServicesSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/TbServices/IsAlive", ReplyAction="*")]
        bool IsAlive();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/TbServices/IsTbLoaderInstantiated", ReplyAction="*")]
        DraleTia.M4GOTbServices.IsTbLoaderInstantiatedResponse IsTbLoaderInstantiated(DraleTia.M4GOTbServices.IsTbLoaderInstantiatedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/TbServices/CreateTB", ReplyAction="*")]
        DraleTia.M4GOTbServices.CreateTBResponse CreateTB(DraleTia.M4GOTbServices.CreateTBRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/TbServices/CreateTB", ReplyAction="*")]
        System.Threading.Tasks.Task<DraleTia.M4GOTbServices.CreateTBResponse> CreateTBAsync(DraleTia.M4GOTbServices.CreateTBRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/TbServices/CloseTB", ReplyAction="*")]
        DraleTia.M4GOTbServices.CloseTBResponse CloseTB(DraleTia.M4GOTbServices.CloseTBRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://alrorel.it/TbServices/CloseTB", ReplyAction="*")]
        System.Threading.Tasks.Task<DraleTia.M4GOTbServices.CloseTBResponse> CloseTBAsync(DraleTia.M4GOTbServices.CloseTBRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class IsTbLoaderInstantiatedRequest : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IsTbLoaderInstantiated", Namespace="http://alrorel.it/TbServices/", Order=0)]
        public DraleTia.M4GOTbServices.IsTbLoaderInstantiatedRequestBody Body;
        
        public IsTbLoaderInstantiatedRequest() {
        }
        
        public IsTbLoaderInstantiatedRequest(DraleTia.M4GOTbServices.IsTbLoaderInstantiatedRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/TbServices/")]
    public partial class IsTbLoaderInstantiatedRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string easyToken;
        
        public IsTbLoaderInstantiatedRequestBody() {
        }
        
        public IsTbLoaderInstantiatedRequestBody(string easyToken) {
            this.easyToken = easyToken;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class IsTbLoaderInstantiatedResponse : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IsTbLoaderInstantiatedResponse", Namespace="http://alrorel.it/TbServices/", Order=0)]
        public DraleTia.M4GOTbServices.IsTbLoaderInstantiatedResponseBody Body;
        
        public IsTbLoaderInstantiatedResponse() {
        }
        
        public IsTbLoaderInstantiatedResponse(DraleTia.M4GOTbServices.IsTbLoaderInstantiatedResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/TbServices/")]
    public partial class IsTbLoaderInstantiatedResponseBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool IsTbLoaderInstantiatedResult;
        
        public IsTbLoaderInstantiatedResponseBody() {
        }
        
        public IsTbLoaderInstantiatedResponseBody(bool IsTbLoaderInstantiatedResult) {
            this.IsTbLoaderInstantiatedResult = IsTbLoaderInstantiatedResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateTBRequest : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateTB", Namespace="http://alrorel.it/TbServices/", Order=0)]
        public DraleTia.M4GOTbServices.CreateTBRequestBody Body;
        
        public CreateTBRequest() {
        }
        
        public CreateTBRequest(DraleTia.M4GOTbServices.CreateTBRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/TbServices/")]
    public partial class CreateTBRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string authenticationToken;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime applicationDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool unattended;
        
        public CreateTBRequestBody() {
        }
        
        public CreateTBRequestBody(string authenticationToken, System.DateTime applicationDate, bool unattended) {
            this.authenticationToken = authenticationToken;
            this.applicationDate = applicationDate;
            this.unattended = unattended;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateTBResponse : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateTBResponse", Namespace="http://alrorel.it/TbServices/", Order=0)]
        public DraleTia.M4GOTbServices.CreateTBResponseBody Body;
        
        public CreateTBResponse() {
        }
        
        public CreateTBResponse(DraleTia.M4GOTbServices.CreateTBResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/TbServices/")]
    public partial class CreateTBResponseBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int CreateTBResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string easyToken;
        
        public CreateTBResponseBody() {
        }
        
        public CreateTBResponseBody(int CreateTBResult, string easyToken) {
            this.CreateTBResult = CreateTBResult;
            this.easyToken = easyToken;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CloseTBRequest : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CloseTB", Namespace="http://alrorel.it/TbServices/", Order=0)]
        public DraleTia.M4GOTbServices.CloseTBRequestBody Body;
        
        public CloseTBRequest() {
        }
        
        public CloseTBRequest(DraleTia.M4GOTbServices.CloseTBRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://alrorel.it/TbServices/")]
    public partial class CloseTBRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string easyToken;
        
        public CloseTBRequestBody() {
        }
        
        public CloseTBRequestBody(string easyToken) {
            this.easyToken = easyToken;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CloseTBResponse : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CloseTBResponse", Namespace="http://alrorel.it/TbServices/", Order=0)]
        public DraleTia.M4GOTbServices.CloseTBResponseBody Body;
        
        public CloseTBResponse() {
        }
        
        public CloseTBResponse(DraleTia.M4GOTbServices.CloseTBResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class CloseTBResponseBody : object {
        
        public CloseTBResponseBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class TbServicesSoapClient : System.ServiceModel.ClientBase<DraleTia.M4GOTbServices.TbServicesSoap>, DraleTia.M4GOTbServices.TbServicesSoap {
        
        public TbServicesSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool IsAlive() {
            return base.Channel.IsAlive();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleTia.M4GOTbServices.IsTbLoaderInstantiatedResponse DraleTia.M4GOTbServices.TbServicesSoap.IsTbLoaderInstantiated(DraleTia.M4GOTbServices.IsTbLoaderInstantiatedRequest request) {
            return base.Channel.IsTbLoaderInstantiated(request);
        }
        
        public bool IsTbLoaderInstantiated(string easyToken) {
            DraleTia.M4GOTbServices.IsTbLoaderInstantiatedRequest inValue = new DraleTia.M4GOTbServices.IsTbLoaderInstantiatedRequest();
            inValue.Body = new DraleTia.M4GOTbServices.IsTbLoaderInstantiatedRequestBody();
            inValue.Body.easyToken = easyToken;
            DraleTia.M4GOTbServices.IsTbLoaderInstantiatedResponse retVal = ((DraleTia.M4GOTbServices.TbServicesSoap)(this)).IsTbLoaderInstantiated(inValue);
            return retVal.Body.IsTbLoaderInstantiatedResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleTia.M4GOTbServices.CreateTBResponse DraleTia.M4GOTbServices.TbServicesSoap.CreateTB(DraleTia.M4GOTbServices.CreateTBRequest request) {
            return base.Channel.CreateTB(request);
        }
        
        public int CreateTB(string authenticationToken, System.DateTime applicationDate, bool unattended, out string easyToken) {
            DraleTia.M4GOTbServices.CreateTBRequest inValue = new DraleTia.M4GOTbServices.CreateTBRequest();
            inValue.Body = new DraleTia.M4GOTbServices.CreateTBRequestBody();
            inValue.Body.authenticationToken = authenticationToken;
            inValue.Body.applicationDate = applicationDate;
            inValue.Body.unattended = unattended;
            DraleTia.M4GOTbServices.CreateTBResponse retVal = ((DraleTia.M4GOTbServices.TbServicesSoap)(this)).CreateTB(inValue);
            easyToken = retVal.Body.easyToken;
            return retVal.Body.CreateTBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraleTia.M4GOTbServices.CreateTBResponse> DraleTia.M4GOTbServices.TbServicesSoap.CreateTBAsync(DraleTia.M4GOTbServices.CreateTBRequest request) {
            return base.Channel.CreateTBAsync(request);
        }
        
        public System.Threading.Tasks.Task<DraleTia.M4GOTbServices.CreateTBResponse> CreateTBAsync(string authenticationToken, System.DateTime applicationDate, bool unattended) {
            DraleTia.M4GOTbServices.CreateTBRequest inValue = new DraleTia.M4GOTbServices.CreateTBRequest();
            inValue.Body = new DraleTia.M4GOTbServices.CreateTBRequestBody();
            inValue.Body.authenticationToken = authenticationToken;
            inValue.Body.applicationDate = applicationDate;
            inValue.Body.unattended = unattended;
            return ((DraleTia.M4GOTbServices.TbServicesSoap)(this)).CreateTBAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleTia.M4GOTbServices.CloseTBResponse DraleTia.M4GOTbServices.TbServicesSoap.CloseTB(DraleTia.M4GOTbServices.CloseTBRequest request) {
            return base.Channel.CloseTB(request);
        }
        
        public void CloseTB(string easyToken) {
            DraleTia.M4GOTbServices.CloseTBRequest inValue = new DraleTia.M4GOTbServices.CloseTBRequest();
            inValue.Body = new DraleTia.M4GOTbServices.CloseTBRequestBody();
            inValue.Body.easyToken = easyToken;
            ((DraleTia.M4GOTbServices.TbServicesSoap)(this)).CloseTB(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraleTia.M4GOTbServices.CloseTBResponse> DraleTia.M4GOTbServices.TbServicesSoap.CloseTBAsync(DraleTia.M4GOTbServices.CloseTBRequest request) {
            return base.Channel.CloseTBAsync(request);
        }
        
        public System.Threading.Tasks.Task<DraleTia.M4GOTbServices.CloseTBResponse> CloseTBAsync(string easyToken) {
            DraleTia.M4GOTbServices.CloseTBRequest inValue = new DraleTia.M4GOTbServices.CloseTBRequest();
            inValue.Body = new DraleTia.M4GOTbServices.CloseTBRequestBody();
            inValue.Body.easyToken = easyToken;
            return ((DraleTia.M4GOTbServices.TbServicesSoap)(this)).CloseTBAsync(inValue);
        }
    }
}
