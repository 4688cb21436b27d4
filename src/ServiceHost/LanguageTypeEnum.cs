namespace ZENMETRA.Services.Settings.Contracts.ServiceHost
{
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LanguageTypeEnum", Namespace="http://schemas.datacontract.org/2004/07/ZENMETRA.Common.Localization")]
    public enum LanguageTypeEnum : byte
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Turkish = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        English = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Russian = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AzeriLatin = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AzeriCyrl = 4,
    }
}
