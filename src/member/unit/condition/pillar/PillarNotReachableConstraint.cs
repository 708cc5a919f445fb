/*
 * Declares a hard constraint titled PILLAR_NOT_REACHABLE that refuses direct evaluation. Both
 * assessConstraint and isSatisfied throw IllegalStateException on each call, so it yields neither
 * a cost nor a yes/no answer when assessed. isHard returns a constant true, setIsHard rejects
 * false with an exception and ignores true, and hasMembers reports true. Since nothing is stored,
 * serialization writes and reads only the type by way of the runtime's Java-style helpers.
 */
#pragma warning disable 1591

namespace com.draravan.jopt.member.unit.condition.pillar
{
	[global::System.Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[]{"com.draravan.jopt.member.unit.condition.IConstraint"})]
	public class PillarNotReachableConstraint : global::java.lang.Object, global::com.draravan.jopt.member.unit.condition.IConstraint, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		
		// Duplicates the literal returned by getTitle; keep both in step when renaming.
		public const string MY_TITLE = "PILLAR_NOT_REACHABLE";
		
		// Version identifier checked when a serialized instance is read back; altering it breaks
		// reading of stored instances.
		private const long serialVersionUID = (long)7302487638572365806L;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PillarNotReachableConstraint() : base()
		{
		}
		
		// Unconditionally throws, so callers never receive a result object or a cost from this
		// constraint.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers)})]
		public virtual global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult assessConstraint(global::com.draravan.jopt.member.bucket.entity.IEntity en, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, global::com.draravan.jopt.member.unit.node.INode node, global::com.draravan.jopt.assessment.costadjustment.ICostAdjuster iEntityCostAdjuster, global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider iPropertyProvider, bool resultRequested)
		{
			string s = "This constraint can not be assessed directly.";
			throw new global::java.lang.IllegalStateException(s);
		}
		
		// Throws for false; true is accepted but not stored, since the hard state is fixed in
		// isHard.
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
		
		// Always true, regardless of setIsHard.
		public virtual bool isHard()
		{
			return true;
		}
		
		// Throws for every node and route rather than returning true or false.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers)})]
		public virtual bool isSatisfied(global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, global::com.draravan.jopt.member.unit.node.INode node, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			string s = "This constraint can not be assessed directly.";
			throw new global::java.lang.IllegalStateException(s);
		}
		
		public virtual string getTitle()
		{
			return "PILLAR_NOT_REACHABLE";
		}
		
		// Reports members without holding any, so member checks never filter this constraint out.
		public virtual bool hasMembers()
		{
			return true;
		}
		
		// Allows an instance wherever a java.io.Serializable is expected.
		[global::IKVM.Attributes.HideFromJava]
		public static implicit operator global::java.io.Serializable(global::com.draravan.jopt.member.unit.condition.pillar.PillarNotReachableConstraint value)
		{
			return global::java.io.Serializable.Cast(value);
		}
		
		// Serializes through the runtime's writeObject helper; subclasses can override this
		// protected virtual.
		[global::System.Security.SecurityCritical]
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		// ISerializable entry point forwarding to the protected virtual above.
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		
		// Rebuilds an instance from info using the runtime's readObject helper.
		[global::IKVM.Attributes.HideFromJava]
		protected PillarNotReachableConstraint(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base()
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
