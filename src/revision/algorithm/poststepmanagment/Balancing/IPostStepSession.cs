/*
 * Combines the post-step settings and manager contracts with Start, Begin, a step list and an
 * Objective-typed session accessor.
 */
using System.Collections.Generic;
using com.draravan.jopt.member.bucket.entity;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing
{
	public interface IPostStepSession : com.draravan.jopt.revision.algorithm.poststepmanagment.IPostStepSettings, IPostStepManager
	{
		void Start();

		java.util.List GetSteps();

		Objective GetSession();

		void Begin();
	}
}
