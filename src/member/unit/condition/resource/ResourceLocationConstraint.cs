/*
 * Limits how far in metres and how long in milliseconds a node may lie from the route start. Both
 * are measured over the node connection from the cost assessor, with time taken for the resource
 * currently visiting. The constructors set one or both limits and reject negative values; a limit
 * left at -1 or set to 0 is off. isSatisfied gives a yes/no answer. assessConstraint hands off to
 * the public static assessMaxRadius, which takes limits, anchor and message prefixes as arguments.
 * It turns each excess into a weighted penalty on the route's cost and violation controller and
 * can return violations.
 */
using IKVM.Attributes;
using java.io;
using java.lang;
using java.time;
using java.util;
using javax.measure;
using tec.units.ri.quantity;
using tec.units.ri.unit;
using System.Runtime.Serialization;
using com.draravan.jopt.assessment.costadjustment;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.member.unit.violation;

namespace com.draravan.jopt.member.unit.condition.resource
{
	[Implements(new string[] { "com.draravan.jopt.member.unit.condition.resource.IResourceLevelConstraint" })]
	[System.Serializable]
	public class ResourceLocationConstraint : Object, IResourceLevelConstraint, Serializable.__Interface, ISerializable
	{
		private const long serialVersionUID = -5287703135164003869L;

		// Only stored and returned: the constructors set it to false, and setIsHard changes it.
		private bool hard;

		// Radius in metres; a negative value (-1 by default) or zero turns the distance check off
		// and makes getMaxRadiusDistance return empty.
		private double maxRadiusMeter;

		// Radius in milliseconds; a value of zero or below turns the time check off, mirroring
		// maxRadiusMeter.
		private long maxRadiusTimeMillis;

		private const string MY_TITLE = "RESOURCE LOCATION CONSTRAINT";

		// Each limit above zero gives an excess (actual minus limit), which may be negative. Only
		// a positive penalty is passed through the cost adjuster and booked. Each booked penalty
		// adds one to the total counter and to its own distance or time counter, and is added to
		// its cost field. Violations are built only when requested and report the excess in km or
		// minutes.
		public static EntityRestrictionResult assessMaxRadius(ILogicEntityRoute route, IOptimizationElement node, IOptimizationElement anchorNode, double maxRadiusDistanceMeter, string distanceViolationPrefix, long maxRadiusTimeMillis, string timeViolationPrefix, ICostAdjuster costAdjuster, IEntityCostAssessor ca, IPropertyProvider propertyProvider, bool resultRequested)
		{
			int num = resultRequested ? 1 : 0;
			INodeConnectorItem nodeConnection = ca.getNodeConnector().getNodeConnection(anchorNode, node, route);
			// An excess stays 0 when its limit is off, which later yields zero cost and no
			// violation.
			double num2 = (double)0f;
			if ((double)0f < maxRadiusDistanceMeter)
			{
				num2 = nodeConnection.getDistanceMeter() - (double)maxRadiusDistanceMeter;
			}
			long num3 = 0L;
			if (0L < maxRadiusTimeMillis)
			{
				num3 = nodeConnection.getTimeMillis(route.getCurrentVisitingResource()) - maxRadiusTimeMillis;
			}
			// Both penalty helpers return 0 for an excess of 1 m or 1000 ms or less, so only
			// larger excesses cost anything.
			double num4 = (double)getDistancePenaltyCost(num2, propertyProvider);
			double num5 = (double)getTimePenaltyCost(num3, propertyProvider);
			IViolation violation = null;
			IViolation violation2 = null;
			if ((double)0f < num4)
			{
				route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
				route.getRouteCostAndViolationController().setNumViolationsRouteDistance(route.getRouteCostAndViolationController().getNumViolationsRouteDistance() + 1);
				num4 = (double)costAdjuster.getAdjustedCost(route, num4, 2);
				route.getRouteCostAndViolationController().addCost(num4);
				route.getRouteCostAndViolationController().setCostMaxRouteDistance(route.getRouteCostAndViolationController().getCostMaxRouteDistance() + num4);
			}
			if (num != 0 && (double)1f < num2)
			{
				violation = com.draravan.jopt.member.unit.violation.ViolationFactory.MaxDistanceRadiusExceeded.copy();
				// Excess converted to km for the message: 2500 m over gives 2.5.
				double num6 = num2 / 1000.0;
				violation.setValue(distanceViolationPrefix + String.valueOf(num6), String.valueOf(num6));
			}
			if ((double)0f < num5)
			{
				route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
				route.getRouteCostAndViolationController().setNumViolationsRouteTime(route.getRouteCostAndViolationController().getNumViolationsRouteTime() + 1);
				num5 = (double)costAdjuster.getAdjustedCost(route, num5, 1);
				route.getRouteCostAndViolationController().addCost(num5);
				route.getRouteCostAndViolationController().setCostMaxRouteTime(route.getRouteCostAndViolationController().getCostMaxRouteTime() + num5);
			}
			// Uses the same 1000 ms threshold as getTimePenaltyCost; 90000 ms over is reported as
			// 90000 / 1000 / 60 = 1.5 minutes.
			if (num != 0 && (double)1000L < num3)
			{
				violation2 = com.draravan.jopt.member.unit.violation.ViolationFactory.MaxTimeRadiusExceeded.copy();
				double num7 = num3 / (double)1000L / 60.0;
				violation2.setValue(timeViolationPrefix + String.valueOf(num7), String.valueOf(num7));
			}
			// Both slots are passed to the result even when still null because no violation was
			// built.
			EntityRestrictionResult entityRestrictionResult = new EntityRestrictionResult();
			entityRestrictionResult.addViolation(violation);
			entityRestrictionResult.addViolation(violation2);
			return entityRestrictionResult;
		}

		// Time-only radius; the distance stays at -1, so only drive time is checked. A negative
		// duration throws, while zero is accepted and leaves the time check off.
		public ResourceLocationConstraint(Duration maxRadiusTime)
		{
			hard = false;
			maxRadiusMeter = (double)(-1f);
			maxRadiusTimeMillis = -1L;
			maxRadiusTimeMillis = maxRadiusTime.toMillis();
			if (maxRadiusTimeMillis < 0L)
			{
				throw new IllegalStateException("Max Radius drive time must be bigger than zero.");
			}
		}

		[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
		public ResourceLocationConstraint(Quantity maxRadiusDistance)
		{
            hard = false;
            maxRadiusMeter = (double)(-1f);
            maxRadiusTimeMillis = -1L;
            // Converted to metres first, so a distance given as 5 km is stored as 5000.
            maxRadiusMeter = (double)maxRadiusDistance.to(Units.METRE).getValue().doubleValue();
            if (maxRadiusMeter < (double)0f)
			{
                throw new IllegalStateException("Max Radius meter must be bigger than zero.");
			}
		}

		[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljava/time/Duration;)V")]
		public ResourceLocationConstraint(Quantity maxRadiusDistance, Duration maxRadiusTime)
		{
            hard = false;
            maxRadiusMeter = (double)(-1f);
            maxRadiusTimeMillis = -1L;
            maxRadiusMeter = (double)maxRadiusDistance.to(Units.METRE).getValue().doubleValue();
            maxRadiusTimeMillis = maxRadiusTime.toMillis();
            if (maxRadiusMeter < (double)0f)
			{
                throw new IllegalStateException("Max Radius meter must be bigger than zero.");
			}
            if (maxRadiusTimeMillis < 0L)
			{
                throw new IllegalStateException("Max Radius drive time must be bigger than zero.");
			}
		}

		[Signature("()Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;")]
		public virtual Optional getMaxRadiusDistance()
		{
            // Wraps the stored radius back into a metre Quantity only when it is above zero.
            if ((double)0f < maxRadiusMeter)
			{
				return Optional.of(Quantities.getQuantity(Double.valueOf(maxRadiusMeter), Units.METRE));
			}
			return Optional.empty();
		}

		[Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
		public virtual Optional getMaxRadiusTime()
		{
			if (0L < maxRadiusTimeMillis)
			{
				return Optional.of(Duration.ofMillis(maxRadiusTimeMillis));
			}
			return Optional.empty();
		}

		// Penalty = excess × 10 × location-distance weight × route-distance weight ×
		// route-distance weight. With all weights at 1, 500 m over gives 5000, and an excess of 1
		// m or less gives 0.
		private static double getDistancePenaltyCost(double deltaDistanceMeter, IPropertyProvider propertyProvider)
		{
			if (deltaDistanceMeter <= 1.0)
			{
				return 0.0;
			}
			return deltaDistanceMeter * 10.0 * propertyProvider.getPropertyProviderHelper().getjOptWeightResourceLocationDrivingDistance() * propertyProvider.getPropertyProviderHelper().getjOptWeightRouteDistance() * propertyProvider.getPropertyProviderHelper().getjOptWeightRouteDistance();
		}

		// The excess is turned into minutes, then multiplied by 50 and three weights. With all
		// weights at 1, 120000 ms over gives 2 × 50 = 100, and 1000 ms or less gives 0.
		private static double getTimePenaltyCost(long deltaTimeMillis, IPropertyProvider propertyProvider)
		{
			if (deltaTimeMillis > 1000L)
			{
				double num = (double)deltaTimeMillis / 1000.0 / 60.0;
				return num * 50.0 * propertyProvider.getPropertyProviderHelper().getjOptWeightResourceLocationDrivingTime() * propertyProvider.getPropertyProviderHelper().getjOptWeightRouteTime() * propertyProvider.getPropertyProviderHelper().getjOptWeightWorkingTime();
			}
			return 0.0;
		}

		public virtual IEntityRestrictionResult assessConstraint(IEntity en, ILogicEntityRoute route, INode node, ICostAdjuster costAdjuster, IEntityCostAssessor ca, IPropertyProvider propertyProvider, bool resultRequested)
		{
			int num = resultRequested ? 1 : 0;
			string distanceViolationPrefix = " Resource Distance Radius exceeded [km]: ";
			string timeViolationPrefix = " Resource Driving Time Radius exceeded [min]: ";
			// The anchor is the route start, so distance and time are measured from where the
			// route begins to this node.
			return assessMaxRadius(route, node, route.getRouteStart(), maxRadiusMeter, distanceViolationPrefix, maxRadiusTimeMillis, timeViolationPrefix, costAdjuster, ca, propertyProvider, num != 0);
		}

		public virtual void setIsHard(bool isHard)
		{
            int num = isHard ? 1 : 0;
		    hard = num != 0;
		}

		public virtual bool isHard()
		{
			return hard;
		}

		public virtual bool isSatisfied(IEntityCostAssessor ca, INode node, ILogicEntityRoute route)
		{
			// With both limits negative the connection lookup is skipped; zero limits still fetch
			// it but then pass both checks below.
			if ((double)0f > maxRadiusMeter && maxRadiusTimeMillis < 0L)
			{
				return true;
			}
			INodeConnectorItem nodeConnection = ca.getNodeConnector().getNodeConnection(route.getRouteStart(), node, route);
			// Comparisons are strict and allow no slack: a node exactly on the radius is
			// satisfied, but one 0.5 m beyond fails here while assessMaxRadius charges it nothing.
			if (0.0 < maxRadiusMeter && nodeConnection.getDistanceMeter() > maxRadiusMeter)
			{
				return false;
			}
			if (0L < maxRadiusTimeMillis && nodeConnection.getTimeMillis(route.getCurrentVisitingResource()) > maxRadiusTimeMillis)
			{
				return false;
			}
			return true;
		}

		public virtual string getTitle()
		{
			return "RESOURCE LOCATION CONSTRAINT";
		}

		public virtual bool hasMembers()
		{
			return true;
		}

		[System.Security.SecurityCritical]
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo A_1, StreamingContext A_2)
		{
			ikvm.@internal.Serialization.writeObject(this, A_1);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected ResourceLocationConstraint(SerializationInfo A_1, StreamingContext A_2)
		{
			ikvm.@internal.Serialization.readObject(this, A_1);
		}
	}
}
