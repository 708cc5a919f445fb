/*
 * Declares a serializable, copyable store for working-hour penalty costs: a total held as a double
 * and a map from IWorkingHoursPenalty to Double cost items. The total can be set or added to, and
 * the map can be filled one entry at a time or replaced as a whole.
 */
using System;

namespace com.draravan.jopt.member.bucket.entity.controller.multiroute
{
	[global::IKVM.Attributes.Implements(new string[] { "java.io.Serializable" })]
	[global::IKVM.Attributes.SourceFile(null)]
	public interface IMultiWorkingHoursConstraintController : global::java.io.Serializable.__Interface
	{
		double getWorkingHourConstraintCost();
		// If the entry goes into the map returned by getConstraint2CostItemMap, java.util.Map
		// rules let a second put for an equal penalty key replace the earlier cost.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		void putConstraint2CostItem(global::com.draravan.jopt.member.unit.condition.workinghour.MirrorSync.IWorkingHoursPenalty con, double cost);
		
		[global::IKVM.Attributes.Signature("()Ljava/util/Map<Lcom/draravan/jopt/member/unit/condition/workinghour/MirrorSync/IWorkingHoursPenalty;Ljava/lang/Double;>;")]
		global::java.util.Map getConstraint2CostItemMap();
		[global::IKVM.Attributes.Signature("(Ljava/util/Map<Lcom/draravan/jopt/member/unit/condition/workinghour/MirrorSync/IWorkingHoursPenalty;Ljava/lang/Double;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setConstraint2CostItemMap(global::java.util.Map map);
		
		// Nothing in the interface links this total to the map entries or sums the map into it, so
		// keeping the two in agreement is up to the implementation or the caller.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setWorkingHourConstraintCost(double cost);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void addWorkingHourConstraintCost(double addCost);
		
		global::com.draravan.jopt.member.bucket.entity.controller.multiroute.IMultiWorkingHoursConstraintController copy();
	}
}
