// Stand-in for the maker's ZENMETRA.Common.Utils library: the extension members that src/ calls.
using System;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;

namespace ZENMETRA.Common.Utils.Extensions
{
    public static class CommonExtensions
    {
        /// <summary>False for null (an empty Nullable boxes to null) and for an empty string.</summary>
        public static bool Assigned(this object value)
        {
            return value != null && !(value is string text && text.Length == 0);
        }

        public static bool NotAssigned(this object value)
        {
            return !Assigned(value);
        }

        /// <summary>Copies the like-named members of source, deeply, into a new T.</summary>
        public static T ConvertToType<T>(this object source)
        {
            if (source == null) return default(T);
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(source));
        }

        /// <summary>The platform version as the services name it in their addresses, e.g. "v1.0".</summary>
        public static string GetZENMETRAVersionServiceStr()
        {
            Version version = typeof(CommonExtensions).Assembly.GetName().Version;
            return string.Format("v{0}.{1}", version.Major, version.Minor);
        }

        public static T GetCustomAttribute<T>(this Enum value) where T : Attribute
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            return field == null ? null : field.GetCustomAttributes(typeof(T), false).OfType<T>().FirstOrDefault();
        }
    }
}
