/*
 * Named set of steps, held as an ImmutableList of WeightItem, whose values can be resolved, reset
 * to a constant or scaled through a PropertyProviderHelper, and which can be scored against an
 * optimization algorithm. Each public operation builds a small Function or Consumer that captures
 * the helper and the value. The list's forEach or stream then hands every element to it, and the
 * adapter casts the element to WeightItem and calls a private static helper. That helper either
 * calls ApplyFunction with a ConstantFunction or ScaleFunction, or calls ResolveProperty. Evaluate
 * relies on a subclass-provided Metric.
 */
using System;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing
{
    public abstract class WeightedScoreSet : java.lang.Object
    {
        public abstract string Name();

        /// <summary>
        /// Every consumer below casts the elements to WeightItem. ToStream also casts each one to
        /// PropertyDefinition, so the list must hold items of both kinds.
        /// </summary>
        public abstract com.google.common.collect.ImmutableList Steps();

        /// <summary>
        /// Ignores the current value and boxes the constant, so every step maps to the same number
        /// whatever it held before.
        /// </summary>
        private static java.lang.Double ConstantValue(double value, java.lang.Double current)
        {
            return java.lang.Double.valueOf(value);
        }

        /// <summary>
        /// Wraps the constant in a ConstantFunction and lets the item apply it with the helper; how
        /// the item stores the result is up to WeightItem.
        /// </summary>
        private static void ApplyConstant(com.draravan.jopt.framework.inputplausibility.properties.PropertyProviderHelper helper, double value, WeightItem item)
        {
            item.ApplyFunction(helper, (java.util.function.Function)new ConstantFunction(value));
        }

        /// <summary>
        /// Casts the step to PropertyDefinition and returns the WeightAssignment it resolves with
        /// the helper. A step of another type throws ClassCastException.
        /// </summary>
        private static WeightAssignment ResolveStep(com.draravan.jopt.framework.inputplausibility.properties.PropertyProviderHelper helper, WeightItem item)
        {
            return ((PropertyDefinition)item).ResolveProperty(helper);
        }

        private static void ApplyFunctionTo(com.draravan.jopt.framework.inputplausibility.properties.PropertyProviderHelper helper, java.util.function.Function function, WeightItem item)
        {
            item.ApplyFunction(helper, function);
        }

        /// <summary>
        /// Multiplies the current value by the factor, so 4.0 with factor 0.5 gives 2.0. A null
        /// current value makes doubleValue throw NullPointerException.
        /// </summary>
        private static java.lang.Double ScaleValue(double factor, java.lang.Double current)
        {
            return java.lang.Double.valueOf(current.doubleValue() * factor);
        }

        private static void ApplyScale(com.draravan.jopt.framework.inputplausibility.properties.PropertyProviderHelper helper, double factor, WeightItem item)
        {
            item.ApplyFunction(helper, (java.util.function.Function)new ScaleFunction(factor));
        }

        internal virtual java.util.function.Function Metric()
        {
            throw new java.lang.AbstractMethodError("com.draravan.jopt.revision.algorithm.poststepmanagment.d.c.c()Ljava.util.function.Function;");
        }

        public WeightedScoreSet()
        {
        }

        /// <summary>
        /// The map step is lazy: no step is resolved until a terminal operation runs on the
        /// returned stream, and each step is resolved once at that point.
        /// </summary>
        public java.util.stream.Stream ToStream(com.draravan.jopt.framework.inputplausibility.properties.PropertyProviderHelper ph)
        {
            return this.Steps().stream().map((java.util.function.Function)new ResolveStepFunction(ph));
        }

        /// <summary>
        /// Applies the Metric function to the algorithm and unboxes the result. The result is cast
        /// to java.lang.Double, so a different type throws ClassCastException and null throws
        /// NullPointerException; a subclass must override Metric for this to succeed.
        /// </summary>
        public double Evaluate(IOptimizationAlgorithm optAlgo)
        {
            return ((java.lang.Double)this.Metric().apply((object)optAlgo)).doubleValue();
        }

        private void ApplyToSteps(com.draravan.jopt.framework.inputplausibility.properties.PropertyProviderHelper ph, java.util.function.Function f)
        {
            this.Steps().forEach((java.util.function.Consumer)new ApplyFunctionConsumer(ph, f));
        }

        /// <summary>
        /// Every step is set to the given constant value.
        /// </summary>
        public void ResetValues(com.draravan.jopt.framework.inputplausibility.properties.PropertyProviderHelper ph, double value)
        {
            // Each item gets its own ConstantFunction built from value, in list order. The
            // immutable list itself is left unchanged; only the items are updated through
            // ApplyFunction.
            this.Steps().forEach((java.util.function.Consumer)new ResetValueConsumer(ph, value));
        }

        /// <summary>
        /// Each step's current value is multiplied by factor, so factor 2 turns 1.5 into 3.0 and
        /// factor 0 sets every step to 0.
        /// </summary>
        public void ScaleSteps(com.draravan.jopt.framework.inputplausibility.properties.PropertyProviderHelper ph, double factor)
        {
            this.Steps().forEach((java.util.function.Consumer)new ScaleConsumer(ph, factor));
        }

        /// <summary>
        /// Stream adapter that captures the helper so map can call ResolveStep for each element.
        /// </summary>
        private sealed class ResolveStepFunction : java.util.function.Function
        {
            private readonly com.draravan.jopt.framework.inputplausibility.properties.PropertyProviderHelper helper;

            internal ResolveStepFunction(com.draravan.jopt.framework.inputplausibility.properties.PropertyProviderHelper d)
            {
                helper = d;
            }

            public object apply(object d)
            {
                return WeightedScoreSet.ResolveStep(helper, (WeightItem)d);
            }

            /// <summary>
            /// compose and andThen in these adapters forward to the interface's default
            /// implementations, so chained functions behave as java.util.function does.
            /// </summary>
            public java.util.function.Function compose(java.util.function.Function d)
            {
                return java.util.function.Function.__DefaultMethods.compose((java.util.function.Function)this, d);
            }

            public java.util.function.Function andThen(java.util.function.Function d)
            {
                return java.util.function.Function.__DefaultMethods.andThen((java.util.function.Function)this, d);
            }
        }

        /// <summary>
        /// Consumer that passes its captured helper and function to ApplyFunctionTo for each step
        /// it receives.
        /// </summary>
        private sealed class ApplyFunctionConsumer : java.util.function.Consumer
        {
            private readonly com.draravan.jopt.framework.inputplausibility.properties.PropertyProviderHelper helper;
            private readonly java.util.function.Function function;

            internal ApplyFunctionConsumer(com.draravan.jopt.framework.inputplausibility.properties.PropertyProviderHelper d, java.util.function.Function y)
            {
                helper = d;
                function = y;
            }

            public void accept(object d)
            {
                WeightedScoreSet.ApplyFunctionTo(helper, function, (WeightItem)d);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer d)
            {
                return java.util.function.Consumer.__DefaultMethods.andThen((java.util.function.Consumer)this, d);
            }
        }

        /// <summary>
        /// Consumer behind ResetValues; it applies the captured constant to each step through
        /// ApplyConstant.
        /// </summary>
        private sealed class ResetValueConsumer : java.util.function.Consumer
        {
            private readonly com.draravan.jopt.framework.inputplausibility.properties.PropertyProviderHelper helper;
            private readonly double value;

            internal ResetValueConsumer(com.draravan.jopt.framework.inputplausibility.properties.PropertyProviderHelper d, double y)
            {
                helper = d;
                value = y;
            }

            public void accept(object d)
            {
                WeightedScoreSet.ApplyConstant(helper, value, (WeightItem)d);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer d)
            {
                return java.util.function.Consumer.__DefaultMethods.andThen((java.util.function.Consumer)this, d);
            }
        }

        /// <summary>
        /// Consumer behind ScaleSteps; it applies the captured factor to each step through
        /// ApplyScale.
        /// </summary>
        private sealed class ScaleConsumer : java.util.function.Consumer
        {
            private readonly com.draravan.jopt.framework.inputplausibility.properties.PropertyProviderHelper helper;
            private readonly double factor;

            internal ScaleConsumer(com.draravan.jopt.framework.inputplausibility.properties.PropertyProviderHelper d, double y)
            {
                helper = d;
                factor = y;
            }

            public void accept(object d)
            {
                WeightedScoreSet.ApplyScale(helper, factor, (WeightItem)d);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer d)
            {
                return java.util.function.Consumer.__DefaultMethods.andThen((java.util.function.Consumer)this, d);
            }
        }

        /// <summary>
        /// Function given to WeightItem by ApplyConstant. Its input is cast to java.lang.Double and
        /// then ignored.
        /// </summary>
        private sealed class ConstantFunction : java.util.function.Function
        {
            private readonly double value;

            internal ConstantFunction(double d)
            {
                value = d;
            }

            public object apply(object d)
            {
                return WeightedScoreSet.ConstantValue(value, (java.lang.Double)d);
            }

            public java.util.function.Function compose(java.util.function.Function d)
            {
                return java.util.function.Function.__DefaultMethods.compose((java.util.function.Function)this, d);
            }

            public java.util.function.Function andThen(java.util.function.Function d)
            {
                return java.util.function.Function.__DefaultMethods.andThen((java.util.function.Function)this, d);
            }
        }

        /// <summary>
        /// Function given to WeightItem by ApplyScale; it multiplies its java.lang.Double input by
        /// the captured factor through ScaleValue.
        /// </summary>
        private sealed class ScaleFunction : java.util.function.Function
        {
            private readonly double factor;

            internal ScaleFunction(double d)
            {
                factor = d;
            }

            public object apply(object d)
            {
                return WeightedScoreSet.ScaleValue(factor, (java.lang.Double)d);
            }

            public java.util.function.Function compose(java.util.function.Function d)
            {
                return java.util.function.Function.__DefaultMethods.compose((java.util.function.Function)this, d);
            }

            public java.util.function.Function andThen(java.util.function.Function d)
            {
                return java.util.function.Function.__DefaultMethods.andThen((java.util.function.Function)this, d);
            }
        }
    }
}
