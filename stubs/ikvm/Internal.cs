// Stand-ins for IKVM's runtime helpers in ikvm.internal and ikvm.runtime: ClassLiteral<T> (Java class
// literals X.class), CallerID (the caller token of caller-sensitive methods, subclassed by project
// classes), Serialization (Java serialization bridged to .NET ISerializable) and Util (Class lookup).
using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace ikvm.@internal
{
    public static class ClassLiteral<T>
    {
        // The java.lang.Class of T.
        public static readonly java.lang.Class Value = java.lang.Class.of(typeof(T));
    }

    // The token IKVM hands to caller-sensitive methods; project classes subclass it.
    public abstract class CallerID
    {
        protected CallerID()
        {
        }
    }

    // Java serialization of a project object through .NET's ISerializable: writes the object's own
    // instance fields (all classes of its hierarchy, minus static and [NonSerialized] fields) into the
    // SerializationInfo and reads them back into the uninitialised object.
    public static class Serialization
    {
        public static void writeObject(object obj, SerializationInfo info)
        {
            for (Type t = obj.GetType(); t != null && t != typeof(java.lang.Object) && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in Fields(t))
                {
                    info.AddValue(Key(t, f), f.GetValue(obj), f.FieldType);
                }
            }
        }

        public static void readObject(object obj, SerializationInfo info)
        {
            for (Type t = obj.GetType(); t != null && t != typeof(java.lang.Object) && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in Fields(t))
                {
                    try
                    {
                        f.SetValue(obj, info.GetValue(Key(t, f), f.FieldType));
                    }
                    catch (SerializationException)
                    {
                        // Not written (a field added since): keeps its default, as Java does.
                    }
                }
            }
        }

        private static FieldInfo[] Fields(Type t)
        {
            FieldInfo[] all = t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            return Array.FindAll(all, f => !f.IsNotSerialized && !f.IsLiteral);
        }

        private static string Key(Type t, FieldInfo f)
        {
            return t.FullName + "::" + f.Name;
        }
    }
}

namespace ikvm.runtime
{
    public static class Util
    {
        public static java.lang.Class getClassFromObject(object o)
        {
            if (o == null)
            {
                throw new java.lang.NullPointerException();
            }
            return java.lang.Class.of(o.GetType());
        }

        public static java.lang.Class getClassFromTypeHandle(RuntimeTypeHandle handle)
        {
            return java.lang.Class.of(Type.GetTypeFromHandle(handle));
        }
    }
}
