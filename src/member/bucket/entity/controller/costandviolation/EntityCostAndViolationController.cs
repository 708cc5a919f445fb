/*
 * Keeps the cost and violation figures for one entity: a relationship cost, a multi-route
 * restriction cost, counts of job constraint and relationship violations, and a list of job
 * violations. getViolationSummary packs three of these figures into a new ViolationSummary, and
 * toString prints that summary. copy returns a clone that has its own violation list.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using com.draravan.jopt.member.unit.violation;
using IKVM.Attributes;
using ikvm.@internal;
using org.apache.logging.log4j;

namespace com.draravan.jopt.member.bucket.entity.controller.costandviolation
{
	[Implements(new string[]{"com.draravan.jopt.member.bucket.entity.controller.costandviolation.IEntityCostAndViolationController"}), Serializable, SourceFile(null)]
	public class EntityCostAndViolationController : java.lang.Object, IEntityCostAndViolationController, java.io.Serializable.__Interface, java.lang.Cloneable.__Interface, ISerializable
	{
		private const long serialVersionUID = -3709343711826717385L;

		// Holds 0.0 until setCostRelationship is called, because the constructor leaves it at its
		// default.
		private double costRelationship;

		private int numConstraintViolations;

		private int numViolationsRelationships;

		private double costMultiRouteRestriction;

		// Starts as an empty ArrayList with room for 10 entries. setJobViolations replaces the
		// reference, so the controller then shares the caller's list, which may be null.
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		private java.util.List jobViolations;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EntityCostAndViolationController()
		{
            this.numViolationsRelationships = 0;
            this.jobViolations = new java.util.ArrayList(10);
		}

		public virtual double getCostRelationship()
		{
			return costRelationship;
		}

		public virtual int getNumJobConstraintViolations()
		{
			return numConstraintViolations;
		}

		public virtual int getNumViolationsRelationships()
		{
			return numViolationsRelationships;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual IViolationMetrics getViolationSummary()
		{
			// Only the violation count, the relationship-violation count and the relationship cost
			// go into the summary. The multi-route cost and the job violation list are left out. A
			// new summary is built on every call, so later setter calls do not change a summary
			// already returned.
			ViolationSummary result;
			(result = new ViolationSummary()).SetNumViolations(getNumJobConstraintViolations());
			result.SetNumViolationsRelationships(getNumViolationsRelationships());
			result.SetCostRelationship(getCostRelationship());
			return result;
		}

		public virtual void setNumJobConstraintViolations(int numConstraintViolations)
		{
			this.numConstraintViolations = numConstraintViolations;
		}

		public virtual void setNumViolationsRelationships(int numViolationsRelationships)
		{
			this.numViolationsRelationships = numViolationsRelationships;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			// Because this goes through getViolationSummary, the text shows only the three
			// summarized figures.
			return getViolationSummary().ToString();
		}

		public virtual void setCostRelationship(double costRelationship)
		{
			this.costRelationship = costRelationship;
		}

		public virtual double getCostMultiRouteRestriction()
		{
			return costMultiRouteRestriction;
		}

		public virtual void setCostMultiRouteRestriction(double costMultiRouteRestriction)
		{
			this.costMultiRouteRestriction = costMultiRouteRestriction;
		}

		public virtual void resetViolationCounter()
		{
		}

		public virtual void resetCosts()
		{
		}

		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;)V")]
		public virtual void setJobViolations(java.util.List jobViolations)
		{
			this.jobViolations = jobViolations;
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		public virtual java.util.List getJobViolations()
		{
			return jobViolations;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual IEntityCostAndViolationController copy()
		{
			try {
				// The clone is shallow, so the copy is given its own job violation list holding
				// the same violations; adding to one list does not show in the other.
				EntityCostAndViolationController result = (EntityCostAndViolationController)clone();
				if (jobViolations != null) {
					// When jobViolations is null, the clone keeps the null reference from the
					// shallow clone.
					result.jobViolations = new java.util.ArrayList(jobViolations);
				}
				return result;
			} catch (java.lang.CloneNotSupportedException ex) {
	            // On failure the cause is logged and null is returned, so callers of copy must
	            // handle a null result.
	            LogManager.getLogger(ClassLiteral<EntityCostAndViolationController>.Value).error(
	                 "CostViolationController was not copied succesfully!", 
	                 ex.getCause());
	            return null;
			}
		}

		[HideFromJava, System.Security.SecurityCritical]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected EntityCostAndViolationController(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
