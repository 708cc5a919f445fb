// Stand-in helper of the Jackson stand-in: reaches the Java class library stand-ins (boxed numbers,
// enums, Optional, java.util collections, Guava immutable collections, java.time) by their Java
// names at run time, and reads IKVM's generic Signature attributes into JavaTypes, so that the
// mapper can bind the erased .NET types the way Jackson binds the generic Java ones.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using Newtonsoft.Json.Linq;
using com.fasterxml.jackson.annotation;

namespace com.fasterxml.jackson.databind
{
    /// <summary>Marks a type in a signature that names no loaded class (e.g. obfuscated names).</summary>
    internal sealed class UnresolvedType { }

    /// <summary>Marks a type variable of a generic signature (JavaType.VarName holds its name).</summary>
    internal sealed class TypeVariable { }

    internal static class JavaRt
    {
        internal const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        internal const BindingFlags AnyStatic = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        internal static Type T(string javaName) { return AnnotationTypes.ByName(javaName); }

        private static readonly ConcurrentDictionary<string, bool> isA = new ConcurrentDictionary<string, bool>();

        /// <summary>True if t is, extends or implements the type of the given full name.</summary>
        internal static bool IsA(Type t, string fullName)
        {
            if (t == null) return false;
            string key = t.AssemblyQualifiedName + "|" + fullName;
            bool r;
            if (isA.TryGetValue(key, out r)) return r;
            r = false;
            for (Type b = t; b != null && !r; b = b.BaseType) if (b.FullName == fullName) r = true;
            if (!r) foreach (Type i in t.GetInterfaces()) if (i.FullName == fullName) { r = true; break; }
            isA[key] = r;
            return r;
        }

        private static bool Fits(ParameterInfo[] ps, object[] args)
        {
            if (ps.Length != args.Length) return false;
            for (int i = 0; i < ps.Length; i++)
            {
                Type pt = ps[i].ParameterType;
                if (args[i] == null) { if (pt.IsValueType && Nullable.GetUnderlyingType(pt) == null) return false; }
                else if (!pt.IsInstanceOfType(args[i])) return false;
            }
            return true;
        }

        private static MethodInfo Find(Type t, string name, object[] args, bool isStatic)
        {
            var flags = (isStatic ? AnyStatic : AnyInstance) | BindingFlags.FlattenHierarchy;
            foreach (MethodInfo m in t.GetMethods(flags))
                if (m.Name == name && !m.IsGenericMethodDefinition && Fits(m.GetParameters(), args) && (m.IsPublic || isStatic)) return m;
            if (!isStatic)
                foreach (Type i in t.GetInterfaces())
                    foreach (MethodInfo m in i.GetMethods())
                        if (m.Name == name && !m.IsGenericMethodDefinition && Fits(m.GetParameters(), args)) return m;
            return null;
        }

        private static object Run(MethodInfo m, object target, object[] args)
        {
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>Calls a public instance method by name (also interface methods implemented explicitly).</summary>
        internal static object Call(object target, string name, params object[] args)
        {
            MethodInfo m = Find(target.GetType(), name, args, false);
            if (m == null) throw new MissingMethodException(target.GetType().FullName, name);
            return Run(m, target, args);
        }

        internal static bool TryCall(object target, string name, out object result, params object[] args)
        {
            result = null;
            MethodInfo m = Find(target.GetType(), name, args, false);
            if (m == null) return false;
            result = Run(m, target, args);
            return true;
        }

        /// <summary>Calls a static method by name.</summary>
        internal static object Static(Type t, string name, params object[] args)
        {
            MethodInfo m = t == null ? null : Find(t, name, args, true);
            if (m == null) throw new MissingMethodException(t == null ? "?" : t.FullName, name);
            return Run(m, null, args);
        }

        /// <summary>Calls a static one-argument text method (parse/of/valueOf) taking String, CharSequence or Object.</summary>
        internal static object StaticText(Type t, string name, string text)
        {
            if (t == null) throw new MissingMethodException("?", name);
            foreach (MethodInfo m in t.GetMethods(BindingFlags.Static | BindingFlags.Public))
            {
                if (m.Name != name) continue;
                ParameterInfo[] ps = m.GetParameters();
                if (ps.Length != 1) continue;
                Type pt = ps[0].ParameterType;
                object arg;
                if (pt == typeof(string) || pt == typeof(object)) arg = text;
                else if (pt.FullName == "java.lang.CharSequence")
                {
                    MethodInfo cast = pt.GetMethod("Cast", new[] { typeof(object) }) ?? pt.GetMethod("Cast", new[] { typeof(string) });
                    if (cast == null) continue;
                    arg = cast.Invoke(null, new object[] { text });
                }
                else continue;
                return Run(m, null, new[] { arg });
            }
            throw new MissingMethodException(t.FullName, name);
        }

        /// <summary>A string as the CharSequence ghost value (CharSequence.Cast), for members typed CharSequence.</summary>
        internal static object StaticCast(Type charSequence, string text)
        {
            MethodInfo cast = charSequence.GetMethod("Cast", new[] { typeof(object) }) ?? charSequence.GetMethod("Cast", new[] { typeof(string) });
            return cast == null ? text : cast.Invoke(null, new object[] { text });
        }

        // ---- boxed numbers -------------------------------------------------------------------

        /// <summary>A .NET primitive as the java.lang box the project's code expects (Integer, Double, Boolean, ...).</summary>
        internal static object ToJavaBox(object v)
        {
            if (v == null) return null;
            string name = null;
            if (v is int) name = "java.lang.Integer";
            else if (v is long) name = "java.lang.Long";
            else if (v is double) name = "java.lang.Double";
            else if (v is float) name = "java.lang.Float";
            else if (v is bool) name = "java.lang.Boolean";
            else if (v is short) name = "java.lang.Short";
            else if (v is sbyte || v is byte) name = "java.lang.Byte";
            else if (v is char) name = "java.lang.Character";
            if (name == null) return v;
            Type t = T(name);
            if (t == null) return v;
            try { return Static(t, "valueOf", v); } catch (MissingMethodException) { return v; }
        }

        internal static bool IsJavaBoxType(Type t)
        {
            switch (t.FullName)
            {
                case "java.lang.Integer": case "java.lang.Long": case "java.lang.Double": case "java.lang.Float":
                case "java.lang.Boolean": case "java.lang.Short": case "java.lang.Byte": case "java.lang.Character":
                case "java.lang.Number":
                    return true;
            }
            return false;
        }

        /// <summary>The .NET primitive inside a java.lang box (or the value itself).</summary>
        internal static object FromJavaBox(object v)
        {
            if (v == null) return null;
            switch (v.GetType().FullName)
            {
                case "java.lang.Integer": return Call(v, "intValue");
                case "java.lang.Long": return Call(v, "longValue");
                case "java.lang.Double": return Call(v, "doubleValue");
                case "java.lang.Float": return Call(v, "floatValue");
                case "java.lang.Boolean": return Call(v, "booleanValue");
                case "java.lang.Short": return Call(v, "shortValue");
                case "java.lang.Byte": return Call(v, "byteValue");
                case "java.lang.Character": return Call(v, "charValue");
            }
            if (IsA(v.GetType(), "java.lang.Number")) return Call(v, "doubleValue");
            return v;
        }

        // ---- enums --------------------------------------------------------------------------

        internal static bool IsJavaEnum(Type t) { return t != null && t.FullName != "java.lang.Enum" && IsA(t, "java.lang.Enum"); }

        private static readonly ConcurrentDictionary<Type, List<KeyValuePair<string, object>>> enumConstants = new ConcurrentDictionary<Type, List<KeyValuePair<string, object>>>();

        /// <summary>The constants of a Java enum class in ordinal order, by name().</summary>
        internal static List<KeyValuePair<string, object>> EnumConstants(Type t)
        {
            return enumConstants.GetOrAdd(t, type =>
            {
                Type et = type;
                // An enum constant with a body is a subclass; its constants live on the enum class.
                while (et.BaseType != null && IsJavaEnum(et.BaseType)) et = et.BaseType;
                var seen = new HashSet<object>(ReferenceEqualityComparer.Instance);
                var list = new List<KeyValuePair<string, object>>();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(et.TypeHandle);
                foreach (FieldInfo f in et.GetFields(AnyStatic))
                {
                    if (!et.IsAssignableFrom(f.FieldType)) continue;
                    object v = f.GetValue(null);
                    if (v == null || !seen.Add(v)) continue;
                    list.Add(new KeyValuePair<string, object>(EnumName(v), v));
                }
                list.Sort((a, b) => EnumOrdinal(a.Value).CompareTo(EnumOrdinal(b.Value)));
                return list;
            });
        }

        internal static string EnumName(object v)
        {
            if (v is Enum) return v.ToString();
            return (string)Call(v, "name");
        }

        private static int EnumOrdinal(object v)
        {
            object o;
            return TryCall(v, "ordinal", out o) && o is int ? (int)o : 0;
        }

        // ---- Optional ---------------------------------------------------------------------------

        internal static bool IsOptional(Type t)
        {
            switch (t.FullName)
            {
                case "java.util.Optional": case "java.util.OptionalInt": case "java.util.OptionalLong": case "java.util.OptionalDouble":
                    return true;
            }
            return false;
        }

        /// <summary>The value inside an Optional-like, or null when absent.</summary>
        internal static object OptionalValue(object opt, out bool present)
        {
            present = (bool)Call(opt, "isPresent");
            if (!present) return null;
            switch (opt.GetType().FullName)
            {
                case "java.util.OptionalInt": return Call(opt, "getAsInt");
                case "java.util.OptionalLong": return Call(opt, "getAsLong");
                case "java.util.OptionalDouble": return Call(opt, "getAsDouble");
                default: return Call(opt, "get");
            }
        }

        internal static object EmptyOptional(Type t) { return Static(t, "empty"); }

        // ---- collections --------------------------------------------------------------------

        /// <summary>The elements of a java.lang.Iterable (or a .NET enumerable).</summary>
        internal static IEnumerable<object> Elements(object iterable)
        {
            var e = iterable as System.Collections.IEnumerable;
            if (e != null && !IsA(iterable.GetType(), "java.lang.Iterable"))
            {
                foreach (object o in e) yield return o;
                yield break;
            }
            object it = Call(iterable, "iterator");
            while ((bool)Call(it, "hasNext")) yield return Call(it, "next");
        }

        /// <summary>The entries of a java.util.Map as key/value pairs, in the map's iteration order.</summary>
        internal static IEnumerable<KeyValuePair<object, object>> Entries(object map)
        {
            object set = Call(map, "entrySet");
            foreach (object entry in Elements(set))
                yield return new KeyValuePair<object, object>(Call(entry, "getKey"), Call(entry, "getValue"));
        }

        /// <summary>A new instance of the first of the named classes that is loaded (so a missing TreeSet falls back to the next choice).</summary>
        internal static object NewInstance(params string[] javaNames)
        {
            foreach (string n in javaNames)
            {
                Type t = T(n);
                if (t != null) return Activator.CreateInstance(t);
            }
            throw new TypeLoadException(string.Join(", ", javaNames));
        }

        // ---- java.time -----------------------------------------------------------------------

        /// <summary>DurationDeserializer's rule: ISO-8601 text, or a number of seconds (with fraction).</summary>
        internal static object ReadDuration(JToken tok)
        {
            Type dt = T("java.time.Duration");
            if (tok == null || tok.Type == JTokenType.Null) return null;
            // Integers always count whole seconds here. Jackson's DurationDeserializer reads them
            // as milliseconds when READ_DATE_TIMESTAMPS_AS_NANOSECONDS is disabled, and this stub
            // ignores that feature.
            if (tok.Type == JTokenType.Integer) return Static(dt, "ofSeconds", Convert.ToInt64(((JValue)tok).Value, CultureInfo.InvariantCulture));
            if (tok.Type == JTokenType.Float)
            {
                decimal d = Convert.ToDecimal(((JValue)tok).Value, CultureInfo.InvariantCulture);
                long secs = (long)Math.Floor(d);
                long nanos = (long)((d - secs) * 1000000000m);
                return Static(dt, "ofSeconds", secs, nanos);
            }
            if (tok.Type == JTokenType.String)
            {
                string s = ((string)((JValue)tok).Value).Trim();
                if (s.Length == 0) return null;
                try
                {
                    return StaticText(dt, "parse", s);
                }
                catch (Exception e) when (!(e is MissingMethodException))
                {
                    throw new exc.InvalidFormatException("Cannot deserialize value of type `java.time.Duration` from String \"" + s + "\": " + e.Message, e);
                }
            }
            // Arrays and all other tokens fail here. Jackson can unwrap a one-element array when
            // UNWRAP_SINGLE_VALUE_ARRAYS is enabled.
            throw new exc.MismatchedInputException("Cannot deserialize value of type `java.time.Duration` from " + tok.Type + " value");
        }

        private static int Int(object target, string method) { return Convert.ToInt32(Call(target, method), CultureInfo.InvariantCulture); }

        /// <summary>ISO_LOCAL_DATE of a value with getYear/getMonthValue/getDayOfMonth.</summary>
        internal static string IsoDate(object v)
        {
            int y = Int(v, "getYear");
            string ys = y > 9999 ? "+" + y : y < 0 ? "-" + (-y).ToString("D4") : y.ToString("D4");
            return ys + "-" + Int(v, "getMonthValue").ToString("D2") + "-" + Int(v, "getDayOfMonth").ToString("D2");
        }

        /// <summary>ISO_LOCAL_TIME of a value with getHour/getMinute/getSecond/getNano (seconds always printed).</summary>
        internal static string IsoTime(object v)
        {
            var sb = new StringBuilder();
            sb.Append(Int(v, "getHour").ToString("D2")).Append(':').Append(Int(v, "getMinute").ToString("D2"));
            sb.Append(':').Append(Int(v, "getSecond").ToString("D2"));
            int nano = Int(v, "getNano");
            if (nano > 0)
            {
                string f = nano.ToString("D9").TrimEnd('0');
                sb.Append('.').Append(f);
            }
            return sb.ToString();
        }

        /// <summary>ISO offset of a ZoneOffset-like value (getTotalSeconds): "Z" or "+01:00".</summary>
        internal static string IsoOffset(object offset)
        {
            int total = Int(offset, "getTotalSeconds");
            if (total == 0) return "Z";
            int abs = Math.Abs(total);
            string s = (total < 0 ? "-" : "+") + (abs / 3600).ToString("D2") + ":" + (abs / 60 % 60).ToString("D2");
            if (abs % 60 != 0) s += ":" + (abs % 60).ToString("D2");
            return s;
        }

        // ---- IKVM signatures ------------------------------------------------------------------

        private static readonly ConcurrentDictionary<MemberInfo, string> signatures = new ConcurrentDictionary<MemberInfo, string>();

        /// <summary>The Java generic signature IKVM keeps in a Signature attribute on the member (or the method it overrides).</summary>
        internal static string Signature(MemberInfo m)
        {
            return signatures.GetOrAdd(m, member =>
            {
                string s = OwnSignature(member);
                var mi = member as MethodInfo;
                while (s == null && mi != null)
                {
                    MethodInfo b = BaseMethod(mi);
                    if (b == null) break;
                    s = OwnSignature(b);
                    mi = b;
                }
                return s;
            });
        }

        internal static MethodInfo BaseMethod(MethodInfo m)
        {
            if (!m.IsVirtual || m.DeclaringType == null || m.DeclaringType.BaseType == null) return null;
            MethodInfo def = m.GetBaseDefinition();
            if (def == null || def.DeclaringType == m.DeclaringType) return null;
            var ps = m.GetParameters();
            var types = new Type[ps.Length];
            for (int i = 0; i < ps.Length; i++) types[i] = ps[i].ParameterType;
            for (Type t = m.DeclaringType.BaseType; t != null; t = t.BaseType)
            {
                MethodInfo b = t.GetMethod(m.Name, BindingFlags.DeclaredOnly | AnyInstance, null, types, null);
                if (b != null) return b;
            }
            return null;
        }

        private static string OwnSignature(MemberInfo m)
        {
            foreach (CustomAttributeData a in m.GetCustomAttributesData())
            {
                if (a.AttributeType.Name != "SignatureAttribute") continue;
                foreach (CustomAttributeTypedArgument arg in a.ConstructorArguments)
                    if (arg.Value is string) return (string)arg.Value;
                foreach (CustomAttributeNamedArgument arg in a.NamedArguments)
                    if (arg.TypedValue.Value is string) return (string)arg.TypedValue.Value;
            }
            return null;
        }

        /// <summary>The type parameter names of a class from its Signature ("&lt;E:Ljava/lang/Object;&gt;...").</summary>
        internal static List<string> ClassTypeParameters(Type t)
        {
            var names = new List<string>();
            string s = OwnSignature(t);
            if (s == null || !s.StartsWith("<")) return names;
            int i = 1, depth = 0;
            var name = new StringBuilder();
            bool inName = true;
            while (i < s.Length)
            {
                char c = s[i];
                if (depth == 0 && c == '>') break;
                if (inName)
                {
                    if (c == ':') { names.Add(name.ToString()); name.Clear(); inName = false; }
                    else name.Append(c);
                    i++;
                    continue;
                }
                // skip the bounds: ':'? ( classType )*
                if (c == ':') { i++; continue; }
                if (c == '<') depth++;
                else if (c == '>') depth--;
                else if (c == ';' && depth == 0)
                {
                    if (i + 1 < s.Length && s[i + 1] != ':') inName = true;
                }
                i++;
            }
            return names;
        }

        /// <summary>Parses one Java type signature at pos.</summary>
        internal static JavaType ParseType(string s, ref int pos)
        {
            char c = s[pos];
            switch (c)
            {
                case 'Z': pos++; return new JavaType(typeof(bool));
                case 'B': pos++; return new JavaType(typeof(byte));
                case 'C': pos++; return new JavaType(typeof(char));
                case 'S': pos++; return new JavaType(typeof(short));
                case 'I': pos++; return new JavaType(typeof(int));
                case 'J': pos++; return new JavaType(typeof(long));
                case 'F': pos++; return new JavaType(typeof(float));
                case 'D': pos++; return new JavaType(typeof(double));
                case 'V': pos++; return new JavaType(typeof(void));
                case '*': pos++; return new JavaType(typeof(object));
                case '+': case '-': pos++; return ParseType(s, ref pos);
                case '[':
                {
                    pos++;
                    JavaType el = ParseType(s, ref pos);
                    Type raw = el.Raw == typeof(UnresolvedType) || el.Raw == typeof(TypeVariable) ? typeof(object[]) : el.Raw.MakeArrayType();
                    return new JavaType(raw, el);
                }
                case 'T':
                {
                    int end = s.IndexOf(';', pos);
                    var v = new JavaType(typeof(TypeVariable)) { VarName = s.Substring(pos + 1, end - pos - 1) };
                    pos = end + 1;
                    return v;
                }
                case 'L':
                {
                    pos++;
                    var name = new StringBuilder();
                    var args = new List<JavaType>();
                    while (pos < s.Length)
                    {
                        char d = s[pos];
                        if (d == ';') { pos++; break; }
                        if (d == '<')
                        {
                            pos++;
                            args.Clear();
                            while (s[pos] != '>') args.Add(ParseType(s, ref pos));
                            pos++;
                            continue;
                        }
                        if (d == '.') { name.Append('$'); pos++; continue; }
                        name.Append(d);
                        pos++;
                    }
                    string javaName = name.ToString().Replace('/', '.');
                    Type raw = javaName == "java.lang.Object" ? typeof(object) : AnnotationTypes.ByName(javaName.Replace('$', '+'));
                    return new JavaType(raw ?? typeof(UnresolvedType), args.ToArray()) { JavaName = javaName };
                }
                default:
                    pos++;
                    return new JavaType(typeof(object));
            }
        }

        /// <summary>The declared JavaType of a field, a getter's return, or a setter's (first) parameter.</summary>
        internal static JavaType DeclaredType(MemberInfo m, Type netType, int parameterIndex)
        {
            string sig = Signature(m);
            JavaType fallback = new JavaType(netType);
            if (sig == null) return fallback;
            try
            {
                int pos = 0;
                if (sig.StartsWith("<"))
                {
                    int depth = 0;
                    do
                    {
                        if (sig[pos] == '<') depth++;
                        else if (sig[pos] == '>') depth--;
                        pos++;
                    } while (depth > 0);
                }
                if (m is FieldInfo) return Merge(ParseType(sig, ref pos), netType);
                if (sig[pos] != '(') return fallback;
                pos++;
                var ps = new List<JavaType>();
                while (sig[pos] != ')') ps.Add(ParseType(sig, ref pos));
                pos++;
                JavaType ret = ParseType(sig, ref pos);
                if (parameterIndex < 0) return Merge(ret, netType);
                return parameterIndex < ps.Count ? Merge(ps[parameterIndex], netType) : fallback;
            }
            catch (Exception)
            {
                return fallback;
            }
        }

        /// <summary>Keeps the .NET type as raw type when the signature's class did not resolve.</summary>
        private static JavaType Merge(JavaType parsed, Type netType)
        {
            if (parsed.Raw == typeof(UnresolvedType) || parsed.Raw == typeof(TypeVariable) || (netType != null && parsed.Raw != netType && !netType.IsAssignableFrom(parsed.Raw)))
            {
                if (parsed.Raw == typeof(TypeVariable)) return parsed;
                return new JavaType(netType ?? typeof(object), parsed.Args) { JavaName = parsed.JavaName, Unresolved = parsed.Raw == typeof(UnresolvedType) };
            }
            return parsed;
        }
    }
}
