namespace ZENMETRA.Services.Settings.Contracts.ServiceHost {
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SettingsServiceClient : System.ServiceModel.ClientBase<ZENMETRA.Services.Settings.Contracts.ServiceHost.ISettingsService>, ZENMETRA.Services.Settings.Contracts.ServiceHost.ISettingsService {
        
        public SettingsServiceClient() {
        }
        
        public SettingsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SettingsServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SettingsServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SettingsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ZENMETRA.Services.Settings.Contracts.ServiceHost.TestConnectionResponse ZENMETRA.Services.Settings.Contracts.ServiceHost.ISettingsService.TestConnection(ZENMETRA.Services.Settings.Contracts.ServiceHost.TestConnectionRequest request) {
            return base.Channel.TestConnection(request);
        }
        
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallResult TestConnection() {
            ZENMETRA.Services.Settings.Contracts.ServiceHost.TestConnectionRequest inValue = new ZENMETRA.Services.Settings.Contracts.ServiceHost.TestConnectionRequest();
            ZENMETRA.Services.Settings.Contracts.ServiceHost.TestConnectionResponse retVal = ((ZENMETRA.Services.Settings.Contracts.ServiceHost.ISettingsService)(this)).TestConnection(inValue);
            return retVal.TestConnectionResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.TestConnectionResponse> ZENMETRA.Services.Settings.Contracts.ServiceHost.ISettingsService.TestConnectionAsync(ZENMETRA.Services.Settings.Contracts.ServiceHost.TestConnectionRequest request) {
            return base.Channel.TestConnectionAsync(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.TestConnectionResponse> TestConnectionAsync() {
            ZENMETRA.Services.Settings.Contracts.ServiceHost.TestConnectionRequest inValue = new ZENMETRA.Services.Settings.Contracts.ServiceHost.TestConnectionRequest();
            return ((ZENMETRA.Services.Settings.Contracts.ServiceHost.ISettingsService)(this)).TestConnectionAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ZENMETRA.Services.Settings.Contracts.ServiceHost.PingResponse ZENMETRA.Services.Settings.Contracts.ServiceHost.ISettingsService.Ping(ZENMETRA.Services.Settings.Contracts.ServiceHost.PingRequest request) {
            return base.Channel.Ping(request);
        }
        
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallResult Ping() {
            ZENMETRA.Services.Settings.Contracts.ServiceHost.PingRequest inValue = new ZENMETRA.Services.Settings.Contracts.ServiceHost.PingRequest();
            ZENMETRA.Services.Settings.Contracts.ServiceHost.PingResponse retVal = ((ZENMETRA.Services.Settings.Contracts.ServiceHost.ISettingsService)(this)).Ping(inValue);
            return retVal.PingResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.PingResponse> ZENMETRA.Services.Settings.Contracts.ServiceHost.ISettingsService.PingAsync(ZENMETRA.Services.Settings.Contracts.ServiceHost.PingRequest request) {
            return base.Channel.PingAsync(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.PingResponse> PingAsync() {
            ZENMETRA.Services.Settings.Contracts.ServiceHost.PingRequest inValue = new ZENMETRA.Services.Settings.Contracts.ServiceHost.PingRequest();
            return ((ZENMETRA.Services.Settings.Contracts.ServiceHost.ISettingsService)(this)).PingAsync(inValue);
        }
        
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.GlobalSettingsResponse GetGlobalSettings(ZENMETRA.Services.Settings.Contracts.ServiceHost.GetGlobalSettingsRequest request) {
            return base.Channel.GetGlobalSettings(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.GlobalSettingsResponse> GetGlobalSettingsAsync(ZENMETRA.Services.Settings.Contracts.ServiceHost.GetGlobalSettingsRequest request) {
            return base.Channel.GetGlobalSettingsAsync(request);
        }
        
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingResponse GetSettings(ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingsRequest request) {
            return base.Channel.GetSettings(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingResponse> GetSettingsAsync(ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingsRequest request) {
            return base.Channel.GetSettingsAsync(request);
        }
        
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingResponse GetSettingsWithMetadata(ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingsRequest request) {
            return base.Channel.GetSettingsWithMetadata(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingResponse> GetSettingsWithMetadataAsync(ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingsRequest request) {
            return base.Channel.GetSettingsWithMetadataAsync(request);
        }
        
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.SaveSettingsResponse GenerateAndSaveSettings(ZENMETRA.Services.Settings.Contracts.ServiceHost.SaveSettingsRequest request) {
            return base.Channel.GenerateAndSaveSettings(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.SaveSettingsResponse> GenerateAndSaveSettingsAsync(ZENMETRA.Services.Settings.Contracts.ServiceHost.SaveSettingsRequest request) {
            return base.Channel.GenerateAndSaveSettingsAsync(request);
        }
        
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallResult UpdateSettings(ZENMETRA.Services.Settings.Contracts.ServiceHost.UpdateSettingsRequest request) {
            return base.Channel.UpdateSettings(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallResult> UpdateSettingsAsync(ZENMETRA.Services.Settings.Contracts.ServiceHost.UpdateSettingsRequest request) {
            return base.Channel.UpdateSettingsAsync(request);
        }
        
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallResult DeleteSettings(ZENMETRA.Services.Settings.Contracts.ServiceHost.DeleteSettingsRequest request) {
            return base.Channel.DeleteSettings(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallResult> DeleteSettingsAsync(ZENMETRA.Services.Settings.Contracts.ServiceHost.DeleteSettingsRequest request) {
            return base.Channel.DeleteSettingsAsync(request);
        }
        
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsTypeXmlResponse GetSettingsTypeXML(ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingsRequest request) {
            return base.Channel.GetSettingsTypeXML(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsTypeXmlResponse> GetSettingsTypeXMLAsync(ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingsRequest request) {
            return base.Channel.GetSettingsTypeXMLAsync(request);
        }
        
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsLibraryResponse GetSettingsLibrary(ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingsRequest request) {
            return base.Channel.GetSettingsLibrary(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsLibraryResponse> GetSettingsLibraryAsync(ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingsRequest request) {
            return base.Channel.GetSettingsLibraryAsync(request);
        }
        
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsResponse GetAllSettings(ZENMETRA.Services.Settings.Contracts.ServiceHost.SearchSettingsRequest request) {
            return base.Channel.GetAllSettings(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsResponse> GetAllSettingsAsync(ZENMETRA.Services.Settings.Contracts.ServiceHost.SearchSettingsRequest request) {
            return base.Channel.GetAllSettingsAsync(request);
        }
        
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingsGroupsResponse GetAllGroups() {
            return base.Channel.GetAllGroups();
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingsGroupsResponse> GetAllGroupsAsync() {
            return base.Channel.GetAllGroupsAsync();
        }
        
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.CheckSrvStatusResponse CheckServiceStatus(ZENMETRA.Services.Settings.Contracts.ServiceHost.CheckServiceStatusRequest request) {
            return base.Channel.CheckServiceStatus(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.CheckSrvStatusResponse> CheckServiceStatusAsync(ZENMETRA.Services.Settings.Contracts.ServiceHost.CheckServiceStatusRequest request) {
            return base.Channel.CheckServiceStatusAsync(request);
        }
        
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingResponse CheckSettingsChanged(ZENMETRA.Services.Settings.Contracts.ServiceHost.CheckSettingsChangedRequest request) {
            return base.Channel.CheckSettingsChanged(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingResponse> CheckSettingsChangedAsync(ZENMETRA.Services.Settings.Contracts.ServiceHost.CheckSettingsChangedRequest request) {
            return base.Channel.CheckSettingsChangedAsync(request);
        }
        
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsServiceSettingsResponse GetSettingsServiceSettings() {
            return base.Channel.GetSettingsServiceSettings();
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsServiceSettingsResponse> GetSettingsServiceSettingsAsync() {
            return base.Channel.GetSettingsServiceSettingsAsync();
        }
        
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.ZenmetraServiceStatusResponse GetZENMETRAServices() {
            return base.Channel.GetZENMETRAServices();
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.ZenmetraServiceStatusResponse> GetZENMETRAServicesAsync() {
            return base.Channel.GetZENMETRAServicesAsync();
        }
    }
}
namespace ZENMETRA.Services.Settings.Contracts.ServiceHost {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NSettingsDescriptionAttribute", Namespace="http://www.vendor.example/ZENMETRA/")]
    [System.SerializableAttribute()]
    public class NSettingsDescriptionAttribute : ZENMETRA.Services.Settings.Contracts.ServiceHost.Attribute {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<ZENMETRA.Services.Settings.Contracts.ServiceHost.LanguageTypeEnum> LanguageTypeField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<ZENMETRA.Services.Settings.Contracts.ServiceHost.LanguageTypeEnum> LanguageType {
            get {
                return this.LanguageTypeField;
            }
            set {
                if ((this.LanguageTypeField.Equals(value) != true)) {
                    this.LanguageTypeField = value;
                    this.RaisePropertyChanged("LanguageType");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NSettingsDisplayNameAttribute", Namespace="http://www.vendor.example/ZENMETRA/")]
    [System.SerializableAttribute()]
    public class NSettingsDisplayNameAttribute : ZENMETRA.Services.Settings.Contracts.ServiceHost.Attribute {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisplayNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<ZENMETRA.Services.Settings.Contracts.ServiceHost.LanguageTypeEnum> LanguageTypeField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayNameField, value) != true)) {
                    this.DisplayNameField = value;
                    this.RaisePropertyChanged("DisplayName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<ZENMETRA.Services.Settings.Contracts.ServiceHost.LanguageTypeEnum> LanguageType {
            get {
                return this.LanguageTypeField;
            }
            set {
                if ((this.LanguageTypeField.Equals(value) != true)) {
                    this.LanguageTypeField = value;
                    this.RaisePropertyChanged("LanguageType");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Attribute", Namespace="http://schemas.datacontract.org/2004/07/System")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.ServiceHost.NSettingsCategoryAttribute))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.ServiceHost.NSettingsDescriptionAttribute))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.ServiceHost.NSettingsDisplayNameAttribute))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.ServiceHost.NSettingAttribute))]
    [System.SerializableAttribute()]
    public class Attribute : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchSettingsRequest", Namespace="http://www.vendor.example/ZENMETRA/Services/SettingsManager/")]
    [System.SerializableAttribute()]
    public class SearchSettingsRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid[] AppIdListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisplayNameSubstringField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GroupNameSubstringField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdSubstringField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsVisibleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PageNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PageSizeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersionSubstringField;
        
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
        public System.Guid[] AppIdList {
            get {
                return this.AppIdListField;
            }
            set {
                if ((this.AppIdListField != value)) {
                    this.AppIdListField = value;
                    this.RaisePropertyChanged("AppIdList");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayNameSubstring {
            get {
                return this.DisplayNameSubstringField;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayNameSubstringField, value) != true)) {
                    this.DisplayNameSubstringField = value;
                    this.RaisePropertyChanged("DisplayNameSubstring");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GroupNameSubstring {
            get {
                return this.GroupNameSubstringField;
            }
            set {
                if ((object.ReferenceEquals(this.GroupNameSubstringField, value) != true)) {
                    this.GroupNameSubstringField = value;
                    this.RaisePropertyChanged("GroupNameSubstring");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdSubstring {
            get {
                return this.IdSubstringField;
            }
            set {
                if ((object.ReferenceEquals(this.IdSubstringField, value) != true)) {
                    this.IdSubstringField = value;
                    this.RaisePropertyChanged("IdSubstring");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsVisible {
            get {
                return this.IsVisibleField;
            }
            set {
                if ((this.IsVisibleField.Equals(value) != true)) {
                    this.IsVisibleField = value;
                    this.RaisePropertyChanged("IsVisible");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PageNumber {
            get {
                return this.PageNumberField;
            }
            set {
                if ((this.PageNumberField.Equals(value) != true)) {
                    this.PageNumberField = value;
                    this.RaisePropertyChanged("PageNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PageSize {
            get {
                return this.PageSizeField;
            }
            set {
                if ((this.PageSizeField.Equals(value) != true)) {
                    this.PageSizeField = value;
                    this.RaisePropertyChanged("PageSize");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VersionSubstring {
            get {
                return this.VersionSubstringField;
            }
            set {
                if ((object.ReferenceEquals(this.VersionSubstringField, value) != true)) {
                    this.VersionSubstringField = value;
                    this.RaisePropertyChanged("VersionSubstring");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CheckServiceStatusRequest", Namespace="http://www.vendor.example/ZENMETRA/Services/SettingsManager/")]
    [System.SerializableAttribute()]
    public class CheckServiceStatusRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServiceAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENMETRA.Services.Settings.Contracts.ServiceHost.ServiceBindingTypes ServiceBindingTypeField;
        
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
        public string ServiceAddress {
            get {
                return this.ServiceAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceAddressField, value) != true)) {
                    this.ServiceAddressField = value;
                    this.RaisePropertyChanged("ServiceAddress");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.ServiceBindingTypes ServiceBindingType {
            get {
                return this.ServiceBindingTypeField;
            }
            set {
                if ((this.ServiceBindingTypeField.Equals(value) != true)) {
                    this.ServiceBindingTypeField = value;
                    this.RaisePropertyChanged("ServiceBindingType");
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
}
namespace ZENMETRA.Services.Settings.Contracts.RestServiceHost {
    using System.Runtime.Serialization;
    using System;
    
    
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
