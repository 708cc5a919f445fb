// Stand-in for jackson-databind's exceptions (com.fasterxml.jackson.databind and .exc): binding
// problems surface as JsonMappingException and its subclasses, all JsonProcessingException and so
// java.io.IOException, as the callers catch them.
using System;
using com.fasterxml.jackson.core;

namespace com.fasterxml.jackson.databind
{
    /// <summary>DatabindException: root of the data-binding exceptions.</summary>
    [Serializable]
    public abstract class DatabindException : JsonProcessingException
    {
        protected DatabindException(string message) : base(message) { }
        protected DatabindException(string message, Exception cause) : base(message, cause) { }
    }

    /// <summary>JsonMappingException: a value could not be bound to or from JSON.</summary>
    [Serializable]
    public class JsonMappingException : DatabindException
    {
        public JsonMappingException(string message) : base(message) { }
        public JsonMappingException(string message, Exception cause) : base(message, cause) { }

        public static JsonMappingException from(JsonParser p, string msg) { return new JsonMappingException(msg); }
        public static JsonMappingException from(DeserializationContext ctxt, string msg) { return new JsonMappingException(msg); }
    }
}

namespace com.fasterxml.jackson.databind.exc
{
    /// <summary>MismatchedInputException: the JSON token does not fit the expected type.</summary>
    [Serializable]
    public class MismatchedInputException : JsonMappingException
    {
        public MismatchedInputException(string message) : base(message) { }
        public MismatchedInputException(string message, Exception cause) : base(message, cause) { }
    }

    /// <summary>InvalidFormatException: a text or number that cannot become the target value.</summary>
    [Serializable]
    public class InvalidFormatException : MismatchedInputException
    {
        public InvalidFormatException(string message) : base(message) { }
        public InvalidFormatException(string message, Exception cause) : base(message, cause) { }
    }

    /// <summary>UnrecognizedPropertyException: a JSON property the bound class does not know.</summary>
    [Serializable]
    public class UnrecognizedPropertyException : MismatchedInputException
    {
        public UnrecognizedPropertyException(string message) : base(message) { }
    }

    /// <summary>InvalidTypeIdException: a polymorphic value with a missing or unknown type id.</summary>
    [Serializable]
    public class InvalidTypeIdException : MismatchedInputException
    {
        public InvalidTypeIdException(string message) : base(message) { }
    }

    /// <summary>InvalidDefinitionException: the class cannot be bound at all (no properties, no creator).</summary>
    [Serializable]
    public class InvalidDefinitionException : JsonMappingException
    {
        public InvalidDefinitionException(string message) : base(message) { }
    }

    /// <summary>ValueInstantiationException: the creator (or constructor) of a value threw.</summary>
    [Serializable]
    public class ValueInstantiationException : JsonMappingException
    {
        public ValueInstantiationException(string message, Exception cause) : base(message, cause) { }
    }
}
