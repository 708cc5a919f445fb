/*
 * Checks an optimization for pillars and reports the outcome as a CheckResult, and provides the
 * one shared license value of this kind. PillarLicense.Route counts pillars in one of two ways.
 * With a user-set entity, it counts that entity's elements that implement IPillarNode; otherwise
 * it takes the pillar count from the setup's entity arranger. The result code depends on whether
 * the input is null, the count is zero or the count is positive. FeaturePillarLicense is a
 * singleton created in its static constructor; GetInstance, the factory, the JSON creator and
 * CopyOf all return that instance.
 */
namespace com.draravan.jopt.framework.Licensing.Pillars
{
    using com.draravan.jopt.framework.body;
    using com.draravan.jopt.member.unit;
    using com.draravan.jopt.member.unit.node;
    using com.fasterxml.jackson.annotation;
    using com.fasterxml.jackson.databind.annotation;
    using java.lang;
    using java.util;
    using java.util.function;
    using java.util.stream;
    using javax.annotation;
    using Object = java.lang.Object;

    /// <summary>
    /// Jackson writes each subclass as a two-element array holding the concrete class name followed
    /// by the value, and reads it back in the same form.
    /// </summary>
    [JsonTypeInfo(new object[]
    {
        (byte)64,
        "Lcom/fasterxml/jackson/annotation/JsonTypeInfo;",
        "use",
        new object[]
        {
            (byte)101,
            "Lcom/fasterxml/jackson/annotation/JsonTypeInfo$Id;",
            "CLASS"
        },
        "include",
        new object[]
        {
            (byte)101,
            "Lcom/fasterxml/jackson/annotation/JsonTypeInfo$As;",
            "WRAPPER_ARRAY"
        }
    })]
    public abstract class PillarLicense : Object, IDispatcher
    {
        public PillarLicense()
        {
        }

        private static bool IsPillarNode(IOptimizationElement c)
        {
            return c is IPillarNode;
        }

        // Returns code 4 with no message for a null optimization, code 1 with no message when the
        // count is zero, and code 3 with the message string otherwise. For example, a user-set
        // entity with two pillar nodes among five elements counts 2 and gives code 3.
        public CheckResult Route(IOptimization opti)
        {
            if (opti == null)
            {
                return new CheckResult(Optional.empty(), 4);
            }

            int num;
            // A user-set entity takes precedence, so the arranger's pillar list is not consulted
            // in that case.
            if (opti.hasEntitySetByUser())
            {
                num = ((List)((Collection)opti.getWorkEntity().getAllEntityElements()).stream().filter(new PillarElementFilter()).collect(Collectors.toList())).size();
            }
            else
            {
                num = opti.getOptimizationSetup().getEntityArranger().getPillars().size();
            }

            if (num == 0)
            {
                return new CheckResult(Optional.empty(), 1);
            }

            return new CheckResult(Optional.of("ZnNuaG9wcyBzICBZZXQgdSBydXRwb2llIGEgZWVjZHJ0UHJsLmxvdWVzb2xvaXNuIA=="), Optional.empty(), 3);
        }

        // Stream filter that keeps elements implementing IPillarNode; test casts its argument, so
        // an object that is not an IOptimizationElement throws InvalidCastException.
        private sealed class PillarElementFilter : Predicate
        {
            internal PillarElementFilter()
            {
            }

            public bool test(object c)
            {
                return PillarLicense.IsPillarNode((IOptimizationElement)c);
            }

            /// <summary>
            /// The combinators delegate to Predicate's shared default implementations.
            /// </summary>
            public Predicate and(Predicate c)
            {
                return Predicate.__DefaultMethods.and(this, c);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate c)
            {
                return Predicate.__DefaultMethods.or(this, c);
            }
        }
    }

    [ParametersAreNonnullByDefault(new object[]
    {
        (byte)64,
        "Ljavax/annotation/ParametersAreNonnullByDefault;"
    })]
    [CheckReturnValue(new object[]
    {
        (byte)64,
        "Ljavax/annotation/CheckReturnValue;"
    })]
    public sealed class FeaturePillarLicense : PillarLicense
    {
        // Empty PillarLicense subclass carrying Jackson settings with no type id and no field
        // auto-detection; CopyOf maps it, like any other non-FeaturePillarLicense, to the
        // singleton.
        [global::System.Obsolete]
        [Deprecated(new object[]
        {
            (byte)64,
            "Ljava/lang/Deprecated;"
        })]
        [JsonDeserialize(new object[]
        {
            (byte)64,
            "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;"
        })]
        [JsonTypeInfo(new object[]
        {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonTypeInfo;",
            "use",
            new object[]
            {
                (byte)101,
                "Lcom/fasterxml/jackson/annotation/JsonTypeInfo$Id;",
                "NONE"
            }
        })]
        [JsonAutoDetect(new object[]
        {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;",
            "fieldVisibility",
            new object[]
            {
                (byte)101,
                "Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;",
                "NONE"
            }
        })]
        internal sealed class FeaturePillarLicenseStub : PillarLicense
        {
            internal FeaturePillarLicenseStub()
            {
            }
        }

        // The body is empty, but calling it runs the static constructor first, so Singleton exists
        // afterwards.
        public static void Initialize()
        {
        }

        public static FeaturePillarLicense GetInstance()
        {
            return Singleton;
        }

        private FeaturePillarLicense()
        {
        }

        private static FeaturePillarLicenseFactory CreateFactory()
        {
            return new FeaturePillarLicenseFactory(0);
        }

        static FeaturePillarLicense()
        {
            Singleton = new FeaturePillarLicense();
        }

        // Identity equality is enough because the private constructor is called only once, for
        // Singleton.
        public override bool equals([Nullable(new object[]
        {
            (byte)64,
            "Ljavax/annotation/Nullable;"
        })] object another)
        {
            return (object)this == another;
        }

        // A fixed value, which matches identity equality for a single instance.
        public override int hashCode()
        {
            return 1833655888;
        }

        public override string toString()
        {
            return "FeaturePillarLimitationLicenseModule{}";
        }

        // Returns Singleton whatever the JSON holds, so deserializing through this creator yields
        // the shared instance.
        [global::System.Obsolete]
        [Deprecated(new object[]
        {
            (byte)64,
            "Ljava/lang/Deprecated;"
        })]
        [JsonCreator(new object[]
        {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonCreator;",
            "mode",
            new object[]
            {
                (byte)101,
                "Lcom/fasterxml/jackson/annotation/JsonCreator$Mode;",
                "DELEGATING"
            }
        })]
        private static FeaturePillarLicense FromJson()
        {
            CreateFactory();
            return Singleton;
        }

        // Passes a FeaturePillarLicense through and maps any other PillarLicense to Singleton;
        // because only one instance exists, both branches return the same object.
        private static FeaturePillarLicense CopyOf(PillarLicense instance)
        {
            if (instance is FeaturePillarLicense)
            {
                return (FeaturePillarLicense)instance;
            }

            CreateFactory();
            return Singleton;
        }

        // Holds no state; GetInstance forwards to FeaturePillarLicense.GetInstance.
        public sealed class FeaturePillarLicenseFactory : Object
        {
            private FeaturePillarLicenseFactory()
            {
            }

            public static FeaturePillarLicense GetInstance()
            {
                return FeaturePillarLicense.GetInstance();
            }

            internal FeaturePillarLicenseFactory(byte e) : this()
            {
            }
        }

        // Assigned once by the static constructor and read by GetInstance, FromJson and CopyOf.
        private static readonly FeaturePillarLicense Singleton;
    }
}
