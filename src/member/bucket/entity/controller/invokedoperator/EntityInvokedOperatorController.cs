/*
 * Records the most recent operator run on an entity and the last one that lowered the joined cost.
 * A caller is expected to set the operator, then the cost before (setLastJoinedCost), then the
 * cost after (setCostAfterInvocation). When the cost after is strictly lower, the operator and
 * both costs are kept as the last beneficial ones and the counter drops to zero. The counter goes
 * up by one on every setLastJoinedCost call, so it counts invocations since the last one that
 * brought a benefit.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using com.draravan.jopt.revision.@operator;
using IKVM.Attributes;
using ikvm.@internal;

namespace com.draravan.jopt.member.bucket.entity.controller.invokedoperator
{
	[Implements(new string[]{"com.draravan.jopt.member.bucket.entity.controller.invokedoperator.IEntityInvokedOperatorController"}), Serializable, SourceFile(null)]
	public class EntityInvokedOperatorController : java.lang.Object, IEntityInvokedOperatorController, java.io.Serializable.__Interface, ISerializable
	{
		private const long serialVersionUID = 237730227719328904L;

		// Both operators are marked NonSerialized. Either can be null, for example before any
		// operator is recorded, which is why the getters wrap them in Optional.
		[NonSerialized]
		private IOperator lastInvokedOp;

		[NonSerialized]
		private IOperator lastBeneficialInvokedOp;

		private double lastJoinedCost;

		private double lastJoinedCostAfterInvocation;

		private double lastBeneficialJoinedCost;

		private double lastBeneficialJoinedCostAfterInvocation;

		private int noBenefitCounter;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EntityInvokedOperatorController()
		{
            // With every cost at double.MaxValue, both advantage getters start at MaxValue -
            // MaxValue = 0, so nothing counts as beneficial before real costs are set.
            this.lastJoinedCost = double.MaxValue;
            this.lastJoinedCostAfterInvocation = double.MaxValue;
            this.lastBeneficialJoinedCost = double.MaxValue;
            this.lastBeneficialJoinedCostAfterInvocation = double.MaxValue;
            this.noBenefitCounter = 0;
		}

		public virtual double getCostAdvantage()
		{
			// Example: a cost of 120 before and 100 after gives 20. If setCostAfterInvocation is
			// not called after setLastJoinedCost(50), the result is 50 - MaxValue, which is
			// negative.
			return lastJoinedCost - lastJoinedCostAfterInvocation;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setCostAfterInvocation(double costAfterInvocation)
		{
			lastJoinedCostAfterInvocation = costAfterInvocation;
			// Only a strictly positive advantage counts. An unchanged cost keeps the earlier
			// beneficial record and leaves the counter as it is.
			if (getCostAdvantage() > 0) {
				lastBeneficialInvokedOp = lastInvokedOp;
				lastBeneficialJoinedCost = lastJoinedCost;
				lastBeneficialJoinedCostAfterInvocation = lastJoinedCostAfterInvocation;
				noBenefitCounter = 0;
			}
		}

		public virtual void setLastBeneficialJoinedCost(double lastBeneficialJoinedCost)
		{
			this.lastBeneficialJoinedCost = lastBeneficialJoinedCost;
		}

		public virtual void setLastBeneficialJoinedCostAfterInvocation(double lastBeneficialJoinedCostAfterInvocation)
		{
			this.lastBeneficialJoinedCostAfterInvocation = lastBeneficialJoinedCostAfterInvocation;
		}

		public virtual void setLastInvokedOperator(IOperator op)
		{
			lastInvokedOp = op;
		}

		public virtual void setLastJoinedCost(double lastJoinedCost)
		{
			this.lastJoinedCost = lastJoinedCost;
			// Counting here means each new invocation adds one. Example: a counter of 0 becomes 1,
			// and a later beneficial setCostAfterInvocation puts it back to 0.
			noBenefitCounter = noBenefitCounter + 1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/revision/operator/IOperator;>;")]
		public virtual java.util.Optional getLastInvokedOperator()
		{
			return java.util.Optional.ofNullable(lastInvokedOp);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/revision/operator/IOperator;>;")]
		public virtual java.util.Optional getLastBeneficialInvokedOperator()
		{
			return java.util.Optional.ofNullable(lastBeneficialInvokedOp);
		}

		public virtual int getBenefitCounter()
		{
			return noBenefitCounter;
		}

		public virtual double getLastBeneficialCostAdvantage()
		{
			// Stays 0 until a beneficial invocation has been recorded, because both fields start
			// at double.MaxValue.
			return lastBeneficialJoinedCost - lastBeneficialJoinedCostAfterInvocation;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual IEntityInvokedOperatorController copy()
		{
			EntityInvokedOperatorController value;
            value = new EntityInvokedOperatorController();
            value.setLastInvokedOperator(lastInvokedOp);
            // On the fresh copy, setLastJoinedCost raises the counter to 1, and
            // setCostAfterInvocation may record a benefit from the current operator and reset the
            // counter. That is why the beneficial state and the counter are overwritten
            // afterwards. The operator references are shared, not duplicated.
            value.setLastJoinedCost(lastJoinedCost);
            value.setCostAfterInvocation(lastJoinedCostAfterInvocation);
            // The beneficial operator and the counter are copied directly, after the setters above.
            value.setLastBeneficialJoinedCost(lastBeneficialJoinedCost);
            value.setLastBeneficialJoinedCostAfterInvocation(lastBeneficialJoinedCostAfterInvocation);
            value.lastBeneficialInvokedOp = lastBeneficialInvokedOp;
            value.noBenefitCounter = noBenefitCounter;
			return value;
		}

		[HideFromJava, System.Security.SecurityCritical]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected EntityInvokedOperatorController(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
