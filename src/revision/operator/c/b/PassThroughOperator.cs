/*
 * Validates its input and hands the same list back with every entity left as it was; because the
 * constructor is private, code outside this class cannot create an instance with new.
 */
using com.draravan.jopt.assessment.costassessor;
using java.lang;
using java.util;

namespace com.draravan.jopt.revision.@operator.c.b
{
	public sealed class PassThroughOperator : ProbabilisticOperator
	{
		private int maxAssignableProbabilityScore;

		private PassThroughOperator(IEntityCostAssessor ca) : base(ca)
		{
			maxAssignableProbabilityScore = 10000;
		}

		public override sealed List invoke(List orginalEntities)
		{
			if (orginalEntities == null || orginalEntities.isEmpty())
			{
				string message;
				throw new IllegalArgumentException(message = "Entities can't be empty or null!");
			}
			// The caller's own list instance is returned, not a copy.
			return orginalEntities;
		}

		public override sealed int getMaxAssignableProbabilityScore()
		{
			return maxAssignableProbabilityScore;
		}

		public override sealed void setMaxAssignableProbabilityScore(int propabilityScore)
		{
			maxAssignableProbabilityScore = propabilityScore;
		}

		public override sealed int getNumRequiredEntites()
		{
			return 1;
		}
	}
}
