/*
 * Declares what a settings source must support: saving, updating, deleting and reading settings,
 * listing groups, checking service status and changes, and connecting. The signatures match the
 * synchronous operations of ISettingsService, reusing its request and response types.
 */
using ZENMETRA.Services.Settings.Contracts.ServiceHost;

namespace ZENMETRA.Services.Settings.Contracts.Proxies.Interface
{
    public interface ISettingsSourceProvider
    {
        SaveSettingsResponse GenerateAndSaveSettings(SaveSettingsRequest request);
        NServiceCallResult UpdateSettings(UpdateSettingsRequest request);
        NServiceCallResult DeleteSettings(DeleteSettingsRequest request);
        GetSettingResponse GetSettings(GetSettingsRequest request);
        GlobalSettingsResponse GetGlobalSettings(GetGlobalSettingsRequest request);
        SettingsLibraryResponse GetSettingsLibrary(GetSettingsRequest request);
        SettingsTypeXmlResponse GetSettingsTypeXML(GetSettingsRequest request);
        SettingsResponse GetAllSettings(SearchSettingsRequest request);
        GetSettingsGroupsResponse GetAllSettingsGroups();
        CheckSrvStatusResponse CheckServiceStatus(CheckServiceStatusRequest request);
        /// <summary>
        /// Returns the same response type as GetSettings.
        /// </summary>
        GetSettingResponse CheckSettingsChanged(CheckSettingsChangedRequest request);
        SettingsServiceSettingsResponse GetSettingsServiceSettings();
        /// <summary>
        /// The connection string is optional and defaults to null.
        /// </summary>
        void Connect(string connString = null);
        bool CheckIfConnected();
    }

}
