/*
 * Turns a settings class Type into a SettingsClassTypeDTO, or into its XML, by delegating to
 * SettingsBaseClassTypeDTOGenerator with TempClassType as the intermediate shape. TempClassType
 * mirrors the DTO fields and adds concretely typed copies of the nested members, so the result can
 * be converted to SettingsClassTypeDTO.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ZENMETRA.Common.Types.Settings;
using System.Reflection;
using ZENMETRA.Common.Utils.Extensions;
using System.Xml.Serialization;
using SettingsClassPropertyTypes = ZENMETRA.Common.Types.Settings.SettingsClassPropertyTypes;
using NSettingAttribute = ZENMETRA.Common.Types.Settings.NSettingAttribute;
using EnumNameValueDTO = ZENMETRA.Common.Types.Settings.EnumNameValueDTO;
using NSettingsDisplayNameAttribute = ZENMETRA.Common.Types.Settings.NSettingsDisplayNameAttribute;
using NSettingsCategoryAttribute = ZENMETRA.Common.Types.Settings.NSettingsCategoryAttribute;
using NSettingsDescriptionAttribute = ZENMETRA.Common.Types.Settings.NSettingsDescriptionAttribute;
using ZENMETRA.Services.Settings.Contracts.ServiceHost;

namespace ZENMETRA.Services.Settings.Contracts.Generators
{
    public static class SettingsClassTypeDTOGenerator
    {
        /// <summary>
        /// Extension on Type that builds the DTO first and then hands it to the base generator for
        /// XML output.
        /// </summary>
        public static string GenerateXML(this Type classType)
        {
            return SettingsBaseClassTypeDTOGenerator.GenerateXML(GenerateDTO(classType));
        }

        public static SettingsClassTypeDTO GenerateDTO(Type classType, string name = null, PropertyInfo pi = null)
        {
            // The base generator fills a TempClassType, and CommonExtensions.ConvertToType turns
            // it into a SettingsClassTypeDTO.
            return CommonExtensions.ConvertToType<SettingsClassTypeDTO>(SettingsBaseClassTypeDTOGenerator.GenerateDTO<TempClassType>(classType));
        }
    }

    public class TempClassType : ISettingsClassTypeDTO<TempClassType>
    {
        public string AssemblyTitle { get; set; }
        public string AssemblyName { get; set; }
        public string TypeName { get; set; }
        /// <summary>
        /// XmlSerializer can't serialize interface-typed members, so the base-typed members are
        /// ignored. The concrete UnderlyingType and PropertyTypes below are the ones written to
        /// XML.
        /// </summary>
        [XmlIgnore]
        public ISettingsClassTypeDTOBase UnderlyingTypeBase { get; set; }
        public SettingsClassPropertyTypes ClassType { get; set; }
        public NSettingAttribute Attribute { get; set; }
        public string MemberName { get; set; }
        public List<EnumNameValueDTO> EnumValues { get; set; }
        [XmlIgnore]
        public List<ISettingsClassTypeDTOBase> PropertyTypesBase { get; set; }
        public string Version { get; set; }
        public NSettingsDisplayNameAttribute[] LocalizedDisplayNameAttribute { get; set; }
        public NSettingsCategoryAttribute[] LocalizedCategoryAttribute { get; set; }
        public NSettingsDescriptionAttribute[] LocalizedDescriptionAttribute { get; set; }

        public TempClassType UnderlyingType { get; set; }
        public List<TempClassType> PropertyTypes { get; set; }
    }
}
