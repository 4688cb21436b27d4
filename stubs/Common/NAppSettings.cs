// Stand-in for the maker's ZENMETRA.Common.Utils library: app settings read from the app.config.
using System;
using System.ComponentModel;
using System.Configuration;

namespace ZENMETRA.Common.Utils.Settings
{
    public static class NAppSettings
    {
        public static string ReadSetting(string key, string defaultValue)
        {
            return ConfigurationManager.AppSettings[key] ?? defaultValue;
        }

        public static T ReadSetting<T>(string key, T defaultValue)
        {
            string value = ConfigurationManager.AppSettings[key];
            if (value == null) return defaultValue;
            return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(value);
        }
    }
}
