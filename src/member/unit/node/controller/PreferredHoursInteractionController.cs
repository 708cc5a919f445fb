/*
 * Builds, for each duty-hour slot of an optimization element, the distance in slots to the nearest
 * slot marked as preferred, and answers lookups against that table. init fills the table: it
 * collects the indexes of preferred slots, turns each into a list of absolute distances to every
 * slot, and keeps the column-wise minimum in delta2PrefferdIndex. The private static helpers do
 * the per-slot work. The small nested function objects pass them to the Java stream calls.
 * hasPreferredDay and getDeltaPreferreIndex only read the table, so they reflect whatever the
 * latest successful init stored.
 */
using System;

namespace com.draravan.jopt.member.unit.node.controller
{
	[global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.member.unit.node.controller.IPreferredHoursInteractionController" })]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::System.Serializable]
	public class PreferredHoursInteractionController : global::java.lang.Object, global::com.draravan.jopt.member.unit.node.controller.IPreferredHoursInteractionController, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		private const global::System.Int64 serialVersionUID = 3378048475650841026L;

		// Per-slot distance to the nearest preferred slot, indexed like the element's duty hours;
		// an empty list means no table has been built. Example: preferred slots 1 and 4 out of
		// five give [1, 0, 1, 1, 0].
		[global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/Integer;>;")]
		private global::java.util.List delta2PrefferdIndex;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PreferredHoursInteractionController()
		{
			// Starting with an empty list lets hasPreferredDay return false and
			// getDeltaPreferreIndex echo its argument before init runs, instead of failing on a
			// null field.
			this.delta2PrefferdIndex = (global::java.util.List)(object)new global::java.util.ArrayList();
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static global::System.Boolean isPreferredHourAt(global::com.draravan.jopt.member.unit.IOptimizationElement element, global::System.Int32 index)
		{
			// Used as the stream filter in init; the slot entry is cast to IDutyHours, so an entry
			// of another type fails here with an invalid cast.
			return ((global::com.draravan.jopt.member.unit.hours.IDutyHours)element.getDutyHours().@get(index)).isPrefferedHour();
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static global::java.util.List distancesToIndex(global::com.draravan.jopt.member.unit.IOptimizationElement element, global::System.Int32 index)
		{
			// Produces one distance per slot, in slot order, as the absolute difference from
			// index; for index 1 in five slots the list is [1, 0, 1, 2, 3]. Every list built this
			// way has the duty-hour count as its length, which nearestDistance relies on when it
			// reads one column across all of them.
			return (global::java.util.List)(object)global::java.util.stream.IntStream.range(0, element.getDutyHours().size()).mapToObj((global::java.util.function.IntFunction)(object)new global::com.draravan.jopt.member.unit.node.controller.PreferredHoursInteractionController.IndexDistanceMapper(index)).collect(global::java.util.stream.Collectors.toList());
		}

		// Captures the preferred slot index so the stream can map each other slot number to its
		// distance through absoluteDistance.
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class IndexDistanceMapper : global::java.util.function.IntFunction

		{
			private readonly global::System.Int32 index;

			internal IndexDistanceMapper(global::System.Int32 index)
			{
				this.index = index;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public object apply(int other)
			{
				return PreferredHoursInteractionController.absoluteDistance(this.index, other);
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static global::java.lang.Integer absoluteDistance(global::System.Int32 index, global::System.Int32 other)
		{
			// Operand order does not matter after abs: index 4 with other 1 and index 1 with other
			// 4 both give 3.
			return global::java.lang.Integer.valueOf(global::java.lang.Math.abs(other - index));
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static global::java.lang.Integer nearestDistance(global::java.util.List distanceLists, global::java.lang.Integer index)
		{
			// Reads column index from every distance list and keeps the smallest value; for column
			// 3 with lists [1,0,1,2,3] and [4,3,2,1,0] the candidates are 2 and 1, so 1 is
			// returned. Optional.get throws when distanceLists is empty, so at least one list is
			// required; init reaches this only after checking that its list is not empty.
			return (global::java.lang.Integer)(object)((global::java.util.Collection)distanceLists).stream().map((global::java.util.function.Function)(object)new global::com.draravan.jopt.member.unit.node.controller.PreferredHoursInteractionController.ColumnValueMapper(index)).min(global::java.util.Comparator.comparingInt((global::java.util.function.ToIntFunction)(object)new global::com.draravan.jopt.member.unit.node.controller.PreferredHoursInteractionController.IntValueConverter())).@get();
		}

		// Picks the value at one fixed column from each distance list handed to it by the stream.
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class ColumnValueMapper : global::java.util.function.Function

		{
			private readonly global::java.lang.Integer index;

			internal ColumnValueMapper(global::java.lang.Integer index)
			{
				this.index = index;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public object apply(object distances)
			{
				return PreferredHoursInteractionController.distanceAt(this.index, (global::java.util.List)distances);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function)(object)this, before);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function)(object)this, after);
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static global::java.lang.Integer distanceAt(global::java.lang.Integer index, global::java.util.List distances)
		{
			// List.get throws IndexOutOfBoundsException when index is not below the list size;
			// init asks only for columns below the duty-hour count, which every distance list
			// matches.
			return (global::java.lang.Integer)(object)distances.@get(index.intValue());
		}

		// Unboxes each distance so Comparator.comparingInt can order the candidates for min.
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class IntValueConverter : global::java.util.function.ToIntFunction

		{
			internal IntValueConverter()
			{
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public int applyAsInt(object value)
			{
				return PreferredHoursInteractionController.toInt((global::java.lang.Integer)value);
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static global::System.Int32 toInt(global::java.lang.Integer value)
		{
			return value.intValue();
		}

		// Rebuilds the distance table from the element's duty hours. A null element raises
		// IllegalStateException. It then gathers one distance list per preferred slot. If there
		// are none, the method returns and the table keeps its previous contents, which are empty
		// on a fresh controller. Otherwise each slot gets the smallest distance over all preferred
		// slots.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public virtual void init(global::com.draravan.jopt.member.unit.IOptimizationElement element)
		{
			if (element == null)
			{
				string message = "Element cannot be null";
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new global::java.lang.IllegalStateException(message);
			}
			global::java.util.List list;
			// The filter keeps only preferred slot indexes, then each one is expanded into its
			// distance list; preferred slots 1 and 4 out of five yield [[1,0,1,2,3],[4,3,2,1,0]].
			if (!(list = (global::java.util.List)(object)global::java.util.stream.IntStream.range(0, element.getDutyHours().size()).filter((global::java.util.function.IntPredicate)(object)new global::com.draravan.jopt.member.unit.node.controller.PreferredHoursInteractionController.PreferredHourPredicate(element)).mapToObj((global::java.util.function.IntFunction)(object)new global::com.draravan.jopt.member.unit.node.controller.PreferredHoursInteractionController.DutyHoursDistanceMapper(element)).collect(global::java.util.stream.Collectors.toList())).isEmpty())
			{
				// The first list's size equals the number of duty hours, so the table is skipped
				// only when there is a single duty hour and it is preferred; on a fresh controller
				// hasPreferredDay then still reports false.
				if (((global::java.util.List)(object)list.@get(0)).size() != 1 || !((global::com.draravan.jopt.member.unit.hours.IDutyHours)(object)element.getDutyHours().@get(0)).isPrefferedHour())
				{
					// Boxing the slot range hands Integer indexes to NearestDistanceMapper; the
					// stored list has one entry per slot, each the minimum distance across the
					// preferred slots.
					this.delta2PrefferdIndex = (global::java.util.List)(object)global::java.util.stream.IntStream.range(0, element.getDutyHours().size()).boxed().map((global::java.util.function.Function)(object)new global::com.draravan.jopt.member.unit.node.controller.PreferredHoursInteractionController.NearestDistanceMapper(list)).collect(global::java.util.stream.Collectors.toList());
				}
			}
		}

		// Holds the element so the stream filter can test each slot number through
		// isPreferredHourAt.
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class PreferredHourPredicate : global::java.util.function.IntPredicate

		{
			private readonly global::com.draravan.jopt.member.unit.IOptimizationElement element;

			internal PreferredHourPredicate(global::com.draravan.jopt.member.unit.IOptimizationElement element)
			{
				this.element = element;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public global::System.Boolean test(global::System.Int32 index)
			{
				return PreferredHoursInteractionController.isPreferredHourAt(this.element, index);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.IntPredicate and(global::java.util.function.IntPredicate other)
			{
				return global::java.util.function.IntPredicate.__n25bf7eae7cd432260432898c((global::java.util.function.IntPredicate)(object)this, other);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.IntPredicate negate()
			{
				return global::java.util.function.IntPredicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.IntPredicate)(object)this);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.IntPredicate or(global::java.util.function.IntPredicate other)
			{
				return global::java.util.function.IntPredicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.IntPredicate)(object)this, other);
			}
		}

		// Expands a preferred slot index into its full distance list via distancesToIndex.
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class DutyHoursDistanceMapper : global::java.util.function.IntFunction

		{
			private readonly global::com.draravan.jopt.member.unit.IOptimizationElement element;

			internal DutyHoursDistanceMapper(global::com.draravan.jopt.member.unit.IOptimizationElement element)
			{
				this.element = element;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public object apply(int index)
			{
				return PreferredHoursInteractionController.distancesToIndex(this.element, index);
			}
		}

		// Holds the distance lists built in init and maps each slot index to its nearest preferred
		// distance.
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class NearestDistanceMapper : global::java.util.function.Function

		{
			private readonly global::java.util.List distanceLists;

			internal NearestDistanceMapper(global::java.util.List distanceLists)
			{
				this.distanceLists = distanceLists;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public object apply(object index)
			{
				return PreferredHoursInteractionController.nearestDistance(this.distanceLists, (global::java.lang.Integer)index);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function)(object)this, before);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function)(object)this, after);
			}
		}

		// True only after init has stored a table; it stays false when no slot is preferred or
		// when the only slot is the preferred one, as traced in init.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::System.Boolean hasPreferredDay()
		{
			if (this.delta2PrefferdIndex.isEmpty())
			{
				return false;
			}
			return true;
		}

		// Returns the stored distance from a slot to its nearest preferred slot. When no table
		// exists, or the index is at or past its end, the argument itself is returned instead, so
		// for five slots a call with 7 gives 7. A negative index reaches List.get, which throws
		// IndexOutOfBoundsException.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public virtual global::System.Int32 getDeltaPreferreIndex(global::System.Int32 dutyHoursIndex)
		{
			if (this.delta2PrefferdIndex.isEmpty())
			{
				return dutyHoursIndex;
			}
			if (dutyHoursIndex >= this.delta2PrefferdIndex.size())
			{
				return dutyHoursIndex;
			}
			return ((global::java.lang.Integer)(object)this.delta2PrefferdIndex.@get(dutyHoursIndex)).intValue();
		}

		// Lets the controller be passed where the Java Serializable interface type is expected, by
		// wrapping the reference in that struct.
		[global::IKVM.Attributes.HideFromJava]
		public static implicit operator global::java.io.Serializable(PreferredHoursInteractionController p)
		{
			global::java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = p;
			return result;
		}

		// Binary serialization hands the object to the IKVM runtime writer; the protected
		// constructor below reads it back through the matching readObject call.
		[global::IKVM.Attributes.HideFromJava]
		[global::System.Security.SecurityCritical]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		// Routes the interface call to the virtual method so an override in a subclass is the one
		// used.
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected PreferredHoursInteractionController(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
