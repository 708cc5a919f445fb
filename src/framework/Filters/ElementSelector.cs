/*
 * Keeps a registry that maps element classes to rules, each rule tested against an element list
 * and the cost assessor's property provider, and uses it in two directions. The Filter methods
 * walk the current list and keep the elements whose class rule fails, then apply an extra
 * predicate. The Select methods walk the registered classes and keep those that pass the ident
 * filter and their own rule. For each of those, the factory is asked to build an instance.
 * Subclasses supply the four strings used in the debug messages. Rules must be registered through
 * RegisterFilter first: with an empty map every method returns an empty list.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using ikvm.@internal;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;
using org.apache.logging.log4j;

namespace com.draravan.jopt.framework.Filters
{
	public abstract class ElementSelector : Object, IElementFilter
	{
		private static Logger log;
		/// <summary>
		/// Rules keyed by exact runtime Class, filled only by RegisterFilter; a class with no entry
		/// falls back to the shared accept-all rule.
		/// </summary>
		private Map filters;
		/// <summary>
		/// Called with a registered class, the current list and the assessor; it returns an
		/// Optional, and an empty one means no instance is added.
		/// </summary>
		private IMissingClassFactory missingClassFactory;
		/// <summary>
		/// Tested with a registered class and the current list; only classes it accepts go on to
		/// rule checking and creation in SelectByElements.
		/// </summary>
		private BiPredicate missingIdentFilter;
		/// <summary>
		/// Applied after the rule check in both Filter methods, so an element must pass both to
		/// stay.
		/// </summary>
		private Predicate additionalFilter;
		/// <summary>
		/// Shared by all instances; it always returns true, which makes unregistered classes count
		/// as not violated.
		/// </summary>
		private static BiPredicate defaultFilter;

		public abstract string GetKey();

		public abstract string GetDescription();

		public abstract string GetHeader();

		public abstract string GetFooter();

		/// <summary>
		/// Yields the element's simple class name plus a trailing space, so a logged list reads
		/// like "[Foo , Bar ]".
		/// </summary>
		private static string FormatTypeName(object element)
		{
			return new StringBuilder().append(Object.instancehelper_getClass(element).getSimpleName()).append(" ").toString();
		}

		/// <summary>
		/// True when the rule for the element's exact class rejects the list. For example, with
		/// only class A registered to rule f and f returning false, an A element is violated and
		/// kept. A B element gets the default rule, which returns true, so it is not violated and
		/// is dropped. A subclass of A does not match A's key and also gets the default.
		/// </summary>
		private bool IsRuleViolated(List elements, IEntityCostAssessor costAssessor, object element)
		{
			return ((BiPredicate)this.filters.getOrDefault(Object.instancehelper_getClass(element), ElementSelector.defaultFilter)).test(elements, costAssessor.getPropertyProvider()) ? false : true;
		}

		/// <summary>
		/// Runs the entry's own rule on the element list; true lets the class continue toward
		/// creation.
		/// </summary>
		private static bool EntryRuleApplies(List elements, IEntityCostAssessor costAssessor, Map.Entry entry)
		{
			return ((BiPredicate)entry.getValue()).test(elements, costAssessor.getPropertyProvider());
		}

		private static bool AcceptAll(List elements, IPropertyProvider propertyProvider)
		{
			return true;
		}

		/// <summary>
		/// Passes the entry's Class key, not an instance, to the ident filter.
		/// </summary>
		private bool IsEntryMissing(List current, Map.Entry entry)
		{
			return this.missingIdentFilter.test(entry.getKey(), current);
		}

		/// <summary>
		/// The stream is lazy, so the factory is only called for entries that passed both earlier
		/// filters. Failed creations become null and are removed at the end. Example: classes A and
		/// C are registered; the ident filter rejects C and A's rule passes. The factory then runs
		/// once, for A, and an empty result gives []. Result order follows HashMap iteration and is
		/// not fixed.
		/// </summary>
		public List SelectByElements(IEntityCostAssessor @as, List elements, List current)
		{
			return (List)this.filters.entrySet().stream()
				.filter(new EntryMissingIdentPredicate(this, current))
				.filter(new EntryFilterPredicate(elements, @as))
				.map(new MissingClassCreator(this, current, @as))
				.filter(new NonNullPredicate())
				.collect(Collectors.toList());
		}

		/// <summary>
		/// Gives the same text as FormatTypeName: simple class name followed by a space.
		/// </summary>
		private static string FormatSimpleTypeName(object element)
		{
			return new StringBuilder().append(Object.instancehelper_getClass(element).getSimpleName()).append(" ").toString();
		}

		/// <summary>
		/// Returns the built instance, or logs the class name and returns null so the caller's
		/// non-null filter can drop it.
		/// </summary>
		private object CreateMissingInstance(List current, IEntityCostAssessor costAssessor, Map.Entry entry)
		{
			Optional optional;
			if ((optional = (Optional) this.missingClassFactory.apply((Class) entry.getKey(), current, costAssessor)).isPresent())
			{
				return optional.@get();
			}
			ElementSelector.log.debug(new StringBuilder().append("Creation of missing class failed, not necessary, or not allowed at this stage: ").append(((Class) entry.getKey()).getSimpleName()).toString());
			return null;
		}

		static ElementSelector()
		{
			log = LogManager.getLogger(ClassLiteral<ElementSelector>.Value);
			defaultFilter = new AcceptAllBiPredicate();
		}

		/// <summary>
		/// The rule map starts empty and is filled only by later RegisterFilter calls.
		/// </summary>
		protected internal ElementSelector(IMissingClassFactory instanceFunction, BiPredicate missingIdentFilter, Predicate pointlessAdditionalFilter)
		{
			this.filters = new HashMap();
			this.missingClassFactory = instanceFunction;
			this.missingIdentFilter = missingIdentFilter;
			this.additionalFilter = pointlessAdditionalFilter;
		}

		/// <summary>
		/// A second call for the same class replaces its earlier rule.
		/// </summary>
		public void RegisterFilter(Class myClass, BiPredicate filter)
		{
			this.filters.put(myClass, filter);
		}

		/// <summary>
		/// Same selection as FilterByElements but using all of the entity's elements. It logs
		/// GetFooter when nothing is kept, otherwise GetHeader followed by the kept type names.
		/// </summary>
		public List FilterByEntity(IEntityCostAssessor @as, IEntity en, List current)
		{
			List elements = en.getAllEntityElements();
			List list;
			if ((list = (List) current.stream().filter(new ElementMatchPredicate(this, elements, @as)).filter(this.additionalFilter).collect(Collectors.toList())).isEmpty())
			{
				log.debug(GetFooter());
			}
			else
			{
				log.debug(new StringBuilder().append(GetHeader()).append(list.stream().map(new TypeNameFormatter()).collect(Collectors.toList())).toString());
			}
			return list;
		}

		/// <summary>
		/// Keeps elements of current whose class rule fails on the given elements and which also
		/// pass the extra predicate; nothing is logged.
		/// </summary>
		public List FilterByElements(IEntityCostAssessor @as, List elements, List current)
		{
			return (List) current.stream()
				.filter(new ElementFilterPredicate(this, elements, @as))
				.filter(this.additionalFilter)
				.collect(Collectors.toList());
		}

		/// <summary>
		/// Runs SelectByElements on all of the entity's elements. It logs GetDescription when
		/// nothing was built, otherwise GetKey followed by the built instances' type names.
		/// </summary>
		public List SelectByEntity(IEntityCostAssessor @as, IEntity en, List current)
		{
			List list;
			if ((list = this.SelectByElements(@as, en.getAllEntityElements(), current)).isEmpty())
			{
				ElementSelector.log.debug(this.GetDescription());
			}
			else
			{
				ElementSelector.log.debug(new StringBuilder().append(this.GetKey()).append(list.stream().map(new SimpleTypeNameFormatter()).collect(Collectors.toList())).toString());
			}
			return list;
		}

		/// <summary>
		/// Used by FilterByEntity; it carries the entity's elements and assessor so each element
		/// can be checked with IsRuleViolated.
		/// </summary>
		private sealed class ElementMatchPredicate : Predicate
		{
			private readonly ElementSelector owner;
			private readonly List elements;
			private readonly IEntityCostAssessor costAssessor;

			internal ElementMatchPredicate(ElementSelector owner, List elements, IEntityCostAssessor costAssessor)
			{
				this.owner = owner;
				this.elements = elements;
				this.costAssessor = costAssessor;
			}

			public bool test(object element)
			{
				return owner.IsRuleViolated(elements, costAssessor, element);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Maps each kept element to its name text for the FilterByEntity log line.
		/// </summary>
		private sealed class TypeNameFormatter : Function
		{
			internal TypeNameFormatter()
			{
			}

			public object apply(object element)
			{
				return ElementSelector.FormatTypeName(element);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Does the same check as ElementMatchPredicate but serves FilterByElements with a
		/// caller-given element list.
		/// </summary>
		private sealed class ElementFilterPredicate : Predicate
		{
			private readonly ElementSelector owner;
			private readonly List elements;
			private readonly IEntityCostAssessor costAssessor;

			internal ElementFilterPredicate(ElementSelector owner, List elements, IEntityCostAssessor costAssessor)
			{
				this.owner = owner;
				this.elements = elements;
				this.costAssessor = costAssessor;
			}

			public bool test(object element)
			{
				return owner.IsRuleViolated(elements, costAssessor, element);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		private sealed class SimpleTypeNameFormatter : Function
		{
			internal SimpleTypeNameFormatter()
			{
			}

			public object apply(object element)
			{
				return ElementSelector.FormatSimpleTypeName(element);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Holds the current list so each map entry can be checked by the ident filter.
		/// </summary>
		private sealed class EntryMissingIdentPredicate : Predicate
		{
			private readonly ElementSelector owner;
			private readonly List current;

			internal EntryMissingIdentPredicate(ElementSelector owner, List current)
			{
				this.owner = owner;
				this.current = current;
			}

			public bool test(object entry)
			{
				return owner.IsEntryMissing(current, (Map.Entry) entry);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Needs no owner reference, since it only runs the rule stored in the entry itself.
		/// </summary>
		private sealed class EntryFilterPredicate : Predicate
		{
			private readonly List elements;
			private readonly IEntityCostAssessor costAssessor;

			internal EntryFilterPredicate(List elements, IEntityCostAssessor costAssessor)
			{
				this.elements = elements;
				this.costAssessor = costAssessor;
			}

			public bool test(object entry)
			{
				return ElementSelector.EntryRuleApplies(elements, costAssessor, (Map.Entry) entry);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Turns a surviving map entry into a built instance, or null, through
		/// CreateMissingInstance.
		/// </summary>
		private sealed class MissingClassCreator : Function
		{
			private readonly ElementSelector owner;
			private readonly List current;
			private readonly IEntityCostAssessor costAssessor;

			internal MissingClassCreator(ElementSelector owner, List current, IEntityCostAssessor costAssessor)
			{
				this.owner = owner;
				this.current = current;
				this.costAssessor = costAssessor;
			}

			public object apply(object entry)
			{
				return owner.CreateMissingInstance(current, costAssessor, (Map.Entry) entry);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Removes the nulls left by failed creations before collecting.
		/// </summary>
		private sealed class NonNullPredicate : Predicate
		{
			internal NonNullPredicate()
			{
			}

			public bool test(object value)
			{
				return Objects.nonNull(value);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Ignores both arguments and returns true through AcceptAll; it backs the default rule.
		/// </summary>
		private sealed class AcceptAllBiPredicate : BiPredicate
		{
			internal AcceptAllBiPredicate()
			{
			}

			public bool test(object elements, object propertyProvider)
			{
				return ElementSelector.AcceptAll((List) elements, (IPropertyProvider) propertyProvider);
			}

			public BiPredicate @and(BiPredicate other)
			{
				return BiPredicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public BiPredicate negate()
			{
				return BiPredicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public BiPredicate @or(BiPredicate other)
			{
				return BiPredicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}
	}
}
