/*
 * Walks one settings class through a proxy in a fixed sequence: get the instance, connect,
 * initialize, read settings and global settings, change Sender, update, refresh and delete,
 * printing each result. MailerSettings holds the values and their attribute metadata, and
 * MailerSettingsProxy ties it to the generic ServiceSettingsProxy.
 */
using System;
using System.ComponentModel;
using ZENMETRA.Common.Attributes;
using ZENMETRA.Services.Settings.Contracts.Proxies;
using NSettingAttribute = ZENMETRA.Common.Types.Settings.NSettingAttribute;

[assembly: ZENMETRASecurityId("0E5C1F1A-6B0D-4C55-9A43-1D2B3C4E5F60")]

namespace ZENMETRA.Settings.Example
{
    public class MailerSettings
    {
        [DisplayName("Sender address")]
        [Category("Mail")]
        public string Sender { get; set; } = "noreply@example.org";

        /// <summary>
        /// The using alias makes this the Common.Types.Settings attribute, not the ServiceHost data
        /// contract of the same name.
        /// </summary>
        [NSetting(SerializeName = "Mailer.RetryCount")]
        public int RetryCount { get; set; } = 3;

        public bool Enabled { get; set; } = true;
    }

    /// <summary>
    /// Empty body: all behaviour comes from the generic base, closed over MailerSettings and this
    /// type itself.
    /// </summary>
    public class MailerSettingsProxy : ServiceSettingsProxy<MailerSettings, MailerSettingsProxy>
    {
    }

    public static class Program
    {
        public static void Main()
        {
            var proxy = MailerSettingsProxy.Instance();
            Console.WriteLine("Connected: {0}", proxy.Connect());
            proxy.CheckAndInitializeSettings();
            Print("Settings", proxy.Settings);
            Console.WriteLine("Global settings: UseCloudControlService={0}", proxy.GlobalSettings.UseCloudControlService);

            var settings = proxy.Settings;
            settings.Sender = "alerts@example.org";
            Console.WriteLine("Update: {0}", proxy.UpdateSettings(settings).CallStatus);
            Print("Refreshed", proxy.RefreshSettings());

            Console.WriteLine("Delete: {0}", proxy.DeleteSettings().CallStatus);
        }

        private static void Print(string title, MailerSettings settings)
        {
            Console.WriteLine("{0}: Sender={1}, RetryCount={2}, Enabled={3}", title, settings.Sender, settings.RetryCount, settings.Enabled);
        }
    }
}
