/*
 * Runs the settings clients, the generated WCF clients and service-backed proxies against a
 * SettingsServiceStandIn started on a free local port. WithStandIn starts and stops the service
 * and clears both connectors' static endpoint addresses afterwards. WithAppSettings swaps entries
 * in the running configuration and restores them. Each test sets an address, or the app settings,
 * before asking a connector or proxy for its instance. Some tests point the clients at an address
 * where nothing listens, to check the error results and the offline path.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using ZENMETRA.Common.Utils.Extensions;
using ZENMETRA.Platform.Services.Client.Resource;
using ZENMETRA.Services.Settings.Contracts.Client;
using ZENMETRA.Services.Settings.Contracts.Constants;
using ZENMETRA.Services.Settings.Contracts.Proxies;
using ZENMETRA.Services.Settings.Contracts.Proxies.Interface;
using ZENMETRA.Services.Settings.Contracts.ServiceHost;
using ZENMETRA.Services.Settings.StandIn;
using Xunit;
using NGlobalSettings = ZENMETRA.Common.Types.Settings.Globals.NGlobalSettings;
using Rest = ZENMETRA.Services.Settings.Contracts.RestServiceHost;

// The service tests change app settings and the connectors' static addresses while they run.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZENMETRA.Services.Settings.Contracts.Tests
{
    public class ServiceSettings : NamedSettings { }
    public class OfflineSettings : NamedSettings { }
    /// <summary>
    /// GetId() returns "service", so this proxy's entry does not share an id with entries other
    /// tests store.
    /// </summary>
    public class ServiceProxy : ServiceSettingsProxy<ServiceSettings, ServiceProxy> { protected override string GetId() => "service"; }
    public class OfflineProxy : ServiceSettingsProxy<OfflineSettings, OfflineProxy> { }

    public class ServiceTests
    {
        /// <summary>
        /// Binding to port 0 lets the system pick a free port. Stopping the listener releases it
        /// for the service, or leaves it as an address where nothing listens.
        /// </summary>
        static string FreeBaseAddress()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return "http://127.0.0.1:" + port;
        }

        /// <summary>Starts the stand-in on a free port, runs the test, stops it.</summary>
        static void WithStandIn(Action<string, string> test, string baseAddress = null, string path = "")
        {
            baseAddress = (baseAddress ?? FreeBaseAddress()) + path;
            var service = new SettingsServiceStandIn(baseAddress + "/SettingsService", baseAddress + "/SettingsRestService");
            service.Start();
            try { test(baseAddress + "/SettingsService", baseAddress + "/SettingsRestService"); }
            finally
            {
                service.Stop();
                // Clearing both addresses after each run makes the next test fall back to its
                // configured addresses.
                SettingsServiceConnect.SetEndPointAddress(null);
                SettingsRestServiceConnect.SetEndPointAddress(null);
            }
        }

        /// <summary>
        /// Runs the test with these app settings in place, as an application configured with them, and
        /// puts the configured ones back. Mono keeps the application's Configuration in
        /// ConfigurationManager.configSystem and builds AppSettings from it on each read.
        /// </summary>
        static void WithAppSettings(Action test, params string[] keysAndValues)
        {
            var system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var settings = ((Configuration)system.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system)).AppSettings.Settings;
            var configured = new Dictionary<string, string>();
            // keysAndValues must hold key and value pairs: even indexes are keys and the next item
            // is that key's value.
            for (int i = 0; i < keysAndValues.Length; i += 2)
            {
                // Keeps the configured value for the restore step, or null when the key was
                // absent.
                configured[keysAndValues[i]] = settings[keysAndValues[i]]?.Value;
                settings.Remove(keysAndValues[i]);
                // A null value leaves the key removed. The proxy tests use this to run with no
                // SettingsSourceProvider entry.
                if (keysAndValues[i + 1] != null) settings.Add(keysAndValues[i], keysAndValues[i + 1]);
            }
            try { test(); }
            finally
            {
                foreach (var pair in configured)
                {
                    // Keys that had no configured value are only removed, so the configuration
                    // ends as it began.
                    settings.Remove(pair.Key);
                    if (pair.Value != null) settings.Add(pair.Key, pair.Value);
                }
            }
        }

        /// <summary>
        /// Takes the key as a parameter, so tests can store settings that only a matching key can
        /// open.
        /// </summary>
        static SaveSettingsRequest Save(Guid appId, object settings, string key) => new SaveSettingsRequest
        {
            AppId = appId, Id = "1", Version = "v1", DisplayName = "d", GroupName = "g", SettingsClassTypeXML = "<x/>",
            Settings = settings.SerializeSettings(key)
        };

        [Fact]
        public void SettingsServiceConnectRunsEveryOperationAgainstTheService()
        {
            WithStandIn((address, restAddress) =>
            {
                // The address must be set before Instance() so the connector uses it.
                SettingsServiceConnect.SetEndPointAddress(address);
                var client = SettingsServiceConnect.Instance();
                Assert.True(((ISettingsSourceProvider)client).CheckIfConnected());
                var request = TestApp.Request(TestApp.Id, "1", "v1");

                var save = Save(TestApp.Id, new NamedSettings { Name = "a" }, StringConstants.PublicKey);
                save.FormLibraries = new[] { new FormLibraryDTO { FileName = "form.dll", FileContent = new byte[] { 1 } } };
                Assert.True(client.GenerateAndSaveSettings(save).IsConfigured);
                var global = Save(Guid.Empty, new NGlobalSettings { CloudControlServiceAddr = "cloud" }, StringConstants.PublicKey);
                // The global entry is saved under Guid.Empty with a null id, and GetGlobalSettings
                // later reads "cloud" from it.
                global.Id = null;
                client.GenerateAndSaveSettings(global);
                Assert.Equal("a", client.GetSettings(request).AppSettings.DeserializeSettings<NamedSettings>(StringConstants.PublicKey).Name);
                // The metadata call returns the class XML that was sent with the save, "<x/>".
                Assert.Equal("<x/>", client.GetSettingsWithMetadata(request).AppSettingsWithMetaData);
                Assert.Equal("<x/>", client.GetSettingsTypeXML(request).SettingTypeXML);
                Assert.Equal(new byte[] { 1 }, client.GetSettingsLibrary(request).FormLibraries.Single(l => l.FileName == "form.dll").FileContent);
                Assert.Equal("cloud", client.GetGlobalSettings(new GetGlobalSettingsRequest { Version = "v1" }).GlobalSettings.CloudControlServiceAddr);

                var update = new UpdateSettingsRequest { AppId = TestApp.Id, Id = "1", Version = "v1", Settings = "{\"Name\":\"b\"}" };
                // The plain JSON is encrypted before it is stored. The stored text no longer shows
                // "b", but it opens with the public key.
                Assert.Equal(NServiceCallStatus.OK, client.EncryptAndUpdateSettings(update).CallStatus);
                string stored = client.GetSettings(request).AppSettings;
                Assert.DoesNotContain("\"b\"", stored);
                Assert.Equal("b", stored.DeserializeSettings<NamedSettings>(StringConstants.PublicKey).Name);
                Assert.Equal(NServiceCallStatus.OK, client.UpdateSettings(new UpdateSettingsRequest { AppId = TestApp.Id, Id = "1", Version = "v1", Settings = "c" }).CallStatus);
                // The test expects row version 2 after the save and the two updates (0, then 1,
                // then 2). Version 2 counts as unchanged, and version 1 returns "c".
                var check = new CheckSettingsChangedRequest { AppId = TestApp.Id, Id = "1", Version = "v1", RowVersion = BitConverter.GetBytes(2) };
                Assert.Null(client.CheckSettingsChanged(check).AppSettings);
                check.RowVersion = BitConverter.GetBytes(1);
                Assert.Equal("c", client.CheckSettingsChanged(check).AppSettings);

                // There are two entries, the app entry and the global one. Both were saved with
                // group "g", so one group is reported.
                Assert.Equal(2, client.GetAllSettings(new SearchSettingsRequest()).SettingDTOs.Length);
                Assert.Equal("g", client.GetAllSettingsGroups().Groups.Single().Name);
                Assert.True(client.CheckServiceStatus(new CheckServiceStatusRequest()).IsAlive);
                Assert.Equal(restAddress, client.GetSettingsServiceSettings().Settings.RestServiceAddr);
                // The service reports its own address followed by the REST address, in that order.
                Assert.Equal(new[] { address, restAddress }, client.GetZENMETRAServices().Status.Select(s => s.Address));
                Assert.Equal(NServiceCallStatus.OK, client.DeleteSettings(new DeleteSettingsRequest { AppId = TestApp.Id, Id = "1", Version = "v1" }).CallStatus);
                Assert.Null(client.GetSettings(request).AppSettings);
            });
        }

        [Fact]
        public void TheClientsFindTheServiceByTheirAddressSettingsAndReportWhenNothingListens()
        {
            string nothing = FreeBaseAddress() + "/SettingsService";
            SettingsServiceConnect.SetEndPointAddress(nothing);
            var client = SettingsServiceConnect.Instance();
            Assert.False(((ISettingsSourceProvider)client).CheckIfConnected());
            // Connect throws EndpointNotFoundException, while every operation below returns an
            // Error result instead of throwing.
            Assert.Throws<EndpointNotFoundException>(() => client.Connect());
            var request = TestApp.Request(TestApp.Id, "1", "v1");
            foreach (NServiceCallResult result in new NServiceCallResult[]
            {
                client.GetSettings(request), client.GetSettingsWithMetadata(request), client.GetGlobalSettings(new GetGlobalSettingsRequest()),
                client.GenerateAndSaveSettings(new SaveSettingsRequest()), client.UpdateSettings(new UpdateSettingsRequest()),
                client.EncryptAndUpdateSettings(new UpdateSettingsRequest { Settings = "{}" }), client.DeleteSettings(new DeleteSettingsRequest()),
                client.GetSettingsTypeXML(request), client.GetSettingsLibrary(request), client.GetAllSettings(new SearchSettingsRequest()),
                client.GetAllSettingsGroups(), client.CheckServiceStatus(new CheckServiceStatusRequest()),
                client.CheckSettingsChanged(new CheckSettingsChangedRequest()), client.GetSettingsServiceSettings(), client.GetZENMETRAServices()
            })
            {
                Assert.Equal(NServiceCallStatus.Error, result.CallStatus);
                // Every SettingsServiceConnect operation returns the same translated
                // Client_ServiceNotFoundException text.
                Assert.Equal(ServicesClientResources.Client_ServiceNotFoundException.Translate(true), result.CallStatusText);
            }
            SettingsRestServiceConnect.SetEndPointAddress(nothing);
            var restResult = SettingsRestServiceConnect.Instance().GetSecureSettings(new Rest.GetSecureSettingsRequest());
            Assert.Equal(Rest.NServiceCallStatus.Error, restResult.CallStatus);
            // The REST connector returns a different resource text,
            // SettingsService_EndpointNotFoundException.
            Assert.Equal(ServicesClientResources.SettingsService_EndpointNotFoundException.Translate(true), restResult.CallStatusText);
            SettingsServiceConnect.SetEndPointAddress(null);
            SettingsRestServiceConnect.SetEndPointAddress(null);

            // With no address set in code, both connectors find the service through the
            // SettingsServiceAddr and SettingsRestServiceAddr app settings.
            WithStandIn((address, restAddress) =>
            {
                WithAppSettings(() =>
                {
                    Assert.True(((ISettingsSourceProvider)SettingsServiceConnect.Instance()).CheckIfConnected());
                    Assert.Equal(Rest.NServiceCallStatus.OK, SettingsRestServiceConnect.Instance().GetSecureSettings(new Rest.GetSecureSettingsRequest()).CallStatus);
                    // An address set in code wins over the configured one.
                    SettingsServiceConnect.SetEndPointAddress(FreeBaseAddress() + "/SettingsService");
                    // An address set in code points at nothing, and the check fails even though
                    // the configured address is live.
                    Assert.False(((ISettingsSourceProvider)SettingsServiceConnect.Instance()).CheckIfConnected());
                    SettingsServiceConnect.SetEndPointAddress(null);
                }, "SettingsServiceAddr", address, "SettingsRestServiceAddr", restAddress);
            });

            string baseAddress = FreeBaseAddress();
            // The service listens under "/" plus the version service string, but only base and
            // suffix are configured. The test expects the clients to put that version segment
            // between the two.
            WithStandIn((address, restAddress) =>
            {
                WithAppSettings(() =>
                {
                    Assert.True(((ISettingsSourceProvider)SettingsServiceConnect.Instance()).CheckIfConnected());
                    Assert.Equal(Rest.NServiceCallStatus.OK, SettingsRestServiceConnect.Instance().GetSecureSettings(new Rest.GetSecureSettingsRequest()).CallStatus);
                }, "SettingsServiceBaseAddr", baseAddress, "SettingsServiceSuffixAddr", "SettingsService",
                   "SettingsRestServiceBaseAddr", baseAddress, "SettingsRestServiceSuffixAddr", "SettingsRestService");
            }, baseAddress, "/" + CommonExtensions.GetZENMETRAVersionServiceStr());
        }

        [Fact]
        public void AProxyReadsAndChangesItsSettingsThroughTheService()
        {
            // With SettingsSourceProvider removed from the configuration, the proxy uses
            // SettingsServiceConnect as its source.
            WithStandIn((address, restAddress) => WithAppSettings(() =>
            {
                var proxy = ServiceProxy.Instance();
                Assert.IsType<SettingsServiceConnect>(proxy.SettingsSource);
                proxy.CheckAndInitializeSettings();
                Assert.Equal("default", proxy.Settings.Name);
                Assert.NotNull(proxy.GlobalSettings);
                Assert.Equal(NServiceCallStatus.OK, proxy.UpdateSettings(new ServiceSettings { Name = "updated" }).CallStatus);
                Assert.Equal("updated", proxy.Settings.Name);
            }, "SettingsServiceAddr", address, "SettingsSourceProvider", null));
        }

        [Fact]
        public void SecureSettingsComeBackOpenedWithTheirKey()
        {
            WithStandIn((address, restAddress) =>
            {
                SettingsServiceConnect.SetEndPointAddress(address);
                // Saved with "rest-key" rather than the public key, so only that key opens the
                // settings.
                SettingsServiceConnect.Instance().GenerateAndSaveSettings(Save(TestApp.Id, new NamedSettings { Name = "secure" }, "rest-key"));
                SettingsRestServiceConnect.SetEndPointAddress(restAddress);
                var request = new Rest.GetSecureSettingsRequest { AppId = TestApp.Id, Id = "1", Version = "v1", Key = "rest-key" };
                var response = SettingsRestServiceConnect.Instance().GetSecureSettings(request);
                Assert.Equal(Rest.NServiceCallStatus.OK, response.CallStatus);
                // The REST response carries the opened JSON, so the quoted name is visible. A
                // different key gives an Error.
                Assert.Contains("\"secure\"", response.AppSettings);
                request.Key = "another-key";
                Assert.Equal(Rest.NServiceCallStatus.Error, SettingsRestServiceConnect.Instance().GetSecureSettings(request).CallStatus);
            });
        }

        [Fact]
        public void TheGeneratedClientsCallTheService()
        {
            WithStandIn((address, restAddress) =>
            {
                var binding = new BasicHttpBinding();
                // Calls the generated clients directly with BasicHttpBinding, without going
                // through the connectors.
                var client = new SettingsServiceClient(binding, new EndpointAddress(address));
                Assert.Equal(NServiceCallStatus.OK, client.Ping().CallStatus);
                Assert.Equal(NServiceCallStatus.OK, client.TestConnection().CallStatus);
                client.GenerateAndSaveSettings(Save(TestApp.Id, new NamedSettings { Name = "generated" }, "key"));
                Assert.NotNull(client.GetSettings(TestApp.Request(TestApp.Id, "1", "v1")).AppSettings);
                client.Close();

                var restClient = new Rest.SettingsRestServiceClient(binding, new EndpointAddress(restAddress));
                Assert.Equal(Rest.NServiceCallStatus.OK, restClient.TestConnection().CallStatus);
                var secure = restClient.GetSecureSettings(new Rest.GetSecureSettingsRequest { AppId = TestApp.Id, Id = "1", Version = "v1", Key = "key" });
                // The REST client opens what the SOAP client saved, with the same "key".
                Assert.Contains("\"generated\"", secure.AppSettings);
                restClient.Close();
            });
        }

        [Fact]
        public void OfflineTheProxyReadsTheLocalCopyOnlyWhenAllowed()
        {
            WithStandIn((address, restAddress) => WithAppSettings(() =>
            {
                var proxy = OfflineProxy.Instance();
                // Saved while the service is reachable, and the test then reads it back from the
                // local copy.
                proxy.SaveSettings(new OfflineSettings { Name = "saved" });
                Assert.Equal("saved", proxy.Settings.Name);

                // Points the connector at a port where nothing listens and clears the cache.
                // Reading the settings then throws and Connect returns false.
                SettingsServiceConnect.SetEndPointAddress(FreeBaseAddress() + "/SettingsService");
                proxy.RemoveSettingsFromCache();
                Assert.ThrowsAny<Exception>(() => proxy.Settings);
                Assert.False(proxy.Connect());

                // With the flag set, Connect succeeds and the settings come from the local file.
                // SettingsLocation reports FromLocalFile.
                proxy.LoadSettingsFromLocalWhenServiceOffline = true;
                Assert.True(proxy.Connect());
                Assert.Equal("saved", proxy.Settings.Name);
                Assert.Equal(SettingsLocationType.FromLocalFile, proxy.SettingsLocation());
                // Clears the address set in code so the restore steps leave no leftover address
                // for later tests.
                SettingsServiceConnect.SetEndPointAddress(null);
            }, "SettingsServiceAddr", address, "SettingsSourceProvider", null));
        }
    }
}
