/*
 * Implements ISettingsSourceProvider entirely in memory: entries live in one concurrent dictionary
 * keyed by application id, setting id and version. The lookup and write methods read or write only
 * that dictionary. The constructor seeds it from the overridable GetAllSettings, which returns
 * nothing here. Saves replace whole entries with row version 0, and updates change the payload and
 * bump the row version. Reads return the application entry together with the global entry stored
 * under Guid.Empty for the same id and version. Those methods catch exceptions and report them as
 * an Error status with the message instead of throwing, while Connect and the status checks do no
 * work.
 */
using ZENMETRA.Common.Utils.Extensions;
using ZENMETRA.Services.Settings.Contracts.ServiceHost;
using ZENMETRA.Services.Settings.Contracts.Proxies.Interface;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using ZENMETRA.Services.Settings.Contracts.Constants;
using ZENMETRA.Services.Settings.Contracts.Proxies;

namespace ZENMETRA.Services.Settings.Contracts.Client
{
    /// <summary>
    /// Every entry is reached through Key, so the same application id, setting id and version
    /// address the same slot; looking up a missing key yields null response fields with an OK
    /// status rather than an error.
    /// </summary>
    public class CustomSettingsProvider : ISettingsSourceProvider
    {
        /// <summary>
        /// Holds the DTO objects themselves, so UpdateSettings changes an entry in place and later
        /// readers see the new payload without a re-insert.
        /// </summary>
        private ConcurrentDictionary<string, SettingsInfoDTO> settingsDict = new ConcurrentDictionary<string, SettingsInfoDTO>();
        /// <summary>
        /// Fields are joined with underscores; the id's length comes before it, so an id or version
        /// that itself contains an underscore can't produce the key of a different triple.
        /// </summary>
        private const string keyFormat = "{0}_{1}_{2}_{3}";

        /// <summary>
        /// The seeding runs before any derived constructor body, so an override of GetAllSettings
        /// cannot rely on fields that the derived constructor assigns.
        /// </summary>
        public CustomSettingsProvider()
        {
            LoadSettingsIfNeeded();
        }

        /// <summary>
        /// Builds a fresh entry from the request and puts it in place of any existing one, so a
        /// re-save discards the old payload and resets the row version to the four bytes of 0, from
        /// which UpdateSettings counts again.
        /// </summary>
        public SaveSettingsResponse GenerateAndSaveSettings(SaveSettingsRequest request)
        {
            try
            {
                SettingsInfoDTO settingsInfo = new SettingsInfoDTO
                {
                    AppId = request.AppId,
                    DisplayName = request.DisplayName,
                    Icon = request.SettingIcon,
                    Id = request.Id,
                    Setting = request.Settings,
                    Version = request.Version,
                    SettingsClassTypeXML = request.SettingsClassTypeXML,
                    GroupName = request.GroupName,
                    RowVersion = BitConverter.GetBytes(0),
                    Visible = true
                };

                SettingsInfoDTO res = null;
                var key = this.Key(request.AppId, request.Id, request.Version);
                // The check-then-remove is not atomic, so the indexer sets the value even when a
                // concurrent save on the same key added one in between; the last save wins.
                if (settingsDict.ContainsKey(key))
                {
                    settingsDict.TryRemove(key, out res);
                }

                settingsDict[key] = settingsInfo;

                return new SaveSettingsResponse {
                    CallStatus = NServiceCallStatus.OK,
                    IsConfigured = true
                };
            }
            catch (Exception ex)
            {
                return new SaveSettingsResponse
                {
                    CallStatus = NServiceCallStatus.Error,
                    IsConfigured = false,
                    CallStatusText = ex.Message
                };
            }
        }

        /// <summary>
        /// Replaces only the payload of an existing entry and raises its row version by one; if the
        /// key is missing, nothing is created and the call still returns OK.
        /// </summary>
        public NServiceCallResult UpdateSettings(UpdateSettingsRequest request)
        {
            try
            {
                SettingsInfoDTO settingsDTO = null;
                var key = this.Key(request.AppId, request.Id, request.Version);
                settingsDict.TryGetValue(key, out settingsDTO);

                if (settingsDTO.Assigned())
                {
                    // Locked so that concurrent updates of one entry each count.
                    lock (settingsDTO)
                    {
                        settingsDTO.Setting = request.Settings;
                        // Example: after a save the bytes encode 0, so the first update stores the
                        // bytes of 1 and the second those of 2; reading and writing both go
                        // through BitConverter, so the byte order matches. ToInt32 needs at least
                        // four bytes, otherwise it throws and the call returns Error.
                        var rwVer = BitConverter.ToInt32(settingsDTO.RowVersion, 0);
                        settingsDTO.RowVersion = BitConverter.GetBytes(rwVer + 1);
                    }
                }

                return new NServiceCallResult
                {
                    CallStatus = NServiceCallStatus.OK
                };

            }
            catch (Exception ex)
            {
                return new NServiceCallResult
                {
                    CallStatus = NServiceCallStatus.Error,
                    CallStatusText = ex.Message
                };
            }
        }

        /// <summary>
        /// Removing a missing key is not an error: TryRemove returns false and the call still
        /// reports OK.
        /// </summary>
        public NServiceCallResult DeleteSettings(DeleteSettingsRequest request)
        {
            try
            {
                SettingsInfoDTO res = null;
                var key = this.Key(request.AppId, request.Id, request.Version);
                settingsDict.TryRemove(key, out res);

                return new NServiceCallResult
                {
                    CallStatus = NServiceCallStatus.OK
                };

            }
            catch (Exception ex)
            {
                return new NServiceCallResult
                {
                    CallStatus = NServiceCallStatus.Error,
                    CallStatusText = ex.Message
                };
            }
        }

        /// <summary>
        /// Looks up two independent entries, the caller's application entry and the global entry
        /// with the same id and version under Guid.Empty; either may be missing, and each missing
        /// one leaves its pair of response fields null.
        /// </summary>
        public GetSettingResponse GetSettings(GetSettingsRequest request)
        {
            try
            {
                SettingsInfoDTO globalSettingInfo = null;
                SettingsInfoDTO settingsDTO = null;
                var key = this.Key(request.AppId, request.Id, request.Version);
                settingsDict.TryGetValue(key, out settingsDTO);

                settingsDict.TryGetValue(Key(Guid.Empty, request.Id, request.Version), out globalSettingInfo);

                return new GetSettingResponse
                {
                    CallStatus = NServiceCallStatus.OK,
                    AppSettings = settingsDTO.Assigned() ? settingsDTO.Setting : null,
                    AppSettingsRowVersion = settingsDTO.Assigned() ? settingsDTO.RowVersion : null,
                    GlobalSettings = globalSettingInfo.Assigned() ? globalSettingInfo.Setting : null,
                    GlobalSettingsRowVersion = globalSettingInfo.Assigned() ? globalSettingInfo.RowVersion : null
                };

            }
            catch (Exception ex)
            {
                return new GetSettingResponse
                {
                    CallStatus = NServiceCallStatus.Error,
                    CallStatusText = ex.Message
                };
            }
        }

        /// <summary>
        /// The global object sits under Guid.Empty with an empty id, because Key turns the null id
        /// into empty text, so only the version tells such entries apart. A missing entry gives OK
        /// with null settings and row version, while a payload whose deserialization throws gives
        /// an Error response.
        /// </summary>
        public GlobalSettingsResponse GetGlobalSettings(GetGlobalSettingsRequest request)
        {
            try
            {
                SettingsInfoDTO settingsDTO = null;
                NGlobalSettings globalSettings = null;
                settingsDict.TryGetValue(this.Key(Guid.Empty, null, request.Version), out settingsDTO);

                if (settingsDTO.Assigned())
                {
                    // Proxies save the global settings encrypted with the public key.
                    globalSettings = settingsDTO.Setting.DeserializeSettings<NGlobalSettings>(StringConstants.PublicKey);
                }

                return new GlobalSettingsResponse
                {
                    CallStatus = NServiceCallStatus.OK,
                    GlobalSettings = globalSettings,
                    RowVersion = settingsDTO.Assigned() ? settingsDTO.RowVersion : null,
                };

            }
            catch (Exception ex)
            {
                return new GlobalSettingsResponse
                {
                    CallStatus = NServiceCallStatus.Error,
                    CallStatusText = ex.Message
                };
            }
        }

        public SettingsLibraryResponse GetSettingsLibrary(GetSettingsRequest request)
        {
            return null;
        }

        /// <summary>
        /// Reads the type XML of the application entry only; unlike GetSettings it does not consult
        /// the global entry.
        /// </summary>
        public SettingsTypeXmlResponse GetSettingsTypeXML(GetSettingsRequest request)
        {
            try
            {
                SettingsInfoDTO settingsDTO = null;
                var key = this.Key(request.AppId, request.Id, request.Version);
                settingsDict.TryGetValue(key, out settingsDTO);

                return new SettingsTypeXmlResponse
                {
                    CallStatus = NServiceCallStatus.OK,
                    SettingTypeXML = settingsDTO.Assigned() ? settingsDTO.SettingsClassTypeXML : null
                };

            }
            catch (Exception ex)
            {
                return new SettingsTypeXmlResponse
                {
                    CallStatus = NServiceCallStatus.Error,
                    CallStatusText = ex.Message
                };
            }

        }

        /// <summary>
        /// Applies all active filters together, so an entry is returned only when it passes each
        /// one; with no filter set, every stored entry is returned.
        /// </summary>
        public SettingsResponse GetAllSettings(SearchSettingsRequest request)
        {
            try
            {
                List<SettingsDTO> lstSettings = new List<SettingsDTO>();

                foreach (var item in settingsDict.Values)
                {
                    // A missing or empty AppIdList means no application filter; when it is active,
                    // AppId.Value is read for each scanned entry, and one without an application
                    // id makes the whole call return Error.
                    if (request.AppIdList.Assigned() && request.AppIdList.Any())
                    {
                        if (!request.AppIdList.Contains(item.AppId.Value))
                            continue;
                    }

                    // string.Contains is ordinal and case-sensitive: "Mail" matches a display name
                    // of "Mail server" but not "mail server"; a null field is tested as empty
                    // text.
                    if (request.DisplayNameSubstring.Assigned() && !(item.DisplayName ?? string.Empty).Contains(request.DisplayNameSubstring))
                        continue;

                    if (request.GroupNameSubstring.Assigned() && !(item.GroupName ?? string.Empty).Contains(request.GroupNameSubstring))
                        continue;

                    if (request.IdSubstring.Assigned() && !(item.Id ?? string.Empty).Contains(request.IdSubstring))
                        continue;

                    if (request.VersionSubstring.Assigned() && !(item.Version ?? string.Empty).Contains(request.VersionSubstring))
                        continue;


                    lstSettings.Add(item.ConvertToType<SettingsDTO>());
                }

                return new SettingsResponse
                {
                    CallStatus = NServiceCallStatus.OK,
                    SettingDTOs = lstSettings.ToArray()
                };

            }
            catch (Exception ex)
            {
                return new SettingsResponse
                {
                    CallStatus = NServiceCallStatus.Error,
                    CallStatusText = ex.Message
                };
            }
        }

        /// <summary>
        /// Numbers groups from 1 in the order their names are first met while enumerating the
        /// dictionary, whose order is unspecified, so a group's id can differ between calls.
        /// Example: entries in groups A, none, A give A = 1 and the empty name = 2.
        /// </summary>
        public GetSettingsGroupsResponse GetAllSettingsGroups()
        {
            try
            {
                var dict = new Dictionary<string, SettingsGroupDTO>();
                var result = new List<SettingsGroupDTO>();

                int idx = 1;
                foreach (var setting in settingsDict.Values)
                {
                    // Settings saved without a group name share the group with the empty name.
                    var groupName = setting.GroupName ?? string.Empty;
                    if (!dict.ContainsKey(groupName))
                    {
                        var grp = new SettingsGroupDTO()
                        {
                            Id = idx,
                            Name = groupName,
                        };

                        dict.Add(groupName, grp);
                        result.Add(grp);

                        idx++;
                    }
                }

                return new GetSettingsGroupsResponse
                {
                    CallStatus = NServiceCallStatus.OK,
                    Groups = result.ToArray()
                };

            }
            catch (Exception ex)
            {
                return new GetSettingsGroupsResponse
                {
                    CallStatus = NServiceCallStatus.Error,
                    CallStatusText = ex.Message
                };
            }
        }

        public CheckSrvStatusResponse CheckServiceStatus(CheckServiceStatusRequest request)
        {
            return new CheckSrvStatusResponse
            {
                CallStatus = NServiceCallStatus.OK,
                IsAlive = true
            };
        }

        /// <summary>
        /// Returns the current values when their row version differs from the request's, and no
        /// payload when it is unchanged.
        /// </summary>
        public GetSettingResponse CheckSettingsChanged(CheckSettingsChangedRequest request)
        {
            try
            {
                // The request is passed as a GetSettingsRequest, so it is resolved with the same
                // application, id and version key.
                var resp = this.GetSettings(request);
                // The comparer checks the arrays element by element, so equal row versions in
                // separate arrays count as unchanged; two nulls also count as equal, so a missing
                // entry queried with no row version reports no change. Global settings pass
                // through regardless of the result.
                bool changed = !StructuralComparisons.StructuralEqualityComparer.Equals(resp.AppSettingsRowVersion, request.RowVersion);

                return new GetSettingResponse
                {
                    AppSettings = changed ? resp.AppSettings : null,
                    AppSettingsRowVersion = changed ? resp.AppSettingsRowVersion : null,
                    CallStatus = NServiceCallStatus.OK,
                    GlobalSettings = resp.GlobalSettings,
                    GlobalSettingsRowVersion = resp.GlobalSettingsRowVersion
                };

            }
            catch (Exception ex)
            {
                return new GetSettingResponse
                {
                    CallStatus = NServiceCallStatus.Error,
                    CallStatusText = ex.Message
                };
            }
        }

        public SettingsServiceSettingsResponse GetSettingsServiceSettings()
        {
            return new SettingsServiceSettingsResponse
            {
                CallStatus = NServiceCallStatus.OK,
                Settings = new SettingsServiceSettings()
            };
        }


        /// <summary>
        /// There is no connection to open for the in-memory dictionary, and CheckIfConnected
        /// reports true unconditionally.
        /// </summary>
        public void Connect(string connString = null)
        {
            return;
        }

        public bool CheckIfConnected()
        {
            return true;
        }

        /// <summary>
        /// Adds seed entries without overwriting, so when two seed entries map to one key the first
        /// wins, and a null list loads nothing. Each seed entry needs an AppId for its key. An
        /// exception here is not caught and leaves the constructor.
        /// </summary>
        protected void LoadSettingsIfNeeded()
        {
            var lstSettings = this.GetAllSettings();

            if (lstSettings.NotAssigned())
                return;

            foreach (var setting in lstSettings)
            {
                var key = this.Key(setting.AppId.Value, setting.Id, setting.Version);

                if (!settingsDict.ContainsKey(key))
                {
                    settingsDict.TryAdd(key, setting);
                }
            }
        }

        /// <summary>
        /// Seed source for LoadSettingsIfNeeded; the null returned here leaves the dictionary
        /// empty, and a derived class overrides it to preload entries.
        /// </summary>
        protected virtual List<SettingsInfoDTO> GetAllSettings()
        {
            return null;
        }

        /// <summary>
        /// Example, with g as appId.ToString(): id "ab" and version "1.0" give "g_2_ab_1.0", and a
        /// null id with the same version gives "g_0__1.0".
        /// </summary>
        private string Key(Guid appId, string id, string version)
        {
            if (id.NotAssigned())
                id = string.Empty;

            if (version.NotAssigned())
                version = string.Empty;

            return string.Format(keyFormat, appId.ToString(), id.Length, id, version);
        }
    }
}
