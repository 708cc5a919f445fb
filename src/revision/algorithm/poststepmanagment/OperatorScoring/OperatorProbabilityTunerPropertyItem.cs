/*
 * An immutable set of six tuning settings: a probability range, two weightages, an
 * operator-deactivation flag and a debug flag. It exposes them through the PerformanceBounds
 * accessors, with value-based equals and hashCode. Instances come only from the nested builder,
 * reached through CreateBuilder, whose step interfaces force the values to be supplied in one
 * fixed order before Build. The builder tracks which values are still missing in a bit mask,
 * rejects setting any value twice, and refuses to build until every bit is cleared.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.google.common.primitives;
using java.lang;
using java.util;
using javax.annotation;
using NullableAttribute = javax.annotation.NullableAttribute;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment.OperatorScoring
{
    [ParametersAreNonnullByDefault]
    [CheckReturnValue]
    public sealed class OperatorProbabilityTunerPropertyItem : PerformanceBounds
    {
        /// <summary>
        /// The lower and upper probability bounds, returned as they were given by Min and Max; no
        /// check here keeps the minimum at or below the maximum.
        /// </summary>
        private readonly double minProbabilityValue;
        private readonly double maxProbabilityValue;
        private readonly double tuningWeightageForCost;
        private readonly double probabilityWeightageForPrevoius;
        /// <summary>
        /// Killed returns this flag; the accessor name and the field name differ, so callers see it
        /// only as Killed.
        /// </summary>
        private readonly bool canDeactivateOperators;
        /// <summary>
        /// IsEnabled returns this flag, so "enabled" for a caller means this value as given to the
        /// builder.
        /// </summary>
        private readonly bool inDebug;

        /// <summary>
        /// Two items are equal when all six values match; comparing the same reference returns true
        /// at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool equals([Nullable] object another)
        {
            if (this == another)
            {
                return true;
            }

            if (another is OperatorProbabilityTunerPropertyItem)
            {
                OperatorProbabilityTunerPropertyItem other = (OperatorProbabilityTunerPropertyItem) another;
                // Doubles are compared by their long bit patterns, as in Java: NaN equals NaN,
                // while 0.0 and -0.0 count as different. This keeps equals consistent with
                // Doubles.hashCode.
                if (Double.doubleToLongBits(minProbabilityValue) == Double.doubleToLongBits(other.minProbabilityValue)
                    && Double.doubleToLongBits(maxProbabilityValue) == Double.doubleToLongBits(other.maxProbabilityValue)
                    && Double.doubleToLongBits(tuningWeightageForCost) == Double.doubleToLongBits(other.tuningWeightageForCost)
                    && Double.doubleToLongBits(probabilityWeightageForPrevoius) == Double.doubleToLongBits(other.probabilityWeightageForPrevoius)
                    && canDeactivateOperators == other.canDeactivateOperators
                    && inDebug == other.inDebug)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Each step computes num = num * 33 + fieldHash, since num + (num &lt;&lt; 5) is 33 * num,
        /// and int arithmetic may wrap. Example: with num = 10 and a next hash of 1, the result is
        /// 10 + 320 + 1 = 331. Field order matters, and it matches the order used in equals.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int hashCode()
        {
            int num = 5381 + (172192 + Doubles.hashCode(minProbabilityValue));
            num += (num << 5) + Doubles.hashCode(maxProbabilityValue);
            num += (num << 5) + Doubles.hashCode(tuningWeightageForCost);
            num += (num << 5) + Doubles.hashCode(probabilityWeightageForPrevoius);
            num += (num << 5) + Booleans.hashCode(canDeactivateOperators);
            return num + ((num << 5) + Booleans.hashCode(inDebug));
        }

        public override double Min()
        {
            return minProbabilityValue;
        }

        public override double Max()
        {
            return maxProbabilityValue;
        }

        public override double WeightedCost()
        {
            return tuningWeightageForCost;
        }

        public override double WeightedPower()
        {
            // WeightedPower returns the weightage named for the previous probability value.
            return probabilityWeightageForPrevoius;
        }

        public override bool Killed()
        {
            return canDeactivateOperators;
        }

        public override bool IsEnabled()
        {
            return inDebug;
        }

        /// <summary>
        /// The constructor is private, so the only way to get an instance is the builder's Build,
        /// after all six values are checked as set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private OperatorProbabilityTunerPropertyItem(double minProbabilityValue, double maxProbabilityValue, double tuningWeightageForCost,
            double probabilityWeightageForPrevoius, bool canDeactivateOperators, bool inDebug)
        {
            this.minProbabilityValue = minProbabilityValue;
            this.maxProbabilityValue = maxProbabilityValue;
            this.tuningWeightageForCost = tuningWeightageForCost;
            this.probabilityWeightageForPrevoius = probabilityWeightageForPrevoius;
            this.canDeactivateOperators = canDeactivateOperators;
            this.inDebug = inDebug;
        }

        /// <summary>
        /// Callers receive the builder typed only as its first step, so their chain must run min,
        /// max, cost weightage, previous-probability weightage, deactivation flag, debug flag, then
        /// Build.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IMinProbabilityValueStep CreateBuilder()
        {
            return new OperatorProbabilityTunerPropertyItemBuilder();
        }

        /// <summary>
        /// One mutable builder implements every step interface and returns itself from each step.
        /// The public "2" setters return the concrete type and allow any order; the strict-once
        /// rule and the completeness check in Build still apply to them.
        /// </summary>
        public sealed class OperatorProbabilityTunerPropertyItemBuilder : Object, IOperatorProbabilityBuild, ICanDeactivateOperatorsStep,
            IInDebugStep, IMaxProbabilityValueStep, IMinProbabilityValueStep, IProbabilityWeightageStep, ITuningWeightageStep
        {
            /// <summary>
            /// There is one bit per required value: 1 min, 2 max, 4 cost weightage, 8 previous
            /// weightage, 16 deactivation, 32 debug. A set bit means the value is still missing.
            /// </summary>
            private long initBits;
            private double minProbabilityValue;
            private double maxProbabilityValue;
            private double tuningWeightageForCost;
            private double probabilityWeightageForPrevoius;
            private bool canDeactivateOperators;
            private bool inDebug;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal OperatorProbabilityTunerPropertyItemBuilder()
            {
                // The mask starts at 63 with all six bits set, because nothing has been supplied
                // yet.
                initBits = 1L | 2L | 4L | 8L | 16L | 32L;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public OperatorProbabilityTunerPropertyItemBuilder SetMinProbabilityValue2(double minProbabilityValue)
            {
                CheckNotIsSet(IsMinProbabilityValueSet(), "minProbabilityValue");
                this.minProbabilityValue = minProbabilityValue;
                // -2L is ~1L, so this clears only the min bit. Example: 63 & -2 = 62, and a second
                // call now sees the value as set and throws.
                initBits &= -2L;
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public OperatorProbabilityTunerPropertyItemBuilder SetCanDeactivateOperators2(bool canDeactivateOperators)
            {
                CheckNotIsSet(IsCanDeactivateOperatorsSet(), "canDeactivateOperators");
                this.canDeactivateOperators = canDeactivateOperators;
                // -17L is ~16L, which clears the deactivation bit and leaves the other five
                // untouched.
                initBits &= -17L;
                return this;
            }

            /// <summary>
            /// This enforces the strict builder: a value may be set once per builder, and a repeat
            /// throws IllegalStateException naming the attribute.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private static void CheckNotIsSet(bool isSet, string name)
            {
                if (isSet)
                {
                    throw new IllegalStateException(
                        "Builder of OperatorProbabilityTunerPropertyItem is strict, attribute is already set: " + name);
                }
            }

            /// <summary>
            /// A value counts as set when its bit has been cleared to zero.
            /// </summary>
            private bool IsMinProbabilityValueSet()
            {
                return (initBits & 1L) == 0L;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public OperatorProbabilityTunerPropertyItemBuilder SetMaxProbabilityValue2(double maxProbabilityValue)
            {
                CheckNotIsSet(IsMaxProbabilityValueSet(), "maxProbabilityValue");
                this.maxProbabilityValue = maxProbabilityValue;
                initBits &= -3L;
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public OperatorProbabilityTunerPropertyItemBuilder SetInDebug2(bool inDebug)
            {
                CheckNotIsSet(IsInDebugSet(), "inDebug");
                this.inDebug = inDebug;
                initBits &= -33L;
                return this;
            }

            private bool IsMaxProbabilityValueSet()
            {
                return (initBits & 2L) == 0L;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public OperatorProbabilityTunerPropertyItemBuilder SetTuningWeightageForCost2(double tuningWeightageForCost)
            {
                CheckNotIsSet(IsTuningWeightageForCostSet(), "tuningWeightageForCost");
                this.tuningWeightageForCost = tuningWeightageForCost;
                initBits &= -5L;
                return this;
            }

            private bool IsTuningWeightageForCostSet()
            {
                return (initBits & 4L) == 0L;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public OperatorProbabilityTunerPropertyItemBuilder SetProbabilityWeightageForPrevoius2(double probabilityWeightageForPrevoius)
            {
                CheckNotIsSet(IsProbabilityWeightageForPrevoiusSet(), "probabilityWeightageForPrevoius");
                this.probabilityWeightageForPrevoius = probabilityWeightageForPrevoius;
                initBits &= -9L;
                return this;
            }

            private bool IsProbabilityWeightageForPrevoiusSet()
            {
                return (initBits & 8L) == 0L;
            }

            private bool IsCanDeactivateOperatorsSet()
            {
                return (initBits & 16L) == 0L;
            }

            private bool IsInDebugSet()
            {
                return (initBits & 32L) == 0L;
            }

            /// <summary>
            /// Build succeeds only when the mask is 0. Otherwise it gathers the name of every unset
            /// value, in field order, into one exception message. Example: with only debug unset,
            /// initBits is 32 and the message lists just "inDebug".
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public OperatorProbabilityTunerPropertyItem Build()
            {
                if (initBits != 0L)
                {
                    ArrayList missing = new ArrayList();
                    if (!IsMinProbabilityValueSet())
                    {
                        ((List) missing).add("minProbabilityValue");
                    }

                    if (!IsMaxProbabilityValueSet())
                    {
                        ((List) missing).add("maxProbabilityValue");
                    }

                    if (!IsTuningWeightageForCostSet())
                    {
                        ((List) missing).add("tuningWeightageForCost");
                    }

                    if (!IsProbabilityWeightageForPrevoiusSet())
                    {
                        ((List) missing).add("probabilityWeightageForPrevoius");
                    }

                    if (!IsCanDeactivateOperatorsSet())
                    {
                        ((List) missing).add("canDeactivateOperators");
                    }

                    if (!IsInDebugSet())
                    {
                        ((List) missing).add("inDebug");
                    }

                    // The missing list is appended through String.valueOf, so the names appear in
                    // the list's own text form.
                    throw new IllegalStateException(
                        "Cannot build OperatorProbabilityTunerPropertyItem, some of required attributes are not set "
                        + String.valueOf((object) missing));
                }

                // Build does not reset the mask, so calling Build again on the same builder
                // creates another equal item.
                return new OperatorProbabilityTunerPropertyItem(minProbabilityValue, maxProbabilityValue, tuningWeightageForCost,
                    probabilityWeightageForPrevoius, canDeactivateOperators, inDebug);
            }

            /// <summary>
            /// The interface-facing setters are hidden from editors and forward to the "2"
            /// variants. Their narrowed return types are what enforce the step order.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public IMaxProbabilityValueStep SetMinProbabilityValue(double minProbabilityValue)
            {
                return SetMinProbabilityValue2(minProbabilityValue);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public ITuningWeightageStep SetMaxProbabilityValue(double maxProbabilityValue)
            {
                return SetMaxProbabilityValue2(maxProbabilityValue);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public IOperatorProbabilityBuild SetInDebug(bool inDebug)
            {
                return SetInDebug2(inDebug);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public IInDebugStep SetCanDeactivateOperators(bool canDeactivateOperators)
            {
                return SetCanDeactivateOperators2(canDeactivateOperators);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public ICanDeactivateOperatorsStep SetProbabilityWeightageForPrevoius(double probabilityWeightageForPrevoius)
            {
                return SetProbabilityWeightageForPrevoius2(probabilityWeightageForPrevoius);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public IProbabilityWeightageStep SetTuningWeightageForCost(double tuningWeightageForCost)
            {
                return SetTuningWeightageForCost2(tuningWeightageForCost);
            }
        }

        /// <summary>
        /// Each interface exposes exactly one next call, which chains the fixed order used by
        /// CreateBuilder and ends with Build.
        /// </summary>
        public interface IOperatorProbabilityBuild
        {
            OperatorProbabilityTunerPropertyItem Build();
        }

        public interface ICanDeactivateOperatorsStep
        {
            IInDebugStep SetCanDeactivateOperators(bool canDeactivateOperators);
        }

        public interface IInDebugStep
        {
            IOperatorProbabilityBuild SetInDebug(bool inDebug);
        }

        public interface IMaxProbabilityValueStep
        {
            ITuningWeightageStep SetMaxProbabilityValue(double maxProbabilityValue);
        }

        public interface IMinProbabilityValueStep
        {
            IMaxProbabilityValueStep SetMinProbabilityValue(double minProbabilityValue);
        }

        public interface IProbabilityWeightageStep
        {
            ICanDeactivateOperatorsStep SetProbabilityWeightageForPrevoius(double probabilityWeightageForPrevoius);
        }

        public interface ITuningWeightageStep
        {
            IProbabilityWeightageStep SetTuningWeightageForCost(double tuningWeightageForCost);
        }
    }
}
