/*
 * An immutable value made of a name, an ordered list of weight items and a joined cost function,
 * which it hands out through the WeightedScoreSet overrides Name, Steps and Metric. Outside code
 * gets instances through NewBuilder. That returns a Builder2 typed as INameStep, so the interfaces
 * lead callers through name, then cost function, then items, then Build. The builder records which
 * required fields are still missing as bits in initBits. It throws if either field is set twice or
 * if Build runs while one is missing. The With methods return the same instance when nothing would
 * change and a new copy otherwise.
 */
using System;
using javax.annotation;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing
{
    [ParametersAreNonnullByDefault]
    [CheckReturnValue]
    public sealed partial class CostBucket : WeightedScoreSet
    {
        private readonly string name;

        /// <summary>
        /// Keeps the items in the order they were added, and Steps returns it as is.
        /// </summary>
        private readonly com.google.common.collect.ImmutableList weightItems;

        /// <summary>
        /// Returned by Metric and compared with its own equals in EqualTo, so a separately created
        /// but equivalent function can make two buckets unequal.
        /// </summary>
        private readonly java.util.function.Function joinedCostFunction;


        public sealed override string Name()
        {
            return name;
        }


        public sealed override com.google.common.collect.ImmutableList Steps()
        {
            return weightItems;
        }


        public sealed override bool equals([Nullable] object another)
        {
            if ((object)this == another)
            {
                return true;
            }
            return another is CostBucket && EqualTo((CostBucket)another);
        }


        public sealed override int hashCode()
        {
            // Each step is h = h * 33 + fieldHash, with overflow wrapping in an unchecked context;
            // with three zero field hashes, 5381 becomes 177573, then 5859909, then 193376997.
            int h = 5381;
            h += (h << 5) + global::java.lang.@String.instancehelper_hashCode(name);
            h += (h << 5) + weightItems.hashCode();
            h += (h << 5) + global::java.lang.@Object.instancehelper_hashCode((object)joinedCostFunction);
            return h;
        }


        /// <summary>
        /// Stores its arguments without checks, so it is only reached from paths that have already
        /// validated or copied them: Build and the With methods.
        /// </summary>
        private CostBucket(string name, com.google.common.collect.ImmutableList weightItems, java.util.function.Function joinedCostFunction)
        {
            this.name = name;
            this.weightItems = weightItems;
            this.joinedCostFunction = joinedCostFunction;
        }


        /// <summary>
        /// The validating path: it rejects a null name or function and copies the items into an
        /// ImmutableList.
        /// </summary>
        private CostBucket(string name, java.lang.Iterable weightItems, java.util.function.Function joinedCostFunction)
        {
            this.name = (string)global::java.util.Objects.requireNonNull((object)name, "name");
            this.weightItems = global::com.google.common.collect.ImmutableList.copyOf(weightItems);
            this.joinedCostFunction = (java.util.function.Function)global::java.util.Objects.requireNonNull((object)joinedCostFunction, "joinedCostFunction");
        }


        /// <summary>
        /// Returned as INameStep, so the first call a caller can make is SetName.
        /// </summary>
        public static INameStep NewBuilder()
        {
            return new Builder2();
        }


        internal sealed override java.util.function.Function Metric()
        {
            return joinedCostFunction;
        }


        private CostBucket WithName(string value)
        {
            // The null check runs before the comparison, so a null name throws instead of being
            // compared.
            value = (string)global::java.util.Objects.requireNonNull((object)value, "name");
            // C# string == compares contents, so an equal name returns this without allocating.
            if (name == value)
            {
                return this;
            }
            return new CostBucket(value, weightItems, joinedCostFunction);
        }


        private CostBucket WithWeightItems(params WeightItem[] elements)
        {
            // This overload has no identity shortcut and always builds a new bucket from a fresh
            // copy.
            com.google.common.collect.ImmutableList list = global::com.google.common.collect.ImmutableList.copyOf((object[])elements);
            return new CostBucket(name, list, joinedCostFunction);
        }


        private CostBucket WithWeightItems(java.lang.Iterable elements)
        {
            // Only reference identity is checked; a different iterable with equal contents still
            // produces a new bucket.
            if ((object)weightItems == (object)elements)
            {
                return this;
            }
            com.google.common.collect.ImmutableList list = global::com.google.common.collect.ImmutableList.copyOf(elements);
            return new CostBucket(name, list, joinedCostFunction);
        }


        private CostBucket WithJoinedCostFunction(java.util.function.Function value)
        {
            // For a null value this identity test never matches, so the null reaches
            // requireNonNull below and throws.
            if ((object)joinedCostFunction == (object)value)
            {
                return this;
            }
            value = (java.util.function.Function)global::java.util.Objects.requireNonNull((object)value, "joinedCostFunction");
            return new CostBucket(name, weightItems, value);
        }


        private bool EqualTo(CostBucket another)
        {
            return global::java.lang.@String.instancehelper_equals(name, (object)another.name)
                && weightItems.equals((object)another.weightItems)
                && global::java.lang.@Object.instancehelper_equals((object)joinedCostFunction, (object)another.joinedCostFunction);
        }


        public sealed override string toString()
        {
            return global::com.google.common.@base.MoreObjects.toStringHelper((string)"CostBucket").omitNullValues().add("name", (object)name).add("weightItems", (object)weightItems)
                .add("joinedCostFunction", (object)joinedCostFunction)
                .toString();
        }


        private static CostBucket Of(string name, com.google.common.collect.ImmutableList weightItems, java.util.function.Function joinedCostFunction)
        {
            // The cast to Iterable selects the validating and copying constructor rather than the
            // unchecked one.
            return new CostBucket(name, (java.lang.Iterable)weightItems, joinedCostFunction);
        }


        private static CostBucket Of(string name, java.lang.Iterable weightItems, java.util.function.Function joinedCostFunction)
        {
            return new CostBucket(name, weightItems, joinedCostFunction);
        }


        /// <summary>
        /// A CostBucket is returned as is; any other WeightedScoreSet is rebuilt through the
        /// builder, so its name and metric must be non-null.
        /// </summary>
        private static CostBucket CopyOf(WeightedScoreSet instance)
        {
            if (instance is CostBucket)
            {
                return (CostBucket)instance;
            }

            return ((Builder2)NewBuilder()).SetName2(instance.Name())
                .AddWeightItems2((java.lang.Iterable)instance.Steps())
                .SetJoinedCostFunction2(instance.Metric())
                .Build();
        }


        public sealed partial class Builder2 : global::java.lang.@Object, IWeightItemsStep, ICostFunctionStep, INameStep
        {
            /// <summary>
            /// Each bit marks a required field that is still unset; a cleared bit means the field
            /// is set.
            /// </summary>
            private const long InitBitName = 1L;
            private const long InitBitJoinedCostFunction = 2L;
            private long initBits;
            [Nullable]
            private string name;
            [Nullable]
            private java.util.function.Function joinedCostFunction;

            private global::com.google.common.collect.ImmutableList.Builder weightItems;

            internal Builder2()
            {
                // The value 3 has both bits set, so both required fields start out missing.
                initBits = 3L;
                weightItems = global::com.google.common.collect.ImmutableList.builder();
            }


            public Builder2 SetName2(string name)
            {
                // Strict builder: a second call throws IllegalStateException before the stored
                // value is replaced.
                CheckIsSet(NameIsSet(), "name");
                this.name = (string)global::java.util.Objects.requireNonNull((object)name, "name");
                // Clears bit 1 only; starting from 3, 3 & -2 gives 2, leaving the function bit
                // pending.
                initBits &= -2L;
                return this;
            }


            public Builder2 SetJoinedCostFunction2(java.util.function.Function joinedCostFunction)
            {
                CheckIsSet(JoinedCostFunctionIsSet(), "joinedCostFunction");
                this.joinedCostFunction = (java.util.function.Function)global::java.util.Objects.requireNonNull((object)joinedCostFunction, "joinedCostFunction");
                // Clears bit 2 only; after the name is set, 2 & -3 gives 0, so Build can succeed.
                initBits &= -3L;
                return this;
            }


            private static void CheckIsSet(bool isSet, string name)
            {
                if (isSet)
                {
                    string text = "Builder of CostBucket is strict, attribute is already set: " + name;
                    throw new global::java.lang.@IllegalStateException(text);
                }
            }


            private bool NameIsSet()
            {
                return (initBits & InitBitName) == 0;
            }


            public Builder2 AddWeightItems2(java.lang.Iterable elements)
            {
                // Items are not strict: every call appends in order, and adding none is allowed.
                weightItems.addAll(elements);
                return this;
            }


            private bool JoinedCostFunctionIsSet()
            {
                return (initBits & InitBitJoinedCostFunction) == 0;
            }


            private string FormatRequiredAttributesMessage()
            {
                // Lists only the fields whose bits are still set; initBits 2 yields a message
                // ending in "[joinedCostFunction]".
                java.util.ArrayList attributes = new java.util.ArrayList();
                if (!NameIsSet())
                {
                    attributes.add((object)"name");
                }
                if (!JoinedCostFunctionIsSet())
                {
                    attributes.add((object)"joinedCostFunction");
                }
                return "Cannot build CostBucket, some of required attributes are not set " + global::java.lang.@String.valueOf((object)attributes);
            }


            private Builder2 AddWeightItem2(WeightItem element)
            {
                weightItems.add((object)element);
                return this;
            }


            private Builder2 AddWeightItems2(params WeightItem[] elements)
            {
                weightItems.add((object[])elements);
                return this;
            }


            public CostBucket Build()
            {
                // A nonzero value means at least one required field was never set.
                if (initBits != 0L)
                {
                    throw new global::java.lang.@IllegalStateException(FormatRequiredAttributesMessage());
                }
                // The field values were already null-checked by their setters and the list comes
                // from the builder, so the unchecked constructor is used.
                return new CostBucket(name, weightItems.build(), joinedCostFunction);
            }


            private void CheckRequiredAttributes()
            {
                if (initBits != 0L)
                {
                    string text = FormatRequiredAttributesMessage();
                    throw new global::java.lang.@IllegalStateException(text);
                }
            }


            /// <summary>
            /// The interface methods delegate to the numbered ones or repeat their logic, and
            /// return this typed as the next stage.
            /// </summary>
            public IWeightItemsStep AddWeightItems(java.lang.Iterable i)
            {
                return AddWeightItems2(i);
            }


            public IWeightItemsStep AddWeightItems(params WeightItem[] arr)
            {
                weightItems.add((object[])arr);
                return this;
            }


            public IWeightItemsStep AddWeightItem(WeightItem element)
            {
                weightItems.add((object)element);
                return this;
            }


            public IWeightItemsStep SetJoinedCostFunction(java.util.function.Function f)
            {
                return SetJoinedCostFunction2(f);
            }


            /// <summary>
            /// Returning ICostFunctionStep means that, at compile time, the cost function has to be
            /// set next.
            /// </summary>
            public ICostFunctionStep SetName(string str)
            {
                return SetName2(str);
            }
        }

        /// <summary>
        /// Final stage: adding items returns the same stage, so items can be added any number of
        /// times, or not at all, before Build.
        /// </summary>
        public interface IWeightItemsStep
        {
            IWeightItemsStep AddWeightItem(WeightItem element);


            IWeightItemsStep AddWeightItems(params WeightItem[] elements);


            IWeightItemsStep AddWeightItems(java.lang.Iterable elements);


            CostBucket Build();
        }

        public interface ICostFunctionStep
        {
            IWeightItemsStep SetJoinedCostFunction(java.util.function.Function joinedCostFunction);
        }

        public interface INameStep
        {
            ICostFunctionStep SetName(string name);
        }
    }

}
