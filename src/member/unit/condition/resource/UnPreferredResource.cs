/*
 * Subclass of UnPreferredResourceConstraint whose constructor sets the hard flag to false;
 * assessment and deserialisation are inherited unchanged.
 */
using IKVM.Attributes;
using java.io;
using System.Runtime.Serialization;

namespace com.draravan.jopt.member.unit.condition.resource
{
	[System.Serializable]
	public class UnPreferredResource : UnPreferredResourceConstraint
	{
		private const long serialVersionUID = 802044745431607288L;

		public UnPreferredResource()
		{
			setIsHard(false);
		}

		[HideFromJava]
		protected UnPreferredResource(SerializationInfo A_1, StreamingContext A_2) : base(A_1, A_2)
		{
		}
	}
}
