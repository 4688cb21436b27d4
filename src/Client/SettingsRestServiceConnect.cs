/*
 * Connects to the settings REST service through the generic client base class, supplying the
 * endpoint address, translated connection-state messages and a GetSecureSettings call. The address
 * comes first from a static value set by SetEndPointAddress, then from application settings.
 * GetSecureSettings hands the work to base.Call and turns a reported exception into an Error
 * response.
 */
using ZENMETRA.Common.Utils.Extensions;
using ZENMETRA.Common.Utils.Settings;
using ZENMETRA.Platform.Services.Client.Base;
using ZENMETRA.Platform.Services.Client.Resource;
using ZENMETRA.Services.Settings.Contracts.Constants;
using ZENMETRA.Services.Settings.Contracts.RestServiceHost;
using System;

namespace ZENMETRA.Services.Settings.Contracts.Client
{
    public class SettingsRestServiceConnect : NWcfClientConnectWebHttpBindingBase<ISettingsRestService, SettingsRestServiceConnect>
    {

        /// <summary>
        /// Static, so one SetEndPointAddress call changes the address for every instance; null or
        /// empty means configuration is used instead.
        /// </summary>
        private static string _endPointAddress = null;


        protected override string GetClientConnAddrKey()
        {
            return string.Empty;
        }

        /// <summary>
        /// Order: the static override, then the full SettingsRestServiceAddr setting, then base
        /// address, version string and suffix joined by SettingsServiceAddrFormat. Example: base
        /// "B", version "V", suffix "S" give "B/V/S".
        /// </summary>
        protected override string GetEndPointAddress()
        {
            if (_endPointAddress != null && _endPointAddress.Length > 0)
            {
                return _endPointAddress;
            }

            var address = NAppSettings.ReadSetting<string>(StringConstants.SettingsRestServiceAddr, string.Empty);

            if (address.Assigned())
                return address;

            return string.Format(StringConstants.SettingsServiceAddrFormat,
                                            NAppSettings.ReadSetting<string>(StringConstants.SettingsRestServiceBaseAddr, string.Empty),
                                            CommonExtensions.GetZENMETRAVersionServiceStr(),
                                            NAppSettings.ReadSetting<string>(StringConstants.SettingsRestServiceSuffixAddr, string.Empty));
        }

        protected override string Msg_EndPointNotFoundException()
        {
            return Translator.Translate(ServicesClientResources.SettingsService_EndpointNotFoundException, true);
        }

        protected override string Msg_ServiceClosing()
        {
            return Translator.Translate(ServicesClientResources.Service_Closing, true);
        }

        protected override string Msg_ServiceClosed()
        {
            return Translator.Translate(ServicesClientResources.SettingsService_Closed, true);
        }

        protected override string Msg_ServiceFaulted()
        {
            return Translator.Translate(ServicesClientResources.SettingsService_Faulted, true);
        }

        public static void SetEndPointAddress(string address)
        {
            _endPointAddress = address;
        }

        public GetSettingResponse GetSecureSettings(GetSecureSettingsRequest request)
        {
            GetSettingResponse result = null;

            // The first delegate runs the call on the service proxy; the error delegate turns the
            // exception the base reports into an Error response carrying its message.
            base.Call(delegate (ISettingsRestService proxy)
            {
                result = proxy.GetSecureSettings(request);
            },
            delegate (Exception error)
            {
                result = new GetSettingResponse
                {
                    CallStatus = NServiceCallStatus.Error,
                    CallStatusText = error.Message
                };
            });

            return result;
        }
    }
}
