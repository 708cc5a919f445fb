// Stand-in for jackson-databind's public surface (com.fasterxml.jackson.databind and its deser,
// deser.std, ser.std, module, type, jsontype packages) as the code calls it: the extension points
// the project's QuantityJacksonModule, GenericBackwardsCompatibilityDeserializer and
// BackwardsCompatibilityErrorHandler build on, JavaType/TypeFactory, and the features the
// mapper is configured with. The binding work itself is in Binder.cs (ObjectMapper).
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using com.fasterxml.jackson.core;

namespace com.fasterxml.jackson.databind
{
    /// <summary>SerializationFeature: on/off settings for writing.</summary>
    public enum SerializationFeature
    {
        WRAP_ROOT_VALUE,
        INDENT_OUTPUT,
        FAIL_ON_EMPTY_BEANS,
        FAIL_ON_SELF_REFERENCES,
        WRAP_EXCEPTIONS,
        CLOSE_CLOSEABLE,
        FLUSH_AFTER_WRITE_VALUE,
        WRITE_DATES_AS_TIMESTAMPS,
        WRITE_DATE_KEYS_AS_TIMESTAMPS,
        WRITE_DATES_WITH_ZONE_ID,
        WRITE_DURATIONS_AS_TIMESTAMPS,
        WRITE_CHAR_ARRAYS_AS_JSON_ARRAYS,
        WRITE_ENUMS_USING_TO_STRING,
        WRITE_ENUMS_USING_INDEX,
        WRITE_SINGLE_ELEM_ARRAYS_UNWRAPPED,
        ORDER_MAP_ENTRIES_BY_KEYS
    }

    /// <summary>DeserializationFeature: on/off settings for reading.</summary>
    public enum DeserializationFeature
    {
        USE_BIG_DECIMAL_FOR_FLOATS,
        USE_BIG_INTEGER_FOR_INTS,
        USE_LONG_FOR_INTS,
        FAIL_ON_UNKNOWN_PROPERTIES,
        FAIL_ON_NULL_FOR_PRIMITIVES,
        FAIL_ON_NUMBERS_FOR_ENUMS,
        FAIL_ON_INVALID_SUBTYPE,
        FAIL_ON_MISSING_CREATOR_PROPERTIES,
        FAIL_ON_TRAILING_TOKENS,
        WRAP_EXCEPTIONS,
        ACCEPT_SINGLE_VALUE_AS_ARRAY,
        UNWRAP_SINGLE_VALUE_ARRAYS,
        ACCEPT_EMPTY_STRING_AS_NULL_OBJECT,
        READ_UNKNOWN_ENUM_VALUES_AS_NULL,
        ADJUST_DATES_TO_CONTEXT_TIME_ZONE
    }

    /// <summary>JavaType: a class with its type parameters (generics are erased in .NET, so the mapper carries them here).</summary>
    public class JavaType : java.lang.Object
    {
        internal readonly Type Raw;
        internal readonly JavaType[] Args;
        /// <summary>Name of a type variable (Raw is TypeVariable) or the Java name a signature gave.</summary>
        internal string VarName;
        internal string JavaName;
        /// <summary>True when a signature named a class that is not loaded (Raw then holds the erased .NET type).</summary>
        internal bool Unresolved;

        internal JavaType(Type raw, params JavaType[] args)
        {
            Raw = raw ?? typeof(object);
            Args = args ?? new JavaType[0];
        }

        internal JavaType Arg(int i) { return i < Args.Length ? Args[i] : null; }

        public virtual java.lang.Class getRawClass() { return java.lang.Class.of(Raw); }

        public override string toString()
        {
            string s = "[simple type, class " + JavaNames.Of(Raw);
            if (Args.Length > 0)
            {
                var parts = new List<string>();
                foreach (var a in Args) parts.Add(a == null ? "java.lang.Object" : JavaNames.Of(a.Raw));
                s += "<" + string.Join(",", parts) + ">";
            }
            return s + "]";
        }

        public override string ToString() { return toString(); }
    }

    /// <summary>Java class names of .NET types, for messages.</summary>
    internal static class JavaNames
    {
        internal static string Of(Type t)
        {
            if (t == null) return "null";
            if (t == typeof(string)) return "java.lang.String";
            if (t == typeof(object)) return "java.lang.Object";
            return (t.FullName ?? t.Name).Replace('+', '$');
        }
    }

    /// <summary>Module: a bundle of extensions registered with ObjectMapper.registerModule.</summary>
    [Serializable]
    public abstract class Module : java.lang.Object
    {
        protected Module() { }
        protected Module(SerializationInfo info, StreamingContext context) { }

        public virtual string getModuleName() { return GetType().Name; }

        /// <summary>Hands the module's serializers, deserializers and modifiers to the mapper.</summary>
        internal virtual void SetupModule(ObjectMapper mapper) { }
    }

    /// <summary>JsonDeserializer: reads one value of a type from the parser.</summary>
    [Serializable]
    public abstract class JsonDeserializer : java.lang.Object
    {
        protected JsonDeserializer() { }
        protected JsonDeserializer(SerializationInfo info, StreamingContext context) { }

        public abstract object deserialize(JsonParser p, DeserializationContext ctxt);

        public virtual java.lang.Class handledType() { return null; }
        public virtual object getNullValue(DeserializationContext ctxt) { return null; }
    }

    /// <summary>JsonSerializer: writes one value to the generator.</summary>
    [Serializable]
    public abstract class JsonSerializer : java.lang.Object
    {
        protected JsonSerializer() { }
        protected JsonSerializer(SerializationInfo info, StreamingContext context) { }

        public abstract void serialize(object value, JsonGenerator gen, SerializerProvider serializers);

        public virtual java.lang.Class handledType() { return null; }
        public virtual bool isEmpty(SerializerProvider provider, object value) { return value == null; }
    }

    /// <summary>SerializerProvider: the context handed to serializers.</summary>
    public class SerializerProvider : java.lang.Object
    {
        internal readonly ObjectMapper Mapper;
        internal SerializerProvider(ObjectMapper mapper) { Mapper = mapper; }
    }

    /// <summary>DeserializationConfig: the reading settings handed to deserializer modifiers.</summary>
    public class DeserializationConfig : java.lang.Object
    {
        internal readonly ObjectMapper Mapper;
        internal DeserializationConfig(ObjectMapper mapper) { Mapper = mapper; }
    }

    /// <summary>BeanDescription: the class a bean deserializer is built for.</summary>
    public class BeanDescription : java.lang.Object
    {
        internal readonly JavaType Type;
        internal BeanDescription(JavaType type) { Type = type; }
        public virtual java.lang.Class getBeanClass() { return java.lang.Class.of(Type.Raw); }
        public virtual JavaType getType() { return Type; }
    }

    /// <summary>
    /// DeserializationContext: the state of one read; gives the parser standing on the current
    /// value and builds the exceptions deserializers throw.
    /// </summary>
    public class DeserializationContext : java.lang.Object
    {
        internal readonly ObjectMapper Mapper;
        internal JsonParser Parser;

        internal DeserializationContext(ObjectMapper mapper, JsonParser parser)
        {
            Mapper = mapper;
            Parser = parser;
        }

        public virtual JsonParser getParser() { return Parser; }
        public virtual type.TypeFactory getTypeFactory() { return Mapper.getTypeFactory(); }

        /// <summary>The exception for a token that does not fit the target type.</summary>
        public virtual JsonMappingException wrongTokenException(JsonParser p, java.lang.Class targetType, JsonToken expToken, string msg)
        {
            string text = "Unexpected token (" + (p == null ? null : p.getCurrentToken()) + "), expected " + expToken;
            if (msg != null) text += ": " + msg;
            return new exc.MismatchedInputException(text);
        }

        public virtual JsonMappingException wrongTokenException(JsonParser p, JavaType targetType, JsonToken expToken, string msg)
        {
            return wrongTokenException(p, targetType == null ? null : targetType.getRawClass(), expToken, msg);
        }

        public virtual object readValue(JsonParser p, java.lang.Class type)
        {
            return Mapper.ReadToken(p == null ? null : p.Current, new JavaType(type == null ? typeof(object) : type.NetType));
        }
    }

    /// <summary>ObjectWriter: a writer with fixed settings (here: with or without the default pretty printer).</summary>
    public class ObjectWriter : java.lang.Object
    {
        private readonly ObjectMapper mapper;
        private readonly bool pretty;

        internal ObjectWriter(ObjectMapper mapper, bool pretty)
        {
            this.mapper = mapper;
            this.pretty = pretty;
        }

        public virtual string writeValueAsString(object value) { return mapper.WriteText(value, pretty); }
        public virtual void writeValue(java.io.OutputStream outStream, object value) { mapper.WriteTo(outStream, value, pretty); }
    }

    /// <summary>The package-misspelled DeserializationProblemHandler the code casts to; the real one is in .deser.</summary>
    public abstract class DeserializationProblemHandler : java.lang.Object
    {
    }
}

namespace com.fasterxml.jackson.databind.type
{
    /// <summary>TypeFactory: builds JavaTypes, e.g. OptimizationConfig&lt;ExtClass&gt;.</summary>
    public class TypeFactory : java.lang.Object
    {
        internal TypeFactory() { }

        public virtual JavaType constructParametricType(java.lang.Class parametrized, params java.lang.Class[] parameterClasses)
        {
            var args = new List<JavaType>();
            if (parameterClasses != null) foreach (var c in parameterClasses) args.Add(new JavaType(c == null ? typeof(object) : c.NetType));
            return new JavaType(parametrized.NetType, args.ToArray());
        }

        public virtual JavaType constructParametricType(java.lang.Class parametrized, params JavaType[] parameterTypes)
        {
            return new JavaType(parametrized.NetType, parameterTypes);
        }

    }
}

namespace com.fasterxml.jackson.databind.jsontype
{
    /// <summary>TypeIdResolver: maps type ids to types (handed to problem handlers).</summary>
    public interface TypeIdResolver
    {
    }
}

namespace com.fasterxml.jackson.databind.deser
{
    /// <summary>ResolvableDeserializer: a deserializer the mapper resolves once after building it.</summary>
    public interface ResolvableDeserializer
    {
        void resolve(DeserializationContext ctxt);
    }

    /// <summary>BeanDeserializerModifier: may replace the deserializer the mapper built for a bean type.</summary>
    [Serializable]
    public abstract class BeanDeserializerModifier : java.lang.Object
    {
        protected BeanDeserializerModifier() { }

        public virtual JsonDeserializer modifyDeserializer(DeserializationConfig config, BeanDescription beanDesc, JsonDeserializer deserializer)
        {
            return deserializer;
        }
    }

    /// <summary>
    /// DeserializationProblemHandler: asked before the mapper fails on a problem; the default of each
    /// method declines (NOT_HANDLED / null / false).
    /// </summary>
    public abstract class DeserializationProblemHandler : com.fasterxml.jackson.databind.DeserializationProblemHandler
    {
        /// <summary>The marker a handler returns to decline.</summary>
        public static readonly object NOT_HANDLED = new object();

        protected DeserializationProblemHandler() { }

        /// <summary>Obfuscated static member of DeserializationProblemHandler called from the subclass's class initializer; it only makes sure this class is initialised.</summary>
        public static void sch() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(DeserializationProblemHandler).TypeHandle); }

        public virtual object handleWeirdStringValue(DeserializationContext ctxt, java.lang.Class targetType, string valueToConvert, string failureMsg)
        {
            return NOT_HANDLED;
        }

        public virtual JavaType handleMissingTypeId(DeserializationContext ctxt, JavaType baseType, jsontype.TypeIdResolver idResolver, string failureMsg)
        {
            return null;
        }

        public virtual JavaType handleUnknownTypeId(DeserializationContext ctxt, JavaType baseType, string subTypeId, jsontype.TypeIdResolver idResolver, string failureMsg)
        {
            return null;
        }

        public virtual bool handleUnknownProperty(DeserializationContext ctxt, JsonParser p, JsonDeserializer deserializer, object beanOrClass, string propertyName)
        {
            return false;
        }
    }
}

namespace com.fasterxml.jackson.databind.deser.std
{
    /// <summary>StdDeserializer: base of the standard deserializers, knowing the value type.</summary>
    [Serializable]
    public abstract class StdDeserializer : JsonDeserializer
    {
        protected readonly Type _valueClass;

        protected StdDeserializer(java.lang.Class vc) { _valueClass = vc == null ? null : vc.NetType; }
        protected StdDeserializer(JavaType valueType) { _valueClass = valueType == null ? null : valueType.Raw; }
        protected StdDeserializer(StdDeserializer src) { _valueClass = src == null ? null : src._valueClass; }
        protected StdDeserializer(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>Obfuscated static member of StdDeserializer called from the subclass's class initializer; it only makes sure this class is initialised.</summary>
        public static void sld() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(StdDeserializer).TypeHandle); }

        public override java.lang.Class handledType() { return _valueClass == null ? null : java.lang.Class.of(_valueClass); }
    }

    /// <summary>StdScalarDeserializer: base for deserializers of scalar (single token) values.</summary>
    [Serializable]
    public abstract class StdScalarDeserializer : StdDeserializer
    {
        protected StdScalarDeserializer(java.lang.Class vc) : base(vc) { }
        protected StdScalarDeserializer(JavaType valueType) : base(valueType) { }
        protected StdScalarDeserializer(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}

namespace com.fasterxml.jackson.databind.ser.std
{
    /// <summary>StdSerializer: base of the standard serializers, knowing the handled type.</summary>
    [Serializable]
    public abstract class StdSerializer : JsonSerializer
    {
        protected readonly Type _handledType;

        protected StdSerializer(java.lang.Class t) { _handledType = t == null ? null : t.NetType; }
        protected StdSerializer(java.lang.Class t, bool dummy) : this(t) { }
        protected StdSerializer(JavaType type) { _handledType = type == null ? null : type.Raw; }
        protected StdSerializer(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override java.lang.Class handledType() { return _handledType == null ? null : java.lang.Class.of(_handledType); }
    }

    /// <summary>StdScalarSerializer: base for serializers writing one scalar token.</summary>
    [Serializable]
    public abstract class StdScalarSerializer : StdSerializer
    {
        protected StdScalarSerializer(java.lang.Class t) : base(t) { }
        protected StdScalarSerializer(java.lang.Class t, bool dummy) : base(t) { }
        protected StdScalarSerializer(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>Obfuscated static member of StdScalarSerializer called from the subclass's class initializer; it only makes sure this class is initialised.</summary>
        public static void thr() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(StdScalarSerializer).TypeHandle); }
    }
}

namespace com.fasterxml.jackson.databind.module
{
    /// <summary>SimpleModule: serializers, deserializers and a deserializer modifier registered together.</summary>
    [Serializable]
    public class SimpleModule : Module
    {
        internal readonly List<KeyValuePair<Type, JsonSerializer>> Serializers = new List<KeyValuePair<Type, JsonSerializer>>();
        internal readonly List<KeyValuePair<Type, JsonDeserializer>> Deserializers = new List<KeyValuePair<Type, JsonDeserializer>>();
        internal deser.BeanDeserializerModifier Modifier;
        private readonly string name;

        public SimpleModule() { name = "SimpleModule-" + System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }
        public SimpleModule(string name) { this.name = name; }
        protected SimpleModule(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>Obfuscated static member of SimpleModule called from the subclass's class initializer; it only makes sure this class is initialised.</summary>
        public static void swa() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SimpleModule).TypeHandle); }

        public override string getModuleName() { return name ?? GetType().Name; }

        public virtual SimpleModule addSerializer(java.lang.Class type, JsonSerializer ser)
        {
            Serializers.Add(new KeyValuePair<Type, JsonSerializer>(type.NetType, ser));
            return this;
        }

        public virtual SimpleModule addSerializer(JsonSerializer ser)
        {
            java.lang.Class t = ser.handledType();
            if (t == null) throw new java.lang.IllegalArgumentException("JsonSerializer of type " + ser.GetType().Name + " does not define valid handledType()");
            return addSerializer(t, ser);
        }

        public virtual SimpleModule addDeserializer(java.lang.Class type, JsonDeserializer deser)
        {
            Deserializers.Add(new KeyValuePair<Type, JsonDeserializer>(type.NetType, deser));
            return this;
        }

        public virtual SimpleModule setDeserializerModifier(deser.BeanDeserializerModifier mod)
        {
            Modifier = mod;
            return this;
        }

        internal override void SetupModule(ObjectMapper mapper)
        {
            foreach (var kv in Serializers) mapper.Serializers.Add(kv);
            foreach (var kv in Deserializers) mapper.Deserializers.Add(kv);
            if (Modifier != null) mapper.Modifiers.Add(Modifier);
        }
    }
}

namespace com.fasterxml.jackson.datatype.guava
{
    /// <summary>GuavaModule: Guava ImmutableList/Set/Map support (built into this mapper; registering it is accepted).</summary>
    public class GuavaModule : com.fasterxml.jackson.databind.Module
    {
        public GuavaModule() { }
        public override string getModuleName() { return "GuavaModule"; }
    }
}

namespace com.fasterxml.jackson.datatype.jdk8
{
    /// <summary>Jdk8Module: java.util.Optional/OptionalInt/... support (built into this mapper; registering it is accepted).</summary>
    public class Jdk8Module : com.fasterxml.jackson.databind.Module
    {
        public Jdk8Module() { }
        public override string getModuleName() { return "Jdk8Module"; }
    }
}

namespace com.fasterxml.jackson.datatype.jsr310
{
    /// <summary>JavaTimeModule: java.time support, ISO text unless dates are written as timestamps (built into this mapper).</summary>
    public class JavaTimeModule : com.fasterxml.jackson.databind.Module
    {
        public JavaTimeModule() { }
        public override string getModuleName() { return "JavaTimeModule"; }
    }
}

namespace com.fasterxml.jackson.datatype.jsr310.deser
{
    /// <summary>Base of the java.time deserializers, so that subclasses may declare a typed deserialize.</summary>
    public abstract class JSR310DeserializerBase : com.fasterxml.jackson.databind.deser.std.StdScalarDeserializer
    {
        protected JSR310DeserializerBase(java.lang.Class vc) : base(vc) { }

        public override object deserialize(JsonParser p, com.fasterxml.jackson.databind.DeserializationContext ctxt) { return DeserializeValue(p, ctxt); }

        internal abstract object DeserializeValue(JsonParser p, com.fasterxml.jackson.databind.DeserializationContext ctxt);
    }

    /// <summary>DurationDeserializer: ISO-8601 text ("PT1H") or a number of seconds to java.time.Duration.</summary>
    public class DurationDeserializer : JSR310DeserializerBase
    {
        /// <summary>DurationDeserializer.INSTANCE.</summary>
        public static readonly DurationDeserializer INSTANCE = new DurationDeserializer();

        public DurationDeserializer() : base(java.lang.Class.of(typeof(java.time.Duration))) { }

        public new java.time.Duration deserialize(JsonParser p, com.fasterxml.jackson.databind.DeserializationContext ctxt)
        {
            return (java.time.Duration)DeserializeValue(p, ctxt);
        }

        internal override object DeserializeValue(JsonParser p, com.fasterxml.jackson.databind.DeserializationContext ctxt)
        {
            return com.fasterxml.jackson.databind.JavaRt.ReadDuration(p == null ? null : p.Current);
        }
    }
}

namespace com.fasterxml.jackson.module.paramnames
{
    /// <summary>ParameterNamesModule: creator parameters named by their declared names (built into this mapper).</summary>
    public class ParameterNamesModule : com.fasterxml.jackson.databind.Module
    {
        public ParameterNamesModule() { }
        public override string getModuleName() { return "ParameterNamesModule"; }
    }
}
