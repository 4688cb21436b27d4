namespace ZENMETRA.Services.Settings.Contracts.Resources {
    using ZENMETRA.Common.Localization.Attributes;
    
    
    [NLanguageResource("ZENMETRA.Services.Settings.Contracts.Resources.Content", typeof(ZENMETRA.Services.Settings.Contracts.Resources.Content))]
    public enum ContentEnum
    {
        SettingsNotFound,
        ApplicationCodeNotFound,
        SettingsService,
        SendingSettings,
        SettingsAreDifferent,
        SettingsPrivateEncrypted,
    }
}
