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

        public virtual JsonNode get(string fieldName) { return null; }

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

        /// <summary>Removes the field and returns its former value, or null.</summary>
        public virtual JsonNode remove(string fieldName)
        {
            JToken t;
            if (!Obj.TryGetValue(fieldName, out t)) return null;
            Obj.Remove(fieldName);
            return Wrap(t);
        }

        public virtual ObjectNode put(string fieldName, string v) { Obj[fieldName] = v == null ? JValue.CreateNull() : new JValue(v); return this; }
    }

    /// <summary>ArrayNode: a JSON array node.</summary>
    public class ArrayNode : JsonNode
    {

        internal ArrayNode(JArray a) : base(a) { }
    }

    /// <summary>A scalar node (text, number, boolean, null).</summary>
    public class ValueNode : JsonNode
    {
        internal ValueNode(JToken t) : base(t) { }
    }
}
