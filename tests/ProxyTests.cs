using System.Collections.Generic;
using ZENMETRA.Common.Attributes;
using ZENMETRA.Services.Settings.Contracts.Proxies;
using Xunit;

[assembly: ZENMETRASecurityId("6F1B2C3D-4E5F-4A6B-8C7D-9E0F1A2B3C4D")]

namespace ZENMETRA.Services.Settings.Contracts.Tests
{
    public class AppSettings
    {
        public string Name { get; set; } = "default";
        public int Port { get; set; } = 8080;
    }

    public class AppSettingsProxy : ServiceSettingsProxy<AppSettings, AppSettingsProxy>
    {
    }

    public class ProxyTests
    {
        [Fact]
        public void CheckAndInitializeSettingsThenSettingsGivesTheDefaults()
        {
            var proxy = new AppSettingsProxy();
            proxy.CheckAndInitializeSettings();
            Assert.Equal("default", proxy.Settings.Name);
            Assert.Equal(8080, proxy.Settings.Port);
        }
    }
}
