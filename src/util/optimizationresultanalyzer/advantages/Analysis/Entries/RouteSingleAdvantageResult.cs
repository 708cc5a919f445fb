/*
 * Holds one immutable comparison between a base route and a compare route, with a name, two KPI
 * values, two costs and an integer unit code, and exposes them through the RouteAdvantage
 * accessors. Instances are made through a nested builder that enforces a fixed call order via step
 * interfaces: NewBuilder returns an INameStep, and each With call returns the next step until
 * IBuildStep.Build. The builder records which of the eight attributes have been set in a bit mask
 * and rejects both a second set of any attribute and a Build with any attribute missing. Equality
 * and hashing compare every attribute, with doubles compared by their bit patterns.
 */
using System.ComponentModel;
using com.draravan.jopt.member.bucket.route;
using com.google.common.primitives;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.util.optimizationresultanalyzer.advantages.Analysis.Entries
{
	/// <summary>
	/// Immutable value object whose fields are all assigned once in a private constructor; the name
	/// and both routes are non-null in any instance built through the checking paths.
	/// </summary>
	[CheckReturnValue]
	[ParametersAreNonnullByDefault]
	public sealed class RouteSingleAdvantageResult : RouteAdvantage
	{
		/// <summary>
		/// Strict staged builder: it implements every step interface, so the same object is
		/// returned at each stage and only the static return types narrow what the caller may call
		/// next.
		/// </summary>
		public sealed class RouteSingleAdvantageResultBuilder : Object, IBaseCostStep, IBaseKpiValueStep, IBaseRouteStep, IBuildStep, ICompareCostStep, ICompareKpiValueStep, ICompareRouteStep, INameStep, IUnitIdentStep
		{
			/// <summary>
			/// One flag per required attribute, each a distinct power of two so all eight fit in
			/// initBits; together they sum to 255.
			/// </summary>
			private const long InitBitName = 1L;

			private const long InitBitBaseKpiValue = 2L;

			private const long InitBitCompareKpiValue = 4L;

			private const long InitBitBaseRoute = 8L;

			private const long InitBitCompareRoute = 16L;

			private const long InitBitBaseCost = 32L;

			private const long InitBitCompareCost = 64L;

			private const long InitBitUnitIdent = 128L;

			/// <summary>
			/// A set bit means that attribute is still missing; each setter clears its own bit, and
			/// zero means all attributes are present.
			/// </summary>
			private long initBits;

			/// <summary>
			/// Stays null until SetName succeeds; the route fields below follow the same rule.
			/// </summary>
			[Nullable]
			private string name;

			private double baseKpiValue;

			private double compareKpiValue;

			[Nullable]
			private ILogicEntityRoute baseRoute;

			[Nullable]
			private ILogicEntityRoute compareRoute;

			private double baseCost;

			private double compareCost;

			private int unitIdent;

			/// <summary>
			/// Starts with all eight bits set (1+2+4+…+128 = 255), so every attribute counts as
			/// missing until it is set.
			/// </summary>
			internal RouteSingleAdvantageResultBuilder()
			{
				initBits = 255L;
			}

			/// <summary>
			/// Can only succeed once initBits is zero; otherwise it throws listing every attribute
			/// still missing.
			/// </summary>
			public RouteSingleAdvantageResult Build()
			{
				CheckRequiredAttributes();
				// Uses the non-checking constructor because SetName, SetBaseRoute and
				// SetCompareRoute have already rejected nulls.
				return new RouteSingleAdvantageResult(name, baseKpiValue, compareKpiValue, baseRoute, compareRoute, baseCost, compareCost, unitIdent, 0);
			}

			/// <summary>
			/// Each Set method throws IllegalStateException if its attribute was set before, then
			/// stores the value and clears its bit; the Set methods can be chained in any order,
			/// unlike the With steps.
			/// </summary>
			public RouteSingleAdvantageResultBuilder SetUnitIdent(int unitIdent)
			{
				CheckNotIsSet(UnitIdentIsSet(), "unitIdent");
				this.unitIdent = unitIdent;
				initBits &= ~InitBitUnitIdent;
				return this;
			}

			public RouteSingleAdvantageResultBuilder SetName(string name)
			{
				CheckNotIsSet(NameIsSet(), "name");
				// Rejects null before the bit is cleared, so a failed call leaves the attribute
				// unset and it can still be set later.
				this.name = (string)Objects.requireNonNull(name, "name");
				initBits &= ~InitBitName;
				return this;
			}

			public RouteSingleAdvantageResultBuilder SetBaseRoute(ILogicEntityRoute baseRoute)
			{
				CheckNotIsSet(BaseRouteIsSet(), "baseRoute");
				this.baseRoute = (ILogicEntityRoute)Objects.requireNonNull(baseRoute, "baseRoute");
				initBits &= ~InitBitBaseRoute;
				return this;
			}

			public RouteSingleAdvantageResultBuilder SetBaseKpiValue(double baseKpiValue)
			{
				CheckNotIsSet(BaseKpiValueIsSet(), "baseKpiValue");
				this.baseKpiValue = baseKpiValue;
				initBits &= ~InitBitBaseKpiValue;
				return this;
			}

			public RouteSingleAdvantageResultBuilder SetCompareRoute(ILogicEntityRoute compareRoute)
			{
				CheckNotIsSet(CompareRouteIsSet(), "compareRoute");
				this.compareRoute = (ILogicEntityRoute)Objects.requireNonNull(compareRoute, "compareRoute");
				initBits &= ~InitBitCompareRoute;
				return this;
			}

			public RouteSingleAdvantageResultBuilder SetCompareKpiValue(double compareKpiValue)
			{
				CheckNotIsSet(CompareKpiValueIsSet(), "compareKpiValue");
				this.compareKpiValue = compareKpiValue;
				initBits &= ~InitBitCompareKpiValue;
				return this;
			}

			public RouteSingleAdvantageResultBuilder SetBaseCost(double baseCost)
			{
				CheckNotIsSet(BaseCostIsSet(), "baseCost");
				this.baseCost = baseCost;
				initBits &= ~InitBitBaseCost;
				return this;
			}

			public RouteSingleAdvantageResultBuilder SetCompareCost(double compareCost)
			{
				CheckNotIsSet(CompareCostIsSet(), "compareCost");
				this.compareCost = compareCost;
				initBits &= ~InitBitCompareCost;
				return this;
			}

			/// <summary>
			/// Keeps the builder strict: a second call for the same attribute fails instead of
			/// overwriting the earlier value.
			/// </summary>
			private static void CheckNotIsSet(bool isSet, string name)
			{
				if (isSet)
				{
					throw new IllegalStateException("Builder of RouteSingleAdvantageResult is strict, attribute is already set: " + name);
				}
			}

			/// <summary>
			/// Each IsSet check tests that the attribute's bit has been cleared; for example, after
			/// only SetName, initBits is 254, and only NameIsSet returns true.
			/// </summary>
			private bool NameIsSet()
			{
				return (initBits & InitBitName) == 0;
			}

			private bool BaseKpiValueIsSet()
			{
				return (initBits & InitBitBaseKpiValue) == 0;
			}

			private bool CompareKpiValueIsSet()
			{
				return (initBits & InitBitCompareKpiValue) == 0;
			}

			private bool BaseRouteIsSet()
			{
				return (initBits & InitBitBaseRoute) == 0;
			}

			private bool CompareRouteIsSet()
			{
				return (initBits & InitBitCompareRoute) == 0;
			}

			private bool BaseCostIsSet()
			{
				return (initBits & InitBitBaseCost) == 0;
			}

			private bool CompareCostIsSet()
			{
				return (initBits & InitBitCompareCost) == 0;
			}

			private bool UnitIdentIsSet()
			{
				return (initBits & InitBitUnitIdent) == 0;
			}

			/// <summary>
			/// Lists the missing attributes in declaration order; for example, if only baseCost
			/// (bit 32) is missing, initBits is 32 and the message ends with [baseCost].
			/// </summary>
			private string FormatRequiredAttributesMessage()
			{
				List attributes = new ArrayList();
				if (!NameIsSet())
				{
					attributes.add("name");
				}

				if (!BaseKpiValueIsSet())
				{
					attributes.add("baseKpiValue");
				}

				if (!CompareKpiValueIsSet())
				{
					attributes.add("compareKpiValue");
				}

				if (!BaseRouteIsSet())
				{
					attributes.add("baseRoute");
				}

				if (!CompareRouteIsSet())
				{
					attributes.add("compareRoute");
				}

				if (!BaseCostIsSet())
				{
					attributes.add("baseCost");
				}

				if (!CompareCostIsSet())
				{
					attributes.add("compareCost");
				}

				if (!UnitIdentIsSet())
				{
					attributes.add("unitIdent");
				}

				return "Cannot build RouteSingleAdvantageResult, some of required attributes are not set " +
				       String.valueOf(attributes);
			}

			/// <summary>
			/// Called only from Build; the message is formatted only when at least one bit remains
			/// set.
			/// </summary>
			private void CheckRequiredAttributes()
			{
				if (initBits != 0)
				{
					string text = FormatRequiredAttributesMessage();
					throw new IllegalStateException(text);
				}
			}

			/// <summary>
			/// These With methods implement the step interfaces by delegating to the matching Set
			/// method, so they share its duplicate and null checks. EditorBrowsableState.Never
			/// hides them from IntelliSense, but they stay public.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public ICompareRouteStep WithBaseRoute(ILogicEntityRoute route)
			{
				return SetBaseRoute(route);
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			public IBuildStep WithUnitIdent(int i)
			{
				return SetUnitIdent(i);
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			public ICompareKpiValueStep WithBaseKpiValue(double d)
			{
				return SetBaseKpiValue(d);
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			public IUnitIdentStep WithCompareCost(double d)
			{
				return SetCompareCost(d);
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			public IBaseKpiValueStep WithName(string str)
			{
				return SetName(str);
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			public ICompareCostStep WithBaseCost(double d)
			{
				return SetBaseCost(d);
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			public IBaseRouteStep WithCompareKpiValue(double d)
			{
				return SetCompareKpiValue(d);
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			public IBaseCostStep WithCompareRoute(ILogicEntityRoute route)
			{
				return SetCompareRoute(route);
			}
		}

		/// <summary>
		/// Each step interface exposes exactly one call and returns the next step, fixing the order
		/// name, base KPI, compare KPI, base route, compare route, base cost, compare cost, unit
		/// code, then Build.
		/// </summary>
		public interface IBaseCostStep
		{
			ICompareCostStep WithBaseCost(double baseCost);
		}

		public interface IBaseKpiValueStep
		{
			ICompareKpiValueStep WithBaseKpiValue(double baseKpiValue);
		}

		public interface IBaseRouteStep
		{
			ICompareRouteStep WithBaseRoute(ILogicEntityRoute baseRoute);
		}

		public interface IBuildStep
		{
			RouteSingleAdvantageResult Build();
		}

		public interface ICompareCostStep
		{
			IUnitIdentStep WithCompareCost(double compareCost);
		}

		public interface ICompareKpiValueStep
		{
			IBaseRouteStep WithCompareKpiValue(double compareKpiValue);
		}

		public interface ICompareRouteStep
		{
			IBaseCostStep WithCompareRoute(ILogicEntityRoute compareRoute);
		}

		public interface INameStep
		{
			IBaseKpiValueStep WithName(string name);
		}

		public interface IUnitIdentStep
		{
			IBuildStep WithUnitIdent(int unitIdent);
		}

		/// <summary>
		/// Assigned only in the constructors; nothing in the class reassigns them after
		/// construction.
		/// </summary>
		private readonly string name;

		private readonly double baseKpiValue;

		private readonly double compareKpiValue;

		private readonly ILogicEntityRoute baseRoute;

		private readonly ILogicEntityRoute compareRoute;

		private readonly double baseCost;

		private readonly double compareCost;

		private readonly int unitIdent;

		/// <summary>
		/// The accessors return the stored fields directly; the route objects are returned as the
		/// same references that were passed in.
		/// </summary>
		public sealed override string Name()
		{
			return name;
		}

		public sealed override double BaseKpi()
		{
			return baseKpiValue;
		}

		public sealed override double CompareKpi()
		{
			return compareKpiValue;
		}

		public sealed override ILogicEntityRoute BaseRoute()
		{
			return baseRoute;
		}

		public sealed override ILogicEntityRoute CompareRoute()
		{
			return compareRoute;
		}

		public sealed override double BaseCost()
		{
			return baseCost;
		}

		public sealed override double CompareCost()
		{
			return compareCost;
		}

		/// <summary>
		/// Reports the unitIdent value supplied through SetUnitIdent or WithUnitIdent under the
		/// KpiUnitType name.
		/// </summary>
		public sealed override int KpiUnitType()
		{
			return unitIdent;
		}

		/// <summary>
		/// Checking constructor used by Of: it throws NullPointerException for a null name or
		/// route, while the numeric values are stored unchecked.
		/// </summary>
		private RouteSingleAdvantageResult(string name, double baseKpiValue, double compareKpiValue, ILogicEntityRoute baseRoute, ILogicEntityRoute compareRoute, double baseCost, double compareCost, int unitIdent)
		{
			this.name = (string)Objects.requireNonNull(name, "name");
			this.baseKpiValue = baseKpiValue;
			this.compareKpiValue = compareKpiValue;
			this.baseRoute = (ILogicEntityRoute)Objects.requireNonNull(baseRoute, "baseRoute");
			this.compareRoute = (ILogicEntityRoute)Objects.requireNonNull(compareRoute, "compareRoute");
			this.baseCost = baseCost;
			this.compareCost = compareCost;
			this.unitIdent = unitIdent;
		}

		/// <summary>
		/// Entry point to the staged builder; the INameStep return type makes WithName the only
		/// call available first.
		/// </summary>
		public static INameStep NewBuilder()
		{
			return new RouteSingleAdvantageResultBuilder();
		}

		/// <summary>
		/// The trailing byte argument only selects this overload, which stores values without null
		/// checks; callers must have validated name and routes already.
		/// </summary>
		private RouteSingleAdvantageResult(string name, double baseKpiValue, double compareKpiValue, ILogicEntityRoute baseRoute, ILogicEntityRoute compareRoute, double baseCost, double compareCost, int unitIdent, byte copyMarker)
		{
			this.name = name;
			this.baseKpiValue = baseKpiValue;
			this.compareKpiValue = compareKpiValue;
			this.baseRoute = baseRoute;
			this.compareRoute = compareRoute;
			this.baseCost = baseCost;
			this.compareCost = compareCost;
			this.unitIdent = unitIdent;
		}

		/// <summary>
		/// Returns the current instance when the new value equals the existing one; otherwise it
		/// copies every other field into a new instance.
		/// </summary>
		private RouteSingleAdvantageResult WithName(string value)
		{
			value = (string)Objects.requireNonNull(value, "name");
			if (String.instancehelper_equals(name, value))
			{
				return this;
			}

			return new RouteSingleAdvantageResult(value, baseKpiValue, compareKpiValue, baseRoute, compareRoute, baseCost, compareCost, unitIdent, 0);
		}

		/// <summary>
		/// Comparing bit patterns means NaN matches NaN, while 0.0 and -0.0 count as different and
		/// produce a new instance.
		/// </summary>
		private RouteSingleAdvantageResult WithBaseKpiValue(double value)
		{
			if (Double.doubleToLongBits(baseKpiValue) == Double.doubleToLongBits(value))
			{
				return this;
			}

			return new RouteSingleAdvantageResult(name, value, compareKpiValue, baseRoute, compareRoute, baseCost, compareCost, unitIdent, 0);
		}

		private RouteSingleAdvantageResult WithCompareKpiValue(double value)
		{
			if (Double.doubleToLongBits(compareKpiValue) == Double.doubleToLongBits(value))
			{
				return this;
			}

			return new RouteSingleAdvantageResult(name, baseKpiValue, value, baseRoute, compareRoute, baseCost, compareCost, unitIdent, 0);
		}

		/// <summary>
		/// Routes are compared by reference here, not with equals; the null check comes after the
		/// comparison, but the stored route is non-null, so a null argument still reaches
		/// requireNonNull and throws.
		/// </summary>
		private RouteSingleAdvantageResult WithBaseRoute(ILogicEntityRoute value)
		{
			if (baseRoute == value)
			{
				return this;
			}

			value = (ILogicEntityRoute)Objects.requireNonNull(value, "baseRoute");
			return new RouteSingleAdvantageResult(name, baseKpiValue, compareKpiValue, value, compareRoute, baseCost, compareCost, unitIdent, 0);
		}

		private RouteSingleAdvantageResult WithCompareRoute(ILogicEntityRoute value)
		{
			if (compareRoute == value)
			{
				return this;
			}

			value = (ILogicEntityRoute)Objects.requireNonNull(value, "compareRoute");
			return new RouteSingleAdvantageResult(name, baseKpiValue, compareKpiValue, baseRoute, value, baseCost, compareCost, unitIdent, 0);
		}

		private RouteSingleAdvantageResult WithBaseCost(double value)
		{
			if (Double.doubleToLongBits(baseCost) == Double.doubleToLongBits(value))
			{
				return this;
			}

			return new RouteSingleAdvantageResult(name, baseKpiValue, compareKpiValue, baseRoute, compareRoute, value, compareCost, unitIdent, 0);
		}

		private RouteSingleAdvantageResult WithCompareCost(double value)
		{
			if (Double.doubleToLongBits(compareCost) == Double.doubleToLongBits(value))
			{
				return this;
			}

			return new RouteSingleAdvantageResult(name, baseKpiValue, compareKpiValue, baseRoute, compareRoute, baseCost, value, unitIdent, 0);
		}

		private RouteSingleAdvantageResult WithUnitIdent(int value)
		{
			if (unitIdent == value)
			{
				return this;
			}

			return new RouteSingleAdvantageResult(name, baseKpiValue, compareKpiValue, baseRoute, compareRoute, baseCost, compareCost, value, 0);
		}

		/// <summary>
		/// Requires the same runtime type and all eight attributes to match; doubles are compared
		/// by bit pattern and routes with their own equals.
		/// </summary>
		public sealed override bool equals([Nullable] object another)
		{
			if (this == another)
			{
				return true;
			}

			if (another is RouteSingleAdvantageResult)
			{
				RouteSingleAdvantageResult other = (RouteSingleAdvantageResult)another;
				if (String.instancehelper_equals(name, other.name) &&
				    Double.doubleToLongBits(baseKpiValue) == Double.doubleToLongBits(other.baseKpiValue) &&
				    Double.doubleToLongBits(compareKpiValue) == Double.doubleToLongBits(other.compareKpiValue) &&
				    Object.instancehelper_equals(baseRoute, other.baseRoute) &&
				    Object.instancehelper_equals(compareRoute, other.compareRoute) &&
				    Double.doubleToLongBits(baseCost) == Double.doubleToLongBits(other.baseCost) &&
				    Double.doubleToLongBits(compareCost) == Double.doubleToLongBits(other.compareCost) && unitIdent == other.unitIdent)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Compares the same eight attributes as equals, but on a parameter that is already typed,
		/// with no reference or type check first.
		/// </summary>
		private bool EqualTo(RouteSingleAdvantageResult synthetic)
		{
			if (String.instancehelper_equals(name, synthetic.name) &&
			    Double.doubleToLongBits(baseKpiValue) == Double.doubleToLongBits(synthetic.baseKpiValue) &&
			    Double.doubleToLongBits(compareKpiValue) == Double.doubleToLongBits(synthetic.compareKpiValue) &&
			    Object.instancehelper_equals(baseRoute, synthetic.baseRoute) &&
			    Object.instancehelper_equals(compareRoute, synthetic.compareRoute) &&
			    Double.doubleToLongBits(baseCost) == Double.doubleToLongBits(synthetic.baseCost) &&
			    Double.doubleToLongBits(compareCost) == Double.doubleToLongBits(synthetic.compareCost) && unitIdent == synthetic.unitIdent)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Each step computes hash = hash * 33 + attribute hash, starting from 5381; for example,
		/// the first step gives 5381 + 172192 + hash(name). Overflow wraps in the default unchecked
		/// context. The hash is consistent with equals because it uses the same attributes and
		/// Doubles.hashCode follows the same bit-pattern comparison.
		/// </summary>
		public sealed override int hashCode()
		{
			int hash = 5381;
			hash += (hash << 5) + String.instancehelper_hashCode(name);
			hash += (hash << 5) + Doubles.hashCode(baseKpiValue);
			hash += (hash << 5) + Doubles.hashCode(compareKpiValue);
			hash += (hash << 5) + Object.instancehelper_hashCode(baseRoute);
			hash += (hash << 5) + Object.instancehelper_hashCode(compareRoute);
			hash += (hash << 5) + Doubles.hashCode(baseCost);
			hash += (hash << 5) + Doubles.hashCode(compareCost);
			hash += (hash << 5) + unitIdent;
			return hash;
		}

		/// <summary>
		/// Builds directly through the checking constructor, skipping the builder's order and
		/// duplicate checks.
		/// </summary>
		private static RouteSingleAdvantageResult Of(string name, double baseKpiValue, double compareKpiValue, ILogicEntityRoute baseRoute, ILogicEntityRoute compareRoute, double baseCost, double compareCost, int unitIdent)
		{
			return new RouteSingleAdvantageResult(name, baseKpiValue, compareKpiValue, baseRoute, compareRoute, baseCost, compareCost, unitIdent);
		}

		/// <summary>
		/// An instance of this class is returned as is. Any other RouteAdvantage is copied through
		/// the builder, which throws if its name or either route is null.
		/// </summary>
		private static RouteSingleAdvantageResult CopyOf(RouteAdvantage instance)
		{
			if (instance is RouteSingleAdvantageResult)
			{
				return (RouteSingleAdvantageResult)instance;
			}

			return ((RouteSingleAdvantageResultBuilder)NewBuilder()).SetName(instance.Name()).SetBaseKpiValue(instance.BaseKpi()).SetCompareKpiValue(instance.CompareKpi()).SetBaseRoute(instance.BaseRoute()).SetCompareRoute(instance.CompareRoute()).SetBaseCost(instance.BaseCost()).SetCompareCost(instance.CompareCost())
				.SetUnitIdent(instance.KpiUnitType()).Build();
		}
	}
}
