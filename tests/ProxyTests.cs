/*
 * Declares the settings, proxy and provider types the proxy tests use, plus TestApp helpers, and
 * then tests ServiceSettingsProxy and ClientSettingsProxy behaviour. Each test has its own
 * settings class and proxy class, which keeps what one test saves or caches apart from the others.
 * Several tests swap the proxy's SettingsSource for a CustomSettingsProvider subclass before the
 * first read, so they see or control what the proxy sends. TestApp.ChangeInSource changes stored
 * data behind the proxy's back, and WaitFor lets the polling tests wait for the proxy's timer to
 * notice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using ZENMETRA.Common.Attributes;
using LanguageTypeEnum = ZENMETRA.Common.Localization.LanguageTypeEnum;
using ZENMETRA.Common.Types.Settings;
using ZENMETRA.Common.Types.Settings.Globals;
using ZENMETRA.Common.Utils.Extensions;
using ZENMETRA.Common.Utils.Serialization;
using ZENMETRA.Services.Settings.Contracts.Client;
using ZENMETRA.Services.Settings.Contracts.Constants;
using ZENMETRA.Services.Settings.Contracts.Exceptions;
using ZENMETRA.Services.Settings.Contracts.Generators;
using ZENMETRA.Services.Settings.Contracts.Proxies;
using ZENMETRA.Services.Settings.Contracts.Proxies.Interface;
using ZENMETRA.Services.Settings.Contracts.Resources;
using ZENMETRA.Services.Settings.Contracts.ServiceHost;
using Xunit;
using NSettingAttribute = ZENMETRA.Common.Types.Settings.NSettingAttribute;
using NSettingsCategoryAttribute = ZENMETRA.Common.Types.Settings.NSettingsCategoryAttribute;
using NSettingsDisplayNameAttribute = ZENMETRA.Common.Types.Settings.NSettingsDisplayNameAttribute;
using NGlobalSettings = ZENMETRA.Common.Types.Settings.Globals.NGlobalSettings;

[assembly: ZENMETRASecurityId("6F1B2C3D-4E5F-4A6B-8C7D-9E0F1A2B3C4D")]

namespace ZENMETRA.Services.Settings.Contracts.Tests
{
    /// <summary>
    /// The DTO test expects this declaration order, First then Second.
    /// </summary>
    public enum Mode { First, Second }
    public class Endpoint { public string Host { get; set; } }
    /// <summary>
    /// The property initializers give the defaults "default" and 8080, which tests read back after
    /// CheckAndInitializeSettings has saved the defaults.
    /// </summary>
    public class NamedSettings { public string Name { get; set; } = "default"; public int Port { get; set; } = 8080; }
    /// <summary>
    /// Has one member of each kind that can be overridden from app settings.
    /// SettingsAreReadCachedAndOverriddenByAppSettings checks each value against what was saved.
    /// </summary>
    public class ReadSettings
    {
        public string Name { get; set; }
        public int Port { get; set; }
        public Mode Mode { get; set; }
        public int? Limit { get; set; }
        /// <summary>
        /// The serialize name "read.timeout" replaces the property name as the key used for this
        /// member.
        /// </summary>
        [NSetting(SerializeName = "read.timeout")]
        public int Timeout { get; set; }
        public Endpoint Endpoint { get; set; } = new Endpoint();
        public List<string> Tags { get; set; } = new List<string> { "a" };
        public DateTime Since { get; set; }
    }
    /// <summary>
    /// These empty subclasses only give each test a distinct type name. NotFoundSettings appears by
    /// name in the expected exception.
    /// </summary>
    public class AffixSettings : NamedSettings { }
    public class ConfigOnlySettings : NamedSettings { }
    public class NotFoundSettings : NamedSettings { }
    public class ChangeSettings : NamedSettings { }
    public class KeySettings : NamedSettings { }
    public class CopySettings : NamedSettings { }
    public class XmlSettings : NamedSettings { }
    public class PollSettings : NamedSettings { }
    /// <summary>
    /// DisplayName and Category become the save request's DisplayName and GroupName. The localized
    /// category and display-name attributes become the resource JSON the save test decodes.
    /// </summary>
    [DisplayName("Kayıt")]
    [Category("Grup")]
    [NSettingsCategory("Kategori", LanguageTypeEnum.Turkish)]
    [NSettingsCategory("Category", LanguageTypeEnum.English)]
    public class SavedSettings
    {
        [NSettingsDisplayName("Ad", LanguageTypeEnum.Turkish)]
        [NSettingsDisplayName("Name", LanguageTypeEnum.English)]
        public string Name { get; set; }
    }

    public class InitProxy : ServiceSettingsProxy<NamedSettings, InitProxy> { }
    public class ReadProxy : ServiceSettingsProxy<ReadSettings, ReadProxy> { }
    /// <summary>
    /// The id "x" comes back stored as "pre-x-suf", so the proxy adds a prefix and a suffix around
    /// GetId().
    /// </summary>
    public class AffixProxy : ServiceSettingsProxy<AffixSettings, AffixProxy> { protected override string GetId() => "x"; }
    public class ConfigOnlyProxy : ClientSettingsProxy<ConfigOnlySettings, ConfigOnlyProxy> { }
    public class NotFoundProxy : ClientSettingsProxy<NotFoundSettings, NotFoundProxy> { }
    public class ChangeProxy : ServiceSettingsProxy<ChangeSettings, ChangeProxy> { }
    public class KeyProxy : ServiceSettingsProxy<KeySettings, KeyProxy> { }
    public class CopyProxy : ServiceSettingsProxy<CopySettings, CopyProxy> { }
    public class XmlProxy : ServiceSettingsProxy<XmlSettings, XmlProxy> { }
    /// <summary>
    /// A one-second poll interval gives the polling test several checks within WaitFor's ten-second
    /// limit.
    /// </summary>
    public class PollProxy : ServiceSettingsProxy<PollSettings, PollProxy> { protected override int SettingsControlTimerIntervalInSeconds() => 1; }
    public class ClientSettingProxyPolledEverySecond : SettingsClientSettingProxy { protected override int SettingsControlTimerIntervalInSeconds() => 1; }
    public class SavedProxy : ServiceSettingsProxy<SavedSettings, SavedProxy>
    {
        /// <summary>
        /// Lists one form library. The save test expects a second, resources entry in the request,
        /// which the proxy adds on its own.
        /// </summary>
        protected override List<FormLibraryDTO> GetFormLibraries() =>
            new List<FormLibraryDTO> { new FormLibraryDTO { FileName = "ZENMETRA.Services.Settings.Contracts.dll", FileContent = new byte[] { 1 } } };
    }

    /// <summary>Answers not connected until Connect is called.</summary>
    public class LateConnectingProvider : CustomSettingsProvider, ISettingsSourceProvider
    {
        /// <summary>
        /// Both members hide the base ones with new. Because the class lists
        /// ISettingsSourceProvider again, calls made through that interface reach these versions.
        /// </summary>
        bool connected;
        public new void Connect(string connString = null) => connected = true;
        public new bool CheckIfConnected() => connected;
    }

    /// <summary>Keeps the last save request that passes through the in-memory source.</summary>
    public class RecordingProvider : CustomSettingsProvider, ISettingsSourceProvider
    {
        /// <summary>
        /// Overwritten on each save, so it holds only the most recent request.
        /// </summary>
        public SaveSettingsRequest Last;
        /// <summary>
        /// Reaches through the interface in the same way as LateConnectingProvider, then stores the
        /// request normally through the base.
        /// </summary>
        public new SaveSettingsResponse GenerateAndSaveSettings(SaveSettingsRequest request)
        {
            Last = request;
            return base.GenerateAndSaveSettings(request);
        }
    }

    /// <summary>
    /// Holds two app versions, v0.1 and v0.7, and a global entry at v0.5. The copy test expects the
    /// newest earlier app version, v0.7, to be chosen.
    /// </summary>
    public class SeededProvider : CustomSettingsProvider
    {
        protected override List<SettingsInfoDTO> GetAllSettings() => new List<SettingsInfoDTO>
        {
            Seed(TestApp.Id, "v0.1", new CopySettings { Name = "oldest" }),
            Seed(TestApp.Id, "v0.7", new CopySettings { Name = "newest" }),
            Seed(Guid.Empty, "v0.5", new NGlobalSettings { CloudControlServiceAddr = "previous" }),
        };

        /// <summary>
        /// The id "" matches the id the tests look proxies up under. The public key matches the key
        /// the proxies use until a private key is set.
        /// </summary>
        private static SettingsInfoDTO Seed(Guid appId, string version, object settings) => new SettingsInfoDTO
        {
            AppId = appId, Id = "", Version = version, DisplayName = "seed", GroupName = "seed",
            Setting = settings.SerializeSettings(StringConstants.PublicKey)
        };
    }

    public static class TestApp
    {
        /// <summary>
        /// The same value as the assembly's ZENMETRASecurityId attribute. The save test expects
        /// proxies to store under this id.
        /// </summary>
        public static readonly Guid Id = new Guid("6F1B2C3D-4E5F-4A6B-8C7D-9E0F1A2B3C4D");

        public static GetSettingsRequest Request(Guid appId, string id, string version) =>
            new GetSettingsRequest { AppId = appId, Id = id, Version = version };

        /// <summary>Changes stored settings as another client would, leaving the proxy's cache alone.</summary>
        public static void ChangeInSource(ISettingsSourceProvider source, Guid appId, string version, object settings) =>
            Assert.Equal(NServiceCallStatus.OK, source.UpdateSettings(new UpdateSettingsRequest
            {
                AppId = appId, Id = "", Version = version, Settings = settings.SerializeSettings(StringConstants.PublicKey)
            }).CallStatus);

        /// <summary>
        /// Checks up to 100 times with 100 ms between checks, about ten seconds in all. It then
        /// checks once more inside Assert.True so that a timeout fails the test.
        /// </summary>
        public static void WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++) Thread.Sleep(100);
            Assert.True(condition());
        }
    }

    public class ProxyTests
    {
        [Fact]
        public void CheckAndInitializeSettingsSavesTheGlobalAndAppDefaults()
        {
            var proxy = InitProxy.Instance();
            // The source is replaced before the first read. Initialising must still succeed with a
            // source that reports no connection until Connect is called.
            proxy.SettingsSource = new LateConnectingProvider();
            proxy.CheckAndInitializeSettings();
            Assert.Equal("default", proxy.Settings.Name);
            Assert.Equal(8080, proxy.Settings.Port);
            Assert.NotNull(proxy.GlobalSettings);

            // Global settings live under Guid.Empty, encrypted with the public key.
            var stored = proxy.SettingsSource.GetSettings(TestApp.Request(Guid.Empty, null, proxy.GetVersion())).AppSettings;
            Assert.NotNull(stored.DeserializeSettings<NGlobalSettings>(StringConstants.PublicKey));
            var global = proxy.SettingsSource.GetGlobalSettings(new GetGlobalSettingsRequest { Version = proxy.GetVersion() });
            Assert.Equal(NServiceCallStatus.OK, global.CallStatus);
            Assert.NotNull(global.GlobalSettings);
        }

        [Fact]
        public void SettingsAreReadCachedAndOverriddenByAppSettings()
        {
            var proxy = ReadProxy.Instance();
            // The saved values are Port 1, Timeout 1 and Host "stored-host". The values read back
            // are 9090, 30 and "config-host", so they come from somewhere other than the saved
            // copy. Name keeps the stored "stored".
            proxy.SaveSettings(new ReadSettings { Name = "stored", Port = 1, Timeout = 1, Endpoint = new Endpoint { Host = "stored-host" } });
            var settings = proxy.Settings;
            Assert.Equal("stored", settings.Name);
            Assert.Equal(9090, settings.Port);
            Assert.Equal(Mode.Second, settings.Mode);
            Assert.Equal(5, settings.Limit);
            Assert.Equal(30, settings.Timeout);
            Assert.Equal("config-host", settings.Endpoint.Host);
            // Tags was not set in the saved object and keeps its initializer value ["a"].
            Assert.Equal(new[] { "a" }, settings.Tags);
            // Getsettings() returns the same cached instance that Settings returned.
            Assert.Same(settings, proxy.Getsettings());
            Assert.Equal(SettingsLocationType.FromService, proxy.SettingsLocation());

            // Nothing is saved under "other" yet. Getsettings returns null here, while Settings
            // throws, as the not-found test shows.
            Assert.Null(proxy.Getsettings("other"));
            proxy.SaveSettings("other", new ReadSettings { Name = "other" });
            Assert.Equal("other", proxy.Getsettings("other").Name);
        }

        [Fact]
        public void IdAndVersionTakeTheirPrefixAndSuffixFromAppSettings()
        {
            var proxy = AffixProxy.Instance();
            // The version is the service version string with "vp-" in front and "-vs" after it.
            Assert.Equal("vp-" + CommonExtensions.GetZENMETRAVersionServiceStr() + "-vs", proxy.GetVersion());
            proxy.SaveSettings(new AffixSettings { Name = "affixed" });
            // An empty search finds exactly one entry, so only the app entry exists in this
            // proxy's source at this point.
            var stored = proxy.SettingsSource.GetAllSettings(new SearchSettingsRequest()).SettingDTOs.Single();
            Assert.Equal("pre-x-suf", stored.Id);
            Assert.Equal(proxy.GetVersion(), stored.Version);
            Assert.Equal("affixed", proxy.Settings.Name);
        }

        [Fact]
        public void MissingSettingsThrowTheTranslatedNotFoundError()
        {
            var proxy = NotFoundProxy.Instance();
            // Getsettings() returns null for missing settings, while the Settings property throws
            // SettingsNotFoundException.
            Assert.Null(proxy.Getsettings());
            var ex = Assert.Throws<SettingsNotFoundException>(() => proxy.Settings);
            Assert.Equal("NotFoundSettings", ex.SettingsTypeName);
            Assert.Equal(proxy.GetVersion(), ex.SettingsVersion);
            // The translated text is a format string filled with the type name and the version.
            Assert.Equal(string.Format(ContentEnum.SettingsNotFound.Translate(), "NotFoundSettings", proxy.GetVersion()), ex.Message);
        }

        [Fact]
        public void ConfigOnlyModeFillsTheSettingsFromAppSettingsWithoutTheSource()
        {
            // The source holds nothing, so only app settings can give these values.
            var proxy = ConfigOnlyProxy.Instance();
            // These values come only from app settings, and the location reports FromConfig.
            Assert.Equal("from-config", proxy.Settings.Name);
            Assert.Equal(7, proxy.Settings.Port);
            Assert.Equal(SettingsLocationType.FromConfig, proxy.SettingsLocation());
        }

        [Fact]
        public void UpdateRefreshRemoveAndDeleteChangeWhatIsRead()
        {
            var proxy = ChangeProxy.Instance();
            proxy.SaveSettings(new ChangeSettings { Name = "a" });
            Assert.Equal("a", proxy.Settings.Name);

            Assert.Equal(NServiceCallStatus.OK, proxy.UpdateSettings(new ChangeSettings { Name = "b" }).CallStatus);
            Assert.Equal("b", proxy.Settings.Name);

            TestApp.ChangeInSource(proxy.SettingsSource, TestApp.Id, proxy.GetVersion(), new ChangeSettings { Name = "c" });
            // The change was made in the source only, so the cached "b" stays until
            // RefreshSettings reloads "c".
            Assert.Equal("b", proxy.Settings.Name);
            Assert.Equal("c", proxy.RefreshSettings().Name);

            proxy.RemoveSettingsFromCache();
            // Clearing the cache resets the location to Unknown.
            Assert.Equal(SettingsLocationType.Unknown, proxy.SettingsLocation());

            Assert.Equal(NServiceCallStatus.OK, proxy.DeleteSettings().CallStatus);
            Assert.Null(proxy.Getsettings());
        }

        [Fact]
        public void APrivateKeyHidesTheSettingsFromThePublicKey()
        {
            var proxy = KeyProxy.Instance();
            // The private key is set before saving, so the stored text can no longer be read with
            // the public key.
            proxy.SetPrivateEncryptionKey("the-application's-own-key");
            proxy.SaveSettings(new KeySettings { Name = "secret" });
            var stored = proxy.SettingsSource.GetSettings(TestApp.Request(TestApp.Id, "", proxy.GetVersion())).AppSettings;
            var ex = Assert.ThrowsAny<Exception>(() => stored.DeserializeSettings(typeof(KeySettings), StringConstants.PublicKey));
            Assert.Equal(ContentEnum.SettingsPrivateEncrypted.Translate(), ex.Message);
            // The proxy itself still reads the value back, using the private key it was given.
            Assert.Equal("secret", proxy.Settings.Name);
        }

        [Fact]
        public void CheckAndInitializeSettingsCopiesTheNewestEarlierVersion()
        {
            var proxy = CopyProxy.Instance();
            proxy.SettingsSource = new SeededProvider();
            // Both flags are passed as true. With these flags the test expects the newest earlier
            // app entry ("newest" from v0.7) and the earlier global entry ("previous") to be
            // copied to the current version.
            proxy.CheckAndInitializeSettings(true, true);
            Assert.Equal("newest", proxy.Settings.Name);
            Assert.Equal("previous", proxy.GlobalSettings.CloudControlServiceAddr);
        }

        [Fact]
        public void CheckAndInitializeSettingsSavesAgainWhenTheClassXmlDiffers()
        {
            var proxy = XmlProxy.Instance();
            // Stores an app entry and a global entry at the current version with an outdated class
            // XML "<old/>" and the value "kept".
            foreach (var appId in new[] { TestApp.Id, Guid.Empty })
                proxy.SettingsSource.GenerateAndSaveSettings(new SaveSettingsRequest
                {
                    AppId = appId, Id = "", Version = proxy.GetVersion(), SettingsClassTypeXML = "<old/>",
                    Settings = new XmlSettings { Name = "kept" }.SerializeSettings(StringConstants.PublicKey)
                });
            // Initialising must replace both class XMLs with freshly generated ones but keep the
            // stored value. That is why Name is still "kept" afterwards.
            proxy.CheckAndInitializeSettings();
            var xml = proxy.SettingsSource.GetSettingsTypeXML(TestApp.Request(TestApp.Id, "", proxy.GetVersion())).SettingTypeXML;
            Assert.Equal(SettingsClassTypeDTOGenerator.GenerateXML(typeof(XmlSettings)), xml);
            xml = proxy.SettingsSource.GetSettingsTypeXML(TestApp.Request(Guid.Empty, null, proxy.GetVersion())).SettingTypeXML;
            Assert.Equal(SettingsClassTypeDTOGenerator.GenerateXML(typeof(NGlobalSettings)), xml);
            Assert.Equal("kept", proxy.Settings.Name);
        }

        [Fact]
        public void SaveSendsTheClassXmlEncryptedSettingsResourcesAndFormLibraries()
        {
            var proxy = SavedProxy.Instance();
            var recorder = new RecordingProvider();
            proxy.SettingsSource = recorder;
            Assert.Equal(NServiceCallStatus.OK, proxy.SaveSettings(new SavedSettings { Name = "n" }).CallStatus);
            var request = recorder.Last;
            Assert.Equal(TestApp.Id, request.AppId);
            Assert.Equal("Kayıt", request.DisplayName);
            Assert.Equal("Grup", request.GroupName);
            Assert.Equal(SettingsClassTypeDTOGenerator.GenerateXML(typeof(SavedSettings)), request.SettingsClassTypeXML);
            // The quoted value is absent from the stored text, so the settings were encrypted
            // before sending. Decrypting with the public key gives "n" back.
            Assert.DoesNotContain("\"n\"", request.Settings);
            Assert.Equal("n", request.Settings.DeserializeSettings<SavedSettings>(StringConstants.PublicKey).Name);
            // Visible is true while the public key is in use. After a private key is set, the save
            // below sends false.
            Assert.True(request.Visible);
            Assert.Equal(new[] { "ZENMETRA.Services.Settings.Contracts.dll", "en\\ZENMETRA.Services.Settings.Contracts.resources.dll" },
                request.FormLibraries.Select(f => f.FileName));
            // The resource JSON is keyed by member name. Default holds the Turkish "Ad" and
            // English holds "Name".
            var names = NSerializer.JSONSimple.Deserialize<Dictionary<string, ResourceClass>>(request.SettingsStringResources);
            Assert.Equal("Ad", names["Name"].Default);
            Assert.Equal("Name", names["Name"].English);
            // Group resources are keyed by the Category value "Grup" and carry the English
            // category text.
            var groups = NSerializer.JSONSimple.Deserialize<Dictionary<string, ResourceClass>>(request.SettingsGroupStringResources);
            Assert.Equal("Category", groups["Grup"].English);

            proxy.SaveGlobalSettings(new NGlobalSettings());
            // A global save goes under Guid.Empty with the group StringConstants.Diger and no
            // string resources.
            Assert.Equal(Guid.Empty, recorder.Last.AppId);
            Assert.Equal(StringConstants.Diger, recorder.Last.GroupName);
            Assert.Null(recorder.Last.SettingsStringResources);

            proxy.SetPrivateEncryptionKey("private");
            proxy.SaveSettings(new SavedSettings());
            Assert.False(recorder.Last.Visible);
        }

        [Fact]
        public void PollingRaisesTheChangeEventsAndRefreshesWhenAsked()
        {
            var proxy = PollProxy.Instance();
            proxy.CheckAndInitializeSettings();
            Assert.Equal("default", proxy.Settings.Name);
            Assert.Null(proxy.GlobalSettings.CloudControlServiceAddr);
            int appChanges = 0, globalChanges = 0;
            bool appCompleted = false, globalCompleted = false;
            // Each handler counts its calls and sets SettingsUpdated and RefreshOld, and the test
            // expects the refreshed values to follow from that.
            proxy.OnAppSettingsChanged += args => { appChanges++; args.SettingsUpdated = true; args.RefreshOld = true; };
            proxy.OnAppSettingsChangeCompleted += () => appCompleted = true;
            proxy.OnGlobalSettingsChanged += args => { globalChanges++; args.SettingsUpdated = true; args.RefreshOld = true; };
            proxy.OnGlobalSettingsChangeCompleted += () => globalCompleted = true;

            // Both entries change in the source only, so only the proxy's polling can see these
            // changes.
            TestApp.ChangeInSource(proxy.SettingsSource, TestApp.Id, proxy.GetVersion(), new PollSettings { Name = "changed" });
            TestApp.ChangeInSource(proxy.SettingsSource, Guid.Empty, proxy.GetVersion(), new NGlobalSettings { CloudControlServiceAddr = "changed" });
            TestApp.WaitFor(() => appCompleted && globalCompleted);
            Assert.Equal("changed", proxy.Settings.Name);
            Assert.Equal("changed", proxy.GlobalSettings.CloudControlServiceAddr);
            // The refreshed values keep their config overrides.
            Assert.Equal(1234, proxy.Settings.Port);
            Assert.True(proxy.GlobalSettings.UseCloudControlService);
            // Waits longer than one poll interval after the change. The counts must still be 1, so
            // one change raises its event once and not on every poll.
            Thread.Sleep(1500);
            Assert.Equal(1, appChanges);
            Assert.Equal(1, globalChanges);
        }

        [Fact]
        public void TheUpdatableClientSettingProxyCopiesTheChangedRestAddress()
        {
            // Built with new rather than Instance(), so it is not shared with any other test.
            var proxy = new ClientSettingProxyPolledEverySecond();
            proxy.SaveSettings(new SettingsServiceSettings { RestServiceAddr = "http://127.0.0.1:1/old" });
            var settings = proxy.Settings;
            // The app entry is the one entry not under Guid.Empty. AppId is nullable, which is why
            // Value is read.
            var appId = proxy.SettingsSource.GetAllSettings(new SearchSettingsRequest()).SettingDTOs.Single(s => s.AppId != Guid.Empty).AppId.Value;
            TestApp.ChangeInSource(proxy.SettingsSource, appId, proxy.GetVersion(), new SettingsServiceSettings { RestServiceAddr = "http://127.0.0.1:1/new" });
            // Waits on the object taken before the change, so the proxy must copy the new address
            // into that same instance.
            TestApp.WaitFor(() => settings.RestServiceAddr == "http://127.0.0.1:1/new");
        }
    }
}
