/*
 * Wraps a WCF client for the settings service, exposing one method per service operation. Every
 * operation method passes a lambda to the base Call, which supplies the proxy. It also passes an
 * error lambda that turns a failure into a response of the same type with CallStatus Error and the
 * exception message, so failures come back as values rather than exceptions. The endpoint is
 * resolved on demand from a static override shared by all instances, then from app settings.
 * EncryptAndUpdateSettings encrypts the settings with a public key before sending them through the
 * same update operation.
 */
using ZENMETRA.Common.Utils.Settings;
using ZENMETRA.Platform.Services.Client.Base;
using ZENMETRA.Platform.Services.Client.Resource;
using ZENMETRA.Services.Settings.Contracts.Proxies;
using ZENMETRA.Services.Settings.Contracts.Proxies.Interface;
using ZENMETRA.Services.Settings.Contracts.ServiceHost;
using ZENMETRA.Common.Utils.Extensions;
using ZENMETRA.Services.Settings.Contracts.Constants;

namespace ZENMETRA.Services.Settings.Contracts.Client
{
    public class SettingsServiceConnect : NWcfClientConnectMixBindingBase<ISettingsService, SettingsServiceConnect>, ISettingsSourceProvider
    {
        #region Connection Address Points
		/// <summary>
		/// Static, so one override serves every instance in the process; null or empty means no
		/// override.
		/// </summary>
		private static string _endPointAddress;
        /// <summary>
        /// Returns an empty key; the endpoint comes from GetEndPointAddress instead.
        /// </summary>
        protected override string GetClientConnAddrKey()
        {
            return string.Empty;
        }
        protected override string GetEndPointAddress()
        {
            // An empty override is treated like null and falls through to configuration.
            if (_endPointAddress != null && _endPointAddress.Length>0) return _endPointAddress;
            // A configured full address wins over the composed one; a missing setting reads as an
            // empty string.
            string endPoint = NAppSettings.ReadSetting(StringConstants.SettingsServiceAddr, string.Empty);
            if (endPoint.Assigned()) return endPoint;
            // Composes the address from a base address, the version string and a suffix. Each
            // missing setting becomes an empty string, so this always yields a string even with
            // nothing configured.
            return string.Format(StringConstants.SettingsServiceAddrFormat, NAppSettings.ReadSetting(StringConstants.SettingsServiceBaseAddr, string.Empty), CommonExtensions.GetZENMETRAVersionServiceStr(), NAppSettings.ReadSetting(StringConstants.SettingsServiceSuffixAddr, string.Empty));
        }
		
        /// <summary>
        /// This and the following Msg_ overrides give the base class translated texts for
        /// not-found, closing, closed and faulted connection states.
        /// </summary>
        protected override string Msg_EndPointNotFoundException()
        {
            return Translator.Translate(ServicesClientResources.Client_ServiceNotFoundException, true);
        }

        protected override string Msg_ServiceClosing()
        {
            return Translator.Translate(ServicesClientResources.Client_ServiceClosing, true);
        }

        protected override string Msg_ServiceClosed()
        {
            return Translator.Translate(ServicesClientResources.Client_ServiceClosed, true);
        }

        protected override string Msg_ServiceFaulted()
        {
            return Translator.Translate(ServicesClientResources.Client_ServiceFaulted, true);
        }

        /// <summary>
        /// Sets the process-wide override that GetEndPointAddress checks first; passing null or an
        /// empty string restores lookup from configuration.
        /// </summary>
        public static void SetEndPointAddress(string address)
        {
            _endPointAddress = address;
        }
		
        #endregion

        /// <summary>
        /// Every operation method follows this pattern: result stays null unless Call runs either
        /// the success or the error lambda. The error branch builds a fresh response carrying only
        /// the status and message, with no payload.
        /// </summary>
        public SaveSettingsResponse GenerateAndSaveSettings(SaveSettingsRequest request)
        {
            SaveSettingsResponse result = null;
            // The error lambda copies only error.Message, so inner exception details are not
            // returned to the caller.
            Call(proxy => { result = proxy.GenerateAndSaveSettings(request); },
                error => { result = new SaveSettingsResponse {CallStatus = NServiceCallStatus.Error, CallStatusText = error.Message}; });
            return result;
        }

        public NServiceCallResult UpdateSettings(UpdateSettingsRequest request)
        {
            NServiceCallResult result = null;
            Call(proxy => { result = proxy.UpdateSettings(request); },
                error => { result = new NServiceCallResult { CallStatus = NServiceCallStatus.Error, CallStatusText = error.Message }; });
            return result;
        }

        public NServiceCallResult DeleteSettings(DeleteSettingsRequest request)
        {
            NServiceCallResult result = null;
            Call(proxy => { result = proxy.DeleteSettings(request); },
                error => { result = new NServiceCallResult { CallStatus = NServiceCallStatus.Error, CallStatusText = error.Message }; });
            return result;
        }

        public GetSettingResponse GetSettings(GetSettingsRequest request)
        {
            GetSettingResponse result = null;
            Call(proxy => { result = proxy.GetSettings(request); },
                error => { result = new GetSettingResponse { CallStatus = NServiceCallStatus.Error, CallStatusText = error.Message }; });
            return result;
        }

        public GetSettingResponse GetSettingsWithMetadata(GetSettingsRequest request)
        {
            GetSettingResponse result = null;
            Call(proxy => { result = proxy.GetSettingsWithMetadata(request); },
                error => { result = new GetSettingResponse { CallStatus = NServiceCallStatus.Error, CallStatusText = error.Message }; });
            return result;
        }

        public GlobalSettingsResponse GetGlobalSettings(GetGlobalSettingsRequest request)
        {
            GlobalSettingsResponse result = null;
            Call(proxy => { result = proxy.GetGlobalSettings(request); },
                error => { result = new GlobalSettingsResponse { CallStatus = NServiceCallStatus.Error, CallStatusText = error.Message }; });
            return result;
        }

        public SettingsLibraryResponse GetSettingsLibrary(GetSettingsRequest request)
        {
            SettingsLibraryResponse result = null;
            Call(proxy => { result = proxy.GetSettingsLibrary(request); },
                error => { result = new SettingsLibraryResponse { CallStatus = NServiceCallStatus.Error, CallStatusText = error.Message }; });
            return result;
        }

        public SettingsTypeXmlResponse GetSettingsTypeXML(GetSettingsRequest request)
        {
            SettingsTypeXmlResponse result = null;
            Call(proxy => { result = proxy.GetSettingsTypeXML(request); },
                error => { result = new SettingsTypeXmlResponse { CallStatus = NServiceCallStatus.Error, CallStatusText = error.Message }; });
            return result;
        }

        public SettingsResponse GetAllSettings(SearchSettingsRequest request)
        {
            SettingsResponse result = null;
            Call(proxy => { result = proxy.GetAllSettings(request); },
                error => { result = new SettingsResponse { CallStatus = NServiceCallStatus.Error, CallStatusText = error.Message }; });
            return result;
        }

        /// <summary>
        /// Maps to the proxy's GetAllGroups operation and takes no request.
        /// </summary>
        public GetSettingsGroupsResponse GetAllSettingsGroups()
        {
            GetSettingsGroupsResponse result = null;
            Call(
                proxy => { result = proxy.GetAllGroups(); },
                error => { result = new GetSettingsGroupsResponse { CallStatus = NServiceCallStatus.Error, CallStatusText = error.Message }; });
            return result;
        }

        public CheckSrvStatusResponse CheckServiceStatus(CheckServiceStatusRequest request)
        {
            CheckSrvStatusResponse result = null;
            Call(proxy => { result = proxy.CheckServiceStatus(request); },
                error => { result = new CheckSrvStatusResponse { CallStatus = NServiceCallStatus.Error, CallStatusText = error.Message }; });
            return result;
        }

        /// <summary>
        /// Returns the same response type as GetSettings, so callers read changed settings the same
        /// way they read fetched ones.
        /// </summary>
        public GetSettingResponse CheckSettingsChanged(CheckSettingsChangedRequest request)
        {
            GetSettingResponse result = null;
            Call(proxy => { result = proxy.CheckSettingsChanged(request); },
                error => { result = new GetSettingResponse { CallStatus = NServiceCallStatus.Error, CallStatusText = error.Message }; });
            return result;
        }

        /// <summary>
        /// Takes no request; fetches the service's own settings.
        /// </summary>
        public SettingsServiceSettingsResponse GetSettingsServiceSettings()
        {
            SettingsServiceSettingsResponse result = null;
            Call(proxy => { result = proxy.GetSettingsServiceSettings(); },
                error => { result = new SettingsServiceSettingsResponse { CallStatus = NServiceCallStatus.Error, CallStatusText = error.Message }; });
            return result;
        }

        public ZenmetraServiceStatusResponse GetZENMETRAServices()
        {
            ZenmetraServiceStatusResponse result = null;
            Call(proxy => { result = proxy.GetZENMETRAServices(); },
                error => { result = new ZenmetraServiceStatusResponse { CallStatus = NServiceCallStatus.Error, CallStatusText = error.Message }; });
            return result;
        }

        /// <summary>
        /// Replaces request.Settings on the caller's own object. Reusing the same request for a
        /// second call would encrypt values that are already encrypted.
        /// </summary>
        public NServiceCallResult EncryptAndUpdateSettings(UpdateSettingsRequest request)
        {
            NServiceCallResult result = null;
            Call(proxy =>
                {
                    // Encryption runs inside the proxy lambda, so it happens only when Call
                    // invokes that lambda, just before the update is sent.
                    request.Settings = SettingsProxyHelper.EncryptSettings(request.Settings, StringConstants.PublicKey);
                    result = proxy.UpdateSettings(request);
                },
                error => { result = new NServiceCallResult { CallStatus = NServiceCallStatus.Error, CallStatusText = error.Message }; });
            return result;
        }

        /// <summary>
        /// Explicit interface implementation: the check is reachable through
        /// ISettingsSourceProvider and forwards to the base connection check.
        /// </summary>
        bool ISettingsSourceProvider.CheckIfConnected()
        {
            return base.CheckIfConnected();
        }
    }
}
