// Stand-in for jackson-databind's annotations (com.fasterxml.jackson.databind.annotation):
// @JsonDeserialize(as=...) and @JsonSerialize(as=...) as .NET attributes in the shapes the code
// writes them (IKVM object[] payload, `as:` constructor argument, `as =` named property).
using System;
using com.fasterxml.jackson.annotation;

namespace com.fasterxml.jackson.databind.annotation
{
    /// <summary>@JsonDeserialize: `as` names the concrete class an abstract type is read as.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = true)]
    public sealed class JsonDeserializeAttribute : Attribute
    {
        internal readonly AnnotationValues Values = new AnnotationValues();
        public JsonDeserializeAttribute() { }
        public JsonDeserializeAttribute(object[] payload) { Values.ReadPayload(payload); }
        public JsonDeserializeAttribute(Type @as) { Values["as"] = @as; }
        public Type @as { get { return Values.GetType("as"); } set { Values["as"] = value; } }
        public Type builder { get { return Values.GetType("builder"); } set { Values["builder"] = value; } }
    }

    /// <summary>@JsonSerialize: `as` names the type whose properties are written.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = true)]
    public sealed class JsonSerializeAttribute : Attribute
    {
        internal readonly AnnotationValues Values = new AnnotationValues();
        public JsonSerializeAttribute() { }
        public JsonSerializeAttribute(object[] payload) { Values.ReadPayload(payload); }
        public JsonSerializeAttribute(Type @as) { Values["as"] = @as; }
        public Type @as { get { return Values.GetType("as"); } set { Values["as"] = value; } }
    }

    /// <summary>Stand-in for the annotation type JsonDeserialize.</summary>
    public static class JsonDeserialize { }

    /// <summary>Stand-in for the annotation type JsonSerialize.</summary>
    public static class JsonSerialize { }
}
