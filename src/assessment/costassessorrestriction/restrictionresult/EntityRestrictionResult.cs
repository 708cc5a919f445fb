/*
 * Concrete restriction result with no extra state; the restrictions shown create a fresh one on
 * each call.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.draravan.jopt.assessment.costassessorrestriction.restrictionresult
{
	[Serializable]
	public class EntityRestrictionResult : AbstractEntityRestrictionResult
	{
		private const long serialVersionUID = -3193189476622116339L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EntityRestrictionResult()
		{
		}
	}
}
