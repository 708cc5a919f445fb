/*
 * Describes a connection item between a from and a to optimization element. It reports distance in
 * meters and time in milliseconds, either flat or at a given Instant, and time can also depend on
 * a visiting resource. Values can be set directly, as a Quantity and a Duration, or supplied
 * through an attached ITimeValueSource. The item is Java Serializable and Cloneable, and
 * getShiftedCopy returns an Optional, so a shift may yield no copy.
 */
#pragma warning disable 109
namespace com.draravan.jopt.member.unit.nodeedge
{
	[global::IKVM.Attributes.SourceFile("src/main/java/com/draravan/jopt/member/unit/nodeedge/INodeConnectorItem.java")]
	[global::IKVM.Attributes.Implements(new string[]{"java.io.Serializable", "java.lang.Cloneable"})]
	public interface INodeConnectorItem : global::java.io.Serializable.__Interface, global::java.lang.Cloneable.__Interface
	{
		// Takes an Instant so the distance can depend on time; the parameterless getDistanceMeter
		// further down takes none.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		double getDistanceMeter(global::java.time.Instant time);

		// Time in milliseconds here depends on both the visiting resource and an Instant; a later
		// overload takes only the resource.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		long getTimeMillis(com.draravan.jopt.member.unit.resource.IResource visitor, global::java.time.Instant time);

		double getDistanceMeter();

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		void doAutoCalculateTime(bool isDoAutoCalculateTime);

		com.draravan.jopt.member.unit.IOptimizationElement getFromOptimizationElement();

		// The attached ITimeValueSource is queried with a LocalDateTime and returns OptionalDouble
		// and OptionalLong, whereas the getters of this interface take an Instant and return plain
		// numbers.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		void setConnectionByTimeStore(com.draravan.jopt.member.unit.nodeedge.ITimeValueSource connectionByTimeStore);

		// The Java signature types the distance as a Quantity of Length, while setDistanceMeter
		// further down takes a plain double and is marked obsolete.
		[global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		void setDistance(global::javax.measure.Quantity distance);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		void setDrivingTime(global::java.time.Duration time);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		void setFromOptimizationElement(com.draravan.jopt.member.unit.IOptimizationElement fromOptimizationElement);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		void setToOptimizationElement(com.draravan.jopt.member.unit.IOptimizationElement toOptimizationElement);

		// Base time has a plain form and an Instant form, like the distance getters, and neither
		// form takes a resource.
		long getBaseTimeMillis();

		com.draravan.jopt.member.unit.nodeedge.ITimeValueSource getConnectionByTimeStore();

		com.draravan.jopt.member.unit.IOptimizationElement getToOptimizationElement();

		bool isCreatedOnTheFly();

		bool isDoAutoCalculateTime();

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		long getTimeMillis(com.draravan.jopt.member.unit.resource.IResource visitor);

		// Marked obsolete for both C# and Java yet still part of the contract, so every
		// implementation must keep it; setDrivingTime is the non-obsolete setter for time, taking
		// a Duration.
		[global::System.Obsolete]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		[global::java.lang.Deprecated]
		void setTimeMillis(long timeMillis);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		long getBaseTimeMillis(global::java.time.Instant time);

		[global::System.Obsolete]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		[global::java.lang.Deprecated]
		void setDistanceMeter(double distanceMeter);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		void setIsCreatedOnTheFly(bool isCreatedOnTheFly);

		// Both getShiftedCopy overloads return an Optional of INodeConnectorItem; this one takes
		// another full item as the delta, the next a ReducedNodeEdgeConnectorItem.
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		global::java.util.Optional getShiftedCopy(com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem deltaItem);

		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/member/unit/nodeedge/reduced/ReducedNodeEdgeConnectorItem;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		global::java.util.Optional getShiftedCopy(com.draravan.jopt.member.unit.nodeedge.reduced.ReducedNodeEdgeConnectorItem deltaItem);
	}
}
#pragma warning restore 109
