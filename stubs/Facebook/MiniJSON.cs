// Stand-in for the Facebook SDK's MiniJSON (Facebook.MiniJSON.Json), over System.Text.Json.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json;

namespace Facebook.MiniJSON
{
    public static class Json
    {
        // Objects give Dictionary<string,object>, arrays List<object>, numbers long or double; bad input gives null.
        public static object Deserialize(string json)
        {
            if (json == null) return null;
            try
            {
                using (JsonDocument doc = JsonDocument.Parse(json)) return Convert(doc.RootElement);
            }
            catch (JsonException) { return null; }
        }

        static object Convert(JsonElement e)
        {
            switch (e.ValueKind)
            {
                case JsonValueKind.Object:
                    Dictionary<string, object> d = new Dictionary<string, object>();
                    foreach (JsonProperty p in e.EnumerateObject()) d[p.Name] = Convert(p.Value);
                    return d;
                case JsonValueKind.Array:
                    List<object> l = new List<object>();
                    foreach (JsonElement i in e.EnumerateArray()) l.Add(Convert(i));
                    return l;
                case JsonValueKind.String: return e.GetString();
                case JsonValueKind.Number: return e.TryGetInt64(out long n) ? (object)n : e.GetDouble();
                case JsonValueKind.True: return true;
                case JsonValueKind.False: return false;
                default: return null;
            }
        }

        public static string Serialize(object obj)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                using (Utf8JsonWriter w = new Utf8JsonWriter(ms)) Write(w, obj);
                return System.Text.Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        static void Write(Utf8JsonWriter w, object o)
        {
            switch (o)
            {
                case null: w.WriteNullValue(); break;
                case string s: w.WriteStringValue(s); break;
                case bool b: w.WriteBooleanValue(b); break;
                case char c: w.WriteStringValue(c.ToString()); break;
                case IDictionary d:
                    w.WriteStartObject();
                    foreach (DictionaryEntry kv in d) { w.WritePropertyName(kv.Key.ToString()); Write(w, kv.Value); }
                    w.WriteEndObject();
                    break;
                case IEnumerable list:
                    w.WriteStartArray();
                    foreach (object i in list) Write(w, i);
                    w.WriteEndArray();
                    break;
                // This stub widens a float to double, so 0.1f is written as 0.10000000149011612,
                // where MiniJSON writes the float in its own shortest form, 0.1.
                case float or double or decimal: w.WriteNumberValue(System.Convert.ToDouble(o, CultureInfo.InvariantCulture)); break;
                // A DateTime, or a ulong above long.MaxValue, makes Convert.ToInt64 throw in this
                // stub, where MiniJSON writes the ulong as its digits and the DateTime as a quoted
                // string.
                case System.IConvertible when o is not System.Enum: w.WriteNumberValue(System.Convert.ToInt64(o, CultureInfo.InvariantCulture)); break;
                default: w.WriteStringValue(o.ToString()); break;
            }
        }
    }
}
