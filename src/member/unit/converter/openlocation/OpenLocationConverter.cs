/*
 * Converts between Open Location Codes and Position values with the com.google.openlocationcode
 * library: a code decodes to the centre of its area, and a position encodes at the library's
 * default code length.
 */
using System.Runtime.CompilerServices;
using com.draravan.jopt.config.types;
using com.google.openlocationcode;

namespace com.draravan.jopt.member.unit.converter.openlocation
{
	public abstract class OpenLocationConverter : java.lang.Object
	{
		public abstract string Code();

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Position DecodePosition(OpenLocation location)
		{
			OpenLocationCode.DecodedArea area = OpenLocationCode.decode(location.Code());
			return Position.builder().latitude(area.getCenterLatitude())
				.longitude(area.getCenterLongitude())
				.build();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public OpenLocationConverter()
		{
		}

		protected internal virtual void check()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Position toPos()
		{
			// Casts this to OpenLocation, so calling it on an instance that is not an OpenLocation
			// throws InvalidCastException.
			return DecodePosition((OpenLocation)(object)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string EncodePosition(Position pos)
		{
			string result = OpenLocationCode.encode(pos.latitude(), pos.longitude());
			return result;
		}
	}
}
