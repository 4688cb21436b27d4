/*
 * Registers an application's settings with a remote settings source and keeps the stored copy in
 * step with the local class. CheckAndInitializeSettings first makes sure a connection exists. It
 * then handles the shared global settings, filed under app id Guid.Empty, and after them the
 * application's own settings. Each is created when missing, optionally seeded from the newest
 * stored version, or resaved when the server's type XML no longer matches the one generated
 * locally. Every save goes through one private Internal_SaveSettings, which packs type metadata,
 * encrypted JSON, icon, visibility and form libraries into a single request, while virtual hooks
 * let derived proxies change names, defaults, icon and libraries.
 */
using ZENMETRA.Common.Types.Patterns;
using ZENMETRA.Common.Utils.Diagnostics.Tracing;
using ZENMETRA.Common.Utils.Extensions;
using ZENMETRA.Services.Settings.Contracts.Constants;
using ZENMETRA.Services.Settings.Contracts.Generators;
using ZENMETRA.Services.Settings.Contracts.ServiceHost;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace ZENMETRA.Services.Settings.Contracts.Proxies
{
	public abstract partial class ServiceSettingsProxy<T, InstanceType> : ClientSettingsProxy<T, InstanceType>
		where T : new()
		where InstanceType : new()
	{
		public ServiceSettingsProxy() : base()
		{
		}

		private int retryCount = 0;
		private void CheckService()
		{
			try
			{
				// retryCount lives on the instance, so it counts attempts across all calls rather
				// than per call. With a fresh instance and a source that never connects, attempts
				// 1 to 5 run with four 10-second waits between them, and the last failure is
				// swallowed.
				retryCount++;
				SettingsSource.Connect();
			}
			catch ( Exception )
			{
				if ( retryCount < 5 )
				{
					Thread.Sleep( 10000 );
					CheckService();
				}
			}
		}

		public void CheckAndInitializeSettings( bool throwEx = true )
		{
			// Uses the proxy's own settings id and always tries to copy from a previous version.
			CheckAndInitializeSettings( true, GetSettingsId(), null, null, throwEx );
		}

		public void CheckAndInitializeSettings( bool copyFromPreviousVersion, bool throwEx )
		{
			CheckAndInitializeSettings( copyFromPreviousVersion, GetSettingsId(), null, null, throwEx );
		}

		public void CheckAndInitializeSettings( bool copyFromPreviousVersion, string id )
		{
			// throwEx takes its default of true here, so failures propagate to the caller.
			CheckAndInitializeSettings( copyFromPreviousVersion, id, null, null );
		}

		public void CheckAndInitializeSettings( bool copyFromPreviousVersion, string id, string displayName, string groupName, bool throwEx = true )
		{
			try
			{
				// If the source is still not connected after the retries, the method returns
				// without saving and without raising, even when throwEx is true.
				if ( !SettingsSource.CheckIfConnected() )
				{
					CheckService();
					if ( !SettingsSource.CheckIfConnected() )
					{
						return;
					}
				}
				#region Global Ayarlarý - Save, ya da update edilecek
				byte[] rowVersion;
				SettingsLocationType locationType;
				// rowVersion and locationType are required out arguments that this method does not
				// read, and the same variables are reused for the app settings read below.
				var globalSettings = Internal_GetGlobalSettings( out rowVersion, out locationType );
				// response stays null when nothing needs saving, which the Assigned check below
				// relies on.
				SaveSettingsResponse response = null;
				if ( globalSettings.NotAssigned() )
				{
					var global_instance = new ZENMETRA.Common.Types.Settings.Globals.NGlobalSettings();
					if ( copyFromPreviousVersion )
					{
						// Global settings are searched only under the empty app id, and if nothing
						// is found the fresh default instance is saved.
						var _prevGlobalSettings = Internal_GetPreviousVersion<ZENMETRA.Common.Types.Settings.Globals.NGlobalSettings>( new Guid[] { Guid.Empty } );
						if ( _prevGlobalSettings.Assigned() )
							global_instance = _prevGlobalSettings;
					}
					response = SaveGlobalSettings( global_instance );
				}
				else
				//Ayarlar değişmiş ve güncellenmesi gerekiyor ise ...
				if ( CheckGlobalSettingsChangeType() )
				{
					// Resaving the instance that was read republishes it with the current class
					// XML and version.
					response = SaveGlobalSettings( globalSettings );
				}
				//Ayarlarin kayýt edilme islemi basarisiz ise, hata yay.
				if ( response.Assigned() && response.CallStatus == NServiceCallStatus.Error )
					throw new Exception( response.CallStatusText );
				#endregion

				#region Uygulama Ayarlarý - Save, ya da update edilecek
				// App settings use the id passed in, which may differ from GetSettingsId when the
				// overload taking an explicit id is used.
				var appSettings = Internal_GetAppSettings( id, out rowVersion, out locationType );

				if ( appSettings.NotAssigned() )
				{
					var app_instance = new T();
					if ( copyFromPreviousVersion )
					{
						// The search narrows by this app's id plus id and display name substrings,
						// and a found instance passes through SetDefaultValuesBeforeSave so a
						// derived proxy can adjust it before saving.
						var _prevAppSettings = Internal_GetPreviousVersion<T>( new Guid[] { GetAppId() }, id, displayName );
						if ( _prevAppSettings.Assigned() )
							app_instance = SetDefaultValuesBeforeSave( _prevAppSettings );
					}
					response = SaveSettings( id, displayName, groupName, app_instance );
				}
				else
				//Ayarlar değişmiş ve güncellenmesi gerekiyor ise ...
				if ( CheckAppSettingsChangeType( id ) )
				{
					response = SaveSettings( id, displayName, groupName, appSettings );
				}
				//Ayarlarin kayýt edilme islemi basarisiz ise, hata yay.
				if ( response.Assigned() && response.CallStatus == NServiceCallStatus.Error )
					throw new Exception( response.CallStatusText );
				#endregion
			}
			catch ( Exception ex )
			{
				// With throwEx false, any failure, including a server Error status turned into an
				// exception above, is only traced and the method returns normally.
				if ( throwEx )
					throw ex;
				else
					NSingleton<NTrace>.Instance().Error( ex );
			}
		}

		public SaveSettingsResponse SaveSettings( T settings )
		{
			return Internal_SaveSettings( GetSettingsId(), null, null, settings );
		}

		public SaveSettingsResponse SaveSettings( string id, T settings )
		{
			return Internal_SaveSettings( id, null, null, settings );
		}

		public SaveSettingsResponse SaveSettings( string id, string displayName, string groupName, T settings )
		{
			return Internal_SaveSettings( id, displayName, groupName, settings );
		}

		public SaveSettingsResponse SaveGlobalSettings( object settings )
		{
			return Internal_SaveGlobalSettings( settings );
		}

		protected virtual byte[] GetIcon()
		{
			try
			{
				// The icon comes from the assembly of the runtime type, not this base class. Any
				// failure is traced, and null is then sent as the icon.
				using ( Icon appIcon = Icon.ExtractAssociatedIcon( this.GetType().Assembly.Location ) )
				{
					using ( var bitmap = appIcon.ToBitmap() )
					using ( var stream = new MemoryStream() )
					{
						bitmap.Save( stream, ImageFormat.Png );
						return stream.ToArray();
					}
				}
			}
			catch ( Exception ex )
			{
				NSingleton<NTrace>.Instance().Error( ex );
			}
			return null;
		}

		protected virtual string GetCustomDisplayName( string defaultDisplayName )
		{
			return defaultDisplayName;
		}

		protected virtual string GetCustomGroupName( string defaultGroupName )
		{
			return defaultGroupName;
		}

		protected virtual T SetDefaultValuesBeforeSave( T instance )
		{
			return instance;
		}

		protected virtual bool GetVisibility()
		{
			//NOT: Sadece tanımlanan şifreleme key'i uygulamaya ait ise görünür olacaktır, diğer türlü servis tarafında düzenlenebilir olacaktır.
			//NOT: Servis tarafında merkezi olarak şifreleme yapılmaı istendiği zaman bu metodu override ederek dışarıdan gelen Visibility'yi kullanabilirsiniz.
			return GetPrivateEncryptionKey() == GetPublicEncryptionKey();
		}

		protected virtual List<FormLibraryDTO> GetFormLibraries()
		{
			// Null means no form libraries, which also makes AddFormResourceLibraries return null
			// and the request carry none.
			return null;
		}

		protected virtual List<FormLibraryDTO> AddFormResourceLibraries( List<FormLibraryDTO> formLibraries )
		{
			try
			{
				//NOT: Bu proje de ait formFactory kullanılıyor ise kaynak dil paketi dahil edilmelidir.
				if ( formLibraries.NotAssigned() )
					return null;

				// Satellite DLLs are looked up beside the assembly holding this code, found
				// through its CodeBase URI.
				var location = Path.GetDirectoryName( new Uri( Assembly.GetExecutingAssembly().GetName().CodeBase ).LocalPath );

				List<FormLibraryDTO> relatedResourceDLLs = new List<FormLibraryDTO>();

				// Language enum values without an NLanguageCultureNameAttribute are skipped.
				foreach ( Common.Localization.LanguageTypeEnum lang in Enum.GetValues( typeof( Common.Localization.LanguageTypeEnum ) ) )
				{
					var cultureNameAttr = lang.GetCustomAttribute<Common.Localization.Attributes.NLanguageCultureNameAttribute>();
					if ( cultureNameAttr.NotAssigned() )
						continue;
					foreach ( var item in formLibraries )
					{
						// For FileName A.dll and an Extension of de, this yields
						// de\A.resources.dll, which is kept relative in FileName while the
						// absolute path is used to read the bytes. Replace acts on every .dll in
						// the name.
						var relatedDLL = string.Format( "{0}\\{1}", cultureNameAttr.Extension, item.FileName.Replace( ".dll", ".resources.dll" ) );
						var path = string.Format( "{0}\\{1}", location, relatedDLL );
						if ( File.Exists( path ) )
						{
							relatedResourceDLLs.Add( new FormLibraryDTO()
							{
								FileName = relatedDLL,
								FileContent = File.ReadAllBytes( path )
							} );
						}
					}
				}

				// The original libraries come first, followed by each satellite found, and on any
				// exception the original list is returned unchanged.
				return formLibraries.Concat( relatedResourceDLLs ).ToList();
			}
			catch ( Exception ex )
			{
				NSingleton<NTrace>.Instance().Error( ex );
			}
			return formLibraries;
		}

		protected virtual SaveSettingsResponse Internal_SaveSettings( string id, string displayName, string groupName, T settings )
		{
			// Typed saves are always filed under this application's id.
			return Internal_SaveSettings( GetAppId(), id, displayName, groupName, settings );
		}

		private SaveSettingsResponse Internal_SaveGlobalSettings( object settings )
		{
			var type = settings.GetType();
			// Global settings are stored under Guid.Empty with an empty id, and their names come
			// from the runtime type's attributes.
			return Internal_SaveSettings( Guid.Empty, string.Empty, GetDisplayName( type ), GetGroupName( type ), settings );
		}

		private SaveSettingsResponse Internal_SaveSettings( Guid appId, string id, string displayName, string groupName, object settings )
		{
			var type = settings.GetType();
			// The class XML is built from the runtime type of settings by the same generator the
			// change check uses.
			var classXml = SettingsClassTypeDTOGenerator.GenerateXML( type );
			var formLibraries = GetFormLibraries();
			var formLibrariesWithResource = AddFormResourceLibraries( formLibraries );
			// An unassigned display or group name falls back to the type's DisplayName or Category
			// attribute, and the settings are serialized to JSON and encrypted with the key chosen
			// for the type.
			SaveSettingsRequest request = new SaveSettingsRequest()
			{
				AppId = appId,
				Id = id,
				DisplayName = displayName.Assigned() ? displayName : GetDisplayName( type ),
				GroupName = groupName.Assigned() ? groupName : GetGroupName( type ),
				Version = GetVersion(),
				SettingsClassTypeXML = classXml,
				Settings = settings.SerializeSettings( GetEncrptionKey( type ) ),
				SettingIcon = GetIcon(),
				Visible = GetVisibility(),
				FormLibraries = formLibrariesWithResource.Assigned() ? formLibrariesWithResource.ToArray() : null,
				SettingsStringResources = GetSettingsStringResources( type ),
				SettingsGroupStringResources = GetSettingsGroupStringResources( type )
			};
			NSingleton<NTrace>.Instance().Info( string.Format( "{0} id li ayar, ayarlar servisine gönderiliyor", appId.ToString() ) );
			return SettingsSource.GenerateAndSaveSettings( request );
		}

		private bool CheckAppSettingsChangeType( string id )
		{
			return Internal_CheckAppSettingsChangeType<T>( GetAppId(), id );
		}

		private bool CheckGlobalSettingsChangeType()
		{
			return Internal_CheckAppSettingsChangeType<ZENMETRA.Common.Types.Settings.Globals.NGlobalSettings>( Guid.Empty, null );
		}

		private bool Internal_CheckAppSettingsChangeType<TInstance>( Guid appId, string id )
		{
			//Baslangic ayarlarý içeriden yükleniyorsa
			if ( ReadSettingsFromConfigOnly() )
				return false;

			// When settings are read from config only, the check has already returned false.
			// Otherwise the server's type XML is fetched for this app id, id and current version.
			GetSettingsRequest request = new GetSettingsRequest()
			{
				AppId = appId,
				Id = id,
				Version = GetVersion()
			};
			var result = SettingsSource.GetSettingsTypeXML( request );
			if ( result.CallStatus == NServiceCallStatus.Error )
				throw new Exception( result.CallStatusText );

			// Only string hash codes are compared, and equal XML always gives equal codes, so a
			// difference means the local type's layout differs from the server's copy and a resave
			// follows.
			var serverClassXMLHashCode = result.SettingTypeXML.GetHashCode();
			var appClassXMLHashCode = SettingsClassTypeDTOGenerator.GenerateXML( typeof( TInstance ) ).GetHashCode();
			if ( serverClassXMLHashCode != appClassXMLHashCode )
			{
				NSingleton<NTrace>.Instance().Info( string.Format( "{0} id li ayar metadata bilgisi değişik. Veritabanı ile yerel ayar arasında fark var.", appId.ToString() ) );
				return true;
			}
			return false;
		}

		private TInstance Internal_GetPreviousVersion<TInstance>( Guid[] appIdList, string id = null, string displayName = null )
		{
			// Only the first page of up to 1000 matches is fetched, and null id or display name
			// substrings are passed as given.
			var request = new SearchSettingsRequest()
			{
				PageNumber = 1,
				PageSize = 1000,
				IdSubstring = id,
				AppIdList = appIdList,
				DisplayNameSubstring = displayName
			};
			var availableSettings = SettingsSource.GetAllSettings( request );
			if ( availableSettings.CallStatus == NServiceCallStatus.Error )
				throw new Exception( availableSettings.CallStatusText );
			// The match with the highest Version wins. With no matches, the default of TInstance
			// is returned, and the caller keeps its new instance.
			var setting = availableSettings.SettingDTOs.OrderByDescending( o => o.Version ).FirstOrDefault();
			if ( setting.NotAssigned() )
				return default( TInstance );
			return setting.Setting.DeserializeSettings<TInstance>( GetEncrptionKey( typeof( TInstance ) ) );
		}

		private string GetDisplayName( Type tp )
		{
			// Names default to the type's simple name, a DisplayNameAttribute overrides that, and
			// GetCustomDisplayName can replace either.
			string displayName = tp.Name;
			var display = tp.GetCustomAttribute<System.ComponentModel.DisplayNameAttribute>();//Ayar Tipi için yazılacak değer
			if ( display.Assigned() )
				displayName = display.DisplayName;
			return GetCustomDisplayName( displayName );
		}

		private string GetGroupName( Type tp )
		{
			// Group names follow the same pattern, with StringConstants.Diger as the fallback and
			// CategoryAttribute as the override.
			string groupName = StringConstants.Diger;
			var cat = tp.GetCustomAttribute<System.ComponentModel.CategoryAttribute>();//Ayar Tipi için yazılacak değer
			if ( cat.Assigned() )
				groupName = cat.Category;
			return GetCustomGroupName( groupName );
		}
	}
}
