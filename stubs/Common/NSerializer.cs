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
        public string Serialize(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public T Deserialize<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        public object Deserialize(string json, Type type)
        {
            return JsonConvert.DeserializeObject(json, type);
        }
    }
}
