/*
 * Holds one immutable record for a cost bucket: the bucket plus four doubles, read back through
 * the ScoreSummary accessors. Instances come either from Create, which checks the bucket for null
 * directly, or from the nested builder. The builder tracks each required value with a bit in a
 * mask and refuses to build until all five are set. Equality and hashing compare the doubles by
 * their bit patterns, so the two stay consistent for NaN and signed zeros.
 */
namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing {

    [javax.annotation.ParametersAreNonnullByDefault]
    [javax.annotation.CheckReturnValue]
    public sealed class CurrentCostContribution : ScoreSummary {
        /// <summary>
        /// Never null: Create rejects null through requireNonNull, and the builder only reaches
        /// Build after SetCostBucket has run the same check.
        /// </summary>
        private readonly CostBucket costBucket;

        private readonly double desiredContribution;

        private readonly double absoluteDesiredContribution;

        private readonly double currentJoinedCost;

        private readonly double currentContribution;

        /// <summary>
        /// The accessors return the fields in a fixed pairing: Label gives costBucket, Lower
        /// desiredContribution, Upper absoluteDesiredContribution, Average currentJoinedCost and
        /// Spread currentContribution. The builder's CopyFrom relies on this same pairing to copy
        /// any ScoreSummary.
        /// </summary>
        public sealed override CostBucket Label() {
            return costBucket;
        }

        public sealed override double Lower() {
            return desiredContribution;
        }

        public sealed override double Upper() {
            return absoluteDesiredContribution;
        }

        public sealed override double Average() {
            return currentJoinedCost;
        }

        public sealed override double Spread() {
            return currentContribution;
        }

        /// <summary>
        /// Public entry point through the checking constructor, so a null bucket throws
        /// NullPointerException with the message costBucket.
        /// </summary>
        public static CurrentCostContribution Create(CostBucket costBucket, double desiredContribution, double absoluteDesiredContribution, double currentJoinedCost, double currentContribution) {
            return new CurrentCostContribution(costBucket, desiredContribution, absoluteDesiredContribution, currentJoinedCost, currentContribution);
        }

        /// <summary>
        /// Called by the builder's Build and forwards to the marker overload, which skips the null
        /// check because the builder's bit mask already guarantees a non-null bucket.
        /// </summary>
        internal CurrentCostContribution(CurrentCostContribution original, CostBucket costBucket, double desiredContribution, double absoluteDesiredContribution, double currentJoinedCost, double currentContribution) : this(costBucket, desiredContribution, absoluteDesiredContribution, currentJoinedCost, currentContribution, (byte)0) 
        {
        }

        private CurrentCostContribution(CostBucket costBucket, double desiredContribution, double absoluteDesiredContribution, double currentJoinedCost, double currentContribution) {
            this.costBucket = (CostBucket)java.util.Objects.requireNonNull((object)costBucket, "costBucket");
            this.desiredContribution = desiredContribution;
            this.absoluteDesiredContribution = absoluteDesiredContribution;
            this.currentJoinedCost = currentJoinedCost;
            this.currentContribution = currentContribution;
        }

        /// <summary>
        /// The marker byte only gives this overload a signature distinct from the checking
        /// constructor above; its value is never read.
        /// </summary>
        private CurrentCostContribution(CostBucket costBucket, double desiredContribution, double absoluteDesiredContribution, double currentJoinedCost, double currentContribution, byte marker) {
            this.costBucket = costBucket;
            this.desiredContribution = desiredContribution;
            this.absoluteDesiredContribution = absoluteDesiredContribution;
            this.currentJoinedCost = currentJoinedCost;
            this.currentContribution = currentContribution;
        }

        public sealed override bool equals([javax.annotation.Nullable] object another) {
            // Checks for the same reference first as a shortcut; any other type, including null,
            // is unequal.
            if ((object)this == another) {
                return true;
            }
            if (another is CurrentCostContribution) {
                return EqualTo((CurrentCostContribution)another);
            }
            return false;
        }

        private bool EqualTo(CurrentCostContribution other) {
            // Doubles are compared through doubleToLongBits rather than ==, so NaN equals NaN and
            // 0.0 differs from -0.0, matching how Doubles.hashCode treats them in hashCode.
            if (costBucket.equals((object)other.costBucket)
                && java.lang.Double.doubleToLongBits(desiredContribution) == java.lang.Double.doubleToLongBits(other.desiredContribution)
                && java.lang.Double.doubleToLongBits(absoluteDesiredContribution) == java.lang.Double.doubleToLongBits(other.absoluteDesiredContribution)
                && java.lang.Double.doubleToLongBits(currentJoinedCost) == java.lang.Double.doubleToLongBits(other.currentJoinedCost)
                && java.lang.Double.doubleToLongBits(currentContribution) == java.lang.Double.doubleToLongBits(other.currentContribution)) {
                return true;
            }
            return false;
        }

        public sealed override int hashCode() {
            // Each step computes h = h * 33 + next, because h += (h << 5) + x adds 32h plus x to
            // h. The start value 5381 + 172192 equals 5381 * 33, so a bucket hash of 0 gives
            // 177573. Overflow wraps silently in int arithmetic.
            int h = 5381 + (172192 + costBucket.hashCode());
            h += (h << 5) + com.google.common.primitives.Doubles.hashCode(desiredContribution);
            h += (h << 5) + com.google.common.primitives.Doubles.hashCode(absoluteDesiredContribution);
            h += (h << 5) + com.google.common.primitives.Doubles.hashCode(currentJoinedCost);
            h += (h << 5) + com.google.common.primitives.Doubles.hashCode(currentContribution);
            return h;
        }

        public sealed override string toString() {
            return com.google.common.@base.MoreObjects.toStringHelper("CurrentCostContribution").omitNullValues().@add("costBucket", (object)costBucket).@add("desiredContribution", desiredContribution).@add("absoluteDesiredContribution", absoluteDesiredContribution).@add("currentJoinedCost", currentJoinedCost).@add("currentContribution", currentContribution).toString();
        }

        /// <summary>
        /// Collects the five values one setter at a time; each setter returns this for chaining and
        /// may be called again, with the last value winning.
        /// </summary>
        public sealed class CurrentCostContributionBuilder : java.lang.Object {
            /// <summary>
            /// Each required value owns one bit, and the five bits sum to 31, the starting mask.
            /// </summary>
            private const long InitBitCostBucket = 1L;

            private const long InitBitDesiredContribution = 2L;

            private const long InitBitAbsoluteDesiredContribution = 4L;

            private const long InitBitCurrentJoinedCost = 8L;

            private const long InitBitCurrentContribution = 16L;

            /// <summary>
            /// A set bit means that value has not been supplied yet; Build requires the mask to be
            /// 0.
            /// </summary>
            private long initBits;

            [javax.annotation.Nullable]
            private CostBucket costBucket;

            private double desiredContribution;

            private double absoluteDesiredContribution;

            private double currentJoinedCost;

            private double currentContribution;

            private CurrentCostContributionBuilder() {
                initBits = 31L;
            }

            public CurrentCostContributionBuilder SetDesiredContribution(double desiredContribution) {
                this.desiredContribution = desiredContribution;
                // Clearing the bit marks the value as supplied; calling the setter again leaves it
                // cleared.
                initBits &= ~InitBitDesiredContribution;
                return this;
            }

            public CurrentCostContributionBuilder SetCostBucket(CostBucket costBucket) {
                // Null is rejected before the bit is cleared, so a failed call leaves the bucket
                // still reported as missing.
                this.costBucket = (CostBucket)java.util.Objects.requireNonNull((object)costBucket, "costBucket");
                initBits &= ~InitBitCostBucket;
                return this;
            }

            public CurrentCostContributionBuilder SetAbsoluteDesiredContribution(double absoluteDesiredContribution) {
                this.absoluteDesiredContribution = absoluteDesiredContribution;
                initBits &= ~InitBitAbsoluteDesiredContribution;
                return this;
            }

            public CurrentCostContributionBuilder SetCurrentJoinedCost(double currentJoinedCost) {
                this.currentJoinedCost = currentJoinedCost;
                initBits &= ~InitBitCurrentJoinedCost;
                return this;
            }

            public CurrentCostContributionBuilder SetCurrentContribution(double currentContribution) {
                this.currentContribution = currentContribution;
                initBits &= ~InitBitCurrentContribution;
                return this;
            }

            /// <summary>
            /// Goes through the setters, so every bit ends up cleared and Build then succeeds. If
            /// instance.Label() returns null, the call throws before the remaining values are
            /// copied.
            /// </summary>
            public CurrentCostContributionBuilder CopyFrom(ScoreSummary instance) {
                java.util.Objects.requireNonNull((object)instance, "instance");
                SetCostBucket(instance.Label());
                SetDesiredContribution(instance.Lower());
                SetAbsoluteDesiredContribution(instance.Upper());
                SetCurrentJoinedCost(instance.Average());
                SetCurrentContribution(instance.Spread());
                return this;
            }

            public CurrentCostContribution Build() {
                // Example: with only SetCostBucket and SetDesiredContribution called, initBits is
                // 31 & ~1 & ~2 = 28. This throws IllegalStateException naming
                // absoluteDesiredContribution, currentJoinedCost and currentContribution.
                if (initBits != 0L) {
                    throw new java.lang.IllegalStateException(FormatRequiredAttributesMessage());
                }
                return new CurrentCostContribution((CurrentCostContribution)null, costBucket, desiredContribution, absoluteDesiredContribution, currentJoinedCost, currentContribution);
            }

            /// <summary>
            /// Lists missing names in the fixed order of the bit constants, whatever order the
            /// setters were called in.
            /// </summary>
            private string FormatRequiredAttributesMessage() {
                java.util.ArrayList attributes = new java.util.ArrayList();
                if ((initBits & InitBitCostBucket) != 0L) {
                    attributes.@add((object)"costBucket");
                }
                if ((initBits & InitBitDesiredContribution) != 0L) {
                    attributes.@add((object)"desiredContribution");
                }
                if ((initBits & InitBitAbsoluteDesiredContribution) != 0L) {
                    attributes.@add((object)"absoluteDesiredContribution");
                }
                if ((initBits & InitBitCurrentJoinedCost) != 0L) {
                    attributes.@add((object)"currentJoinedCost");
                }
                if ((initBits & InitBitCurrentContribution) != 0L) {
                    attributes.@add((object)"currentContribution");
                }
                return "Cannot build CurrentCostContribution, some of required attributes are not set " + java.lang.String.valueOf((object)attributes);
            }

            /// <summary>
            /// Lets code elsewhere in the assembly reach the private constructor; the marker value
            /// is not read.
            /// </summary>
            internal CurrentCostContributionBuilder(byte marker) : this() 
            {
            }
        }
    }
}
