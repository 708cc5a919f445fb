/*
 * Supplies shared Comparator instances for ordering ILogicEntityRoute objects. One orders routes
 * by the constraint alias, or else the id, of the resource each route is currently visiting, and
 * another orders them by the begin of each route's duty hours. The static constructor creates each
 * comparer once and stores it in a static field exposed through a read-only property. Each
 * comparer's compare casts both arguments to ILogicEntityRoute and forwards to a helper. The
 * nested EfficiencyComparer ranks routes by cost per element divided by productive time share,
 * with empty routes first. The other Comparator methods forward to the interface's default
 * implementations.
 */
using System;

namespace com.draravan.jopt.member.bucket.route
{
	public sealed class RouteComparators : global::java.lang.Object
	{
		/// <summary>
		/// Set in the static constructor. Sorting with it requires every route to have a current
		/// visiting resource that is an IOptimizationElement.
		/// </summary>
		[global::IKVM.Attributes.Signature("Ljava/util/Comparator<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		internal static global::java.util.Comparator ConstraintIdOrder;

		/// <summary>
		/// Set in the static constructor. Orders routes through the shared duty-hours begin
		/// comparer.
		/// </summary>
		[global::IKVM.Attributes.Signature("Ljava/util/Comparator<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		internal static global::java.util.Comparator DutyHoursOrder;

		/// <summary>
		/// The body is empty, but calling it makes the static constructor run, so both comparator
		/// fields are set afterwards.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void Initialize()
		{
		}

		/// <summary>
		/// Uses the alias id when present and otherwise the element id, then compares the two
		/// strings lexicographically. For example, alias "C7" against id "C12" compares '7' with
		/// '1', so the "C7" route sorts after the other: the order is by character, not numeric.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Private)]
		private static int CompareConstraintIds(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute first, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute second)
		{
			// orElse evaluates its argument first, so getId() is called even when an alias exists.
			// A null visiting resource, or one that is not an IOptimizationElement, makes this
			// line throw.
			string firstId = (string)((global::com.draravan.jopt.member.unit.IOptimizationElement)first.getCurrentVisitingResource()).getConstraintAliasId().orElse((object)((global::com.draravan.jopt.member.unit.IOptimizationElement)first.getCurrentVisitingResource()).getId());
			string secondId = (string)((global::com.draravan.jopt.member.unit.IOptimizationElement)second.getCurrentVisitingResource()).getConstraintAliasId().orElse((object)((global::com.draravan.jopt.member.unit.IOptimizationElement)second.getCurrentVisitingResource()).getId());
			return global::java.lang.String.instancehelper_compareTo(firstId, secondId);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Private)]
		private static int CompareDutyHours(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute first, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute second)
		{
			// Ordering depends entirely on DutyHoursComparers.beginComparer applied to each
			// route's duty hours. Ties and nulls are handled as that comparer handles them.
			return global::com.draravan.jopt.member.unit.hours.DutyHoursComparers.beginComparer.compare((object)first.getRouteDutyHours(), (object)second.getRouteDutyHours());
		}

		/// <summary>
		/// The comparers hold no state, so one instance of each is shared by every sort. The order
		/// of creation does not matter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static RouteComparators()
		{
			global::com.draravan.jopt.member.bucket.route.RouteComparators.ConstraintIdOrder = new global::com.draravan.jopt.member.bucket.route.RouteComparators.ConstraintIdComparer();
			global::com.draravan.jopt.member.bucket.route.RouteComparators.DutyHoursOrder = new global::com.draravan.jopt.member.bucket.route.RouteComparators.DutyHoursComparer();
			new global::com.draravan.jopt.member.bucket.route.RouteComparators.EfficiencyComparer();
		}

		/// <summary>
		/// Private, so the class only serves as a holder for its static members.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private RouteComparators()
		{
		}

		/// <summary>
		/// Returns the shared instance, which is not null once the static constructor has run.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static global::java.util.Comparator ConstraintIdComparator
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.draravan.jopt.member.bucket.route.RouteComparators.ConstraintIdOrder;
			}

		}

		/// <summary>
		/// Returns the shared instance, which is not null once the static constructor has run.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static global::java.util.Comparator DutyHoursComparator
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.draravan.jopt.member.bucket.route.RouteComparators.DutyHoursOrder;
			}

		}

		/// <summary>
		/// Ranks routes in ascending order of an efficiency score, so routes with a lower cost per
		/// productive share come first. Routes with no optimizable elements come before all others.
		/// </summary>
		[global::IKVM.Attributes.Signature("Ljava/lang/Object;Ljava/util/Comparator<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		internal sealed class EfficiencyComparer : global::java.lang.Object, global::java.util.Comparator
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private static double Efficiency(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
			{
				double costPerElement = (double)(route.getRouteCostAndViolationController().getCost() / route.getRouteOptimizableElementCount());
				// Total time is the sum of transit, idle and productive time, all read from the
				// route's joined detail controller.
				long totalTime = ((global::com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController()).getCurTransitTime() + ((global::com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController()).getCurIdleTime() + ((global::com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController()).getCurProductiveTime();
				double productiveShare = 0f;
				// When no time is recorded at all, the share stays 0 instead of dividing by zero.
				if (totalTime > 0L)
				{
					productiveShare = (double)((global::com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController()).getCurProductiveTime() / (double)totalTime;
				}
				// A route with zero productive share gets the largest double, so it sorts after
				// every non-empty route that has any productive time.
				double efficiency = double.MaxValue;
				if (productiveShare > 0f)
				{
					efficiency = costPerElement / productiveShare;
				}
				return efficiency;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal EfficiencyComparer()
			{
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private int CompareRoutes(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute o1, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute o2)
			{
				// Two empty routes compare as equal. A single empty route sorts first, whichever
				// argument position it is in, which keeps the result antisymmetric.
				if (o1.getRouteOptimizableElementCount() == 0 && o2.getRouteOptimizableElementCount() == 0)
				{
					return 0;
				}
				if (o1.getRouteOptimizableElementCount() == 0)
				{
					return -1;
				}
				if (o2.getRouteOptimizableElementCount() == 0)
				{
					return 1;
				}
				// Double.compare gives a total order on the scores, so equal scores return 0 and
				// MaxValue scores tie with each other.
				return global::java.lang.Double.compare(Efficiency(o1), Efficiency(o2));
			}

			/// <summary>
			/// Both arguments must be ILogicEntityRoute instances, otherwise the cast throws.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public int compare(object first, object second)
			{
				return this.CompareRoutes((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)first, (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)second);
			}

			/// <summary>
			/// Forwards to the Comparator default, so a chained comparator breaks ties only where
			/// the efficiency order returns 0.
			/// </summary>
			[global::IKVM.Attributes.HideFromJava(HideFromJavaFlags = (global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace))]
			public global::java.util.Comparator thenComparing(global::java.util.Comparator d)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparing(this, d);
			}

			[global::IKVM.Attributes.HideFromJava(HideFromJavaFlags = (global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace))]
			public global::java.util.Comparator reversed()
			{
				// Reversing also moves empty routes to the end, because the early returns in
				// CompareRoutes are negated too.
				return global::java.util.Comparator.__DefaultMethods.reversed(this);
			}

			[global::IKVM.Attributes.HideFromJava(HideFromJavaFlags = (global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace))]
			public global::java.util.Comparator thenComparing(global::java.util.function.Function d, global::java.util.Comparator e)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparing(this, d, e);
			}

			[global::IKVM.Attributes.HideFromJava(HideFromJavaFlags = (global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace))]
			public global::java.util.Comparator thenComparing(global::java.util.function.Function d)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparing(this, d);
			}

			[global::IKVM.Attributes.HideFromJava(HideFromJavaFlags = (global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace))]
			public global::java.util.Comparator thenComparingInt(global::java.util.function.ToIntFunction d)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparingInt(this, d);
			}

			[global::IKVM.Attributes.HideFromJava(HideFromJavaFlags = (global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace))]
			public global::java.util.Comparator thenComparingLong(global::java.util.function.ToLongFunction d)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparingLong(this, d);
			}

			[global::IKVM.Attributes.HideFromJava(HideFromJavaFlags = (global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace))]
			public global::java.util.Comparator thenComparingDouble(global::java.util.function.ToDoubleFunction d)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparingDouble(this, d);
			}

			/// <summary>
			/// Equality is by identity: two comparer instances are never equal to each other.
			/// </summary>
			bool global::java.util.Comparator.equals(object d)
			{
				return global::java.lang.Object.instancehelper_equals(this, d);
			}
		}

		/// <summary>
		/// Holds no state; it adapts CompareConstraintIds to java.util.Comparator so it can be
		/// stored as ConstraintIdOrder.
		/// </summary>
		private sealed class ConstraintIdComparer : global::java.util.Comparator
		{
			internal ConstraintIdComparer()
			{
			}

			public int compare(object d, object e)
			{
				// Both arguments must be ILogicEntityRoute instances, otherwise the cast throws
				// before any comparison takes place.
				return global::com.draravan.jopt.member.bucket.route.RouteComparators.CompareConstraintIds((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)d, (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)e);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.Comparator thenComparing(global::java.util.Comparator d)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparing(this, d);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public bool equals(object d)
			{
				// Equality is by identity, as java.lang.Object defines it.
				return global::java.lang.Object.instancehelper_equals(this, d);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.Comparator reversed()
			{
				return global::java.util.Comparator.__DefaultMethods.reversed(this);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.Comparator thenComparing(global::java.util.function.Function d, global::java.util.Comparator e)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparing(this, d, e);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.Comparator thenComparing(global::java.util.function.Function d)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparing(this, d);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.Comparator thenComparingInt(global::java.util.function.ToIntFunction d)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparingInt(this, d);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.Comparator thenComparingLong(global::java.util.function.ToLongFunction d)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparingLong(this, d);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.Comparator thenComparingDouble(global::java.util.function.ToDoubleFunction d)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparingDouble(this, d);
			}
		}

		/// <summary>
		/// Holds no state; it adapts CompareDutyHours to java.util.Comparator so it can be stored
		/// as DutyHoursOrder.
		/// </summary>
		private sealed class DutyHoursComparer : global::java.util.Comparator
		{
			internal DutyHoursComparer()
			{
			}

			public int compare(object d, object e)
			{
				// Both arguments must be ILogicEntityRoute instances, otherwise the cast throws
				// before the duty hours are read.
				return global::com.draravan.jopt.member.bucket.route.RouteComparators.CompareDutyHours((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)d, (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)e);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.Comparator thenComparing(global::java.util.Comparator d)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparing(this, d);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public bool equals(object d)
			{
				return global::java.lang.Object.instancehelper_equals(this, d);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.Comparator reversed()
			{
				// The reversed comparator orders routes from the latest duty-hours begin to the
				// earliest.
				return global::java.util.Comparator.__DefaultMethods.reversed(this);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.Comparator thenComparing(global::java.util.function.Function d, global::java.util.Comparator e)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparing(this, d, e);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.Comparator thenComparing(global::java.util.function.Function d)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparing(this, d);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.Comparator thenComparingInt(global::java.util.function.ToIntFunction d)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparingInt(this, d);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.Comparator thenComparingLong(global::java.util.function.ToLongFunction d)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparingLong(this, d);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.Comparator thenComparingDouble(global::java.util.function.ToDoubleFunction d)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparingDouble(this, d);
			}
		}
	}
}
