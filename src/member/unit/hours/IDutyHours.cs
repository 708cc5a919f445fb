/*
 * Defines what a duty-hour entry must provide: a TimeWindow, a copy, a preferred flag that can be
 * read and set, and one of two flavour constants. The interface extends Java Serializable and
 * Comparable, so every implementation must be serializable and orderable, but this interface does
 * not fix the order. The nested DutyHoursFlavour type is a Java-style enum. Its two constants are
 * built once in its static constructor and reached through properties, values() and valueOf(),
 * while __Enum mirrors the same ordinals for .NET callers.
 */
namespace com.draravan.jopt.member.unit.hours
{
    [global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Object;Ljava/io/Serializable;Ljava/lang/Comparable<Lcom/draravan/jopt/member/unit/hours/IDutyHours;>;")]
    [global::IKVM.Attributes.ImplementsAttribute(new string[] {"java.io.Serializable"
    , "java.lang.Comparable"
    })]
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    public interface IDutyHours : global::java.io.Serializable.__Interface, global::java.lang.Comparable
    {
        // Returns the span this entry covers, which TimeWindow stores as begin and end epoch
        // milliseconds.
        global::com.draravan.jopt.member.unit.hours.TimeWindow getTimeWindow();

        global::com.draravan.jopt.member.unit.hours.IDutyHours copy();

        // Paired with setIsPrefferedHour below, so the preferred state can change after the entry
        // is created.
        bool isPrefferedHour();

        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
        void setIsPrefferedHour(bool isPreffered);

        // Each entry reports one of the two DutyHoursFlavour constants, WOH_FLAVOUR or
        // OPH_FLAVOUR.
        global::com.draravan.jopt.member.unit.hours.IDutyHours.DutyHoursFlavour getFlavour();

        [global::System.Serializable]
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        [global::IKVM.Attributes.InnerClassAttribute(null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        [global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lcom/draravan/jopt/member/unit/hours/IDutyHours$DutyHoursFlavour;>;")]
        [global::IKVM.Attributes.SourceFileAttribute(null)]
        public sealed class DutyHoursFlavour : global::java.lang.Enum
        {
            /// <summary>
            /// Builds both constants with ordinals 0 and 1, then stores them in allFlavours in that
            /// order. values() and Java ordinal comparison rely on this order, and the numbers must
            /// stay aligned with __Enum below.
            /// </summary>
            static DutyHoursFlavour() {
                WohFlavour = new global::com.draravan.jopt.member.unit.hours.IDutyHours.DutyHoursFlavour("WOH_FLAVOUR", 0);
                OphFlavour = new global::com.draravan.jopt.member.unit.hours.IDutyHours.DutyHoursFlavour("OPH_FLAVOUR", 1);
                allFlavours = new global::com.draravan.jopt.member.unit.hours.IDutyHours.DutyHoursFlavour[] {global::com.draravan.jopt.member.unit.hours.IDutyHours.DutyHoursFlavour.WohFlavour, global::com.draravan.jopt.member.unit.hours.IDutyHours.DutyHoursFlavour.OphFlavour};
            }

            [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            internal static global::com.draravan.jopt.member.unit.hours.IDutyHours.DutyHoursFlavour WohFlavour;

            [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            internal static global::com.draravan.jopt.member.unit.hours.IDutyHours.DutyHoursFlavour OphFlavour;

            [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
            private static global::com.draravan.jopt.member.unit.hours.IDutyHours.DutyHoursFlavour[] allFlavours;

            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.Synthetic, global::IKVM.Attributes.Modifiers.Synthetic})]
            private DutyHoursFlavour(string name,
                                     int ordinal)
                : base(name, ordinal)
            {
                global::System.GC.KeepAlive(this);
            }

            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void InitializeStatics() {
            }

            [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            public static global::com.draravan.jopt.member.unit.hours.IDutyHours.DutyHoursFlavour WOH_FLAVOUR
            {
                [global::IKVM.Attributes.HideFromJavaAttribute]
                get
                {
                    return global::com.draravan.jopt.member.unit.hours.IDutyHours.DutyHoursFlavour.WohFlavour;
                }
            }

            [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            public static global::com.draravan.jopt.member.unit.hours.IDutyHours.DutyHoursFlavour OPH_FLAVOUR
            {
                [global::IKVM.Attributes.HideFromJavaAttribute]
                get
                {
                    return global::com.draravan.jopt.member.unit.hours.IDutyHours.DutyHoursFlavour.OphFlavour;
                }
            }

            /// <summary>
            /// Returns a fresh copy of allFlavours on each call, so a caller that writes result[0]
            /// = null does not disturb the shared array or later calls.
            /// </summary>
            public static global::com.draravan.jopt.member.unit.hours.IDutyHours.DutyHoursFlavour[] values()
            {
                global::com.draravan.jopt.member.unit.hours.IDutyHours.DutyHoursFlavour[] values = global::com.draravan.jopt.member.unit.hours.IDutyHours.DutyHoursFlavour.allFlavours;
                global::com.draravan.jopt.member.unit.hours.IDutyHours.DutyHoursFlavour[] result = new global::com.draravan.jopt.member.unit.hours.IDutyHours.DutyHoursFlavour[values.Length];
                // Copies both elements in ordinal order, so the result is always [WOH_FLAVOUR,
                // OPH_FLAVOUR].
                global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(values, 0, result, 0, values.Length);
                return result;
            }

            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.Mandated})]
            public static global::com.draravan.jopt.member.unit.hours.IDutyHours.DutyHoursFlavour valueOf(string name)
            {
                // Looks the constant up through java.lang.Enum.valueOf by its exact declared name.
                // "WOH_FLAVOUR" gives WohFlavour, while a name in any other spelling or case, such
                // as "woh_flavour", makes the Java call throw IllegalArgumentException.
                return (global::com.draravan.jopt.member.unit.hours.IDutyHours.DutyHoursFlavour)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.member.unit.hours.IDutyHours.DutyHoursFlavour>.Value, name);
            }

            [global::System.Serializable]
            [global::IKVM.Attributes.HideFromJavaAttribute]
            public enum __Enum
            {
                WOH_FLAVOUR = 0,
                OPH_FLAVOUR = 1
            }
        }
    }
}
