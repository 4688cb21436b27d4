// Stand-in for the maker's ZENMETRA.Platform.Services.Client library: its client messages, from
// ServicesClientContent.resx.
using System.Threading;
using ZENMETRA.Common.Localization.Attributes;
using ZENMETRA.Common.Localization.Extensions;
using ZENMETRA.Common.Localization.ResourcePool;

namespace ZENMETRA.Platform.Services.Client.Resource
{
    [NLanguageResource("ZENMETRA.Platform.Services.Client.Resource.ServicesClientContent", typeof(Translator))]
    public enum ServicesClientResources
    {
        Client_ServiceNotFoundException,
        Client_ServiceClosing,
        Client_ServiceClosed,
        Client_ServiceFaulted,
        SettingsService_EndpointNotFoundException,
        Service_Closing,
        SettingsService_Closed,
        SettingsService_Faulted,
    }

    public static class Translator
    {
        public static string Translate(this ServicesClientResources value, bool isTraceTranslate = false)
        {
            if (!isTraceTranslate)
                return NLanguageResourcePoolManager.TranslateFromResourcePool(value);
            return NLanguageResourcePoolManager.TranslateFromResourcePool(value, Thread.CurrentThread.CurrentCulture.CultureInfoToLanguageTypeEnum());
        }
    }
}
