/*
 * Names where settings came from; Unknown is the zero default.
 */
namespace ZENMETRA.Services.Settings.Contracts.Proxies
{
    public enum SettingsLocationType
    {
        Unknown,
        FromService,
        FromLocalFile,
        FromConfig
    }
}
