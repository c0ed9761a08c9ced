// Stand-in for Prime31's shared plugin utilities: the demo scenes' GUI base class and the JSON
// helpers, with the members the project calls. Not Prime31's code.
using System.Collections.Generic;
using System.Text.Json;
using UnityEngine;

namespace Prime31
{
    // The base of Prime31's demo-scene GUI scripts; no demo GUI is drawn here.
    public class MonoBehaviourGUI : MonoBehaviour
    {
    }

    public static class Json
    {
        private static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

        public static string encode(object obj)
        {
            return obj == null ? null : JsonSerializer.Serialize(obj, obj.GetType(), options);
        }

        // Turns decoded JSON (dictionaries and lists) into an object of T by its public fields.
        public static T decodeObject<T>(object decoded)
        {
            return JsonSerializer.Deserialize<T>(decoded is string s ? s : encode(decoded), options);
        }
    }

    public static class JsonExtensions
    {
        public static Dictionary<string, object> dictionaryFromJson(this string json)
        {
            using (var doc = JsonDocument.Parse(json))
                return (Dictionary<string, object>)Plain(doc.RootElement);
        }

        static object Plain(JsonElement e)
        {
            switch (e.ValueKind)
            {
                case JsonValueKind.Object:
                    var d = new Dictionary<string, object>();
                    foreach (var p in e.EnumerateObject()) d[p.Name] = Plain(p.Value);
                    return d;
                case JsonValueKind.Array:
                    var l = new List<object>();
                    foreach (var i in e.EnumerateArray()) l.Add(Plain(i));
                    return l;
                case JsonValueKind.String: return e.GetString();
                case JsonValueKind.Number: return e.TryGetInt64(out var n) ? (object)n : e.GetDouble();
                case JsonValueKind.True: return true;
                case JsonValueKind.False: return false;
                default: return null;
            }
        }
    }

    public static class JsonFormatter
    {
        public static string prettyPrint(string json)
        {
            if (json == null)
                return null;
            using (var doc = JsonDocument.Parse(json))
                return JsonSerializer.Serialize(doc.RootElement, new JsonSerializerOptions { WriteIndented = true });
        }
    }
}
