/*
 * A DateDef rule that holds for every time it is given. Since it has no fields, equals checks only
 * the exact type and hashCode hashes nothing, so any two instances compare equal and hash alike.
 */
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using java.time;
using java.lang;
using java.util;
using IKVM.Attributes;

namespace com.draravan.jopt.member.unit.nodeedge.time
{
    [SourceFile(null)]
    public class EveryDayDef : java.lang.Object, DateDef
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private EveryDayDef()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EveryDayDef of()
        {
            return new EveryDayDef();
        }

        [MethodParameters(new Modifiers[]
        {
            0
        })]
        public virtual bool isOn(LocalDateTime time)
        {
            // The time is never read, so this returns true even for a null time.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[]
        {
            0
        })]
        public override bool equals(object o)
        {
            EveryDayDef everyDayDef = this;
            if ((object)this == o)
                return true;
            // Any two EveryDayDef instances are equal; a subclass instance is not, because the
            // types must match exactly.
            return o != null && (object)everyDayDef.GetType() == (object)o.GetType();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int hashCode()
        {
            // Hashing an empty array gives the same constant for every instance, which matches
            // equals.
            return Objects.hash(new object[0]);
        }
    }
}
