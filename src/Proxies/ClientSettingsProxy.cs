/*
 * Gives typed, cached client access to application settings of type T and to shared global
 * settings, fetched from a pluggable source provider and deserialized with per-type keys. Reads go
 * through Internal_GetSettings, which caches one SettingsInfo per id in _settingsDict under a
 * ReaderWriterLockSlim; refresh, update, delete and cache removal all evict that entry so the next
 * read reloads it. Config entries named after T override loaded property values, and a config flag
 * can skip the source entirely. Service results are mirrored to temp files, which stand in when
 * the service errors and local loading is enabled. An optional timer polls by row version and
 * raises change events carrying old and new instances.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ZENMETRA.Common.Utils.Settings;
using ZENMETRA.Common.Utils.Extensions;
using System.Reflection;
using ZENMETRA.Common.Types.Settings;
using ZENMETRA.Common.Utils.Diagnostics.Tracing;
using System.Linq;
using ZENMETRA.Services.Settings.Contracts.Resources;
using ZENMETRA.Services.Settings.Contracts.Client;
using ZENMETRA.Services.Settings.Contracts.ServiceHost;
using ZENMETRA.Common.Types.Patterns;
using ZENMETRA.Platform.Services.Client.Base;
using ZENMETRA.Services.Settings.Contracts.Constants;
using ZENMETRA.Services.Settings.Contracts.Exceptions;
using ZENMETRA.Common.Attributes;
using System.Timers;
using System.IO;
using NGlobalSettings = ZENMETRA.Common.Types.Settings.Globals.NGlobalSettings;
using NSettingAttribute = ZENMETRA.Common.Types.Settings.NSettingAttribute;
using ZENMETRA.Services.Settings.Contracts.Proxies.Interface;

namespace ZENMETRA.Services.Settings.Contracts.Proxies
{
    /// <summary>
    /// T is the settings type and InstanceType the concrete proxy passed to NSingleton. T needs a
    /// parameterless constructor because config-only loading and config overrides create it.
    /// </summary>
    public abstract class ClientSettingsProxy<T, InstanceType> : NSingleton<InstanceType>, INConnectionControl
        where T : new()
        where InstanceType : new()
    {
        /// <summary>
        /// Loaded lazily by the GlobalSettings getter; the timer replaces it only when a handler
        /// sets RefreshOld.
        /// </summary>
        NGlobalSettings _globalSettings = null;
        /// <summary>
        /// Row version of the loaded global settings; while it is null, the timer never checks
        /// global settings for changes.
        /// </summary>
        byte[] _globalSettingsRowVersion = null;
        /// <summary>
        /// Application id cached by GetAppId from the assembly attribute.
        /// </summary>
        Guid? _appId = null;
        internal string settingsClassTypeName = string.Empty;
        /// <summary>
        /// versionFormat joins prefix, middle part and suffix for both ids and versions. The four
        /// key names below get T's name prepended in the constructor: for T named MailSettings,
        /// versionSuffix becomes "MailSettings.VersionSuffix".
        /// </summary>
        internal string versionFormat = "{0}{1}{2}";
        internal string versionSuffix = "VersionSuffix";
        internal string versionPrefix = "VersionPrefix";
        internal string idSuffix = "IdSuffix";
        internal string idPrefix = "IdPrefix";
        internal string keyFormat = "{0}_{1}";
        /// <summary>
        /// Key used for app settings by GetEncrptionKey and by updates.
        /// </summary>
        string _privateKey = null;
        /// <summary>
        /// Directory for local settings copies, resolved once by SettingsFilePath.
        /// </summary>
        string _settingsFilesPath = null;
        /// <summary>
        /// Created by StartTimer only when the interval is positive; otherwise it stays null.
        /// </summary>
        System.Timers.Timer _settingsChangeControl = null;
        /// <summary>
        /// Guards _settingsDict. Internal_GetSettings upgrades from read to write, and the timer
        /// holds a read lock while it walks and mutates the entries.
        /// </summary>
        System.Threading.ReaderWriterLockSlim _lock = new System.Threading.ReaderWriterLockSlim();
        /// <summary>
        /// Cache keyed by settings id; only loads that returned an instance are added.
        /// </summary>
        Dictionary<string, SettingsInfo> _settingsDict = new Dictionary<string, SettingsInfo>();

        #region Events
        public delegate void AppSettingsChanged(AppSettingsChangeEventArgs args);
        /// <summary>
        /// Raised on the timer thread for each cached id whose settings changed at the source.
        /// Handlers get the old and new instances and decide through the args whether the cache
        /// takes the new one.
        /// </summary>
        public event AppSettingsChanged OnAppSettingsChanged;

        public delegate void AppSettingsChangeCompleted();
        /// <summary>
        /// Raised once after a timer pass in which any app handler set SettingsUpdated.
        /// </summary>
        public event AppSettingsChangeCompleted OnAppSettingsChangeCompleted;

        public delegate void GlobalSettingsChanged(GlobalSettingsChangeEventArgs args);
        /// <summary>
        /// Raised on the timer thread when global settings changed, and only if they were loaded
        /// before.
        /// </summary>
        public event GlobalSettingsChanged OnGlobalSettingsChanged;

        public delegate void GlobalSettingChangeCompleted();
        public event GlobalSettingChangeCompleted OnGlobalSettingsChangeCompleted;
        #endregion

        /// <summary>
        /// Cache entry for one id: the instance, its id, the row version used for change checks,
        /// and where it was loaded from.
        /// </summary>
        [Serializable]
        class SettingsInfo
        {
            public T Settings { get; set; }
            public string Id { get; set; }
            public byte[] RowVersion { get; set; }
            public SettingsLocationType SettingsLocation { get; set; }
        }

        #region SettingsChangeEventArgs
        /// <summary>
        /// RefreshOld and SettingsUpdated start false. A handler sets RefreshOld to swap the cached
        /// instance for NewSettings, and SettingsUpdated to have the matching completed event
        /// raised.
        /// </summary>
        public abstract class SettingsChangeEventArgs<TInstance>
        {
            public TInstance OldSettings { get; set; }
            public TInstance NewSettings { get; set; }

            public bool SettingsUpdated { get; set; }

            public bool RefreshOld { get; set; }

            public SettingsChangeEventArgs(TInstance oldSettings, TInstance newSettings)
            {
                this.OldSettings = oldSettings;
                this.NewSettings = newSettings;

                RefreshOld = false;
                SettingsUpdated = false;
            }
        }

        public class AppSettingsChangeEventArgs : SettingsChangeEventArgs<T>
        {
            /// <summary>
            /// Id of the cache entry that changed, the same id Getsettings(id) takes.
            /// </summary>
            public string Id { get; set; }

            public AppSettingsChangeEventArgs(string id, T oldSettings, T newSettings) :
                base(oldSettings, newSettings)
            {
                this.Id = id;
            }
        }

        public class GlobalSettingsChangeEventArgs : SettingsChangeEventArgs<NGlobalSettings>
        {
            public GlobalSettingsChangeEventArgs(NGlobalSettings oldSettings, NGlobalSettings newSettings) :
                base(oldSettings, newSettings)
            {
            }
        }
        #endregion

        /// <summary>
        /// If this settings parameters is not found on management service
        /// This proxy will load this settings from local file
        /// Default value is false
        /// </summary>
        public virtual bool LoadSettingsFromLocalWhenServiceOffline { get; set; }

        /// <summary>
        /// When true, successful service responses aren't copied to the local file, so the fallback
        /// file is not refreshed.
        /// </summary>
        public virtual bool DisableSettingsFileLocalSave { get; set; }

        /// <summary>
        /// Target of every request; chosen once in the constructor by GetSourceProvider.
        /// </summary>
        internal ISettingsSourceProvider SettingsSource { get; set; }

        /// <summary>
        /// StartTimer calls the virtual SettingsControlTimerIntervalInSeconds from this base
        /// constructor. An override therefore runs before a derived constructor's body and sees
        /// only field initializers.
        /// </summary>
        public ClientSettingsProxy()
        {
            this.SettingsSource = GetSourceProvider();
            this.settingsClassTypeName = typeof(T).Name;
            this.versionSuffix = this.settingsClassTypeName + "." + versionSuffix;
            this.versionPrefix = this.settingsClassTypeName + "." + versionPrefix;
            this.idSuffix = this.settingsClassTypeName + "." + idSuffix;
            this.idPrefix = this.settingsClassTypeName + "." + idPrefix;

            // Until SetPrivateEncryptionKey runs, app settings are serialized and deserialized
            // with the same key as global settings.
            this._privateKey = GetPublicEncryptionKey();

            StartTimer();
        }

        /// <summary>
        /// Reads the id prefix and suffix from app settings under keys such as
        /// "MailSettings.IdPrefix"; each defaults to empty.
        /// </summary>
        protected string GetSettingsId()
        {
            string prefix = NAppSettings.ReadSetting(idPrefix, string.Empty);
            string suffix = NAppSettings.ReadSetting(idSuffix, string.Empty);
            // Prefix first and suffix last, as in GetVersion. With IdPrefix "B", GetId() "x" and
            // IdSuffix "A", the id is "BxA".
            return string.Format(versionFormat, prefix, GetId(), suffix);
        }

        /// <summary>
        /// Version sent with every request and used in local file names and exceptions. With
        /// VersionPrefix "A", platform version "3.1" and no suffix, the result is "A3.1".
        /// </summary>
        public virtual string GetVersion()
        {
            string versionOfZENMETRA = CommonExtensions.GetZENMETRAVersionServiceStr();
            string suffix = NAppSettings.ReadSetting(versionSuffix, string.Empty);
            string prefix = NAppSettings.ReadSetting(versionPrefix, string.Empty);
            return string.Format(versionFormat, prefix, versionOfZENMETRA, suffix);
        }

        /// <summary>
        /// For getting type instace
        /// </summary>
        public T Settings
        {
            get
            {
                // Unlike Getsettings, this throws SettingsNotFoundException naming T and the
                // version when nothing is found for the current id.
                T instance = Internal_GetSettings(GetSettingsId());
                if (CommonExtensions.NotAssigned(instance)) throw new SettingsNotFoundException(settingsClassTypeName, GetVersion());
                return instance;
            }
        }

        /// <summary>
        /// Get global settings. Global settings are config values that are same for all settings type
        /// </summary>
        public NGlobalSettings GlobalSettings
        {
            get
            {
                // Loads once on first access without taking _lock. A failed load throws and leaves
                // the field null, so the next access retries. The load location is discarded, and
                // config overrides use keys prefixed with T's name, not NGlobalSettings.
                if (CommonExtensions.NotAssigned(_globalSettings))
                {
                    SettingsLocationType location = SettingsLocationType.Unknown;
                    _globalSettings = Internal_GetGlobalSettings(out _globalSettingsRowVersion, out location);
                    if (CommonExtensions.NotAssigned(_globalSettings)) throw new SettingsNotFoundException(typeof(NGlobalSettings).Name, GetVersion());

                    ReadSettingsFromConfig(_globalSettings);
                }
                return _globalSettings;
            }
        }

        /// <summary>
        /// Get settings
        /// </summary>
        public T Getsettings()
        {
            // Returns default(T) when the source has nothing for the current id; that miss isn't
            // cached.
            return Internal_GetSettings(GetSettingsId());
        }

        /// <summary>
        /// Get settings with given id
        /// </summary>
        public T Getsettings(string id)
        {
            return Internal_GetSettings(id);
        }

        /// <summary>
        /// Reload settings
        /// </summary>
        public T RefreshSettings()
        {
            // Evicts the cached entry first, so this always asks the source again.
            return Internal_RefreshSettings(GetSettingsId());
        }

        /// <summary>
        /// Reload settings with given id
        /// </summary>
        public T RefreshSettings(string id)
        {
            return Internal_RefreshSettings(id);
        }

        /// <summary>
        /// Update settings
        /// </summary>
        public NServiceCallResult UpdateSettings(T settings)
        {
            // On success only the cache entry is dropped; the new values are fetched on the next
            // read.
            return Internal_UpdateSettings(GetSettingsId(), settings);
        }

        /// <summary>
        /// Update settings with given id
        /// </summary>
        public NServiceCallResult UpdateSettings(string id, T settings)
        {
            return Internal_UpdateSettings(id, settings);
        }

        /// <summary>
        /// Delete settings
        /// </summary>
        public NServiceCallResult DeleteSettings()
        {
            return Internal_DeleteSettings(GetSettingsId());
        }

        /// <summary>
        /// Delete settings with given id
        /// </summary>
        public NServiceCallResult DeleteSettings(string id)
        {
            return Internal_DeleteSettings(id);
        }

        /// <summary>
        /// Drops the cached entry so the next read reloads it; nothing is sent to the source.
        /// </summary>
        public void RemoveSettingsFromCache()
        {
            RemoveSettingsFromCache(GetSettingsId());
        }

        public void RemoveSettingsFromCache(string id)
        {
            RemoveSettingsFromDictionary(id);
        }

        /// <summary>
        /// Reports where the cached instance came from, or Unknown when the id isn't cached.
        /// </summary>
        public SettingsLocationType SettingsLocation()
        {
            return Internal_SettingsLocation(GetSettingsId());
        }

        public SettingsLocationType SettingsLocation(string id)
        {
            return Internal_SettingsLocation(id);
        }

        /// <summary>
        /// Changes the key for later app-settings serialization and deserialization; instances
        /// already cached stay as they are.
        /// </summary>
        public void SetPrivateEncryptionKey(string key)
        {
            this._privateKey = key;
        }

        protected virtual Guid GetAppId()
        {
            // Reads the id from the attribute on the assembly of the concrete proxy type and
            // caches it. A missing or empty cached value triggers the lookup again.
            if (CommonExtensions.NotAssigned(_appId) || _appId.Value == Guid.Empty)
            {
                ZENMETRASecurityIdAttribute attr = this.GetType().Assembly.GetCustomAttribute<ZENMETRASecurityIdAttribute>();
                if (CommonExtensions.Assigned(attr))
                {
                    _appId = attr.SecurityId;
                }
                else
                {
                    // Every app-level call fails when the assembly lacks
                    // ZENMETRASecurityIdAttribute.
                    throw new Exception(String.Format(Translator.Translate(ContentEnum.ApplicationCodeNotFound), typeof(ZENMETRASecurityIdAttribute).Name));
                }
            }
            return _appId.Value;
        }

        /// <summary>
        /// SettingsControlTimerIntervalInSeconds for reloading settings changed on server and calling events. 
        /// !!!!REMARK: Does not allow to make modification on settings in OnAppSettingsChanged or OnGlobalSettingsChanged events. 
        ///   On these events just take settings but do not set a value.
        /// If returns less than 1 than events are disabled.
        /// Overriding this method allows programmer to activate events
        /// </summary>
        protected virtual int SettingsControlTimerIntervalInSeconds()
        {
            return 0;//no events calling
        }

        /// <summary>
        /// Middle part of the settings id, between prefix and suffix; overridable per proxy.
        /// </summary>
        protected virtual string GetId()
        {
            return string.Empty;
        }

        protected T Internal_GetAppSettings(string id, out byte[] rowVersion, out SettingsLocationType location)
        {
            // Scopes the request to this application's id, so GetAppId's exception surfaces here
            // when the assembly carries no id attribute.
            return Internal_GetAppSettings<T>(GetAppId(), id, out rowVersion, out location);
        }

        protected NGlobalSettings Internal_GetGlobalSettings(out byte[] rowVersion, out SettingsLocationType location)
        {
            // Global settings use Guid.Empty and a null id, and GetEncrptionKey picks the public
            // key for them.
            return Internal_GetAppSettings<NGlobalSettings>(Guid.Empty, null, out rowVersion, out location);
        }

        private TInstance Internal_GetAppSettings<TInstance>(Guid appId, string id, out byte[] rowVersion, out SettingsLocationType location)
            where TInstance : new()
        {
            rowVersion = null;
            location = SettingsLocationType.FromConfig;
            // Config-only mode returns a fresh instance with no row version and location
            // FromConfig, without contacting the source; callers then fill it from config.
            if (ReadSettingsFromConfigOnly()) return new TInstance();

            GetSettingsRequest request = new GetSettingsRequest()
            {
                AppId = appId,
                Id = id,
                Version = GetVersion()
            };

            GetSettingResponse result = GetSettingsFromSettingsService(request, out location);
            // An error that survives the local fallback in GetSettingsFromSettingsService becomes
            // a plain Exception carrying the status text.
            if (result.CallStatus == NServiceCallStatus.Error) throw new Exception(result.CallStatusText);

            // No stored settings yields default with rowVersion still null, which callers treat as
            // not found.
            if (CommonExtensions.NotAssigned(result.AppSettings)) return default(TInstance);
            rowVersion = result.AppSettingsRowVersion;
            return SettingsProxyHelper.DeserializeSettings<TInstance>(result.AppSettings, GetEncrptionKey(typeof(TInstance)));
        }

        protected string GetPublicEncryptionKey()
        {
            return StringConstants.PublicKey;
        }

        protected string GetPrivateEncryptionKey()
        {
            return this._privateKey;
        }

        protected string GetEncrptionKey(Type settingsType)
        {
            if (settingsType == typeof(NGlobalSettings))
            {
                return GetPublicEncryptionKey();
            }
            else
            {
                return GetPrivateEncryptionKey();
            }
        }

        /// <summary>
        /// Get settings from settings management service
        /// </summary>
        protected virtual GetSettingResponse GetSettingsFromSettingsService(GetSettingsRequest request, out SettingsLocationType location)
        {
            // Assumes the service answer; this changes to FromLocalFile only when the fallback
            // file is used.
            location = SettingsLocationType.FromService;
            GetSettingResponse response = SettingsSource.GetSettings(request);
            string fileName = GetSettingsFileName(request.AppId, request.Id, request.Version);
            if (response.CallStatus == NServiceCallStatus.Error)
            {
                NTrace.Instance().Error(response.CallStatusText);
                // Without local fallback the error response goes back unchanged and the caller
                // throws.
                if (!LoadSettingsFromLocalWhenServiceOffline) return response;
                try
                {
                    // A missing file leaves the response in error state. Read failures are traced
                    // and also leave it in error.
                    if (File.Exists(fileName))
                    {
                        // The file holds the raw AppSettings string as the service sent it, so it
                        // is deserialized the same way.
                        response.AppSettings = File.ReadAllText(fileName);
                        response.CallStatus = NServiceCallStatus.OK;
                        location = SettingsLocationType.FromLocalFile;
                        NTrace.Instance().Error(string.Format("Ayarlar, servisten alınamadığı için {0} ayarlar dosyasından yüklendi", fileName));
                    }
                }
                catch (Exception ex)
                {
                    NTrace.Instance().Error(ex);
                }
            }
            else if (!DisableSettingsFileLocalSave)
            {
                // Every successful response overwrites the local copy, and write failures are
                // ignored so they never fail a read.
                try
                {
                    File.WriteAllText(fileName, response.AppSettings);
                }
                catch { }
            }
            return response;
        }

        private T Internal_GetSettings(string id)
        {
            // Only one thread at a time can hold the upgradeable lock, and a cache hit returns
            // without a write lock. A miss loads under the write lock, so a slow source call
            // blocks other cache users. Results that aren't assigned are never cached, so each
            // later call retries the source.
            _lock.EnterUpgradeableReadLock();
            try
            {
                if (_settingsDict.ContainsKey(id)) return _settingsDict[id].Settings;
                _lock.EnterWriteLock();
                //second check due to multiple thread locking write lock
                if (_settingsDict.ContainsKey(id)) return _settingsDict[id].Settings;
                byte[] rowVersion = null;
                SettingsLocationType location = SettingsLocationType.FromService;
                T instance = Internal_GetAppSettings(id, out rowVersion, out location);
                if (CommonExtensions.Assigned(instance))
                {
                    // Config entries override the loaded values before the instance is cached.
                    ReadSettingsFromConfig(instance);
                    this._settingsDict.Add(id, new SettingsInfo()
                    {
                        Id = id,
                        Settings = instance,
                        RowVersion = rowVersion,
                        SettingsLocation = location
                    });
                }
                return instance;
            }
            finally
            {
                // The write lock is taken only on a miss, so it is released only when held; a
                // throwing load still releases both locks.
                if (_lock.IsWriteLockHeld) _lock.ExitWriteLock();
                _lock.ExitUpgradeableReadLock();
            }
        }

        private T Internal_RefreshSettings(string id)
        {
            // Eviction and reload use separate lock scopes, so another thread can load the id in
            // between; the reload then returns that thread's entry.
            RemoveSettingsFromDictionary(id);
            return Internal_GetSettings(id);
        }

        private NServiceCallResult Internal_UpdateSettings(string id, T settings)
        {
            // Serialized with the private key, which must match the key used by readers of this
            // id.
            UpdateSettingsRequest request = new UpdateSettingsRequest()
            {
                AppId = GetAppId(),
                Id = id,
                Settings = SettingsProxyHelper.SerializeSettings(settings, GetPrivateEncryptionKey()),
                Version = GetVersion()
            };

            NServiceCallResult result = SettingsSource.UpdateSettings(request);
            if (result.CallStatus == NServiceCallStatus.OK)
            {
                RemoveSettingsFromDictionary(id);
            }

            return result;
        }

        private NServiceCallResult Internal_DeleteSettings(string id)
        {
            DeleteSettingsRequest request = new DeleteSettingsRequest()
            {
                AppId = GetAppId(),
                Id = id,
                Version = GetVersion()
            };

            NServiceCallResult result = SettingsSource.DeleteSettings(request);
            if (result.CallStatus == NServiceCallStatus.OK)
            {
                RemoveSettingsFromDictionary(id);
            }

            return result;
        }

        private void RemoveSettingsFromDictionary(string id)
        {
            _lock.EnterWriteLock();
            try
            {
                // Removing an id that isn't cached does nothing.
                if (this._settingsDict.ContainsKey(id)) this._settingsDict.Remove(id);
            }
            finally
            {
                _lock.ExitWriteLock();
            }
        }

        private SettingsLocationType Internal_SettingsLocation(string id)
        {
            _lock.EnterWriteLock();
            try
            {
                if (this._settingsDict.ContainsKey(id)) return this._settingsDict[id].SettingsLocation;
                return SettingsLocationType.Unknown;
            }
            finally
            {
                _lock.ExitWriteLock();
            }
        }

        protected bool ReadSettingsFromConfigOnly()
        {
            // The config key is built like "MailSettings.SettingsLocation". A value of 1 selects
            // config-only loading, and other numbers use the source. A missing key reads as "0",
            // and a non-numeric or out-of-byte-range value makes Convert.ToByte throw.
            string key = string.Format("{0}.SettingsLocation", settingsClassTypeName);
            return Convert.ToByte(NAppSettings.ReadSetting(key, "0")) == 1;
        }

        /// <summary>
        /// Entry point for config overrides on a loaded instance and, through recursion, on each
        /// property's current value.
        /// </summary>
        private void ReadSettingsFromConfig<TSettings>(TSettings instance) where TSettings : new()
        {
            if (CommonExtensions.NotAssigned(instance)) instance = new TSettings();
            Type type = instance.GetType();
            PropertyInfo[] props = type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty);
            // Value types (a copy, and DateTime.Date is a DateTime again), strings and arrays are
            // not walked.
            if (CommonExtensions.Assigned(props) && props.Count() > 0
                && !type.IsValueType && type != typeof(string)
                && type.BaseType != typeof(Array))
            {
                ReadSettingsFromConfig(instance, props);
            }
        }

        /// <summary>
        /// For each property, the nested object is handled first. The property itself is then
        /// overwritten from config if a value exists.
        /// </summary>
        private void ReadSettingsFromConfig(object instance, PropertyInfo[] props)
        {
            string key = null;
            Type propType = null;
            NSettingAttribute settingAttribute = null;
            foreach (var prop in props)
            {
                try
                {
                    // Recursion into the property's current value. Failures, such as indexed
                    // properties that need arguments to read, are swallowed.
                    ReadSettingsFromConfig(prop.GetValue(instance));
                }
                catch { }
                // Keys use the top-level T's name even for nested objects and global settings:
                // Host is read under "MailSettings.Host". When NSettingAttribute gives a
                // SerializeName, that becomes the whole key.
                key = string.Format("{0}.{1}", settingsClassTypeName, prop.Name);
                settingAttribute = prop.GetCustomAttributes(typeof(NSettingAttribute), true).FirstOrDefault() as NSettingAttribute;
                if (CommonExtensions.Assigned(settingAttribute) &&
                    CommonExtensions.Assigned(settingAttribute.SerializeName))
                {
                    key = settingAttribute.SerializeName;
                }
                var value = NAppSettings.ReadSetting(key, "");
                // An unassigned value leaves the property unchanged.
                if (CommonExtensions.NotAssigned(value)) continue;
                propType = prop.PropertyType;
                // Nullable properties convert to their underlying type: an int? property gets
                // Convert.ChangeType to int.
                if (propType.IsGenericType && propType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    propType = Nullable.GetUnderlyingType(propType);
                }
                if (propType.IsEnum)
                {
                    // Enum.Parse accepts member names or numeric strings and is case-sensitive. An
                    // unknown name throws out of this loop to the caller.
                    prop.SetValue(instance, Enum.Parse(propType, value.ToString()), null);
                }
                else
                {
                    // Convert.ChangeType parses with the current culture, so number and date
                    // formats in config must match it; a failed conversion throws to the caller.
                    prop.SetValue(instance, Convert.ChangeType(value, propType), null);
                }
            }
        }

        private void StartTimer()
        {
            // Whole seconds; zero or negative disables polling and every change event.
            int interval = SettingsControlTimerIntervalInSeconds();
            if (interval <= 0) return;
            _settingsChangeControl = new System.Timers.Timer(interval * 1000);
            _settingsChangeControl.Elapsed += _settingsChangeControl_Elapsed;
            _settingsChangeControl.Start();
        }

        private void StopTimer()
        {
            if (CommonExtensions.Assigned(_settingsChangeControl))
            {
                _settingsChangeControl.Stop();
                _settingsChangeControl.Dispose();
            }
            _settingsChangeControl = null;
        }

        private void _settingsChangeControl_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Stopping first keeps passes from overlapping. The finally block restarts the timer
            // even after errors.
            _settingsChangeControl.Stop();
            bool appChange = false;
            bool globalChange = false;
            // The read lock blocks loads and evictions during the pass, yet entries are still
            // updated in place.
            _lock.EnterReadLock();
            try
            {
                T newSettings = default(T);
                byte[] rowVersion = null;
                foreach (var item in _settingsDict)
                {
                    // With no app subscriber, app checks are skipped; the global check below still
                    // runs.
                    if (CommonExtensions.NotAssigned(OnAppSettingsChanged)) break;
                    rowVersion = item.Value.RowVersion;
                    // The cached row version goes with the request. A response without settings
                    // skips the entry; otherwise the ref value carries the new row version.
                    newSettings = CheckNewSettingsAvailable<T>(GetAppId(), item.Key, ref rowVersion);
                    if (CommonExtensions.NotAssigned(newSettings)) continue;
                    // Config entries override the new values, as on a normal load.
                    ReadSettingsFromConfig(newSettings);
                    // The row version advances even if the handler keeps the old instance, so the
                    // same change isn't reported twice.
                    item.Value.RowVersion = rowVersion;
                    AppSettingsChangeEventArgs args = new AppSettingsChangeEventArgs(item.Key, item.Value.Settings, newSettings);
                    OnAppSettingsChanged(args);
                    // Any changed item that a handler marked as updated fires the completed event.
                    appChange |= args.SettingsUpdated;
                    //set new value only if refresh is checked by programmer
                    if (args.RefreshOld) item.Value.Settings = newSettings;
                }
                // Returning here still runs finally: the lock is released, completed events fire
                // and the timer restarts. Global checks need a prior GlobalSettings load and a
                // subscriber.
                if (CommonExtensions.NotAssigned(_globalSettingsRowVersion) || CommonExtensions.NotAssigned(OnGlobalSettingsChanged)) return;
                rowVersion = _globalSettingsRowVersion;
                NGlobalSettings newGlobalSettings = CheckNewSettingsAvailable<NGlobalSettings>(Guid.Empty, null, ref rowVersion);
                if (CommonExtensions.NotAssigned(newGlobalSettings)) return;
                ReadSettingsFromConfig(newGlobalSettings);
                _globalSettingsRowVersion = rowVersion;
                GlobalSettingsChangeEventArgs gs_args = new GlobalSettingsChangeEventArgs(this._globalSettings, newGlobalSettings);
                OnGlobalSettingsChanged(gs_args);
                globalChange = gs_args.SettingsUpdated;
                //set new value only if refresh is checked by programmer
                if (gs_args.RefreshOld) _globalSettings = newGlobalSettings;
            }
            catch (Exception ex)
            {
                // A failure, including one thrown by a handler or GetAppId, ends the pass; entries
                // not yet checked wait for the next tick.
                NTrace.Instance().Error(ex);
            }
            finally
            {
                _lock.ExitReadLock();
                // Completed events fire only after the read lock is released.
                CallChangeCompletedEvents(appChange, globalChange);
                _settingsChangeControl.Start();
            }
        }

        private void CallChangeCompletedEvents(bool appChange, bool globalChange)
        {
            // Each completed event fires at most once per pass. A handler exception is traced and
            // doesn't stop the other event.
            if (appChange && CommonExtensions.Assigned(OnAppSettingsChangeCompleted))
            {
                try
                {
                    OnAppSettingsChangeCompleted();
                }
                catch (Exception ex)
                {
                    NTrace.Instance().Error(ex);
                }
            }
            if (globalChange && CommonExtensions.Assigned(OnGlobalSettingsChangeCompleted))
            {
                try
                {
                    OnGlobalSettingsChangeCompleted();
                }
                catch (Exception ex)
                {
                    NTrace.Instance().Error(ex);
                }
            }
        }

        /// <summary>
        /// Shared by app and global checks; TInstance picks the key, public for NGlobalSettings and
        /// private otherwise.
        /// </summary>
        private TInstance CheckNewSettingsAvailable<TInstance>(Guid appId, string id, ref byte[] rowVersion)
        {
            CheckSettingsChangedRequest request = new CheckSettingsChangedRequest()
            {
                AppId = appId,
                Id = id,
                Version = GetVersion(),
                RowVersion = rowVersion
            };
            GetSettingResponse response = SettingsSource.CheckSettingsChanged(request);
            if (CommonExtensions.NotAssigned(response.AppSettings)) return default(TInstance);
            rowVersion = response.AppSettingsRowVersion;
            return SettingsProxyHelper.DeserializeSettings<TInstance>(response.AppSettings, GetEncrptionKey(typeof(TInstance)));
        }

        private string SettingsFilePath()
        {
            if (CommonExtensions.NotAssigned(_settingsFilesPath))
            {
                // Folder under the system temp path, created on first use and cached in the field.
                string path = Path.GetTempPath() + "/ZENMETRA.Services.Settings.SettingsFiles";
                if (!Directory.Exists(path)) Directory.CreateDirectory(path);
                _settingsFilesPath = path;
            }
            return _settingsFilesPath;
        }

        private string GetSettingsFileName(Guid appId, string id, string version)
        {
            // App id G, id "x" and version "A3.1" give <folder>/G_x_A3.1.config. Global settings
            // use Guid.Empty and an empty id part.
            return string.Format("{0}/{1}_{2}_{3}.config",
                SettingsFilePath(),
                appId,
                CommonExtensions.Assigned(id) ? id : String.Empty,
                version);
        }

        private ISettingsSourceProvider GetSourceProvider()
        {
            // Optional config entry with a type name that Type.GetType can resolve. An unknown
            // name, or a type not implementing ISettingsSourceProvider, falls back to
            // SettingsServiceConnect.
            string configTypeName = NAppSettings.ReadSetting<string>("SettingsSourceProvider", null);
            if (CommonExtensions.Assigned(configTypeName))
            {
                Type type = Type.GetType(configTypeName);
                if (CommonExtensions.Assigned(type) && typeof(ISettingsSourceProvider).IsAssignableFrom(type))
                {
                    // Activator.CreateInstance needs a public parameterless constructor and throws
                    // otherwise.
                    return Activator.CreateInstance(type) as ISettingsSourceProvider;
                }
            }

            return SettingsServiceConnect.Instance();
        }

        public bool Connect()
        {
            // Returns true when the source connects. With local fallback on, a failed connect
            // still counts when a local file exists for the current id and version.
            try
            {
                SettingsSource.Connect(null);
                return true;
            }
            catch (Exception ex)
            {
                NTrace.Instance().Error(ex);
                if (LoadSettingsFromLocalWhenServiceOffline)
                {
                    return File.Exists(GetSettingsFileName(GetAppId(), GetSettingsId(), GetVersion()));
                }
                return false;
            }
        }

        public string GetName()
        {
            // Display name for the connection control, taken from the translated resources.
            return Translator.Translate(ContentEnum.SettingsService);
        }
    }
}
