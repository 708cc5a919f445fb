/*
 * Subclass of ExcludingResourceConstraint whose constructor sets the hard flag to false, keeping
 * the inherited priority lookup, cost booking and violation reporting unchanged.
 */
using IKVM.Attributes;
using java.io;
using System.Runtime.Serialization;

namespace com.draravan.jopt.member.unit.condition.resource
{
	[System.Serializable]
	public class UnPreferredResourceConstraint : ExcludingResourceConstraint
	{
		private const long serialVersionUID = 3118256247788370083L;

		public UnPreferredResourceConstraint()
		{
			setIsHard(false);
		}

		[HideFromJava]
		protected UnPreferredResourceConstraint(SerializationInfo A_1, StreamingContext A_2) : base(A_1, A_2)
		{
		}
	}
}
