namespace ZENMETRA.Services.Settings.Contracts.ServiceHost
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SettingsClassPropertyTypes", Namespace="http://www.vendor.example/ZENMETRA/")]
    public enum SettingsClassPropertyTypes : int
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Primitive = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Enum = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Class = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Nullable = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        List = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Array = 5,
    }
}
