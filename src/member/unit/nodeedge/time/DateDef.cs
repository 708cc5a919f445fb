/*
 * Defines a date rule that decides through isOn whether a LocalDateTime matches. Jackson reads the
 * typeName property to pick among nine registered subtypes: AnyDef, four DayDef forms and four
 * RangeDef forms. The contract also declares equals and hashCode.
 */
#pragma warning disable 109
namespace com.draravan.jopt.member.unit.nodeedge.time
{
	/// <summary>
	/// With As.PROPERTY, Jackson writes typeName itself; for example, a RangeDef.WeekDay instance
	/// is serialized with typeName "Range.WeekDay", and that name maps back to the same class on
	/// reading.
	/// </summary>
	[global::IKVM.Attributes.SourceFile("src/main/java/com/draravan/jopt/member/unit/nodeedge/time/DateDef.java")]
	[global::com.fasterxml.jackson.annotation.JsonSubTypes(new object[]{null, new object[]{new object[]{typeof(global::com.draravan.jopt.member.unit.nodeedge.time.AnyDef), "Any"}, new object[]{typeof(global::com.draravan.jopt.member.unit.nodeedge.time.DayDef.Day), "Day"}, new object[]{typeof(global::com.draravan.jopt.member.unit.nodeedge.time.DayDef.DayMonth), "DayMonth"}, new object[]{typeof(global::com.draravan.jopt.member.unit.nodeedge.time.DayDef.DayMonthYear), "DayMonthYear"}, new object[]{typeof(global::com.draravan.jopt.member.unit.nodeedge.time.DayDef.WeekDay), "WeekDay"}, new object[]{typeof(global::com.draravan.jopt.member.unit.nodeedge.time.RangeDef.Day), "Range.Day"}, new object[]{typeof(global::com.draravan.jopt.member.unit.nodeedge.time.RangeDef.DayMonth), "Range.DayMonth"}, new object[]{typeof(global::com.draravan.jopt.member.unit.nodeedge.time.RangeDef.DayMonthYear), "Range.DayMonthYear"}, new object[]{typeof(global::com.draravan.jopt.member.unit.nodeedge.time.RangeDef.WeekDay), "Range.WeekDay"}}})]
	[global::com.fasterxml.jackson.annotation.JsonTypeInfo(use = global::com.fasterxml.jackson.annotation.JsonTypeInfo.Id.NAME, include = global::com.fasterxml.jackson.annotation.JsonTypeInfo.As.PROPERTY, property = "typeName")]
	public interface DateDef
	{
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		bool isOn(global::java.time.LocalDateTime time);

		// Declaring equals and hashCode here puts them in the contract; by Java's rules, two rules
		// that are equal must return the same hash code.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		bool equals(object that);

		int hashCode();
	}
}
#pragma warning restore 109
