/*
 * Computes a distance and a duration between two elements for a visiting resource, and is Java
 * Serializable. The distance comes from element ids and longitude and latitude pairs, the duration
 * from ids and a distance in meters. isRecalculateElement2ElementDuration exposes a flag for
 * callers.
 */
#pragma warning disable 109
namespace com.draravan.jopt.member.unit.nodeedge.backupconnector
{
	[global::IKVM.Attributes.SourceFile("src/main/java/com/draravan/jopt/member/unit/nodeedge/backupconnector/IBackupElementConnector.java")]
	[global::IKVM.Attributes.Implements(new string[]{"java.io.Serializable"})]
	public interface IBackupElementConnector : global::java.io.Serializable.__Interface
	{
		// Each element's coordinates are passed longitude before latitude; both are plain doubles,
		// so swapping them compiles and silently gives another point.
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;DDLjava/lang/String;DDLcom/draravan/jopt/member/unit/resource/IResource;)Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		global::javax.measure.Quantity getElement2ElementDistance(string fromElementId, double fromElementLon, double fromElementLat, string toElementId, double toElementLon, double toElementLat, com.draravan.jopt.member.unit.resource.IResource visitor);

		// Takes the distance as a plain double in meters, not as the Quantity the distance method
		// returns, so a caller chaining the two calls must convert in between.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		global::java.time.Duration getElement2ElementDuration(string fromElementId, string toElementId, double distanceMeter, com.draravan.jopt.member.unit.resource.IResource visitor);

		bool isRecalculateElement2ElementDuration();
	}
}
#pragma warning restore 109
