// Stand-in for Prime31's shared plugin utilities: the demo scenes' GUI base class and the JSON
// helpers, with the members the project calls. Not Prime31's code.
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
