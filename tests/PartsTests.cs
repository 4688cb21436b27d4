/*
 * Tests the settings serialization helpers, the class-description generator and its XML form,
 * message translation, and the in-memory CustomSettingsProvider. The Described type feeds the
 * generator tests and uses Mode and Endpoint from tests/ProxyTests.cs. The translator test changes
 * the thread's cultures and puts them back in a finally block so that later tests run under the
 * original ones. The provider tests share one random App id per run, so the seeded entry and every
 * lookup in the same run use the same id.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using ZENMETRA.Common.Types.Settings;
using ZENMETRA.Services.Settings.Contracts.Client;
using ZENMETRA.Services.Settings.Contracts.Constants;
using ZENMETRA.Services.Settings.Contracts.Generators;
using ZENMETRA.Services.Settings.Contracts.Proxies;
using ZENMETRA.Services.Settings.Contracts.Resources;
using ZENMETRA.Services.Settings.Contracts.ServiceHost;
using Xunit;
using LanguageTypeEnum = ZENMETRA.Common.Localization.LanguageTypeEnum;
using NSettingAttribute = ZENMETRA.Common.Types.Settings.NSettingAttribute;
using NSettingsCategoryAttribute = ZENMETRA.Common.Types.Settings.NSettingsCategoryAttribute;
using NSettingsDescriptionAttribute = ZENMETRA.Common.Types.Settings.NSettingsDescriptionAttribute;
using NSettingsDisplayNameAttribute = ZENMETRA.Common.Types.Settings.NSettingsDisplayNameAttribute;
using SettingsClassPropertyTypes = ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsClassPropertyTypes;

namespace ZENMETRA.Services.Settings.Contracts.Tests
{
    /// <summary>
    /// Holds one member of each kind the generator tells apart: a primitive carrying attributes, an
    /// enum, a nullable, a list, an array of a class, and a class.
    /// GenerateDTODescribesEveryKindOfMember checks each of these by member name.
    /// </summary>
    [NSettingsCategory("Connections", LanguageTypeEnum.English)]
    public class Described
    {
        /// <summary>
        /// Number carries three attributes, a serialize name, a Turkish display name and an English
        /// description, and the DTO test reads each of them back.
        /// </summary>
        [NSetting(SerializeName = "described.number")]
        [NSettingsDisplayName("Sayı", LanguageTypeEnum.Turkish)]
        [NSettingsDescription("How many", LanguageTypeEnum.English)]
        public int Number { get; set; }
        public Mode Mode { get; set; }
        public int? Maybe { get; set; }
        public List<string> Names { get; set; }
        public Endpoint[] Endpoints { get; set; }
        public Endpoint Endpoint { get; set; }
    }

    public class HelperAndGeneratorTests
    {
        [Fact]
        public void SettingsAreEncryptedAndReadBackPlainJsonReadsAndAWrongKeyFails()
        {
            // The same key has to be used to write and to read. Here "key-one" is used for both,
            // and the wrong-key case below uses "key-two".
            string encrypted = new NamedSettings { Name = "n" }.SerializeSettings("key-one");
            // The property name is missing from the output, so the serialized text is not plain
            // JSON.
            Assert.DoesNotContain("Name", encrypted);
            Assert.Equal("n", encrypted.DeserializeSettings<NamedSettings>("key-one").Name);
            // The non-generic overload takes a Type and returns object, so the result needs a
            // cast. It must give the same value as the generic call above.
            Assert.Equal("n", ((NamedSettings)encrypted.DeserializeSettings(typeof(NamedSettings), "key-one")).Name);
            // Plain JSON that was never encrypted still reads correctly when a key is passed.
            Assert.Equal("plain", "{\"Name\":\"plain\"}".DeserializeSettings<NamedSettings>("key-one").Name);
            // ThrowsAny is used because the test only fixes the message, not the exception type.
            // The message must equal the translated SettingsPrivateEncrypted text.
            var ex = Assert.ThrowsAny<Exception>(() => encrypted.DeserializeSettings(typeof(NamedSettings), "key-two"));
            Assert.Equal(ContentEnum.SettingsPrivateEncrypted.Translate(), ex.Message);
        }

        [Fact]
        public void GenerateDTODescribesEveryKindOfMember()
        {
            // The generator walks the type's members and nests a description for each member type
            // that is not primitive.
            var dto = SettingsClassTypeDTOGenerator.GenerateDTO(typeof(Described));
            Assert.Equal(SettingsClassPropertyTypes.Class, dto.ClassType);
            Assert.Equal(typeof(Described).FullName, dto.TypeName);
            Assert.Equal("Connections", dto.LocalizedCategoryAttribute.Single().Category);
            // ToDictionary throws on a repeated key, so this line also checks that each member is
            // listed only once.
            var members = dto.PropertyTypes.ToDictionary(p => p.MemberName);

            var number = members["Number"];
            Assert.Equal(SettingsClassPropertyTypes.Primitive, number.ClassType);
            Assert.Equal("described.number", number.Attribute.SerializeName);
            Assert.Equal("Sayı", number.LocalizedDisplayNameAttribute.Single().DisplayName);
            // The attribute was given the Common.Localization enum, but the DTO reports the
            // ServiceHost one, so the two are compared by name and not by value.
            Assert.Equal(ServiceHost.LanguageTypeEnum.Turkish, number.LocalizedDisplayNameAttribute.Single().LanguageType);
            Assert.Equal("How many", number.LocalizedDescriptionAttribute.Single().Description);

            // Enum values are expected by name, in declaration order: First, then Second.
            Assert.Equal(new[] { "First", "Second" }, members["Mode"].EnumValues.Select(e => e.Name));
            // Nullable and List members report the element type separately through UnderlyingType.
            // For int? that is System.Int32, and for List<string> it is System.String.
            Assert.Equal(SettingsClassPropertyTypes.Nullable, members["Maybe"].ClassType);
            Assert.Equal(typeof(int).FullName, members["Maybe"].UnderlyingType.TypeName);
            Assert.Equal(SettingsClassPropertyTypes.List, members["Names"].ClassType);
            Assert.Equal(typeof(string).FullName, members["Names"].UnderlyingType.TypeName);
            Assert.Equal(SettingsClassPropertyTypes.Array, members["Endpoints"].ClassType);
            // An array's element class is described in full. Endpoint has exactly one member, so
            // Single() returns Host.
            Assert.Equal("Host", members["Endpoints"].UnderlyingType.PropertyTypes.Single().MemberName);
            Assert.Equal(SettingsClassPropertyTypes.Class, members["Endpoint"].ClassType);
        }

        [Fact]
        public void GenerateXMLWritesTheDTO()
        {
            // GenerateXML is an extension on Type. Parsing its output also checks that the output
            // is well-formed XML.
            var xml = XDocument.Parse(typeof(Described).GenerateXML());
            // Elements are matched by LocalName, so any XML namespace the generator writes does
            // not affect the check.
            Assert.Contains(xml.Descendants(), e => e.Name.LocalName == "MemberName" && e.Value == "Endpoints");
            Assert.Contains(xml.Descendants(), e => e.Name.LocalName == "DisplayName" && e.Value == "Sayı");
        }
    }

    public class TranslatorTests
    {
        [Fact]
        public void EveryMessageIsTranslatedByTheCultureItAsksFor()
        {
            // Both cultures are saved here so the finally block can restore them whether the loop
            // passes or fails.
            var culture = Thread.CurrentThread.CurrentCulture;
            var uiCulture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                foreach (ContentEnum value in Enum.GetValues(typeof(ContentEnum)))
                {
                    // Both cultures are set again on each pass because the en-GB step below
                    // changes CurrentCulture. Without the reset, every value after the first would
                    // start from en-GB.
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
                    // With UI culture en-US, Translate() gives English. With culture tr-TR,
                    // Translate(true) gives a different text, so the flag makes the call follow
                    // CurrentCulture.
                    string english = value.Translate();
                    string turkish = value.Translate(true);
                    Assert.False(string.IsNullOrEmpty(english));
                    Assert.NotEqual(english, turkish);
                    // en-GB must give the same text as en-US, so any English culture selects
                    // English, not only en-US.
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
                    Assert.Equal(english, value.Translate(true));
                }
                Assert.Equal("Settings Service", ContentEnum.SettingsService.Translate());
                // Under the invariant UI culture the default text is the Turkish one, "Ayarlar
                // Servisi".
                Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
                Assert.Equal("Ayarlar Servisi", ContentEnum.SettingsService.Translate());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = uiCulture;
            }
        }
    }

    public class CustomSettingsProviderTests
    {
        /// <summary>
        /// A new Guid each run. It is static so that Seeded, which builds its list inside the
        /// provider, and the test lookups share it.
        /// </summary>
        static readonly Guid App = Guid.NewGuid();

        /// <summary>
        /// Fills every field of a save request. The display name becomes "Display 1" or "Display
        /// 2", which the "y 1" substring search below depends on.
        /// </summary>
        static SaveSettingsRequest Save(string id, string group) => new SaveSettingsRequest
        {
            AppId = App, Id = id, Version = "v1", Settings = "s", DisplayName = "Display " + id, GroupName = group, SettingsClassTypeXML = "<x/>"
        };

        /// <summary>
        /// Overrides the parameterless protected GetAllSettings(), not the public search overload.
        /// SeedingFillsTheStoreAtConstruction expects this list to be readable as soon as the
        /// provider is built.
        /// </summary>
        class Seeded : CustomSettingsProvider
        {
            protected override List<SettingsInfoDTO> GetAllSettings() => new List<SettingsInfoDTO>
            {
                new SettingsInfoDTO { AppId = App, Id = "seed", Version = "v1", Setting = "seeded", RowVersion = BitConverter.GetBytes(7) }
            };
        }

        [Fact]
        public void EveryOperationWorksOnTheInMemoryStore()
        {
            // Each test builds its own provider, so the store starts empty.
            var source = new CustomSettingsProvider();
            var saved = source.GenerateAndSaveSettings(Save("1", "g"));
            Assert.True(saved.IsConfigured);
            // Entry "2" has a null group. GetAllSettingsGroups later reports it under the name "".
            source.GenerateAndSaveSettings(Save("2", null));
            // Guid.Empty marks the global entry. GetSettings returns it as GlobalSettings next to
            // the app's own settings.
            source.GenerateAndSaveSettings(new SaveSettingsRequest { AppId = Guid.Empty, Id = "1", Version = "v1", Settings = "global", GroupName = "g" });
            var request = TestApp.Request(App, "1", "v1");

            var read = source.GetSettings(request);
            Assert.Equal("s", read.AppSettings);
            Assert.Equal("global", read.GlobalSettings);
            // A fresh save starts at the row version of BitConverter.GetBytes(0). The update below
            // moves it to 1.
            Assert.Equal(BitConverter.GetBytes(0), read.AppSettingsRowVersion);

            Assert.Equal(NServiceCallStatus.OK, source.UpdateSettings(new UpdateSettingsRequest { AppId = App, Id = "1", Version = "v1", Settings = "s2" }).CallStatus);
            Assert.Equal(BitConverter.GetBytes(1), source.GetSettings(request).AppSettingsRowVersion);
            // CheckSettingsChanged sends the caller's row version. When it equals the stored
            // version 1, AppSettings comes back null. When it is the older 0, the new "s2" comes
            // back.
            var unchanged = new CheckSettingsChangedRequest { AppId = App, Id = "1", Version = "v1", RowVersion = BitConverter.GetBytes(1) };
            Assert.Null(source.CheckSettingsChanged(unchanged).AppSettings);
            unchanged.RowVersion = BitConverter.GetBytes(0);
            Assert.Equal("s2", source.CheckSettingsChanged(unchanged).AppSettings);

            Assert.Equal("<x/>", source.GetSettingsTypeXML(request).SettingTypeXML);
            // AppIdList limits the search to App, so entries "1" and "2" count and the Guid.Empty
            // entry does not.
            Assert.Equal(2, source.GetAllSettings(new SearchSettingsRequest { AppIdList = new[] { App } }).SettingDTOs.Length);
            Assert.Equal("2", source.GetAllSettings(new SearchSettingsRequest { AppIdList = new[] { App }, IdSubstring = "2" }).SettingDTOs.Single().Id);
            Assert.Equal("1", source.GetAllSettings(new SearchSettingsRequest { AppIdList = new[] { App }, DisplayNameSubstring = "y 1" }).SettingDTOs.Single().Id);
            // With no AppIdList, the group "g" matches app entry "1" and the global entry. Entry
            // "2" has a null group and is left out, which gives 2. Every version is "v1", so "v"
            // matches all of them.
            Assert.Equal(2, source.GetAllSettings(new SearchSettingsRequest { GroupNameSubstring = "g", VersionSubstring = "v" }).SettingDTOs.Length);
            // "v2" is not a substring of any stored "v1", so the result is empty.
            Assert.Empty(source.GetAllSettings(new SearchSettingsRequest { VersionSubstring = "v2" }).SettingDTOs);
            Assert.Equal(new[] { "", "g" }, source.GetAllSettingsGroups().Groups.Select(g => g.Name).OrderBy(n => n));
            Assert.True(source.CheckServiceStatus(new CheckServiceStatusRequest()).IsAlive);
            Assert.Equal(NServiceCallStatus.OK, source.GetSettingsServiceSettings().CallStatus);
            // The in-memory store returns null here instead of a response object.
            Assert.Null(source.GetSettingsLibrary(request));
            Assert.True(source.CheckIfConnected());

            Assert.Equal(NServiceCallStatus.OK, source.DeleteSettings(new DeleteSettingsRequest { AppId = App, Id = "1", Version = "v1" }).CallStatus);
            // After a delete, GetSettings still returns a response, and its AppSettings is null.
            Assert.Null(source.GetSettings(request).AppSettings);
        }

        [Fact]
        public void SeedingFillsTheStoreAtConstruction()
        {
            var read = new Seeded().GetSettings(TestApp.Request(App, "seed", "v1"));
            Assert.Equal("seeded", read.AppSettings);
            // The row version comes back exactly as seeded, the bytes of 7, and is not renumbered
            // from 0.
            Assert.Equal(BitConverter.GetBytes(7), read.AppSettingsRowVersion);
        }

        [Fact]
        public void FailuresComeBackAsErrorResponsesWithTheMessage()
        {
            var source = new CustomSettingsProvider();
            // A null request does not throw. The failure comes back as an Error response with
            // non-empty text.
            var update = source.UpdateSettings(null);
            Assert.Equal(NServiceCallStatus.Error, update.CallStatus);
            Assert.False(string.IsNullOrEmpty(update.CallStatusText));
        }
    }
}
