/*
 * Operator contract with a probability score and its assignable maximum, a title, a required
 * entity count, and two methods that map an entity List to a List.
 */
using com.draravan.jopt.member.bucket.entity;
using java.util;

namespace com.draravan.jopt.revision.@operator
{
	public interface IOperator
	{

		void setProbabilityScore(int probabilityScore);

		int getProbabilityScore();

		List request(List orginalEntities);

		string getTitle();

		List invoke(List orginalEntities);

		void setMaxAssignableProbabilityScore(int maxProbabilityScore);

		int getMaxAssignableProbabilityScore();

		int getNumRequiredEntites();

		/// <summary>
		/// Returns a boxed Integer, so callers must allow for null.
		/// </summary>
		java.lang.Integer nextInt(int exclusiveBound);

        com.draravan.jopt.assessment.costassessor.IEntityCostAssessor getAssessor();
    }
}
