// Stand-in for the maker's ZENMETRA.Common.Types library: the global settings type that the proxies
// read and save; it carries the members of its data-contract mirror ServiceHost.NGlobalSettings.
namespace ZENMETRA.Common.Types.Settings.Globals
{
    public class NGlobalSettings
    {
        public string CloudControlServiceAddr { get; set; }
        public MailSettings MailSettings { get; set; }
        public bool UseCloudControlService { get; set; }
        public bool UseNetCoreIDM { get; set; }
    }

    public class MailSettings
    {
        public bool AllowNoContent { get; set; }
        public bool AllowNoSubject { get; set; }
        public string ClientId { get; set; }
        public MailClientType DefaultClient { get; set; }
        public string ExchAddr { get; set; }
        public bool ExchSaveCopyForSent { get; set; }
        public ExchangeServerVersion ExchVer { get; set; }
        public string From { get; set; }
        public bool IsMessagingServiceEnabled { get; set; }
        public string MailProviderName { get; set; }
        public string MailProviderPassword { get; set; }
        public string MailProviderProjectCode { get; set; }
        public string MailProviderUsername { get; set; }
        public bool OpenRelay { get; set; }
        public string Password { get; set; }
        public int ServerPort { get; set; }
        public string SmtpAddr { get; set; }
        public string TenantId { get; set; }
        public bool UseSsl { get; set; }
        public string UserName { get; set; }
    }

    public enum MailClientType
    {
        Smtp,
        Exchange,
        Office365
    }

    public enum ExchangeServerVersion
    {
        Exchange2007_SP1,
        Exchange2010,
        Exchange2010_SP1,
        Exchange2010_SP2,
        Exchange2013
    }
}
