namespace ZENMETRA.Services.Settings.Contracts.ServiceHost
{
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NTraceLevel", Namespace="http://www.vendor.example/ZENMETRA/")]
    public enum NTraceLevel : int
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fatal = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warning = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Info = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Verbose = 5,
    }
}
