/*
 * Models a node at a real geographic position whose visits are bounded by opening-hour windows.
 * The constructors fill the base-class state through setters: id, position, duty hours, visit
 * duration in milliseconds and importance. The latitude/longitude constructor builds a Position
 * and chains to the Position constructor. The overrides report the geo-node flavour and a real
 * location, and report that the node is not a pillar node.
 */
namespace com.draravan.jopt.member.unit.node.geo
{
	using System;
	using System.Runtime.CompilerServices;
	using Duration = java.time.Duration;
	using List = java.util.List;
	using Position = com.draravan.jopt.config.types.Position;
	using IOptimizationElement = com.draravan.jopt.member.unit.IOptimizationElement;

	[Serializable]
	public class TimeWindowGeoNode : AbstractNode
	{
		// Called before instances are created (e.g. by ConvertConfig); the call runs this class's
		// static initialisation first, as the IKVM class initialisation hooks do.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void InitializeClass()
		{
		}

		// Serialization constructor: the fields of the whole class hierarchy are restored by the
		// base class.
		[global::IKVM.Attributes.HideFromJava]
		protected TimeWindowGeoNode(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		 private new const long serialVersionUID = 8704727756548011760L;

		 /// <summary>
		 /// The latitude and longitude are put into the builder by name, so the argument order here
		 /// is latitude first.
		 /// </summary>
		 public TimeWindowGeoNode(string nodeId, double latitude, double longitude, List openingHours, Duration visitDuration, int importance) : this(nodeId, Position.builder().latitude(latitude).longitude(longitude).build(), openingHours, visitDuration, importance)
		 {
		 }

		 public TimeWindowGeoNode(string nodeId, Position pos, List openingHours, Duration visitDuration, int importance) : base()
		 {
			setId(nodeId);
			setPosition(pos);
			setDutyHours(openingHours);
			// visitDuration must not be null. toMillis drops sub-millisecond parts, so 1.5 ms is
			// stored as 1.
			setVisitDurationMillis(visitDuration.toMillis());
			setImportance(importance);
		 }

		 /// <summary>
		 /// Sets no id, position, hours or duration, so these keep whatever the base constructor
		 /// leaves until setters are called.
		 /// </summary>
		 public TimeWindowGeoNode() : base()
		 {
		 }

		 [MethodImpl(MethodImplOptions.NoInlining)]
		 public override IOptimizationElement.OptimizationElementFlavour getFlavour()
		 {
			return IOptimizationElement.OptimizationElementFlavour.GeoNodeFlavourValue;
		 }

		 public override bool hasRealGeoLocation()
		 {
			return true;
		 }

		 public override bool isPillarNode()
		 {
			return false;
		 }
	}

}
