// Stand-in for the maker's ZENMETRA.Common.Types library: the settings attributes and the generator
// that reflects a settings class into a class-type DTO and writes that DTO as XML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using ZENMETRA.Common.Localization;

namespace ZENMETRA.Common.Types.Settings
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class)]
    public class NSettingAttribute : Attribute
    {
        /// <summary>The app settings key that overrides this member, in place of "Type.Property".</summary>
        public string SerializeName { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = true)]
    public class NSettingsDisplayNameAttribute : Attribute
    {
        public NSettingsDisplayNameAttribute(string displayName, LanguageTypeEnum languageType)
        {
            DisplayName = displayName;
            LanguageType = languageType;
        }

        public string DisplayName { get; set; }
        public LanguageTypeEnum LanguageType { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = true)]
    public class NSettingsCategoryAttribute : Attribute
    {
        public NSettingsCategoryAttribute(string category, LanguageTypeEnum languageType)
        {
            Category = category;
            LanguageType = languageType;
        }

        public string Category { get; set; }
        public LanguageTypeEnum LanguageType { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = true)]
    public class NSettingsDescriptionAttribute : Attribute
    {
        public NSettingsDescriptionAttribute(string description, LanguageTypeEnum languageType)
        {
            Description = description;
            LanguageType = languageType;
        }

        public string Description { get; set; }
        public LanguageTypeEnum LanguageType { get; set; }
    }

    public enum SettingsClassPropertyTypes
    {
        Primitive,
        Enum,
        Class,
        Nullable,
        List,
        Array
    }

    public class EnumNameValueDTO
    {
        public string Name { get; set; }
        public int Value { get; set; }
    }

    public interface ISettingsClassTypeDTOBase
    {
        string AssemblyTitle { get; set; }
        string AssemblyName { get; set; }
        string TypeName { get; set; }
        SettingsClassPropertyTypes ClassType { get; set; }
        NSettingAttribute Attribute { get; set; }
        string MemberName { get; set; }
        List<EnumNameValueDTO> EnumValues { get; set; }
        string Version { get; set; }
        NSettingsDisplayNameAttribute[] LocalizedDisplayNameAttribute { get; set; }
        NSettingsCategoryAttribute[] LocalizedCategoryAttribute { get; set; }
        NSettingsDescriptionAttribute[] LocalizedDescriptionAttribute { get; set; }
    }

    public interface ISettingsClassTypeDTO<T> : ISettingsClassTypeDTOBase
    {
        T UnderlyingType { get; set; }
        List<T> PropertyTypes { get; set; }
    }

    public static class SettingsBaseClassTypeDTOGenerator
    {
        public static T GenerateDTO<T>(Type classType) where T : ISettingsClassTypeDTO<T>, new()
        {
            return Generate<T>(classType, null, new HashSet<Type>());
        }

        /// <summary>The DTO as data-contract XML.</summary>
        public static string GenerateXML(object dto)
        {
            StringBuilder xml = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(xml))
            {
                new DataContractSerializer(dto.GetType()).WriteObject(writer, dto);
            }
            return xml.ToString();
        }

        private static T Generate<T>(Type type, PropertyInfo member, HashSet<Type> path) where T : ISettingsClassTypeDTO<T>, new()
        {
            MemberInfo source = (MemberInfo)member ?? type;
            T dto = new T
            {
                AssemblyName = type.Assembly.GetName().Name,
                AssemblyTitle = type.Assembly.GetCustomAttribute<AssemblyTitleAttribute>()?.Title,
                TypeName = type.FullName,
                Version = type.Assembly.GetName().Version.ToString(),
                MemberName = member?.Name,
                Attribute = source.GetCustomAttribute<NSettingAttribute>(),
                LocalizedDisplayNameAttribute = source.GetCustomAttributes<NSettingsDisplayNameAttribute>().ToArray(),
                LocalizedCategoryAttribute = source.GetCustomAttributes<NSettingsCategoryAttribute>().ToArray(),
                LocalizedDescriptionAttribute = source.GetCustomAttributes<NSettingsDescriptionAttribute>().ToArray()
            };
            Type itemType = Nullable.GetUnderlyingType(type);
            if (itemType != null)
            {
                dto.ClassType = SettingsClassPropertyTypes.Nullable;
            }
            else if (type.IsEnum)
            {
                dto.ClassType = SettingsClassPropertyTypes.Enum;
                dto.EnumValues = Enum.GetValues(type).Cast<object>()
                    .Select(v => new EnumNameValueDTO { Name = v.ToString(), Value = Convert.ToInt32(v) }).ToList();
            }
            else if (type.IsArray)
            {
                dto.ClassType = SettingsClassPropertyTypes.Array;
                itemType = type.GetElementType();
            }
            else if (type != typeof(string) && typeof(IEnumerable).IsAssignableFrom(type) && type.IsGenericType)
            {
                dto.ClassType = SettingsClassPropertyTypes.List;
                itemType = type.GetGenericArguments().Last();
            }
            else if (type.IsValueType || type == typeof(string))
            {
                dto.ClassType = SettingsClassPropertyTypes.Primitive;
            }
            else
            {
                dto.ClassType = SettingsClassPropertyTypes.Class;
                // A class that contains itself is described once on each path.
                if (path.Add(type))
                {
                    dto.PropertyTypes = type.GetProperties(BindingFlags.Instance | BindingFlags.Public)
                        .Where(p => p.CanRead && p.CanWrite)
                        .Select(p => Generate<T>(p.PropertyType, p, path)).ToList();
                    path.Remove(type);
                }
            }
            if (itemType != null) dto.UnderlyingType = Generate<T>(itemType, null, path);
            return dto;
        }
    }
}
