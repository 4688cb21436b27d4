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
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NServiceCallResult", Namespace="http://www.vendor.example/ZENMETRA/Services/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.RestServiceHost.GetSettingResponse))]
    [System.SerializableAttribute()]
    public class NServiceCallResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENMETRA.Services.Settings.Contracts.RestServiceHost.NServiceCallStatus CallStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CallStatusDetailTextField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CallStatusStrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CallStatusTextField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ZENMETRA.Services.Settings.Contracts.RestServiceHost.NServiceCallStatus CallStatus {
            get {
                return this.CallStatusField;
            }
            set {
                if ((this.CallStatusField.Equals(value) != true)) {
                    this.CallStatusField = value;
                    this.RaisePropertyChanged("CallStatus");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CallStatusDetailText {
            get {
                return this.CallStatusDetailTextField;
            }
            set {
                if ((object.ReferenceEquals(this.CallStatusDetailTextField, value) != true)) {
                    this.CallStatusDetailTextField = value;
                    this.RaisePropertyChanged("CallStatusDetailText");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CallStatusStr {
            get {
                return this.CallStatusStrField;
            }
            set {
                if ((object.ReferenceEquals(this.CallStatusStrField, value) != true)) {
                    this.CallStatusStrField = value;
                    this.RaisePropertyChanged("CallStatusStr");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CallStatusText {
            get {
                return this.CallStatusTextField;
            }
            set {
                if ((object.ReferenceEquals(this.CallStatusTextField, value) != true)) {
                    this.CallStatusTextField = value;
                    this.RaisePropertyChanged("CallStatusText");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSettingResponse", Namespace="http://www.vendor.example/ZENMETRA/Services/SettingsManager/")]
    [System.SerializableAttribute()]
    public class GetSettingResponse : ZENMETRA.Services.Settings.Contracts.RestServiceHost.NServiceCallResult {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AppSettingsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] AppSettingsRowVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GlobalSettingsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] GlobalSettingsRowVersionField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AppSettings {
            get {
                return this.AppSettingsField;
            }
            set {
                if ((object.ReferenceEquals(this.AppSettingsField, value) != true)) {
                    this.AppSettingsField = value;
                    this.RaisePropertyChanged("AppSettings");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] AppSettingsRowVersion {
            get {
                return this.AppSettingsRowVersionField;
            }
            set {
                if ((this.AppSettingsRowVersionField != value)) {
                    this.AppSettingsRowVersionField = value;
                    this.RaisePropertyChanged("AppSettingsRowVersion");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GlobalSettings {
            get {
                return this.GlobalSettingsField;
            }
            set {
                if ((object.ReferenceEquals(this.GlobalSettingsField, value) != true)) {
                    this.GlobalSettingsField = value;
                    this.RaisePropertyChanged("GlobalSettings");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] GlobalSettingsRowVersion {
            get {
                return this.GlobalSettingsRowVersionField;
            }
            set {
                if ((this.GlobalSettingsRowVersionField != value)) {
                    this.GlobalSettingsRowVersionField = value;
                    this.RaisePropertyChanged("GlobalSettingsRowVersion");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSettingsRequest", Namespace="http://www.vendor.example/ZENMETRA/Services/SettingsManager/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.RestServiceHost.GetSecureSettingsRequest))]
    [System.SerializableAttribute()]
    public class GetSettingsRequest : ZENMETRA.Services.Settings.Contracts.RestServiceHost.GetGlobalSettingsRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid AppIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid AppId {
            get {
                return this.AppIdField;
            }
            set {
                if ((this.AppIdField.Equals(value) != true)) {
                    this.AppIdField = value;
                    this.RaisePropertyChanged("AppId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                if ((object.ReferenceEquals(this.IdField, value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSecureSettingsRequest", Namespace="http://www.vendor.example/ZENMETRA/Services/SettingsManager/")]
    [System.SerializableAttribute()]
    public class GetSecureSettingsRequest : ZENMETRA.Services.Settings.Contracts.RestServiceHost.GetSettingsRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KeyField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Key {
            get {
                return this.KeyField;
            }
            set {
                if ((object.ReferenceEquals(this.KeyField, value) != true)) {
                    this.KeyField = value;
                    this.RaisePropertyChanged("Key");
                }
            }
        }
    }
}
