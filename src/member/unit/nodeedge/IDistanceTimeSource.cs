/*
 * Exposes a distance as a javax.measure Quantity of Length and a time as a java.time Duration,
 * both read without arguments.
 */
#pragma warning disable 109
namespace com.draravan.jopt.member.unit.nodeedge
{
	[global::IKVM.Attributes.SourceFile("src/main/java/com/draravan/jopt/member/unit/nodeedge/NodeConnectorItem.java")]
	public interface IDistanceTimeSource
	{
		[global::IKVM.Attributes.Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
		global::javax.measure.Quantity GetDistance();

		global::java.time.Duration GetDuration();
	}
}
#pragma warning restore 109
