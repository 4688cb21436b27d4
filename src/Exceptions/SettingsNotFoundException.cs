/*
 * Exception thrown when a settings instance can't be found. It carries the requested type name and
 * version for callers that catch it.
 */
using System;
using ZENMETRA.Services.Settings.Contracts.Resources;

namespace ZENMETRA.Services.Settings.Contracts.Exceptions
{
    public class SettingsNotFoundException : Exception
    {
        public string SettingsVersion { get; set; }
        /// <summary>
        /// Settings type
        /// </summary>
        public string SettingsTypeName { get; set; }

        public SettingsNotFoundException()
            : base()
        {

        }

        /// <summary>
        /// The translated SettingsNotFound template gets typeName as argument 0 and version as
        /// argument 1. The parameterless constructor leaves both properties null.
        /// </summary>
        public SettingsNotFoundException(string typeName, string version)
            : base(string.Format(Translator.Translate(ContentEnum.SettingsNotFound), typeName, version))
        {
            SettingsTypeName = typeName;
            SettingsVersion = version;

        }
    }
}
