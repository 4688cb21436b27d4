namespace ZENMETRA.Services.Settings.Contracts.ServiceHost {
    using System.Runtime.Serialization;




    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NServiceCallResult", Namespace="http://schemas.vendor.example/ZENMETRA/Services/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.ServiceHost.GlobalSettingsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.ServiceHost.SaveSettingsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsTypeXmlResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsLibraryResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingsGroupsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.ServiceHost.CheckSrvStatusResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsServiceSettingsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.ServiceHost.ZenmetraServiceStatusResponse))]
    public class NServiceCallResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallStatus CallStatusField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallStatus CallStatus {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GlobalSettingsResponse", Namespace="http://schemas.vendor.example/ZENMETRA/Services/SettingsManager/")]
    public class GlobalSettingsResponse : ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallResult {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENMETRA.Services.Settings.Contracts.ServiceHost.NGlobalSettings GlobalSettingsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] RowVersionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.NGlobalSettings GlobalSettings {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] RowVersion {
            get {
                return this.RowVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.RowVersionField, value) != true)) {
                    this.RowVersionField = value;
                    this.RaisePropertyChanged("RowVersion");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSettingResponse", Namespace="http://schemas.vendor.example/ZENMETRA/Services/SettingsManager/")]
    public class GetSettingResponse : ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallResult {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AppSettingsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] AppSettingsRowVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AppSettingsWithMetaDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GlobalSettingsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] GlobalSettingsRowVersionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] AppSettingsRowVersion {
            get {
                return this.AppSettingsRowVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.AppSettingsRowVersionField, value) != true)) {
                    this.AppSettingsRowVersionField = value;
                    this.RaisePropertyChanged("AppSettingsRowVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AppSettingsWithMetaData {
            get {
                return this.AppSettingsWithMetaDataField;
            }
            set {
                if ((object.ReferenceEquals(this.AppSettingsWithMetaDataField, value) != true)) {
                    this.AppSettingsWithMetaDataField = value;
                    this.RaisePropertyChanged("AppSettingsWithMetaData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] GlobalSettingsRowVersion {
            get {
                return this.GlobalSettingsRowVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.GlobalSettingsRowVersionField, value) != true)) {
                    this.GlobalSettingsRowVersionField = value;
                    this.RaisePropertyChanged("GlobalSettingsRowVersion");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SettingsTypeXmlResponse", Namespace="http://schemas.vendor.example/ZENMETRA/Services/SettingsManager/")]
    public class SettingsTypeXmlResponse : ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallResult {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SettingTypeXMLField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SettingTypeXML {
            get {
                return this.SettingTypeXMLField;
            }
            set {
                if ((object.ReferenceEquals(this.SettingTypeXMLField, value) != true)) {
                    this.SettingTypeXMLField = value;
                    this.RaisePropertyChanged("SettingTypeXML");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SettingsLibraryResponse", Namespace="http://schemas.vendor.example/ZENMETRA/Services/SettingsManager/")]
    public class SettingsLibraryResponse : ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallResult {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENMETRA.Services.Settings.Contracts.ServiceHost.FormLibraryDTO[] FormLibrariesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] LibraryField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.FormLibraryDTO[] FormLibraries {
            get {
                return this.FormLibrariesField;
            }
            set {
                if ((object.ReferenceEquals(this.FormLibrariesField, value) != true)) {
                    this.FormLibrariesField = value;
                    this.RaisePropertyChanged("FormLibraries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Library {
            get {
                return this.LibraryField;
            }
            set {
                if ((object.ReferenceEquals(this.LibraryField, value) != true)) {
                    this.LibraryField = value;
                    this.RaisePropertyChanged("Library");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SettingsResponse", Namespace="http://schemas.vendor.example/ZENMETRA/Services/SettingsManager/")]
    public class SettingsResponse : ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallResult {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsDTO[] SettingDTOsField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsDTO[] SettingDTOs {
            get {
                return this.SettingDTOsField;
            }
            set {
                if ((object.ReferenceEquals(this.SettingDTOsField, value) != true)) {
                    this.SettingDTOsField = value;
                    this.RaisePropertyChanged("SettingDTOs");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSettingsGroupsResponse", Namespace="http://schemas.vendor.example/ZENMETRA/Services/SettingsManager/")]
    public class GetSettingsGroupsResponse : ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallResult {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsGroupDTO[] GroupsField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsGroupDTO[] Groups {
            get {
                return this.GroupsField;
            }
            set {
                if ((object.ReferenceEquals(this.GroupsField, value) != true)) {
                    this.GroupsField = value;
                    this.RaisePropertyChanged("Groups");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CheckSrvStatusResponse", Namespace="http://schemas.vendor.example/ZENMETRA/Services/SettingsManager/")]
    public class CheckSrvStatusResponse : ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallResult {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsAliveField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAlive {
            get {
                return this.IsAliveField;
            }
            set {
                if ((this.IsAliveField.Equals(value) != true)) {
                    this.IsAliveField = value;
                    this.RaisePropertyChanged("IsAlive");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SettingsServiceSettingsResponse", Namespace="http://schemas.vendor.example/ZENMETRA/Services/SettingsManager/")]
    public class SettingsServiceSettingsResponse : ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallResult {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsServiceSettings SettingsField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsServiceSettings Settings {
            get {
                return this.SettingsField;
            }
            set {
                if ((object.ReferenceEquals(this.SettingsField, value) != true)) {
                    this.SettingsField = value;
                    this.RaisePropertyChanged("Settings");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZenmetraServiceStatusResponse", Namespace="http://schemas.vendor.example/ZENMETRA/Services/SettingsManager/")]
    public class ZenmetraServiceStatusResponse : ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallResult {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENMETRA.Services.Settings.Contracts.ServiceHost.ServiceStatus[] StatusField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.ServiceStatus[] Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NGlobalSettings", Namespace="http://schemas.vendor.example/ZENMETRA/")]
    public class NGlobalSettings : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CloudControlServiceAddrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENMETRA.Services.Settings.Contracts.ServiceHost.MailSettings MailSettingsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UseCloudControlServiceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UseNetCoreIDMField;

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
        public string CloudControlServiceAddr {
            get {
                return this.CloudControlServiceAddrField;
            }
            set {
                if ((object.ReferenceEquals(this.CloudControlServiceAddrField, value) != true)) {
                    this.CloudControlServiceAddrField = value;
                    this.RaisePropertyChanged("CloudControlServiceAddr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.MailSettings MailSettings {
            get {
                return this.MailSettingsField;
            }
            set {
                if ((object.ReferenceEquals(this.MailSettingsField, value) != true)) {
                    this.MailSettingsField = value;
                    this.RaisePropertyChanged("MailSettings");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseCloudControlService {
            get {
                return this.UseCloudControlServiceField;
            }
            set {
                if ((this.UseCloudControlServiceField.Equals(value) != true)) {
                    this.UseCloudControlServiceField = value;
                    this.RaisePropertyChanged("UseCloudControlService");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseNetCoreIDM {
            get {
                return this.UseNetCoreIDMField;
            }
            set {
                if ((this.UseNetCoreIDMField.Equals(value) != true)) {
                    this.UseNetCoreIDMField = value;
                    this.RaisePropertyChanged("UseNetCoreIDM");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailSettings", Namespace="http://schemas.vendor.example/ZENMETRA/")]
    public class MailSettings : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowNoContentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowNoSubjectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENMETRA.Services.Settings.Contracts.ServiceHost.MailClientType DefaultClientField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExchAddrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ExchSaveCopyForSentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENMETRA.Services.Settings.Contracts.ServiceHost.ExchangeServerVersion ExchVerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FromField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsMessagingServiceEnabledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MailProviderNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MailProviderPasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MailProviderProjectCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MailProviderUsernameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OpenRelayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ServerPortField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SmtpAddrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TenantIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UseSslField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserNameField;
        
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
        public bool AllowNoContent {
            get {
                return this.AllowNoContentField;
            }
            set {
                if ((this.AllowNoContentField.Equals(value) != true)) {
                    this.AllowNoContentField = value;
                    this.RaisePropertyChanged("AllowNoContent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowNoSubject {
            get {
                return this.AllowNoSubjectField;
            }
            set {
                if ((this.AllowNoSubjectField.Equals(value) != true)) {
                    this.AllowNoSubjectField = value;
                    this.RaisePropertyChanged("AllowNoSubject");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientId {
            get {
                return this.ClientIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientIdField, value) != true)) {
                    this.ClientIdField = value;
                    this.RaisePropertyChanged("ClientId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.MailClientType DefaultClient {
            get {
                return this.DefaultClientField;
            }
            set {
                if ((this.DefaultClientField.Equals(value) != true)) {
                    this.DefaultClientField = value;
                    this.RaisePropertyChanged("DefaultClient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExchAddr {
            get {
                return this.ExchAddrField;
            }
            set {
                if ((object.ReferenceEquals(this.ExchAddrField, value) != true)) {
                    this.ExchAddrField = value;
                    this.RaisePropertyChanged("ExchAddr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExchSaveCopyForSent {
            get {
                return this.ExchSaveCopyForSentField;
            }
            set {
                if ((this.ExchSaveCopyForSentField.Equals(value) != true)) {
                    this.ExchSaveCopyForSentField = value;
                    this.RaisePropertyChanged("ExchSaveCopyForSent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.ExchangeServerVersion ExchVer {
            get {
                return this.ExchVerField;
            }
            set {
                if ((this.ExchVerField.Equals(value) != true)) {
                    this.ExchVerField = value;
                    this.RaisePropertyChanged("ExchVer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string From {
            get {
                return this.FromField;
            }
            set {
                if ((object.ReferenceEquals(this.FromField, value) != true)) {
                    this.FromField = value;
                    this.RaisePropertyChanged("From");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMessagingServiceEnabled {
            get {
                return this.IsMessagingServiceEnabledField;
            }
            set {
                if ((this.IsMessagingServiceEnabledField.Equals(value) != true)) {
                    this.IsMessagingServiceEnabledField = value;
                    this.RaisePropertyChanged("IsMessagingServiceEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MailProviderName {
            get {
                return this.MailProviderNameField;
            }
            set {
                if ((object.ReferenceEquals(this.MailProviderNameField, value) != true)) {
                    this.MailProviderNameField = value;
                    this.RaisePropertyChanged("MailProviderName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MailProviderPassword {
            get {
                return this.MailProviderPasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.MailProviderPasswordField, value) != true)) {
                    this.MailProviderPasswordField = value;
                    this.RaisePropertyChanged("MailProviderPassword");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MailProviderProjectCode {
            get {
                return this.MailProviderProjectCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.MailProviderProjectCodeField, value) != true)) {
                    this.MailProviderProjectCodeField = value;
                    this.RaisePropertyChanged("MailProviderProjectCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MailProviderUsername {
            get {
                return this.MailProviderUsernameField;
            }
            set {
                if ((object.ReferenceEquals(this.MailProviderUsernameField, value) != true)) {
                    this.MailProviderUsernameField = value;
                    this.RaisePropertyChanged("MailProviderUsername");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OpenRelay {
            get {
                return this.OpenRelayField;
            }
            set {
                if ((this.OpenRelayField.Equals(value) != true)) {
                    this.OpenRelayField = value;
                    this.RaisePropertyChanged("OpenRelay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordField, value) != true)) {
                    this.PasswordField = value;
                    this.RaisePropertyChanged("Password");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ServerPort {
            get {
                return this.ServerPortField;
            }
            set {
                if ((this.ServerPortField.Equals(value) != true)) {
                    this.ServerPortField = value;
                    this.RaisePropertyChanged("ServerPort");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SmtpAddr {
            get {
                return this.SmtpAddrField;
            }
            set {
                if ((object.ReferenceEquals(this.SmtpAddrField, value) != true)) {
                    this.SmtpAddrField = value;
                    this.RaisePropertyChanged("SmtpAddr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TenantId {
            get {
                return this.TenantIdField;
            }
            set {
                if ((object.ReferenceEquals(this.TenantIdField, value) != true)) {
                    this.TenantIdField = value;
                    this.RaisePropertyChanged("TenantId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseSsl {
            get {
                return this.UseSslField;
            }
            set {
                if ((this.UseSslField.Equals(value) != true)) {
                    this.UseSslField = value;
                    this.RaisePropertyChanged("UseSsl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNameField, value) != true)) {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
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
