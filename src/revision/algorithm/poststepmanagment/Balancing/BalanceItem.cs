/*
 * An immutable score record holds three contribution values and a deficit factor. It works out the
 * deficit factor once, in the constructor, through the base-class ratio. It exposes the values
 * through the RatioScore accessors: Weight returns the absolute desired contribution, Numerator
 * the desired one, Denominator the current one, and Ratio the cached deficit factor. Instances
 * come from a strict builder whose staged interfaces force the order absolute, desired, current,
 * then Build, and which tracks unset values in a bit mask. Equality and hashing compare the exact
 * bit patterns of all four doubles.
 */
using System;
using System.ComponentModel;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing
{
	[javax.annotation.ParametersAreNonnullByDefault, javax.annotation.CheckReturnValue]
	public sealed class BalanceItem : RatioScore
	{
		/// <summary>
		/// Returned by Weight; the three contribution fields are set only by the constructor.
		/// </summary>
		private double absoluteDesiredBucketContribution;
		private double desiredBucketContribution;
		private double currentBucketContribution;
		/// <summary>
		/// Derived from the other three fields in the constructor and returned by Ratio, so Ratio
		/// never recomputes it; the NonSerialized mark keeps this derived value out of serialized
		/// state.
		/// </summary>
		[NonSerialized]
		private double deficiteFactor;

		/// <summary>
		/// Returns the builder typed as its first stage, so callers reach Build only by calling
		/// AcceptAbsoluteDesiredContribution, AcceptDesiredContribution and
		/// AcceptCurrentContribution in that order.
		/// </summary>
		public static IBalanceItemBuilderStart CreateBuilder()
		{
			return new BalanceItemBuilder();
		}

		private BalanceItem(double absoluteDesiredBucketContribution, double desiredBucketContribution, double currentBucketContribution)
		{
			this.absoluteDesiredBucketContribution = absoluteDesiredBucketContribution;
			this.desiredBucketContribution = desiredBucketContribution;
			this.currentBucketContribution = currentBucketContribution;
			// Runs after the three assignments, so if the base computation reads the overridden
			// accessors it sees this instance's final values.
			this.deficiteFactor = this.ComputeDeficitFactor();
		}

		public sealed override double Weight()
		{
			return absoluteDesiredBucketContribution;
		}

		public sealed override double Numerator()
		{
			return desiredBucketContribution;
		}

		public sealed override double Denominator()
		{
			return currentBucketContribution;
		}

		public sealed override double Ratio()
		{
			return deficiteFactor;
		}

		/// <summary>
		/// Compares raw bit patterns rather than using ==, so a NaN argument counts as unchanged
		/// when the field is NaN, while 0.0 and -0.0 count as different; an unchanged value returns
		/// this instead of a new instance.
		/// </summary>
		private BalanceItem WithAbsoluteDesiredBucketContribution(double value)
		{
			if (java.lang.Double.doubleToLongBits(absoluteDesiredBucketContribution) == java.lang.Double.doubleToLongBits(value))
			{
				return this;
			}
			return new BalanceItem(value, desiredBucketContribution, currentBucketContribution);
		}

		/// <summary>
		/// Same bit-pattern shortcut as WithAbsoluteDesiredBucketContribution, applied to the
		/// desired contribution.
		/// </summary>
		private BalanceItem WithDesiredBucketContribution(double value)
		{
			if (java.lang.Double.doubleToLongBits(desiredBucketContribution) == java.lang.Double.doubleToLongBits(value))
			{
				return this;
			}
			return new BalanceItem(absoluteDesiredBucketContribution, value, currentBucketContribution);
		}

		private BalanceItem WithCurrentBucketContribution(double value)
		{
			if (java.lang.Double.doubleToLongBits(currentBucketContribution) == java.lang.Double.doubleToLongBits(value))
			{
				return this;
			}
			return new BalanceItem(absoluteDesiredBucketContribution, desiredBucketContribution, value);
		}

		public sealed override bool equals([javax.annotation.Nullable] object another)
		{
			if ((object) this == another)
			{
				return true;
			}
			if (another is BalanceItem)
			{
				BalanceItem other = (BalanceItem) another;
				if (EqualTo(other))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// All four fields must match bit for bit; deficiteFactor is compared even though it is
		/// derived, so two items agree only if their cached factors agree too.
		/// </summary>
		private bool EqualTo(BalanceItem other)
		{
			if (java.lang.Double.doubleToLongBits(absoluteDesiredBucketContribution) == java.lang.Double.doubleToLongBits(other.absoluteDesiredBucketContribution) && java.lang.Double.doubleToLongBits(desiredBucketContribution) == java.lang.Double.doubleToLongBits(other.desiredBucketContribution) && java.lang.Double.doubleToLongBits(currentBucketContribution) == java.lang.Double.doubleToLongBits(other.currentBucketContribution) && java.lang.Double.doubleToLongBits(deficiteFactor) == java.lang.Double.doubleToLongBits(other.deficiteFactor))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Each step computes h = 33 * h + hash of the next field, starting from 5381 + 172192 +
		/// the first field's hash; it uses the same four fields as EqualTo, so equal items hash
		/// equally.
		/// </summary>
		public sealed override int hashCode()
		{
			int h = 5381 + (172192 + com.google.common.primitives.Doubles.hashCode(absoluteDesiredBucketContribution));
			h += (h << 5) + com.google.common.primitives.Doubles.hashCode(desiredBucketContribution);
			h += (h << 5) + com.google.common.primitives.Doubles.hashCode(currentBucketContribution);
			h += (h << 5) + com.google.common.primitives.Doubles.hashCode(deficiteFactor);
			return h;
		}

		public sealed override string toString()
		{
			// Lists all four values by name; omitNullValues drops nothing here because every value
			// is a boxed double.
			return com.google.common.@base.MoreObjects.toStringHelper("BalanceItem").omitNullValues().add("absoluteDesiredBucketContribution", absoluteDesiredBucketContribution).add("desiredBucketContribution", desiredBucketContribution).add("currentBucketContribution", currentBucketContribution).add("deficiteFactor", deficiteFactor).toString();
		}

		private static BalanceItem Of(double absoluteDesiredBucketContribution, double desiredBucketContribution, double currentBucketContribution)
		{
			return new BalanceItem(absoluteDesiredBucketContribution, desiredBucketContribution, currentBucketContribution);
		}

		/// <summary>
		/// An existing BalanceItem is returned as is since the type is immutable; any other
		/// RatioScore is rebuilt by mapping Weight, Numerator and Denominator to the absolute
		/// desired, desired and current contributions, so its deficit factor is recomputed rather
		/// than copied from its Ratio.
		/// </summary>
		private static BalanceItem CopyOf(RatioScore instance)
		{
			if ((object) instance is BalanceItem)
			{
				return (BalanceItem) instance;
			}
			// The cast back to BalanceItemBuilder reaches the With methods, which the staged
			// interfaces do not restrict.
			return ((BalanceItemBuilder) CreateBuilder()).WithAbsoluteDesiredContribution(instance.Weight()).WithDesiredContribution(instance.Numerator()).WithCurrentContribution(instance.Denominator()).Build();
		}

		/// <summary>
		/// Calls the base-class Ratio, not this class's override, which would only return the
		/// cached field that this call is meant to fill.
		/// </summary>
		internal double ComputeDeficitFactor()
		{
			return base.Ratio();
		}

		/// <summary>
		/// Implements every stage interface itself, so each Accept call returns the same builder
		/// seen through the next stage's narrower type.
		/// </summary>
		public sealed class BalanceItemBuilder : java.lang.Object, IBalanceItemBuilderStart, IBuildableBalanceItem, ICurrentContributionStep, IDesiredContributionStep
		{
			private const long InitBitAbsoluteDesiredContribution = 1L;
			private const long InitBitDesiredContribution = 2L;
			private const long InitBitCurrentContribution = 4L;
			/// <summary>
			/// Bits 1, 2 and 4 stand for the absolute desired, desired and current contributions; a
			/// set bit means that value is still missing, so 0 means complete.
			/// </summary>
			private long initBits;
			private double absoluteDesiredBucketContribution;
			private double desiredBucketContribution;
			private double currentBucketContribution;

			/// <summary>
			/// Example: after only the absolute and desired values are given, initBits is 7 &amp;
			/// ~1 &amp; ~2 = 4, so the exception names only currentBucketContribution.
			/// </summary>
			public BalanceItem Build()
			{
				if (initBits != 0L)
				{
					java.util.ArrayList attrNames = new java.util.ArrayList();
					if (!IsAbsoluteDesiredContributionSet())
					{
						attrNames.add("absoluteDesiredBucketContribution");
					}
					if (!IsDesiredContributionSet())
					{
						attrNames.add("desiredBucketContribution");
					}
					if (!IsCurrentContributionSet())
					{
						attrNames.add("currentBucketContribution");
					}
					string msg = "Cannot build BalanceItem, some of required attributes are not set " + attrNames.toString();
					throw new java.lang.IllegalStateException(msg);
				}
				return new BalanceItem(absoluteDesiredBucketContribution, desiredBucketContribution, currentBucketContribution);
			}

			/// <summary>
			/// Strict: a second call for the same attribute throws IllegalStateException instead of
			/// overwriting the value.
			/// </summary>
			public BalanceItemBuilder WithAbsoluteDesiredContribution(double absoluteDesiredBucketContribution)
			{
				CheckNotIsSet(IsAbsoluteDesiredContributionSet(), "absoluteDesiredBucketContribution");
				this.absoluteDesiredBucketContribution = absoluteDesiredBucketContribution;
				// -2L is ~1L, so this clears only the absolute desired bit; -3L and -5L below
				// clear bits 2 and 4 the same way.
				initBits &= -2L;
				return this;
			}

			public BalanceItemBuilder WithDesiredContribution(double desiredBucketContribution)
			{
				CheckNotIsSet(IsDesiredContributionSet(), "desiredBucketContribution");
				this.desiredBucketContribution = desiredBucketContribution;
				initBits &= -3L;
				return this;
			}

			public BalanceItemBuilder WithCurrentContribution(double currentBucketContribution)
			{
				CheckNotIsSet(IsCurrentContributionSet(), "currentBucketContribution");
				this.currentBucketContribution = currentBucketContribution;
				initBits &= -5L;
				return this;
			}

			internal BalanceItemBuilder()
			{
				// All three bits set: no value has been given yet.
				initBits = 7L;
			}

			private static void CheckNotIsSet(bool isSet, string name)
			{
				if (isSet)
				{
					string msg = "Builder of BalanceItem is strict, attribute is already set: " + name;
					throw new java.lang.IllegalStateException(msg);
				}
			}

			private bool IsAbsoluteDesiredContributionSet()
			{
				if ((initBits & 1L) == 0L)
				{
					return true;
				}
				return false;
			}

			private bool IsDesiredContributionSet()
			{
				if ((initBits & 2L) == 0L)
				{
					return true;
				}
				return false;
			}

			private bool IsCurrentContributionSet()
			{
				if ((initBits & 4L) == 0L)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// Builds the same message text as the inline check in Build, listing each attribute
			/// whose bit is still set.
			/// </summary>
			private string FormatRequiredAttributesMessage()
			{
				java.util.ArrayList attrNames = new java.util.ArrayList();
				if (!this.IsAbsoluteDesiredContributionSet())
				{
					attrNames.add("absoluteDesiredBucketContribution");
				}
				if (!this.IsDesiredContributionSet())
				{
					attrNames.add("desiredBucketContribution");
				}
				if (!this.IsCurrentContributionSet())
				{
					attrNames.add("currentBucketContribution");
				}
				return "Cannot build BalanceItem, some of required attributes are not set " + attrNames.toString();
			}

			/// <summary>
			/// Same test as the start of Build: any remaining bit means a required value is
			/// missing.
			/// </summary>
			private void CheckRequiredAttributes()
			{
				if (initBits != 0L)
				{
					string msg = this.FormatRequiredAttributesMessage();
					throw new java.lang.IllegalStateException(msg);
				}
			}

			/// <summary>
			/// The Accept methods are the staged-interface entry points, hidden from editor
			/// completion; each forwards to the matching With method and narrows the return type to
			/// the next stage.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public IDesiredContributionStep AcceptAbsoluteDesiredContribution(double value)
			{
				return WithAbsoluteDesiredContribution(value);
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			public ICurrentContributionStep AcceptDesiredContribution(double value)
			{
				return WithDesiredContribution(value);
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			public IBuildableBalanceItem AcceptCurrentContribution(double value)
			{
				return WithCurrentContribution(value);
			}
		}

		/// <summary>
		/// Each stage interface exposes only the next setter, so callers who stay on these types
		/// cannot skip or repeat a step without a compile error.
		/// </summary>
		public interface IBalanceItemBuilderStart
		{
			IDesiredContributionStep AcceptAbsoluteDesiredContribution(double absoluteDesiredBucketContribution);
		}

		public interface IBuildableBalanceItem
		{
			BalanceItem Build();
		}

		public interface ICurrentContributionStep
		{
			IBuildableBalanceItem AcceptCurrentContribution(double currentBucketContribution);
		}

		public interface IDesiredContributionStep
		{
			ICurrentContributionStep AcceptDesiredContribution(double desiredBucketContribution);
		}
	}
}
