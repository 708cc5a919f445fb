using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.Licensing;

namespace com.draravan.jopt.framework.Results.Limitation
{
	/// <summary>
	/// Licence module that limits the size of a problem: the number of elements (nodes, pillars
	/// and resources) an optimization may hold. Status codes as the other modules use them: 4
	/// when no optimization is given or the module carries no limit, 3 with a message when the
	/// problem is larger than the limit, 1 when it fits.
	/// </summary>
	public sealed class NumElementsLimitModule : global::java.lang.Object, IDispatcher
	{
		private long numElements;

		private bool numElementsSet;

		public NumElementsLimitModule(long numElements)
		{
			this.numElements = numElements;
			this.numElementsSet = true;
		}

		private NumElementsLimitModule()
		{
		}

		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "numElements" })]
		public long NumElements()
		{
			return numElements;
		}

		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "numElements" })]
		private void SetNumElements(long numElements)
		{
			this.numElements = numElements;
			this.numElementsSet = true;
		}

		public CheckResult Route(IOptimization opti)
		{
			if (opti == null || !numElementsSet)
			{
				return new CheckResult(global::java.util.Optional.empty(), 4);
			}
			long count;
			// A user entity is counted with its elements; otherwise the arranger's nodes, pillars
			// and resources are counted.
			if (opti.hasEntitySetByUser() && opti.getWorkEntity() != null)
			{
				count = opti.getWorkEntity().getAllEntityElements().size();
			}
			else
			{
				com.draravan.jopt.framework.firstentitycreation.IEntityArranger arranger = opti.getOptimizationSetup().getEntityArranger();
				count = (long)arranger.getNodesSet().size() + arranger.getPillars().size() + arranger.getResourcesSet().size();
			}
			if (count > numElements)
			{
				return new CheckResult(global::java.util.Optional.of((object)new global::java.lang.StringBuilder("The problem holds ").append(count).append(" elements, more than the licence allows (").append(numElements).append(").").toString()), global::java.util.Optional.empty(), 3);
			}
			return new CheckResult(global::java.util.Optional.empty(), 1);
		}

		public override bool equals(object another)
		{
			if ((object)this == another)
			{
				return true;
			}
			return another is NumElementsLimitModule && ((NumElementsLimitModule)another).numElements == numElements && ((NumElementsLimitModule)another).numElementsSet == numElementsSet;
		}

		public override int hashCode()
		{
			return 5381 + (172192 + global::com.google.common.primitives.Longs.hashCode(numElements));
		}

		public override string toString()
		{
			return global::com.google.common.@base.MoreObjects.toStringHelper("NumElementsLimitModule").omitNullValues().@add("numElements", numElements).toString();
		}
	}
}
