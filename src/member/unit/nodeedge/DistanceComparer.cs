/*
 * Orders NodeEdgeConnectorItem instances by their stored distance in metres, smallest first. The
 * static constructor builds one shared Comparator, a nested adapter whose compare casts both
 * arguments and hands them to compareByDistance, so the ordering rule lives in that single method.
 * The adapter's other members let this comparator be chained with further keys or turned around,
 * each by passing itself and the arguments to a static helper on java.util.Comparator.
 */
using System;
using java.lang;
using java.util;
using java.util.function;

namespace com.draravan.jopt.member.unit.nodeedge
{
	[global::IKVM.Attributes.SourceFile((string)null)]
	public sealed class DistanceComparer : global::java.lang.Object
	{
		[global::IKVM.Attributes.Signature("Ljava/util/Comparator<Lcom/draravan/jopt/member/unit/nodeedge/NodeEdgeConnectorItem;>;")]
		private static global::java.util.Comparator distanceComparator;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void InitializeComparer()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static int compareByDistance(global::com.draravan.jopt.member.unit.nodeedge.NodeEdgeConnectorItem first, global::com.draravan.jopt.member.unit.nodeedge.NodeEdgeConnectorItem second)
		{
			// Double.compare gives a total order: for 100.0 and 250.0 it returns a negative value,
			// so the 100 m item comes first; equal distances give 0, NaN sorts after every number
			// and -0.0 before 0.0. Only the stored base distance is compared, not the
			// instant-based overload.
			return global::java.lang.Double.compare(first.getDistanceMeter(), second.getDistanceMeter());
		}

		static DistanceComparer()
		{
			// Assigned here so the comparator exists before any static member of the class is
			// used.
			global::com.draravan.jopt.member.unit.nodeedge.DistanceComparer.distanceComparator = new global::com.draravan.jopt.member.unit.nodeedge.DistanceComparer.DistanceComparerAdapter();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private DistanceComparer()
		{
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class DistanceComparerAdapter : global::java.lang.Object, global::java.util.Comparator
		{
			internal DistanceComparerAdapter()
			{
			}

			/// <summary>
			/// Both arguments must be NodeEdgeConnectorItem; any other type fails the cast with an
			/// InvalidCastException before any distance is read.
			/// </summary>
			public int compare(object si, object o0)
			{
				return global::com.draravan.jopt.member.unit.nodeedge.DistanceComparer.compareByDistance((global::com.draravan.jopt.member.unit.nodeedge.NodeEdgeConnectorItem)si, (global::com.draravan.jopt.member.unit.nodeedge.NodeEdgeConnectorItem)o0);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.Comparator thenComparing(global::java.util.Comparator other)
			{
				// Items with equal distances are then ordered by the given comparator; items whose
				// distances differ keep the distance order.
				return global::java.util.Comparator.__n992a14a2cb15bee3f22bad92((global::java.util.Comparator)this, other);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public bool equals(object obj)
			{
				// Identity comparison inherited from Object: only this same adapter instance
				// counts as equal.
				return ((global::java.lang.Object)this).equals(obj);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.Comparator reversed()
			{
				// Yields the descending order, largest distance first.
				return global::java.util.Comparator.__n0fc25931f46fc65a052dbe47((global::java.util.Comparator)this);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.Comparator thenComparing(global::java.util.function.Function keyExtractor, global::java.util.Comparator keyComparator)
			{
				// Ties in distance are broken by a key taken from each item and compared with
				// keyComparator.
				return global::java.util.Comparator.__n992a14a2cb15bee3f22bad92((global::java.util.Comparator)this, keyExtractor, keyComparator);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.Comparator thenComparing(global::java.util.function.Function keyExtractor)
			{
				return global::java.util.Comparator.__n992a14a2cb15bee3f22bad92((global::java.util.Comparator)this, keyExtractor);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.Comparator thenComparingInt(global::java.util.function.ToIntFunction keyExtractor)
			{
				return global::java.util.Comparator.__nb04b953c84fde04b7646fdaf((global::java.util.Comparator)this, keyExtractor);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.Comparator thenComparingLong(global::java.util.function.ToLongFunction keyExtractor)
			{
				return global::java.util.Comparator.__na9863834c1fecd6e3862a9ac((global::java.util.Comparator)this, keyExtractor);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.Comparator thenComparingDouble(global::java.util.function.ToDoubleFunction keyExtractor)
			{
				return global::java.util.Comparator.__nf585929e0bbd59de4c59f838((global::java.util.Comparator)this, keyExtractor);
			}
		}
	}
}
