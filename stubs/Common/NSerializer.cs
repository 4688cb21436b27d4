// Stand-in for the maker's ZENMETRA.Common.Utils library: JSON through Newtonsoft.Json.
using System;
using Newtonsoft.Json;

namespace ZENMETRA.Common.Utils.Serialization
{
    public static class NSerializer
    {
        public static readonly NJsonSerializer JSONSimple = new NJsonSerializer();
    }

    public class NJsonSerializer
    {
        // Replace: a list that the constructor fills gets the stored items, not the stored items added to its own.
        private static readonly JsonSerializerSettings ReadSettings = new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace };

        public string Serialize(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public T Deserialize<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json, ReadSettings);
        }

        public object Deserialize(string json, Type type)
        {
            return JsonConvert.DeserializeObject(json, type, ReadSettings);
        }
    }
}
