namespace ZENMETRA.Services.Settings.Contracts.RestServiceHost {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NServiceCallStatus", Namespace="http://www.vendor.example/ZENMETRA/Services/")]
    public enum NServiceCallStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OK = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetGlobalSettingsRequest", Namespace="http://www.vendor.example/ZENMETRA/Services/SettingsManager/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.RestServiceHost.GetSettingsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.RestServiceHost.GetSecureSettingsRequest))]
    public class GetGlobalSettingsRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersionField;
        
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
        public string Version {
            get {
                return this.VersionField;
            }
            set {
                if ((object.ReferenceEquals(this.VersionField, value) != true)) {
                    this.VersionField = value;
                    this.RaisePropertyChanged("Version");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TestConnection", WrapperNamespace="http://www.vendor.example/ZENMETRA/Services/", IsWrapped=true)]
    public partial class TestConnectionRequest {
        
        public TestConnectionRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TestConnectionResponse", WrapperNamespace="http://www.vendor.example/ZENMETRA/Services/", IsWrapped=true)]
    public partial class TestConnectionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/ZENMETRA/Services/", Order=0)]
        public ZENMETRA.Services.Settings.Contracts.RestServiceHost.NServiceCallResult TestConnectionResult;
        
        public TestConnectionResponse() {
        }
        
        public TestConnectionResponse(ZENMETRA.Services.Settings.Contracts.RestServiceHost.NServiceCallResult TestConnectionResult) {
            this.TestConnectionResult = TestConnectionResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSwaggerJSon", WrapperNamespace="http://www.vendor.example/ZENMETRA/Services/", IsWrapped=true)]
    public partial class GetSwaggerJSonRequest {
        
        public GetSwaggerJSonRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSwaggerJSonResponse", WrapperNamespace="http://www.vendor.example/ZENMETRA/Services/", IsWrapped=true)]
    public partial class GetSwaggerJSonResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/ZENMETRA/Services/", Order=0)]
        public System.IO.Stream GetSwaggerJSonResult;
        
        public GetSwaggerJSonResponse() {
        }
        
        public GetSwaggerJSonResponse(System.IO.Stream GetSwaggerJSonResult) {
            this.GetSwaggerJSonResult = GetSwaggerJSonResult;
        }
    }
}
