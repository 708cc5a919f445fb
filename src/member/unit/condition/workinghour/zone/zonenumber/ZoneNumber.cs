/*
 * A zone code named by a plain integer that is set at construction and never changed here. isValid
 * reports true for every number, zero and negatives included, and toString puts a label before the
 * number, so 7 gives "ZoneNumber: 7".
 */
using System;
using System.Runtime.CompilerServices;

using ikvm.@internal;
using ikvm.runtime;
using java.lang;
using Modifiers = IKVM.Attributes.Modifiers;
using Signature = IKVM.Attributes.SignatureAttribute;
using SourceFile = IKVM.Attributes.SourceFileAttribute;

namespace com.draravan.jopt.member.unit.condition.workinghour.zone.zonenumber
{
	public class ZoneNumber : java.lang.Object, IZoneCode
	{
		private int zoneNumber;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ZoneNumber(int zoneNumber)
		{
			this.zoneNumber = zoneNumber;
		}

		public virtual int getZoneNumber()
		{
			return zoneNumber;
		}

		public virtual bool isValid()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return new StringBuilder().append("ZoneNumber: ").append(zoneNumber).toString();
		}
	}
}
