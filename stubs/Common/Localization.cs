// Stand-in for the maker's ZENMETRA.Common.Localization library: languages, their cultures, and
// translation of a resource enum through the ResourceManager that its NLanguageResource names.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using ZENMETRA.Common.Localization.Attributes;
using ZENMETRA.Common.Utils.Extensions;

namespace ZENMETRA.Common.Localization
{
    public enum LanguageTypeEnum : byte
    {
        [NLanguageCultureName("tr")]
        Turkish = 0,
        [NLanguageCultureName("en")]
        English = 1,
        [NLanguageCultureName("ru")]
        Russian = 2,
        [NLanguageCultureName("az-Latn")]
        AzeriLatin = 3,
        [NLanguageCultureName("az-Cyrl")]
        AzeriCyrl = 4,
    }
}

namespace ZENMETRA.Common.Localization.Attributes
{
    [AttributeUsage(AttributeTargets.Field)]
    public class NLanguageCultureNameAttribute : Attribute
    {
        public NLanguageCultureNameAttribute(string extension)
        {
            Extension = extension;
        }

        /// <summary>The culture name, also the folder of the culture's resource DLLs.</summary>
        public string Extension { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Enum)]
    public class NLanguageResourceAttribute : Attribute
    {
        public NLanguageResourceAttribute(string baseName, Type type)
        {
            BaseName = baseName;
            Type = type;
        }

        public string BaseName { get; private set; }
        public Type Type { get; private set; }
    }
}

namespace ZENMETRA.Common.Localization.Extensions
{
    public static class LocalizationExtensions
    {
        /// <summary>The language whose culture shares the two-letter name; Turkish, the default, otherwise.</summary>
        public static LanguageTypeEnum CultureInfoToLanguageTypeEnum(this CultureInfo culture)
        {
            foreach (LanguageTypeEnum language in Enum.GetValues(typeof(LanguageTypeEnum)))
            {
                if (new CultureInfo(language.GetCustomAttribute<NLanguageCultureNameAttribute>().Extension).TwoLetterISOLanguageName == culture.TwoLetterISOLanguageName)
                    return language;
            }
            return LanguageTypeEnum.Turkish;
        }
    }
}

namespace ZENMETRA.Common.Localization.ResourcePool
{
    public static class NLanguageResourcePoolManager
    {
        private static readonly ConcurrentDictionary<Type, ResourceManager> pool = new ConcurrentDictionary<Type, ResourceManager>();

        /// <summary>The text for the current UI culture.</summary>
        public static string TranslateFromResourcePool(Enum value)
        {
            return GetResourceManager(value.GetType()).GetString(value.ToString(), CultureInfo.CurrentUICulture);
        }

        public static string TranslateFromResourcePool(Enum value, LanguageTypeEnum language)
        {
            CultureInfo culture = new CultureInfo(language.GetCustomAttribute<NLanguageCultureNameAttribute>().Extension);
            return GetResourceManager(value.GetType()).GetString(value.ToString(), culture);
        }

        private static ResourceManager GetResourceManager(Type enumType)
        {
            return pool.GetOrAdd(enumType, type =>
            {
                NLanguageResourceAttribute attr = type.GetCustomAttribute<NLanguageResourceAttribute>();
                return new ResourceManager(attr.BaseName, attr.Type.Assembly);
            });
        }
    }
}
