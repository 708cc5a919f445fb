// Stand-in for the Jackson annotations (com.fasterxml.jackson.annotation, jackson-annotations 2.x):
// the annotation types as .NET attributes in the shapes the code writes them (IKVM object[]
// payloads, constructor arguments, named properties in `x` and `X` spelling), and the annotation
// enums as classes with a nested `__Enum` plus constants, so they can be used as attribute
// arguments. The mapper (com.fasterxml.jackson.databind.ObjectMapper) reads them by reflection.
using System;
using System.Collections.Generic;

namespace com.fasterxml.jackson.annotation
{
    /// <summary>@JsonProperty: names a property (on accessors, setters, fields, creator parameters).</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = true)]
    public sealed class JsonPropertyAttribute : Attribute
    {
        internal readonly AnnotationValues Values = new AnnotationValues();
        public JsonPropertyAttribute() { }
        public JsonPropertyAttribute(object[] payload) { Values.ReadPayload(payload); }
        public JsonPropertyAttribute(string value) { Values["value"] = value; }
        public JsonPropertyAttribute(string[] value) { if (value != null && value.Length > 0) Values["value"] = value[0]; }
        public string value { get { return Values.GetString("value"); } set { Values["value"] = value; } }
        public string Value { get { return value; } set { this.value = value; } }
    }

    /// <summary>@JsonAlias: other names accepted for a property when reading.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = true)]
    public sealed class JsonAliasAttribute : Attribute
    {
        internal readonly AnnotationValues Values = new AnnotationValues();
        public JsonAliasAttribute() { }
        public JsonAliasAttribute(object[] payload) { Values.ReadPayload(payload); }
        public JsonAliasAttribute(string[] value) { Values["value"] = value == null ? new List<object>() : new List<object>(value); }
    }

    /// <summary>@JsonIgnore: the property is neither written nor read.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = true)]
    public sealed class JsonIgnoreAttribute : Attribute
    {
        internal readonly AnnotationValues Values = new AnnotationValues();
        public JsonIgnoreAttribute() { }
        public JsonIgnoreAttribute(object[] payload) { Values.ReadPayload(payload); }
        public JsonIgnoreAttribute(bool value) { Values["value"] = value; }
        public bool value { get { return Values.GetBool("value", true); } set { Values["value"] = value; } }
    }

    /// <summary>@JsonIgnoreProperties: ignoreUnknown lets unknown properties pass on reading.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = true)]
    public sealed class JsonIgnorePropertiesAttribute : Attribute
    {
        internal readonly AnnotationValues Values = new AnnotationValues();
        public JsonIgnorePropertiesAttribute() { }
        public JsonIgnorePropertiesAttribute(object[] payload) { Values.ReadPayload(payload); }
        public JsonIgnorePropertiesAttribute(bool ignoreUnknown) { Values["ignoreUnknown"] = ignoreUnknown; }
        public JsonIgnorePropertiesAttribute(string[] value) { Values["value"] = value == null ? new List<object>() : new List<object>(value); }
        public bool ignoreUnknown { get { return Values.GetBool("ignoreUnknown", false); } set { Values["ignoreUnknown"] = value; } }
        public bool IgnoreUnknown { get { return ignoreUnknown; } set { ignoreUnknown = value; } }
        public string[] value { get { return Values.GetStrings("value").ToArray(); } set { Values["value"] = value == null ? new List<object>() : new List<object>(value); } }
    }

    /// <summary>@JsonCreator: marks the factory or constructor the mapper builds values with.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = true)]
    public sealed class JsonCreatorAttribute : Attribute
    {
        internal readonly AnnotationValues Values = new AnnotationValues();
        public JsonCreatorAttribute() { }
        public JsonCreatorAttribute(object[] payload) { Values.ReadPayload(payload); }
        public JsonCreatorAttribute(JsonCreator.Mode.__Enum mode) { Values["mode"] = mode.ToString(); }
        public JsonCreator.Mode.__Enum mode { get { return Values.GetEnum("mode", JsonCreator.Mode.__Enum.DEFAULT); } set { Values["mode"] = value.ToString(); } }
        public JsonCreator.Mode.__Enum Mode { get { return mode; } set { mode = value; } }
    }

    /// <summary>@JsonAutoDetect: which members are found without annotations.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = true)]
    public sealed class JsonAutoDetectAttribute : Attribute
    {
        internal readonly AnnotationValues Values = new AnnotationValues();
        public JsonAutoDetectAttribute() { }
        public JsonAutoDetectAttribute(object[] payload) { Values.ReadPayload(payload); }
        /// <summary>
        /// Jackson also has creatorVisibility; it has no property here, though a payload value for
        /// it stays in Values.
        /// </summary>
        public JsonAutoDetect.Visibility.__Enum fieldVisibility { get { return Values.GetEnum("fieldVisibility", JsonAutoDetect.Visibility.__Enum.DEFAULT); } set { Values["fieldVisibility"] = value.ToString(); } }
        public JsonAutoDetect.Visibility.__Enum FieldVisibility { get { return fieldVisibility; } set { fieldVisibility = value; } }
        public JsonAutoDetect.Visibility.__Enum getterVisibility { get { return Values.GetEnum("getterVisibility", JsonAutoDetect.Visibility.__Enum.DEFAULT); } set { Values["getterVisibility"] = value.ToString(); } }
        public JsonAutoDetect.Visibility.__Enum isGetterVisibility { get { return Values.GetEnum("isGetterVisibility", JsonAutoDetect.Visibility.__Enum.DEFAULT); } set { Values["isGetterVisibility"] = value.ToString(); } }
        public JsonAutoDetect.Visibility.__Enum setterVisibility { get { return Values.GetEnum("setterVisibility", JsonAutoDetect.Visibility.__Enum.DEFAULT); } set { Values["setterVisibility"] = value.ToString(); } }
    }

    /// <summary>@JsonFormat: shape (STRING writes scalars as text) and features such as ACCEPT_SINGLE_VALUE_AS_ARRAY.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = true)]
    public sealed class JsonFormatAttribute : Attribute
    {
        internal readonly AnnotationValues Values = new AnnotationValues();
        public JsonFormatAttribute() { }
        public JsonFormatAttribute(object[] payload) { Values.ReadPayload(payload); }
        public JsonFormatAttribute(JsonFormat.Shape.__Enum shape) { Values["shape"] = shape.ToString(); }
        public JsonFormat.Shape.__Enum shape { get { return Values.GetEnum("shape", JsonFormat.Shape.__Enum.ANY); } set { Values["shape"] = value.ToString(); } }
        /// <summary>
        /// Names that Feature lacks are dropped; Jackson's Feature also has
        /// READ_DATE_TIMESTAMPS_AS_NANOSECONDS, which this enum does not.
        /// </summary>
        public JsonFormat.Feature[] with
        {
            get { var r = new List<JsonFormat.Feature>(); foreach (string s in Values.GetStrings("with")) { JsonFormat.Feature f; if (Enum.TryParse(s, out f)) r.Add(f); } return r.ToArray(); }
            set { var l = new List<object>(); if (value != null) foreach (var f in value) l.Add(f.ToString()); Values["with"] = l; }
        }
        public string pattern { get { return Values.GetString("pattern"); } set { Values["pattern"] = value; } }
    }

    /// <summary>@JsonInclude: when a property is left out on writing (CUSTOM: valueFilter.equals(value) leaves it out).</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = true)]
    public sealed class JsonIncludeAttribute : Attribute
    {
        internal readonly AnnotationValues Values = new AnnotationValues();
        public JsonIncludeAttribute() { }
        public JsonIncludeAttribute(object[] payload) { Values.ReadPayload(payload); }
        public JsonIncludeAttribute(JsonInclude.Include.__Enum value) { Values["value"] = value.ToString(); }
        /// <summary>
        /// Unset, value and content give USE_DEFAULTS here; Jackson's defaults for both are ALWAYS.
        /// </summary>
        public JsonInclude.Include.__Enum value { get { return Values.GetEnum("value", JsonInclude.Include.__Enum.USE_DEFAULTS); } set { Values["value"] = value.ToString(); } }
        /// <summary>
        /// Unset, this gives null; Jackson's default is Void.class.
        /// </summary>
        public Type valueFilter { get { return Values.GetType("valueFilter"); } set { Values["valueFilter"] = value; } }
        public JsonInclude.Include.__Enum content { get { return Values.GetEnum("content", JsonInclude.Include.__Enum.USE_DEFAULTS); } set { Values["content"] = value.ToString(); } }
    }

    /// <summary>@JsonTypeInfo: how the type id of a polymorphic value is written and read.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = true)]
    public sealed class JsonTypeInfoAttribute : Attribute
    {
        internal readonly AnnotationValues Values = new AnnotationValues();
        public JsonTypeInfoAttribute() { }
        public JsonTypeInfoAttribute(object[] payload) { Values.ReadPayload(payload); }
        public JsonTypeInfoAttribute(JsonTypeInfo.Id.__Enum use) { Values["use"] = use.ToString(); }
        /// <summary>
        /// Jackson's use has no default and must be given; unset, this stub gives NONE.
        /// </summary>
        public JsonTypeInfo.Id.__Enum use { get { return Values.GetEnum("use", JsonTypeInfo.Id.__Enum.NONE); } set { Values["use"] = value.ToString(); } }
        public JsonTypeInfo.As.__Enum include { get { return Values.GetEnum("include", JsonTypeInfo.As.__Enum.PROPERTY); } set { Values["include"] = value.ToString(); } }
        public string property { get { return Values.GetString("property"); } set { Values["property"] = value; } }
        public bool visible { get { return Values.GetBool("visible", false); } set { Values["visible"] = value; } }
        public Type defaultImpl { get { return Values.GetType("defaultImpl"); } set { Values["defaultImpl"] = value; } }
    }

    /// <summary>@JsonSubTypes: the named subtypes of a polymorphic base.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = true)]
    public sealed class JsonSubTypesAttribute : Attribute
    {
        internal readonly AnnotationValues Values = new AnnotationValues();
        public JsonSubTypesAttribute() { }
        /// <summary>
        /// Jackson's JsonSubTypes has value() listing the subtypes; here they only stay in Values,
        /// with no property.
        /// </summary>
        public JsonSubTypesAttribute(object[] payload) { Values.ReadPayload(payload); }
    }

    /// <summary>@JsonTypeName: the type id of a subtype.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class JsonTypeNameAttribute : Attribute
    {
        internal readonly AnnotationValues Values = new AnnotationValues();
        public JsonTypeNameAttribute() { }
        public JsonTypeNameAttribute(object[] payload) { Values.ReadPayload(payload); }
        public JsonTypeNameAttribute(string value) { Values["value"] = value; }
        public string value { get { return Values.GetString("value"); } set { Values["value"] = value; } }
    }

    // The annotation interfaces themselves (IKVM names them without "Attribute"); they carry the
    // annotation enums. They are not attributes: `[X]` binds to XAttribute.

    /// <summary>Stand-in for the annotation type JsonProperty.</summary>
    public static class JsonProperty { }

    /// <summary>Stand-in for the annotation type JsonIgnore.</summary>
    public static class JsonIgnore { }

    /// <summary>Stand-in for the annotation type JsonIgnoreProperties.</summary>
    public static class JsonIgnoreProperties { }

    /// <summary>Stand-in for the annotation type JsonCreator and its Mode enum.</summary>
    public static class JsonCreator
    {
        public sealed class Mode
        {
            public enum __Enum { DEFAULT, DELEGATING, PROPERTIES, DISABLED }
            public const __Enum DEFAULT = __Enum.DEFAULT;
            public const __Enum DELEGATING = __Enum.DELEGATING;
            public const __Enum PROPERTIES = __Enum.PROPERTIES;
            public const __Enum DISABLED = __Enum.DISABLED;
            private Mode() { }
        }
    }

    /// <summary>Stand-in for the annotation type JsonAutoDetect and its Visibility enum.</summary>
    public static class JsonAutoDetect
    {
        public sealed class Visibility
        {
            public enum __Enum { ANY, NON_PRIVATE, PROTECTED_AND_PUBLIC, PUBLIC_ONLY, NONE, DEFAULT }
            public const __Enum ANY = __Enum.ANY;
            public const __Enum NON_PRIVATE = __Enum.NON_PRIVATE;
            public const __Enum PROTECTED_AND_PUBLIC = __Enum.PROTECTED_AND_PUBLIC;
            public const __Enum PUBLIC_ONLY = __Enum.PUBLIC_ONLY;
            public const __Enum NONE = __Enum.NONE;
            public const __Enum DEFAULT = __Enum.DEFAULT;
            private Visibility() { }
        }

        /// <summary>Another spelling of JsonAutoDetect.Visibility used by the code.</summary>
        public sealed class __Visibility
        {
            public const Visibility.__Enum ANY = Visibility.__Enum.ANY;
            public const Visibility.__Enum NON_PRIVATE = Visibility.__Enum.NON_PRIVATE;
            public const Visibility.__Enum PROTECTED_AND_PUBLIC = Visibility.__Enum.PROTECTED_AND_PUBLIC;
            public const Visibility.__Enum PUBLIC_ONLY = Visibility.__Enum.PUBLIC_ONLY;
            public const Visibility.__Enum NONE = Visibility.__Enum.NONE;
            public const Visibility.__Enum DEFAULT = Visibility.__Enum.DEFAULT;
            private __Visibility() { }
        }
    }

    /// <summary>Stand-in for the annotation type JsonFormat, its Shape and Feature enums.</summary>
    public static class JsonFormat
    {
        public sealed class Shape
        {
            public enum __Enum { ANY, NATURAL, SCALAR, ARRAY, OBJECT, NUMBER, NUMBER_FLOAT, NUMBER_INT, STRING, BOOLEAN, BINARY }
            public const __Enum ANY = __Enum.ANY;
            public const __Enum NATURAL = __Enum.NATURAL;
            public const __Enum SCALAR = __Enum.SCALAR;
            public const __Enum ARRAY = __Enum.ARRAY;
            public const __Enum OBJECT = __Enum.OBJECT;
            public const __Enum NUMBER = __Enum.NUMBER;
            public const __Enum NUMBER_FLOAT = __Enum.NUMBER_FLOAT;
            public const __Enum NUMBER_INT = __Enum.NUMBER_INT;
            public const __Enum STRING = __Enum.STRING;
            public const __Enum BOOLEAN = __Enum.BOOLEAN;
            public const __Enum BINARY = __Enum.BINARY;
            private Shape() { }
        }

        /// <summary>Another spelling of JsonFormat.Shape used by the code.</summary>
        public sealed class ShapeEnum
        {
            public const Shape.__Enum ANY = Shape.__Enum.ANY;
            public const Shape.__Enum NUMBER = Shape.__Enum.NUMBER;
            public const Shape.__Enum STRING = Shape.__Enum.STRING;
            public const Shape.__Enum OBJECT = Shape.__Enum.OBJECT;
            public const Shape.__Enum ARRAY = Shape.__Enum.ARRAY;
            private ShapeEnum() { }
        }

        public enum Feature
        {
            ACCEPT_SINGLE_VALUE_AS_ARRAY,
            ACCEPT_CASE_INSENSITIVE_PROPERTIES,
            ACCEPT_CASE_INSENSITIVE_VALUES,
            WRITE_DATE_TIMESTAMPS_AS_NANOSECONDS,
            WRITE_DATES_WITH_ZONE_ID,
            WRITE_SINGLE_ELEM_ARRAYS_UNWRAPPED,
            WRITE_SORTED_MAP_ENTRIES,
            ADJUST_DATES_TO_CONTEXT_TIME_ZONE
        }
    }

    /// <summary>Stand-in for the annotation type JsonInclude and its Include enum.</summary>
    public static class JsonInclude
    {
        public sealed class Include
        {
            public enum __Enum { ALWAYS, NON_NULL, NON_ABSENT, NON_EMPTY, NON_DEFAULT, CUSTOM, USE_DEFAULTS }
            public const __Enum ALWAYS = __Enum.ALWAYS;
            public const __Enum NON_NULL = __Enum.NON_NULL;
            public const __Enum NON_ABSENT = __Enum.NON_ABSENT;
            public const __Enum NON_EMPTY = __Enum.NON_EMPTY;
            public const __Enum NON_DEFAULT = __Enum.NON_DEFAULT;
            public const __Enum CUSTOM = __Enum.CUSTOM;
            public const __Enum USE_DEFAULTS = __Enum.USE_DEFAULTS;
            private Include() { }
        }
    }

    /// <summary>Stand-in for the annotation type JsonTypeInfo, its Id and As enums.</summary>
    public static class JsonTypeInfo
    {
        public sealed class Id
        {
            public enum __Enum { NONE, CLASS, MINIMAL_CLASS, NAME, SIMPLE_NAME, DEDUCTION, CUSTOM }
            public const __Enum NONE = __Enum.NONE;
            public const __Enum CLASS = __Enum.CLASS;
            public const __Enum MINIMAL_CLASS = __Enum.MINIMAL_CLASS;
            public const __Enum NAME = __Enum.NAME;
            public const __Enum SIMPLE_NAME = __Enum.SIMPLE_NAME;
            public const __Enum DEDUCTION = __Enum.DEDUCTION;
            public const __Enum CUSTOM = __Enum.CUSTOM;
            private Id() { }
        }

        /// <summary>Another spelling of JsonTypeInfo.Id used by the code.</summary>
        public sealed class __Id
        {
            public const Id.__Enum NONE = Id.__Enum.NONE;
            public const Id.__Enum CLASS = Id.__Enum.CLASS;
            public const Id.__Enum NAME = Id.__Enum.NAME;
            private __Id() { }
        }

        public sealed class As
        {
            public enum __Enum { PROPERTY, WRAPPER_OBJECT, WRAPPER_ARRAY, EXTERNAL_PROPERTY, EXISTING_PROPERTY }
            public const __Enum PROPERTY = __Enum.PROPERTY;
            public const __Enum WRAPPER_OBJECT = __Enum.WRAPPER_OBJECT;
            public const __Enum WRAPPER_ARRAY = __Enum.WRAPPER_ARRAY;
            public const __Enum EXTERNAL_PROPERTY = __Enum.EXTERNAL_PROPERTY;
            public const __Enum EXISTING_PROPERTY = __Enum.EXISTING_PROPERTY;
            private As() { }
        }
    }

    /// <summary>Stand-in for the annotation type JsonSubTypes.</summary>
    public static class JsonSubTypes { }

    /// <summary>Stand-in for the annotation type JsonTypeName.</summary>
    public static class JsonTypeName { }

    /// <summary>Stand-in for the annotation type JsonAlias.</summary>
    public static class JsonAlias { }

    /// <summary>
    /// The values of one annotation, by Java element name. Enum values are held as the constant's
    /// name, class values as System.Type, arrays as List&lt;object&gt;, nested annotations as
    /// AnnotationValues.
    /// </summary>
    internal sealed class AnnotationValues : Dictionary<string, object>
    {
        internal string Descriptor;

        internal void ReadPayload(object[] payload)
        {
            if (payload == null || payload.Length < 2) return;
            Descriptor = payload[1] as string;
            for (int i = 2; i + 1 < payload.Length; i += 2)
            {
                string key = payload[i] as string;
                if (key != null) this[key] = Convert(payload[i + 1]);
            }
        }

        private static int Marker(object o)
        {
            if (o is byte) return (byte)o;
            if (o is sbyte) return (sbyte)o;
            if (o is int) return (int)o;
            if (o is short) return (short)o;
            if (o is char) return (char)o;
            return -1;
        }

        internal static object Convert(object raw)
        {
            object[] arr = raw as object[];
            if (arr == null || arr.Length == 0)
            {
                if (raw is Enum) return raw.ToString();
                return raw;
            }
            switch (Marker(arr[0]))
            {
                case 101: // enum constant: { 'e', "Lpkg/Type;", "NAME" }
                    return arr.Length > 2 ? arr[2] as string : null;
                case 99: // class: { 'c', "Lpkg/Type;" }
                    return AnnotationTypes.Resolve(arr.Length > 1 ? arr[1] as string : null);
                case 91: // array: { '[', elem, elem, ... }
                {
                    var list = new List<object>();
                    for (int i = 1; i < arr.Length; i++) list.Add(Convert(arr[i]));
                    return list;
                }
                case 64: // nested annotation
                {
                    var nested = new AnnotationValues();
                    nested.ReadPayload(arr);
                    return nested;
                }
                default:
                    return raw;
            }
        }

        internal string GetString(string key)
        {
            object v;
            if (!TryGetValue(key, out v) || v == null) return null;
            var list = v as List<object>;
            if (list != null) return list.Count > 0 ? list[0] as string : null;
            return v as string ?? v.ToString();
        }

        internal List<string> GetStrings(string key)
        {
            var r = new List<string>();
            object v;
            if (!TryGetValue(key, out v) || v == null) return r;
            var list = v as List<object>;
            if (list != null) { foreach (object o in list) if (o != null) r.Add(o.ToString()); }
            else r.Add(v.ToString());
            return r;
        }

        internal bool GetBool(string key, bool dflt)
        {
            object v;
            if (!TryGetValue(key, out v) || v == null) return dflt;
            if (v is bool) return (bool)v;
            bool b;
            return bool.TryParse(v.ToString(), out b) ? b : dflt;
        }

        internal T GetEnum<T>(string key, T dflt) where T : struct
        {
            string s = GetString(key);
            T r;
            if (s != null && Enum.TryParse(s, out r)) return r;
            return dflt;
        }

        internal Type GetType(string key)
        {
            object v;
            if (!TryGetValue(key, out v)) return null;
            return v as Type;
        }
    }

    /// <summary>Resolves the type descriptors of annotation payloads over the loaded assemblies.</summary>
    internal static class AnnotationTypes
    {
        private static readonly Dictionary<string, Type> cache = new Dictionary<string, Type>();

        /// <summary>"Lpkg/Outer+Inner, assembly/name, ...;" or "Lpkg/Outer$Inner;" to the .NET type.</summary>
        internal static Type Resolve(string descriptor)
        {
            if (descriptor == null) return null;
            string d = descriptor;
            if (d.StartsWith("L")) d = d.Substring(1);
            if (d.EndsWith(";")) d = d.Substring(0, d.Length - 1);
            int comma = d.IndexOf(',');
            if (comma >= 0) d = d.Substring(0, comma);
            string name = d.Trim().Replace('/', '.').Replace('$', '+');
            return ByName(name);
        }

        internal static Type ByName(string name)
        {
            lock (cache)
            {
                Type t;
                if (cache.TryGetValue(name, out t)) return t;
                if (name == "java.lang.String") t = typeof(string);
                else if (name == "java.lang.Object") t = FindLoaded("java.lang.Object") ?? typeof(object);
                else t = FindLoaded(name);
                if (t != null) cache[name] = t;
                return t;
            }
        }

        private static Type FindLoaded(string name)
        {
            Type t = Type.GetType(name, false);
            if (t != null) return t;
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                try
                {
                    t = asm.GetType(name, false);
                    if (t != null) return t;
                }
                catch (Exception)
                {
                }
            }
            return null;
        }
    }
}
