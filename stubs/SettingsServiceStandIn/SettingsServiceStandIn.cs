// Stand-in for the ZENMETRA settings service, which can't be had: a small host program that serves
// ISettingsService and ISettingsRestService over BasicHttpBinding (Mono can't carry the REST contract
// over WebHttpBinding) on 127.0.0.1, from an in-memory store that hands on to CustomSettingsProvider.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using ZENMETRA.Common.Utils.Settings;
using ZENMETRA.Security.Utils;
using ZENMETRA.Services.Settings.Contracts.Client;
using ZENMETRA.Services.Settings.Contracts.ServiceHost;
using Rest = ZENMETRA.Services.Settings.Contracts.RestServiceHost;

namespace ZENMETRA.Services.Settings.StandIn
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class SettingsServiceStandIn : ISettingsService, Rest.ISettingsRestService
    {
        private readonly CustomSettingsProvider store = new CustomSettingsProvider();
        private readonly ConcurrentDictionary<string, FormLibraryDTO[]> formLibraries = new ConcurrentDictionary<string, FormLibraryDTO[]>();
        private readonly string serviceAddress;
        private readonly string restServiceAddress;
        private ServiceHost host;
        private ServiceHost restHost;

        public SettingsServiceStandIn(string serviceAddress, string restServiceAddress)
        {
            this.serviceAddress = serviceAddress;
            this.restServiceAddress = restServiceAddress;
        }

        public static void Main()
        {
            var service = new SettingsServiceStandIn(NAppSettings.ReadSetting("SettingsServiceAddr", null), NAppSettings.ReadSetting("SettingsRestServiceAddr", null));
            service.Start();
            Console.WriteLine("Settings service stand-in at {0} and {1}; Enter stops it.", service.serviceAddress, service.restServiceAddress);
            Console.ReadLine();
            service.Stop();
        }

        public void Start()
        {
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max };
            // One host a contract: Mono's dispatcher serves only the first of two endpoints in a host.
            host = new ServiceHost(this);
            host.AddServiceEndpoint(typeof(ISettingsService), binding, serviceAddress);
            host.Open();
            restHost = new ServiceHost(this);
            restHost.AddServiceEndpoint(typeof(Rest.ISettingsRestService), binding, restServiceAddress);
            restHost.Open();
        }

        public void Stop()
        {
            host.Close();
            restHost.Close();
        }

        private static NServiceCallResult Ok() => new NServiceCallResult { CallStatus = NServiceCallStatus.OK };

        public TestConnectionResponse TestConnection(TestConnectionRequest request) => new TestConnectionResponse(Ok());
        public PingResponse Ping(PingRequest request) => new PingResponse(Ok());
        public GlobalSettingsResponse GetGlobalSettings(GetGlobalSettingsRequest request) => store.GetGlobalSettings(request);
        public GetSettingResponse GetSettings(GetSettingsRequest request) => store.GetSettings(request);
        public NServiceCallResult UpdateSettings(UpdateSettingsRequest request) => store.UpdateSettings(request);
        public NServiceCallResult DeleteSettings(DeleteSettingsRequest request) => store.DeleteSettings(request);
        public SettingsTypeXmlResponse GetSettingsTypeXML(GetSettingsRequest request) => store.GetSettingsTypeXML(request);
        public SettingsResponse GetAllSettings(SearchSettingsRequest request) => store.GetAllSettings(request);
        public GetSettingsGroupsResponse GetAllGroups() => store.GetAllSettingsGroups();
        public CheckSrvStatusResponse CheckServiceStatus(CheckServiceStatusRequest request) => store.CheckServiceStatus(request);
        public GetSettingResponse CheckSettingsChanged(CheckSettingsChangedRequest request) => store.CheckSettingsChanged(request);

        /// <summary>Saves the settings and keeps the request's form libraries by app, id and version.</summary>
        public SaveSettingsResponse GenerateAndSaveSettings(SaveSettingsRequest request)
        {
            SaveSettingsResponse response = store.GenerateAndSaveSettings(request);
            if (response.CallStatus == NServiceCallStatus.OK) formLibraries[LibraryKey(request)] = request.FormLibraries;
            return response;
        }

        /// <summary>The form libraries saved last for the app, id and version; the in-memory source keeps none.</summary>
        public SettingsLibraryResponse GetSettingsLibrary(GetSettingsRequest request)
        {
            formLibraries.TryGetValue(LibraryKey(request), out FormLibraryDTO[] saved);
            return new SettingsLibraryResponse { CallStatus = NServiceCallStatus.OK, FormLibraries = saved };
        }

        private static string LibraryKey(GetSettingsRequest request) => request.AppId + "|" + request.Id + "|" + request.Version;

        /// <summary>The stored settings, with the class XML they were saved with as their metadata.</summary>
        public GetSettingResponse GetSettingsWithMetadata(GetSettingsRequest request)
        {
            GetSettingResponse response = store.GetSettings(request);
            response.AppSettingsWithMetaData = store.GetSettingsTypeXML(request).SettingTypeXML;
            return response;
        }

        public SettingsServiceSettingsResponse GetSettingsServiceSettings()
        {
            SettingsServiceSettingsResponse response = store.GetSettingsServiceSettings();
            response.Settings.RestServiceAddr = restServiceAddress;
            return response;
        }

        public ZenmetraServiceStatusResponse GetZENMETRAServices() => new ZenmetraServiceStatusResponse
        {
            CallStatus = NServiceCallStatus.OK,
            Status = new[]
            {
                new ServiceStatus { Name = nameof(ISettingsService), Address = serviceAddress, IsAlive = true },
                new ServiceStatus { Name = nameof(Rest.ISettingsRestService), Address = restServiceAddress, IsAlive = true }
            }
        };

        public Rest.TestConnectionResponse TestConnection(Rest.TestConnectionRequest request) =>
            new Rest.TestConnectionResponse(new Rest.NServiceCallResult { CallStatus = Rest.NServiceCallStatus.OK });

        public Rest.GetSwaggerJSonResponse GetSwaggerJSon(Rest.GetSwaggerJSonRequest request) =>
            new Rest.GetSwaggerJSonResponse(new MemoryStream(Encoding.UTF8.GetBytes("{\"paths\":{\"/GetSecureSettings\":{}}}")));

        /// <summary>The stored settings decrypted with the request's key; an Error response when the key does not open them.</summary>
        public Rest.GetSettingResponse GetSecureSettings(Rest.GetSecureSettingsRequest request)
        {
            try
            {
                GetSettingResponse stored = store.GetSettings(new GetSettingsRequest { AppId = request.AppId, Id = request.Id, Version = request.Version });
                return new Rest.GetSettingResponse
                {
                    CallStatus = Rest.NServiceCallStatus.OK,
                    AppSettings = stored.AppSettings == null ? null : CipherUtility.DecryptStringFromBytesAsBase64(stored.AppSettings, request.Key),
                    AppSettingsRowVersion = stored.AppSettingsRowVersion
                };
            }
            catch (Exception ex)
            {
                return new Rest.GetSettingResponse { CallStatus = Rest.NServiceCallStatus.Error, CallStatusText = ex.Message };
            }
        }

        // The contracts carry Task twins for their clients; served calls use the operations above.
        public Task<TestConnectionResponse> TestConnectionAsync(TestConnectionRequest request) => Task.FromResult(TestConnection(request));
        public Task<PingResponse> PingAsync(PingRequest request) => Task.FromResult(Ping(request));
        public Task<GlobalSettingsResponse> GetGlobalSettingsAsync(GetGlobalSettingsRequest request) => Task.FromResult(GetGlobalSettings(request));
        public Task<GetSettingResponse> GetSettingsAsync(GetSettingsRequest request) => Task.FromResult(GetSettings(request));
        public Task<GetSettingResponse> GetSettingsWithMetadataAsync(GetSettingsRequest request) => Task.FromResult(GetSettingsWithMetadata(request));
        public Task<SaveSettingsResponse> GenerateAndSaveSettingsAsync(SaveSettingsRequest request) => Task.FromResult(GenerateAndSaveSettings(request));
        public Task<NServiceCallResult> UpdateSettingsAsync(UpdateSettingsRequest request) => Task.FromResult(UpdateSettings(request));
        public Task<NServiceCallResult> DeleteSettingsAsync(DeleteSettingsRequest request) => Task.FromResult(DeleteSettings(request));
        public Task<SettingsTypeXmlResponse> GetSettingsTypeXMLAsync(GetSettingsRequest request) => Task.FromResult(GetSettingsTypeXML(request));
        public Task<SettingsLibraryResponse> GetSettingsLibraryAsync(GetSettingsRequest request) => Task.FromResult(GetSettingsLibrary(request));
        public Task<SettingsResponse> GetAllSettingsAsync(SearchSettingsRequest request) => Task.FromResult(GetAllSettings(request));
        public Task<GetSettingsGroupsResponse> GetAllGroupsAsync() => Task.FromResult(GetAllGroups());
        public Task<CheckSrvStatusResponse> CheckServiceStatusAsync(CheckServiceStatusRequest request) => Task.FromResult(CheckServiceStatus(request));
        public Task<GetSettingResponse> CheckSettingsChangedAsync(CheckSettingsChangedRequest request) => Task.FromResult(CheckSettingsChanged(request));
        public Task<SettingsServiceSettingsResponse> GetSettingsServiceSettingsAsync() => Task.FromResult(GetSettingsServiceSettings());
        public Task<ZenmetraServiceStatusResponse> GetZENMETRAServicesAsync() => Task.FromResult(GetZENMETRAServices());
        public Task<Rest.TestConnectionResponse> TestConnectionAsync(Rest.TestConnectionRequest request) => Task.FromResult(TestConnection(request));
        public Task<Rest.GetSwaggerJSonResponse> GetSwaggerJSonAsync(Rest.GetSwaggerJSonRequest request) => Task.FromResult(GetSwaggerJSon(request));
        public Task<Rest.GetSettingResponse> GetSecureSettingsAsync(Rest.GetSecureSettingsRequest request) => Task.FromResult(GetSecureSettings(request));
    }
}
