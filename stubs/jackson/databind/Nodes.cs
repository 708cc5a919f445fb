// Stand-in for jackson-databind's tree model (com.fasterxml.jackson.databind.JsonNode and
// .node.ObjectNode/ArrayNode/ValueNode): thin views over Newtonsoft.Json's JToken/JObject/JArray,
// so that changes through a view change the tree the mapper binds from.
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using com.fasterxml.jackson.core;

namespace com.fasterxml.jackson.databind
{
    /// <summary>JsonNode: one node of a JSON tree.</summary>
    public abstract class JsonNode : java.lang.Object, TreeNode
    {
        internal readonly JToken Token;

        internal JsonNode(JToken token) { Token = token; }

        /// <summary>The view for a JToken (null stays null).</summary>
        internal static JsonNode Wrap(JToken t)
        {
            if (t == null) return null;
            var o = t as JObject;
            if (o != null) return new node.ObjectNode(o);
            var a = t as JArray;
            if (a != null) return new node.ArrayNode(a);
            return new node.ValueNode(t);
        }

        /// <summary>Text of a value node (strings as is, numbers and booleans as JSON text, null as "null"); "" for containers.</summary>
        public virtual string asText()
        {
            if (Token is JContainer) return "";
            if (Token.Type == JTokenType.Null) return "null";
            if (Token.Type == JTokenType.String) return (string)((JValue)Token).Value;
            return JsonText.Write(Token, false);
        }

        public virtual string textValue() { return Token.Type == JTokenType.String ? (string)((JValue)Token).Value : null; }
        public virtual JsonNode get(string fieldName) { return null; }
        public virtual JsonNode get(int index) { return null; }
        public virtual JsonNode path(string fieldName) { return get(fieldName) ?? new node.ValueNode(JValue.CreateUndefined()); }
        public virtual bool has(string fieldName) { return get(fieldName) != null; }
        public virtual int size() { return 0; }
        public virtual bool isObject() { return Token.Type == JTokenType.Object; }
        public virtual bool isArray() { return Token.Type == JTokenType.Array; }
        public virtual bool isTextual() { return Token.Type == JTokenType.String; }
        public virtual bool isNumber() { return Token.Type == JTokenType.Integer || Token.Type == JTokenType.Float; }
        public virtual bool isBoolean() { return Token.Type == JTokenType.Boolean; }
        public virtual bool isNull() { return Token.Type == JTokenType.Null; }
        public virtual bool isMissingNode() { return Token.Type == JTokenType.Undefined; }
        public virtual bool isContainerNode() { return Token is JContainer; }
        public virtual bool isValueNode() { return !(Token is JContainer) && Token.Type != JTokenType.Undefined; }

        public virtual int asInt() { return (int)asLong(); }
        public virtual long asLong()
        {
            if (Token.Type == JTokenType.Integer || Token.Type == JTokenType.Float) return System.Convert.ToInt64(((JValue)Token).Value, System.Globalization.CultureInfo.InvariantCulture);
            long l;
            return Token.Type == JTokenType.String && long.TryParse((string)((JValue)Token).Value, out l) ? l : 0L;
        }
        public virtual double asDouble()
        {
            if (Token.Type == JTokenType.Integer || Token.Type == JTokenType.Float) return System.Convert.ToDouble(((JValue)Token).Value, System.Globalization.CultureInfo.InvariantCulture);
            double d;
            return Token.Type == JTokenType.String && double.TryParse((string)((JValue)Token).Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d) ? d : 0.0;
        }
        public virtual bool asBoolean() { return Token.Type == JTokenType.Boolean ? (bool)((JValue)Token).Value : Token.Type == JTokenType.String && (string)((JValue)Token).Value == "true"; }

        public override string toString() { return JsonText.Write(Token, false); }
        public override bool equals(object obj) { var n = obj as JsonNode; return n != null && JToken.DeepEquals(Token, n.Token); }
        public override int hashCode() { return toString().GetHashCode(); }
    }
}

namespace com.fasterxml.jackson.databind.node
{
    /// <summary>ObjectNode: a JSON object node.</summary>
    public class ObjectNode : JsonNode
    {
        internal JObject Obj { get { return (JObject)Token; } }

        internal ObjectNode(JObject o) : base(o) { }

        public override JsonNode get(string fieldName) { JToken t; return Obj.TryGetValue(fieldName, out t) ? Wrap(t) : null; }
        public override int size() { return Obj.Count; }

        /// <summary>Removes the field and returns its former value, or null.</summary>
        public virtual JsonNode remove(string fieldName)
        {
            JToken t;
            if (!Obj.TryGetValue(fieldName, out t)) return null;
            Obj.Remove(fieldName);
            return Wrap(t);
        }

        public virtual ObjectNode put(string fieldName, string v) { Obj[fieldName] = v == null ? JValue.CreateNull() : new JValue(v); return this; }
        public virtual ObjectNode put(string fieldName, int v) { Obj[fieldName] = new JValue((long)v); return this; }
        public virtual ObjectNode put(string fieldName, long v) { Obj[fieldName] = new JValue(v); return this; }
        public virtual ObjectNode put(string fieldName, double v) { Obj[fieldName] = new JValue(v); return this; }
        public virtual ObjectNode put(string fieldName, bool v) { Obj[fieldName] = new JValue(v); return this; }
        public virtual ObjectNode putNull(string fieldName) { Obj[fieldName] = JValue.CreateNull(); return this; }

        /// <summary>Sets the field to the node (a copy if the node already sits in another tree); returns the former value.</summary>
        public virtual JsonNode replace(string fieldName, JsonNode value)
        {
            JsonNode old = get(fieldName);
            Obj[fieldName] = value == null ? JValue.CreateNull() : (value.Token.Parent != null ? value.Token.DeepClone() : value.Token);
            return old;
        }

        public virtual JsonNode set(string fieldName, JsonNode value) { replace(fieldName, value); return this; }
    }

    /// <summary>ArrayNode: a JSON array node.</summary>
    public class ArrayNode : JsonNode
    {
        internal JArray Arr { get { return (JArray)Token; } }

        internal ArrayNode(JArray a) : base(a) { }

        public override JsonNode get(int index) { return index >= 0 && index < Arr.Count ? Wrap(Arr[index]) : null; }
        public override int size() { return Arr.Count; }
        public virtual ArrayNode add(string v) { Arr.Add(v == null ? JValue.CreateNull() : new JValue(v)); return this; }
    }

    /// <summary>A scalar node (text, number, boolean, null).</summary>
    public class ValueNode : JsonNode
    {
        internal ValueNode(JToken t) : base(t) { }
    }
}
