// Stand-ins for the java.lang annotations the code carries (Java class library, IKVM shape: annotation X
// is attribute XAttribute, taking IKVM's object[] payload or no argument), and the java.lang.annotation /
// java.lang.invoke namespaces the code imports.
using System;

namespace java.lang
{
    // The annotation interface java.lang.Deprecated (the code names it in aliases; as an attribute it is
    // DeprecatedAttribute).
    public interface Deprecated : java.lang.annotation.Annotation
    {
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class DeprecatedAttribute : Attribute
    {
        public DeprecatedAttribute()
        {
        }

        public DeprecatedAttribute(object[] definition)
        {
            Definition = definition;
        }

        public object[] Definition { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class FunctionalInterfaceAttribute : Attribute
    {
        public FunctionalInterfaceAttribute()
        {
        }

        public FunctionalInterfaceAttribute(object[] definition)
        {
            Definition = definition;
        }

        public object[] Definition { get; }
    }
}

namespace java.lang.annotation
{
    // java.lang.annotation.Annotation: the interface every Java annotation type extends.
    public interface Annotation
    {
    }
}

namespace java.lang.invoke
{
    // Namespace the code imports (using java.lang.invoke); it names none of its types.
    internal static class NamespaceMarker
    {
    }
}
