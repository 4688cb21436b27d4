namespace ZENMETRA.Services.Settings.Contracts.RestServiceHost {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SettingsRestServiceClient : System.ServiceModel.ClientBase<ZENMETRA.Services.Settings.Contracts.RestServiceHost.ISettingsRestService>, ZENMETRA.Services.Settings.Contracts.RestServiceHost.ISettingsRestService {
        
        public SettingsRestServiceClient() {
        }
        
        public SettingsRestServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SettingsRestServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SettingsRestServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SettingsRestServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZENMETRA.Services.Settings.Contracts.RestServiceHost.TestConnectionResponse ZENMETRA.Services.Settings.Contracts.RestServiceHost.ISettingsRestService.TestConnection(ZENMETRA.Services.Settings.Contracts.RestServiceHost.TestConnectionRequest request) {
            return base.Channel.TestConnection(request);
        }
        
        public NServiceCallResult TestConnection() {
            ZENMETRA.Services.Settings.Contracts.RestServiceHost.TestConnectionRequest inValue = new ZENMETRA.Services.Settings.Contracts.RestServiceHost.TestConnectionRequest();
            ZENMETRA.Services.Settings.Contracts.RestServiceHost.TestConnectionResponse retVal = ((ZENMETRA.Services.Settings.Contracts.RestServiceHost.ISettingsRestService)(this)).TestConnection(inValue);
            return retVal.TestConnectionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.RestServiceHost.TestConnectionResponse> ZENMETRA.Services.Settings.Contracts.RestServiceHost.ISettingsRestService.TestConnectionAsync(ZENMETRA.Services.Settings.Contracts.RestServiceHost.TestConnectionRequest request) {
            return base.Channel.TestConnectionAsync(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.RestServiceHost.TestConnectionResponse> TestConnectionAsync() {
            ZENMETRA.Services.Settings.Contracts.RestServiceHost.TestConnectionRequest inValue = new ZENMETRA.Services.Settings.Contracts.RestServiceHost.TestConnectionRequest();
            return ((ZENMETRA.Services.Settings.Contracts.RestServiceHost.ISettingsRestService)(this)).TestConnectionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZENMETRA.Services.Settings.Contracts.RestServiceHost.GetSwaggerJSonResponse ZENMETRA.Services.Settings.Contracts.RestServiceHost.ISettingsRestService.GetSwaggerJSon(ZENMETRA.Services.Settings.Contracts.RestServiceHost.GetSwaggerJSonRequest request) {
            return base.Channel.GetSwaggerJSon(request);
        }
        
        public System.IO.Stream GetSwaggerJSon() {
            ZENMETRA.Services.Settings.Contracts.RestServiceHost.GetSwaggerJSonRequest inValue = new ZENMETRA.Services.Settings.Contracts.RestServiceHost.GetSwaggerJSonRequest();
            ZENMETRA.Services.Settings.Contracts.RestServiceHost.GetSwaggerJSonResponse retVal = ((ZENMETRA.Services.Settings.Contracts.RestServiceHost.ISettingsRestService)(this)).GetSwaggerJSon(inValue);
            return retVal.GetSwaggerJSonResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.RestServiceHost.GetSwaggerJSonResponse> ZENMETRA.Services.Settings.Contracts.RestServiceHost.ISettingsRestService.GetSwaggerJSonAsync(ZENMETRA.Services.Settings.Contracts.RestServiceHost.GetSwaggerJSonRequest request) {
            return base.Channel.GetSwaggerJSonAsync(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.RestServiceHost.GetSwaggerJSonResponse> GetSwaggerJSonAsync() {
            ZENMETRA.Services.Settings.Contracts.RestServiceHost.GetSwaggerJSonRequest inValue = new ZENMETRA.Services.Settings.Contracts.RestServiceHost.GetSwaggerJSonRequest();
            return ((ZENMETRA.Services.Settings.Contracts.RestServiceHost.ISettingsRestService)(this)).GetSwaggerJSonAsync(inValue);
        }
        
        public ZENMETRA.Services.Settings.Contracts.RestServiceHost.GetSettingResponse GetSecureSettings(ZENMETRA.Services.Settings.Contracts.RestServiceHost.GetSecureSettingsRequest request) {
            return base.Channel.GetSecureSettings(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.RestServiceHost.GetSettingResponse> GetSecureSettingsAsync(ZENMETRA.Services.Settings.Contracts.RestServiceHost.GetSecureSettingsRequest request) {
            return base.Channel.GetSecureSettingsAsync(request);
        }
    }
}
