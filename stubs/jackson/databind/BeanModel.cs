// Stand-in helper of the Jackson stand-in: what the mapper learns about a class by reflection over
// its Jackson annotations (as Jackson's bean introspection does): the properties to write, in the
// order the class declares them, the setters/fields to read, the creator, @JsonDeserialize/
// @JsonSerialize(as), inclusion rules, @JsonIgnoreProperties and the polymorphic type info.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;

namespace com.fasterxml.jackson.databind
{
    /// <summary>One property of a bean: its accessors and their annotations.</summary>
    internal sealed class PropInfo
    {
        internal string Name;
        internal MemberInfo Getter;
        internal MemberInfo Setter;
        internal JavaType GetterType;
        internal JavaType SetterType;
        internal readonly List<string> Aliases = new List<string>();
        internal bool Ignored;
        internal JsonIncludeAttribute Include;
        internal JsonFormatAttribute Format;

        internal bool ShapeString
        {
            get { return Format != null && Format.shape == JsonFormat.Shape.__Enum.STRING; }
        }

        internal bool AcceptSingleValueAsArray
        {
            get { return Format != null && Format.with.Contains(JsonFormat.Feature.ACCEPT_SINGLE_VALUE_AS_ARRAY); }
        }
    }

    /// <summary>The polymorphic type handling of a base type (@JsonTypeInfo with @JsonSubTypes).</summary>
    internal sealed class PolyInfo
    {
        internal Type Base;
        internal JsonTypeInfo.Id.__Enum Use;
        internal JsonTypeInfo.As.__Enum Include;
        internal string Property;
        internal bool Visible;
        internal Type DefaultImpl;
        internal readonly Dictionary<string, Type> ByName = new Dictionary<string, Type>();
        internal readonly Dictionary<Type, string> NameOf = new Dictionary<Type, string>();

        internal Type Resolve(string id)
        {
            if (id == null) return null;
            // MINIMAL_CLASS ids are read as full class names, the same as CLASS. Jackson writes
            // and reads them relative to the base type's package, with a leading dot.
            if (Use == JsonTypeInfo.Id.__Enum.CLASS || Use == JsonTypeInfo.Id.__Enum.MINIMAL_CLASS)
                return AnnotationTypes.ByName(id.Replace('$', '+'));
            Type t;
            return ByName.TryGetValue(id, out t) ? t : null;
        }

        internal string IdOf(Type t)
        {
            // MINIMAL_CLASS writes the full name, as CLASS does. Jackson writes a name relative to
            // the base type's package instead.
            if (Use == JsonTypeInfo.Id.__Enum.CLASS || Use == JsonTypeInfo.Id.__Enum.MINIMAL_CLASS) return JavaNames.Of(t);
            string id;
            if (NameOf.TryGetValue(t, out id)) return id;
            return BeanModel.DefaultTypeName(t);
        }
    }

    internal sealed class BeanModel
    {
        internal Type Type;
        internal readonly List<PropInfo> WriteProps = new List<PropInfo>();
        internal readonly Dictionary<string, PropInfo> ReadProps = new Dictionary<string, PropInfo>();
        internal readonly HashSet<string> KnownNames = new HashSet<string>();
        internal readonly HashSet<string> IgnoredNames = new HashSet<string>();
        internal bool IgnoreUnknown;
        internal MethodBase Creator;
        internal bool CreatorDelegating;
        internal string[] CreatorNames;
        internal JavaType[] CreatorTypes;
        internal ConstructorInfo DefaultCtor;
        internal Type DeserializeAs;
        internal Type SerializeAs;
        internal JsonIncludeAttribute ClassInclude;
        internal PolyInfo Poly;
        internal PolyInfo InterfacePoly;
        internal bool HasJacksonAnnotations;
        internal List<string> TypeParameters;

        private static readonly ConcurrentDictionary<Type, BeanModel> cache = new ConcurrentDictionary<Type, BeanModel>();

        internal static BeanModel Of(Type t) { return cache.GetOrAdd(t, Build); }

        // ---- annotation lookup ------------------------------------------------------------------

        private static readonly ConcurrentDictionary<Type, Dictionary<long, List<MethodInfo>>> ifaceMaps = new ConcurrentDictionary<Type, Dictionary<long, List<MethodInfo>>>();

        private static long Key(MethodInfo m) { return ((long)m.Module.MetadataToken << 32) ^ (uint)m.MetadataToken; }

        /// <summary>The interface methods a class method implements (their annotations count too, as in Jackson).</summary>
        private static List<MethodInfo> InterfaceMethods(MethodInfo m)
        {
            Type t = m.DeclaringType;
            if (t == null || t.IsInterface) return null;
            var map = ifaceMaps.GetOrAdd(t, type =>
            {
                var d = new Dictionary<long, List<MethodInfo>>();
                foreach (Type i in type.GetInterfaces())
                {
                    InterfaceMapping im;
                    try { im = type.GetInterfaceMap(i); } catch (Exception) { continue; }
                    for (int k = 0; k < im.TargetMethods.Length; k++)
                    {
                        if (im.TargetMethods[k] == null) continue;
                        long key = Key(im.TargetMethods[k]);
                        List<MethodInfo> l;
                        if (!d.TryGetValue(key, out l)) d[key] = l = new List<MethodInfo>();
                        l.Add(im.InterfaceMethods[k]);
                    }
                }
                return d;
            });
            List<MethodInfo> r;
            return map.TryGetValue(Key(m), out r) ? r : null;
        }

        /// <summary>The annotation on the member, on the method it overrides, or on an interface method it implements.</summary>
        internal static T Attr<T>(MemberInfo m) where T : Attribute
        {
            T a = Own<T>(m);
            if (a != null) return a;
            var mi = m as MethodInfo;
            if (mi == null) return null;
            for (MethodInfo b = JavaRt.BaseMethod(mi); b != null; b = JavaRt.BaseMethod(b))
            {
                a = Own<T>(b);
                if (a != null) return a;
            }
            for (MethodInfo cur = mi; cur != null; cur = JavaRt.BaseMethod(cur))
            {
                var ims = InterfaceMethods(cur);
                if (ims == null) continue;
                foreach (var im in ims)
                {
                    a = Own<T>(im);
                    if (a != null) return a;
                }
            }
            return null;
        }

        /// <summary>The annotation declared on the member itself (the first, if a partial class repeats it).</summary>
        internal static T Own<T>(MemberInfo m) where T : Attribute
        {
            object[] arr = m.GetCustomAttributes(typeof(T), false);
            return arr.Length > 0 ? (T)arr[0] : null;
        }

        internal static T Own<T>(ParameterInfo p) where T : Attribute
        {
            object[] arr = p.GetCustomAttributes(typeof(T), false);
            return arr.Length > 0 ? (T)arr[0] : null;
        }

        /// <summary>The annotation on the class, else (inherit) on the nearest base class declaring it.</summary>
        internal static T ClassAttr<T>(Type t, bool inherit) where T : Attribute
        {
            for (Type b = t; b != null; b = inherit ? b.BaseType : null)
            {
                T a = Own<T>(b);
                if (a != null) return a;
            }
            return null;
        }

        /// <summary>Jackson's default name of a getter/setter: getFooBar -> fooBar, getURL -> url.</summary>
        private static string Decapitalize(string s)
        {
            int i = 0;
            while (i < s.Length && char.IsUpper(s[i])) i++;
            if (i == 0) return s;
            return s.Substring(0, i).ToLowerInvariant() + s.Substring(i);
        }

        private static string GetterName(MethodInfo m)
        {
            string n = m.Name;
            if (n.Length > 3 && n.StartsWith("get") && char.IsUpper(n[3]) && n != "getClass") return Decapitalize(n.Substring(3));
            if (n.Length > 2 && n.StartsWith("is") && char.IsUpper(n[2]) && m.ReturnType == typeof(bool)) return Decapitalize(n.Substring(2));
            return null;
        }

        private static string SetterName(MethodInfo m)
        {
            string n = m.Name;
            if (n.Length > 3 && n.StartsWith("set") && char.IsUpper(n[3])) return Decapitalize(n.Substring(3));
            return null;
        }

        private static bool Visible(JsonAutoDetect.Visibility.__Enum v, JsonAutoDetect.Visibility.__Enum dflt, bool isPublic, bool isNonPrivate)
        {
            if (v == JsonAutoDetect.Visibility.__Enum.DEFAULT) v = dflt;
            switch (v)
            {
                case JsonAutoDetect.Visibility.__Enum.ANY: return true;
                case JsonAutoDetect.Visibility.__Enum.NONE: return false;
                case JsonAutoDetect.Visibility.__Enum.NON_PRIVATE: return isNonPrivate;
                default: return isPublic;
            }
        }

        internal static string DefaultTypeName(Type t)
        {
            string n = JavaNames.Of(t);
            int dot = n.LastIndexOf('.');
            return dot >= 0 ? n.Substring(dot + 1) : n;
        }

        /// <summary>IKVM's [HideFromJava] members (access stubs and the like) are not seen by Java reflection, so not by Jackson.</summary>
        private static bool HiddenFromJava(MemberInfo m)
        {
            foreach (CustomAttributeData a in m.GetCustomAttributesData())
                if (a.AttributeType.Name == "HideFromJavaAttribute") return true;
            return false;
        }

        /// <summary>True if the class carries any Jackson annotation (read without instantiating the attributes).</summary>
        private static bool HasJackson(Type t)
        {
            foreach (CustomAttributeData a in t.GetCustomAttributesData())
            {
                string ns = a.AttributeType.Namespace;
                if (ns != null && ns.StartsWith("com.fasterxml.jackson")) return true;
            }
            return false;
        }

        private static bool IsRoot(Type t)
        {
            return t == null || t == typeof(object) || t.FullName == "java.lang.Object" || t == typeof(ValueType) || t == typeof(Enum);
        }

        // ---- building ------------------------------------------------------------------------

        private static BeanModel Build(Type t)
        {
            var bm = new BeanModel { Type = t };
            bm.TypeParameters = JavaRt.ClassTypeParameters(t);

            var chain = new List<Type>();
            if (t.IsInterface)
            {
                chain.Add(t);
                chain.AddRange(t.GetInterfaces());
            }
            else
            {
                for (Type b = t; !IsRoot(b); b = b.BaseType) chain.Add(b);
            }

            foreach (Type c in chain)
                if (HasJackson(c)) bm.HasJacksonAnnotations = true;
            if (!t.IsInterface)
                foreach (Type i in t.GetInterfaces())
                    if (HasJackson(i)) bm.HasJacksonAnnotations = true;

            var ip = ClassAttr<JsonIgnorePropertiesAttribute>(t, true);
            if (ip != null)
            {
                bm.IgnoreUnknown = ip.ignoreUnknown;
                foreach (string n in ip.Values.GetStrings("value")) bm.IgnoredNames.Add(n);
            }
            var ad = ClassAttr<JsonAutoDetectAttribute>(t, true);
            var fieldVis = ad == null ? JsonAutoDetect.Visibility.__Enum.DEFAULT : ad.fieldVisibility;
            var getterVis = ad == null ? JsonAutoDetect.Visibility.__Enum.DEFAULT : ad.getterVisibility;
            var isGetterVis = ad == null ? JsonAutoDetect.Visibility.__Enum.DEFAULT : ad.isGetterVisibility;
            var setterVis = ad == null ? JsonAutoDetect.Visibility.__Enum.DEFAULT : ad.setterVisibility;

            var inc = ClassAttr<JsonIncludeAttribute>(t, true);
            if (inc != null && (inc.value != JsonInclude.Include.__Enum.USE_DEFAULTS || inc.valueFilter != null)) bm.ClassInclude = inc;

            var da = ClassAttr<JsonDeserializeAttribute>(t, true);
            if (da != null && da.@as != null && da.@as != t && t.IsAssignableFrom(da.@as)) bm.DeserializeAs = da.@as;
            var sa = ClassAttr<JsonSerializeAttribute>(t, true);
            if (sa != null && sa.@as != null && sa.@as != t && sa.@as.IsAssignableFrom(t)) bm.SerializeAs = sa.@as;

            var props = new Dictionary<string, PropInfo>();
            var order = new List<PropInfo>();
            Func<string, PropInfo> prop = name =>
            {
                PropInfo p;
                if (!props.TryGetValue(name, out p))
                {
                    p = new PropInfo { Name = name };
                    props[name] = p;
                    order.Add(p);
                }
                return p;
            };

            // Fields first (base class first), as Jackson collects them.
            for (int ci = chain.Count - 1; ci >= 0; ci--)
            {
                if (chain[ci].IsInterface) continue;
                foreach (FieldInfo f in chain[ci].GetFields(BindingFlags.DeclaredOnly | JavaRt.AnyInstance).OrderBy(x => x.MetadataToken))
                {
                    if (f.Name.IndexOf('<') >= 0) continue;
                    var jp = Attr<JsonPropertyAttribute>(f);
                    var ig = Attr<JsonIgnoreAttribute>(f);
                    string name;
                    // A field with no annotation that is not visible is skipped, even when a
                    // visible getter of the same name exists. Jackson by default
                    // (INFER_PROPERTY_MUTATORS) still uses such a field as the property's mutator.
                    if (jp != null) name = string.IsNullOrEmpty(jp.value) ? f.Name : jp.value;
                    else if (Visible(fieldVis, JsonAutoDetect.Visibility.__Enum.PUBLIC_ONLY, f.IsPublic, !f.IsPrivate)) name = f.Name;
                    else if (ig != null) name = f.Name;
                    else continue;
                    PropInfo p = prop(name);
                    if (ig != null && ig.value) { p.Ignored = true; continue; }
                    if (p.Getter == null) { p.Getter = f; p.GetterType = JavaRt.DeclaredType(f, f.FieldType, 0); }
                    // A readonly field never becomes the setter here. Jackson by default
                    // (ALLOW_FINAL_FIELDS_AS_MUTATORS) may set a final field.
                    if (p.Setter == null && !f.IsInitOnly) { p.Setter = f; p.SetterType = p.GetterType; }
                    Annotate(p, f);
                }
            }

            // Then methods, most derived class first, each in declaration (metadata) order.
            var seen = new HashSet<long>();
            foreach (Type c in chain)
            {
                foreach (MethodInfo m in c.GetMethods(BindingFlags.DeclaredOnly | JavaRt.AnyInstance).OrderBy(x => x.MetadataToken))
                {
                    if (m.IsSpecialName || m.IsGenericMethodDefinition || m.Name.IndexOf('<') >= 0 || HiddenFromJava(m)) continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length > 1) continue;
                    MethodInfo def = m.GetBaseDefinition();
                    long key = Key(def) ^ ((long)ps.Length << 62);
                    if (!seen.Add(key)) continue;
                    var jp = Attr<JsonPropertyAttribute>(m);
                    var ig = Attr<JsonIgnoreAttribute>(m);
                    if (ps.Length == 0)
                    {
                        if (m.ReturnType == typeof(void)) continue;
                        string implicitName = GetterName(m);
                        string name;
                        if (jp != null) name = string.IsNullOrEmpty(jp.value) ? (implicitName ?? m.Name) : jp.value;
                        else if (implicitName != null
                            && Visible(m.Name.StartsWith("is") ? isGetterVis : getterVis, JsonAutoDetect.Visibility.__Enum.PUBLIC_ONLY, m.IsPublic, !m.IsPrivate)) name = implicitName;
                        else if (ig != null && implicitName != null) name = implicitName;
                        else continue;
                        PropInfo p = prop(name);
                        if (ig != null && ig.value) { p.Ignored = true; continue; }
                        if (p.Getter == null || p.Getter is FieldInfo) { p.Getter = m; p.GetterType = JavaRt.DeclaredType(m, m.ReturnType, -1); }
                        Annotate(p, m);
                    }
                    else
                    {
                        string implicitName = SetterName(m);
                        string name;
                        if (jp != null) name = string.IsNullOrEmpty(jp.value) ? (implicitName ?? m.Name) : jp.value;
                        else if (implicitName != null && Visible(setterVis, JsonAutoDetect.Visibility.__Enum.ANY, m.IsPublic, !m.IsPrivate)) name = implicitName;
                        else if (ig != null && implicitName != null) name = implicitName;
                        else continue;
                        PropInfo p = prop(name);
                        if (ig != null && ig.value) { p.Ignored = true; continue; }
                        if (p.Setter == null || p.Setter is FieldInfo) { p.Setter = m; p.SetterType = JavaRt.DeclaredType(m, ps[0].ParameterType, 0); }
                        Annotate(p, m);
                        var al = Attr<JsonAliasAttribute>(m);
                        if (al != null) p.Aliases.AddRange(al.Values.GetStrings("value"));
                    }
                }
            }

            foreach (PropInfo p in order)
            {
                if (p.Ignored || bm.IgnoredNames.Contains(p.Name))
                {
                    bm.IgnoredNames.Add(p.Name);
                    continue;
                }
                bm.KnownNames.Add(p.Name);
                if (p.Getter != null) bm.WriteProps.Add(p);
                if (p.Setter != null)
                {
                    bm.ReadProps[p.Name] = p;
                    foreach (string a in p.Aliases) if (!bm.ReadProps.ContainsKey(a)) bm.ReadProps[a] = p;
                }
            }

            FindCreator(bm, t);
            if (bm.Creator != null && !bm.CreatorDelegating)
            {
                // SORT_CREATOR_PROPERTIES_FIRST (on by default): creator parameters lead, in parameter order.
                var first = new List<PropInfo>();
                foreach (string n in bm.CreatorNames)
                {
                    PropInfo cp = bm.WriteProps.FirstOrDefault(x => x.Name == n);
                    if (cp != null && !first.Contains(cp)) first.Add(cp);
                }
                var rest = bm.WriteProps.Where(x => !first.Contains(x)).ToList();
                bm.WriteProps.Clear();
                bm.WriteProps.AddRange(first);
                bm.WriteProps.AddRange(rest);
            }
            bm.Poly = FindPoly(t, false);
            bm.InterfacePoly = FindPoly(t, true);
            return bm;
        }

        private static void Annotate(PropInfo p, MemberInfo m)
        {
            var inc = Attr<JsonIncludeAttribute>(m);
            if (inc != null && p.Include == null) p.Include = inc;
            var fmt = Attr<JsonFormatAttribute>(m);
            if (fmt != null && p.Format == null) p.Format = fmt;
        }

        private static void FindCreator(BeanModel bm, Type t)
        {
            if (t.IsInterface) return;
            if (!t.IsAbstract) bm.DefaultCtor = t.GetConstructor(JavaRt.AnyInstance, null, Type.EmptyTypes, null);
            var candidates = new List<MethodBase>();
            candidates.AddRange(t.GetMethods(BindingFlags.DeclaredOnly | JavaRt.AnyStatic));
            if (!t.IsAbstract) candidates.AddRange(t.GetConstructors(JavaRt.AnyInstance));
            foreach (MethodBase mb in candidates)
            {
                var jc = Own<JsonCreatorAttribute>(mb);
                if (jc == null || jc.mode == JsonCreator.Mode.__Enum.DISABLED) continue;
                ParameterInfo[] ps = mb.GetParameters();
                bool delegating = jc.mode == JsonCreator.Mode.__Enum.DELEGATING
                    || (jc.mode == JsonCreator.Mode.__Enum.DEFAULT && ps.Length == 1 && Own<JsonPropertyAttribute>(ps[0]) == null);
                SetCreator(bm, mb, delegating);
                return;
            }
            if (bm.DefaultCtor == null && !t.IsAbstract)
            {
                ConstructorInfo[] publics = t.GetConstructors();
                if (publics.Length == 1 && publics[0].GetParameters().Length > 0) SetCreator(bm, publics[0], false);
            }
        }

        private static void SetCreator(BeanModel bm, MethodBase mb, bool delegating)
        {
            ParameterInfo[] ps = mb.GetParameters();
            bm.Creator = mb;
            bm.CreatorDelegating = delegating;
            bm.CreatorNames = new string[ps.Length];
            bm.CreatorTypes = new JavaType[ps.Length];
            for (int i = 0; i < ps.Length; i++)
            {
                var jp = Own<JsonPropertyAttribute>(ps[i]);
                bm.CreatorNames[i] = jp != null && !string.IsNullOrEmpty(jp.value) ? jp.value : ps[i].Name;
                bm.CreatorTypes[i] = JavaRt.DeclaredType(mb, ps[i].ParameterType, i);
            }
        }

        /// <summary>
        /// The effective @JsonTypeInfo of t: its own, else the nearest base class's, else an interface's
        /// (interfacesFirst: an interface's before the base classes').
        /// </summary>
        private static PolyInfo FindPoly(Type t, bool interfacesFirst)
        {
            Type found = null;
            JsonTypeInfoAttribute ti = null;
            if (interfacesFirst && !t.IsInterface)
            {
                foreach (Type i in t.GetInterfaces())
                {
                    ti = ClassAttr<JsonTypeInfoAttribute>(i, false);
                    if (ti != null) { found = i; break; }
                }
            }
            if (ti == null)
            {
                for (Type b = t; !IsRoot(b); b = b.BaseType)
                {
                    ti = ClassAttr<JsonTypeInfoAttribute>(b, false);
                    if (ti != null) { found = b; break; }
                }
            }
            if (ti == null)
            {
                foreach (Type i in t.GetInterfaces())
                {
                    ti = ClassAttr<JsonTypeInfoAttribute>(i, false);
                    if (ti != null) { found = i; break; }
                }
            }
            if (ti == null || ti.use == JsonTypeInfo.Id.__Enum.NONE) return null;
            // If the annotation gives no property name, MINIMAL_CLASS falls back to "@type" here.
            // Jackson's own default for MINIMAL_CLASS is "@c", while CLASS gets "@class" and NAME
            // gets "@type" in both.
            var pi = new PolyInfo
            {
                Base = found,
                Use = ti.use,
                Include = ti.include,
                Property = string.IsNullOrEmpty(ti.property) ? (ti.use == JsonTypeInfo.Id.__Enum.CLASS ? "@class" : "@type") : ti.property,
                Visible = ti.visible,
                DefaultImpl = ti.defaultImpl
            };
            var visited = new HashSet<Type>();
            AddSubTypes(pi, found, visited);
            if (found != t) AddSubTypes(pi, t, visited);
            return pi;
        }

        private static void AddSubTypes(PolyInfo pi, Type t, HashSet<Type> visited)
        {
            if (t == null || !visited.Add(t)) return;
            if (!t.IsAbstract && !t.IsInterface) Register(pi, t, null);
            var st = ClassAttr<JsonSubTypesAttribute>(t, false);
            if (st == null) return;
            object v;
            if (!st.Values.TryGetValue("value", out v)) return;
            var list = v as List<object> ?? new List<object> { v };
            foreach (object o in list)
            {
                var entry = o as AnnotationValues;
                Type sub = entry != null ? entry.GetType("value") : o as Type;
                if (sub == null) continue;
                string name = entry == null ? null : entry.GetString("name");
                var names = entry == null ? new List<string>() : entry.GetStrings("names");
                Register(pi, sub, string.IsNullOrEmpty(name) ? null : name);
                foreach (string n in names) if (!pi.ByName.ContainsKey(n)) pi.ByName[n] = sub;
                AddSubTypes(pi, sub, visited);
            }
        }

        private static void Register(PolyInfo pi, Type sub, string name)
        {
            if (name == null)
            {
                var tn = ClassAttr<JsonTypeNameAttribute>(sub, false);
                name = tn != null && !string.IsNullOrEmpty(tn.value) ? tn.value : null;
            }
            if (name == null)
            {
                if (pi.NameOf.ContainsKey(sub)) return;
                name = DefaultTypeName(sub);
            }
            pi.NameOf[sub] = name;
            if (!pi.ByName.ContainsKey(name)) pi.ByName[name] = sub;
        }

        // ---- registry of polymorphic bases, for values whose declared type is unknown --------------

        private static List<PolyInfo> registry;

        /// <summary>Every loaded class or interface that declares @JsonTypeInfo, with its subtypes.</summary>
        internal static List<PolyInfo> PolymorphicBases()
        {
            var r = registry;
            if (r != null) return r;
            r = new List<PolyInfo>();
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                string an = asm.GetName().Name ?? "";
                if (an.StartsWith("System") || an.StartsWith("Microsoft") || an.StartsWith("Newtonsoft") || an == "mscorlib" || an == "netstandard") continue;
                Type[] types;
                try { types = asm.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(x => x != null).ToArray(); }
                catch (Exception) { continue; }
                foreach (Type t in types)
                {
                    JsonTypeInfoAttribute ti;
                    try { ti = ClassAttr<JsonTypeInfoAttribute>(t, false); } catch (Exception) { continue; }
                    if (ti == null || ti.use == JsonTypeInfo.Id.__Enum.NONE) continue;
                    PolyInfo pi = FindPoly(t, false);
                    if (pi != null && pi.Base == t) r.Add(pi);
                }
            }
            registry = r;
            return r;
        }
    }
}
