/*
 * Holds one ZoneNumber as the primary code of a zone qualification, which ZoneNumberConstraint
 * compares, together with inherited extra codes, against its own codes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace com.draravan.jopt.member.unit.condition.workinghour.zone.zonenumber
{
	[Serializable]
	public class ZoneNumberQualification : AbstractZoneCodeQualification
	{
		private const long serialVersionUID = 2411721128457392406L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ZoneNumberQualification(ZoneNumber zoneNumber)
		{
			setCode(zoneNumber);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return new java.lang.StringBuilder("ZoneNumber: ").append((object)getCode())
				.toString();
		}

		protected ZoneNumberQualification(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
