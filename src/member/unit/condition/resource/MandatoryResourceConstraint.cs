/*
 * Binding resource constraint whose constructor sets the hard flag to true; all other behaviour,
 * including deserialisation, comes from BindingResourceConstraint.
 */
using IKVM.Attributes;
using java.io;
using System.Runtime.Serialization;

namespace com.draravan.jopt.member.unit.condition.resource
{
	[System.Serializable]
	public class MandatoryResourceConstraint : BindingResourceConstraint
	{
		private const long serialVersionUID = 3928640062176649191L;

		public MandatoryResourceConstraint()
		{
			setIsHard(true);
		}

		[HideFromJava]
		protected MandatoryResourceConstraint(SerializationInfo A_1, StreamingContext A_2) : base(A_1, A_2)
		{
		}
	}
}
