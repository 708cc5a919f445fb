/*
 * Declares a hard-only constraint titled PILLAR_LATE that cannot be evaluated directly.
 * assessConstraint and isSatisfied throw IllegalStateException on every call, so any generic loop
 * that assesses each constraint fails when it reaches this one. The hard state is fixed rather
 * than stored: isHard returns true, setIsHard(true) does nothing and setIsHard(false) throws. With
 * no fields, serialization records only the object's type through the runtime's Java-style
 * helpers.
 */
#pragma warning disable 1591

namespace com.draravan.jopt.member.unit.condition.pillar
{
	[global::System.Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[]{"com.draravan.jopt.member.unit.condition.IConstraint"})]
	public class PillarLateConstraint : global::java.lang.Object, global::com.draravan.jopt.member.unit.condition.IConstraint, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		
		// Same text as the literal in getTitle; the two are written separately, so a change to one
		// must be made to the other.
		public const string MY_TITLE = "PILLAR_LATE";
		
		// Stream version identifier for Java-style serialization; changing it makes instances
		// written earlier unreadable.
		private const long serialVersionUID = (long)7302487638572365806L;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PillarLateConstraint() : base()
		{
		}
		
		// Throws whatever the arguments, resultRequested included, so no cost is charged and no
		// IEntityRestrictionResult ever comes back.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers)})]
		public virtual global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult assessConstraint(global::com.draravan.jopt.member.bucket.entity.IEntity en, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, global::com.draravan.jopt.member.unit.node.INode node, global::com.draravan.jopt.assessment.costadjustment.ICostAdjuster iEntityCostAdjuster, global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider iPropertyProvider, bool resultRequested)
		{
			string s = "This constraint can not be assessed directly.";
			throw new global::java.lang.IllegalStateException(s);
		}
		
		// Only true is accepted; false throws, and true changes nothing because isHard returns a
		// constant.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{default(global::IKVM.Attributes.Modifiers)})]
		public virtual void setIsHard(bool isHard)
		{
			int i;
			i = isHard ? (int)1 : (int)0;
			if (i == 0)
			{
				string s = "This constraint needs to be hard.";
				throw new global::java.lang.IllegalStateException(s);
			}
		}
		
		// Constant true, unaffected by setIsHard.
		public virtual bool isHard()
		{
			return true;
		}
		
		// Like assessConstraint, throws for any node and route instead of answering.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers)})]
		public virtual bool isSatisfied(global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, global::com.draravan.jopt.member.unit.node.INode node, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			string s = "This constraint can not be assessed directly.";
			throw new global::java.lang.IllegalStateException(s);
		}
		
		public virtual string getTitle()
		{
			return "PILLAR_LATE";
		}
		
		// Reports members although the class holds no collection, so code that skips member-less
		// constraints keeps this one.
		public virtual bool hasMembers()
		{
			return true;
		}
		
		[global::IKVM.Attributes.HideFromJava]
		public static implicit operator global::java.io.Serializable(global::com.draravan.jopt.member.unit.condition.pillar.PillarLateConstraint value)
		{
			return global::java.io.Serializable.Cast(value);
		}
		
		// Writes the object through the runtime's writeObject helper; protected virtual so a
		// subclass can extend it.
		[global::System.Security.SecurityCritical]
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		// Explicit ISerializable entry that forwards to the protected virtual, so subclass
		// overrides take effect.
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		
		// Deserialization constructor that restores the object from info through the runtime's
		// readObject helper.
		[global::IKVM.Attributes.HideFromJava]
		protected PillarLateConstraint(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base()
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
