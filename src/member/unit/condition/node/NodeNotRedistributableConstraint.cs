/*
 * Marks a node as not redistributable, using a constraint that carries no state and cannot be
 * evaluated. It reports itself as hard, refuses to be made soft and returns the fixed title
 * NODE_NOT_REDISTRIBUTABLE. Both evaluation methods throw IllegalStateException, so callers have
 * to detect it by type or title instead of asking it for a result. Serialization passes through
 * the IKVM helper, and the class has no fields of its own.
 */
using System;
using System.Runtime.Serialization;
using ikvm.@internal;
using ikvm.lang;

namespace com.draravan.jopt.member.unit.condition.node
{
	[global::IKVM.Attributes.SourceFile((string) null)]
	[Serializable]
	[global::IKVM.Attributes.Implements(new string[] {"com.draravan.jopt.member.unit.condition.IConstraint"})]
	public class NodeNotRedistributableConstraint : global::java.lang.Object, global::com.draravan.jopt.member.unit.condition.IConstraint, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Identifies this class's serialized form for Java serialization compatibility checks.
		private const long serialVersionUID = 5610555407480075286L;
		
		// Value returned by getTitle; code that matches constraints by title can compare against
		// this constant.
		public const string MY_TITLE = "NODE_NOT_REDISTRIBUTABLE";

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public NodeNotRedistributableConstraint()
		 : base()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None})]
		public virtual global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult assessConstraint(global::com.draravan.jopt.member.bucket.entity.IEntity en, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, global::com.draravan.jopt.member.unit.node.INode node, global::com.draravan.jopt.assessment.costadjustment.ICostAdjuster iEntityCostAdjuster, global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider iPropertyProvider, bool resultRequested)
		{
			// Always throws, whatever the arguments. ConnectedConstraint.assessConstraint calls
			// this on its sub constraints, so a connected constraint holding this one throws too
			// when it reaches this side.
			global::System.String message = "This constraint can not be assessed directly.";
			throw new global::java.lang.IllegalStateException(message);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{global::IKVM.Attributes.Modifiers.None})]
		public virtual void setIsHard(bool isHard)
		{
			// Only false is rejected; passing true is accepted and changes nothing, because
			// hardness is fixed.
			if (!isHard)
			{
				global::System.String message = "This constraint needs to be hard.";
				throw new global::java.lang.IllegalStateException(message);
			}
		}
		
		public virtual bool isHard()
		{
			// Fixed true, which also lets this constraint pass the both-hard check of an OR
			// connection.
			return true;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None})]
		public virtual bool isSatisfied(global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, global::com.draravan.jopt.member.unit.node.INode node, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			// Always throws. Because this constraint is hard, ConnectedConstraint.isSatisfied
			// always calls this method on it, so any connected pair holding it throws from its
			// satisfaction check, and so does an OR assessment, which checks satisfaction first.
			global::System.String message = "This constraint can not be assessed directly.";
			throw new global::java.lang.IllegalStateException(message);
		}
		
		public virtual global::System.String getTitle()
		{
			return global::com.draravan.jopt.member.unit.condition.node.NodeNotRedistributableConstraint.MY_TITLE;
		}
		
		public virtual bool hasMembers()
		{
			// Fixed true, like the connected constraint.
			return true;
		}

		// The serialization hooks mirror the other constraint types and go through the IKVM
		// helper.
		[System.Security.SecurityCritical]
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info); 
		}
		
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		// Restores through the IKVM helper; this class declares no fields of its own to fill.
		[global::IKVM.Attributes.HideFromJava]
		protected NodeNotRedistributableConstraint(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info); 
		}
	}
}
