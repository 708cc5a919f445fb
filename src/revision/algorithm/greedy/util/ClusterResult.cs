/*
 * Holds the outcome of a clustering step as an immutable value: an optional entity plus an
 * immutable list of orphan optimization elements. Instances come from the nested Builder, whose
 * build() passes the collected entity and a built ImmutableList through the internal constructor,
 * or from the private with-, of and copyOf helpers, which return new instances instead of changing
 * fields. Callers read results through clusterEntity(), which wraps the possibly null field in an
 * Optional, and orphans(), which hands out the immutable list. equals, hashCode and toString all
 * use both fields, so two results built from equal parts compare equal.
 */
#pragma warning disable 1591

namespace com.draravan.jopt.revision.algorithm.greedy.util
{
	[global::javax.annotation.ParametersAreNonnullByDefault(new object[]{ (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
	[global::javax.annotation.CheckReturnValue(new object[]{ (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
	public sealed partial class ClusterResult : global::com.draravan.jopt.revision.algorithm.greedy.util.AbstractClusterResult
	{
		// Null means no entity; clusterEntity() turns this into an empty Optional, and toString
		// leaves it out.
		[global::javax.annotation.Nullable(new object[]{ (byte)64, "Ljavax/annotation/Nullable;" })]
		private global::com.draravan.jopt.member.bucket.entity.IEntity clusterEntityValue;

		// Held as an ImmutableList, so orphans() can return it directly without callers being able
		// to change this result.
		private global::com.google.common.collect.ImmutableList orphanElements;

		// The first argument is ignored; this overload only forwards the entity and orphan list to
		// the private constructor, and Builder.build() calls it with null.
		internal ClusterResult(global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult unused, global::com.draravan.jopt.member.bucket.entity.IEntity original, global::com.google.common.collect.ImmutableList orphanList)
			: this(original, orphanList)
		{
		}

		// Stores both values as given, with no null check or copy; the entity may be null, and
		// every caller in this class passes an already built ImmutableList.
		private ClusterResult([global::javax.annotation.Nullable(new object[]{ (byte)64, "Ljavax/annotation/Nullable;" })] global::com.draravan.jopt.member.bucket.entity.IEntity original, global::com.google.common.collect.ImmutableList clusterEntity)
		{
			clusterEntityValue = original;
			orphanElements = clusterEntity;
		}

		// An empty Optional becomes a null entity; the orphans Iterable goes through
		// ImmutableList.copyOf, so later changes to a mutable source do not show in this result.
		private ClusterResult(global::java.util.Optional clusterEntity, global::java.lang.Iterable orphans)
		{
			clusterEntityValue = (global::com.draravan.jopt.member.bucket.entity.IEntity)(object)clusterEntity.orElse((object)null);
			orphanElements = global::com.google.common.collect.ImmutableList.copyOf(orphans);
		}

		// Each call returns a fresh Builder with an empty orphan list and no entity set.
		public static global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult.Builder CreateBuilder()
		{
			return new global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult.Builder((global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult.Builder)null);
		}

		// Builds a new Optional on each call; a null field gives Optional.empty().
		public sealed override global::java.util.Optional clusterEntity()
		{
			return java.util.Optional.ofNullable((object)clusterEntityValue);
		}

		private global::com.google.common.collect.ImmutableList immutableOrphans()
		{
			return orphanElements;
		}

		// Rejects null with a NullPointerException naming clusterEntity, so clearing the entity
		// needs the Optional overload. Returns this when the same reference is already held,
		// otherwise a new result sharing the current orphan list.
		private global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult withClusterEntity(global::com.draravan.jopt.member.bucket.entity.IEntity value)
		{
			value = (global::com.draravan.jopt.member.bucket.entity.IEntity)(object)java.util.Objects.requireNonNull((object)value, "clusterEntity");
			if ((object)clusterEntityValue == (object)value)
			{
				return this;
			}
			return new global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult(value, orphanElements);
		}

		// Unlike the overload above, an empty Optional is accepted and yields a result with no
		// entity; the reference check also returns this when both the old and new entity are null.
		private global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult withClusterEntity(global::java.util.Optional optional)
		{
			global::com.draravan.jopt.member.bucket.entity.IEntity value = (global::com.draravan.jopt.member.bucket.entity.IEntity)(object)optional.orElse((object)null);
			if ((object)clusterEntityValue == (object)value)
			{
				return this;
			}
			return new global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult(value, orphanElements);
		}

		// Always builds a new result, even when the elements match the current orphans; the
		// varargs array is copied into an ImmutableList.
		private global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult withOrphans(params global::com.draravan.jopt.member.unit.IOptimizationElement[] elements)
		{
			global::com.google.common.collect.ImmutableList newOrphans = global::com.google.common.collect.ImmutableList.copyOf((object[])elements);
			return new global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult(clusterEntityValue, newOrphans);
		}

		// Returns this only when passed the very list already held (reference equality), not
		// merely an equal one.
		private global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult withOrphans(global::java.lang.Iterable elements)
		{
			if ((object)orphanElements == (object)elements)
			{
				return this;
			}
			global::com.google.common.collect.ImmutableList newOrphans = global::com.google.common.collect.ImmutableList.copyOf(elements);
			return new global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult(clusterEntityValue, newOrphans);
		}

		// Null or any other type gives false; the entity is compared null-safely with
		// Objects.equals and the orphan lists by List equality, which is order-sensitive, so
		// orphans [a, b] and [b, a] are not equal.
		public sealed override bool equals([global::javax.annotation.Nullable(new object[]{ (byte)64, "Ljavax/annotation/Nullable;" })] object another)
		{
			if ((object)this == another)
			{
				return true;
			}
			if (another is global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult)
			{
				global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult other = (global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult)another;
				if (java.util.Objects.equals((object)clusterEntityValue, (object)other.clusterEntityValue) && orphanElements.equals((object)other.orphanElements))
				{
					return true;
				}
			}
			return false;
		}

		// Same field comparison as equals, without the identity and type checks, so the argument
		// must not be null.
		private bool equalTo(global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult synthetic)
		{
			if (java.util.Objects.equals((object)clusterEntityValue, (object)synthetic.clusterEntityValue) && orphanElements.equals((object)synthetic.orphanElements))
			{
				return true;
			}
			return false;
		}

		// Worked: with a null entity Objects.hashCode gives 0, so h = 5381 + 172192 = 177573; the
		// result is h + 32*h + the orphan hash, i.e. 33*h plus the orphan list's hash, with int
		// arithmetic wrapping on overflow.
		public sealed override int hashCode()
		{
			int h = 5381 + (172192 + java.util.Objects.hashCode((object)clusterEntityValue));
			return h + ((h << 5) + orphanElements.hashCode());
		}

		public sealed override string toString()
		{
			// omitNullValues drops the clusterEntity entry when there is no entity, so such a
			// result prints only its orphans.
			return global::com.google.common.@base.MoreObjects.toStringHelper("ClusterResult").omitNullValues().@add("clusterEntity", (object)clusterEntityValue).@add("orphans", (object)orphanElements).toString();
		}

		// Forwards to the Optional/Iterable constructor; the List overload only narrows the
		// parameter type.
		private static global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult of(global::java.util.Optional clusterEntity, global::java.util.List orphans)
		{
			return new global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult(clusterEntity, (global::java.lang.Iterable)orphans);
		}

		private static global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult of(global::java.util.Optional clusterEntity, global::java.lang.Iterable orphans)
		{
			return new global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult(clusterEntity, orphans);
		}

		// Returns the argument itself when it is already a ClusterResult; any other
		// AbstractClusterResult is rebuilt through a Builder, which accepts an empty entity
		// Optional and appends its orphans in their iteration order.
		private static global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult copyOf(global::com.draravan.jopt.revision.algorithm.greedy.util.AbstractClusterResult instance)
		{
			if (instance is global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult)
			{
				return (global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult)(object)instance;
			}
			return global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult.CreateBuilder().clusterEntity(instance.clusterEntity()).addAllOrphans(instance.orphans()).build();
		}

		// Returns the stored ImmutableList itself; mutation attempts by callers throw instead of
		// altering this result.
		public sealed override global::java.util.List orphans()
		{
			return orphanElements;
		}

		public sealed partial class Builder : global::java.lang.Object
		{
			/// <summary>
			/// Bit in optBits recording that an entity overload has been called, even one given an
			/// empty Optional.
			/// </summary>
			private const long OPT_BIT_CLUSTER_ENTITY = 1L;

			/// <summary>
			/// Starts at 0; only the OPT_BIT_CLUSTER_ENTITY bit is ever set.
			/// </summary>
			private long optBits;

			[global::javax.annotation.Nullable(new object[]{ (byte)64, "Ljavax/annotation/Nullable;" })]
			private global::com.draravan.jopt.member.bucket.entity.IEntity clusterEntityValue;

			/// <summary>
			/// Accumulates orphans across all add calls in insertion order; build() turns the
			/// current contents into the result's list.
			/// </summary>
			private global::com.google.common.collect.ImmutableList.Builder orphans;

			private Builder()
			{
				orphans = global::com.google.common.collect.ImmutableList.builder();
			}

			/// <summary>
			/// Enforces the strict-setter rule: a second assignment fails with
			/// IllegalStateException instead of overwriting the first.
			/// </summary>
			private static void checkNotIsSet(bool isSet, string name)
			{
				if (isSet)
				{
					string message = "Builder of ClusterResult is strict, attribute is already set: " + name;
					throw new global::java.lang.IllegalStateException(message);
				}
			}

			/// <summary>
			/// True once either clusterEntity overload has run; build() does not consult it, so an
			/// entity that was never set simply stays null.
			/// </summary>
			private bool clusterEntityIsSet()
			{
				if ((optBits & 1L) != 0L)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// Checks the strict rule first, then rejects null with a NullPointerException; only on
			/// success is the entity stored and marked as set.
			/// </summary>
			public global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult.Builder clusterEntity(global::com.draravan.jopt.member.bucket.entity.IEntity clusterEntity)
			{
				checkNotIsSet(clusterEntityIsSet(), "clusterEntity");
				clusterEntityValue = (global::com.draravan.jopt.member.bucket.entity.IEntity)(object)java.util.Objects.requireNonNull((object)clusterEntity, "clusterEntity");
				optBits |= 1;
				return this;
			}

			/// <summary>
			/// An empty Optional stores null but still marks the entity as set, so any later call
			/// to either overload throws.
			/// </summary>
			public global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult.Builder clusterEntity(global::java.util.Optional clusterEntity)
			{
				checkNotIsSet(clusterEntityIsSet(), "clusterEntity");
				clusterEntityValue = (global::com.draravan.jopt.member.bucket.entity.IEntity)(object)clusterEntity.orElse((object)null);
				optBits |= 1;
				return this;
			}

			/// <summary>
			/// Appends one element; add calls accumulate and never replace earlier orphans.
			/// </summary>
			public global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult.Builder addOrphans(global::com.draravan.jopt.member.unit.IOptimizationElement element)
			{
				orphans.@add((object)element);
				return this;
			}

			/// <summary>
			/// Appends the array's elements in array order after any added earlier.
			/// </summary>
			public global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult.Builder addOrphans(params global::com.draravan.jopt.member.unit.IOptimizationElement[] elements)
			{
				orphans.@add((object[])elements);
				return this;
			}

			/// <summary>
			/// Appends every element of the Iterable in its iteration order; copyOf uses this to
			/// carry over another result's orphans.
			/// </summary>
			public global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult.Builder addAllOrphans(global::java.lang.Iterable elements)
			{
				orphans.addAll(elements);
				return this;
			}

			/// <summary>
			/// Each call builds a new result from the builder's current state, including any
			/// orphans added since an earlier build.
			/// </summary>
			public global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult build()
			{
				return new global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult((global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult)null, clusterEntityValue, orphans.build());
			}

			/// <summary>
			/// Ignores its argument and runs the private constructor; CreateBuilder passes null.
			/// </summary>
			internal Builder(global::com.draravan.jopt.revision.algorithm.greedy.util.ClusterResult.Builder unused)
				: this()
			{
			}
		}
	}
}
#pragma warning restore 1591
