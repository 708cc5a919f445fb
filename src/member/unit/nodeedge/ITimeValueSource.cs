/*
 * Supplies a distance and a time for a given LocalDateTime, wrapped as OptionalDouble and
 * OptionalLong so that a missing value at that time is reported without a sentinel number.
 */
#pragma warning disable 109
namespace com.draravan.jopt.member.unit.nodeedge
{
	[global::IKVM.Attributes.SourceFile("src/main/java/com/draravan/jopt/member/unit/nodeedge/NodeConnectorItem.java")]
	public interface ITimeValueSource
	{
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		global::java.util.OptionalDouble GetDistanceAt(global::java.time.LocalDateTime time);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		global::java.util.OptionalLong GetTimeAt(global::java.time.LocalDateTime time);
	}
}
#pragma warning restore 109
