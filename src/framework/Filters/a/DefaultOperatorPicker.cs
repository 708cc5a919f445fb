using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.node;
using java.util;
using java.util.function;

namespace com.draravan.jopt.framework.Filters.a
{
	/// <summary>
	/// The operators an algorithm uses only when the job's elements call for them: the cluster
	/// 2-opt operator, which works on joint-visit clusters and is used only when
	/// JOpt.Algorithm.tryUseCluster2Opt is set and joint-visit nodes are present. An operator
	/// whose rule fails is reported (FilterBy..., set to probability 0); one whose rule holds but
	/// that is missing from the list is created with its (IEntityCostAssessor) constructor
	/// (SelectBy...).
	/// </summary>
	public sealed class DefaultOperatorPicker : ElementSelector
	{
		/// <summary>
		/// The cluster 2-opt rule on (elements, property provider): false means 2-opt is not
		/// applicable to these elements.
		/// </summary>
		public static readonly BiPredicate IsApplicable = new TwoOptRule();

		public DefaultOperatorPicker()
			: base(new OperatorFactory(), new b.DefaultRestrictionRegistry.NoInstanceOfClass(), new b.DefaultRestrictionRegistry.AcceptAll())
		{
			RegisterFilter(ikvm.@internal.ClassLiteral<global::com.draravan.jopt.revision.@operator.a.c.TwoOptOperator>.Value, IsApplicable);
		}

		public override string GetKey()
		{
			return "Added missing operators: ";
		}

		public override string GetDescription()
		{
			return "No missing operators.";
		}

		public override string GetHeader()
		{
			return "Operators not applicable: ";
		}

		public override string GetFooter()
		{
			return "All operators applicable.";
		}

		private sealed class TwoOptRule : BiPredicate
		{
			public bool test(object elements, object propertyProvider)
			{
				if (!((IPropertyProvider)propertyProvider).getPropertyProviderHelper().isTryUsedCluster2Opt())
				{
					return false;
				}
				Iterator iterator = ((List)elements).iterator();
				while (iterator.hasNext())
				{
					object element = iterator.next();
					if (element is INode && ((INode)element).isUseJointVisitDuration())
					{
						return true;
					}
				}
				return false;
			}

			public BiPredicate and(BiPredicate other)
			{
				return BiPredicate.__DefaultMethods.and(this, other);
			}

			public BiPredicate negate()
			{
				return BiPredicate.__DefaultMethods.negate(this);
			}

			public BiPredicate or(BiPredicate other)
			{
				return BiPredicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Builds an operator through its (IEntityCostAssessor) constructor; empty when the class
		/// has none.
		/// </summary>
		private sealed class OperatorFactory : IMissingClassFactory
		{
			public Optional apply(java.lang.Class missingClass, List current, IEntityCostAssessor costAssessor)
			{
				global::System.Reflection.ConstructorInfo constructor = missingClass.NetType.GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(IEntityCostAssessor) }, null);
				if (constructor == null)
				{
					return Optional.empty();
				}
				return Optional.of(constructor.Invoke(new object[] { costAssessor }));
			}
		}
	}
}
