/*
 * Holds two caller-supplied functions for comparing cluster gatherers. Measure passes both
 * gatherers to the measure function and returns its result untyped. IsSmaller asks the predicate
 * whether the first value is smaller than the second. IsSmallerWithBias succeeds only when both
 * the value and the bias pass that predicate against the same compare value.
 */
using System.Runtime.CompilerServices;
using java.lang;
using java.util.function;

namespace com.draravan.jopt.util.cluster.a
{
	public sealed class MeasureComparer : java.lang.Object
	{
		private global::java.util.function.BiFunction measureFunction;

		private global::java.util.function.BiPredicate epsilonSmallerFunction;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public object Measure(
			com.draravan.jopt.util.cluster.b.IClusterGatherer p1, 
			com.draravan.jopt.util.cluster.b.IClusterGatherer p2)
		{
			return measureFunction.apply((object)p1, (object)p2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsSmaller(
			object r, 
			object compareValue)
		{
			return epsilonSmallerFunction.test(r, compareValue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsSmallerWithBias(
			object r, 
			object compareValue, 
			object biasValue)
		{
			// The && short-circuits, so the bias is tested only after r has passed.
			if (epsilonSmallerFunction.test(r, compareValue) && epsilonSmallerFunction.test(biasValue, compareValue))
			{
				return true;
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MeasureComparer(global::java.util.function.BiFunction measureFunction, global::java.util.function.BiPredicate epsilonSmallerFunction)
		{
			this.measureFunction = measureFunction;
			this.epsilonSmallerFunction = epsilonSmallerFunction;
		}
	}
}
