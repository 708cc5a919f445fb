// Stand-ins for IKVM.Attributes (IKVM's metadata attributes on converted Java classes): Modifiers,
// Signature, MethodParameters, Implements, SourceFile, InnerClass, HideFromJava, LineNumberTable,
// ConstantPool, DynamicAnnotation, NameSig, Throws, EnclosingMethod, RuntimeVisibleTypeAnnotations and
// NonNestedInnerClass. They only record what the compiler wrote; nothing reads them at run time except
// reflection over the Java metadata.
using System;

namespace IKVM.Attributes
{
    // Java access and property flags (the JVM's access_flags values).
    [Flags]
    public enum Modifiers : ushort
    {
        None = 0,
        Empty = 0,
        Default = 0,
        Public = 0x0001,
        Private = 0x0002,
        Protected = 0x0004,
        Static = 0x0008,
        Final = 0x0010,
        Super = 0x0020,
        Synchronized = 0x0020,
        Volatile = 0x0040,
        Bridge = 0x0040,
        Transient = 0x0080,
        VarArgs = 0x0080,
        Native = 0x0100,
        Interface = 0x0200,
        Abstract = 0x0400,
        Strictfp = 0x0800,
        Synthetic = 0x1000,
        Annotation = 0x2000,
        Enum = 0x4000,
        Mandated = 0x8000,
        AccessMask = Public | Private | Protected,
    }

    [Flags]
    public enum HideFromJavaFlags
    {
        None = 0,
        Code = 1,
        Reflection = 2,
        StackWalk = 4,
        StackTrace = 8,
        All = Code | Reflection | StackWalk | StackTrace,
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class ModifiersAttribute : Attribute
    {
        public ModifiersAttribute(Modifiers modifiers)
        {
            Modifiers = modifiers;
        }

        public Modifiers Modifiers { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class SignatureAttribute : Attribute
    {
        public SignatureAttribute(string signature)
        {
            Signature = signature;
        }

        public string Signature { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class MethodParametersAttribute : Attribute
    {
        public MethodParametersAttribute(params Modifiers[] modifiers)
        {
            this.modifiers = modifiers;
        }

        // The IKVM payload shape: one entry per parameter.
        public MethodParametersAttribute(object[] modifiers)
        {
            this.modifiers = Array.ConvertAll(modifiers ?? new object[0], m => (Modifiers)Convert.ToUInt16(m));
        }

        public Modifiers[] modifiers { get; set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class ImplementsAttribute : Attribute
    {
        public ImplementsAttribute(params string[] interfaces)
        {
            Interfaces = interfaces;
        }

        public string[] Interfaces { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class SourceFileAttribute : Attribute
    {
        public SourceFileAttribute(string file)
        {
            SourceFile = file;
        }

        public string SourceFile { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class InnerClassAttribute : Attribute
    {
        public InnerClassAttribute(string innerClassName, Modifiers modifiers)
        {
            InnerClassName = innerClassName;
            Modifiers = modifiers;
        }

        public InnerClassAttribute(string innerClassName, int modifiers)
            : this(innerClassName, (Modifiers)modifiers)
        {
        }

        public string InnerClassName { get; }

        public Modifiers Modifiers { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class NonNestedInnerClassAttribute : Attribute
    {
        public NonNestedInnerClassAttribute(string innerClassName)
        {
            InnerClassName = innerClassName;
        }

        public string InnerClassName { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class HideFromJavaAttribute : Attribute
    {
        public HideFromJavaAttribute()
        {
            HideFromJavaFlags = HideFromJavaFlags.All;
        }

        public HideFromJavaAttribute(HideFromJavaFlags flags)
        {
            HideFromJavaFlags = flags;
        }

        public HideFromJavaFlags HideFromJavaFlags { get; set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class LineNumberTableAttribute : Attribute
    {
        public LineNumberTableAttribute(byte[] table)
        {
            Table = table;
        }

        public byte[] Table { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class ConstantPoolAttribute : Attribute
    {
        public ConstantPoolAttribute()
        {
        }

        public ConstantPoolAttribute(object[] data)
        {
            Data = data;
        }

        public object[] Data { get; set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class DynamicAnnotationAttribute : Attribute
    {
        public DynamicAnnotationAttribute(object[] definition)
        {
            Definition = definition;
        }

        public object[] Definition { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class NameSigAttribute : Attribute
    {
        public NameSigAttribute(string name, string sig)
        {
            Name = name;
            Sig = sig;
        }

        public string Name { get; }

        public string Sig { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class ThrowsAttribute : Attribute
    {
        public ThrowsAttribute(params string[] classes)
        {
            Classes = classes;
        }

        public string[] Classes { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class EnclosingMethodAttribute : Attribute
    {
        public EnclosingMethodAttribute(string className, string methodName, string methodSig)
        {
            ClassName = className;
            MethodName = methodName;
            MethodSignature = methodSig;
        }

        public string ClassName { get; }

        public string MethodName { get; }

        public string MethodSignature { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class RuntimeVisibleTypeAnnotationsAttribute : Attribute
    {
        public RuntimeVisibleTypeAnnotationsAttribute()
        {
        }

        public RuntimeVisibleTypeAnnotationsAttribute(byte[] data)
        {
            Data = data;
        }

        public byte[] Data { get; set; }

        public byte[] typeRefs
        {
            get { return Data; }
            set { Data = value; }
        }
    }
}

namespace IKVM
{
}

namespace ikvm.lang
{
    // Namespace the code imports (using ikvm.lang); it names none of its types.
    internal static class NamespaceMarker
    {
    }
}

namespace ikvm.io
{
    // Namespace the code imports (using ikvm.io); it names none of its types.
    internal static class NamespaceMarker
    {
    }
}
