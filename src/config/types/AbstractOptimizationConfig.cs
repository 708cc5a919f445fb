using System;
using System.Runtime.CompilerServices;

namespace com.draravan.jopt.config.types
{
	/// <summary>
	/// Base of every optimization configuration (OptimizationConfig) and holder of the abstract
	/// bases that each immutable config type derives from. The concrete classes store the values;
	/// the bases declare the accessors, the defaults that apply when a value is not set, the
	/// checks run on every new instance, and some static factories.
	/// </summary>
	[global::IKVM.Attributes.SourceFileAttribute("AbstractOptimizationConfig.java")]
	[global::com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", "ignoreUnknown", true })]
	public abstract partial class AbstractOptimizationConfig : global::java.lang.Object, global::com.draravan.jopt.config.types.IOptimizationConfig
	{
		// The constructor is internal, so only types in this assembly can derive from these bases.
		internal AbstractOptimizationConfig() { }

		public abstract global::java.util.Optional optimizationStatus();

		public abstract global::java.util.Optional id();

		public abstract global::java.util.Optional createdTimeStamp();

		public abstract global::java.util.Optional creator();

		public abstract global::java.util.Optional ident();

		public abstract global::java.util.List nodes();

		public abstract global::java.util.List resources();

		public abstract global::java.util.List nodeRelations();

		public abstract global::java.util.List elementConnections();

		public abstract global::java.util.Optional optimizationOptions();

		public abstract global::java.util.Optional coreBuildOptions();

		public abstract global::java.util.Optional solution();

		public abstract global::java.util.Optional extension();

		/// <summary>
		/// The resources keyed by their id. Derived from resources(); a repeated id fails here.
		/// </summary>
		[global::com.fasterxml.jackson.annotation.JsonIgnore]
		public virtual global::com.google.common.collect.ImmutableMap resourcesMap()
		{
			global::com.google.common.collect.ImmutableMap.Builder builder = global::com.google.common.collect.ImmutableMap.builder();
			global::java.util.Iterator it = resources().iterator();
			while (it.hasNext())
			{
				global::com.draravan.jopt.config.types.Resource resource = (global::com.draravan.jopt.config.types.Resource)it.next();
				builder.put(resource.id(), resource);
			}
			return builder.build();
		}

		/// <summary>
		/// The nodes keyed by their id. Derived from nodes(); a repeated id fails here.
		/// </summary>
		[global::com.fasterxml.jackson.annotation.JsonIgnore]
		public virtual global::com.google.common.collect.ImmutableMap nodesMap()
		{
			global::com.google.common.collect.ImmutableMap.Builder builder = global::com.google.common.collect.ImmutableMap.builder();
			global::java.util.Iterator it = nodes().iterator();
			while (it.hasNext())
			{
				global::com.draravan.jopt.config.types.Node node = (global::com.draravan.jopt.config.types.Node)it.next();
				builder.put(node.id(), node);
			}
			return builder.build();
		}

		/// <summary>
		/// Runs on every new configuration: node and resource ids must be unique, and relations and
		/// connections may only name elements that the configuration holds.
		/// </summary>
		protected internal virtual void check()
		{
			// Each add takes the condition that must hold. A false condition records its message,
			// and check() at the end reports everything collected together.
			global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errors = new global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator();
			global::java.util.HashSet nodeIds = new global::java.util.HashSet();
			global::java.util.Iterator it = nodes().iterator();
			while (it.hasNext())
			{
				string nodeId = ((global::com.draravan.jopt.config.types.Node)it.next()).id();
				// HashSet.add returns false for an id already seen. An id used three times
				// therefore records two messages.
				errors.add(nodeIds.add(nodeId), "Node id '" + nodeId + "' is used more than once.");
			}
			// Resource ids use their own set, so a node and a resource may share an id.
			global::java.util.HashSet resourceIds = new global::java.util.HashSet();
			it = resources().iterator();
			while (it.hasNext())
			{
				string resourceId = ((global::com.draravan.jopt.config.types.Resource)it.next()).id();
				errors.add(resourceIds.add(resourceId), "Resource id '" + resourceId + "' is used more than once.");
			}
			// Relations are checked against nodeIds, so this loop must run after the node loop has
			// filled that set.
			it = nodeRelations().iterator();
			while (it.hasNext())
			{
				global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractNodeRelation relation = (global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractNodeRelation)it.next();
				errors.add(nodeIds.contains(relation.masterNodeId()), "Node relation names unknown master node '" + relation.masterNodeId() + "'.");
				global::java.util.Iterator rit = relation.relatedNodeIds().iterator();
				while (rit.hasNext())
				{
					object related = rit.next();
					// Each unknown related id records its own message, so one relation can add
					// several.
					errors.add(nodeIds.contains(related), "Node relation names unknown related node '" + related + "'.");
				}
			}
			// This is the single point where all collected errors are reported.
			errors.check();
		}

		public abstract partial class AbstractAbsoluteNodeColorCapacity : global::java.lang.Object
		{
			internal AbstractAbsoluteNodeColorCapacity() { }

			public abstract int maxUsage();

			public abstract int minUsage();

			public abstract global::com.draravan.jopt.config.types.NodeColor nodeColor();

		}

		public abstract partial class AbstractAbsoluteNodeColorMultiRouteConstraint : global::java.lang.Object, global::com.draravan.jopt.config.types.ConstraintType
		{
			internal AbstractAbsoluteNodeColorMultiRouteConstraint() { }

			public abstract global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem mirrorItem();

			public virtual string typeName()
			{
				return "AbsoluteNodeColorMultiRouteConstraint";
			}

			public abstract global::java.util.List absoluteNodeColorCapacities();

		}

		public abstract partial class AbstractBindingResourceConstraint : global::java.lang.Object, global::com.draravan.jopt.config.types.ConstraintType
		{
			internal AbstractBindingResourceConstraint() { }

			public virtual string typeName()
			{
				return "BindingResourceConstraint";
			}

			public abstract global::java.util.List resources();

		}

		public abstract partial class AbstractCapacityResource : global::java.lang.Object, global::com.draravan.jopt.config.types.ResourceType
		{
			internal AbstractCapacityResource() { }

			public virtual string typeName()
			{
				return "Capacity";
			}

		}

		public abstract partial class AbstractConnectedConstraint : global::java.lang.Object, global::com.draravan.jopt.config.types.ConstraintType
		{
			internal AbstractConnectedConstraint() { }

			public abstract global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType connectionType();

			public abstract global::com.draravan.jopt.config.types.Constraint constraintOne();

			public abstract global::com.draravan.jopt.config.types.Constraint constraintTwo();

			public virtual string typeName()
			{
				return "ConnectedConstraint";
			}

		}

		public abstract partial class AbstractConnectionByTime : global::java.lang.Object
		{
			internal AbstractConnectionByTime() { }

			public abstract double[] distanceMeters();

			public abstract long[] timeMillis();

			public abstract global::java.util.List timeDefinitions();

		}

		public abstract partial class AbstractConnectionRelatedLateMargin : global::java.lang.Object
		{
			internal AbstractConnectionRelatedLateMargin() { }

			/// <summary>
			/// The defaults below apply only when a builder leaves the value unset.
			/// </summary>
			public virtual bool applyPartialConnectionRelatedLateMargin()
			{
				return false;
			}

			public abstract double marginFactor();

			public abstract global::java.time.Duration maxMargin();

			public virtual bool shiftElementConnectionRealtedLateMargin()
			{
				return false;
			}

		}

		public abstract partial class AbstractConstraint : global::java.lang.Object
		{
			internal AbstractConstraint() { }

			public abstract bool isHard();

			public abstract global::com.draravan.jopt.config.types.ConstraintType type();

		}

		public abstract partial class AbstractCoreBuildOptions : global::java.lang.Object
		{
			internal AbstractCoreBuildOptions() { }

			public abstract global::java.util.Map buildCoreProperties();

		}

		public abstract partial class AbstractDifferentVisitorNodeRelation : global::java.lang.Object, global::com.draravan.jopt.config.types.NodeRelationType
		{
			internal AbstractDifferentVisitorNodeRelation() { }

			public virtual string typeName()
			{
				return "DifferentVisitor";
			}

		}

		public abstract partial class AbstractEdgeElementConnection : global::java.lang.Object, global::com.draravan.jopt.config.types.ElementConnectionType
		{
			internal AbstractEdgeElementConnection() { }

			public abstract global::java.util.Optional connectionByTime();

			public abstract global::javax.measure.Quantity distance();

			public abstract global::java.util.Optional time();

			public abstract global::java.util.Optional fromPosition();

			public abstract global::java.util.Optional toPosition();

			public virtual string typeName()
			{
				return "Edge";
			}

		}

		public abstract partial class AbstractElementConnection : global::java.lang.Object
		{
			internal AbstractElementConnection() { }

			public abstract string fromElementId();

			public abstract string toElementId();

			public abstract global::com.draravan.jopt.config.types.ElementConnectionType type();

		}

		public abstract partial class AbstractEncodedPolyline : global::java.lang.Object
		{
			internal AbstractEncodedPolyline() { }

			public abstract string encodedPolyline();

			public virtual double precision()
			{
				// Precision factor of the polyline encoding (five decimal places).
				return 1E5;
			}

			/// <summary>
			/// Decodes on every call. Nothing is cached.
			/// </summary>
			public virtual global::java.util.List decodedPolyline()
			{
				return decodePolyline(encodedPolyline(), precision());
			}

		}

		public abstract partial class AbstractEventNode : global::java.lang.Object, global::com.draravan.jopt.config.types.NodeType
		{
			internal AbstractEventNode() { }

			public virtual bool isPartialExchangeIdleForDrivingTime()
			{
				return true;
			}

			public abstract global::java.util.Optional pillarNode();

			public virtual string typeName()
			{
				return "Event";
			}

		}

		public abstract partial class AbstractEventPillarNode : global::java.lang.Object
		{
			internal AbstractEventPillarNode() { }

			public abstract global::java.util.Optional attachedResourceId();

			public virtual bool isExtendableEnd()
			{
				return false;
			}

			public virtual bool isOverwritingRouteTermination()
			{
				return false;
			}

			public virtual bool isSchedulableAfterWorkingHours()
			{
				return false;
			}

			public virtual bool isSchedulableBeforeWorkingHours()
			{
				return false;
			}

			public virtual bool isTimeAdjustableAnchor()
			{
				return false;
			}

			public virtual bool onlyScheduledInCompany()
			{
				return false;
			}

		}

		public abstract partial class AbstractExcludingResourceConstraint : global::java.lang.Object, global::com.draravan.jopt.config.types.ConstraintType
		{
			internal AbstractExcludingResourceConstraint() { }

			public virtual string typeName()
			{
				return "ExcludingResourceConstraint";
			}

			public abstract global::java.util.List resources();

		}

		public abstract partial class AbstractGeoAddress : global::java.lang.Object, global::java.io.Serializable.__Interface
		{
			internal AbstractGeoAddress() { }

			public abstract global::java.util.Optional locationId();

			public abstract global::java.util.Optional housenumber();

			public abstract global::java.util.Optional streetname();

			public virtual global::java.util.Optional street()
			{
				// Joins street name and house number when both are known.
				if (streetname().isPresent() && housenumber().isPresent()) return global::java.util.Optional.of((string)streetname().get() + " " + (string)housenumber().get());
				// Without a street name the result is empty, even when a house number is present.
				return streetname();
			}

			public abstract global::java.util.Optional city();

			public abstract global::java.util.Optional county();

			public abstract global::java.util.Optional countycode();

			public abstract global::java.util.Optional state();

			public abstract global::java.util.Optional statecode();

			public abstract global::java.util.Optional country();

			public abstract global::java.util.Optional macrocountry();

			public abstract global::java.util.Optional countrycode();

			public abstract global::java.util.Optional postalcode();

			public abstract global::java.util.Optional layer();

			public abstract global::java.util.Optional source();

			public abstract global::java.util.Optional accuracy();

			public abstract global::java.util.Optional confidence();

			public abstract global::java.util.Optional label();

		}

		public abstract partial class AbstractGeoNode : global::java.lang.Object, global::com.draravan.jopt.config.types.NodeType
		{
			internal AbstractGeoNode() { }

			public abstract global::java.util.Optional pillarNode();

			public abstract global::com.draravan.jopt.config.types.Position position();

			public virtual string typeName()
			{
				return "Geo";
			}

		}

		public abstract partial class AbstractGeoPillarNode : global::java.lang.Object
		{
			internal AbstractGeoPillarNode() { }

			public abstract global::java.util.Optional attachedResourceId();

			public abstract global::java.util.Optional connectionRelatedLateMargin();

			public virtual bool isAutoTransformable2StartAnchor()
			{
				return false;
			}

			public virtual bool isForcedStayNode()
			{
				return false;
			}

			public virtual bool isOverwritingRouteStart()
			{
				return false;
			}

			public virtual bool isOverwritingRouteTermination()
			{
				return false;
			}

			public virtual bool isSchedulableAfterWorkingHours()
			{
				return false;
			}

			public virtual bool isSchedulableBeforeWorkingHours()
			{
				return false;
			}

			public virtual bool isTimeAdjustableAnchor()
			{
				return false;
			}

			public virtual bool onlyScheduledInCompany()
			{
				return false;
			}

		}

		public abstract partial class AbstractIdleEventNode : global::java.lang.Object, global::com.draravan.jopt.config.types.NodeType
		{
			internal AbstractIdleEventNode() { }

			public abstract global::java.util.Optional creationTimeStamp();

			public abstract global::java.util.Optional masterId();

			public abstract global::java.util.Optional pillarNode();

			public abstract global::java.util.Optional relatedId();

			public virtual string typeName()
			{
				return "IdleEvent";
			}

		}

		public abstract partial class AbstractIntegerMultiConstraintHelperItem : global::java.lang.Object
		{
			internal AbstractIntegerMultiConstraintHelperItem() { }

			public abstract global::java.util.List pairs();

		}

		public abstract partial class AbstractLoadDimension : global::java.lang.Object
		{
			internal AbstractLoadDimension() { }

			public abstract int unloadAllDimension();

			public abstract int totalLoadDimension();

			public virtual bool unloadAll()
			{
				return false;
			}

		}

		public abstract partial class AbstractLongLongPair : global::java.lang.Object
		{
			internal AbstractLongLongPair() { }

			public abstract global::java.lang.Long left();

			public abstract global::java.lang.Long right();

		}

		public abstract partial class AbstractMinimalRouteElementDetail : global::java.lang.Object
		{
			internal AbstractMinimalRouteElementDetail() { }

			public abstract string elementId();

			public abstract global::java.time.Instant arrivalTime();

			public abstract global::java.time.Duration durationTime();

			public abstract global::java.time.Instant departureTime();

			public abstract global::java.time.ZoneId zoneId();

			public abstract string visitorId();

			public virtual int choosenWorkingHoursIndex()
			{
				return 0;
			}

		}

		public abstract partial class AbstractMultiTimeWindowNodeRelation : global::java.lang.Object, global::com.draravan.jopt.config.types.NodeRelationType
		{
			internal AbstractMultiTimeWindowNodeRelation() { }

			public abstract global::java.util.Optional anchorDetails();

			public virtual bool isNeedSameVisitor()
			{
				return false;
			}

			public virtual bool isOverlapAllowed()
			{
				return false;
			}

			public virtual string typeName()
			{
				return "MultiTimeWindow";
			}

		}

		public abstract partial class AbstractNode : global::java.lang.Object
		{
			internal AbstractNode() { }

			public abstract global::java.util.List load();

			public abstract global::java.util.List qualifications();

			public abstract global::java.util.Optional lockdownTime();

			/// <summary>
			/// These defaults apply only when a builder leaves a value unset. BuildNode in the
			/// export sets every one of them from the core node.
			/// </summary>
			public virtual global::java.lang.Double fixCost()
			{
				return global::java.lang.Double.valueOf(0.0);
			}

			/// <summary>
			/// A node counts with priority 1 unless a value is set. First and last priority default
			/// to 0.
			/// </summary>
			public virtual int priority()
			{
				return 1;
			}

			public virtual int priorityFirst()
			{
				return 0;
			}

			public virtual int priorityLast()
			{
				return 0;
			}

			public virtual bool isStayNode()
			{
				return false;
			}

			/// <summary>
			/// By default a node is a work node, waits when the visitor arrives early, counts its
			/// visit inside the opening hours, and causes idle-time cost.
			/// </summary>
			public virtual bool isWorkNode()
			{
				return true;
			}

			public virtual bool isUnassigned()
			{
				return false;
			}

			public virtual bool isWaitOnEarlyArrival()
			{
				return true;
			}

			public virtual bool isWaitOnEarlyArrivalFirstNode()
			{
				return false;
			}

			public virtual bool isOpeningHoursIncludesDuration()
			{
				return true;
			}

			public virtual bool isOptional()
			{
				return false;
			}

			public virtual bool isCausingIdleTimeCost()
			{
				return true;
			}

			public virtual bool isOptimizable()
			{
				return true;
			}

			public virtual global::com.draravan.jopt.config.types.NodeColor nodeColor()
			{
				// The core default colour (NodeColors.DefaultColor): code 0, id "DEFAULT", count 1.
				return global::com.draravan.jopt.config.types.NodeColor.of(0, "DEFAULT", 1);
			}

			public virtual int minAutoFilterProtectedExecutions()
			{
				return 0;
			}

			public abstract global::java.util.Optional nodeDepot();

			public virtual bool routeDependentVisitDuration()
			{
				return false;
			}

			public virtual bool allowMoveToReduceFlexTime()
			{
				return false;
			}

			/// <summary>
			/// 2000 ms, which is 2 seconds.
			/// </summary>
			public virtual global::java.time.Duration minVisitDuration()
			{
				return global::java.time.Duration.ofMillis(2000L);
			}

			public virtual global::java.time.Duration jointVisitDuration()
			{
				return global::java.time.Duration.ZERO;
			}

			public abstract global::java.util.Optional returnStartDuration();

			public abstract string id();

			public abstract global::java.util.Optional loadDimension();

			public abstract global::java.util.Optional locationId();

			public abstract global::java.util.Optional offeredNode();

			public abstract global::com.draravan.jopt.config.types.NodeType type();

			public abstract global::java.time.Duration visitDuration();

			public abstract global::java.util.Optional extraInfo();

			public abstract global::java.util.Optional constraintAliasId();

			public abstract global::java.util.List openingHours();

			public abstract global::java.util.List constraints();

		}

		public abstract partial class AbstractNodeColor : global::java.lang.Object
		{
			internal AbstractNodeColor() { }

			public abstract int colorCode();

			public abstract string colorId();

			public virtual int countValue()
			{
				return 1;
			}

		}

		public abstract partial class AbstractNodeColorCapacity : global::java.lang.Object
		{
			internal AbstractNodeColorCapacity() { }

			public abstract double maxUsage();

			public abstract global::com.draravan.jopt.config.types.NodeColor nodeColor();

		}

		public abstract partial class AbstractNodeColorMultiRouteConstraint : global::java.lang.Object, global::com.draravan.jopt.config.types.ConstraintType
		{
			internal AbstractNodeColorMultiRouteConstraint() { }

			public abstract global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem mirrorItem();

			public virtual string typeName()
			{
				return "NodeColorMultiRouteConstraint";
			}

			public abstract global::java.util.List nodeColorCapacities();

		}

		public abstract partial class AbstractNodeRelation : global::java.lang.Object
		{
			internal AbstractNodeRelation() { }

			public abstract string masterNodeId();

			/// <summary>
			/// Relations are STRONG unless a mode is set.
			/// </summary>
			public virtual global::com.draravan.jopt.member.unit.relation.node2node.AbstracNode2NodeRelation.RelationMode relationMode()
			{
				return global::com.draravan.jopt.member.unit.relation.node2node.AbstracNode2NodeRelation.RelationMode.STRONG;
			}

			public abstract global::com.draravan.jopt.config.types.NodeRelationType type();

			public abstract global::java.util.List relatedNodeIds();

		}

		public abstract partial class AbstractOfferedNode : global::java.lang.Object
		{
			internal AbstractOfferedNode() { }

			/// <summary>
			/// A multiplier of 1.0 leaves the offered node's value unscaled.
			/// </summary>
			public virtual double individualMultiplier()
			{
				return 1.0;
			}

		}

		public abstract partial class AbstractOpeningHours : global::java.lang.Object
		{
			internal AbstractOpeningHours() { }

			public abstract global::java.time.Instant begin();

			public abstract global::java.time.Instant end();

			public virtual bool isPreffered()
			{
				return false;
			}

			public virtual bool isSoloAccessHours()
			{
				return false;
			}

			public virtual global::java.util.List serviceHoursOffsets()
			{
				return global::java.util.Collections.emptyList();
			}

			public abstract global::java.time.ZoneId zoneId();

		}

		public abstract partial class AbstractOptimizationProgress : global::java.lang.Object
		{
			internal AbstractOptimizationProgress() { }

			public abstract string callerId();

			public abstract double curProgress();

			public abstract int stage();

			public abstract string desc();

		}

		public abstract partial class AbstractOptimizationStatus : global::java.lang.Object
		{
			internal AbstractOptimizationStatus() { }

			public abstract string statusDescription();

			public abstract string error();

			public abstract global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationStatus.OptimizationStatusTag status();

		}

		public abstract partial class AbstractPosition : global::java.lang.Object, global::java.io.Serializable.__Interface
		{
			internal AbstractPosition() { }

			/// <summary>
			/// Compares the exact double values only. 50.9333 and 50.93330000001 do not match. The
			/// location id, address and parameters are ignored.
			/// </summary>
			public virtual bool exactMatchesOtherPosition(global::com.draravan.jopt.config.types.Position p)
			{
				return latitude() == p.latitude() && longitude() == p.longitude();
			}

			public abstract double latitude();

			public abstract double longitude();

			public abstract global::java.util.Optional locationId();

			public abstract global::java.util.Optional geoAddress();

			public abstract global::java.util.Optional locationParameters();

			/// <summary>
			/// i is the code length handed to the Open Location Code encoder.
			/// </summary>
			public virtual string toOpenLocationCode(int i)
			{
				return toOpenLocationCode(this, i);
			}

			public virtual string toOpenLocationCode()
			{
				return toOpenLocationCode(this);
			}

		}

		public abstract partial class AbstractQualification : global::java.lang.Object
		{
			internal AbstractQualification() { }

			public abstract global::com.draravan.jopt.config.types.QualificationType type();

		}

		public abstract partial class AbstractResource : global::java.lang.Object
		{
			internal AbstractResource() { }

			public abstract string id();

			public abstract global::java.util.Optional locationId();

			public abstract global::com.draravan.jopt.config.types.ResourceType type();

			public abstract global::com.draravan.jopt.config.types.Position position();

			public abstract global::java.util.List workingHours();

			public abstract global::java.time.Duration maxTime();

			public abstract global::javax.measure.Quantity maxDistance();

			public abstract global::java.util.Optional destinationPosition();

			public abstract global::java.util.Optional stayOutDefinition();

			public abstract global::java.util.Optional stayOutCycleDefinition();

			public abstract global::java.util.Optional stayOutPolicyTime();

			public abstract global::java.util.Optional stayOutPolicyDistance();

			public abstract global::java.util.List capacity();

			public abstract global::java.util.List initialLoad();

			public virtual global::javax.measure.Quantity acceptableOverdistance()
			{
				// -1: no acceptable overdistance set.
				return global::tec.units.ri.quantity.Quantities.getQuantity(global::java.lang.Double.valueOf(-1.0), global::tec.units.ri.unit.Units.METRE);
			}

			public virtual global::java.time.Duration acceptableOvertime()
			{
				// -1 s: no acceptable overtime set.
				return global::java.time.Duration.ofSeconds(-1L);
			}

			public virtual double averageSpeed()
			{
				return 22.0;
			}

			public abstract global::java.util.Optional co2emissionFactor();

			public virtual double connectionTimeEfficiencyFactor()
			{
				return 1.0;
			}

			public abstract global::java.util.Optional constraintAliasId();

			/// <summary>
			/// Collections.emptyList() is immutable. Callers must copy it before adding
			/// constraints.
			/// </summary>
			public virtual global::java.util.List constraints()
			{
				return global::java.util.Collections.emptyList();
			}

			public abstract global::java.util.Optional extraInfo();

			public virtual double fixCost()
			{
				return 0.0;
			}

			public abstract global::java.util.Optional flexTime();

			public virtual double hourCost()
			{
				return 1.0;
			}

			public virtual bool isReductionTimeIncludedInTotalWorkingTime()
			{
				return false;
			}

			/// <summary>
			/// Defaults to true, the same value the export falls back to when the core gives no
			/// flag.
			/// </summary>
			public virtual bool isReductionTimeOnlyUsedForDriving()
			{
				return true;
			}

			public virtual double kilometerCost()
			{
				return 1.0;
			}

			public abstract global::java.util.Optional maxDriveDistanceFirstNode();

			public abstract global::java.util.Optional maxDriveDistanceLastNode();

			public abstract global::java.util.Optional maxDriveTimeFirstNode();

			public abstract global::java.util.Optional maxDriveTimeLastNode();

			public abstract global::java.util.Optional maxPillarAfterHoursTime();

			public virtual double overallVisitDurationEfficiency()
			{
				return 1.0;
			}

			public abstract global::java.util.Optional postFlexTime();

			public virtual bool postFlexTimeOnlyOnOvertime()
			{
				return false;
			}

			public virtual global::java.time.Duration preWorkDrivingTime()
			{
				return global::java.time.Duration.ZERO;
			}

			public virtual double productionHourCost()
			{
				return 0.0;
			}

			public abstract global::java.util.Optional resourceDepot();

			public virtual double skillEfficiencyFactor()
			{
				return 1.0;
			}

			public abstract global::java.util.Optional startReductionTimeDefinition();

			public abstract global::java.util.Optional startReductionTimeIncludeDefinition();

			public abstract global::java.util.Optional startReductionTimePillarDefinition();

			public virtual global::javax.measure.Quantity strictOverdistance()
			{
				// -1: no strict overdistance set.
				return global::tec.units.ri.quantity.Quantities.getQuantity(global::java.lang.Double.valueOf(-1.0), global::tec.units.ri.unit.Units.METRE);
			}

			public virtual global::java.time.Duration strictOvertime()
			{
				// -1 s: no strict overtime set.
				return global::java.time.Duration.ofSeconds(-1L);
			}

			/// <summary>
			/// The keys are list positions. With two entries the map is {0: first, 1: second},
			/// which matches the indices that choosenWorkingHoursIndex defaults into. It is rebuilt
			/// on every call.
			/// </summary>
			public virtual global::com.google.common.collect.ImmutableMap workingHoursMap()
			{
				// The working hours by their position in workingHours().
				global::com.google.common.collect.ImmutableMap.Builder map = global::com.google.common.collect.ImmutableMap.builder();
				global::java.util.List hours = workingHours();
				for (int i = 0; i < hours.size(); i++)
				{
					map.put(global::java.lang.Integer.valueOf(i), hours.get(i));
				}
				return map.build();
			}

		}

		public abstract partial class AbstractResourceLocationConstraint : global::java.lang.Object, global::com.draravan.jopt.config.types.ConstraintType
		{
			internal AbstractResourceLocationConstraint() { }

			public abstract global::java.util.Optional maxRadiusDistance();

			public abstract global::java.util.Optional maxRadiusTime();

			public virtual string typeName()
			{
				return "ResourceLocationConstraint";
			}

		}

		public abstract partial class AbstractResourceTrip : global::java.lang.Object
		{
			internal AbstractResourceTrip() { }

			public abstract global::com.draravan.jopt.config.types.EncodedPolyline line();

			public abstract string fromElementId();

			public abstract string toElementId();

			public abstract global::java.util.Optional rawJson();

		}

		public abstract partial class AbstractResourceWithPriority : global::java.lang.Object
		{
			internal AbstractResourceWithPriority() { }

			public abstract int priority();

			public abstract string resourceId();

		}

		public abstract partial class AbstractRoute : global::java.lang.Object
		{
			internal AbstractRoute() { }

			public abstract global::java.util.Optional additionalRouteStartOffset();

			public abstract string endElementId();

			public virtual global::java.util.List flags()
			{
				return global::java.util.Collections.emptyList();
			}

			public abstract int id();

			public virtual bool isFinalized()
			{
				return false;
			}

			public virtual bool isInactive()
			{
				return false;
			}

			public virtual bool isLockedDown()
			{
				return false;
			}

			public virtual global::java.util.Map pillarLatestEffectiveArrivalOffsetMap()
			{
				return global::java.util.Collections.emptyMap();
			}

			public abstract string resourceId();

			public abstract string startElementId();

			public abstract global::java.time.Instant startTime();

			/// <summary>
			/// The LinkedHashSet keeps the first place of each id. Optimizable ids come first, then
			/// non-optimizable, optional and pillar ids. For example, [A, B] and [B, C] give [A, B,
			/// C].
			/// </summary>
			public virtual global::java.util.List allElementsIds()
			{
				// All element ids of the route, without repeats, in list order.
				global::java.util.LinkedHashSet ids = new global::java.util.LinkedHashSet();
				ids.addAll(optimizableElementIds());
				ids.addAll(nonOptimizableElementIds());
				ids.addAll(optionalOptimizableElementIds());
				ids.addAll(pillarElementIds());
				return new global::java.util.ArrayList(ids);
			}

			public abstract global::java.util.Optional header();

			public abstract global::java.util.Optional routeTrip();

			public abstract global::java.util.Optional startPosition();

			public abstract global::java.util.Optional endPosition();

			public abstract global::java.util.List optimizableElementIds();

			public abstract global::java.util.List nonOptimizableElementIds();

			public abstract global::java.util.List optionalOptimizableElementIds();

			public abstract global::java.util.List pillarElementIds();

			public abstract global::java.util.List elementDetails();

		}

		public abstract partial class AbstractRouteElementDetail : global::java.lang.Object
		{
			internal AbstractRouteElementDetail() { }

			public abstract global::java.util.Optional afterVisitNodeDepot();

			public abstract global::java.time.Instant arrivalTime();

			public abstract global::java.util.Optional beforeVisitNodeDepot();

			/// <summary>
			/// A default of 0 means the first entry of the visitor's working hours.
			/// </summary>
			public virtual int choosenWorkingHoursIndex()
			{
				return 0;
			}

			/// <summary>
			/// Each call returns a fresh empty array, so changing one result does not affect
			/// another.
			/// </summary>
			public virtual double[] curCapacity()
			{
				return new double[0];
			}

			public abstract global::java.time.Instant departureTime();

			public abstract global::java.time.Duration durationTime();

			public virtual global::java.time.Duration earlyDeviation()
			{
				return global::java.time.Duration.ZERO;
			}

			public abstract global::java.util.Optional effectivePosition();

			public abstract string elementId();

			public abstract global::java.time.Duration idleTime();

			public virtual bool isUnlocatedIdleTime()
			{
				return false;
			}

			public virtual global::java.time.Duration lateDeviation()
			{
				return global::java.time.Duration.ZERO;
			}

			public virtual double[] loadChange()
			{
				return new double[0];
			}

			public virtual global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus scheduleStatus()
			{
				return global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus.UNKNOWN;
			}

			public abstract global::java.time.Instant startTime();

			public abstract global::javax.measure.Quantity transitionDistance();

			public abstract global::java.time.Duration transitionTime();

			public virtual string visitorId()
			{
				return "";
			}

			public virtual global::java.time.Duration whiteSpaceIdleTime()
			{
				return global::java.time.Duration.ZERO;
			}

			/// <summary>
			/// Without a zone, times are read in UTC.
			/// </summary>
			public virtual global::java.time.ZoneId zoneId()
			{
				return global::java.time.ZoneId.of("UTC");
			}

			public abstract global::java.util.Optional nodeViolations();

		}

		public abstract partial class AbstractRouteHeader : global::java.lang.Object
		{
			internal AbstractRouteHeader() { }

			public abstract double cost();

			public abstract global::java.time.Duration time();

			public abstract global::java.time.Duration idleTime();

			public abstract global::java.time.Duration prodTime();

			public abstract global::java.time.Duration tranTime();

			public abstract global::java.time.Duration termiTime();

			public abstract global::javax.measure.Quantity distance();

			public abstract global::javax.measure.Quantity termiDistance();

			public abstract bool isAlternateDestination();

			public abstract bool isClosed();

			public abstract global::java.util.List routeViolations();

		}

		public abstract partial class AbstractRouteTrip : global::java.lang.Object
		{
			internal AbstractRouteTrip() { }

			public abstract global::java.util.List trips();

		}

		public abstract partial class AbstractSameVisitorNodeRelation : global::java.lang.Object, global::com.draravan.jopt.config.types.NodeRelationType
		{
			internal AbstractSameVisitorNodeRelation() { }

			public virtual string typeName()
			{
				return "SameVisitor";
			}

		}

		public abstract partial class AbstractSolution : global::java.lang.Object
		{
			internal AbstractSolution() { }

			public abstract global::java.util.Optional optimizationStatus();

			public abstract global::java.util.Optional id();

			public abstract global::java.util.Optional createdTimeStamp();

			public abstract global::java.util.Optional creator();

			public abstract global::java.util.Optional ident();

			public abstract global::java.util.Optional header();

			public abstract global::java.util.List routes();

		}

		public abstract partial class AbstractStartReductionTimeDefinition : global::java.lang.Object
		{
			internal AbstractStartReductionTimeDefinition() { }

			public abstract bool isReductionTimeOnlyUsedForDriving();

			public abstract global::java.time.Duration maxRouteStartReductionTime();

		}

		public abstract partial class AbstractStartReductionTimeIncludeDefinition : global::java.lang.Object
		{
			internal AbstractStartReductionTimeIncludeDefinition() { }

			public abstract bool isReductionTimeIncludedInWorkingTime();

		}

		public abstract partial class AbstractStartReductionTimePillarDefinition : global::java.lang.Object
		{
			internal AbstractStartReductionTimePillarDefinition() { }

			public abstract bool isReductionTimeOnlyUsedForDrivingPillar();

			public abstract global::java.time.Duration maxRouteStartReductionTimePillar();

		}

		public abstract partial class AbstractStayOutCycleDefinition : global::java.lang.Object
		{
			internal AbstractStayOutCycleDefinition() { }

			public abstract global::java.time.Duration cycleLenght();

			public abstract global::java.time.LocalDate cycleStart();

		}

		public abstract partial class AbstractStayOutDefinition : global::java.lang.Object
		{
			internal AbstractStayOutDefinition() { }

			public abstract int maxStaysOutInRow();

			public abstract int maxTotalStaysOut();

			public abstract global::java.time.Duration minRecovery();

		}

		public abstract partial class AbstractStringIntegerPair : global::java.lang.Object
		{
			internal AbstractStringIntegerPair() { }

			public abstract string left();

			public abstract global::java.lang.Integer right();

		}

		public abstract partial class AbstractTimeComparisonJuncture : global::java.lang.Object
		{
			internal AbstractTimeComparisonJuncture() { }

			public abstract bool isMasterNodeWorkingStart();

			public abstract bool isRelatedNodeWorkingStart();

		}

		public abstract partial class AbstractTimeWindowNodeRelation : global::java.lang.Object, global::com.draravan.jopt.config.types.NodeRelationType
		{
			internal AbstractTimeWindowNodeRelation() { }

			public abstract global::java.time.Duration maxTimeDeviation();

			public abstract global::java.time.Duration minTimeDeviation();

			/// <summary>
			/// By default neither side compares at its working start.
			/// </summary>
			public virtual global::com.draravan.jopt.config.types.TimeComparisonJuncture timeComparisonJuncture()
			{
				return global::com.draravan.jopt.config.types.TimeComparisonJuncture.of(false, false);
			}

			public virtual string typeName()
			{
				return "TimeWindow";
			}

		}

		public abstract partial class AbstractTypeConstraint : global::java.lang.Object, global::com.draravan.jopt.config.types.ConstraintType
		{
			internal AbstractTypeConstraint() { }

			public virtual string typeName()
			{
				return "TypeConstraint";
			}

			public abstract global::java.util.List typeNames();

		}

		public abstract partial class AbstractTypeWithExpertise : global::java.lang.Object
		{
			internal AbstractTypeWithExpertise() { }

			public abstract bool isMin();

			public abstract double level();

			public abstract string type();

		}

		public abstract partial class AbstractTypeWithExpertiseConstraint : global::java.lang.Object, global::com.draravan.jopt.config.types.ConstraintType
		{
			internal AbstractTypeWithExpertiseConstraint() { }

			public virtual global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseConstraint.SkillWithExpertiseCostModel costModel()
			{
				return global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseConstraint.SkillWithExpertiseCostModel.PENALIZE_MATCHING_SKILL_HIGH_DELTA;
			}

			public virtual string typeName()
			{
				return "TypeWithExpertiseConstraint";
			}

			public abstract global::java.util.List typesWithExpertise();

		}

		public abstract partial class AbstractTypeWithExpertiseQualification : global::java.lang.Object, global::com.draravan.jopt.config.types.QualificationType
		{
			internal AbstractTypeWithExpertiseQualification() { }

			public virtual string typeName()
			{
				return "TypeWithExpertise";
			}

			public abstract global::java.util.List typesWithExpertise();

		}

		public abstract partial class AbstractUKPostCode : global::java.lang.Object, global::com.draravan.jopt.config.types.ZoneCodeType
		{
			internal AbstractUKPostCode() { }

			public abstract string areaIdent();

			public abstract global::java.util.Optional districtIdentOpt();

			public abstract global::java.util.Optional sectorIdentOpt();

			public abstract global::java.util.Optional unitIdentOpt();

			public virtual string typeName()
			{
				return "UKPostCode";
			}

		}

		public abstract partial class AbstractUKPostCodeConstraint : global::java.lang.Object, global::com.draravan.jopt.config.types.ConstraintType
		{
			internal AbstractUKPostCodeConstraint() { }

			public virtual string typeName()
			{
				return "UKPostCodeConstraint";
			}

			public abstract global::java.util.List zoneCodes();

		}

		public abstract partial class AbstractUKPostCodeQualification : global::java.lang.Object, global::com.draravan.jopt.config.types.QualificationType
		{
			internal AbstractUKPostCodeQualification() { }

			public abstract global::com.draravan.jopt.config.types.UKPostCode myCode();

			public virtual global::java.util.List myExtraCodes()
			{
				return global::java.util.Collections.emptyList();
			}

			public virtual string typeName()
			{
				return "UKPostCodeQualification";
			}

		}

		public abstract partial class AbstractViolation : global::java.lang.Object
		{
			internal AbstractViolation() { }

			public abstract string value();

			public abstract string desc();

			public abstract string category();

			public abstract string attribute();

			public abstract string subAttribute();

			public abstract int code();

		}

		public abstract partial class AbstractWorkingHours : global::java.lang.Object
		{
			internal AbstractWorkingHours() { }

			public abstract global::java.time.Instant begin();

			public abstract global::java.time.Instant end();

			public virtual bool isAvailableForStay()
			{
				return true;
			}

			public virtual bool isClosedRoute()
			{
				return true;
			}

			public abstract global::java.util.Optional localFlexTime();

			public abstract global::java.util.Optional localPostFlexTime();

			public virtual bool localPostFlexTimeOnlyOnOvertime()
			{
				return false;
			}

			public abstract global::java.util.Optional maxLocalPillarAfterHoursTime();

			public abstract global::java.util.Optional nodeColorCapacities();

			public abstract global::java.util.Optional workingHoursConstraints();

			public abstract global::java.util.Optional multiWorkingHoursConstraints();

			public abstract global::java.util.Optional qualifications();

			public abstract global::java.util.Optional routeStartTimeHook();

			public abstract global::java.util.Optional maxTime();

			public abstract global::java.util.Optional maxDistance();

			public abstract global::java.util.Optional stayOutCycleDefinition();

			public abstract global::java.util.Optional startReductionTimeDefinition();

			public abstract global::java.util.Optional startReductionTimePillarDefinition();

			public abstract global::java.util.Optional startReductionTimeIncludeDefinition();

			public abstract global::java.time.ZoneId zoneId();

			public abstract global::java.util.List hookElementConnections();

		}

		public abstract partial class AbstractZoneNumber : global::java.lang.Object, global::com.draravan.jopt.config.types.ZoneCodeType
		{
			internal AbstractZoneNumber() { }

			public abstract int zoneNumber();

			public virtual string typeName()
			{
				return "ZoneNumber";
			}

		}

		public abstract partial class AbstractZoneNumberConstraint : global::java.lang.Object, global::com.draravan.jopt.config.types.ConstraintType
		{
			internal AbstractZoneNumberConstraint() { }

			public virtual string typeName()
			{
				return "ZoneNumberConstraint";
			}

			public abstract global::java.util.List zoneCodes();

		}

		public abstract partial class AbstractZoneNumberQualification : global::java.lang.Object, global::com.draravan.jopt.config.types.QualificationType
		{
			internal AbstractZoneNumberQualification() { }

			public abstract global::com.draravan.jopt.config.types.ZoneNumber myCode();

			public virtual global::java.util.List myExtraCodes()
			{
				return global::java.util.Collections.emptyList();
			}

			public virtual string typeName()
			{
				return "ZoneNumberQualification";
			}

		}

		// ---- Static factories, checks and helpers of the nested bases ----

		public abstract partial class AbstractPosition
		{
			/// <summary>
			/// Sets only latitude and longitude. The location id, address and parameters stay
			/// unset.
			/// </summary>
			public static global::com.draravan.jopt.config.types.Position of(double latitude, double longitude)
			{
				return global::com.draravan.jopt.config.types.Position.builder().latitude(latitude).longitude(longitude).build();
			}

			/// <summary>The Open Location Code of the position, at the normal precision.</summary>
			public static string toOpenLocationCode(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractPosition position)
			{
				// Uses the library's normal code length. The other overload takes any length the
				// encoder accepts.
				return toOpenLocationCode(position, global::com.google.openlocationcode.OpenLocationCode.CODE_PRECISION_NORMAL);
			}

			public static string toOpenLocationCode(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractPosition position, int codeLength)
			{
				// The Open Location Code encoder throws for code lengths it does not support.
				return global::com.google.openlocationcode.OpenLocationCode.encode(position.latitude(), position.longitude(), codeLength);
			}
		}

		public abstract partial class AbstractEncodedPolyline
		{
			/// <summary>
			/// Decodes an encoded polyline (signed deltas in five-bit groups, each offset by 63) into
			/// positions; precision is the factor the coordinates were multiplied by before encoding.
			/// </summary>
			protected internal static global::java.util.List decodePolyline(string encoded, double precision)
			{
				global::java.util.ArrayList positions = new global::java.util.ArrayList();
				int index = 0;
				long lat = 0L;
				long lng = 0L;
				// Each round of the loop reads two values, latitude first and then longitude, and
				// yields one position.
				while (index < encoded.Length)
				{
					long[] deltas = new long[2];
					for (int k = 0; k < 2; k++)
					{
						long result = 0L;
						int shift = 0;
						int b;
						do
						{
							// Every character carries its value offset by 63. Removing the offset
							// leaves six bits.
							b = encoded[index++] - 63;
							// The low five bits are payload, placed least significant group first.
							// Each further group is shifted 5 bits higher.
							result |= (long)(b & 0x1F) << shift;
							shift += 5;
						}
						while (b >= 0x20 && index < encoded.Length);
						// The low bit holds the sign. For example, 2 decodes to 1, and 3 decodes
						// to ~1, which is -2.
						deltas[k] = (result & 1L) != 0L ? ~(result >> 1) : (result >> 1);
					}
					// The deltas add up from the start, so each position depends on all the
					// earlier ones.
					lat += deltas[0];
					lng += deltas[1];
					// Dividing by the precision restores degrees. With the default 1E5, 3850000
					// becomes 38.5.
					positions.add(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractPosition.of(lat / precision, lng / precision));
				}
				return positions;
			}
		}

		public abstract partial class AbstractTimeWindowNodeRelation
		{
			public static global::com.draravan.jopt.config.types.TimeWindowNodeRelation of(global::java.time.Duration minTimeDeviation, global::java.time.Duration maxTimeDeviation, global::com.draravan.jopt.config.types.TimeComparisonJuncture timeComparisonJuncture)
			{
				return global::com.draravan.jopt.config.types.TimeWindowNodeRelation.builder().minTimeDeviation(minTimeDeviation).maxTimeDeviation(maxTimeDeviation).timeComparisonJuncture(timeComparisonJuncture).build();
			}

			protected internal virtual void check()
			{
				global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errors = new global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator();
				// Equal deviations are allowed. Only a minimum greater than the maximum fails.
				errors.add(minTimeDeviation().compareTo(maxTimeDeviation()) <= 0, "minTimeDeviation must not be larger than maxTimeDeviation.");
				errors.check();
			}
		}

		public abstract partial class AbstractMultiTimeWindowNodeRelation
		{
			public static global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation of()
			{
				return global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.builder().build();
			}
		}

		public abstract partial class AbstractSameVisitorNodeRelation
		{
			public static global::com.draravan.jopt.config.types.SameVisitorNodeRelation of()
			{
				return global::com.draravan.jopt.config.types.SameVisitorNodeRelation.builder().build();
			}
		}

		public abstract partial class AbstractWorkingHours
		{
			public static global::com.draravan.jopt.config.types.WorkingHours of(global::java.time.Instant begin, global::java.time.Instant end, global::java.time.ZoneId zoneId)
			{
				return global::com.draravan.jopt.config.types.WorkingHours.builder().begin(begin).end(end).zoneId(zoneId).build();
			}

			protected internal virtual void check()
			{
				global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errors = new global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator();
				// A begin equal to the end passes, so a zero-length window is accepted.
				errors.add(!begin().isAfter(end()), "WorkingHours: begin must not be after end.");
				errors.check();
			}
		}

		public abstract partial class AbstractOpeningHours
		{
			protected internal virtual void check()
			{
				global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errors = new global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator();
				// As with working hours, begin may equal end, but must not come after it.
				errors.add(!begin().isAfter(end()), "OpeningHours: begin must not be after end.");
				errors.check();
			}
		}

		public abstract partial class AbstractConnectionByTime
		{
			protected internal virtual void check()
			{
				global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errors = new global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator();
				// Each time entry needs exactly one distance entry. Arrays of lengths 3 and 2
				// fail.
				errors.add(timeMillis().Length == distanceMeters().Length, "ConnectionByTime: timeMillis and distanceMeters must have the same length.");
				errors.check();
			}
		}

		public abstract partial class AbstractGeoPillarNode
		{
			/// <summary>
			/// Only the attached resource is set. Every pillar flag keeps its false default.
			/// </summary>
			public static global::com.draravan.jopt.config.types.GeoPillarNode of(global::java.util.Optional attachedResourceId)
			{
				return global::com.draravan.jopt.config.types.GeoPillarNode.builder().attachedResourceId(attachedResourceId).build();
			}
		}

		public abstract partial class AbstractCapacityResource
		{
			/// <summary>
			/// A capacity resource carries no values of its own. The type alone is the information.
			/// </summary>
			public static global::com.draravan.jopt.config.types.CapacityResource of()
			{
				return global::com.draravan.jopt.config.types.CapacityResource.builder().build();
			}
		}

		public abstract partial class AbstractUKPostCodeQualification
		{
			public static global::com.draravan.jopt.config.types.UKPostCodeQualification of(global::com.draravan.jopt.config.types.UKPostCode myCode, global::java.util.List myExtraCodes)
			{
				return global::com.draravan.jopt.config.types.UKPostCodeQualification.builder().myCode(myCode).myExtraCodes(myExtraCodes).build();
			}
		}

		public abstract partial class AbstractZoneNumberQualification
		{
			public static global::com.draravan.jopt.config.types.ZoneNumberQualification of(global::com.draravan.jopt.config.types.ZoneNumber myCode, global::java.util.List myExtraCodes)
			{
				return global::com.draravan.jopt.config.types.ZoneNumberQualification.builder().myCode(myCode).myExtraCodes(myExtraCodes).build();
			}
		}

		public abstract partial class AbstractNode { protected internal virtual void check() { } }
		public abstract partial class AbstractResource { protected internal virtual void check() { } }
		public abstract partial class AbstractRoute { protected internal virtual void check() { } }
		public abstract partial class AbstractResourceLocationConstraint { protected internal virtual void check() { } }
		public abstract partial class AbstractExcludingResourceConstraint { protected internal virtual void check() { } }
		public abstract partial class AbstractBindingResourceConstraint { protected internal virtual void check() { } }
		public abstract partial class AbstractTypeConstraint { protected internal virtual void check() { } }
		public abstract partial class AbstractTypeWithExpertiseConstraint { protected internal virtual void check() { } }
		public abstract partial class AbstractTypeWithExpertiseQualification { protected internal virtual void check() { } }
		public abstract partial class AbstractUKPostCode { protected internal virtual void check() { } }

		public abstract partial class AbstractOptimizationStatus
		{
			/// <summary>
			/// The state a configuration's optimization ended in. SUCCESS_WITH_SOLUTION and
			/// SUCCESS_WITHOUT_SOLUTION are the two success tags: with a solution and without one.
			/// </summary>
			[global::System.Serializable]
			public sealed class OptimizationStatusTag : global::java.lang.Enum
			{
				/// <summary>
				/// The ordinals 0 to 3 must match the positions in AllValues, because Enum ordering
				/// and compareTo rely on them.
				/// </summary>
				private static readonly OptimizationStatusTag UnknownValue = new OptimizationStatusTag("UNKNOWN", 0);
				private static readonly OptimizationStatusTag ErrorValue = new OptimizationStatusTag("ERROR", 1);
				private static readonly OptimizationStatusTag WithSolutionValue = new OptimizationStatusTag("SUCCESS_WITH_SOLUTION", 2);
				private static readonly OptimizationStatusTag WithoutSolutionValue = new OptimizationStatusTag("SUCCESS_WITHOUT_SOLUTION", 3);
				private static readonly OptimizationStatusTag[] AllValues = new OptimizationStatusTag[] { UnknownValue, ErrorValue, WithSolutionValue, WithoutSolutionValue };

				private OptimizationStatusTag(string name, int ordinal) : base(name, ordinal) { }

				public static OptimizationStatusTag UNKNOWN => UnknownValue;
				public static OptimizationStatusTag ERROR => ErrorValue;
				/// <summary>Success, and the configuration holds a solution.</summary>
				public static OptimizationStatusTag SUCCESS_WITH_SOLUTION => WithSolutionValue;
				/// <summary>Success without a solution.</summary>
				public static OptimizationStatusTag SUCCESS_WITHOUT_SOLUTION => WithoutSolutionValue;

				public static OptimizationStatusTag[] values()
				{
					// Returns a copy, so a caller that changes the returned array does not change
					// the order seen by later callers.
					return (OptimizationStatusTag[])AllValues.Clone();
				}

				public static OptimizationStatusTag valueOf(string name)
				{
					// Enum.valueOf throws IllegalArgumentException for a name that matches none of
					// the four tags.
					return (OptimizationStatusTag)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<OptimizationStatusTag>.Value, name);
				}
			}
		}

		public abstract partial class AbstractOptimizationOptions : global::java.lang.Object
		{
			internal AbstractOptimizationOptions() { }

			/// <summary>The optimization properties, by property name.</summary>
			public abstract global::java.util.Map properties();
		}

		public abstract partial class AbstractSolutionHeader : global::java.lang.Object
		{
			internal AbstractSolutionHeader() { }

			public abstract int numRoutes();

			public abstract int numScheduledRoutes();

			public abstract int totElements();

			public abstract global::java.util.List unassignedElementIds();

			public abstract double totCost();

			public abstract global::java.time.Duration totTime();

			public abstract global::java.time.Duration totIdleTime();

			public abstract global::java.time.Duration totProdTime();

			public abstract global::java.time.Duration totTranTime();

			public abstract global::java.time.Duration totTermiTime();

			public abstract global::javax.measure.Quantity totDistance();

			public abstract global::javax.measure.Quantity totTermiDistance();

			public abstract global::java.util.List jobViolations();

		}

		public abstract partial class AbstractTypeQualification : global::java.lang.Object, global::com.draravan.jopt.config.types.QualificationType
		{
			internal AbstractTypeQualification() { }

			/// <summary>The offered type names.</summary>
			public abstract global::java.util.List typeNames();

			public virtual string typeName()
			{
				return "Type";
			}
		}
	}
}
