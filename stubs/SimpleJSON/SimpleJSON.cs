// Replacement of the SimpleJSON library: JSONNode/JSONObject/JSONArray with parse and serialise.
// Parsing is handed on to System.Text.Json.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.Json;

namespace SimpleJSON
{
    public abstract class JSONNode
    {
        public virtual JSONNode this[string aKey] { get { return null; } set { } }
        public virtual JSONNode this[int aIndex] { get { return null; } set { } }
        public virtual int Count { get { return 0; } }
        public virtual string Value { get { return ""; } set { } }
        public virtual IEnumerable<JSONNode> Children { get { yield break; } }
        public virtual bool HasKey(string aKey) { return false; }
        public virtual void Add(JSONNode aItem) { }
        public virtual void Add(string aKey, JSONNode aItem) { }

        public virtual int AsInt
        {
            get { double v; return double.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? (int)v : 0; }
        }
        public virtual float AsFloat
        {
            get { float v; return float.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : 0f; }
        }
        public virtual bool AsBool
        {
            get { bool v; return bool.TryParse(Value, out v) ? v : !string.IsNullOrEmpty(Value) && Value != "0"; }
        }
        public virtual uint AsUInt
        {
            get { double v; return double.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? (uint)v : 0u; }
        }
        public JSONObject AsObject { get { return this as JSONObject; } }

        internal abstract void Write(StringBuilder sb);

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            Write(sb);
            return sb.ToString();
        }

        public static implicit operator JSONNode(string s) { return s == null ? (JSONNode)new JSONNull() : new JSONString(s); }
        public static implicit operator JSONNode(int n) { return new JSONNumber(n); }
        public static implicit operator JSONNode(float n) { return new JSONNumber(n); }
        public static implicit operator JSONNode(bool b) { return new JSONBool(b); }

        static bool IsNull(object o) { return ReferenceEquals(o, null) || o is JSONNull || o is JSONLazyCreator; }
        public static bool operator ==(JSONNode a, object b)
        {
            if (ReferenceEquals(a, b)) return true;
            bool aNull = IsNull(a), bNull = IsNull(b);
            return aNull && bNull || !aNull && a.Equals(b);
        }
        public static bool operator !=(JSONNode a, object b) { return !(a == b); }
        public override bool Equals(object obj) { return ReferenceEquals(this, obj); }
        public override int GetHashCode() { return base.GetHashCode(); }

        public static JSONNode Parse(string aJSON)
        {
            using (JsonDocument doc = JsonDocument.Parse(aJSON))
            {
                return From(doc.RootElement);
            }
        }

        static JSONNode From(JsonElement e)
        {
            switch (e.ValueKind)
            {
                case JsonValueKind.Object:
                    JSONObject obj = new JSONObject();
                    foreach (JsonProperty p in e.EnumerateObject()) obj.Add(p.Name, From(p.Value));
                    return obj;
                case JsonValueKind.Array:
                    JSONArray arr = new JSONArray();
                    foreach (JsonElement item in e.EnumerateArray()) arr.Add(From(item));
                    return arr;
                case JsonValueKind.String: return new JSONString(e.GetString());
                case JsonValueKind.Number: return new JSONNumber(e.GetDouble());
                case JsonValueKind.True: return new JSONBool(true);
                case JsonValueKind.False: return new JSONBool(false);
                default: return new JSONNull();
            }
        }

        internal static void WriteString(StringBuilder sb, string s)
        {
            sb.Append(JsonSerializer.Serialize(s, new JsonSerializerOptions { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping }));
        }
    }

    public static class JSON
    {
        public static JSONNode Parse(string aJSON) { return JSONNode.Parse(aJSON); }
    }

    public class JSONObject : JSONNode
    {
        readonly List<KeyValuePair<string, JSONNode>> items = new List<KeyValuePair<string, JSONNode>>();

        int IndexOf(string key) { return items.FindIndex(p => p.Key == key); }

        public override JSONNode this[string aKey]
        {
            // A missing key gives a detached empty node here. A value assigned through it, as in
            // node["a"]["b"] = x with "a" missing, is dropped. SimpleJSON differs: its lazy node
            // then adds a new object under "a".
            get { int i = IndexOf(aKey); return i >= 0 ? items[i].Value : new JSONLazyCreator(); }
            set
            {
                if (value == null) value = new JSONNull();
                int i = IndexOf(aKey);
                if (i >= 0) items[i] = new KeyValuePair<string, JSONNode>(aKey, value);
                else items.Add(new KeyValuePair<string, JSONNode>(aKey, value));
            }
        }
        public override int Count { get { return items.Count; } }
        public override bool HasKey(string aKey) { return IndexOf(aKey) >= 0; }
        public override void Add(string aKey, JSONNode aItem) { this[aKey ?? Guid.NewGuid().ToString()] = aItem; }
        public override IEnumerable<JSONNode> Children { get { foreach (KeyValuePair<string, JSONNode> p in items.ToArray()) yield return p.Value; } }

        internal override void Write(StringBuilder sb)
        {
            sb.Append('{');
            for (int i = 0; i < items.Count; i++)
            {
                if (i > 0) sb.Append(',');
                WriteString(sb, items[i].Key);
                sb.Append(':');
                items[i].Value.Write(sb);
            }
            sb.Append('}');
        }
    }

    public class JSONArray : JSONNode
    {
        readonly List<JSONNode> list = new List<JSONNode>();

        public override JSONNode this[int aIndex]
        {
            get { return aIndex >= 0 && aIndex < list.Count ? list[aIndex] : new JSONLazyCreator(); }
            set
            {
                if (value == null) value = new JSONNull();
                if (aIndex >= 0 && aIndex < list.Count) list[aIndex] = value;
                else list.Add(value);
            }
        }
        public override int Count { get { return list.Count; } }
        public override void Add(JSONNode aItem) { list.Add(aItem ?? new JSONNull()); }
        public override IEnumerable<JSONNode> Children { get { foreach (JSONNode n in list.ToArray()) yield return n; } }

        internal override void Write(StringBuilder sb)
        {
            sb.Append('[');
            for (int i = 0; i < list.Count; i++)
            {
                if (i > 0) sb.Append(',');
                list[i].Write(sb);
            }
            sb.Append(']');
        }
    }

    public class JSONString : JSONNode
    {
        string data;
        public JSONString(string aData) { data = aData; }
        public override string Value { get { return data; } set { data = value; } }
        internal override void Write(StringBuilder sb) { WriteString(sb, data); }
    }

    public class JSONNumber : JSONNode
    {
        double data;
        public JSONNumber(double aData) { data = aData; }
        public override string Value
        {
            get { return data.ToString("R", CultureInfo.InvariantCulture); }
            set { double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out data); }
        }
        public override int AsInt { get { return (int)data; } }
        public override float AsFloat { get { return (float)data; } }
        public override uint AsUInt { get { return (uint)data; } }
        internal override void Write(StringBuilder sb) { sb.Append(Value); }
    }

    public class JSONBool : JSONNode
    {
        bool data;
        public JSONBool(bool aData) { data = aData; }
        public override string Value { get { return data ? "true" : "false"; } set { bool.TryParse(value, out data); } }
        public override bool AsBool { get { return data; } }
        internal override void Write(StringBuilder sb) { sb.Append(Value); }
    }

    public class JSONNull : JSONNode
    {
        public override string Value { get { return "null"; } set { } }
        public override bool AsBool { get { return false; } }
        internal override void Write(StringBuilder sb) { sb.Append("null"); }
    }

    /// <summary>What a missing key or index reads as: empty, and equal to null.</summary>
    internal class JSONLazyCreator : JSONNode
    {
        internal override void Write(StringBuilder sb) { sb.Append("null"); }
    }
}
