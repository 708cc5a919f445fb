/*
 * Holds an immutable pairing of a cost bucket with a double, exposed through the WeightedValue
 * accessors Source and Index, and builds instances through the nested Builder2. The builder
 * records which of its two required attributes are still unset in a bit mask, and Build refuses to
 * construct while any bit remains. Once both are set, Build passes its values to a byte-tagged
 * constructor that stores them without further checks, because the builder has already
 * null-checked the bucket. Equality and hashing compare the bucket by its equals and the double by
 * its bit pattern.
 */
namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing
{
	[global::javax.annotation.ParametersAreNonnullByDefault(new object[]{(byte) 64, "Ljavax/annotation/ParametersAreNonnullByDefault;"})]
	[global::javax.annotation.CheckReturnValue(new object[]{(byte) 64, "Ljavax/annotation/CheckReturnValue;"})]
	public sealed class BucketWithDesiredContribution : WeightedValue
	{
		private readonly CostBucket costBucket;

		private readonly double desiredContribution;

		public sealed override CostBucket Source()
		{
			return costBucket;
		}

		public sealed override double Index()
		{
			return desiredContribution;
		}

		// The throwaway first parameter only tells this entry point apart from the private
		// constructors; Build passes null for it, and the call forwards to the unchecked
		// constructor.
		internal BucketWithDesiredContribution(BucketWithDesiredContribution unused, CostBucket costBucket, double desiredContribution)
			: this(costBucket, desiredContribution, (byte) 0)
		{
		}

		private BucketWithDesiredContribution(CostBucket costBucket, double desiredContribution)
		{
			this.costBucket = (CostBucket) global::java.util.Objects.requireNonNull((object) costBucket, "costBucket");
			this.desiredContribution = desiredContribution;
		}

		// Stores both values as given, with no null check, so callers must have validated the
		// bucket first.
		private BucketWithDesiredContribution(CostBucket costBucket, double desiredContribution, byte unused)
		{
			this.costBucket = costBucket;
			this.desiredContribution = desiredContribution;
		}

		private BucketWithDesiredContribution WithCostBucket(CostBucket value)
		{
			if ((object) costBucket == (object) value)
			{
				return this;
			}
			value = (CostBucket) global::java.util.Objects.requireNonNull((object) value, "costBucket");
			return new BucketWithDesiredContribution(value, desiredContribution, (byte) 0);
		}

		private BucketWithDesiredContribution WithDesiredContribution(double value)
		{
			if (global::java.lang.Double.doubleToLongBits(desiredContribution) == global::java.lang.Double.doubleToLongBits(value))
			{
				return this;
			}
			return new BucketWithDesiredContribution(costBucket, value, (byte) 0);
		}

		public sealed override bool equals([global::javax.annotation.NullableAttribute(new object[]{(byte) 64, "Ljavax/annotation/Nullable;"})] object another)
		{
			if ((object) this == another)
			{
				return true;
			}
			if (another is BucketWithDesiredContribution)
			{
				return EqualTo((BucketWithDesiredContribution) another);
			}
			return false;
		}

		// Comparing doubles by doubleToLongBits makes NaN equal to NaN and 0.0 differ from -0.0,
		// which keeps equals consistent with hashCode.
		private bool EqualTo(BucketWithDesiredContribution another)
		{
			if (costBucket.equals((object) another.costBucket))
			{
				return global::java.lang.Double.doubleToLongBits(desiredContribution) == global::java.lang.Double.doubleToLongBits(another.desiredContribution);
			}
			return false;
		}

		// Each step computes h*33 plus the field's hash, starting from 5381, and int overflow
		// wraps silently; with a bucket hash of 0, the first step gives 5381 + 172192 = 177573.
		public sealed override int hashCode()
		{
			int h = 5381;
			h += (h << 5) + costBucket.hashCode();
			h += (h << 5) + global::com.google.common.primitives.Doubles.hashCode(desiredContribution);
			return h;
		}

		private static BucketWithDesiredContribution Of(CostBucket costBucket, double desiredContribution)
		{
			return new BucketWithDesiredContribution(costBucket, desiredContribution);
		}

		private static BucketWithDesiredContribution CopyOf(WeightedValue instance)
		{
			if ((object) instance is BucketWithDesiredContribution)
			{
				return (BucketWithDesiredContribution) (object) instance;
			}
			Builder2 builder = new Builder2((byte) 0);
			global::java.util.Objects.requireNonNull((object) instance, "instance");
			builder.SetCostBucket(instance.Source());
			builder.SetDesiredContribution(instance.Index());
			return builder.Build();
		}

		private static Builder2 NewBuilder()
		{
			return new Builder2((byte) 0);
		}

		public sealed class Builder2 : global::java.lang.Object
		{
			/// <summary>
			/// Each required attribute owns one bit: the constructor sets both, and each setter
			/// clears its own, so initBits is zero exactly when both have been set at least once.
			/// </summary>
			private const long INIT_BIT_COST_BUCKET = 1L;

			private const long INIT_BIT_DESIRED_CONTRIBUTION = 2L;

			private long initBits;

			[global::javax.annotation.NullableAttribute(new object[]{(byte) 64, "Ljavax/annotation/Nullable;"})]
			private CostBucket costBucket;

			private double desiredContribution;

			private Builder2()
			{
				initBits = INIT_BIT_COST_BUCKET | INIT_BIT_DESIRED_CONTRIBUTION;
			}

			/// <summary>
			/// Any double is accepted, NaN included; a second call overwrites the value, and the
			/// bit stays cleared.
			/// </summary>
			public Builder2 SetDesiredContribution(double desiredContribution)
			{
				this.desiredContribution = desiredContribution;
				initBits &= ~INIT_BIT_DESIRED_CONTRIBUTION;
				return this;
			}

			/// <summary>
			/// A null bucket throws here, naming costBucket, before its bit is cleared, so Build
			/// never receives a null bucket.
			/// </summary>
			public Builder2 SetCostBucket(CostBucket costBucket)
			{
				this.costBucket = (CostBucket) global::java.util.Objects.requireNonNull((object) costBucket, "costBucket");
				initBits &= ~INIT_BIT_COST_BUCKET;
				return this;
			}

			/// <summary>
			/// If Source returns null, SetCostBucket throws before the desired contribution is
			/// copied.
			/// </summary>
			public Builder2 SetFrom(WeightedValue instance)
			{
				global::java.util.Objects.requireNonNull((object) instance, "instance");
				SetCostBucket(instance.Source());
				SetDesiredContribution(instance.Index());
				return this;
			}

			public BucketWithDesiredContribution Build()
			{
				// The message lists each attribute still missing; a builder given only a bucket
				// reports [desiredContribution].
				if (initBits != 0L)
				{
					throw new global::java.lang.IllegalStateException(FormatRequiredAttributesMessage());
				}
				return new BucketWithDesiredContribution((BucketWithDesiredContribution) null, costBucket, desiredContribution);
			}

			private string FormatRequiredAttributesMessage()
			{
				global::java.util.ArrayList attributes = new global::java.util.ArrayList();
				if ((initBits & INIT_BIT_COST_BUCKET) != 0L)
				{
					attributes.add((object) "costBucket");
				}
				if ((initBits & INIT_BIT_DESIRED_CONTRIBUTION) != 0L)
				{
					attributes.add((object) "desiredContribution");
				}
				return "Cannot build BucketWithDesiredContribution, some of required attributes are not set " + global::java.lang.String.valueOf((object) attributes);
			}

			/// <summary>
			/// Forwards to the private constructor, so a new builder starts with both required bits
			/// set.
			/// </summary>
			internal Builder2(byte unused)
				: this()
			{
			}
		}
	}
}
