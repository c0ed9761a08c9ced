// Stand-in for the Boomlagoon JSON library's JSONObject (a Unity asset), with the members the
// project calls; it parses through System.Text.Json. Built into the program's assembly, beside the
// JSONValueType enum that 007 RDXCoreAll.cs already holds.
using System.Text.Json;

namespace Boomlagoon.JSON
{
    public class JSONObject
    {
        private readonly JsonElement _root;

        private JSONObject(JsonElement root)
        {
            _root = root;
        }

        // Null when the text is not a JSON object.
        public static JSONObject Parse(string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;
            try
            {
                using (JsonDocument doc = JsonDocument.Parse(text))
                    return doc.RootElement.ValueKind == JsonValueKind.Object ? new JSONObject(doc.RootElement.Clone()) : null;
            }
            catch (JsonException)
            {
                return null;
            }
        }

        public bool ContainsKey(string key)
        {
            return _root.TryGetProperty(key, out _);
        }

        public string GetString(string key)
        {
            return GetString(key, null);
        }

        public string GetString(string key, string defaultValue)
        {
            JsonElement value;
            if (!_root.TryGetProperty(key, out value))
                return defaultValue;
            return value.ValueKind == JsonValueKind.String ? value.GetString() : value.ToString();
        }

        public double GetNumber(string key)
        {
            // A missing key gives 0 in this stub, unlike Boomlagoon's GetNumber, which logs an
            // error and gives double.NaN.
            return GetNumber(key, 0);
        }

        public double GetNumber(string key, double defaultValue)
        {
            JsonElement value;
            double number;
            if (!_root.TryGetProperty(key, out value))
                return defaultValue;
            if (value.ValueKind == JsonValueKind.Number)
                return value.GetDouble();
            return value.ValueKind == JsonValueKind.String && double.TryParse(value.GetString(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out number) ? number : defaultValue;
        }

        public bool GetBoolean(string key)
        {
            JsonElement value;
            return _root.TryGetProperty(key, out value) && value.ValueKind == JsonValueKind.True;
        }

        public override string ToString()
        {
            return _root.GetRawText();
        }
    }
}
