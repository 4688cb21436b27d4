/*
 * Holds string constants for the settings client: application-setting keys read to find the
 * service addresses, the format joining base address, version and suffix, and the key passed when
 * deserializing global settings.
 */
using System;

namespace ZENMETRA.Services.Settings.Contracts.Constants
{
    internal static class StringConstants
    {
        #region Types
        public const string String = "String";
        #endregion

        #region Category
        public const string Diger = "Diğer";
        #endregion

        #region Settings
        public const string SettingsServiceAddr = "SettingsServiceAddr";
        public const string SettingsServiceBaseAddr = "SettingsServiceBaseAddr";
        public const string SettingsServiceSuffixAddr = "SettingsServiceSuffixAddr";
        /// <summary>
        /// Placeholders in order: base address, version string, suffix.
        /// </summary>
        public const string SettingsServiceAddrFormat = "{0}/{1}/{2}";

        public const string SettingsRestServiceAddr = "SettingsRestServiceAddr";
        public const string SettingsRestServiceBaseAddr = "SettingsRestServiceBaseAddr";
        public const string SettingsRestServiceSuffixAddr = "SettingsRestServiceSuffixAddr";

        public static String PublicKey => "PLACEHOLDER_KEY_";
        #endregion
    }
}
