/*
 * Scores how well the resource visiting a node meets the node's required skills and expertise
 * levels. Requirements are held as TypeWithExpertise entries, and the route supplies the
 * resource's TypeWithExpertiseQualification. isSatisfied gives a plain yes/no answer.
 * assessConstraint writes costs and violation counts into the route's cost controller: a fixed
 * no-match cost for each failed requirement, and for each met requirement a cost from the chosen
 * SkillWithExpertiseCostModel. That cost grows with the level delta and with how weakly the node's
 * binding-resource constraints favour this resource. The cost model defaults to
 * NO_PENALIZE_MATCHING_SKILL, under which met requirements cost nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security;

using com.draravan.jopt.assessment.costadjustment;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.condition.resource;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.member.unit.violation;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;

namespace com.draravan.jopt.member.unit.condition.typewithexpertise
{
	[Implements(new string[] { "com.draravan.jopt.member.unit.condition.IConstraint" })]
	[Serializable]
	public class TypeWithExpertiseConstraint : java.lang.Object
		, IConstraint, Serializable.__Interface, ISerializable
	{
		private const long serialVersionUID = -8136177117478952753L;
		// Required skills; each entry is checked against the qualification's list separately.
		// getTypes and setTypes share this list by reference.
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/typewithexpertise/TypeWithExpertise;" +
			">;")]
		private List types;

		/// <summary>
		/// defines whether this constraint is a hard constraint. </summary>
		private bool hardConstraint;

		public const string MY_TITLE = "TYPEWITHEXPERTISE";
		// The constructors and setSkillCostingModel keep this non-null, because the setter ignores
		// null.
		private SkillWithExpertiseCostModel myCostingModel;

		// Serves as the full priority penalty when the visiting resource is not preferred, and as
		// the level cap passed to getPenalizableAvgLevelDelta.
		private const int GLOBAL_MAX_LEVEL = 10;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TypeWithExpertiseConstraint()
		{
			types = new ArrayList();
			hardConstraint = false;
			myCostingModel = TypeWithExpertiseConstraint.SkillWithExpertiseCostModel.NO_PENALIZE_MATCHING_SKILL;
		}

		// Null type names are dropped silently; the level and minimum flag are stored as given.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public new virtual void addType(string type, double level, bool isMinLevel)
		{
			var minLevelFlag = isMinLevel ? 1 : 0;
			if (type == null) {
				return;
			}	

			types.add(new TypeWithExpertise(type, level, minLevelFlag != 0));
		}

		// A null model is ignored and the current one is kept.
		public virtual void setSkillCostingModel(TypeWithExpertiseConstraint.SkillWithExpertiseCostModel model)
		{
			if (model != null)
				myCostingModel = model;
		}

		public new virtual TypeWithExpertiseConstraint.SkillWithExpertiseCostModel getSkillCostingModel()
		{
			return myCostingModel;
		}

		// Returns the live list, so changes made through it alter this constraint.
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/typewithexpertise/TypeWi" +
			"thExpertise;>;")]
		public new virtual List getTypes()
		{
			return types;
		}

		// Cost of a requirement the resource meets. The level delta is floored at 0 and added to
		// localMaxPriority × 10. That sum is squared, multiplied by the node-type and
		// expertise-level weights, and truncated to a whole number. Example: a delta of 2 with no
		// binding constraint gives 4 × weights. The same delta for a resource that is bound but
		// has no listed priority gives (2 + 100)² = 10404 × weights.
		[Signature("(Lcom/draravan/jopt/member/unit/node/INode;Lcom/draravan/jopt/member/bucket/route/ILogi" +
			"cEntityRoute;Lcom/draravan/jopt/framework/inputplausibility/properties/IPropertyPro" +
			"vider;Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/typewithexpertise/Ty" +
			"peWithExpertise;>;Lcom/draravan/jopt/member/unit/condition/typewithexpertise/TypeWi" +
			"thExpertise;)D")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private double getNodeTypeMatchCost(INode node, ILogicEntityRoute route, IPropertyProvider propertyProvider, List qualis, TypeWithExpertise con)
		{
			// Under the no-penalty model a met requirement costs nothing, and no binding lookup is
			// done.
			if (myCostingModel.Equals((object)TypeWithExpertiseConstraint.SkillWithExpertiseCostModel.NO_PENALIZE_MATCHING_SKILL))
			{
				return 0.0f;
			}	

			// Stays 0 when the node has no binding-resource constraints, or when the matching one
			// has an empty priority map.
			var localMaxPriority = 0;
			var resource = route.getCurrentVisitingResource();
			List listWithRespectivePrio;
			
			// Collects the node's constraints titled BINDING RESOURCE and casts them to
			// BindingResourceConstraint.
			if (!((listWithRespectivePrio = (List) node.getConstraints().
				stream()
				.filter(new BindingTitleFilter())
				.map(new BindingResourceConverter())
				.
				collect(Collectors.toList())).isEmpty()))
			{
				Optional optional;
				
				// Takes the first binding constraint that lists this resource, keyed by its alias
				// id if present and otherwise by its id.
				if ((optional = listWithRespectivePrio.
					stream()
					.filter(new ResourceBindingFilter(resource))
					.findFirst()).isPresent())
				{
					BindingResourceConstraint brc;
					
					if (!(brc = (BindingResourceConstraint) optional.get()).getResPriorityMap().isEmpty())
					{
						int prio;
						
						// A missing priority defaults to -1, and any value ≤ 0 gets the full
						// penalty of 10. Otherwise the penalty is getMaxPriority minus the
						// priority; for example, a max of 5 and a priority of 2 give 3.
						if ((prio = ((Integer) brc.getResPriorityMap().getOrDefault(resource.getConstraintAliasId().orElse(resource.getId()), Integer.valueOf(-1))).intValue()) <= 0)
						{
							localMaxPriority = TypeWithExpertiseConstraint.GLOBAL_MAX_LEVEL;
						}
						else
						{
							localMaxPriority = brc.getMaxPriority() - prio;
						}	
					}	
				}
				else
				{
					// The node is bound only to other resources, so this one gets the full
					// penalty.
					localMaxPriority = TypeWithExpertiseConstraint.GLOBAL_MAX_LEVEL;
				}	
			}	

			var typeDelta = TypeWithExpertise.getPenalizableAvgLevelDelta(qualis, con, myCostingModel, TypeWithExpertiseConstraint.GLOBAL_MAX_LEVEL);

			var val = (double) typeDelta;
			// Negative deltas are clamped so they cannot reduce the cost.
			if (typeDelta < 0.0f) {
				val = 0.0f;
			}

			// val is set equal to val2, so the product below is the square of the sum.
			var val2 = val + localMaxPriority * TypeWithExpertiseConstraint.GLOBAL_MAX_LEVEL;
			val = (double) val2;

			return (ByteCodeHelper.d2i(val2 * val * propertyProvider.getPropertyProviderHelper().getjOptWeightNodeType() * propertyProvider.getPropertyProviderHelper().getjOptWeightExpertiseLevelPreference()));
		}

		// Fixed cost for a failed or missing requirement: 2000 × the node-type weight, truncated.
		// For example, a weight of 1.5 gives 3000.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private double getNodeTypeNoMatchCost(IPropertyProvider propertyProvider)
		{
			return (ByteCodeHelper.d2i(2000.0 * propertyProvider.getPropertyProviderHelper().getjOptWeightNodeType()));
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool isBindingResourceConstraint(IConstraint c)
		{
			// The title match ignores case.
			return java.lang.String.instancehelper_equalsIgnoreCase(c.getTitle(), "BINDING RESOURCE");
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static BindingResourceConstraint toBindingResourceConstraint(IConstraint c)
		{
			return (BindingResourceConstraint) c;
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool isBoundToResource(IResource resource, BindingResourceConstraint brc)
		{
			// The alias id takes precedence over the plain id, which is the same key the priority
			// lookup uses.
			return brc.getResourceIds().contains(resource.getConstraintAliasId().orElse(resource.getId()));
		}

		// Starts from the no-penalty default and then applies the argument, so passing null leaves
		// NO_PENALIZE_MATCHING_SKILL in place.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TypeWithExpertiseConstraint(TypeWithExpertiseConstraint.SkillWithExpertiseCostModel myCostingModel)
		{
			types = new ArrayList();
			hardConstraint = false;
			this.myCostingModel = TypeWithExpertiseConstraint.SkillWithExpertiseCostModel.NO_PENALIZE_MATCHING_SKILL;
			setSkillCostingModel(myCostingModel);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public new virtual bool hasMembers()
		{
			if (getTypes().isEmpty()) {
				return false;
			}	
			return true;
		}

		public virtual string getTitle()
		{
			return TypeWithExpertiseConstraint.MY_TITLE;
		}

		public virtual bool isHard()
		{
			return hardConstraint;
		}

		public virtual void setIsHard(bool isHard)
		{
			var val = isHard ? 1 : 0;
			hardConstraint = val != 0;
		}

		// Returns false if the route has no TypeWithExpertiseQualification while requirements
		// exist, or if the qualification's types violate any requirement. With no requirements it
		// returns true. It records no costs.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isSatisfied(IEntityCostAssessor ca, INode node, ILogicEntityRoute route)
		{
			IQualification qual;
			if ((qual = (IQualification)route.getQualifications().get(ClassLiteral<TypeWithExpertiseQualification>.Value)) == null && !getTypes().isEmpty())
			{
				return false;
			}
			else
			{
				var enumerator = types.iterator();
				while (enumerator.hasNext()) {
					TypeWithExpertise _expertiseType = (TypeWithExpertise) enumerator.next();

					if (qual != null && TypeWithExpertise.hasViolation(((TypeWithExpertiseQualification) qual).getTypes(),
						_expertiseType)) {
						return false;
					}
				}
				return true;
			}
		}

		// Records costs and counters on the route as a side effect. The returned result carries a
		// NodeTypeResourceNotAllowed violation only when resultRequested is true and something
		// failed.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual IEntityRestrictionResult assessConstraint(IEntity en, ILogicEntityRoute route, INode node, ICostAdjuster cad, IEntityCostAssessor ca, IPropertyProvider propertyProvider, bool resultRequested)
		{
			var state = resultRequested ? 1 : 0;
			var entityRestrictionResult = new EntityRestrictionResult();
			Map qualifications;
			IQualification qual;

			// An empty qualification map is treated as having no qualification.
			if ((qualifications = route.getQualifications()).isEmpty()) {
				qual = null;
			} else {
				qual = (IQualification) qualifications.get(ClassLiteral<TypeWithExpertiseQualification>.Value);
			}	
			// With no qualification, every requirement fails at once. The cost is the adjusted
			// no-match cost × requirement count × node importance × node-importance weight. For
			// example, 3 requirements, importance 2 and weight 1 give 6 × the adjusted cost. The
			// counters rise by one, not once per requirement.
			if (qual == null && !getTypes().isEmpty())
			{
				var costValue = (double)(cad.getAdjustedCost(route, getNodeTypeNoMatchCost(propertyProvider), 4) * getTypes().size() * node.getImportance() * propertyProvider.getPropertyProviderHelper().getjOptWeightNodeImportance());
				route.getRouteCostAndViolationController().setCostNodeType(route.getRouteCostAndViolationController().getCostNodeType() + costValue);
				route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
				route.getRouteCostAndViolationController().setNumViolationsNodeType(route.getRouteCostAndViolationController().getNumViolationsNodeType() + 1);
				route.getRouteCostAndViolationController().addCost(costValue);

				// The auto-filter collector is updated only when the global setting asks for it.
				if (propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
				{
					node.getAutoFilterViolationCollector().increaseConditionViolation();
				}	

				if (state != 0)
				{
					var violation = ViolationFactory.NodeTypeResourceNotAllowed.copy();
					entityRestrictionResult.addViolation(violation);
				}	

				return entityRestrictionResult;
			}
			else
			{
				// Reached when a qualification exists, or when there are no requirements; in that
				// case the loop does nothing and the node counts as having no violation.
				var cost = 0.0;
				var cost2 = 0.0;
				var violate = 0;

				var enumerator = types.iterator();
				while (enumerator.hasNext()) {
					TypeWithExpertise  expertiseType =  (TypeWithExpertise) enumerator.next();

					// Set to 1 when this requirement was charged as a violation, so the
					// matched-cost branch below is skipped for it.
					var isMatching = 0;

					if (qual != null && TypeWithExpertise.hasViolation(((TypeWithExpertiseQualification)qual).getTypes(), expertiseType))
					{
						// Each failing requirement adds its own adjusted cost, scaled by
						// importance. With importance 2 and an adjusted cost c, two failures add
						// 2c each to the route.
						cost = cad.getAdjustedCost(route, getNodeTypeNoMatchCost(propertyProvider), 4) * node.getImportance();
						route.getRouteCostAndViolationController().setCostNodeType(route.getRouteCostAndViolationController().getCostNodeType() + cost);
						route.getRouteCostAndViolationController().addCost(cost);

						violate = 1;

						isMatching = 1;
					}	

					if (qual != null && isMatching == 0)
					{
						// Same pattern as the violation branch: each matching requirement adds
						// only its own scaled cost to the route.
						cost2 = cad.getAdjustedCost(route, getNodeTypeMatchCost(node, route, propertyProvider, ((TypeWithExpertiseQualification)qual).getTypes(), expertiseType), 4) * node.getImportance();
						route.getRouteCostAndViolationController().setCostNodeType(route.getRouteCostAndViolationController().getCostNodeType() + cost2);
						route.getRouteCostAndViolationController().addCost(cost2);
					}	
				}

				// Violation counters rise once per assessment, however many requirements failed.
				if (violate != 0)
				{
					route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
					route.getRouteCostAndViolationController().setNumViolationsNodeType(route.getRouteCostAndViolationController().getNumViolationsNodeType() + 1);
				}	

				if (violate != 0 && propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
				{
					node.getAutoFilterViolationCollector().increaseConditionViolation();
				}	

				if (state != 0 && violate != 0)
				{
					var violation = ViolationFactory.NodeTypeResourceNotAllowed.copy();
					entityRestrictionResult.addViolation(violation);
				}	

				// Only an assessment with no failures reports a no-violation to the auto-filter
				// collector.
				if (violate == 0 && propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
				{
					node.getAutoFilterViolationCollector().increaseConditionNoViolation();
				}	

				return entityRestrictionResult;
			}
		}

		// The text form is just the requirement list.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return java.lang.Object.instancehelper_toString(types);
		}

		// The two-argument form treats the level as a minimum.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public new virtual void addType(string type, double level)
		{
			addType(type, level, true);
		}

		// The name-only form uses a minimum level of 0.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public new virtual void addType(string type)
		{
			addType(type, 0.0, true);
		}

		// Adds an existing entry as it is; null is ignored.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public new virtual void addType(TypeWithExpertise type)
		{
			if (type == null) {
				return;
			}	
			types.add(type);
		}

		// Replaces the list by reference, so the caller's list becomes this constraint's state.
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/typewithexpertise/TypeWi" +
			"thExpertise;>;)V")]
		public new virtual void setTypes(List types)
		{
			this.types = types;
		}

		// Hands .NET serialization to the runtime's Serialization helper, which writes this
		// object's fields; the protected constructor below reads them back.
		[HideFromJava]
		[SecurityCritical]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject((object)this, info);
		}

		[HideFromJava]
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData((SerializationInfo)p0, (StreamingContext) p1);
		}

		[HideFromJava]
		protected TypeWithExpertiseConstraint(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject((object)this, (SerializationInfo)info);
		}

		// Cost models for met requirements, with ordinals 0 to 2. This class tests only for
		// NO_PENALIZE_MATCHING_SKILL; the model is otherwise passed on to
		// getPenalizableAvgLevelDelta.
		[InnerClass(null, Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		[Signature("Ljava/lang/Enum<Lcom/draravan/jopt/member/unit/condition/typewithexpertise/TypeWit" +
			"hExpertiseConstraint$SkillWithExpertiseCostModel;>;")]
		[Modifiers(Modifiers.Public | Modifiers.Super | Modifiers.Enum | Modifiers.Final)]
		[Serializable]
		public sealed class SkillWithExpertiseCostModel : java.lang.Enum
		{
			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static SkillWithExpertiseCostModel HighDeltaModel;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static SkillWithExpertiseCostModel LowDeltaModel;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static SkillWithExpertiseCostModel NoPenalizeModel;

			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
			private static SkillWithExpertiseCostModel[] allValues;

			[MethodImpl(MethodImplOptions.NoInlining)]
			[SpecialName]
			public static void EnsureInitialized()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private SkillWithExpertiseCostModel(string name, int ordinal)
				: base(name, ordinal)
			{
			}

			static SkillWithExpertiseCostModel()
			{
				HighDeltaModel = new SkillWithExpertiseCostModel("PENALIZE_MATCHING_SKILL_HIGH_DELTA", 0);
				LowDeltaModel = new SkillWithExpertiseCostModel("PENALIZE_MATCHING_SKILL_LOW_DELTA", 1);
				NoPenalizeModel = new SkillWithExpertiseCostModel("NO_PENALIZE_MATCHING_SKILL", 2);
				allValues = new SkillWithExpertiseCostModel[] { HighDeltaModel, LowDeltaModel, NoPenalizeModel };
			}

			/// <summary>
			/// Returns a fresh copy so callers cannot change the shared array.
			/// </summary>
			public static SkillWithExpertiseCostModel[] values()
			{
				SkillWithExpertiseCostModel[] copy = new SkillWithExpertiseCostModel[allValues.Length];
				System.Array.Copy(allValues, copy, allValues.Length);
				return copy;
			}

			/// <summary>
			/// Looks a constant up by name; an unknown name throws, as java.lang.Enum.valueOf does.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static SkillWithExpertiseCostModel valueOf(string name)
			{
				return (SkillWithExpertiseCostModel)java.lang.Enum.valueOf(ClassLiteral<TypeWithExpertiseConstraint.SkillWithExpertiseCostModel>.Value, name);
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static SkillWithExpertiseCostModel PENALIZE_MATCHING_SKILL_HIGH_DELTA
			{
				[HideFromJava]
				get
				{
					return HighDeltaModel;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static SkillWithExpertiseCostModel PENALIZE_MATCHING_SKILL_LOW_DELTA
			{
				[HideFromJava]
				get
				{
					return LowDeltaModel;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static SkillWithExpertiseCostModel NO_PENALIZE_MATCHING_SKILL
			{
				[HideFromJava]
				get
				{
					return NoPenalizeModel;
				}
			}

			/// <summary>
			/// Plain .NET enum with the same three names in the same order.
			/// </summary>
			[Serializable]
			[HideFromJava]
			public enum __Enum
			{
				PENALIZE_MATCHING_SKILL_HIGH_DELTA,
				PENALIZE_MATCHING_SKILL_LOW_DELTA,
				NO_PENALIZE_MATCHING_SKILL

			}
		}

		// Stream filter that keeps constraints titled BINDING RESOURCE.
		[SpecialName]
		private sealed class BindingTitleFilter : Predicate
		{
			internal BindingTitleFilter()
			{
			}

			public bool test(object a)
			{
				return isBindingResourceConstraint((IConstraint)a);
			}

			[SpecialName]
			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			[SpecialName]
			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			[SpecialName]
			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}

		// Stream mapper that casts each kept constraint; it relies on the title filter having kept
		// only binding constraints.
		[SpecialName]
		private sealed class BindingResourceConverter : Function
		{
			internal BindingResourceConverter()
			{
			}

			public object apply(object a)
			{
				return TypeWithExpertiseConstraint.toBindingResourceConstraint((IConstraint)a);
			}

			[SpecialName]
			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			[SpecialName]
			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		// Stream filter bound to the resource being visited; it keeps binding constraints that
		// list that resource.
		[SpecialName]
		private sealed class ResourceBindingFilter : Predicate
		{
			private readonly IResource resource;

			internal ResourceBindingFilter(IResource resource)
			{
				this.resource = resource;
			}

			public bool test(object a)
			{
				return isBoundToResource(resource, (BindingResourceConstraint)a);
			}

			[SpecialName]
			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			[SpecialName]
			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			[SpecialName]
			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}
	}
}
