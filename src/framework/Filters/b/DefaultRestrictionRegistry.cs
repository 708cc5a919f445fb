using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.inputplausibility.properties;
using java.util;
using java.util.function;

namespace com.draravan.jopt.framework.Filters.b
{
	/// <summary>
	/// The restrictions an assessor carries only while their weight is in use: the resource
	/// location bias and the compact-at-beginning route restrictions. A registered restriction
	/// whose weight is 0 is reported obsolete (FilterBy...), and one whose weight is positive but
	/// that the assessor lacks is created with its (IPropertyProvider) constructor (SelectBy...).
	/// </summary>
	public sealed class DefaultRestrictionRegistry : ElementSelector
	{
		public DefaultRestrictionRegistry()
			: base(new RestrictionFactory(), new NoInstanceOfClass(), new AcceptAll())
		{
			RegisterFilter(ikvm.@internal.ClassLiteral<global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.ResourceLocationBiasRouteRestriction>.Value, new ResourceLocationBiasRule());
			RegisterFilter(ikvm.@internal.ClassLiteral<global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.CompactAtBeginningRestriction>.Value, new CompactAtBeginningRule());
		}

		public override string GetKey()
		{
			return "Added missing restrictions: ";
		}

		public override string GetDescription()
		{
			return "No missing restrictions.";
		}

		public override string GetHeader()
		{
			return "Obsolete restrictions: ";
		}

		public override string GetFooter()
		{
			return "No obsolete restrictions.";
		}

		private sealed class ResourceLocationBiasRule : BiPredicate
		{
			public bool test(object elements, object propertyProvider)
			{
				return ((IPropertyProvider)propertyProvider).getPropertyProviderHelper().getjOptWeightResourceLocationBias() > 0.0;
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

		private sealed class CompactAtBeginningRule : BiPredicate
		{
			public bool test(object elements, object propertyProvider)
			{
				return ((IPropertyProvider)propertyProvider).getPropertyProviderHelper().getjOptWeightCompactAtBeginning() > 0.0;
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
		/// True when no restriction of the given class is in the current list.
		/// </summary>
		internal sealed class NoInstanceOfClass : BiPredicate
		{
			public bool test(object restrictionClass, object current)
			{
				Iterator iterator = ((List)current).iterator();
				while (iterator.hasNext())
				{
					if (((java.lang.Class)restrictionClass).isInstance(iterator.next()))
					{
						return false;
					}
				}
				return true;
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

		internal sealed class AcceptAll : Predicate
		{
			public bool test(object value)
			{
				return true;
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Builds a restriction through its (IPropertyProvider) constructor, which the registered
		/// restrictions keep private; empty when the class has none.
		/// </summary>
		private sealed class RestrictionFactory : IMissingClassFactory
		{
			public Optional apply(java.lang.Class missingClass, List current, IEntityCostAssessor costAssessor)
			{
				global::System.Reflection.ConstructorInfo constructor = missingClass.NetType.GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(IPropertyProvider) }, null);
				if (constructor == null)
				{
					return Optional.empty();
				}
				return Optional.of(constructor.Invoke(new object[] { costAssessor.getPropertyProvider() }));
			}
		}
	}
}
