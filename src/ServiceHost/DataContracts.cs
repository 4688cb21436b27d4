namespace ZENMETRA.Services.Settings.Contracts.ServiceHost {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NServiceCallStatus", Namespace="http://schemas.vendor.example/ZENMETRA/Services/")]
    public enum NServiceCallStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OK = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceBindingTypes", Namespace="http://www.vendor.example/ZENMETRA/")]
    public enum ServiceBindingTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BasicHttpBinding = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WebHttpBinding = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NetTcpBinding = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailClientType", Namespace="http://www.vendor.example/ZENMETRA/")]
    public enum MailClientType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Smtp = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Exchange = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Office365 = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetGlobalSettingsRequest", Namespace="http://www.vendor.example/ZENMETRA/Services/SettingsManager/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.ServiceHost.CheckSettingsChangedRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.ServiceHost.SaveSettingsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.ServiceHost.UpdateSettingsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.ServiceHost.DeleteSettingsRequest))]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSettingsRequest", Namespace="http://www.vendor.example/ZENMETRA/Services/SettingsManager/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.ServiceHost.CheckSettingsChangedRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.ServiceHost.SaveSettingsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.ServiceHost.UpdateSettingsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENMETRA.Services.Settings.Contracts.ServiceHost.DeleteSettingsRequest))]
    public class GetSettingsRequest : ZENMETRA.Services.Settings.Contracts.ServiceHost.GetGlobalSettingsRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid AppIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CheckSettingsChangedRequest", Namespace="http://www.vendor.example/ZENMETRA/Services/SettingsManager/")]
    public class CheckSettingsChangedRequest : ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingsRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] RowVersionField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateSettingsRequest", Namespace="http://www.vendor.example/ZENMETRA/Services/SettingsManager/")]
    public class UpdateSettingsRequest : ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingsRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SettingsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Settings {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteSettingsRequest", Namespace="http://www.vendor.example/ZENMETRA/Services/SettingsManager/")]
    public class DeleteSettingsRequest : ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingsRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveSettingsRequest", Namespace="http://www.vendor.example/ZENMETRA/Services/SettingsManager/")]
    public class SaveSettingsRequest : ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingsRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisplayNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENMETRA.Services.Settings.Contracts.ServiceHost.FormLibraryDTO[] FormLibrariesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GroupNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] SettingIconField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SettingsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SettingsClassTypeXMLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SettingsGroupStringResourcesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SettingsStringResourcesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool VisibleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public string GroupName {
            get {
                return this.GroupNameField;
            }
            set {
                if ((object.ReferenceEquals(this.GroupNameField, value) != true)) {
                    this.GroupNameField = value;
                    this.RaisePropertyChanged("GroupName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] SettingIcon {
            get {
                return this.SettingIconField;
            }
            set {
                if ((object.ReferenceEquals(this.SettingIconField, value) != true)) {
                    this.SettingIconField = value;
                    this.RaisePropertyChanged("SettingIcon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Settings {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SettingsClassTypeXML {
            get {
                return this.SettingsClassTypeXMLField;
            }
            set {
                if ((object.ReferenceEquals(this.SettingsClassTypeXMLField, value) != true)) {
                    this.SettingsClassTypeXMLField = value;
                    this.RaisePropertyChanged("SettingsClassTypeXML");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SettingsGroupStringResources {
            get {
                return this.SettingsGroupStringResourcesField;
            }
            set {
                if ((object.ReferenceEquals(this.SettingsGroupStringResourcesField, value) != true)) {
                    this.SettingsGroupStringResourcesField = value;
                    this.RaisePropertyChanged("SettingsGroupStringResources");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SettingsStringResources {
            get {
                return this.SettingsStringResourcesField;
            }
            set {
                if ((object.ReferenceEquals(this.SettingsStringResourcesField, value) != true)) {
                    this.SettingsStringResourcesField = value;
                    this.RaisePropertyChanged("SettingsStringResources");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Visible {
            get {
                return this.VisibleField;
            }
            set {
                if ((this.VisibleField.Equals(value) != true)) {
                    this.VisibleField = value;
                    this.RaisePropertyChanged("Visible");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveSettingsResponse", Namespace="http://schemas.vendor.example/ZENMETRA/Services/SettingsManager/")]
    public class SaveSettingsResponse : ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallResult {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsConfiguredField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsConfigured {
            get {
                return this.IsConfiguredField;
            }
            set {
                if ((this.IsConfiguredField.Equals(value) != true)) {
                    this.IsConfiguredField = value;
                    this.RaisePropertyChanged("IsConfigured");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SettingsDTO", Namespace="http://schemas.vendor.example/ZENMETRA/Services/SettingsManager/")]
    public class SettingsDTO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> AppIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisplayNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] IconField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SettingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool VisibleField;
        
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
        public System.Nullable<System.Guid> AppId {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Icon {
            get {
                return this.IconField;
            }
            set {
                if ((object.ReferenceEquals(this.IconField, value) != true)) {
                    this.IconField = value;
                    this.RaisePropertyChanged("Icon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Setting {
            get {
                return this.SettingField;
            }
            set {
                if ((object.ReferenceEquals(this.SettingField, value) != true)) {
                    this.SettingField = value;
                    this.RaisePropertyChanged("Setting");
                }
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Visible {
            get {
                return this.VisibleField;
            }
            set {
                if ((this.VisibleField.Equals(value) != true)) {
                    this.VisibleField = value;
                    this.RaisePropertyChanged("Visible");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SettingsGroupDTO", Namespace="http://schemas.vendor.example/ZENMETRA/Services/SettingsManager/")]
    public class SettingsGroupDTO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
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
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="FormLibraryDTO", Namespace="http://schemas.vendor.example/ZENMETRA/Services/SettingsManager/")]
    public class FormLibraryDTO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] FileContentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FileNameField;
        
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
        public byte[] FileContent {
            get {
                return this.FileContentField;
            }
            set {
                if ((object.ReferenceEquals(this.FileContentField, value) != true)) {
                    this.FileContentField = value;
                    this.RaisePropertyChanged("FileContent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName {
            get {
                return this.FileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FileNameField, value) != true)) {
                    this.FileNameField = value;
                    this.RaisePropertyChanged("FileName");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SettingsServiceSettings", Namespace="http://www.vendor.example/ZENMETRA/")]
    public class SettingsServiceSettings : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RestServiceAddrField;
        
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
        public string RestServiceAddr {
            get {
                return this.RestServiceAddrField;
            }
            set {
                if ((object.ReferenceEquals(this.RestServiceAddrField, value) != true)) {
                    this.RestServiceAddrField = value;
                    this.RaisePropertyChanged("RestServiceAddr");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceStatus", Namespace="http://schemas.vendor.example/ZENMETRA/Services/SettingsManager/")]
    public class ServiceStatus : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsAliveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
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
        public string Address {
            get {
                return this.AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.AddressField, value) != true)) {
                    this.AddressField = value;
                    this.RaisePropertyChanged("Address");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="NSettingAttribute", Namespace="http://www.vendor.example/ZENMETRA/")]
    public class NSettingAttribute : ZENMETRA.Services.Settings.Contracts.ServiceHost.Attribute {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SerializeNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SerializeName {
            get {
                return this.SerializeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SerializeNameField, value) != true)) {
                    this.SerializeNameField = value;
                    this.RaisePropertyChanged("SerializeName");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NSettingsCategoryAttribute", Namespace="http://www.vendor.example/ZENMETRA/")]
    public class NSettingsCategoryAttribute : ZENMETRA.Services.Settings.Contracts.ServiceHost.Attribute {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<ZENMETRA.Services.Settings.Contracts.ServiceHost.LanguageTypeEnum> LanguageTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Category {
            get {
                return this.CategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.CategoryField, value) != true)) {
                    this.CategoryField = value;
                    this.RaisePropertyChanged("Category");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EnumNameValueDTO", Namespace="http://www.vendor.example/ZENMETRA/")]
    public class EnumNameValueDTO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ValueField;
        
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
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Value {
            get {
                return this.ValueField;
            }
            set {
                if ((this.ValueField.Equals(value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SettingsClassTypeDTO", Namespace="http://www.vendor.example/ZENMETRA/")]
    public class SettingsClassTypeDTO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AssemblyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AssemblyTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENMETRA.Services.Settings.Contracts.ServiceHost.NSettingAttribute AttributeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsClassPropertyTypes ClassTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENMETRA.Services.Settings.Contracts.ServiceHost.EnumNameValueDTO[] EnumValuesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENMETRA.Services.Settings.Contracts.ServiceHost.NSettingsCategoryAttribute[] LocalizedCategoryAttributeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENMETRA.Services.Settings.Contracts.ServiceHost.NSettingsDescriptionAttribute[] LocalizedDescriptionAttributeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENMETRA.Services.Settings.Contracts.ServiceHost.NSettingsDisplayNameAttribute[] LocalizedDisplayNameAttributeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MemberNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsClassTypeDTO[] PropertyTypesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsClassTypeDTO UnderlyingTypeField;
        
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
        public string AssemblyName {
            get {
                return this.AssemblyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.AssemblyNameField, value) != true)) {
                    this.AssemblyNameField = value;
                    this.RaisePropertyChanged("AssemblyName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssemblyTitle {
            get {
                return this.AssemblyTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.AssemblyTitleField, value) != true)) {
                    this.AssemblyTitleField = value;
                    this.RaisePropertyChanged("AssemblyTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.NSettingAttribute Attribute {
            get {
                return this.AttributeField;
            }
            set {
                if ((object.ReferenceEquals(this.AttributeField, value) != true)) {
                    this.AttributeField = value;
                    this.RaisePropertyChanged("Attribute");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsClassPropertyTypes ClassType {
            get {
                return this.ClassTypeField;
            }
            set {
                if ((this.ClassTypeField.Equals(value) != true)) {
                    this.ClassTypeField = value;
                    this.RaisePropertyChanged("ClassType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.EnumNameValueDTO[] EnumValues {
            get {
                return this.EnumValuesField;
            }
            set {
                if ((object.ReferenceEquals(this.EnumValuesField, value) != true)) {
                    this.EnumValuesField = value;
                    this.RaisePropertyChanged("EnumValues");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.NSettingsCategoryAttribute[] LocalizedCategoryAttribute {
            get {
                return this.LocalizedCategoryAttributeField;
            }
            set {
                if ((object.ReferenceEquals(this.LocalizedCategoryAttributeField, value) != true)) {
                    this.LocalizedCategoryAttributeField = value;
                    this.RaisePropertyChanged("LocalizedCategoryAttribute");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.NSettingsDescriptionAttribute[] LocalizedDescriptionAttribute {
            get {
                return this.LocalizedDescriptionAttributeField;
            }
            set {
                if ((object.ReferenceEquals(this.LocalizedDescriptionAttributeField, value) != true)) {
                    this.LocalizedDescriptionAttributeField = value;
                    this.RaisePropertyChanged("LocalizedDescriptionAttribute");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.NSettingsDisplayNameAttribute[] LocalizedDisplayNameAttribute {
            get {
                return this.LocalizedDisplayNameAttributeField;
            }
            set {
                if ((object.ReferenceEquals(this.LocalizedDisplayNameAttributeField, value) != true)) {
                    this.LocalizedDisplayNameAttributeField = value;
                    this.RaisePropertyChanged("LocalizedDisplayNameAttribute");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MemberName {
            get {
                return this.MemberNameField;
            }
            set {
                if ((object.ReferenceEquals(this.MemberNameField, value) != true)) {
                    this.MemberNameField = value;
                    this.RaisePropertyChanged("MemberName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsClassTypeDTO[] PropertyTypes {
            get {
                return this.PropertyTypesField;
            }
            set {
                if ((object.ReferenceEquals(this.PropertyTypesField, value) != true)) {
                    this.PropertyTypesField = value;
                    this.RaisePropertyChanged("PropertyTypes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TypeName {
            get {
                return this.TypeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeNameField, value) != true)) {
                    this.TypeNameField = value;
                    this.RaisePropertyChanged("TypeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsClassTypeDTO UnderlyingType {
            get {
                return this.UnderlyingTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.UnderlyingTypeField, value) != true)) {
                    this.UnderlyingTypeField = value;
                    this.RaisePropertyChanged("UnderlyingType");
                }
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
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallResult TestConnectionResult;
        
        public TestConnectionResponse() {
        }
        
        public TestConnectionResponse(ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallResult TestConnectionResult) {
            this.TestConnectionResult = TestConnectionResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Ping", WrapperNamespace="http://www.vendor.example/ZENMETRA/Services/", IsWrapped=true)]
    public partial class PingRequest {
        
        public PingRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PingResponse", WrapperNamespace="http://www.vendor.example/ZENMETRA/Services/", IsWrapped=true)]
    public partial class PingResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/ZENMETRA/Services/", Order=0)]
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallResult PingResult;
        
        public PingResponse() {
        }
        
        public PingResponse(ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallResult PingResult) {
            this.PingResult = PingResult;
        }
    }
    
    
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
