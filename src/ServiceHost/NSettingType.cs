namespace ZENMETRA.Services.Settings.Contracts.ServiceHost
{
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NSettingType", Namespace="http://www.vendor.example/ZENMETRA/")]
    public enum NSettingType : int
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Default = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Connection = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DisplayConnectionString = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ConnectionString = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        File = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Folder = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DbType = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Password = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RestConnection = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mail = 9,
    }
}
