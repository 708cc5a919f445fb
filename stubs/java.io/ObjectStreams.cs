// Stand-in for java.io.ObjectOutputStream and java.io.ObjectInputStream (Java class library):
// object graphs written and read back with their identity (shared and cyclic references), in a
// binary form of this stand-in (Java's stream header 0xACED0005, then tagged records), not Java's
// wire format. What travels follows Java's rules: objects of classes implementing
// java.io.Serializable (or marked [System.Serializable]), Java enums (by constant name), strings,
// primitives, arrays, exceptions; static and transient ([NonSerialized] or IKVM Transient) fields
// stay behind; anything else throws NotSerializableException. Reading makes the objects without
// running constructors. The class library's public value and collection classes count as
// Serializable, as in Java (not its streams, threads, executors, futures, iterators or private
// views). Java's hooks are honoured: private writeObject/readObject(stream),
// writeReplace and readResolve. The class library's own
// collections and maps, and .NET dictionaries and hash sets inside stand-ins, travel as their
// elements and entries (rebuilt by add/put, so hash-based ones rehash as Java's do), Guava's
// tables as their cells (rebuilt by put into the class's create()); log4j's loggers are
// Serializable, as in log4j 2; stateless helper objects of the stand-ins (comparers) travel as
// their type.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace java.io
{
    internal static class ObjectStreamFormat
    {
        internal const int Magic = 0xACED;
        internal const int Version = 5;

        internal const byte TNull = 0x70;
        internal const byte TRef = 0x71;
        internal const byte TString = 0x74;
        internal const byte TPrimitive = 0x50;
        internal const byte TDotNetEnum = 0x65;
        internal const byte TJavaEnum = 0x7E;
        internal const byte TArray = 0x75;
        internal const byte TObject = 0x73;
        internal const byte TCollection = 0x63;
        internal const byte TMap = 0x6D;
        internal const byte TType = 0x76;
        internal const byte TReset = 0x79;
        internal const byte TNetCollection = 0x6E;
        internal const byte TStateless = 0x6C;
        internal const byte TClass = 0x43;
        internal const byte TTable = 0x54;

        internal const BindingFlags Declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        private static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();

        // The serialized instance fields declared by one class level, in declaration order.
        internal static FieldInfo[] Fields(Type level)
        {
            lock (fieldCache)
            {
                if (fieldCache.TryGetValue(level, out FieldInfo[] cached)) return cached;
                var list = new List<FieldInfo>();
                foreach (FieldInfo f in level.GetFields(Declared))
                {
                    if (f.IsNotSerialized || IsTransient(f)) continue;
                    list.Add(f);
                }
                list.Sort((a, b) => a.MetadataToken.CompareTo(b.MetadataToken));
                FieldInfo[] r = list.ToArray();
                fieldCache[level] = r;
                return r;
            }
        }

        private static bool IsTransient(FieldInfo f)
        {
            var m = f.GetCustomAttribute<IKVM.Attributes.ModifiersAttribute>(false);
            return m != null && (m.Modifiers & IKVM.Attributes.Modifiers.Transient) != 0;
        }

        // The class levels whose fields travel, base first.
        internal static List<Type> Levels(Type t)
        {
            var levels = new List<Type>();
            for (Type c = t; c != null && c != typeof(object) && c != typeof(java.lang.Object) && c != typeof(Exception) && c != typeof(ValueType); c = c.BaseType)
            {
                levels.Add(c);
            }
            levels.Reverse();
            return levels;
        }

        internal static MethodInfo Hook(Type level, string name, Type streamType)
        {
            MethodInfo m = level.GetMethod(name, Declared, null, new[] { streamType }, null);
            return m != null && m.ReturnType == typeof(void) && m.IsPrivate ? m : null;
        }

        internal static MethodInfo ReplaceHook(Type t, string name)
        {
            for (Type c = t; c != null && c != typeof(object); c = c.BaseType)
            {
                MethodInfo m = c.GetMethod(name, Declared, null, Type.EmptyTypes, null);
                if (m != null && m.ReturnType == typeof(object)) return m;
            }
            return null;
        }

        // The declaring enum class of a Java enum constant (constants with bodies are subclasses).
        internal static Type JavaEnumType(Type t)
        {
            while (t.BaseType != null && t.BaseType != typeof(java.lang.Enum)) t = t.BaseType;
            return t;
        }

        // The class library's own collections and maps travel as elements/entries.
        internal static bool IsLibraryContainer(Type t)
        {
            string ns = t.Namespace ?? "";
            if (!(ns.StartsWith("java.") || ns.StartsWith("com.google."))) return false;
            if (!typeof(java.util.Map).IsAssignableFrom(t) && !typeof(java.util.Collection).IsAssignableFrom(t)) return false;
            if (t.Name.Contains("Tree") || t.Name.Contains("Sorted") || t.Name.Contains("Priority") || t.Name.Contains("Immutable")) return false;
            return t.IsPublic && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null;
        }

        // .NET hash-based collections (inside stand-ins) travel as comparer and entries and are
        // rebuilt, since the hash codes they keep need not survive the trip.
        internal static bool IsNetHashed(Type t)
        {
            if (!t.IsGenericType) return false;
            Type d = t.GetGenericTypeDefinition();
            return d == typeof(Dictionary<,>) || d == typeof(HashSet<>) || d == typeof(OrderedDictionary<,>);
        }

        // Stand-in helper objects without state (comparers and the like) travel as their type.
        internal static bool IsStatelessHelper(Type t)
        {
            if (t.IsValueType || t.IsArray || (t.Namespace ?? "").StartsWith("com.draravan")) return false;
            if (typeof(Delegate).IsAssignableFrom(t)) return false;
            for (Type c = t; c != null && c != typeof(object); c = c.BaseType)
            {
                if (c.GetFields(Declared).Length > 0) return false;
            }
            return true;
        }

        internal static bool IsSerializable(Type t)
        {
            if (typeof(Delegate).IsAssignableFrom(t) || t.IsPointer || t == typeof(IntPtr) || t == typeof(UIntPtr)) return false;
            if (t.IsValueType) return true;
            if (typeof(java.io.Serializable.__Interface).IsAssignableFrom(t)) return true;
            if (typeof(java.lang.Enum).IsAssignableFrom(t) || typeof(Exception).IsAssignableFrom(t)) return true;
            if (t.IsSerializable || typeof(org.apache.logging.log4j.Logger).IsAssignableFrom(t)) return true;
            // The class library's public value and collection classes are Serializable in Java;
            // its streams, threads, executors, futures, iterators and private views are not.
            string ns = t.Namespace ?? "";
            if (!(ns.StartsWith("java.") || ns.StartsWith("com.google.common.")) || ns.StartsWith("java.util.stream")) return false;
            if (!(t.IsPublic || t.IsNestedPublic)) return false;
            foreach (Type no in NotSerializable)
            {
                if (no.IsAssignableFrom(t)) return false;
            }
            return true;
        }

        private static readonly Type[] NotSerializable =
        {
            typeof(java.io.InputStream), typeof(java.io.OutputStream), typeof(java.io.Writer), typeof(java.lang.Thread),
            typeof(java.util.concurrent.CompletableFuture), typeof(java.util.concurrent.AbstractExecutorService),
            typeof(java.util.concurrent.FutureTask), typeof(java.util.Iterator), typeof(java.lang.Runnable),
        };

        // Calls a hook, letting its own exception through.
        internal static object Invoke(MethodInfo m, object target, object[] args)
        {
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException tie) when (tie.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(tie.InnerException).Throw();
                throw;
            }
        }

        internal static Type ResolveType(string name)
        {
            Type t = Type.GetType(name, false);
            if (t != null) return t;
            int comma = name.IndexOf(',');
            string simple = comma < 0 ? name : name.Substring(0, comma);
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                t = a.GetType(simple, false);
                if (t != null) return t;
            }
            throw new java.lang.ClassNotFoundException(simple);
        }
    }

    public class ObjectOutputStream : OutputStream
    {
        private readonly OutputStream @out;
        private readonly Dictionary<object, int> handles = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        private readonly Dictionary<Type, int> typeHandles = new Dictionary<Type, int>();
        private int nextHandle;
        private object currentObject;
        private Type currentLevel;

        // Writes the stream header at once.
        public ObjectOutputStream(OutputStream @out)
        {
            this.@out = @out ?? throw new java.lang.NullPointerException();
            WriteShortRaw(ObjectStreamFormat.Magic);
            WriteShortRaw(ObjectStreamFormat.Version);
        }

        // Writes obj and everything it references that has not been written to this stream yet.
        public void writeObject(object obj)
        {
            WriteValue(obj);
        }

        /// <summary>
        /// Raw bytes go straight to the underlying stream, without Java's block-data framing. A
        /// reader must take back exactly the bytes written before the next readObject.
        /// </summary>
        public override void write(int b) { @out.write(b); }
        public override void write(byte[] b, int off, int len) { @out.write(b, off, len); }
        public override void flush() { @out.flush(); }

        public override void close()
        {
            @out.flush();
            @out.close();
        }

        private void WriteShortRaw(int v)
        {
            @out.write(new[] { (byte)(v >> 8), (byte)v }, 0, 2);
        }

        private void WriteIntRaw(int v)
        {
            @out.write(new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v }, 0, 4);
        }

        private void WriteLongRaw(long v)
        {
            WriteIntRaw((int)(v >> 32));
            WriteIntRaw((int)v);
        }

        private void WriteStringRaw(string s)
        {
            byte[] b = System.Text.Encoding.UTF8.GetBytes(s);
            WriteIntRaw(b.Length);
            @out.write(b, 0, b.Length);
        }

        private void WriteType(Type t)
        {
            if (typeHandles.TryGetValue(t, out int h))
            {
                @out.write(1);
                WriteIntRaw(h);
                return;
            }
            typeHandles[t] = typeHandles.Count;
            @out.write(0);
            WriteStringRaw(t.AssemblyQualifiedName);
        }

        private void WriteValue(object o)
        {
            if (o == null)
            {
                @out.write(ObjectStreamFormat.TNull);
                return;
            }
            Type t = o.GetType();
            if (t.IsPrimitive || o is decimal)
            {
                @out.write(ObjectStreamFormat.TPrimitive);
                WritePrimitive(o);
                return;
            }
            if (t.IsEnum)
            {
                @out.write(ObjectStreamFormat.TDotNetEnum);
                WriteType(t);
                WriteLongRaw(Type.GetTypeCode(Enum.GetUnderlyingType(t)) == TypeCode.UInt64 ? unchecked((long)Convert.ToUInt64(o)) : Convert.ToInt64(o));
                return;
            }
            if (!t.IsValueType && handles.TryGetValue(o, out int seen))
            {
                @out.write(ObjectStreamFormat.TRef);
                WriteIntRaw(seen);
                return;
            }
            // writeReplace is looked up on every class, Serializable or not, and a private one on
            // a base class is found too. Java looks it up only for Serializable classes and
            // ignores a superclass's private one.
            MethodInfo replace = o is string || o is Type || o is Array || o is java.lang.Enum ? null : ObjectStreamFormat.ReplaceHook(t, "writeReplace");
            if (replace != null)
            {
                object r = ObjectStreamFormat.Invoke(replace, o, null);
                if (!ReferenceEquals(r, o))
                {
                    // The original is written as its replacement and shares its handle.
                    WriteValue(r);
                    if (r != null && handles.TryGetValue(r, out int rh)) handles[o] = rh;
                    return;
                }
            }
            if (t.IsValueType) nextHandle++;
            else handles[o] = nextHandle++;
            if (o is string s)
            {
                @out.write(ObjectStreamFormat.TString);
                WriteStringRaw(s);
                return;
            }
            if (o is Type type)
            {
                @out.write(ObjectStreamFormat.TType);
                WriteType(type);
                return;
            }
            if (o is java.lang.Class cls)
            {
                // A class travels by name and comes back as the same Class object.
                @out.write(ObjectStreamFormat.TClass);
                WriteType(cls.NetType);
                return;
            }
            if (o is java.lang.Enum e)
            {
                @out.write(ObjectStreamFormat.TJavaEnum);
                WriteType(ObjectStreamFormat.JavaEnumType(t));
                WriteStringRaw(e.name());
                return;
            }
            if (o is Array a)
            {
                WriteArray(a);
                return;
            }
            if (ObjectStreamFormat.IsNetHashed(t))
            {
                WriteNetCollection(o, t);
                return;
            }
            if (!ObjectStreamFormat.IsSerializable(t))
            {
                // An object that is not Serializable and has no instance fields at any level
                // travels as its type and comes back as a fresh uninitialized instance. Java
                // throws NotSerializableException for it.
                if (ObjectStreamFormat.IsStatelessHelper(t))
                {
                    @out.write(ObjectStreamFormat.TStateless);
                    WriteType(t);
                    return;
                }
                throw new NotSerializableException(t.FullName);
            }
            if (o is com.google.common.collect.Table table)
            {
                @out.write(ObjectStreamFormat.TTable);
                WriteType(t);
                var cells = new List<object>();
                for (java.util.Iterator rows = table.rowKeySet().iterator(); rows.hasNext();)
                {
                    object r = rows.next();
                    for (java.util.Iterator it = table.row(r).entrySet().iterator(); it.hasNext();)
                    {
                        var cell = (java.util.Map.Entry)it.next();
                        cells.AddRange(new[] { r, cell.getKey(), cell.getValue() });
                    }
                }
                WriteIntRaw(cells.Count / 3);
                foreach (object item in cells) WriteValue(item);
                return;
            }
            // Only elements and entries travel. Any other state, such as a map's load factor or a
            // LinkedHashMap's access order, comes back as the no-argument constructor sets it,
            // where Java restores it.
            if (ObjectStreamFormat.IsLibraryContainer(t))
            {
                if (o is java.util.Map m)
                {
                    @out.write(ObjectStreamFormat.TMap);
                    WriteType(t);
                    var entries = new List<java.util.Map.Entry>();
                    for (java.util.Iterator it = m.entrySet().iterator(); it.hasNext();) entries.Add((java.util.Map.Entry)it.next());
                    WriteIntRaw(entries.Count);
                    foreach (java.util.Map.Entry en in entries)
                    {
                        WriteValue(en.getKey());
                        WriteValue(en.getValue());
                    }
                    return;
                }
                var c = (java.util.Collection)o;
                @out.write(ObjectStreamFormat.TCollection);
                WriteType(t);
                var items = new List<object>();
                for (java.util.Iterator it = c.iterator(); it.hasNext();) items.Add(it.next());
                WriteIntRaw(items.Count);
                foreach (object item in items) WriteValue(item);
                return;
            }
            @out.write(ObjectStreamFormat.TObject);
            WriteType(t);
            foreach (Type level in ObjectStreamFormat.Levels(t))
            {
                MethodInfo hook = ObjectStreamFormat.Hook(level, "writeObject", typeof(ObjectOutputStream));
                if (hook == null)
                {
                    WriteFields(o, level);
                    continue;
                }
                object savedObject = currentObject;
                Type savedLevel = currentLevel;
                currentObject = o;
                currentLevel = level;
                try
                {
                    ObjectStreamFormat.Invoke(hook, o, new object[] { this });
                }
                finally
                {
                    currentObject = savedObject;
                    currentLevel = savedLevel;
                }
            }
            // Of the exception state, only the message and inner exception travel. Java also sends
            // the stack trace and suppressed exceptions.
            if (o is Exception ex)
            {
                WriteValue(ex.Message);
                WriteValue(ex.InnerException);
            }
        }

        private void WriteNetCollection(object o, Type t)
        {
            @out.write(ObjectStreamFormat.TNetCollection);
            WriteType(t);
            WriteValue(t.GetProperty("Comparer").GetValue(o));
            var items = new List<object>();
            bool keyed = t.GetGenericArguments().Length == 2;
            PropertyInfo keyProp = null, valueProp = null;
            foreach (object item in (System.Collections.IEnumerable)o)
            {
                if (!keyed)
                {
                    items.Add(item);
                    continue;
                }
                keyProp ??= item.GetType().GetProperty("Key");
                valueProp ??= item.GetType().GetProperty("Value");
                items.Add(keyProp.GetValue(item));
                items.Add(valueProp.GetValue(item));
            }
            WriteIntRaw(items.Count);
            foreach (object item in items) WriteValue(item);
        }

        private void WriteFields(object o, Type level)
        {
            foreach (FieldInfo f in ObjectStreamFormat.Fields(level))
            {
                WriteValue(f.GetValue(o));
            }
        }

        private void WritePrimitive(object o)
        {
            switch (o)
            {
                case int i: @out.write('I'); WriteIntRaw(i); break;
                case long l: @out.write('J'); WriteLongRaw(l); break;
                case bool b: @out.write('Z'); @out.write(b ? 1 : 0); break;
                case double d: @out.write('D'); WriteLongRaw(BitConverter.DoubleToInt64Bits(d)); break;
                case float f: @out.write('F'); WriteIntRaw(BitConverter.SingleToInt32Bits(f)); break;
                case char c: @out.write('C'); WriteShortRaw(c); break;
                case byte by: @out.write('B'); @out.write(by); break;
                case sbyte sb: @out.write('b'); @out.write((byte)sb); break;
                case short sh: @out.write('S'); WriteShortRaw(sh); break;
                case ushort us: @out.write('s'); WriteShortRaw(us); break;
                case uint ui: @out.write('i'); WriteIntRaw((int)ui); break;
                case ulong ul: @out.write('j'); WriteLongRaw((long)ul); break;
                case decimal m:
                    @out.write('M');
                    foreach (int part in decimal.GetBits(m)) WriteIntRaw(part);
                    break;
                default: throw new NotSerializableException(o.GetType().FullName);
            }
        }

        private void WriteArray(Array a)
        {
            @out.write(ObjectStreamFormat.TArray);
            WriteType(a.GetType());
            if (a.Rank != 1) throw new NotSerializableException(a.GetType().FullName);
            WriteIntRaw(a.Length);
            if (a is byte[] bytes)
            {
                @out.write(bytes, 0, bytes.Length);
                return;
            }
            Type et = a.GetType().GetElementType();
            foreach (object item in a)
            {
                if (et.IsPrimitive) WritePrimitive(item);
                else WriteValue(item);
            }
        }
    }

    public class ObjectInputStream : InputStream
    {
        private readonly InputStream @in;
        private readonly List<object> handles = new List<object>();
        private readonly List<Type> types = new List<Type>();
        private object currentObject;
        private Type currentLevel;

        // Reads the stream header at once: EOFException on an empty stream,
        // StreamCorruptedException on anything else than an object stream.
        public ObjectInputStream(InputStream @in)
        {
            this.@in = @in ?? throw new java.lang.NullPointerException();
            int magic = ReadShortRaw();
            int version = ReadShortRaw();
            if (magic != ObjectStreamFormat.Magic || version != ObjectStreamFormat.Version)
            {
                throw new StreamCorruptedException(string.Format("invalid stream header: {0:X4}{1:X4}", magic, version));
            }
        }

        // Reads the next object written by ObjectOutputStream.writeObject; ClassNotFoundException
        // when its class is not loaded here.
        public object readObject()
        {
            return ReadValue();
        }

        public override int read() { return @in.read(); }
        public override int read(byte[] b, int off, int len) { return @in.read(b, off, len); }
        public override void close() { @in.close(); }

        private int ReadByteRaw()
        {
            int b = @in.read();
            if (b < 0) throw new EOFException();
            return b;
        }

        private void ReadFully(byte[] b)
        {
            int off = 0;
            while (off < b.Length)
            {
                int r = @in.read(b, off, b.Length - off);
                if (r < 0) throw new EOFException();
                off += r;
            }
        }

        private int ReadShortRaw()
        {
            int hi = ReadByteRaw();
            return (hi << 8) | ReadByteRaw();
        }

        private int ReadIntRaw()
        {
            byte[] b = new byte[4];
            ReadFully(b);
            return (b[0] << 24) | (b[1] << 16) | (b[2] << 8) | b[3];
        }

        private long ReadLongRaw()
        {
            long hi = ReadIntRaw();
            return (hi << 32) | (uint)ReadIntRaw();
        }

        private string ReadStringRaw()
        {
            int n = ReadIntRaw();
            if (n < 0) throw new StreamCorruptedException("negative string length");
            byte[] b = new byte[n];
            ReadFully(b);
            return System.Text.Encoding.UTF8.GetString(b);
        }

        private Type ReadType()
        {
            int kind = ReadByteRaw();
            if (kind == 1)
            {
                int h = ReadIntRaw();
                if (h < 0 || h >= types.Count) throw new StreamCorruptedException("invalid type handle");
                return types[h];
            }
            if (kind != 0) throw new StreamCorruptedException("invalid type record");
            int slot = types.Count;
            types.Add(null);
            Type t = ObjectStreamFormat.ResolveType(ReadStringRaw());
            types[slot] = t;
            return t;
        }

        private int NewHandle(object o)
        {
            handles.Add(o);
            return handles.Count - 1;
        }

        private object ReadValue()
        {
            int tag = ReadByteRaw();
            switch (tag)
            {
                case ObjectStreamFormat.TNull:
                    return null;
                case ObjectStreamFormat.TReset:
                    handles.Clear();
                    return ReadValue();
                case ObjectStreamFormat.TRef:
                    {
                        int h = ReadIntRaw();
                        if (h < 0 || h >= handles.Count) throw new StreamCorruptedException("invalid handle value");
                        return handles[h];
                    }
                case ObjectStreamFormat.TPrimitive:
                    return ReadPrimitive();
                case ObjectStreamFormat.TDotNetEnum:
                    {
                        Type t = ReadType();
                        return Enum.ToObject(t, ReadLongRaw());
                    }
                case ObjectStreamFormat.TString:
                    {
                        int h = NewHandle(null);
                        string s = ReadStringRaw();
                        handles[h] = s;
                        return s;
                    }
                case ObjectStreamFormat.TType:
                    {
                        int h = NewHandle(null);
                        Type t = ReadType();
                        handles[h] = t;
                        return t;
                    }
                case ObjectStreamFormat.TJavaEnum:
                    {
                        int h = NewHandle(null);
                        Type t = ReadType();
                        object constant = FindEnumConstant(t, ReadStringRaw());
                        handles[h] = constant;
                        return constant;
                    }
                case ObjectStreamFormat.TArray:
                    return ReadArray();
                case ObjectStreamFormat.TMap:
                    {
                        int h = NewHandle(null);
                        Type t = ReadType();
                        var m = (java.util.Map)Activator.CreateInstance(t);
                        handles[h] = m;
                        int n = ReadIntRaw();
                        for (int i = 0; i < n; i++)
                        {
                            object k = ReadValue();
                            object v = ReadValue();
                            m.put(k, v);
                        }
                        return m;
                    }
                case ObjectStreamFormat.TCollection:
                    {
                        int h = NewHandle(null);
                        Type t = ReadType();
                        var c = (java.util.Collection)Activator.CreateInstance(t);
                        handles[h] = c;
                        int n = ReadIntRaw();
                        for (int i = 0; i < n; i++) c.add(ReadValue());
                        return c;
                    }
                case ObjectStreamFormat.TTable:
                    {
                        int h = NewHandle(null);
                        Type t = ReadType();
                        var table = (com.google.common.collect.Table)t.GetMethod("create", BindingFlags.Public | BindingFlags.Static, Type.EmptyTypes).Invoke(null, null);
                        handles[h] = table;
                        int n = ReadIntRaw();
                        for (int i = 0; i < n; i++) table.put(ReadValue(), ReadValue(), ReadValue());
                        return table;
                    }
                case ObjectStreamFormat.TObject:
                    return ReadPlainObject();
                case ObjectStreamFormat.TClass:
                    {
                        int h = NewHandle(null);
                        java.lang.Class c = java.lang.Class.of(ReadType());
                        handles[h] = c;
                        return c;
                    }
                case ObjectStreamFormat.TStateless:
                    {
                        int h = NewHandle(null);
                        object o = RuntimeHelpers.GetUninitializedObject(ReadType());
                        handles[h] = o;
                        return o;
                    }
                case ObjectStreamFormat.TNetCollection:
                    return ReadNetCollection();
                default:
                    throw new StreamCorruptedException(string.Format("invalid type code: {0:X2}", tag));
            }
        }

        private object ReadNetCollection()
        {
            int h = NewHandle(null);
            Type t = ReadType();
            object comparer = ReadValue();
            object c = comparer == null ? Activator.CreateInstance(t) : Activator.CreateInstance(t, comparer);
            handles[h] = c;
            int n = ReadIntRaw();
            Type[] args = t.GetGenericArguments();
            MethodInfo add = t.GetMethod("Add", args);
            if (args.Length == 2)
            {
                for (int i = 0; i < n; i += 2)
                {
                    object k = ReadValue();
                    object v = ReadValue();
                    add.Invoke(c, new[] { k, v });
                }
            }
            else
            {
                for (int i = 0; i < n; i++) add.Invoke(c, new[] { ReadValue() });
            }
            return c;
        }

        private object ReadPlainObject()
        {
            int h = NewHandle(null);
            Type t = ReadType();
            // No constructor runs, not even the one Java calls on the first non-Serializable
            // superclass. Fields that do not travel keep their zero or null default.
            object o = RuntimeHelpers.GetUninitializedObject(t);
            handles[h] = o;
            foreach (Type level in ObjectStreamFormat.Levels(t))
            {
                MethodInfo hook = ObjectStreamFormat.Hook(level, "readObject", typeof(ObjectInputStream));
                if (hook == null)
                {
                    ReadFields(o, level);
                    continue;
                }
                object savedObject = currentObject;
                Type savedLevel = currentLevel;
                currentObject = o;
                currentLevel = level;
                try
                {
                    ObjectStreamFormat.Invoke(hook, o, new object[] { this });
                }
                finally
                {
                    currentObject = savedObject;
                    currentLevel = savedLevel;
                }
            }
            if (o is Exception)
            {
                object message = ReadValue();
                object cause = ReadValue();
                typeof(Exception).GetField("_message", BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(o, message);
                typeof(Exception).GetField("_innerException", BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(o, cause);
            }
            // readResolve runs only on objects read as plain records. Java runs it for every
            // Serializable class that declares it.
            MethodInfo resolve = ObjectStreamFormat.ReplaceHook(t, "readResolve");
            if (resolve != null)
            {
                o = ObjectStreamFormat.Invoke(resolve, o, null);
                handles[h] = o;
            }
            return o;
        }

        private void ReadFields(object o, Type level)
        {
            foreach (FieldInfo f in ObjectStreamFormat.Fields(level))
            {
                // Fields are matched by position within each level, and no class version is
                // checked. If a class gains, loses or reorders a field, older streams land in the
                // wrong fields or fail here. Java matches fields by name and checks
                // serialVersionUID.
                object v = ReadValue();
                try
                {
                    f.SetValue(o, v);
                }
                catch (ArgumentException e)
                {
                    throw new InvalidClassException(level.FullName, "incompatible types for field " + f.Name + " (" + e.Message + ")");
                }
            }
        }

        private static object FindEnumConstant(Type t, string name)
        {
            foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (t.IsAssignableFrom(f.FieldType) && f.GetValue(null) is java.lang.Enum e && e.name() == name) return e;
            }
            foreach (PropertyInfo p in t.GetProperties(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (t.IsAssignableFrom(p.PropertyType) && p.GetIndexParameters().Length == 0 && p.GetValue(null) is java.lang.Enum e && e.name() == name) return e;
            }
            throw new InvalidObjectException("enum constant " + name + " does not exist in " + t.FullName);
        }

        private object ReadPrimitive()
        {
            int code = ReadByteRaw();
            switch (code)
            {
                case 'I': return ReadIntRaw();
                case 'J': return ReadLongRaw();
                case 'Z': return ReadByteRaw() != 0;
                case 'D': return BitConverter.Int64BitsToDouble(ReadLongRaw());
                case 'F': return BitConverter.Int32BitsToSingle(ReadIntRaw());
                case 'C': return (char)ReadShortRaw();
                case 'B': return (byte)ReadByteRaw();
                case 'b': return (sbyte)(byte)ReadByteRaw();
                case 'S': return (short)ReadShortRaw();
                case 's': return (ushort)ReadShortRaw();
                case 'i': return (uint)ReadIntRaw();
                // The level walk covers every base class up to the root, Serializable or not. Java
                // sends fields only for the Serializable levels and runs the no-argument
                // constructor of the first non-Serializable superclass for the rest.
                case 'j': return (ulong)ReadLongRaw();
                case 'M': return new decimal(new[] { ReadIntRaw(), ReadIntRaw(), ReadIntRaw(), ReadIntRaw() });
                default: throw new StreamCorruptedException(string.Format("invalid primitive code: {0:X2}", code));
            }
        }

        private object ReadArray()
        {
            int h = NewHandle(null);
            Type at = ReadType();
            int n = ReadIntRaw();
            if (n < 0) throw new StreamCorruptedException("negative array length");
            Type et = at.GetElementType();
            Array a = Array.CreateInstance(et, n);
            handles[h] = a;
            if (a is byte[] bytes)
            {
                ReadFully(bytes);
                return a;
            }
            for (int i = 0; i < n; i++)
            {
                a.SetValue(et.IsPrimitive ? ReadPrimitive() : ReadValue(), i);
            }
            return a;
        }
    }

    public class InvalidObjectException : ObjectStreamException
    {
        public InvalidObjectException(string reason) : base(reason) { }
    }
}
