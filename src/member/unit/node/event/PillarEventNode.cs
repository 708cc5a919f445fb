/*
 * Models a pillar: an event node whose visit is bound to its opening window and which can carry
 * one attached resource through a hard MandatoryResourceConstraint. attachResource builds that
 * constraint and records the resource, and setIsOverwritingRouteTermination needs that record
 * before the route-termination flag can be switched on. The two detachResourceConstraints
 * overloads strip hard resource constraints. Each saves the termination flag in
 * lastKnownAsRouteTermination before it can be reset, and passes the stripped constraints to
 * invokeDetachedResourceConstraints. The nested Predicate and Function classes are stream
 * callbacks that forward to the private static helpers near the end of the class.
 */
#nullable enable
using java.io;
using java.lang;
using java.time;
using java.util;
using java.util.function;
using java.util.stream;
using com.draravan.jopt.member.unit.condition;
using com.draravan.jopt.member.unit.condition.resource;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.resource;

namespace com.draravan.jopt.member.unit.node.@event
{
    [System.Serializable]
    public class PillarEventNode : EventNode, IPillarEventNode, IPillarNode, INode, IOptimizationElement, Serializable.__Interface
    {
		// Called before instances are created (e.g. by ConvertConfig); the call runs this class's
		// static initialisation first, as the IKVM class initialisation hooks do.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void InitializeStatics2()
		{
		}

        /// <summary>
        /// Stream filter that keeps hard BindingResourceConstraint entries; attachResource uses it
        /// to find the one to replace. The and, negate and or members here and in the sibling
        /// classes only delegate to the Predicate and Function default implementations.
        /// </summary>
        private sealed class BindingHardConstraintPredicate : Predicate
        {
            public bool test(object arg0)
            {
                return PillarEventNode.isHardBindingConstraint((IConstraint)arg0);
            }

            public Predicate and(Predicate arg0)
            {
                return (Predicate)Predicate.__default.and(this, arg0);
            }

            public Predicate negate()
            {
                return (Predicate)Predicate.__default.negate(this);
            }

            public Predicate or(Predicate arg0)
            {
                return (Predicate)Predicate.__default.or(this, arg0);
            }
        }

        /// <summary>
        /// This filter and the mapper below let the no-argument detach keep only constraints that
        /// implement IConstraintResource and cast them so the hardness check can run on them.
        /// </summary>
        private sealed class ResourceConstraintPredicate : Predicate
        {
            public bool test(object arg0)
            {
                return PillarEventNode.isResourceConstraint((IConstraint)arg0);
            }

            public Predicate and(Predicate arg0)
            {
                return (Predicate)Predicate.__default.and(this, arg0);
            }

            public Predicate negate()
            {
                return (Predicate)Predicate.__default.negate(this);
            }

            public Predicate or(Predicate arg0)
            {
                return (Predicate)Predicate.__default.or(this, arg0);
            }
        }

        private sealed class ResourceConstraintMapper : Function
        {
            public object apply(object arg0)
            {
                return (object)PillarEventNode.toResourceConstraint((IConstraint)arg0);
            }

            public Function compose(Function arg0)
            {
                return (Function)Function.__default.compose(this, arg0);
            }

            public Function andThen(Function arg0)
            {
                return (Function)Function.__default.andThen(this, arg0);
            }
        }

        private sealed class HardResourcePredicate : Predicate
        {
            public bool test(object arg0)
            {
                return PillarEventNode.isHardResource((IConstraintResource)arg0);
            }

            public Predicate and(Predicate arg0)
            {
                return (Predicate)Predicate.__default.and(this, arg0);
            }

            public Predicate negate()
            {
                return (Predicate)Predicate.__default.negate(this);
            }

            public Predicate or(Predicate arg0)
            {
                return (Predicate)Predicate.__default.or(this, arg0);
            }
        }

        /// <summary>
        /// These classes do the same filtering and casting as the ones above, for the resource-id
        /// overload of detachResourceConstraints.
        /// </summary>
        private sealed class ResourceConstraintFilter : Predicate
        {
            public bool test(object arg0)
            {
                return PillarEventNode.isResourceConstraintForRemoval((IConstraint)arg0);
            }

            public Predicate and(Predicate arg0)
            {
                return (Predicate)Predicate.__default.and(this, arg0);
            }

            public Predicate negate()
            {
                return (Predicate)Predicate.__default.negate(this);
            }

            public Predicate or(Predicate arg0)
            {
                return (Predicate)Predicate.__default.or(this, arg0);
            }
        }

        private sealed class ResourceConstraintCaster : Function
        {
            public object apply(object arg0)
            {
                return (object)PillarEventNode.castToResourceConstraint((IConstraint)arg0);
            }

            public Function compose(Function arg0)
            {
                return (Function)Function.__default.compose(this, arg0);
            }

            public Function andThen(Function arg0)
            {
                return (Function)Function.__default.andThen(this, arg0);
            }
        }

        private sealed class HardResourceConstraintPredicate : Predicate
        {
            public bool test(object arg0)
            {
                return PillarEventNode.isHardResourceForRemoval((IConstraintResource)arg0);
            }

            public Predicate and(Predicate arg0)
            {
                return (Predicate)Predicate.__default.and(this, arg0);
            }

            public Predicate negate()
            {
                return (Predicate)Predicate.__default.negate(this);
            }

            public Predicate or(Predicate arg0)
            {
                return (Predicate)Predicate.__default.or(this, arg0);
            }
        }

        /// <summary>
        /// Identity mapper: keepResourceConstraint returns its argument unchanged, so this stage
        /// only fixes the element type.
        /// </summary>
        private sealed class ResourceCaster : Function
        {
            public object apply(object arg0)
            {
                return (object)PillarEventNode.keepResourceConstraint((IConstraintResource)arg0);
            }

            public Function compose(Function arg0)
            {
                return (Function)Function.__default.compose(this, arg0);
            }

            public Function andThen(Function arg0)
            {
                return (Function)Function.__default.andThen(this, arg0);
            }
        }

        /// <summary>
        /// Not a pure filter: test removes the captured resource id from each constraint it
        /// receives and keeps only constraints left with no ids, so every constraint that passes
        /// through is changed whether or not it is kept.
        /// </summary>
        private sealed class ResourceIdPredicate : Predicate
        {
            private readonly string resourceId;

            public bool test(object arg0)
            {
                return PillarEventNode.removeResourceAndCheckEmpty(resourceId, (IConstraintResource)arg0);
            }

            public Predicate and(Predicate arg0)
            {
                return (Predicate)Predicate.__default.and(this, arg0);
            }

            public Predicate negate()
            {
                return (Predicate)Predicate.__default.negate(this);
            }

            public Predicate or(Predicate arg0)
            {
                return (Predicate)Predicate.__default.or(this, arg0);
            }

            internal ResourceIdPredicate(string resourceId)
            {
                this.resourceId = resourceId;
            }
        }

        /// <summary>
        /// Used by addConstraint to detect an already present hard binding constraint.
        /// </summary>
        private sealed class HardBindingPredicate : Predicate
        {
            public bool test(object arg0)
            {
                return PillarEventNode.isExistingHardBindingConstraint((IConstraint)arg0);
            }

            public Predicate and(Predicate arg0)
            {
                return (Predicate)Predicate.__default.and(this, arg0);
            }

            public Predicate negate()
            {
                return (Predicate)Predicate.__default.negate(this);
            }

            public Predicate or(Predicate arg0)
            {
                return (Predicate)Predicate.__default.or(this, arg0);
            }
        }

        private const long serialVersionUID = 7761746104737985060L;

        /// <summary>
        /// Resource set by attachResource; null means none is attached, as getAttachedResourceId
        /// and isResourceAttached report.
        /// </summary>
        private IResource attachedres;

        private bool onlyScheduledInCompany;

        private bool isSchedulableOutsideWorkingsHoursStart;

        private bool isSchedulableOutsideWorkingsHoursEnd;

        /// <summary>
        /// Can only become true while a resource is attached; while true, isAutoFilterProtected
        /// returns true.
        /// </summary>
        private bool overwritingRouteTermination;

        /// <summary>
        /// Snapshot of overwritingRouteTermination taken by each detach overload before that flag
        /// can be cleared.
        /// </summary>
        private bool lastKnownAsRouteTermination;

        /// <summary>
        /// Second argument of setIsOverwritingRouteTermination, read back by
        /// isTimeAdjustableAnchor.
        /// </summary>
        private bool adjustContinueRouteTime;

        /// <summary>
        /// Delegates with isDutyHoursIncludeVisitDuration true, so the visit duration is checked
        /// against the opening window.
        /// </summary>
        public PillarEventNode(string? nodeId, IOpeningHours openingHour, Duration visitDuration)
            : this(nodeId, openingHour, visitDuration, true)
        {
        }

        /// <summary>
        /// A null argument throws IllegalStateException. Otherwise it builds a hard
        /// MandatoryResourceConstraint holding the resource id, removes one hard
        /// BindingResourceConstraint if present, and then adds the new constraint through
        /// addConstraint, which ignores constraints without members.
        /// </summary>
        public virtual void attachResource(IResource? mandatoryVisitor)
        {
            if (mandatoryVisitor != null)
            {
                MandatoryResourceConstraint mandatoryResourceConstraint;
                ((IConstraint)(mandatoryResourceConstraint = new MandatoryResourceConstraint())).setIsHard(true);
                ((IConstraintResource)mandatoryResourceConstraint).addResource(mandatoryVisitor.getId(), 10);
                // findFirst means only the first hard binding constraint found is removed; any
                // others stay in the list.
                Optional findFirst = ((Collection)this.getConstraints()).stream().filter((Predicate)new BindingHardConstraintPredicate()).findFirst();
                if (findFirst.isPresent())
                {
                    this.getConstraints().remove(findFirst.get());
                }

                this.addConstraint((IConstraint)mandatoryResourceConstraint);
                // attachedres is assigned last, so if an earlier step throws, the previously
                // recorded resource stays.
                this.attachedres = mandatoryVisitor;
            }
            else
            {
                string result = "A pillar only can carry one mandatory resource.";
                throw new IllegalStateException(result);
            }
        }

        public virtual void setIsOnlyScheduledInCompany(bool isOnlyScheduledInCompany)
        {
            this.onlyScheduledInCompany = isOnlyScheduledInCompany;
        }

        /// <summary>
        /// Switching the flag on without an attached resource throws IllegalStateException;
        /// switching it off is always allowed, which lets both detach overloads reset it
        /// unconditionally.
        /// </summary>
        public virtual void setIsOverwritingRouteTermination(bool isOverwritingRouteTermination, bool isAdjustable)
        {
            if (isOverwritingRouteTermination && this.getAttachedResourceId() == null)
            {
                string result = "Attaching a resource before is mandatory.";
                throw new IllegalStateException(result);
            }

            this.overwritingRouteTermination = isOverwritingRouteTermination;
            this.adjustContinueRouteTime = isAdjustable;
        }

        /// <summary>
        /// The two flags are independent and are read back by isSchedulableBeforeWorkingHours and
        /// isSchedulableAfterWorkingHours.
        /// </summary>
        public virtual void setIsSchedulableOutsideWorkingHours(bool isSchedulableOutsideWorkingsHoursStart, bool isSchedulableOutsideWorkingsHoursEnd)
        {
            this.isSchedulableOutsideWorkingsHoursStart = isSchedulableOutsideWorkingsHoursStart;
            this.isSchedulableOutsideWorkingsHoursEnd = isSchedulableOutsideWorkingsHoursEnd;
        }

        /// <summary>
        /// With isDutyHoursIncludeVisitDuration false, the node is marked accordingly and the
        /// window check is skipped. Otherwise the window length of the opening hours, cast to
        /// IDutyHours, must be at least the visit duration.
        /// </summary>
        public PillarEventNode(string? nodeId, IOpeningHours openingHour, Duration visitDuration, bool isDutyHoursIncludeVisitDuration)
            : base(nodeId, openingHour, visitDuration, 1)
        {
            this.onlyScheduledInCompany = false;
            this.isSchedulableOutsideWorkingsHoursStart = false;
            this.isSchedulableOutsideWorkingsHoursEnd = false;
            this.overwritingRouteTermination = false;
            this.lastKnownAsRouteTermination = false;
            this.adjustContinueRouteTime = false;

            if (!isDutyHoursIncludeVisitDuration)
            {
                this.setIsDutyHoursIncludesVisitDuration(false);
                return;
            }

            // Example: a 08:00 to 10:00 window is 7,200,000 ms long; a 3 h visit gives a delta of
            // -3,600,000 ms, so the constructor throws and the message reports that delta. An
            // exactly equal duration passes because a zero Duration is not negative.
            Duration maxVisitDuration = Duration.ofMillis(((IDutyHours)openingHour).getTimeWindow().getHoursEndInMillis() - ((IDutyHours)openingHour).getTimeWindow().getHoursBeginInMillis());
            if (maxVisitDuration.minus(visitDuration).isNegative())
            {
                string result = "The pillar maximal visit duration is exceeded. Adjust openingHours of node with id: " + nodeId + "Delta duration [millis]: " + maxVisitDuration.minus(visitDuration).toMillis() + ". ";
                throw new IllegalStateException(result);
            }
        }

        public virtual string? getAttachedResourceId()
        {
            if (this.attachedres == null)
            {
                return null;
            }

            return this.attachedres.getId();
        }

        public virtual bool isOverwritingRouteTermination()
        {
            return this.overwritingRouteTermination;
        }

        /// <summary>
        /// Removes every hard IConstraintResource constraint regardless of resource id, and then
        /// clears the attachment.
        /// </summary>
        public override void detachResourceConstraints()
        {
            List constraints = (List)((Collection)this.getConstraints()).stream().filter((Predicate)new ResourceConstraintPredicate()).map((Function)new ResourceConstraintMapper()).filter((Predicate)new HardResourcePredicate()).collect(Collectors.toList());
            this.getConstraints().removeAll((Collection)constraints);
            // Must be read before setIsOverwritingRouteTermination below resets the flag, or the
            // snapshot would always be false.
            this.lastKnownAsRouteTermination = this.overwritingRouteTermination;
            // The hook receives the list after it has already been removed from getConstraints.
            this.invokeDetachedResourceConstraints(constraints);
            this.setIsOverwritingRouteTermination(false, false);
            this.attachedres = null;
        }

        /// <summary>
        /// Removes resId from every hard resource constraint, but drops from getConstraints only
        /// those left empty; constraints that still name other resources stay, with resId taken
        /// out.
        /// </summary>
        public override void detachResourceConstraints(string resId)
        {
            // Example: hard constraints {A, B} and {A} with resId A. Both lose A, but only the
            // second becomes empty and is collected, so the list has one entry and the first
            // constraint remains as {B}.
            List constraints = (List)((Collection)(List)((Collection)this.getConstraints()).stream().filter((Predicate)new ResourceConstraintFilter()).map((Function)new ResourceConstraintCaster()).filter((Predicate)new HardResourceConstraintPredicate()).map((Function)new ResourceCaster()).collect(Collectors.toList())).stream().filter((Predicate)new ResourceIdPredicate(resId)).collect(Collectors.toList());
            this.lastKnownAsRouteTermination = this.overwritingRouteTermination;
            // In this overload the hook runs before the constraints are removed from
            // getConstraints.
            this.invokeDetachedResourceConstraints(constraints);
            // Adds one copy of resId per emptied constraint, so the example above appends A once;
            // if no constraint was emptied, nothing is appended.
            this.getLastKnownAttachedAndRemovedResIds().addAll((Collection)Collections.nCopies(constraints.size(), (object)resId));
            this.getConstraints().removeAll((Collection)constraints);
            // The attachment and route-termination flag are cleared only when the removed id is
            // the attached resource's id; a different id leaves them as they are.
            if (this.attachedres != null && this.attachedres.getId().Equals(resId))
            {
                this.setIsOverwritingRouteTermination(false, false);
                this.attachedres = null;
            }
        }

        public virtual bool getLastKnownAsRouteTermination()
        {
            return this.lastKnownAsRouteTermination;
        }

        /// <summary>
        /// A pillar that overwrites route termination is always protected; otherwise the base rule
        /// applies.
        /// </summary>
        public override bool isAutoFilterProtected()
        {
            if (this.overwritingRouteTermination)
            {
                return true;
            }

            return base.isAutoFilterProtected();
        }

        public override IOptimizationElement.OptimizationElementFlavour getFlavour()
        {
            return IOptimizationElement.OptimizationElementFlavour.PillarFlavourValue;
        }

        public virtual bool isOnlyScheduledInCompany()
        {
            return this.onlyScheduledInCompany;
        }

        public override bool isPillarNode()
        {
            return true;
        }

        public virtual bool isResourceAttached()
        {
            return this.attachedres != null;
        }

        public override bool equals(object? obj)
        {
            // Two distinct nodes with null ids are never equal, while hashCode falls
            // back to the latitude text.
            return this == obj || obj != null && this.GetType() == obj.GetType()
            && this.getId() != null && this.getId().Equals(((IOptimizationElement)obj).getId());
        }

        /// <summary>
        /// Equal nodes share a non-null id and therefore share a hash, which keeps equals and
        /// hashCode consistent.
        /// </summary>
        public override int hashCode()
        {
            return (this.getId() == null)
            ? java.lang.String.instancehelper_hashCode(java.lang.Double.toString(this.getLatitude()))
            : java.lang.String.instancehelper_hashCode(this.getId());
        }

        public virtual bool isSchedulableBeforeWorkingHours()
        {
            return this.isSchedulableOutsideWorkingsHoursStart;
        }

        public virtual bool isSchedulableAfterWorkingHours()
        {
            return this.isSchedulableOutsideWorkingsHoursEnd;
        }

        /// <summary>
        /// Only a termination flag exists here, so this returns the same value as
        /// isOverwritingRouteTermination.
        /// </summary>
        public virtual bool isOverwritingRouteStartOrTermination()
        {
            return this.isOverwritingRouteTermination();
        }

        public override bool hasRealGeoLocation()
        {
            return false;
        }

        /// <summary>
        /// The visit duration is the window duration in whole seconds, cast to int; no window check
        /// runs.
        /// </summary>
        [System.Obsolete]
        public PillarEventNode(string? nodeId, IDutyHours openingHour)
          : base(nodeId,
          openingHour,
          (int)openingHour.getTimeWindow().getDuration().getSeconds(),
          1)
        {
          this.onlyScheduledInCompany = false;
          this.isSchedulableOutsideWorkingsHoursStart = false;
          this.isSchedulableOutsideWorkingsHoursEnd = false;
          this.overwritingRouteTermination = false;
          this.lastKnownAsRouteTermination = false;
          this.adjustContinueRouteTime = false;
        }

        /// <summary>
        /// The visit duration equals the full window length, so the check in the four-argument
        /// constructor would pass trivially and is not run here.
        /// </summary>
        public PillarEventNode(string? nodeId, IOpeningHours openingHour)
          : base(nodeId, openingHour, ((IDutyHours)openingHour).getTimeWindow().getDuration(), 1)
        {
          this.onlyScheduledInCompany = false;
          this.isSchedulableOutsideWorkingsHoursStart = false;
          this.isSchedulableOutsideWorkingsHoursEnd = false;
          this.overwritingRouteTermination = false;
          this.lastKnownAsRouteTermination = false;
          this.adjustContinueRouteTime = false;
        }

        /// <summary>
        /// Null constraints and constraints without members are ignored silently. A hard
        /// BindingResourceConstraint is added only when no hard one is present yet, so this method
        /// never adds a second one; every other constraint is appended with no duplicate check.
        /// </summary>
        public override void addConstraint(IConstraint? constraint)
        {
            if (constraint == null || !constraint.hasMembers())
            {
                return;
            }

            if ((constraint is BindingResourceConstraint) && constraint.isHard())
            {
                if (((Collection)this.getConstraints()).stream().filter((Predicate)new HardBindingPredicate()).findFirst(
                    ).isPresent())

                {
                    return;
                }

                this.getConstraints().add((object)constraint);
            }
            else
            {
                this.getConstraints().add((object)constraint);
            }
        }

        private static bool isHardBindingConstraint(IConstraint arg0)
        {
                return arg0 is BindingResourceConstraint && arg0.isHard();
        }

        private static bool isResourceConstraint(IConstraint arg0)
        {
            return arg0 is IConstraintResource;
        }

        private static IConstraintResource toResourceConstraint(IConstraint arg0)
        {
            return (IConstraintResource)arg0;
        }

        private static bool isHardResource(IConstraintResource arg0)
        {
            return ((IConstraint)arg0).isHard();
        }

        private static bool isResourceConstraintForRemoval(IConstraint arg0)
        {
            return arg0 is IConstraintResource;
        }

        private static IConstraintResource castToResourceConstraint(IConstraint arg0)
        {
            return (IConstraintResource)arg0;
        }

        private static bool isHardResourceForRemoval(IConstraintResource arg0)
        {
            return ((IConstraint)arg0).isHard();
        }

        private static IConstraintResource keepResourceConstraint(IConstraintResource arg0)
        {
            return arg0;
        }

        /// <summary>
        /// Mutates the constraint before answering, so the id is gone from it even when false is
        /// returned.
        /// </summary>
        private static bool removeResourceAndCheckEmpty(string resourceId, IConstraintResource arg0)
        {
                arg0.removeResource(resourceId);
                return arg0.getResourceIds().isEmpty();
        }

        private static bool isExistingHardBindingConstraint(IConstraint arg0)
        {
                return arg0 is BindingResourceConstraint && arg0.isHard();
        }

        /// <summary>
        /// True only if the last setIsOverwritingRouteTermination call passed isAdjustable as true.
        /// The no-argument detach resets it to false, and so does the resId detach when it removes
        /// the attached resource.
        /// </summary>
        public virtual bool isTimeAdjustableAnchor()
        {
            return adjustContinueRouteTime;
        }
    }
}
