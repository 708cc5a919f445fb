// Stand-in for java.lang.Class (Java class library, IKVM shape): a Java class object over a
// global::System.Type, one instance per type, with the reflective members the code calls. IKVM's
// caller-sensitive members take a trailing ikvm.internal.CallerID, accepted and ignored here.
using System;
using System.Collections.Concurrent;
using System.Reflection;
using ikvm.@internal;

namespace java.lang
{
    [Serializable]
    public sealed class Class : Object, java.io.Serializable.__Interface
    {
        private static readonly ConcurrentDictionary<Type, Class> Cache = new ConcurrentDictionary<Type, Class>();

        private readonly Type type;

        private Class(Type type)
        {
            this.type = type;
        }

        // The Class for a .NET type; the stand-in's java.lang.String and Throwable map onto the .NET types
        // IKVM remaps them to.
        public static Class of(Type type)
        {
            if (type == null)
            {
                return null;
            }
            if (type == typeof(String))
            {
                type = typeof(string);
            }
            return Cache.GetOrAdd(type, t => new Class(t));
        }

        // The .NET type this class stands for.
        public Type NetType
        {
            get { return type; }
        }

        // IKVM lets a System.Type stand where a Class is expected ((java.lang.Class)typeof(X)).
        public static implicit operator Class(Type t)
        {
            return of(t);
        }

        public string getName()
        {
            return JavaName(type);
        }

        public string getTypeName()
        {
            if (type.IsArray)
            {
                return of(type.GetElementType()).getTypeName() + "[]";
            }
            return getName();
        }

        public string getSimpleName()
        {
            if (type.IsArray)
            {
                return of(type.GetElementType()).getSimpleName() + "[]";
            }
            string n = JavaName(type);
            // An anonymous class such as Outer$1 gives "1" here, but Java's getSimpleName gives an
            // empty string for anonymous classes.
            int cut = global::System.Math.Max(n.LastIndexOf('.'), n.LastIndexOf('$'));
            return cut >= 0 ? n.Substring(cut + 1) : n;
        }

        public string getCanonicalName()
        {
            return getTypeName().Replace('$', '.');
        }

        public string getPackageName()
        {
            string n = getName();
            // Java gives the element type's package for an array and "java.lang" for a primitive.
            // Cutting the binary name here gives "" for int and "[Ljava.lang" for a String array.
            int cut = n.LastIndexOf('.');
            return cut >= 0 ? n.Substring(0, cut) : "";
        }

        public bool isInstance(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (type == typeof(Object) || type == typeof(object))
            {
                return true;
            }
            if (type == typeof(Throwable))
            {
                return obj is global::System.Exception;
            }
            if (type == typeof(Comparable))
            {
                return obj is Comparable || obj is string || (obj.GetType().IsPrimitive && obj is IComparable);
            }
            if (type == typeof(CharSequence))
            {
                return CharSequence.IsInstance(obj);
            }
            if (type == typeof(java.io.Serializable))
            {
                return java.io.Serializable.IsInstance(obj);
            }
            if (type == typeof(Cloneable))
            {
                return Cloneable.IsInstance(obj);
            }
            return type.IsInstanceOfType(obj) || (type.IsValueType && obj.GetType() == type);
        }

        public object cast(object obj)
        {
            if (obj != null && !isInstance(obj))
            {
                throw new ClassCastException("Cannot cast " + JavaName(obj.GetType()) + " to " + getName());
            }
            return obj;
        }

        // Class.newInstance: runs the no-argument constructor.
        public object newInstance(CallerID callerId)
        {
            // Non-public constructors are found too, unlike Java's newInstance, which throws
            // IllegalAccessException when the caller may not access the constructor.
            ConstructorInfo ci = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (ci == null || type.IsAbstract)
            {
                throw new InstantiationException(getName());
            }
            try
            {
                return ci.Invoke(null);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException ?? e;
            }
        }

        public reflect.Constructor getConstructor(params Class[] parameterTypes)
        {
            return FindConstructor(parameterTypes, true);
        }

        public reflect.Constructor getConstructor(Class[] parameterTypes, CallerID callerId)
        {
            return FindConstructor(parameterTypes, true);
        }

        public reflect.Constructor getDeclaredConstructor(Class[] parameterTypes, CallerID callerId)
        {
            return FindConstructor(parameterTypes, false);
        }

        private reflect.Constructor FindConstructor(Class[] parameterTypes, bool publicOnly)
        {
            parameterTypes = parameterTypes ?? new Class[0];
            Type[] types = new Type[parameterTypes.Length];
            for (int i = 0; i < types.Length; i++)
            {
                types[i] = parameterTypes[i].type;
            }
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | (publicOnly ? 0 : BindingFlags.NonPublic);
            ConstructorInfo ci = type.GetConstructor(flags, null, types, null);
            if (ci == null)
            {
                throw new NoSuchMethodException(getName() + ".<init>(" + string.Join(", ", Array.ConvertAll(parameterTypes, c => c.getName())) + ")");
            }
            return new reflect.Constructor(this, ci);
        }

        // Class.getResourceAsStream: a name without a leading '/' is relative to this class's package. Looks in
        // the manifest resources of the class's assembly (names with '/' as '.'), then in files under the
        // application's base directory; null when absent.
        public java.io.InputStream getResourceAsStream(string name)
        {
            if (name == null)
            {
                throw new NullPointerException();
            }
            string path;
            if (name.StartsWith("/", StringComparison.Ordinal))
            {
                path = name.Substring(1);
            }
            else
            {
                string pkg = getPackageName();
                path = pkg.Length == 0 ? name : pkg.Replace('.', '/') + "/" + name;
            }
            Assembly asm = type.Assembly;
            string dotted = path.Replace('/', '.');
            foreach (string res in asm.GetManifestResourceNames())
            {
                if (res == path || res == dotted || res.EndsWith("." + dotted, StringComparison.Ordinal) || res.EndsWith("." + name.TrimStart('/'), StringComparison.Ordinal))
                {
                    global::System.IO.Stream s = asm.GetManifestResourceStream(res);
                    if (s != null)
                    {
                        return java.io.InputStream.fromStream(s);
                    }
                }
            }
            foreach (string candidate in new[] { path, name.TrimStart('/') })
            {
                string file = global::System.IO.Path.Combine(AppContext.BaseDirectory, candidate);
                if (global::System.IO.File.Exists(file))
                {
                    return java.io.InputStream.fromStream(global::System.IO.File.OpenRead(file));
                }
            }
            return null;
        }

        public bool desiredAssertionStatus()
        {
            // Always false in this stub, while Java returns true when assertions were enabled for
            // the class, its package or its class loader.
            return false;
        }

        public override string toString()
        {
            return (type.IsInterface ? "interface " : type.IsPrimitive ? "" : "class ") + getName();
        }

        // The Java binary name of a .NET type.
        internal static string JavaName(Type t)
        {
            if (t == typeof(string) || t == typeof(String))
            {
                return "java.lang.String";
            }
            if (t == typeof(object))
            {
                return "java.lang.Object";
            }
            if (t == typeof(global::System.Exception))
            {
                return "java.lang.Throwable";
            }
            if (t == typeof(int)) return "int";
            if (t == typeof(long)) return "long";
            if (t == typeof(double)) return "double";
            if (t == typeof(float)) return "float";
            if (t == typeof(bool)) return "boolean";
            if (t == typeof(char)) return "char";
            if (t == typeof(short)) return "short";
            if (t == typeof(byte) || t == typeof(sbyte)) return "byte";
            if (t == typeof(void)) return "void";
            if (t.IsArray)
            {
                return "[" + ArrayCode(t.GetElementType());
            }
            if (t.IsConstructedGenericType)
            {
                t = t.GetGenericTypeDefinition();
            }
            string name = t.FullName ?? t.Name;
            name = global::System.Text.RegularExpressions.Regex.Replace(name, "`[0-9]+", "");
            return name.Replace('+', '$');
        }

        private static string ArrayCode(Type e)
        {
            if (e == typeof(int)) return "I";
            if (e == typeof(long)) return "J";
            if (e == typeof(double)) return "D";
            if (e == typeof(float)) return "F";
            if (e == typeof(bool)) return "Z";
            if (e == typeof(char)) return "C";
            if (e == typeof(short)) return "S";
            if (e == typeof(byte) || e == typeof(sbyte)) return "B";
            if (e.IsArray) return "[" + ArrayCode(e.GetElementType());
            return "L" + JavaName(e) + ";";
        }
    }
}
