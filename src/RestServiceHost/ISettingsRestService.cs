namespace ZENMETRA.Services.Settings.Contracts.RestServiceHost
{
    using System.Threading.Tasks;
    using System;
    using ZENMETRA.Services.Settings.Contracts.ServiceHost;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.vendor.example/ZENMETRA/Services/SettingsManager/", ConfigurationName="RestServiceHost.ISettingsRestService")]
    public interface ISettingsRestService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/INService/TestConnection", ReplyAction="http://www.vendor.example/ZENMETRA/Services/INService/TestConnectionResponse")]
        TestConnectionResponse TestConnection(TestConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/INService/TestConnection", ReplyAction="http://www.vendor.example/ZENMETRA/Services/INService/TestConnectionResponse")]
        System.Threading.Tasks.Task<TestConnectionResponse> TestConnectionAsync(TestConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/INRestService/GetSwaggerJSon", ReplyAction="http://www.vendor.example/ZENMETRA/Services/INRestService/GetSwaggerJSonResponse")]
        GetSwaggerJSonResponse GetSwaggerJSon(GetSwaggerJSonRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/INRestService/GetSwaggerJSon", ReplyAction="http://www.vendor.example/ZENMETRA/Services/INRestService/GetSwaggerJSonResponse")]
        System.Threading.Tasks.Task<GetSwaggerJSonResponse> GetSwaggerJSonAsync(GetSwaggerJSonRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsRestService/GetSecureSettings" +
            "", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsRestService/GetSecureSetti" +
            "ngsResponse")]
        GetSettingResponse GetSecureSettings(GetSecureSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsRestService/GetSecureSettings" +
            "", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsRestService/GetSecureSetti" +
            "ngsResponse")]
        System.Threading.Tasks.Task<GetSettingResponse> GetSecureSettingsAsync(GetSecureSettingsRequest request);
    }
}
