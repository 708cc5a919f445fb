/*
 * Binding resource constraint whose constructor sets the hard flag to false; all other behaviour,
 * including deserialisation, comes from BindingResourceConstraint.
 */
using IKVM.Attributes;
using java.io;
using System.Runtime.Serialization;

namespace com.draravan.jopt.member.unit.condition.resource
{
	[System.Serializable]
	public class PreferredResourceConstraint : BindingResourceConstraint
	{
		private const long serialVersionUID = 4757807984915536923L;

		public PreferredResourceConstraint()
		{
			setIsHard(false);
		}

		[HideFromJava]
		protected PreferredResourceConstraint(SerializationInfo A_1, StreamingContext A_2) : base(A_1, A_2)
		{
		}
	}
}
