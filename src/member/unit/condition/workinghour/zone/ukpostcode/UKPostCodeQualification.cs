/*
 * Wraps one UKPostCode as a node qualification. The public constructor stores it through setCode,
 * and UKPostCodeConstraint later reads it with getCode, together with any extra codes from
 * getExtaCodes. The protected constructor rebuilds an instance from serialized data through the
 * base class.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

using ikvm.@internal;
using java.io;
using Modifiers = IKVM.Attributes.Modifiers;
using Signature = IKVM.Attributes.SignatureAttribute;
using SourceFile = IKVM.Attributes.SourceFileAttribute;

namespace com.draravan.jopt.member.unit.condition.workinghour.zone.ukpostcode
{
	[Signature("Lcom/draravan/jopt/member/unit/condition/workinghour/zone/AbstractZoneCodeQualification<Lcom/draravan/jopt/member/unit/condition/workinghour/zone/ukpostcode/UKPostCode;>;")]
	[Serializable]
	public class UKPostCodeQualification : AbstractZoneCodeQualification
	{
		
		[IKVM.Attributes.HideFromJava]
		protected UKPostCodeQualification(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		private const long serialVersionUID = 1804331910878264216L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public UKPostCodeQualification(UKPostCode myCode)
		{
			setCode(myCode);
		}
	}
}
