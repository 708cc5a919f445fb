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
    public sealed class NonnullAttribute : Attribute
    {
        public NonnullAttribute()
        {
        }

        public NonnullAttribute(object[] definition)
        {
            Definition = definition;
        }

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
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class ImmutableAttribute : Attribute
    {
        public ImmutableAttribute()
        {
        }

        public ImmutableAttribute(object[] definition)
        {
            Definition = definition;
        }

        public object[] Definition { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class ThreadSafeAttribute : Attribute
    {
        public ThreadSafeAttribute()
        {
        }

        public ThreadSafeAttribute(object[] definition)
        {
            Definition = definition;
        }

        public object[] Definition { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class NotThreadSafeAttribute : Attribute
    {
        public NotThreadSafeAttribute()
        {
        }

        public NotThreadSafeAttribute(object[] definition)
        {
            Definition = definition;
        }

        public object[] Definition { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class GuardedByAttribute : Attribute
    {
        public GuardedByAttribute(string value)
        {
            this.value = value;
        }

        public GuardedByAttribute(object[] definition)
        {
            Definition = definition;
        }

        public string value { get; }

        public object[] Definition { get; }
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

        public NotNullAttribute(object[] definition)
        {
            Definition = definition;
        }

        public object[] Definition { get; }
    }
}
