// Stand-in for java.lang.Enum (Java class library, IKVM shape): the base class of the project's Java
// enums, constructed with (name, ordinal), with name/ordinal/compareTo and valueOf(Class, name).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;

namespace java.lang
{
    [Serializable]
    public abstract class Enum : Object, Comparable, java.io.Serializable.__Interface
    {
        private static readonly ConcurrentDictionary<Type, Enum[]> Constants = new ConcurrentDictionary<Type, Enum[]>();

        private readonly string enumName;
        private readonly int enumOrdinal;

        protected Enum(string name, int ordinal)
        {
            enumName = name;
            enumOrdinal = ordinal;
        }

        public string name()
        {
            return enumName;
        }

        public int ordinal()
        {
            return enumOrdinal;
        }

        public override string toString()
        {
            return enumName;
        }

        public sealed override bool equals(object other)
        {
            return ReferenceEquals(this, other);
        }

        public sealed override int hashCode()
        {
            return base.hashCode();
        }

        public sealed override object clone()
        {
            throw new CloneNotSupportedException();
        }

        public int compareTo(object other)
        {
            Enum e = (Enum)other;
            if (e.getDeclaringClass() != getDeclaringClass())
            {
                throw new ClassCastException();
            }
            return enumOrdinal - e.enumOrdinal;
        }

        // The enum class itself (constants with bodies are subclasses of it).
        public Class getDeclaringClass()
        {
            Type t = GetType();
            while (t.BaseType != typeof(Enum))
            {
                t = t.BaseType;
            }
            return Class.of(t);
        }

        public static Enum valueOf(Class enumType, string name)
        {
            if (name == null)
            {
                throw new NullPointerException("Name is null");
            }
            if (enumType == null)
            {
                throw new NullPointerException();
            }
            // A class that is not an enum finds no constants here and so gets the "No enum
            // constant" message. Java instead throws an IllegalArgumentException saying the class
            // is not an enum.
            foreach (Enum e in ConstantsOf(enumType.NetType))
            {
                if (e.enumName == name)
                {
                    return e;
                }
            }
            throw new IllegalArgumentException("No enum constant " + enumType.getCanonicalName() + "." + name);
        }

        // The constants of a project enum type in ordinal order: from its static values() method, or else
        // from its static fields and properties of the enum's type.
        internal static Enum[] ConstantsOf(Type type)
        {
            if (Constants.TryGetValue(type, out Enum[] known))
            {
                return known;
            }
            Enum[] found = FindConstants(type);
            // Not cached while the enum's own initialisation is still filling its constants in.
            if (Array.IndexOf(found, null) < 0)
            {
                Constants[type] = found;
            }
            return Array.FindAll(found, e => e != null);
        }

        private static Enum[] FindConstants(Type type)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            MethodInfo values = type.GetMethod("values", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (values != null && values.ReturnType.IsArray)
            {
                Array arr = (Array)values.Invoke(null, null);
                List<Enum> list = new List<Enum>();
                foreach (object o in arr)
                {
                    list.Add((Enum)o);
                }
                return list.ToArray();
            }
            SortedDictionary<int, Enum> found = new SortedDictionary<int, Enum>();
            BindingFlags flags = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            foreach (FieldInfo f in type.GetFields(flags))
            {
                if (type.IsAssignableFrom(f.FieldType) && f.GetValue(null) is Enum e)
                {
                    found[e.enumOrdinal] = e;
                }
            }
            foreach (PropertyInfo p in type.GetProperties(flags))
            {
                if (type.IsAssignableFrom(p.PropertyType) && p.GetIndexParameters().Length == 0 && p.GetValue(null) is Enum e)
                {
                    found[e.enumOrdinal] = e;
                }
            }
            return new List<Enum>(found.Values).ToArray();
        }
    }
}
