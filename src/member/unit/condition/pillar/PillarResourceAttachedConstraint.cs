/*
 * Declares a hard constraint whose title is PILLAR_HAS_NO_ATTACHED_RESOURCE and which cannot be
 * assessed per node. Calls to assessConstraint or isSatisfied throw IllegalStateException every
 * time, so no cost, violation or yes/no answer is ever produced by it. isHard is a constant true;
 * setIsHard(false) throws while setIsHard(true) is a no-op. hasMembers is always true, and with no
 * fields, serialization writes and reads just the type through the runtime's Java-style helpers.
 */
#pragma warning disable 1591

namespace com.draravan.jopt.member.unit.condition.pillar
{
	[global::System.Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[]{"com.draravan.jopt.member.unit.condition.IConstraint"})]
	public class PillarResourceAttachedConstraint : global::java.lang.Object, global::com.draravan.jopt.member.unit.condition.IConstraint, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		
		// Java-style serialization version; a change makes previously written instances fail to
		// load.
		private const long serialVersionUID = (long)(-3745921274231391236L);
		
		// The title differs from the class name; getTitle returns this same text as a separate
		// literal.
		public const string MY_TITLE = "PILLAR_HAS_NO_ATTACHED_RESOURCE";
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PillarResourceAttachedConstraint() : base()
		{
		}
		
		// Throws on every call, before any argument is looked at, so no IEntityRestrictionResult
		// is returned.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers)})]
		public virtual global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult assessConstraint(global::com.draravan.jopt.member.bucket.entity.IEntity en, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, global::com.draravan.jopt.member.unit.node.INode node, global::com.draravan.jopt.assessment.costadjustment.ICostAdjuster iEntityCostAdjuster, global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider iPropertyProvider, bool resultRequested)
		{
			string s = "This constraint can not be assessed directly.";
			throw new global::java.lang.IllegalStateException(s);
		}
		
		// Rejects false with an exception; true leaves the object as it was because no flag is
		// kept.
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
		
		// Fixed true; setIsHard has no effect on it.
		public virtual bool isHard()
		{
			return true;
		}
		
		// Throws for any input instead of deciding satisfaction.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers)})]
		public virtual bool isSatisfied(global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, global::com.draravan.jopt.member.unit.node.INode node, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			string s = "This constraint can not be assessed directly.";
			throw new global::java.lang.IllegalStateException(s);
		}
		
		public virtual string getTitle()
		{
			return "PILLAR_HAS_NO_ATTACHED_RESOURCE";
		}
		
		// Returns true with no backing collection, so this constraint is never dropped as empty.
		public virtual bool hasMembers()
		{
			return true;
		}
		
		// Implicit conversion so instances can be used as java.io.Serializable.
		[global::IKVM.Attributes.HideFromJava]
		public static implicit operator global::java.io.Serializable(global::com.draravan.jopt.member.unit.condition.pillar.PillarResourceAttachedConstraint value)
		{
			return global::java.io.Serializable.Cast(value);
		}
		
		// Delegates writing to the runtime's writeObject helper; a subclass may override this
		// protected virtual.
		[global::System.Security.SecurityCritical]
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		// Explicit ISerializable method that calls the protected virtual so overrides apply.
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		
		// Deserialization constructor restoring state from info through the runtime's readObject
		// helper.
		[global::IKVM.Attributes.HideFromJava]
		protected PillarResourceAttachedConstraint(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base()
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
