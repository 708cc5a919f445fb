// Stand-in for jackson-core (com.fasterxml.jackson.core): the exception roots, JsonToken,
// JsonParser (a read cursor over one value of a Newtonsoft.Json JToken tree), JsonGenerator (builds
// a JToken from write calls), ObjectCodec and TreeNode. JSON text itself is parsed and held by
// Newtonsoft.Json; com.fasterxml.jackson.databind.ObjectMapper drives these types.
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace com.fasterxml.jackson.core
{
    /// <summary>JacksonException: root of Jackson's checked exceptions, an IOException.</summary>
    [Serializable]
    public abstract class JacksonException : java.io.IOException
    {
        protected JacksonException(string message) : base(message) { }
        protected JacksonException(string message, Exception cause) : base(message, cause) { }

        /// <summary>The message without location (Jackson's getOriginalMessage()).</summary>
        public virtual string getOriginalMessage() { return Message; }
    }

    /// <summary>JsonProcessingException: any problem reading or writing JSON.</summary>
    [Serializable]
    public class JsonProcessingException : JacksonException
    {
        public JsonProcessingException(string message) : base(message) { }
        public JsonProcessingException(string message, Exception cause) : base(message, cause) { }
        public JsonProcessingException(Exception cause) : base(cause == null ? null : cause.Message, cause) { }
    }

    /// <summary>JsonParseException: the text is not well-formed JSON.</summary>
    [Serializable]
    public class JsonParseException : JsonProcessingException
    {
        public JsonParseException(string message) : base(message) { }
        public JsonParseException(string message, Exception cause) : base(message, cause) { }
    }

    /// <summary>JsonToken: the kinds of token a parser stands on; compared by reference.</summary>
    public sealed class JsonToken
    {
        private readonly string nameValue;
        private readonly int ordinalValue;
        private JsonToken(string name, int ordinal) { nameValue = name; ordinalValue = ordinal; }

        public static readonly JsonToken NOT_AVAILABLE = new JsonToken("NOT_AVAILABLE", 0);
        public static readonly JsonToken START_OBJECT = new JsonToken("START_OBJECT", 1);
        public static readonly JsonToken END_OBJECT = new JsonToken("END_OBJECT", 2);
        public static readonly JsonToken START_ARRAY = new JsonToken("START_ARRAY", 3);
        public static readonly JsonToken END_ARRAY = new JsonToken("END_ARRAY", 4);
        public static readonly JsonToken FIELD_NAME = new JsonToken("FIELD_NAME", 5);
        public static readonly JsonToken VALUE_EMBEDDED_OBJECT = new JsonToken("VALUE_EMBEDDED_OBJECT", 6);
        public static readonly JsonToken VALUE_STRING = new JsonToken("VALUE_STRING", 7);
        public static readonly JsonToken VALUE_NUMBER_INT = new JsonToken("VALUE_NUMBER_INT", 8);
        public static readonly JsonToken VALUE_NUMBER_FLOAT = new JsonToken("VALUE_NUMBER_FLOAT", 9);
        public static readonly JsonToken VALUE_TRUE = new JsonToken("VALUE_TRUE", 10);
        public static readonly JsonToken VALUE_FALSE = new JsonToken("VALUE_FALSE", 11);
        public static readonly JsonToken VALUE_NULL = new JsonToken("VALUE_NULL", 12);

        public string name() { return nameValue; }
        public int ordinal() { return ordinalValue; }
        public override string ToString() { return nameValue; }

        /// <summary>The token a JToken value starts with.</summary>
        internal static JsonToken Of(JToken t)
        {
            if (t == null) return null;
            switch (t.Type)
            {
                case JTokenType.Object: return START_OBJECT;
                case JTokenType.Array: return START_ARRAY;
                case JTokenType.Integer: return VALUE_NUMBER_INT;
                case JTokenType.Float: return VALUE_NUMBER_FLOAT;
                case JTokenType.String: case JTokenType.Date: case JTokenType.Guid: case JTokenType.Uri: case JTokenType.TimeSpan: return VALUE_STRING;
                case JTokenType.Boolean: return ((bool)((JValue)t).Value) ? VALUE_TRUE : VALUE_FALSE;
                case JTokenType.Null: case JTokenType.Undefined: return VALUE_NULL;
                default: return VALUE_EMBEDDED_OBJECT;
            }
        }
    }

    /// <summary>TreeNode: a node of a JSON tree (databind's JsonNode implements it).</summary>
    public interface TreeNode
    {
    }

    /// <summary>ObjectCodec: what a parser hands tree and value reading on to (the ObjectMapper).</summary>
    public abstract class ObjectCodec : java.lang.Object
    {
        protected ObjectCodec() { }

        /// <summary>Reads the value the parser stands on as a tree.</summary>
        public abstract TreeNode readTree(JsonParser p);

        /// <summary>Binds a tree to the given class.</summary>
        public abstract object treeToValue(TreeNode n, java.lang.Class valueType);
    }

    /// <summary>
    /// JsonParser: here a cursor over one JSON value held as a Newtonsoft JToken; custom
    /// deserializers read the current token and its text, or hand the value on to the codec.
    /// </summary>
    public class JsonParser : java.lang.Object
    {
        internal JToken Current;
        internal ObjectCodec Codec;

        internal JsonParser(JToken current, ObjectCodec codec)
        {
            Current = current;
            Codec = codec;
        }

        public virtual ObjectCodec getCodec() { return Codec; }
        public virtual JsonToken getCurrentToken() { return JsonToken.Of(Current); }

        /// <summary>Text of the current token: a string's value, a number's or boolean's JSON text, null for structures.</summary>
        public virtual string getText()
        {
            if (Current == null) return null;
            var v = Current as JValue;
            if (v == null) return Current.Type == JTokenType.Object ? "{" : Current.Type == JTokenType.Array ? "[" : null;
            if (v.Type == JTokenType.Null) return "null";
            if (v.Type == JTokenType.String) return (string)v.Value;
            return com.fasterxml.jackson.databind.JsonText.Write(v, false);
        }
    }

    /// <summary>
    /// JsonGenerator: here it builds the JToken of one value from the write calls of a custom
    /// serializer; the mapper then writes that tree as text.
    /// </summary>
    public class JsonGenerator : java.lang.Object
    {
        /// <summary>JsonGenerator.Feature (the generator settings the code configures).</summary>
        public enum Feature
        {
            AUTO_CLOSE_TARGET,
            AUTO_CLOSE_JSON_CONTENT,
            FLUSH_PASSED_TO_STREAM,
            QUOTE_FIELD_NAMES,
            QUOTE_NON_NUMERIC_NUMBERS,
            ESCAPE_NON_ASCII,
            WRITE_NUMBERS_AS_STRINGS,
            WRITE_BIGDECIMAL_AS_PLAIN,
            STRICT_DUPLICATE_DETECTION,
            IGNORE_UNKNOWN
        }

        internal JToken Result;

        internal JsonGenerator()
        {
        }

        public virtual void writeNull() { Result = JValue.CreateNull(); }
        public virtual void writeString(string text) { Result = text == null ? JValue.CreateNull() : new JValue(text); }
    }
}
