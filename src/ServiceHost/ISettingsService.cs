namespace ZENMETRA.Services.Settings.Contracts.ServiceHost
{
    using System.Threading.Tasks;
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.vendor.example/ZENMETRA/Services/SettingsManager/", ConfigurationName="ServiceHost.ISettingsService")]
    public interface ISettingsService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/INService/TestConnection", ReplyAction="http://www.vendor.example/ZENMETRA/Services/INService/TestConnectionResponse")]
        TestConnectionResponse TestConnection(TestConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/INService/TestConnection", ReplyAction="http://www.vendor.example/ZENMETRA/Services/INService/TestConnectionResponse")]
        System.Threading.Tasks.Task<TestConnectionResponse> TestConnectionAsync(TestConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/INService/Ping", ReplyAction="http://www.vendor.example/ZENMETRA/Services/INService/PingResponse")]
        PingResponse Ping(PingRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/INService/Ping", ReplyAction="http://www.vendor.example/ZENMETRA/Services/INService/PingResponse")]
        System.Threading.Tasks.Task<PingResponse> PingAsync(PingRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetGlobalSettings" +
            "", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetGlobalSetti" +
            "ngsResponse")]
        GlobalSettingsResponse GetGlobalSettings(GetGlobalSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetGlobalSettings" +
            "", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetGlobalSetti" +
            "ngsResponse")]
        System.Threading.Tasks.Task<GlobalSettingsResponse> GetGlobalSettingsAsync(GetGlobalSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetSettings", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetSetting" +
            "sResponse")]
        GetSettingResponse GetSettings(GetSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetSettings", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetSetting" +
            "sResponse")]
        System.Threading.Tasks.Task<GetSettingResponse> GetSettingsAsync(GetSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetSettingsWithMeta" +
            "data", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetSetting" +
            "sWithMetadataResponse")]
        GetSettingResponse GetSettingsWithMetadata(GetSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetSettingsWithMeta" +
            "data", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetSetting" +
            "sWithMetadataResponse")]
        System.Threading.Tasks.Task<GetSettingResponse> GetSettingsWithMetadataAsync(GetSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GenerateAndSaveSettin" +
            "gs", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GenerateAndSav" +
            "eSettingsResponse")]
        SaveSettingsResponse GenerateAndSaveSettings(SaveSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GenerateAndSaveSettin" +
            "gs", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GenerateAndSav" +
            "eSettingsResponse")]
        System.Threading.Tasks.Task<SaveSettingsResponse> GenerateAndSaveSettingsAsync(SaveSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/UpdateSettings", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/UpdateSett" +
            "ingsResponse")]
        NServiceCallResult UpdateSettings(UpdateSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/UpdateSettings", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/UpdateSett" +
            "ingsResponse")]
        System.Threading.Tasks.Task<NServiceCallResult> UpdateSettingsAsync(UpdateSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/DeleteSettings", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/DeleteSett" +
            "ingsResponse")]
        NServiceCallResult DeleteSettings(DeleteSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/DeleteSettings", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/DeleteSett" +
            "ingsResponse")]
        System.Threading.Tasks.Task<NServiceCallResult> DeleteSettingsAsync(DeleteSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetSettingsTypeXML" +
            "", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetSetting" +
            "sTypeXMLResponse")]
        SettingsTypeXmlResponse GetSettingsTypeXML(GetSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetSettingsTypeXML" +
            "", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetSetting" +
            "sTypeXMLResponse")]
        System.Threading.Tasks.Task<SettingsTypeXmlResponse> GetSettingsTypeXMLAsync(GetSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetSettingsLibrary" +
            "", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetSetting" +
            "sLibraryResponse")]
        SettingsLibraryResponse GetSettingsLibrary(GetSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetSettingsLibrary" +
            "", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetSetting" +
            "sLibraryResponse")]
        System.Threading.Tasks.Task<SettingsLibraryResponse> GetSettingsLibraryAsync(GetSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetAllSettings", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetAllSett" +
            "ingsResponse")]
        SettingsResponse GetAllSettings(SearchSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetAllSettings", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetAllSett" +
            "ingsResponse")]
        System.Threading.Tasks.Task<SettingsResponse> GetAllSettingsAsync(SearchSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetAllGroups", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetAllGrou" +
            "psResponse")]
        GetSettingsGroupsResponse GetAllGroups();

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetAllGroups", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetAllGrou" +
            "psResponse")]
        System.Threading.Tasks.Task<GetSettingsGroupsResponse> GetAllGroupsAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/CheckServiceStatus" +
            "", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/CheckServiceS" +
            "tatusResponse")]
        CheckSrvStatusResponse CheckServiceStatus(CheckServiceStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/CheckServiceStatus" +
            "", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/CheckServiceS" +
            "tatusResponse")]
        System.Threading.Tasks.Task<CheckSrvStatusResponse> CheckServiceStatusAsync(CheckServiceStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/CheckSettingsChange" +
            "d", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/CheckSetting" +
            "sChangedResponse")]
        GetSettingResponse CheckSettingsChanged(CheckSettingsChangedRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/CheckSettingsChange" +
            "d", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/CheckSetting" +
            "sChangedResponse")]
        System.Threading.Tasks.Task<GetSettingResponse> CheckSettingsChangedAsync(CheckSettingsChangedRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetSettingsService" +
            "Settings", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetSetting" +
            "sServiceSettingsResponse")]
        SettingsServiceSettingsResponse GetSettingsServiceSettings();

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetSettingsService" +
            "Settings", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetSetting" +
            "sServiceSettingsResponse")]
        System.Threading.Tasks.Task<SettingsServiceSettingsResponse> GetSettingsServiceSettingsAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetZENMETRAServices", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetZENMETRAServi" +
            "cesResponse")]
        ZenmetraServiceStatusResponse GetZENMETRAServices();

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetZENMETRAServices", ReplyAction="http://www.vendor.example/ZENMETRA/Services/SettingsManager/ISettingsService/GetZENMETRAServi" +
            "cesResponse")]
        System.Threading.Tasks.Task<ZenmetraServiceStatusResponse> GetZENMETRAServicesAsync();
    }
}
