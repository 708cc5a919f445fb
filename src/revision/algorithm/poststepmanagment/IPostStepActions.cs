/*
 * Post-step manager that takes a two-argument BiConsumer for solutions, a one-argument Consumer
 * for optimizations, and a parameterless Execute.
 */
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.assessment.costassessor;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment
{
	public interface IPostStepActions : IPostStepManager
	{
		void ActOnSolutions(java.util.function.BiConsumer actOnSolutions);

		void ActOnOptimizations(java.util.function.Consumer consumer);

		void Execute();
	}
}
