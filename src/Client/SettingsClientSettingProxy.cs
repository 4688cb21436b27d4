/*
 * Gives the generic base proxy a fixed application id for the settings service's own settings and,
 * on each change, copies only RestServiceAddr into the current Settings.
 */
using ZENMETRA.Services.Settings.Contracts.ServiceHost;
using ZENMETRA.Services.Settings.Contracts.Proxies;
using System;

namespace ZENMETRA.Services.Settings.Contracts.Client
{
    public class SettingsClientSettingProxy : ServiceSettingsUpdatableProxy<SettingsServiceSettings, SettingsClientSettingProxy>
    {
        protected override Guid GetAppId()
        {
            return Guid.Parse("AA4C3073-A89E-463A-A41E-D9EC2C5BB05C");
        }

        protected override void SettingsChanged(SettingsServiceSettings newSettings)
        {
            this.Settings.RestServiceAddr = newSettings.RestServiceAddr;
        }
    }
}
