/*
 * Models a pillar node: a geo node built from a single opening-hours window, whose visit must fit
 * inside that window, and which can carry one mandatory resource able to replace a route's start
 * or end. The constructors check the visit length against the window length. attachResource
 * installs a hard mandatory-resource constraint, and it must be called before route start or
 * termination overwriting is switched on. detachResourceConstraints removes a resource id from the
 * hard resource constraints, drops any that end up empty, keeps a copy of the earlier route flags
 * and clears the attachment. Small predicate and function classes serve as stream filters, and a
 * separate group of fields holds an optional late margin based on connection time.
 */
using System;

namespace com.draravan.jopt.member.unit.node.geo
{
	[global::IKVM.Attributes.SourceFile(null)]
	[global::System.Serializable]
	public class PillarTimeWindowGeoNode : global::com.draravan.jopt.member.unit.node.geo.TimeWindowGeoNode, global::com.draravan.jopt.member.unit.node.geo.IPillarTimeWindowGeoNode, global::com.draravan.jopt.member.unit.node.IPillarNode, global::com.draravan.jopt.member.unit.node.INode, global::com.draravan.jopt.member.unit.IOptimizationElement, global::java.io.Serializable.__Interface
	{
		/// <summary>
		/// Base class for the stream predicates. Subclasses supply only test, and and/or/negate
		/// wrap this instance in CombinedPredicate or NegatedPredicate, so the composed forms need
		/// no further code.
		/// </summary>
		private abstract class ComposablePredicate : global::java.util.function.Predicate
		{
			public abstract bool test(object t);

			public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
			{
				return new CombinedPredicate(this, other, true);
			}

			public global::java.util.function.Predicate negate()
			{
				return new NegatedPredicate(this);
			}

			public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
			{
				return new CombinedPredicate(this, other, false);
			}
		}

		/// <summary>
		/// Joins two predicates: conjunction true means AND, false means OR. Both use short-circuit
		/// operators, so second is skipped once first decides the result, for example when AND
		/// meets a false first.
		/// </summary>
		private sealed class CombinedPredicate : ComposablePredicate
		{
			private readonly global::java.util.function.Predicate first;

			private readonly global::java.util.function.Predicate second;

			private readonly bool conjunction;

			public CombinedPredicate(global::java.util.function.Predicate first, global::java.util.function.Predicate second, bool conjunction)
			{
				this.first = first;
				this.second = second;
				this.conjunction = conjunction;
			}

			public override bool test(object t)
			{
				if (conjunction)
				{
					return first.test(t) && second.test(t);
				}
				return first.test(t) || second.test(t);
			}
		}

		private sealed class NegatedPredicate : ComposablePredicate
		{
			private readonly global::java.util.function.Predicate inner;

			public NegatedPredicate(global::java.util.function.Predicate inner)
			{
				this.inner = inner;
			}

			public override bool test(object t)
			{
				return !inner.test(t);
			}
		}

		/// <summary>
		/// Base class for the stream mapping functions. compose(before) runs before and then this
		/// function; andThen(after) runs this function and then after.
		/// </summary>
		private abstract class ComposableFunction : global::java.util.function.Function
		{
			public abstract object apply(object t);

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return new ChainedFunction(before, this);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return new ChainedFunction(this, after);
			}
		}

		/// <summary>
		/// Passes the result of first into second: with first x+1 and second x*2, apply(3) gives 8.
		/// </summary>
		private sealed class ChainedFunction : ComposableFunction
		{
			private readonly global::java.util.function.Function first;

			private readonly global::java.util.function.Function second;

			public ChainedFunction(global::java.util.function.Function first, global::java.util.function.Function second)
			{
				this.first = first;
				this.second = second;
			}

			public override object apply(object t)
			{
				return second.apply(first.apply(t));
			}
		}

		/// <summary>
		/// Each stream element must be an IConstraint, because test casts it before delegating to
		/// the static check.
		/// </summary>
		private sealed class HardBindingResourcePredicate : ComposablePredicate
		{
			public HardBindingResourcePredicate()
			{
			}

			public override bool test(object t)
			{
				return global::com.draravan.jopt.member.unit.node.geo.PillarTimeWindowGeoNode.isHardBindingResourceConstraint((global::com.draravan.jopt.member.unit.condition.IConstraint)t);
			}
		}

		private sealed class IsConstraintResourcePredicate : ComposablePredicate
		{
			public IsConstraintResourcePredicate()
			{
			}

			public override bool test(object t)
			{
				return global::com.draravan.jopt.member.unit.node.geo.PillarTimeWindowGeoNode.isConstraintResource((global::com.draravan.jopt.member.unit.condition.IConstraint)t);
			}
		}

		private sealed class IsHardConstraintPredicate : ComposablePredicate
		{
			public IsHardConstraintPredicate()
			{
			}

			public override bool test(object t)
			{
				return global::com.draravan.jopt.member.unit.node.geo.PillarTimeWindowGeoNode.isHardConstraint((global::com.draravan.jopt.member.unit.condition.IConstraint)t);
			}
		}

		private sealed class ToConstraintResourceFunction : ComposableFunction
		{
			public ToConstraintResourceFunction()
			{
			}

			public override object apply(object t)
			{
				return global::com.draravan.jopt.member.unit.node.geo.PillarTimeWindowGeoNode.toConstraintResource((global::com.draravan.jopt.member.unit.condition.IConstraint)t);
			}
		}

		/// <summary>
		/// This is not a pure test. Each call removes resourceId from the constraint it receives
		/// and then reports whether no ids remain. Every element that passes through is changed,
		/// whether or not it is kept.
		/// </summary>
		private sealed class ResourceRemovalPredicate : ComposablePredicate
		{
			private readonly string resourceId;

			public ResourceRemovalPredicate(string resourceId)
			{
				this.resourceId = resourceId;
			}

			public override bool test(object o)
			{
				return global::com.draravan.jopt.member.unit.node.geo.PillarTimeWindowGeoNode.removeResourceAndCheckEmpty(resourceId, (global::com.draravan.jopt.member.unit.condition.resource.IConstraintResource)o);
			}
		}

		private sealed class HardBindingConstraintPredicate : ComposablePredicate
		{
			public HardBindingConstraintPredicate()
			{
			}

			public override bool test(object t)
			{
				return global::com.draravan.jopt.member.unit.node.geo.PillarTimeWindowGeoNode.isHardBindingConstraint((global::com.draravan.jopt.member.unit.condition.IConstraint)t);
			}
		}

		/// <summary>
		/// Serialization version identifier; changing it makes instances serialized earlier
		/// unreadable.
		/// </summary>
		private const long serialVersionUID = 4247683241476304254L;

		/// <summary>
		/// Resource set by attachResource. Null means none is attached; getAttachedResourceId and
		/// isResourceAttached read it, and null blocks switching on route start or termination
		/// overwriting.
		/// </summary>
		private global::com.draravan.jopt.member.unit.resource.IResource attachedres;

		private bool forcedStayNode;

		private bool onlyScheduledInCompany;

		private bool isSchedulableOutsideWorkingsHoursStart;

		private bool isSchedulableOutsideWorkingsHoursEnd;

		private bool overwritingRouteStart;

		private bool overwritingRouteTermination;

		/// <summary>
		/// Both the route start setter and the route termination setter write this field, so
		/// whichever is called last decides its value.
		/// </summary>
		private bool timeAdjustableAnchor;

		private bool autoTransformable2StartAnchor;

		/// <summary>
		/// Together with lastKnownAsRouteTermination, holds the route flags copied in
		/// detachResourceConstraints just before they may be cleared, so the earlier state can
		/// still be read afterwards.
		/// </summary>
		private bool lastKnownAsRouteStart;

		private bool lastKnownAsRouteTermination;

		/// <summary>
		/// Null means no connection-related late margin is set, and getConnectionRelatedLateMargin
		/// then returns empty. setConnectionRelatedLateMargin writes it together with
		/// connectionFator, doShiftNode and applyPartialLateMargin.
		/// </summary>
		private global::java.time.Duration connectionMaxMargin;

		private double connectionFator;

		private bool doShiftNode;

		private bool applyPartialLateMargin;

		/// <summary>
		/// The opening hour must also be an IDutyHours, because its time window is read through
		/// that cast. The visit length is checked against the window only when
		/// isDutyHoursIncludeVisitDuration is true.
		/// </summary>
		public PillarTimeWindowGeoNode(string nodeId, global::com.draravan.jopt.config.types.Position pos, global::com.draravan.jopt.member.unit.hours.IOpeningHours openingHour, global::java.time.Duration visitDuration, bool isDutyHoursIncludeVisitDuration)
			: base(nodeId, pos, (global::java.util.List)new global::java.util.ArrayList((global::java.util.Collection)global::java.util.Collections.singletonList((object)openingHour)), visitDuration, 1)
		{
			// Set before the check, so the error message reports the flag value that was passed
			// in.
			setIsDutyHoursIncludesVisitDuration(isDutyHoursIncludeVisitDuration);
			// Window length in milliseconds: a window from 08:00 to 10:00 gives 7,200,000.
			global::java.time.Duration maxVisitDuration = global::java.time.Duration.ofMillis(((global::com.draravan.jopt.member.unit.hours.IDutyHours)openingHour).getTimeWindow().getHoursEndInMillis() - ((global::com.draravan.jopt.member.unit.hours.IDutyHours)openingHour).getTimeWindow().getHoursBeginInMillis());
			// With that 2 h window and a 3 h visit the difference is -3,600,000 ms, so
			// construction throws when the flag is true; with the flag false the same input is
			// accepted.
			if (maxVisitDuration.minus(visitDuration).isNegative() && isDutyHoursIncludeVisitDuration)
			{
				throw new global::java.lang.IllegalStateException(new global::java.lang.StringBuilder("The pillar maximal visit duration is exceeded. Adjust openingHours of node with id: ").append(nodeId).append(". Delta duration [millis]: ").append(maxVisitDuration.minus(visitDuration).toMillis()).append(".Include visit duration boolean is set to: ").append(isDutyHoursIncludesVisitDuration()).toString());
			}
		}

		/// <summary>
		/// A non-null resource becomes the attached resource and is required through a hard
		/// MandatoryResourceConstraint. Null input throws IllegalStateException and changes
		/// nothing.
		/// </summary>
		public virtual void attachResource(global::com.draravan.jopt.member.unit.resource.IResource mandatoryVisitor)
		{
			if (mandatoryVisitor != null)
			{
				global::com.draravan.jopt.member.unit.condition.resource.MandatoryResourceConstraint mandatoryConstraint = new global::com.draravan.jopt.member.unit.condition.resource.MandatoryResourceConstraint();
				mandatoryConstraint.setIsHard(true);
				mandatoryConstraint.addResource(((global::com.draravan.jopt.member.unit.IOptimizationElement)mandatoryVisitor).getId(), 10);
				// Only the first hard BindingResourceConstraint found is removed before the new
				// mandatory constraint is added.
				global::java.util.Optional existingBinding = getConstraints().stream().filter(new HardBindingResourcePredicate()).findFirst();
				if (existingBinding.isPresent())
				{
					getConstraints().remove(existingBinding.get());
				}
				// Goes through addConstraint, so a constraint that reports no members is dropped
				// silently, while attachedres below is still set.
				addConstraint(mandatoryConstraint);
				attachedres = mandatoryVisitor;
				return;
			}
			throw new global::java.lang.IllegalStateException("A pillar only can carry one mandatory resource.");
		}

		public virtual void setAutoTransformable2StartAnchor(bool isAutoTransformable2StartAnchor)
		{
			autoTransformable2StartAnchor = isAutoTransformable2StartAnchor;
		}

		/// <summary>
		/// On a null or negative maxMargin, or a factor outside 0..1, returns false and leaves
		/// every setting unchanged. Both bounds are inclusive: 0.0 and 1.0 are accepted, 1.2 is
		/// rejected.
		/// </summary>
		public virtual bool setConnectionRelatedLateMargin(double connectionFator, global::java.time.Duration maxMargin, bool shiftNode, bool applyPartial)
		{
			if (maxMargin == null || maxMargin.isNegative() || connectionFator < 0.0 || connectionFator > 1.0)
			{
				return false;
			}
			connectionMaxMargin = maxMargin;
			this.connectionFator = connectionFator;
			doShiftNode = shiftNode;
			applyPartialLateMargin = applyPartial;
			return true;
		}

		/// <summary>
		/// Switching this on also marks the node as a stay node; switching it off leaves the
		/// stay-node setting as it was.
		/// </summary>
		public virtual void setIsForcedStayNode(bool isForcedStayNode)
		{
			forcedStayNode = isForcedStayNode;
			if (forcedStayNode)
			{
				setIsStayNode(true);
			}
		}

		public virtual void setIsOnlyScheduledInCompany(bool isOnlyScheduledInCompany)
		{
			onlyScheduledInCompany = isOnlyScheduledInCompany;
		}

		/// <summary>
		/// Switching this on requires attachResource to have been called first; switching it off is
		/// always allowed. isAdjustable is written to timeAdjustableAnchor in both cases.
		/// </summary>
		public virtual void setIsOverwritingRouteStart(bool isOverwritingRouteStart, bool isAdjustable)
		{
			if (isOverwritingRouteStart && getAttachedResourceId() == null)
			{
				throw new global::java.lang.IllegalStateException("Attaching a resource before setting as a route start is mandatory.");
			}
			overwritingRouteStart = isOverwritingRouteStart;
			timeAdjustableAnchor = isAdjustable;
		}

		/// <summary>
		/// Same precondition as the route start setter, and it writes the same shared
		/// timeAdjustableAnchor field.
		/// </summary>
		public virtual void setIsOverwritingRouteTermination(bool isOverwritingRouteTermination, bool isAdjustable)
		{
			if (isOverwritingRouteTermination && getAttachedResourceId() == null)
			{
				throw new global::java.lang.IllegalStateException("Attaching a resource before is mandatory.");
			}
			overwritingRouteTermination = isOverwritingRouteTermination;
			timeAdjustableAnchor = isAdjustable;
		}

		public virtual void setIsSchedulableOutsideWorkingHours(bool isSchedulableOutsideWorkingsHoursStart, bool isSchedulableOutsideWorkingsHoursEnd)
		{
			this.isSchedulableOutsideWorkingsHoursStart = isSchedulableOutsideWorkingsHoursStart;
			this.isSchedulableOutsideWorkingsHoursEnd = isSchedulableOutsideWorkingsHoursEnd;
		}

		/// <summary>
		/// Null constraints and constraints without members are ignored silently. A hard
		/// BindingResourceConstraint is added only if none is present yet, so the first one stays
		/// and later ones are dropped without an error. Every other constraint is appended as
		/// given.
		/// </summary>
		public override void addConstraint(global::com.draravan.jopt.member.unit.condition.IConstraint constraint)
		{
			if (constraint != null && constraint.hasMembers())
			{
				if (constraint is global::com.draravan.jopt.member.unit.condition.resource.BindingResourceConstraint && constraint.isHard())
				{
					if (getConstraints().stream().filter(new HardBindingConstraintPredicate()).findFirst()
						.isPresent())
					{
						return;
					}
				}
				getConstraints().add(constraint);
			}
		}

		public virtual string getAttachedResourceId()
		{
			if (attachedres == null)
			{
				return null;
			}
			return ((global::com.draravan.jopt.member.unit.IOptimizationElement)attachedres).getId();
		}

		public virtual bool isOverwritingRouteStart()
		{
			return overwritingRouteStart;
		}

		public virtual bool isOverwritingRouteTermination()
		{
			return overwritingRouteTermination;
		}

		/// <summary>
		/// Used by attachResource to find the binding constraint it replaces.
		/// </summary>
		private static bool isHardBindingResourceConstraint(global::com.draravan.jopt.member.unit.condition.IConstraint constraint)
		{
			if (constraint is global::com.draravan.jopt.member.unit.condition.resource.BindingResourceConstraint && constraint.isHard())
			{
				return true;
			}
			return false;
		}

		private static bool isConstraintResource(global::com.draravan.jopt.member.unit.condition.IConstraint constraint)
		{
			return constraint is global::com.draravan.jopt.member.unit.condition.resource.IConstraintResource;
		}

		private static bool isHardConstraint(global::com.draravan.jopt.member.unit.condition.IConstraint constraint)
		{
			return constraint.isHard();
		}

		private static global::com.draravan.jopt.member.unit.condition.resource.IConstraintResource toConstraintResource(global::com.draravan.jopt.member.unit.condition.IConstraint constraint)
		{
			return (global::com.draravan.jopt.member.unit.condition.resource.IConstraintResource)constraint;
		}

		/// <summary>
		/// Example: a constraint holding ids A and B loses A and still holds B, so this returns
		/// false and the constraint is kept; a constraint holding only A ends up empty and returns
		/// true.
		/// </summary>
		private static bool removeResourceAndCheckEmpty(string resourceId, global::com.draravan.jopt.member.unit.condition.resource.IConstraintResource constraintResource)
		{
			constraintResource.removeResource(resourceId);
			return constraintResource.getResourceIds().isEmpty();
		}

		/// <summary>
		/// Used by addConstraint to keep a second hard binding constraint out.
		/// </summary>
		private static bool isHardBindingConstraint(global::com.draravan.jopt.member.unit.condition.IConstraint constraint)
		{
			if (constraint is global::com.draravan.jopt.member.unit.condition.resource.BindingResourceConstraint && constraint.isHard())
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// The visit duration is set to the whole window length, so no length check is needed and
		/// the visit fills the window.
		/// </summary>
		public PillarTimeWindowGeoNode(string nodeId, double latitude, double longitude, global::com.draravan.jopt.member.unit.hours.IOpeningHours openingHour)
			: base(nodeId, latitude, longitude, (global::java.util.List)new global::java.util.ArrayList((global::java.util.Collection)global::java.util.Collections.singletonList((object)openingHour)), global::java.time.Duration.ofMillis(((global::com.draravan.jopt.member.unit.hours.IDutyHours)openingHour).getTimeWindow().getHoursEndInMillis() - ((global::com.draravan.jopt.member.unit.hours.IDutyHours)openingHour).getTimeWindow().getHoursBeginInMillis()), 1)
		{
		}

		public PillarTimeWindowGeoNode(string nodeId, global::com.draravan.jopt.config.types.Position pos, global::com.draravan.jopt.member.unit.hours.IOpeningHours openingHour)
			: base(nodeId, pos, (global::java.util.List)new global::java.util.ArrayList((global::java.util.Collection)global::java.util.Collections.singletonList((object)openingHour)), global::java.time.Duration.ofMillis(((global::com.draravan.jopt.member.unit.hours.IDutyHours)openingHour).getTimeWindow().getHoursEndInMillis() - ((global::com.draravan.jopt.member.unit.hours.IDutyHours)openingHour).getTimeWindow().getHoursBeginInMillis()), 1)
		{
		}

		/// <summary>
		/// Checks the visit against the window in every case. The message reports the
		/// include-visit-duration flag as inherited, because this constructor does not set it.
		/// </summary>
		public PillarTimeWindowGeoNode(string nodeId, double latitude, double longitude, global::com.draravan.jopt.member.unit.hours.IOpeningHours openingHour, global::java.time.Duration visitDuration)
			: base(nodeId, latitude, longitude, (global::java.util.List)new global::java.util.ArrayList((global::java.util.Collection)global::java.util.Collections.singletonList((object)openingHour)), visitDuration, 1)
		{
			global::java.time.Duration maxVisitDuration = global::java.time.Duration.ofMillis(((global::com.draravan.jopt.member.unit.hours.IDutyHours)openingHour).getTimeWindow().getHoursEndInMillis() - ((global::com.draravan.jopt.member.unit.hours.IDutyHours)openingHour).getTimeWindow().getHoursBeginInMillis());
			if (maxVisitDuration.minus(visitDuration).isNegative())
			{
				throw new global::java.lang.IllegalStateException(new global::java.lang.StringBuilder("The pillar maximal visit duration is exceeded. Adjust openingHours of node with id: ").append(nodeId).append(". Delta duration [millis]: ").append(maxVisitDuration.minus(visitDuration).toMillis()).append(".Include visit duration boolean is set to: ").append(isDutyHoursIncludesVisitDuration()).toString());
			}
		}

		/// <summary>
		/// Same check as the latitude/longitude form, with the node placed by a Position.
		/// </summary>
		public PillarTimeWindowGeoNode(string nodeId, global::com.draravan.jopt.config.types.Position pos, global::com.draravan.jopt.member.unit.hours.IOpeningHours openingHour, global::java.time.Duration visitDuration)
			: base(nodeId, pos, (global::java.util.List)new global::java.util.ArrayList((global::java.util.Collection)global::java.util.Collections.singletonList((object)openingHour)), visitDuration, 1)
		{
			global::java.time.Duration maxVisitDuration = global::java.time.Duration.ofMillis(((global::com.draravan.jopt.member.unit.hours.IDutyHours)openingHour).getTimeWindow().getHoursEndInMillis() - ((global::com.draravan.jopt.member.unit.hours.IDutyHours)openingHour).getTimeWindow().getHoursBeginInMillis());
			if (maxVisitDuration.minus(visitDuration).isNegative())
			{
				throw new global::java.lang.IllegalStateException(new global::java.lang.StringBuilder("The pillar maximal visit duration is exceeded. Adjust openingHours of node with id: ").append(nodeId).append(". Delta duration [millis]: ").append(maxVisitDuration.minus(visitDuration).toMillis()).append(".Include visit duration boolean is set to: ").append(isDutyHoursIncludesVisitDuration()).toString());
			}
		}

		/// <summary>
		/// Same as the Position constructor that takes the flag: the flag is set first, and the
		/// length check applies only when it is true.
		/// </summary>
		public PillarTimeWindowGeoNode(string nodeId, double latitude, double longitude, global::com.draravan.jopt.member.unit.hours.IOpeningHours openingHour, global::java.time.Duration visitDuration, bool isDutyHoursIncludeVisitDuration)
			: base(nodeId, latitude, longitude, (global::java.util.List)new global::java.util.ArrayList((global::java.util.Collection)global::java.util.Collections.singletonList((object)openingHour)), visitDuration, 1)
		{
			setIsDutyHoursIncludesVisitDuration(isDutyHoursIncludeVisitDuration);
			global::java.time.Duration maxVisitDuration = global::java.time.Duration.ofMillis(((global::com.draravan.jopt.member.unit.hours.IDutyHours)openingHour).getTimeWindow().getHoursEndInMillis() - ((global::com.draravan.jopt.member.unit.hours.IDutyHours)openingHour).getTimeWindow().getHoursBeginInMillis());
			if (maxVisitDuration.minus(visitDuration).isNegative() && isDutyHoursIncludeVisitDuration)
			{
				throw new global::java.lang.IllegalStateException(new global::java.lang.StringBuilder("The pillar maximal visit duration is exceeded. Adjust openingHours of node with id: ").append(nodeId).append(". Delta duration [millis]: ").append(maxVisitDuration.minus(visitDuration).toMillis()).append(". Include visit duration boolean is set to: ").append(isDutyHoursIncludesVisitDuration()).toString());
			}
		}

		public virtual bool isTimeAdjustableAnchor()
		{
			return timeAdjustableAnchor;
		}

		public virtual bool getLastKnownAsRouteStart()
		{
			return lastKnownAsRouteStart;
		}

		public virtual bool getLastKnownAsRouteTermination()
		{
			return lastKnownAsRouteTermination;
		}

		/// <summary>
		/// Only hard constraints that implement IConstraintResource are touched. resId is removed
		/// from each of them, and only those left with no ids are removed from the node. Soft
		/// constraints keep resId.
		/// </summary>
		public override void detachResourceConstraints(string resId)
		{
			// The first collect produces the list of hard resource constraints. The second filter
			// then removes resId from every one of them and keeps only the emptied ones. Example:
			// hard constraints {A} and {A,B}, detaching A, removes the first and leaves the second
			// as {B}.
			global::java.util.List obj = (global::java.util.List)((global::java.util.List)getConstraints().stream().filter(new IsConstraintResourcePredicate()).filter(new IsHardConstraintPredicate())
				.map(new ToConstraintResourceFunction())
				.collect(global::java.util.stream.Collectors.toList()))
				.stream()
				.filter(new ResourceRemovalPredicate(resId))
				.collect(global::java.util.stream.Collectors.toList());
			// Copied before the reset below, so the last-known flags keep the values from before
			// this detach.
			lastKnownAsRouteTermination = overwritingRouteTermination;
			lastKnownAsRouteStart = overwritingRouteStart;
			// Receives the removed constraints while they are still in the node's constraint list.
			invokeDetachedResourceConstraints(obj);
			// Adds one copy of resId per removed constraint: two emptied constraints add resId
			// twice.
			getLastKnownAttachedAndRemovedResIds().addAll((global::java.util.Collection)global::java.util.Collections.nCopies(obj.size(), (object)resId));
			getConstraints().removeAll(obj);
			// The route flags and the attachment are cleared only when the detached id is the
			// attached resource's id. Passing false avoids the attachment check in the setters,
			// and timeAdjustableAnchor also becomes false.
			if (attachedres != null && global::java.lang.String.instancehelper_equals(((global::com.draravan.jopt.member.unit.IOptimizationElement)attachedres).getId(), resId))
			{
				setIsOverwritingRouteStart(false, false);
				setIsOverwritingRouteTermination(false, false);
				attachedres = null;
			}
		}

		public override global::com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour getFlavour()
		{
			return global::com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour.PillarFlavourValue;
		}

		public override bool isPillarNode()
		{
			return true;
		}

		public virtual bool isResourceAttached()
		{
			if (attachedres != null)
			{
				return true;
			}
			return false;
		}

		public override bool equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			// Equality needs exactly the same runtime type and id. A node with a null id equals
			// only itself.
			if (((object)this).GetType() != obj.GetType())
			{
				return false;
			}
			if (getId() == null)
			{
				return obj == this;
			}
			return global::java.lang.String.instancehelper_equals(((global::com.draravan.jopt.member.unit.IOptimizationElement)obj).getId(), getId());
		}

		/// <summary>
		/// With no id, falls back to the hash of the latitude's string form. Two nodes with the
		/// same id hash alike whatever their position, which agrees with equals.
		/// </summary>
		public override int hashCode()
		{
			if (getId() != null)
			{
				return global::java.lang.String.instancehelper_hashCode(getId());
			}
			return global::java.lang.String.instancehelper_hashCode(global::java.lang.Double.toString(getLatitude()));
		}

		public virtual bool isForcedStayNode()
		{
			return forcedStayNode;
		}

		public virtual bool isOnlyScheduledInCompany()
		{
			return onlyScheduledInCompany;
		}

		public virtual bool isSchedulableBeforeWorkingHours()
		{
			return isSchedulableOutsideWorkingsHoursStart;
		}

		public virtual bool isSchedulableAfterWorkingHours()
		{
			return isSchedulableOutsideWorkingsHoursEnd;
		}

		/// <summary>
		/// A node that overwrites the route start or termination is always protected; otherwise the
		/// base class decides.
		/// </summary>
		public override bool isAutoFilterProtected()
		{
			if (overwritingRouteStart || overwritingRouteTermination)
			{
				return true;
			}
			return base.isAutoFilterProtected();
		}

		public virtual bool isOverwritingRouteStartOrTermination()
		{
			if (!isOverwritingRouteStart())
			{
				return isOverwritingRouteTermination();
			}
			return true;
		}

		public virtual bool isAutoTransformable2StartAnchor()
		{
			return autoTransformable2StartAnchor;
		}

		/// <summary>
		/// connectionFator is left as it is, but once connectionMaxMargin is null the margin getter
		/// returns empty, and the next setConnectionRelatedLateMargin call replaces the factor.
		/// </summary>
		public virtual void resetConnectionRelatedMargin()
		{
			connectionMaxMargin = null;
			doShiftNode = false;
			applyPartialLateMargin = false;
		}

		/// <summary>
		/// The connection time times the factor is cut to whole milliseconds and capped by the
		/// maximum margin. Example: 600,000 ms × 0.5 gives 300,000, and with a 4-minute maximum the
		/// result is 240,000.
		/// </summary>
		public virtual global::java.util.Optional getConnectionRelatedLateMargin(long connectionMillis)
		{
			if (connectionMaxMargin == null)
			{
				return global::java.util.Optional.empty();
			}
			long num = global::IKVM.Runtime.ByteCodeHelper.d2l((double)connectionMillis * connectionFator);
			long num2 = connectionMaxMargin.toMillis();
			return global::java.util.Optional.of(global::java.lang.Long.valueOf(num <= num2 ? num : num2));
		}

		public virtual bool isDoElementShiftConnectionRelatedLateMargin()
		{
			return doShiftNode;
		}

		public virtual bool isApplyPartialConnectionRelatedLateMargin()
		{
			return applyPartialLateMargin;
		}

		/// <summary>
		/// Null until setConnectionRelatedLateMargin succeeds, and null again after
		/// resetConnectionRelatedMargin.
		/// </summary>
		public virtual global::java.time.Duration getConnectionRelatedMaxLateMargin()
		{
			return connectionMaxMargin;
		}

		public virtual double getConnectionRelatedMarginFactor()
		{
			return connectionFator;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void NoOperation()
		{
		}

		protected PillarTimeWindowGeoNode(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}
