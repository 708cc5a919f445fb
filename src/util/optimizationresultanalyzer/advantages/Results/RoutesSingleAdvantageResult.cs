/*
 * Holds an immutable result made of a name, base and compare KPI values, base and compare costs
 * and an integer unit ident. CreateBuilder returns the builder typed as INameStage, and each stage
 * interface returns that same builder typed as the next stage. A fluent chain therefore sets the
 * name, base KPI, compare KPI, base cost, compare cost and unit ident before Build. The builder
 * clears one bit of initBits per attribute, rejects setting one twice and refuses to build while
 * any bit remains. The CopyWith methods return this when the value is unchanged, and otherwise a
 * new instance that differs in that one field.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using java.lang;
using com.google.common.primitives;
using java.util;
using javax.annotation;
using IKVM.Attributes;

namespace com.draravan.jopt.util.optimizationresultanalyzer.advantages.Results
{

	/// <summary>
	/// Every field is readonly and assigned once in a constructor, so an instance does not change
	/// after it is built.
	/// </summary>
	[SourceFile("RoutesSingleAdvantageResult.java")]
    [ParametersAreNonnullByDefault]
    [CheckReturnValue]
    public sealed class RoutesSingleAdvantageResult : AdvantageResult
    {

        /// <summary>
        /// The body is empty, but calling it makes the runtime run the static constructor first, so
        /// AdvantageResult.Initialize has run before Build creates an instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        public static void InitializeStatics()
        {
        }

        /// <summary>
        /// Non-null whenever the instance comes from Of or the builder, because both paths pass the
        /// name through requireNonNull.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private readonly string name;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private readonly double baseKpiValue;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private readonly double compareKpiValue;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private readonly double baseCost;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private readonly double compareCost;
        /// <summary>
        /// Returned by UnitType, and compared and hashed as a plain int.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private readonly int unitIdent;

        public override sealed string Name()
        {
            return name;
        }

        public override sealed double KpiBase()
        {
            return baseKpiValue;
        }

        public override sealed double KpiCompare()
        {
            return compareKpiValue;
        }

        public override sealed double CostBase()
        {
            return baseCost;
        }

        public override sealed double CostCompare()
        {
            return compareCost;
        }

        public override sealed int UnitType()
        {
            return unitIdent;
        }

        /// <summary>
        /// Starts a fresh builder with all six attributes unset. The return type exposes only
        /// WithName, so the chain has to begin with the name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static INameStage CreateBuilder()
        {
            return new RoutesSingleAdvantageResultBuilder((byte)0);
        }

        /// <summary>
        /// Rejects a null name with a NullPointerException whose message is "name"; Of creates
        /// instances through this constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), MethodParameters(modifiers = new Modifiers[] { Modifiers.None, Modifiers.None, Modifiers.None, Modifiers.None, Modifiers.None, Modifiers.None })]
        private RoutesSingleAdvantageResult(string name, double baseKpiValue, double compareKpiValue, double baseCost, double compareCost, int unitIdent)
        {
            this.name = (string) Objects.requireNonNull(name, "name");
            this.baseKpiValue = baseKpiValue;
            this.compareKpiValue = compareKpiValue;
            this.baseCost = baseCost;
            this.compareCost = compareCost;
            this.unitIdent = unitIdent;
        }

        /// <summary>
        /// Skips the null check, because its callers pass a name that SetName, CopyWithName or an
        /// existing instance has already checked. The byte parameter is not read and only separates
        /// this overload from the checking one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), MethodParameters(modifiers = new Modifiers[] { Modifiers.None, Modifiers.None, Modifiers.None, Modifiers.None, Modifiers.None, Modifiers.None, Modifiers.None })]
        private RoutesSingleAdvantageResult(string name, double baseKpiValue, double compareKpiValue, double baseCost, double compareCost, int unitIdent, byte marker)
        {
            this.name = name;
            this.baseKpiValue = baseKpiValue;
            this.compareKpiValue = compareKpiValue;
            this.baseCost = baseCost;
            this.compareCost = compareCost;
            this.unitIdent = unitIdent;
        }

        [MethodImpl(MethodImplOptions.NoInlining), MethodParameters(modifiers = new Modifiers[] { Modifiers.None })]
        private RoutesSingleAdvantageResult CopyWithName(string value)
        {
            value = (string) Objects.requireNonNull(value, "name");
            // String equality, not reference identity, decides whether a copy is needed.
            if (java.lang.String.instancehelper_equals(name, (object) value))
            {
                return this;
            }
            return new RoutesSingleAdvantageResult(value, baseKpiValue, compareKpiValue, baseCost, compareCost, unitIdent, (byte)0);
        }

        [MethodImpl(MethodImplOptions.NoInlining), MethodParameters(modifiers = new Modifiers[] { Modifiers.None })]
        private RoutesSingleAdvantageResult CopyWithBaseKpiValue(double value)
        {
            // Compares bit patterns rather than using ==, so replacing NaN with NaN returns this,
            // while replacing 0.0 with -0.0 creates a new instance. The other double copy methods
            // follow the same rule.
            if (Double.doubleToLongBits(baseKpiValue) == Double.doubleToLongBits(value))
            {
                return this;
            }
            return new RoutesSingleAdvantageResult(name, value, compareKpiValue, baseCost, compareCost, unitIdent, (byte)0);
        }

        [MethodImpl(MethodImplOptions.NoInlining), MethodParameters(modifiers = new Modifiers[] { Modifiers.None })]
        private RoutesSingleAdvantageResult CopyWithCompareKpiValue(double value)
        {
            if (Double.doubleToLongBits(compareKpiValue) == Double.doubleToLongBits(value))
            {
                return this;
            }
            return new RoutesSingleAdvantageResult(name, baseKpiValue, value, baseCost, compareCost, unitIdent, (byte)0);
        }

        [MethodImpl(MethodImplOptions.NoInlining), MethodParameters(modifiers = new Modifiers[] { Modifiers.None })]
        private RoutesSingleAdvantageResult CopyWithBaseCost(double value)
        {
            if (Double.doubleToLongBits(baseCost) == Double.doubleToLongBits(value))
            {
                return this;
            }
            return new RoutesSingleAdvantageResult(name, baseKpiValue, compareKpiValue, value, compareCost, unitIdent, (byte)0);
        }

        [MethodImpl(MethodImplOptions.NoInlining), MethodParameters(modifiers = new Modifiers[] { Modifiers.None })]
        private RoutesSingleAdvantageResult CopyWithCompareCost(double value)
        {
            if (Double.doubleToLongBits(compareCost) == Double.doubleToLongBits(value))
            {
                return this;
            }
            return new RoutesSingleAdvantageResult(name, baseKpiValue, compareKpiValue, baseCost, value, unitIdent, (byte)0);
        }

        [MethodImpl(MethodImplOptions.NoInlining), MethodParameters(modifiers = new Modifiers[] { Modifiers.None })]
        private RoutesSingleAdvantageResult CopyWithUnitIdent(int value)
        {
            // Ints compare directly, so an equal unit ident returns this.
            if (unitIdent == value)
            {
                return this;
            }
            return new RoutesSingleAdvantageResult(name, baseKpiValue, compareKpiValue, baseCost, compareCost, value, (byte)0);
        }

        /// <summary>
        /// Identity returns true at once. A null or foreign argument fails the is test and returns
        /// false. Otherwise all six fields must match, with doubles compared by doubleToLongBits,
        /// so NaN fields match each other.
        /// </summary>
        [MethodParameters(modifiers = new Modifiers[] { Modifiers.None }), RuntimeVisibleTypeAnnotations(typeRefs = new byte[] { 0, 1, 22, 0, 0, 0, 108, 0, 0 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override sealed bool equals([javax.annotation.Nullable] object another)
        {
            if ((object) this == another)
            {
                return true;
            }
            if (another is RoutesSingleAdvantageResult)
            {
                RoutesSingleAdvantageResult that = this;
                RoutesSingleAdvantageResult anotherRoutesSingleAdvantageResult = (RoutesSingleAdvantageResult) another;
                if (java.lang.String.instancehelper_equals(that.name, (object) anotherRoutesSingleAdvantageResult.name) && Double.doubleToLongBits(that.baseKpiValue) == Double.doubleToLongBits(anotherRoutesSingleAdvantageResult.baseKpiValue) && Double.doubleToLongBits(that.compareKpiValue) == Double.doubleToLongBits(anotherRoutesSingleAdvantageResult.compareKpiValue) && Double.doubleToLongBits(that.baseCost) == Double.doubleToLongBits(anotherRoutesSingleAdvantageResult.baseCost) && Double.doubleToLongBits(that.compareCost) == Double.doubleToLongBits(anotherRoutesSingleAdvantageResult.compareCost) && that.unitIdent == anotherRoutesSingleAdvantageResult.unitIdent)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Runs the same six comparisons as equals but skips the identity and type checks, so the
        /// argument must not be null.
        /// </summary>
        [MethodParameters(modifiers = new Modifiers[] { Modifiers.None, Modifiers.None }), MethodImpl(MethodImplOptions.NoInlining)]
        private bool EqualTo(RoutesSingleAdvantageResult synthetic)
        {
            if (java.lang.String.instancehelper_equals(name, (object) synthetic.name) && Double.doubleToLongBits(baseKpiValue) == Double.doubleToLongBits(synthetic.baseKpiValue) && Double.doubleToLongBits(compareKpiValue) == Double.doubleToLongBits(synthetic.compareKpiValue) && Double.doubleToLongBits(baseCost) == Double.doubleToLongBits(synthetic.baseCost) && Double.doubleToLongBits(compareCost) == Double.doubleToLongBits(synthetic.compareCost) && unitIdent == synthetic.unitIdent)
            {
                return true;
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override int hashCode()
        {
            // Folds each field as h = 33 * h + x, because h + (h << 5) equals 33 * h, starting
            // from 5381; int arithmetic wraps on overflow. After the name step h is 177573 plus
            // the name's hash, and the unit ident is added last as its raw value.
            int h = 5381;
            h += (h << 5) + java.lang.String.instancehelper_hashCode(name);
            // The double is hashed from its bit pattern, which keeps the hash consistent with the
            // bitwise comparison in equals.
            h += (h << 5) + Doubles.hashCode(baseKpiValue);
            h += (h << 5) + Doubles.hashCode(compareKpiValue);
            h += (h << 5) + Doubles.hashCode(baseCost);
            h += (h << 5) + Doubles.hashCode(compareCost);
            h += (h << 5) + unitIdent;
            return h;
        }

        /// <summary>
        /// Uses the checking constructor, so a null name throws here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), MethodParameters(modifiers = new Modifiers[] { Modifiers.None, Modifiers.None, Modifiers.None, Modifiers.None, Modifiers.None, Modifiers.None })]
        private static RoutesSingleAdvantageResult Of(string name, double baseKpiValue, double compareKpiValue, double baseCost, double compareCost, int unitIdent)
        {
            return new RoutesSingleAdvantageResult(name, baseKpiValue, compareKpiValue, baseCost, compareCost, unitIdent);
        }

        /// <summary>
        /// An instance of this type is returned as is. Any other AdvantageResult is rebuilt field
        /// by field through the Set methods, which accept any order, and SetName rejects a null
        /// name from the source.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), MethodParameters(modifiers = new Modifiers[] { Modifiers.None })]
        private static RoutesSingleAdvantageResult CopyOf(AdvantageResult instance)
        {
            if (instance is RoutesSingleAdvantageResult)
            {
                return (RoutesSingleAdvantageResult) instance;
            }
            return ((RoutesSingleAdvantageResultBuilder) CreateBuilder()).SetName(instance.Name()).SetBaseKpiValue(instance.KpiBase()).SetCompareKpiValue(instance.KpiCompare()).SetBaseCost(instance.CostBase()).SetCompareCost(instance.CostCompare()).SetUnitIdent(instance.UnitType()).Build();
        }

        /// <summary>
        /// The first argument is not used. This constructor forwards to the non-checking one, and
        /// Build passes null for it.
        /// </summary>
        [Modifiers(Modifiers.Synthetic), MethodImpl(MethodImplOptions.NoInlining)]
        internal RoutesSingleAdvantageResult(RoutesSingleAdvantageResult ignored, string name, double baseKpiValue, double compareKpiValue, double baseCost, double compareCost, int unitIdent) : this(name, baseKpiValue, compareKpiValue, baseCost, compareCost, unitIdent, (byte)0)
        {
        }

        /// <summary>
        /// Runs AdvantageResult.Initialize once, before the type is first used.
        /// </summary>
        [HideFromJava]
        static RoutesSingleAdvantageResult()
        {
            AdvantageResult.Initialize();
        }

        /// <summary>
        /// Implements all seven stage interfaces, so every With call returns this same mutable
        /// builder, viewed as the next stage.
        /// </summary>
        [SourceFile("RoutesSingleAdvantageResult.java")]
        [Implements("com.draravan.jopt.util.optimizationresultanalyzer.advantages.a.a.b$a", "com.draravan.jopt.util.optimizationresultanalyzer.advantages.a.a.b$b", "com.draravan.jopt.util.optimizationresultanalyzer.advantages.a.a.b$c", "com.draravan.jopt.util.optimizationresultanalyzer.advantages.a.a.b$e", "com.draravan.jopt.util.optimizationresultanalyzer.advantages.a.a.b$f", "com.draravan.jopt.util.optimizationresultanalyzer.advantages.a.a.b$g", "com.draravan.jopt.util.optimizationresultanalyzer.advantages.a.a.b$h")]
        public sealed class RoutesSingleAdvantageResultBuilder : Object, IBaseCostStage, IBaseKpiValueStage, IBuildStage, ICompareCostStage, ICompareKpiValueStage, INameStage, IUnitIdentStage
        {

            /// <summary>
            /// One bit per attribute; the six bits add up to 63, which is the starting value of
            /// initBits.
            /// </summary>
            private const long InitBitName = 1L;
            private const long InitBitBaseKpiValue = 2L;
            private const long InitBitCompareKpiValue = 4L;
            private const long InitBitBaseCost = 8L;
            private const long InitBitCompareCost = 16L;
            private const long InitBitUnitIdent = 32L;
            /// <summary>
            /// A set bit means the attribute is still missing, and zero means all six have been
            /// provided.
            /// </summary>
            private long initBits;
            [javax.annotation.Nullable]
            private string name;
            private double baseKpiValue;
            private double compareKpiValue;
            private double baseCost;
            private double compareCost;
            private int unitIdent;
            [MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Synthetic)]
            internal RoutesSingleAdvantageResultBuilder(byte marker) : this()
            {
            }

            /// <summary>
            /// Any remaining bit means a required attribute is missing, and the exception message
            /// names every missing one.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public RoutesSingleAdvantageResult Build()
            {
                if (initBits != 0L)
                {
                    string str = FormatRequiredAttributesMessage();
                    
					throw new IllegalStateException(str);
                }
                RoutesSingleAdvantageResult.InitializeStatics();
                // The null fills the unused first parameter of the internal constructor.
                return new RoutesSingleAdvantageResult(null, name, baseKpiValue, compareKpiValue, baseCost, compareCost, unitIdent);
            }

            [MethodImpl(MethodImplOptions.NoInlining), MethodParameters(modifiers = new Modifiers[] { Modifiers.None })]
            public RoutesSingleAdvantageResultBuilder SetUnitIdent(int unitIdent)
            {
                // Setting unitIdent a second time throws, even with the same value.
                CheckNotIsSet(IsUnitIdentSet(), "unitIdent");
                this.unitIdent = unitIdent;
                // -33L is the complement of 32, so only the unit ident bit is cleared.
                initBits &= -33L;
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining), MethodParameters(modifiers = new Modifiers[] { Modifiers.None })]
            public RoutesSingleAdvantageResultBuilder SetName(string name)
            {
                CheckNotIsSet(IsNameSet(), "name");
                // The once-only check runs before the null check, so a null name on a fresh
                // builder throws NullPointerException and leaves bit 1 set.
                this.name = (string) Objects.requireNonNull(name, "name");
                // -2L is the complement of 1 and clears only the name bit; the other setters use
                // -3, -5, -9 and -17 to clear bits 2, 4, 8 and 16.
                initBits &= -2L;
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining), MethodParameters(modifiers = new Modifiers[] { Modifiers.None })]
            public RoutesSingleAdvantageResultBuilder SetBaseKpiValue(double baseKpiValue)
            {
                CheckNotIsSet(IsBaseKpiValueSet(), "baseKpiValue");
                this.baseKpiValue = baseKpiValue;
                initBits &= -3L;
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining), MethodParameters(modifiers = new Modifiers[] { Modifiers.None })]
            public RoutesSingleAdvantageResultBuilder SetCompareKpiValue(double compareKpiValue)
            {
                CheckNotIsSet(IsCompareKpiValueSet(), "compareKpiValue");
                this.compareKpiValue = compareKpiValue;
                initBits &= -5L;
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining), MethodParameters(modifiers = new Modifiers[] { Modifiers.None })]
            public RoutesSingleAdvantageResultBuilder SetBaseCost(double baseCost)
            {
                CheckNotIsSet(IsBaseCostSet(), "baseCost");
                this.baseCost = baseCost;
                initBits &= -9L;
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining), MethodParameters(modifiers = new Modifiers[] { Modifiers.None })]
            public RoutesSingleAdvantageResultBuilder SetCompareCost(double compareCost)
            {
                CheckNotIsSet(IsCompareCostSet(), "compareCost");
                this.compareCost = compareCost;
                initBits &= -17L;
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private RoutesSingleAdvantageResultBuilder()
            {
                // 63 marks all six attributes as missing.
                initBits = 63L;
            }

            /// <summary>
            /// Turns a second call to any setter into an IllegalStateException that names the
            /// attribute.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining), MethodParameters(modifiers = new Modifiers[] { Modifiers.None, Modifiers.None })]
            private static void CheckNotIsSet(bool isSet, string name)
            {
                if (isSet)
                {
                    string str = java.lang.String.instancehelper_concat("Builder of RoutesSingleAdvantageResult is strict, attribute is already set: ", name);
                    
					throw new IllegalStateException(str);
                }
            }

            /// <summary>
            /// Returns true once SetName has cleared bit 1; each later check reads its own bit in
            /// the same way.
            /// </summary>
            private bool IsNameSet()
            {
                if ((initBits & 1L) == 0L)
                {
                    return true;
                }
                return false;
            }

            private bool IsBaseKpiValueSet()
            {
                if ((initBits & 2L) == 0L)
                {
                    return true;
                }
                return false;
            }

            private bool IsCompareKpiValueSet()
            {
                if ((initBits & 4L) == 0L)
                {
                    return true;
                }
                return false;
            }

            private bool IsBaseCostSet()
            {
                if ((initBits & 8L) == 0L)
                {
                    return true;
                }
                return false;
            }

            private bool IsCompareCostSet()
            {
                if ((initBits & 16L) == 0L)
                {
                    return true;
                }
                return false;
            }

            private bool IsUnitIdentSet()
            {
                if ((initBits & 32L) == 0L)
                {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Lists the missing names in declaration order. After only SetName and SetBaseCost,
            /// initBits is 63 - 1 - 8 = 54, and the message ends with [baseKpiValue,
            /// compareKpiValue, compareCost, unitIdent].
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private string FormatRequiredAttributesMessage()
            {
                ArrayList attributes = new ArrayList();
                if (!IsNameSet())
                {
                    ((List) attributes).add("name");
                }
                if (!IsBaseKpiValueSet())
                {
                    ((List) attributes).add("baseKpiValue");
                }
                if (!IsCompareKpiValueSet())
                {
                    ((List) attributes).add("compareKpiValue");
                }
                if (!IsBaseCostSet())
                {
                    ((List) attributes).add("baseCost");
                }
                if (!IsCompareCostSet())
                {
                    ((List) attributes).add("compareCost");
                }
                if (!IsUnitIdentSet())
                {
                    ((List) attributes).add("unitIdent");
                }
                return java.lang.String.instancehelper_concat("Cannot build RoutesSingleAdvantageResult, some of required attributes are not set ", java.lang.String.valueOf((object) attributes));
            }

            /// <summary>
            /// Applies the same test and message as the start of Build, without creating an
            /// instance.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void CheckRequiredAttributes()
            {
                if (initBits != 0L)
                {
                    string str = FormatRequiredAttributesMessage();
                    
					throw new IllegalStateException(str);
                }
            }

            /// <summary>
            /// Hidden from editors but part of the staged chain. It delegates to SetUnitIdent, so
            /// the once-only rule still applies, and returns the builder as IBuildStage.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining), EditorBrowsable(EditorBrowsableState.Never)]
            public IBuildStage WithUnitIdent(int i)
            {
                return SetUnitIdent(i);
            }

            [MethodImpl(MethodImplOptions.NoInlining), EditorBrowsable(EditorBrowsableState.Never)]
            public ICompareKpiValueStage WithBaseKpiValue(double d)
            {
                return SetBaseKpiValue(d);
            }

            [MethodImpl(MethodImplOptions.NoInlining), EditorBrowsable(EditorBrowsableState.Never)]
            public IUnitIdentStage WithCompareCost(double d)
            {
                return SetCompareCost(d);
            }

            [MethodImpl(MethodImplOptions.NoInlining), EditorBrowsable(EditorBrowsableState.Never)]
            public IBaseKpiValueStage WithName(string str)
            {
                return SetName(str);
            }

            [MethodImpl(MethodImplOptions.NoInlining), EditorBrowsable(EditorBrowsableState.Never)]
            public ICompareCostStage WithBaseCost(double d)
            {
                return SetBaseCost(d);
            }

            [MethodImpl(MethodImplOptions.NoInlining), EditorBrowsable(EditorBrowsableState.Never)]
            public IBaseCostStage WithCompareKpiValue(double d)
            {
                return SetCompareKpiValue(d);
            }
        }
        [SourceFile("RoutesSingleAdvantageResult.java")]
        public interface IBaseCostStage
        {
            ICompareCostStage WithBaseCost(double baseCost);
        }
        [SourceFile("RoutesSingleAdvantageResult.java")]
        public interface IBaseKpiValueStage
        {
            ICompareKpiValueStage WithBaseKpiValue(double baseKpiValue);
        }
        [SourceFile("RoutesSingleAdvantageResult.java")]
        public interface IBuildStage
        {
            RoutesSingleAdvantageResult Build();
        }
        [SourceFile("RoutesSingleAdvantageResult.java")]
        public interface ICompareCostStage
        {
            IUnitIdentStage WithCompareCost(double compareCost);
        }
        [SourceFile("RoutesSingleAdvantageResult.java")]
        public interface ICompareKpiValueStage
        {
            IBaseCostStage WithCompareKpiValue(double compareKpiValue);
        }
        [SourceFile("RoutesSingleAdvantageResult.java")]
        public interface INameStage
        {
            IBaseKpiValueStage WithName(string name);
        }
        [SourceFile("RoutesSingleAdvantageResult.java")]
        public interface IUnitIdentStage
        {
            IBuildStage WithUnitIdent(int unitIdent);
        }
    }

}
