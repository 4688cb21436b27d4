using ZENMETRA.Common.Localization;
using ZENMETRA.Common.Types.Settings;
using ZENMETRA.Common.Utils.Serialization;
using ZENMETRA.Services.Settings.Contracts.Generators;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ZENMETRA.Services.Settings.Contracts.Proxies
{
	public abstract partial class ServiceSettingsProxy<T, InstanceType>
	{
		/// <summary>
		/// The localized display names and descriptions of the settings class's properties, as JSON of
		/// ResourceClass by "Property" and "Property.Description"; null when there are none.
		/// </summary>
		private string GetSettingsStringResources( Type type )
		{
			var resources = new Dictionary<string, ResourceClass>();
			foreach ( var prop in type.GetProperties( BindingFlags.Instance | BindingFlags.Public ) )
			{
				AddResource( resources, prop.Name, prop.GetCustomAttributes<NSettingsDisplayNameAttribute>().Select( a => Tuple.Create( a.LanguageType, a.DisplayName ) ) );
				AddResource( resources, prop.Name + ".Description", prop.GetCustomAttributes<NSettingsDescriptionAttribute>().Select( a => Tuple.Create( a.LanguageType, a.Description ) ) );
			}
			return resources.Count > 0 ? NSerializer.JSONSimple.Serialize( resources ) : null;
		}

		/// <summary>
		/// The localized names of the settings group, as JSON of ResourceClass by group name; null when
		/// there are none.
		/// </summary>
		private string GetSettingsGroupStringResources( Type type )
		{
			var resources = new Dictionary<string, ResourceClass>();
			AddResource( resources, GetGroupName( type ), type.GetCustomAttributes<NSettingsCategoryAttribute>().Select( a => Tuple.Create( a.LanguageType, a.Category ) ) );
			return resources.Count > 0 ? NSerializer.JSONSimple.Serialize( resources ) : null;
		}

		private static void AddResource( Dictionary<string, ResourceClass> resources, string key, IEnumerable<Tuple<LanguageTypeEnum, string>> texts )
		{
			var resource = new ResourceClass();
			foreach ( var text in texts )
			{
				if ( text.Item1 == LanguageTypeEnum.Turkish )
					resource.Default = text.Item2;
				else if ( text.Item1 == LanguageTypeEnum.English )
					resource.English = text.Item2;
			}
			if ( resource.Default != null || resource.English != null )
				resources[key] = resource;
		}
	}
}
