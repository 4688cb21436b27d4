/*
 * Extends SettingsDTO with the type XML, group name and row version that CustomSettingsProvider
 * keeps per entry.
 */
using ZENMETRA.Services.Settings.Contracts.ServiceHost;

namespace ZENMETRA.Services.Settings.Contracts.Client
{
    public class SettingsInfoDTO:SettingsDTO
    {
        public string SettingsClassTypeXML { get; set; }

        public string GroupName { get; set; }

        public byte[] RowVersion { get; set; }
    }
}
