namespace ZENMETRA.Services.Settings.Contracts.ServiceHost
{
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExchangeServerVersion", Namespace="http://www.vendor.example/ZENMETRA/")]
    public enum ExchangeServerVersion : int
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Exchange2007_SP1 = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Exchange2010 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Exchange2010_SP1 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Exchange2010_SP2 = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Exchange2013 = 4,
    }
}
