/*
 * Declares the contract for a serializable source of node connections. Such a source answers
 * either for one pair of elements or for a whole map of requested pairs, and it reports a mode for
 * how its connections are handled when written to JSON. That mode is a nested enumeration class
 * with four fixed instances, built once in its static constructor and gathered into a private
 * array in declaration order. The class offers Java-style access through values and valueOf, and
 * .NET-style access through read-only properties and a companion plain enum whose members follow
 * the same order, so an ordinal and the matching __Enum value agree.
 */
#pragma warning disable CS1591

namespace com.draravan.jopt.member.unit.nodeedge.externalprovider
{
    #region IExternalConnectionProvider
    [global::IKVM.Attributes.SourceFile("unit/nodeedge/externalprovider/IExternalConnectionProvider.java")]
    [global::IKVM.Attributes.Implements(new string[]
    {
        "java.io.Serializable"
    })]
    public interface IExternalConnectionProvider : global::java.io.Serializable.__Interface
    {
        // Returns one of the four mode instances below; the mode type itself carries only a name
        // and an ordinal, so any effect of the choice lies in the code that reads it.
        IExternalConnectionProvider.JSONConnectionSerializationMode getJSONConnectionSerializationMode();

        // A batch request keyed by source element, where each key maps to the list of target
        // elements wanted from it; the answer comes back as one flat list of connection items, not
        // grouped per key.
        [global::IKVM.Attributes.Signature("(Ljava/util/Map<Lcom/draravan/jopt/member/unit/IOptimizationElement;Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;>;Lcom/draravan/jopt/member/unit/nodeedge/externalprovider/IConnectionProviderCaller;)Ljava/util/List<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
        {
            global::IKVM.Attributes.Modifiers.None,
            global::IKVM.Attributes.Modifiers.None
        })]
        global::java.util.List
        getConnections(
            global::java.util.Map
                desiredConnections,
            global::com.draravan.jopt.member.unit.nodeedge.externalprovider.IConnectionProviderCaller
                caller);

        // A single-pair request from one element to another for a given resource. Because a list
        // is returned, an implementation can report no connection with an empty list instead of
        // null, as the separated provider does.
        [global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/unit/resource/IResource;)Ljava/util/List<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
        {
            global::IKVM.Attributes.Modifiers.None,
            global::IKVM.Attributes.Modifiers.None,
            global::IKVM.Attributes.Modifiers.None
        })]
        global::java.util.List
        getConnection(
            global::com.draravan.jopt.member.unit.IOptimizationElement
                fromElement,
            global::com.draravan.jopt.member.unit.IOptimizationElement
                toElement,
            global::com.draravan.jopt.member.unit.resource.IResource
                visitor);

        #region JSONConnectionSerializationMode
        // A Java-style enumeration built as a sealed class: each constant is a shared instance
        // carrying the name and ordinal passed to java.lang.Enum. The constructor is private and
        // only the static constructor calls it, so code outside this class cannot create further
        // modes.
        [global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/draravan/jopt/member/unit/nodeedge/externalprovider/IExternalConnectionProvider$JSONConnectionSerializationMode;>;")]
        [global::IKVM.Attributes.SourceFile("unit/nodeedge/externalprovider/IExternalConnectionProvider.java")]
        [global::IKVM.Attributes.InnerClass(null,
            global::IKVM.Attributes.Modifiers.Public |
            global::IKVM.Attributes.Modifiers.Static |
            global::IKVM.Attributes.Modifiers.Final |
            global::IKVM.Attributes.Modifiers.Enum)]
        [global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers.Public |
                                            global::IKVM.Attributes.Modifiers.Final |
                                            global::IKVM.Attributes.Modifiers.Super |
                                            global::IKVM.Attributes.Modifiers.Enum))]
        [global::System.Serializable]
        public sealed class JSONConnectionSerializationMode : global::java.lang.Enum
        {
            /// <summary>
            /// The constant with ordinal 0 and name string SKIP. The C# field name differs from the
            /// name string, and valueOf matches the string, not the field name.
            /// </summary>
            [global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers.Public |
                                                global::IKVM.Attributes.Modifiers.Static |
                                                global::IKVM.Attributes.Modifiers.Final |
                                                global::IKVM.Attributes.Modifiers.Enum))]
            internal static IExternalConnectionProvider.JSONConnectionSerializationMode
                SkipMode;

            /// <summary>
            /// Ordinal 1, name HYBRID_ROUTE_BASED.
            /// </summary>
            [global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers.Public |
                                                global::IKVM.Attributes.Modifiers.Static |
                                                global::IKVM.Attributes.Modifiers.Final |
                                                global::IKVM.Attributes.Modifiers.Enum))]
            internal static IExternalConnectionProvider.JSONConnectionSerializationMode
                HybridRouteBasedMode;

            /// <summary>
            /// Ordinal 2, name HYBRID_SEEN.
            /// </summary>
            [global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers.Public |
                                                global::IKVM.Attributes.Modifiers.Static |
                                                global::IKVM.Attributes.Modifiers.Final |
                                                global::IKVM.Attributes.Modifiers.Enum))]
            internal static IExternalConnectionProvider.JSONConnectionSerializationMode
                HybridSeenMode;

            /// <summary>
            /// Ordinal 3, name FULL; as the last entry it has the highest ordinal.
            /// </summary>
            [global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers.Public |
                                                global::IKVM.Attributes.Modifiers.Static |
                                                global::IKVM.Attributes.Modifiers.Final |
                                                global::IKVM.Attributes.Modifiers.Enum))]
            internal static IExternalConnectionProvider.JSONConnectionSerializationMode
                FullMode;

            /// <summary>
            /// Holds the four constants in ordinal order. It is private and values hands out
            /// copies, so no caller can reorder or replace the shared entries.
            /// </summary>
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
            static private IExternalConnectionProvider.JSONConnectionSerializationMode[]
                allModes;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void InitializeModes()
            {
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
            {
                global::IKVM.Attributes.Modifiers.Synthetic,
                global::IKVM.Attributes.Modifiers.Synthetic
            })]
            private JSONConnectionSerializationMode(
                string
                    name,
                int
                    ordinal)
                : base(
                    name,
                    ordinal)
            {
                global::System.GC.KeepAlive(this);
            }

            /// <summary>
            /// Runs once before first use of the type. It creates the constants in ordinal order
            /// and only then builds allModes, so the array never holds a null entry.
            /// </summary>
            static JSONConnectionSerializationMode()
            {
                // These name and ordinal pairs must stay in step with __Enum below: SKIP 0,
                // HYBRID_ROUTE_BASED 1, HYBRID_SEEN 2, FULL 3.
                SkipMode =
                    new IExternalConnectionProvider.JSONConnectionSerializationMode(
                        "SKIP",
                        0);
                HybridRouteBasedMode =
                    new IExternalConnectionProvider.JSONConnectionSerializationMode(
                        "HYBRID_ROUTE_BASED",
                        1);
                HybridSeenMode =
                    new IExternalConnectionProvider.JSONConnectionSerializationMode(
                        "HYBRID_SEEN",
                        2);
                FullMode =
                    new IExternalConnectionProvider.JSONConnectionSerializationMode(
                        "FULL",
                        3);
                allModes = new IExternalConnectionProvider.JSONConnectionSerializationMode[]
                {
                    SkipMode,
                    HybridRouteBasedMode,
                    HybridSeenMode,
                    FullMode
                };
            }

            /// <summary>
            /// Returns a fresh array on each call: the length 4 is read from allModes and the
            /// entries are copied in. Writing into the result, for example setting copy[0] to null,
            /// leaves allModes and later calls unaffected.
            /// </summary>
            public static IExternalConnectionProvider.JSONConnectionSerializationMode[] values()
            {
                IExternalConnectionProvider.JSONConnectionSerializationMode[]
                    modes =
                    allModes;
                int
                    length =
                    modes.Length;
                IExternalConnectionProvider.JSONConnectionSerializationMode[]
                    copy =
                    new IExternalConnectionProvider.JSONConnectionSerializationMode[length];
                // Copies all length entries, starting at index 0 of both arrays, so the result
                // keeps ordinal order.
                global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(modes,
                    0,
                    copy,
                    0,
                    length);
                return copy;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
            {
                global::IKVM.Attributes.Modifiers.Mandated
            })]
            public static IExternalConnectionProvider.JSONConnectionSerializationMode valueOf(
                string
                    name)
            {
                // Looks up by the name string given to the constructor, such as "HYBRID_SEEN".
                // java.lang.Enum.valueOf matches case-sensitively and throws
                // IllegalArgumentException for an unknown name, for example "HybridSeenMode".
                return (IExternalConnectionProvider.JSONConnectionSerializationMode)
                    global::java.lang.Enum.valueOf(
                        global::ikvm.@internal.ClassLiteral<IExternalConnectionProvider.
                            JSONConnectionSerializationMode>.Value,
                        name);
            }

            /// <summary>
            /// A read-only public view of SkipMode for .NET callers; the getter is hidden from
            /// Java, where the field itself is marked public.
            /// </summary>
            [global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers.Public |
                                                global::IKVM.Attributes.Modifiers.Static |
                                                global::IKVM.Attributes.Modifiers.Final |
                                                global::IKVM.Attributes.Modifiers.Enum))]
            public static IExternalConnectionProvider.JSONConnectionSerializationMode
                SKIP
            {
                [global::IKVM.Attributes.HideFromJava]
                get
                {
                    return SkipMode;
                }
            }

            /// <summary>
            /// Same pattern as SKIP, returning the ordinal 1 instance.
            /// </summary>
            [global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers.Public |
                                                global::IKVM.Attributes.Modifiers.Static |
                                                global::IKVM.Attributes.Modifiers.Final |
                                                global::IKVM.Attributes.Modifiers.Enum))]
            public static IExternalConnectionProvider.JSONConnectionSerializationMode
                HYBRID_ROUTE_BASED
            {
                [global::IKVM.Attributes.HideFromJava]
                get
                {
                    return HybridRouteBasedMode;
                }
            }

            /// <summary>
            /// Returns the ordinal 2 instance.
            /// </summary>
            [global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers.Public |
                                                global::IKVM.Attributes.Modifiers.Static |
                                                global::IKVM.Attributes.Modifiers.Final |
                                                global::IKVM.Attributes.Modifiers.Enum))]
            public static IExternalConnectionProvider.JSONConnectionSerializationMode
                HYBRID_SEEN
            {
                [global::IKVM.Attributes.HideFromJava]
                get
                {
                    return HybridSeenMode;
                }
            }

            /// <summary>
            /// Returns the ordinal 3 instance.
            /// </summary>
            [global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers.Public |
                                                global::IKVM.Attributes.Modifiers.Static |
                                                global::IKVM.Attributes.Modifiers.Final |
                                                global::IKVM.Attributes.Modifiers.Enum))]
            public static IExternalConnectionProvider.JSONConnectionSerializationMode
                FULL
            {
                [global::IKVM.Attributes.HideFromJava]
                get
                {
                    return FullMode;
                }
            }

            /// <summary>
            /// A plain .NET enum that mirrors the constants; its members take the default values 0
            /// to 3 in declaration order, so casting an ordinal such as 2 gives HYBRID_SEEN. Adding
            /// or reordering a constant means changing both lists together.
            /// </summary>
            [global::System.Serializable]
            [global::IKVM.Attributes.HideFromJava]
            public enum __Enum
            {
                SKIP,

                HYBRID_ROUTE_BASED,

                HYBRID_SEEN,

                FULL
            }
        }
        #endregion
    }
    #endregion
}

#pragma warning restore CS1591
