/*
 * Scores routing constraints on node types: a TypeConstraint lists the types a node demands, a
 * TypeQualification lists the types a route offers, and a route is found in its qualification map
 * by the TypeQualification class. isSatisfied gives a yes/no check, and assessConstraint charges
 * each demanded type the route lacks to the route's cost-and-violation controller, with an
 * optional violation result. TypeWithExpertise pairs a type with a level and a minimum-or-maximum
 * flag. Its static helpers compare a demanded skill against a list of offered skills to find
 * violations and average level penalties under a chosen cost model.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
#pragma warning disable 109

#pragma warning disable 1591

namespace com.draravan.jopt.member.unit.condition.type
{
	/// <summary>
	/// Node-side list of demanded types plus a hard flag, checked and costed against the route's
	/// TypeQualification. Serialized through the IKVM helpers by the two GetObjectData methods and
	/// the protected constructor.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[]
	{
		"com.draravan.jopt.member.unit.condition.IConstraint"
	})]
	[global::IKVM.Attributes.SourceFile(null)]
	[Serializable]
	public class TypeConstraint : global::java.lang.Object, global::com.draravan.jopt.member.unit.condition.IConstraint, global::java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// Same text that getTitle returns.
		public const string MY_TITLE = "TYPE";

		// Hands all field writing to the IKVM serialization helper; the explicit interface method
		// below forwards here so subclasses can override it.
		[System.Security.SecurityCritical]
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		// Deserialization path: fields are filled by the IKVM reader, not by the field
		// initializers in the public constructor.
		[global::IKVM.Attributes.HideFromJava]
		protected TypeConstraint(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		private const long serialVersionUID = -8136177117478952753L;

		// Demanded type names; starts as an empty ArrayList, may hold duplicates, and is replaced
		// wholesale by setTypes.
		[global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private global::java.util.List types;

		// Only written by setIsHard and read by isHard; neither isSatisfied nor assessConstraint
		// looks at it.
		private bool hard;

		// A new constraint demands nothing, so isSatisfied returns true and assessConstraint
		// charges no cost until types are added.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TypeConstraint() : base()
		{
			this.types = new global::java.util.ArrayList();
			this.hard = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			default(global::IKVM.Attributes.Modifiers)
		})]
		public virtual void addType(string type)
		{
			// Null names are dropped silently; duplicates are kept and, in assessConstraint, each
			// copy is charged separately.
			if (type == null)
			{
				return;
			}
			this.types.add((object) type);
		}

		// Returns the live list, so changes through it affect later checks.
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public virtual global::java.util.List getTypes()
		{
			return this.types;
		}

		// Pure check with no cost or counter side effects; ca and node are not used.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			default(global::IKVM.Attributes.Modifiers),
			default(global::IKVM.Attributes.Modifiers),
			default(global::IKVM.Attributes.Modifiers)
		})]
		public virtual bool isSatisfied(global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, global::com.draravan.jopt.member.unit.node.INode node, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			global::com.draravan.jopt.member.unit.condition.IQualification iQualification;
			// A route with no TypeQualification fails as soon as any type is demanded; with no
			// demanded types it falls through and passes.
			if ((iQualification = (global::com.draravan.jopt.member.unit.condition.IQualification) route.getQualifications().get(global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.member.unit.condition.type.TypeQualification>.Value)) == null && !this.getTypes().isEmpty())
			{
				return false;
			}
			global::java.util.Iterator iterator = this.types.iterator();
			while (iterator.hasNext())
			{
				string type = (string) iterator.next();
				// Every demanded type must appear in the route's list; e.g. demanded [A, B]
				// against offered [A] fails on B.
				if (iQualification != null && !((global::com.draravan.jopt.member.unit.condition.type.TypeQualification) iQualification).getTypes().contains((object) type))
				{
					return false;
				}
			}
			return true;
		}

		// Base penalty for one unmet type, before the cost adjuster runs.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			default(global::IKVM.Attributes.Modifiers)
		})]
		private double getNodeTypeNoMatchCost(global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider)
		{
			// Multiplies the weight by 2000 and truncates to a whole number: weight 0.5 gives
			// 1000, weight 0.3333 gives 666.6 cut to 666.
			return global::IKVM.Runtime.ByteCodeHelper.d2i(2000.0 * (double) propertyProvider.getPropertyProviderHelper().getjOptWeightNodeType());
		}

		// Fixed title, same value as MY_TITLE.
		public virtual string getTitle()
		{
			return "TYPE";
		}

		public virtual bool isHard()
		{
			return this.hard;
		}

		// Stores the flag for isHard only.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			default(global::IKVM.Attributes.Modifiers)
		})]
		public virtual void setIsHard(bool isHard)
		{
			int isHardValue = isHard ? 1 : 0;
			this.hard = isHardValue != 0;
		}

		// Adds node-type cost and violation counts to the route and optionally returns a
		// NodeTypeResourceNotAllowed violation. Either way the returned result object is new, and
		// it is empty unless resultRequested is set and something failed.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			default(global::IKVM.Attributes.Modifiers),
			default(global::IKVM.Attributes.Modifiers),
			default(global::IKVM.Attributes.Modifiers),
			default(global::IKVM.Attributes.Modifiers),
			default(global::IKVM.Attributes.Modifiers),
			default(global::IKVM.Attributes.Modifiers),
			default(global::IKVM.Attributes.Modifiers)
		})]
		public virtual global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult assessConstraint(global::com.draravan.jopt.member.bucket.entity.IEntity en, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, global::com.draravan.jopt.member.unit.node.INode node, global::com.draravan.jopt.assessment.costadjustment.ICostAdjuster cad, global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider, bool resultRequested)
		{
			int resultRequestedValue = resultRequested ? 1 : 0;
			global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult entityRestrictionResult = new global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
			global::java.util.Map qualifications;
			global::com.draravan.jopt.member.unit.condition.type.TypeQualification typeQualification;
			// An empty qualification map is treated as having no TypeQualification without calling
			// get. The penalty branch runs only when types are demanded and the route offers none.
			if ((typeQualification = (global::com.draravan.jopt.member.unit.condition.type.TypeQualification) (((qualifications = route.getQualifications()).isEmpty() ? 1 : 0) == 0 ? qualifications.get(global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.member.unit.condition.type.TypeQualification>.Value) : (object) null)) == null && !this.getTypes().isEmpty())
			{
				double nodeTypeNoMatchCost;
				// The whole demand is charged at once: with an adjusted cost of 1000 and three
				// demanded types, 3000 goes to the node-type cost and the total cost, while
				// counters rise by one.
				double num = (double) (nodeTypeNoMatchCost = cad.getAdjustedCost(route, (double) this.getNodeTypeNoMatchCost(propertyProvider), 4)) * (double) this.getTypes().size();
				route.getRouteCostAndViolationController().setCostNodeType(route.getRouteCostAndViolationController().getCostNodeType() + num);
				route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
				route.getRouteCostAndViolationController().setNumViolationsNodeType(route.getRouteCostAndViolationController().getNumViolationsNodeType() + 1);
				route.getRouteCostAndViolationController().addCost(num);
				// The node's auto-filter collector records a condition violation only when the
				// global auto filter is needed.
				if (propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
				{
					node.getAutoFilterViolationCollector().increaseConditionViolation();
				}
				// The violation object is built only on request, so plain cost runs skip the
				// allocation.
				if ((resultRequestedValue) != 0L)
				{
					global::com.draravan.jopt.member.unit.violation.IViolation violation = global::com.draravan.jopt.member.unit.violation.ViolationFactory.NodeTypeResourceNotAllowed.copy();
					entityRestrictionResult.addViolation(violation);
				}
				return entityRestrictionResult;
			}
			// Becomes 1 after any missing type; it drives the one-time counter updates, the
			// auto-filter entry and the result below.
			int flag = 0;
			global::java.util.Iterator iterator = this.types.iterator();
			while (iterator.hasNext())
			{
				string type = (string) iterator.next();
				// Each missing type is charged on its own: demanded [A, B, C] against offered [A]
				// adds two adjusted costs. A duplicate missing type is charged twice.
				if (typeQualification != null && !typeQualification.getTypes().contains((object) type))
				{
					double nodeTypeNoMatchCost = (double) cad.getAdjustedCost(route, (double) this.getNodeTypeNoMatchCost(propertyProvider), 4);
					route.getRouteCostAndViolationController().setCostNodeType(route.getRouteCostAndViolationController().getCostNodeType() + nodeTypeNoMatchCost);
					route.getRouteCostAndViolationController().addCost(nodeTypeNoMatchCost);
					flag = 1;
				}
			}
			// However many types are missing, the constraint adds one to each violation counter.
			if (flag != 0)
			{
				route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
				route.getRouteCostAndViolationController().setNumViolationsNodeType(route.getRouteCostAndViolationController().getNumViolationsNodeType() + 1);
			}
			// Exactly one of this call and the no-violation call further down runs when the auto
			// filter is needed.
			if (flag != 0 && propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
			{
				node.getAutoFilterViolationCollector().increaseConditionViolation();
			}
			if ((resultRequestedValue) != 0L && flag != 0)
			{
				global::com.draravan.jopt.member.unit.violation.IViolation violation = global::com.draravan.jopt.member.unit.violation.ViolationFactory.NodeTypeResourceNotAllowed.copy();
				entityRestrictionResult.addViolation(violation);
			}
			// Passing runs are recorded too, so the collector sees both outcomes of this
			// condition.
			if (flag == 0 && propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
			{
				node.getAutoFilterViolationCollector().increaseConditionNoViolation();
			}
			return entityRestrictionResult;
		}

		// Prints the demanded list; for the default ArrayList this looks like [A, B].
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return global::java.lang.Object.instancehelper_toString(this.types);
		}

		// Keeps the caller's list object itself rather than a copy, so later edits by the caller
		// show up here.
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			default(global::IKVM.Attributes.Modifiers)
		})]
		public virtual void setTypes(global::java.util.List types)
		{
			this.types = types;
		}

		// True once at least one type is demanded.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool hasMembers()
		{
			if (this.getTypes().isEmpty())
			{
				return false;
			}
			return true;
		}
	}
}

namespace com.draravan.jopt.member.unit.condition.type
{
	/// <summary>
	/// Route-side list of offered types, found in the route's qualification map by the
	/// TypeQualification class. TypeConstraint reads it only through getTypes.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[]
	{
		"com.draravan.jopt.member.unit.condition.IQualification"
	})]
	[global::IKVM.Attributes.SourceFile(null)]
	[Serializable]
	public class TypeQualification : global::java.lang.Object, global::com.draravan.jopt.member.unit.condition.IQualification, global::java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		[System.Security.SecurityCritical]
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		// Deserialization path: fields come from the IKVM reader.
		[global::IKVM.Attributes.HideFromJava]
		protected TypeQualification(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		private const long serialVersionUID = -2223105598792838610L;

		// Offered type names; membership is tested with contains, so order and duplicates do not
		// matter when matching.
		[global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private global::java.util.List types;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TypeQualification() : base()
		{
			this.types = new global::java.util.ArrayList();
		}

		// Null names are ignored.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			default(global::IKVM.Attributes.Modifiers)
		})]
		public virtual void addType(string type)
		{
			if (type == null)
			{
				return;
			}
			this.types.add((object) type);
		}

		// Returns the live list that TypeConstraint searches.
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public virtual global::java.util.List getTypes()
		{
			return this.types;
		}

		// Stores the given list object itself.
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			default(global::IKVM.Attributes.Modifiers)
		})]
		public virtual void setTypes(global::java.util.List types)
		{
			this.types = types;
		}

		// Prints the offered list through getTypes.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return global::java.lang.Object.instancehelper_toString(this.getTypes());
		}
	}
}

namespace com.draravan.jopt.member.unit.condition.typewithexpertise
{
	/// <summary>
	/// One skill entry: a type name, a non-negative level and whether the level is a minimum or a
	/// maximum. The same class serves as both the demanded skill (con) and the offered skills
	/// (qualis) in the static helpers.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[]
	{
		"java.io.Serializable"
	})]
	[global::IKVM.Attributes.SourceFile(null)]
	[Serializable]
	public class TypeWithExpertise : global::java.lang.Object, global::java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		[System.Security.SecurityCritical]
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected TypeWithExpertise(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		private const long serialVersionUID = -6467962403322099264L;

		// Set by the constructor, which does not check it for null; name equality in the
		// predicates is by String equals.
		private string type;

		// Never negative; the constructor rejects values below zero.
		private double level;

		// True means the level is a lower bound a matching skill must reach; false means an upper
		// bound it must not pass.
		private bool isMinLevel;

		public virtual double getLevel()
		{
			return this.level;
		}

		public virtual string getType()
		{
			return this.type;
		}

		public virtual bool isMin()
		{
			return this.isMinLevel;
		}

		// Helper behind TypeEqualityPredicate; compares names only, ignoring level and bound.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static bool matchesType(TypeWithExpertise reference, TypeWithExpertise candidate)
		{
			return global::java.lang.String.instancehelper_equals(candidate.getType(), (object) reference.getType());
		}

		// Average penalty for the demanded skill con over the offered skills of the same type,
		// measured against globalMaxLevel.
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/typewithexpertise/TypeWithExpertise;>;Lcom/draravan/jopt/member/unit/condition/typewithexpertise/TypeWithExpertise;Lcom/draravan/jopt/member/unit/condition/typewithexpertise/TypeWithExpertiseConstraint$SkillWithExpertiseCostModel;D)D")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			default(global::IKVM.Attributes.Modifiers),
			default(global::IKVM.Attributes.Modifiers),
			default(global::IKVM.Attributes.Modifiers),
			default(global::IKVM.Attributes.Modifiers)
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double getPenalizableAvgLevelDelta(global::java.util.List qualis, TypeWithExpertise con, global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseConstraint.SkillWithExpertiseCostModel model, double globalMaxLevel)
		{
			// NoPenalizeModel skips all work and always yields zero.
			if (model.equals((object) global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseConstraint.SkillWithExpertiseCostModel.NoPenalizeModel))
			{
				return 0.0;
			}
			// Keeps only offered skills with con's type name; if none remain, the full
			// globalMaxLevel is returned as the penalty.
			if ((qualis = ((global::java.util.List) ((global::java.util.Collection) qualis).stream().filter((global::java.util.function.Predicate) (object) new global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertise.TypeEqualityPredicate(con)).collect(global::java.util.stream.Collectors.toList()))).isEmpty())
			{
				return (double) globalMaxLevel;
			}
			// Averages the per-skill deltas. The filtered list is not empty here, so getAsDouble
			// always has a value. Example with globalMaxLevel 10 and levels 4 and 8: LowDeltaModel
			// gives (6 + 2) / 2 = 4.
			return ((global::java.util.Collection) qualis).stream().mapToDouble((global::java.util.function.ToDoubleFunction) (object) new global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertise.LevelPenaltyFunction(model, (double) globalMaxLevel, con)).average().getAsDouble();
		}

		// Gap for one offered skill. LowDeltaModel measures how far the skill is below
		// globalMaxLevel; HighDeltaModel measures how far it is above con's level; any other model
		// leaves zero.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static double computeLevelDelta(global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseConstraint.SkillWithExpertiseCostModel model, double globalMaxLevel, TypeWithExpertise con, TypeWithExpertise quali)
		{
			double num = 0.0;
			if (model.equals((object) global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseConstraint.SkillWithExpertiseCostModel.LowDeltaModel))
			{
				num = (double) ((double) globalMaxLevel - (double) quali.getLevel());
			}
			if (model.equals((object) global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseConstraint.SkillWithExpertiseCostModel.HighDeltaModel))
			{
				num = (double) ((double) quali.getLevel() - (double) con.getLevel());
			}
			// Negative gaps are clamped to zero, so skills on the other side add no penalty. With
			// HighDeltaModel, con level 5 and skill levels 4 and 8 give 0 and 3, which average to
			// 1.5.
			if (num < 0.0)
			{
				num = 0.0;
			}
			return num;
		}

		// True when the demanded skill is not met: no qualification carries its type, or every
		// qualification of its type breaks its minimum or maximum level bound.
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/typewithexpertise/TypeWithExpertise;>;Lcom/draravan/jopt/member/unit/condition/typewithexpertise/TypeWithExpertise;)Z")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool hasViolation(global::java.util.List qualis, TypeWithExpertise con)
		{
			global::java.util.List matching = (global::java.util.List) ((global::java.util.Collection) qualis).stream().filter((global::java.util.function.Predicate) (object) new TypeWithExpertise.TypeNameMatchPredicate(con)).map((global::java.util.function.Function) (object) new TypeWithExpertise.ClassCastFunction(global::ikvm.@internal.ClassLiteral<TypeWithExpertise>.Value)).collect(global::java.util.stream.Collectors.toList());
			if (matching.isEmpty())
			{
				return true;
			}
			return ((global::java.util.Collection) matching).stream().allMatch((global::java.util.function.Predicate) (object) new TypeWithExpertise.LevelOrderPredicate(con));
		}

		// Helper behind TypeNameMatchPredicate, used by hasViolation; same name-only comparison as
		// matchesType.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static bool matchesTypeName(TypeWithExpertise reference, TypeWithExpertise candidate)
		{
			return global::java.lang.String.instancehelper_equals(candidate.getType(), (object) reference.getType());
		}

		// Returns true when the level bound is broken. With a minimum of 3, level 2 breaks it and
		// levels 3 and 4 do not; with a maximum of 3, only levels above 3 break it. Equal levels
		// never break either bound.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static bool violatesLevelBound(TypeWithExpertise reference, TypeWithExpertise candidate)
		{
			if (reference.isMin())
			{
				if (candidate.getLevel() < reference.getLevel())
				{
					return true;
				}
				return false;
			}
			if (candidate.getLevel() > reference.getLevel())
			{
				return true;
			}
			return false;
		}

		// Builds a skill entry; a level of zero is accepted.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			default(global::IKVM.Attributes.Modifiers),
			default(global::IKVM.Attributes.Modifiers),
			default(global::IKVM.Attributes.Modifiers)
		})]
		public TypeWithExpertise(string type, double level, bool isMinLevel)
		{
			int isMinLevelValue = isMinLevel ? 1 : 0;
			// Defaults are assigned before validation, so they are the field values in place when
			// the exception is thrown.
			this.type = "";
			this.level = 0.0;
			this.isMinLevel = true;
			// Negative levels throw IllegalStateException before type or level is stored.
			if (level < 0.0)
			{
				string message = "Level need to be positive or zero.";
				throw new global::java.lang.IllegalStateException(message);
			}
			this.type = type;
			this.level = (double) level;
			this.isMinLevel = (isMinLevelValue) != 0L;
		}

		// Stream filter that keeps candidates whose type name equals the reference's, used by
		// getPenalizableAvgLevelDelta. The and, negate and or overrides forward to the standard
		// Predicate default implementations.
		private sealed class TypeEqualityPredicate : global::java.util.function.Predicate
		{
			bool global::java.util.function.Predicate.test(object candidate)
			{
				return global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertise.matchesType(this.reference, (global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertise) candidate);
			}

			global::java.util.function.Predicate global::java.util.function.Predicate.and(global::java.util.function.Predicate other)
			{
				global::java.util.function.Predicate predicate = global::java.util.function.Predicate.__DefaultMethods.and(this, other);
				return predicate;
			}

			global::java.util.function.Predicate global::java.util.function.Predicate.negate()
			{
				global::java.util.function.Predicate predicate = global::java.util.function.Predicate.__DefaultMethods.negate(this);
				return predicate;
			}

			global::java.util.function.Predicate global::java.util.function.Predicate.or(global::java.util.function.Predicate other)
			{
				global::java.util.function.Predicate predicate = global::java.util.function.Predicate.__DefaultMethods.or(this, other);
				return predicate;
			}

			private readonly TypeWithExpertise reference;
			internal TypeEqualityPredicate(global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertise reference) : base()
			{
				this.reference = reference;
			}
		}

		// Maps each offered skill to its clamped gap from computeLevelDelta, holding the model,
		// the global maximum and the demanded skill fixed.
		private sealed class LevelPenaltyFunction : global::java.util.function.ToDoubleFunction
		{
			double global::java.util.function.ToDoubleFunction.applyAsDouble(object quali)
			{
				return global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertise.computeLevelDelta(this.model, (double) this.globalMaxLevel, this.con, (global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertise) quali);
			}

			private readonly global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseConstraint.SkillWithExpertiseCostModel model;
			private readonly double globalMaxLevel;
			private readonly TypeWithExpertise con;
			internal LevelPenaltyFunction(global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseConstraint.SkillWithExpertiseCostModel model, double globalMaxLevel, TypeWithExpertise con) : base()
			{
				this.model = model;
				this.globalMaxLevel = globalMaxLevel;
				this.con = con;
			}
		}

		// Stream filter in hasViolation that keeps offered skills sharing the demanded skill's
		// type name.
		private sealed class TypeNameMatchPredicate : global::java.util.function.Predicate
		{
			bool global::java.util.function.Predicate.test(object candidate)
			{
				return global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertise.matchesTypeName(this.reference, (global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertise) candidate);
			}

			global::java.util.function.Predicate global::java.util.function.Predicate.and(global::java.util.function.Predicate other)
			{
				global::java.util.function.Predicate predicate = global::java.util.function.Predicate.__DefaultMethods.and(this, other);
				return predicate;
			}

			global::java.util.function.Predicate global::java.util.function.Predicate.negate()
			{
				global::java.util.function.Predicate predicate = global::java.util.function.Predicate.__DefaultMethods.negate(this);
				return predicate;
			}

			global::java.util.function.Predicate global::java.util.function.Predicate.or(global::java.util.function.Predicate other)
			{
				global::java.util.function.Predicate predicate = global::java.util.function.Predicate.__DefaultMethods.or(this, other);
				return predicate;
			}

			private readonly TypeWithExpertise reference;
			internal TypeNameMatchPredicate(global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertise reference) : base()
			{
				this.reference = reference;
			}
		}

		// Casts each element to the stored class with Class.cast, which throws ClassCastException
		// for an element of another class.
		private sealed class ClassCastFunction : global::java.util.function.Function
		{
			object global::java.util.function.Function.apply(object value)
			{
				return (global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertise) this.targetClass.cast(value);
			}

			global::java.util.function.Function global::java.util.function.Function.compose(global::java.util.function.Function before)
			{
				global::java.util.function.Function function = global::java.util.function.Function.__DefaultMethods.compose(this, before);
				return function;
			}

			global::java.util.function.Function global::java.util.function.Function.andThen(global::java.util.function.Function after)
			{
				global::java.util.function.Function function = global::java.util.function.Function.__DefaultMethods.andThen(this, after);
				return function;
			}

			private readonly global::java.lang.Class targetClass;
			internal ClassCastFunction(global::java.lang.Class targetClass) : base()
			{
				this.targetClass = targetClass;
			}
		}

		// Tests each same-type offered skill with violatesLevelBound. Used with allMatch, a single
		// skill inside the bound clears the violation.
		private sealed class LevelOrderPredicate : global::java.util.function.Predicate
		{
			bool global::java.util.function.Predicate.test(object candidate)
			{
				return global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertise.violatesLevelBound(this.reference, (global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertise) candidate);
			}

			global::java.util.function.Predicate global::java.util.function.Predicate.and(global::java.util.function.Predicate other)
			{
				global::java.util.function.Predicate predicate = global::java.util.function.Predicate.__DefaultMethods.and(this, other);
				return predicate;
			}

			global::java.util.function.Predicate global::java.util.function.Predicate.negate()
			{
				global::java.util.function.Predicate predicate = global::java.util.function.Predicate.__DefaultMethods.negate(this);
				return predicate;
			}

			global::java.util.function.Predicate global::java.util.function.Predicate.or(global::java.util.function.Predicate other)
			{
				global::java.util.function.Predicate predicate = global::java.util.function.Predicate.__DefaultMethods.or(this, other);
				return predicate;
			}

			private readonly TypeWithExpertise reference;
			internal LevelOrderPredicate(global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertise reference) : base()
			{
				this.reference = reference;
			}
		}
	}
}
