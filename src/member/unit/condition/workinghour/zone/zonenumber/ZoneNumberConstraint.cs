/*
 * Scores how well a node's zone numbers fit the zone numbers held by this constraint, and charges
 * cost and violation counts to a route. assessConstraint looks up the node's
 * ZoneNumberQualification. Without one it charges MAX_ASSUMED_DELTA; otherwise
 * matchCodesAndPenalize finds the smallest absolute difference between any qualification code and
 * any constraint code and passes it to setNoMatchCost. A delta of zero adds nothing, while a
 * positive delta is weighted, run through the cost adjuster and booked on the route's cost
 * controller, with a violation built only when a result is requested. The private nested classes
 * act as the predicates, mappers and comparator for those streams.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using com.draravan.jopt.assessment.costadjustment;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.violation;
using java.lang;
using java.util;
using java.util.function;

namespace com.draravan.jopt.member.unit.condition.workinghour.zone.zonenumber
{
	[Serializable]
	public class ZoneNumberConstraint : AbstractZoneCodeConstraint
	{
		private const long serialVersionUID = 8271399839363238099L;

		/// <summary>
		/// Delta charged by assessConstraint for a node with no ZoneNumberQualification, and the
		/// fallback in matchCodesAndPenalize when the stream yields no distance.
		/// </summary>
		public const int MAX_ASSUMED_DELTA = 50;

		public const string MY_TITLE = "ZONENUMBER";

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ZoneNumberConstraint()
		{
		}

		/// <summary>
		/// Base cost is delta times the node-type weight times the zone-code weight, truncated
		/// toward zero to an int; e.g. delta 3 with weights 1.5 and 2.0 gives 9.0, while delta 1
		/// with weights 0.3 and 1.0 gives 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static double getMatchCost(IPropertyProvider propertyProvider, int zoneDelta)
		{
			return (int)(zoneDelta * propertyProvider.getPropertyProviderHelper().getjOptWeightNodeType() * propertyProvider.getPropertyProviderHelper().getjOptWeightZoneCode());
		}

		/// <summary>
		/// Returns empty when the node carries no qualifications at all, or when none is stored
		/// under the ZoneNumberQualification class key.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override Optional getNodeZoneQualification(INode node)
		{
			if (node.getQualifications().isEmpty())
			{
				return Optional.empty();
			}
			return Optional.ofNullable((ZoneNumberQualification)node.getQualifications().get(ikvm.@internal.ClassLiteral<ZoneNumberQualification>.Value));
		}

		public override string getTitle()
		{
			return "ZONENUMBER";
		}

		/// <summary>
		/// True when any entry of qual has the same zone number as zoneNumber; reached from
		/// matchZoneCodes through ZoneCodeMatchPredicate.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool containsZoneNumber(List qual, ZoneNumber zoneNumber)
		{
			return qual.stream().anyMatch(new SameZoneNumberPredicate(zoneNumber));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool isSameZoneNumber(ZoneNumber zoneNumber, ZoneNumber zn)
		{
			return zoneNumber.getZoneNumber() == zn.getZoneNumber();
		}

		/// <summary>
		/// For one constraint code, the smallest absolute difference to any qualification code, or
		/// empty if qualZoneCodes is empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Optional findNearestDistance(List qualZoneCodes, ZoneNumber zoneNumber)
		{
			return qualZoneCodes.stream().map(new ZoneDistanceMapper(zoneNumber)).min(new IntegerComparator());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Integer getZoneDistance(ZoneNumber that, ZoneNumber zoneNumber)
		{
			int num = java.lang.Math.abs(that.getZoneNumber() - zoneNumber.getZoneNumber());
			return Integer.valueOf(num);
		}

		/// <summary>
		/// Combines the primary code with the extra codes, maps each constraint code to its nearest
		/// qualification distance, drops empty results and takes the minimum. Example:
		/// qualification codes 3 and 7 against constraint codes 10 and 5 give 3 for 10 and 2 for 5,
		/// so delta 2 is charged; an exact match yields 0 and charges nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Optional matchCodesAndPenalize(ZoneNumberQualification quali, List masterCodes, ILogicEntityRoute route, ICostAdjuster cad, IPropertyProvider propertyProvider, bool resultRequested)
		{
			// No constraint codes means no restriction: nothing is charged and no violation is
			// returned.
			if (masterCodes == null || masterCodes.isEmpty())
			{
				return Optional.empty();
			}
			ZoneNumber code = (ZoneNumber)quali.getCode();
			ArrayList qualCodes = new ArrayList();
			qualCodes.add(code);
			qualCodes.addAll(quali.getExtaCodes());
			Optional nearestDelta = masterCodes.stream().map(new NearestDistanceMapper(qualCodes)).filter(new PresentFilter()).map(new ValueExtractor()).min(new IntegerComparator());
			// Stays at MAX_ASSUMED_DELTA only if the stream produced no distance.
			int zoneNumberDelta = MAX_ASSUMED_DELTA;
			if (nearestDelta.isPresent())
			{
				zoneNumberDelta = ((Integer)nearestDelta.get()).intValue();
			}
			return setNoMatchCost(route, cad, propertyProvider, zoneNumberDelta, resultRequested);
		}

		/// <summary>
		/// Check without side effects: true when any constraint code equals the primary or an extra
		/// qualification code, and also true when there are no constraint codes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool matchZoneCodes(ZoneNumberQualification quali, List masterCodes)
		{
			if (masterCodes == null || masterCodes.isEmpty())
			{
				return true;
			}
			ZoneNumber code = (ZoneNumber)quali.getCode();
			ArrayList qualCodes = new ArrayList();
			qualCodes.add(code);
			qualCodes.addAll(quali.getExtaCodes());
			return masterCodes.stream().anyMatch(new ZoneCodeMatchPredicate(qualCodes));
		}

		/// <summary>
		/// Changes the route's cost controller for any positive delta whatever resultRequested is,
		/// so calling it twice charges twice; resultRequested only decides whether a violation
		/// object is built.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Optional setNoMatchCost(ILogicEntityRoute route, ICostAdjuster cad, IPropertyProvider propertyProvider, int zoneNumberDelta, bool resultRequested)
		{
			IViolation violation = null;
			if (zoneNumberDelta > 0)
			{
				// The base cost passes through the cost adjuster with the route and the argument 4
				// before it is booked.
				double cost = cad.getAdjustedCost(route, getMatchCost(propertyProvider, zoneNumberDelta), 4);
				// The same adjusted cost is added to the node-type cost and through addCost, and
				// both the total and the node-type violation counters rise by one.
				route.getRouteCostAndViolationController().setCostNodeType(route.getRouteCostAndViolationController().getCostNodeType() + cost);
				route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
				route.getRouteCostAndViolationController().setNumViolationsNodeType(route.getRouteCostAndViolationController().getNumViolationsNodeType() + 1);
				route.getRouteCostAndViolationController().addCost(cost);
				if (resultRequested)
				{
					// The value is set on what copy() returns rather than on the ViolationFactory
					// field itself; message and value both carry the delta, e.g. delta 2 gives the
					// value "2".
					violation = ViolationFactory.NodeTypeResourceNotAllowed.copy();
					violation.setValue(" POSTCODE-MISMATCH ZONENUMBER: " + java.lang.String.valueOf(zoneNumberDelta), java.lang.String.valueOf(zoneNumberDelta));
				}
			}
			return Optional.ofNullable(violation);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return new java.lang.StringBuilder(java.lang.String.valueOf((object)getTitle())).append(" ")
				.append((object)getZoneCodes())
				.toString();
		}

		/// <summary>
		/// Always returns a result object, holding no violation when nothing was charged or none
		/// was requested; any charge is booked on route as a side effect.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override IEntityRestrictionResult assessConstraint(IEntity en, ILogicEntityRoute route, INode node, ICostAdjuster cad, IEntityCostAssessor ca, IPropertyProvider propertyProvider, bool resultRequested)
		{
			EntityRestrictionResult entityRestrictionResult = new EntityRestrictionResult();
			Optional qualification = getNodeZoneQualification(node);
			Optional violation;
			if (!qualification.isPresent())
			{
				// A node without a zone number qualification is treated as a mismatch at the
				// maximum assumed delta.
				violation = setNoMatchCost(route, cad, propertyProvider, MAX_ASSUMED_DELTA, resultRequested);
				if (violation.isPresent())
				{
					entityRestrictionResult.addViolation((IViolation)violation.get());
				}
			}
			else
			{
				violation = matchCodesAndPenalize((ZoneNumberQualification)qualification.get(), getZoneCodes(), route, cad, propertyProvider, resultRequested);
				if (violation.isPresent())
				{
					entityRestrictionResult.addViolation((IViolation)violation.get());
				}
			}
			return entityRestrictionResult;
		}

		/// <summary>
		/// This override and the matchZoneCodes override below cast to ZoneNumberQualification and
		/// delegate; passing another IZoneCodeQualification type throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Optional matchCodesAndPenalize(IZoneCodeQualification qualification, List codes, ILogicEntityRoute route, ICostAdjuster cad, IPropertyProvider ipp, bool resultRequested)
		{
			return matchCodesAndPenalize((ZoneNumberQualification)qualification, codes, route, cad, ipp, resultRequested);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override bool matchZoneCodes(IZoneCodeQualification qualification, List codes)
		{
			return matchZoneCodes((ZoneNumberQualification)qualification, codes);
		}

		/// <summary>
		/// Deserialization constructor; restoring state is left to the base class.
		/// </summary>
		protected ZoneNumberConstraint(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Stream predicate for matchZoneCodes that tests one constraint code against all
		/// qualification codes.
		/// </summary>
		private sealed class ZoneCodeMatchPredicate : Predicate
		{
			private readonly List qualCodes;

			internal ZoneCodeMatchPredicate(List qualCodes)
			{
				this.qualCodes = qualCodes;
			}

			public bool test(object obj)
			{
				return containsZoneNumber(qualCodes, (ZoneNumber)obj);
			}

			/// <summary>
			/// The composition methods delegate to static helpers of the Predicate interface; every
			/// nested class below follows the same pattern.
			/// </summary>
			public Predicate and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Maps one constraint code to an Optional holding its nearest qualification distance.
		/// </summary>
		private sealed class NearestDistanceMapper : Function
		{
			private readonly List qualCodes;

			internal NearestDistanceMapper(List qualCodes)
			{
				this.qualCodes = qualCodes;
			}

			public object apply(object obj)
			{
				return findNearestDistance(qualCodes, (ZoneNumber)obj);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Keeps only present Optionals so that ValueExtractor can call get() without failing.
		/// </summary>
		private sealed class PresentFilter : Predicate
		{
			internal PresentFilter()
			{
			}

			public bool test(object obj)
			{
				return ((Optional)obj).isPresent();
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		private sealed class ValueExtractor : Function
		{
			internal ValueExtractor()
			{
			}

			public object apply(object obj)
			{
				return (Integer)((Optional)obj).get();
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Natural int ordering, so min() picks the smallest distance.
		/// </summary>
		private sealed class IntegerComparator : Comparator
		{
			internal IntegerComparator()
			{
			}

			public int compare(object first, object second)
			{
				return Integer.compare(((Integer)first).intValue(), ((Integer)second).intValue());
			}

			public Comparator thenComparing(Comparator other)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, other);
			}

			public bool equals(object obj)
			{
				return java.lang.Object.instancehelper_equals(this, obj);
			}

			public Comparator reversed()
			{
				return Comparator.__n0fc25931f46fc65a052dbe47(this);
			}

			public Comparator thenComparing(Function keyExtractor, Comparator keyComparator)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor, keyComparator);
			}

			public Comparator thenComparing(Function keyExtractor)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor);
			}

			public Comparator thenComparingInt(ToIntFunction keyExtractor)
			{
				return Comparator.__nb04b953c84fde04b7646fdaf(this, keyExtractor);
			}

			public Comparator thenComparingLong(ToLongFunction keyExtractor)
			{
				return Comparator.__na9863834c1fecd6e3862a9ac(this, keyExtractor);
			}

			public Comparator thenComparingDouble(ToDoubleFunction keyExtractor)
			{
				return Comparator.__nf585929e0bbd59de4c59f838(this, keyExtractor);
			}
		}

		/// <summary>
		/// Compares the values returned by getZoneNumber rather than the ZoneNumber objects
		/// themselves.
		/// </summary>
		private sealed class SameZoneNumberPredicate : Predicate
		{
			private readonly ZoneNumber zoneNumber;

			internal SameZoneNumberPredicate(ZoneNumber zoneNumber)
			{
				this.zoneNumber = zoneNumber;
			}

			public bool test(object obj)
			{
				return isSameZoneNumber(zoneNumber, (ZoneNumber)obj);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Maps a qualification code to its absolute distance from the captured constraint code;
		/// argument order does not matter because the difference is absolute.
		/// </summary>
		private sealed class ZoneDistanceMapper : Function
		{
			private readonly ZoneNumber zoneNumber;

			internal ZoneDistanceMapper(ZoneNumber zoneNumber)
			{
				this.zoneNumber = zoneNumber;
			}

			public object apply(object obj)
			{
				return getZoneDistance(zoneNumber, (ZoneNumber)obj);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}
	}
}
