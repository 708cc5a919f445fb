// Stand-ins for the ghost interfaces java.lang.Cloneable, java.lang.CharSequence and java.io.Serializable
// (Java class library, IKVM shape): value types wrapping a reference in the hashed __<ref> field, with
// Cast and the nested __Interface that project classes implement.
using System;

namespace java.lang
{
    public struct Cloneable
    {
        // IKVM's ghost field __<ref>: the wrapped object.
        public object __n419d09ce27d40ccf8a2fb2a7;

        public interface __Interface
        {
        }

        public static Cloneable Cast(object o)
        {
            if (o != null && !IsInstance(o))
            {
                throw new ClassCastException(Class.JavaName(o.GetType()) + " cannot be cast to java.lang.Cloneable");
            }
            Cloneable c;
            c.__n419d09ce27d40ccf8a2fb2a7 = o;
            return c;
        }

        public static bool IsInstance(object o)
        {
            return o is __Interface || o is Array || o is ICloneable;
        }

        public override string ToString()
        {
            return JavaValues.ToJavaString(__n419d09ce27d40ccf8a2fb2a7);
        }

        public override bool Equals(object obj)
        {
            object other = obj is Cloneable g ? g.__n419d09ce27d40ccf8a2fb2a7 : obj;
            return JavaValues.Equal(__n419d09ce27d40ccf8a2fb2a7, other);
        }

        public override int GetHashCode()
        {
            return JavaValues.HashCode(__n419d09ce27d40ccf8a2fb2a7);
        }
    }

    public struct CharSequence
    {
        // IKVM's ghost field __<ref>: the wrapped string or CharSequence implementation.
        public object __n419d09ce27d40ccf8a2fb2a7;

        public interface __Interface
        {
        }

        public static CharSequence Cast(object o)
        {
            if (o != null && !(o is string) && !(o is __Interface))
            {
                throw new ClassCastException(Class.JavaName(o.GetType()) + " cannot be cast to java.lang.CharSequence");
            }
            CharSequence c;
            c.__n419d09ce27d40ccf8a2fb2a7 = o;
            return c;
        }

        public static bool IsInstance(object o)
        {
            return o is string || o is __Interface;
        }

        public object ToObject()
        {
            return __n419d09ce27d40ccf8a2fb2a7;
        }

        public bool IsNull
        {
            get { return __n419d09ce27d40ccf8a2fb2a7 == null; }
        }

        public string toString()
        {
            return JavaValues.ToJavaString(__n419d09ce27d40ccf8a2fb2a7);
        }

        public override string ToString()
        {
            return toString();
        }

        public override bool Equals(object obj)
        {
            object other = obj is CharSequence g ? g.__n419d09ce27d40ccf8a2fb2a7 : obj;
            return JavaValues.Equal(__n419d09ce27d40ccf8a2fb2a7, other);
        }

        public override int GetHashCode()
        {
            return JavaValues.HashCode(__n419d09ce27d40ccf8a2fb2a7);
        }
    }
}

namespace java.io
{
    public struct Serializable
    {
        // IKVM's ghost field __<ref>: the wrapped object.
        public object __n419d09ce27d40ccf8a2fb2a7;

        public interface __Interface
        {
        }

        public static Serializable Cast(object o)
        {
            if (o != null && !IsInstance(o))
            {
                throw new java.lang.ClassCastException(o.GetType().FullName + " cannot be cast to java.io.Serializable");
            }
            Serializable s;
            s.__n419d09ce27d40ccf8a2fb2a7 = o;
            return s;
        }

        // Strings, boxed values, arrays and .NET-serializable types count as Serializable, as in IKVM.
        public static bool IsInstance(object o)
        {
            // A null argument throws NullReferenceException at o.GetType() here, while Java's
            // instanceof gives false for null; Cast avoids this by testing null first.
            return o is __Interface || o is string || o is Array || o is global::System.Exception || o.GetType().IsValueType || o.GetType().IsSerializable;
        }

        public override string ToString()
        {
            return java.lang.Object.instancehelper_toString(__n419d09ce27d40ccf8a2fb2a7 ?? "null");
        }

        public override bool Equals(object obj)
        {
            object other = obj is Serializable g ? g.__n419d09ce27d40ccf8a2fb2a7 : obj;
            return __n419d09ce27d40ccf8a2fb2a7 == null ? other == null : java.lang.Object.instancehelper_equals(__n419d09ce27d40ccf8a2fb2a7, other);
        }

        public override int GetHashCode()
        {
            return __n419d09ce27d40ccf8a2fb2a7 == null ? 0 : java.lang.Object.instancehelper_hashCode(__n419d09ce27d40ccf8a2fb2a7);
        }
    }
}
