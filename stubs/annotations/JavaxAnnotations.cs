// Stand-in for the JSR-305 annotations (javax.annotation, javax.annotation.concurrent) and Bean
// Validation's javax.validation.constraints.NotNull: markers only. IKVM turns each Java
// annotation X into an attribute class XAttribute; the code writes them bare ([Nullable]) or
// with IKVM's object[] annotation payload ([Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]).
using System;

namespace javax.annotation
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class NullableAttribute : Attribute
    {
        public NullableAttribute()
        {
        }

        public NullableAttribute(object[] definition)
        {
            Definition = definition;
        }

        // The IKVM annotation payload, when the code writes one.
        public object[] Definition { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class ParametersAreNonnullByDefaultAttribute : Attribute
    {
        public ParametersAreNonnullByDefaultAttribute()
        {
        }

        public ParametersAreNonnullByDefaultAttribute(object[] definition)
        {
            Definition = definition;
        }

        public object[] Definition { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class CheckReturnValueAttribute : Attribute
    {
        public CheckReturnValueAttribute()
        {
        }

        public CheckReturnValueAttribute(object[] definition)
        {
            Definition = definition;
        }

        public object[] Definition { get; }
    }
}

namespace javax.annotation.concurrent
{
    // Namespace the code imports (using javax.annotation.concurrent); it names none of its types.
    internal static class NamespaceMarker
    {
    }
}

namespace javax.validation.constraints
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class NotNullAttribute : Attribute
    {
        public NotNullAttribute()
        {
        }
    }
}
