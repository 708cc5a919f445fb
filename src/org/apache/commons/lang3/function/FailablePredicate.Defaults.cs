namespace org.apache.commons.lang3.function
{
	// The static members and default-method bodies of FailablePredicate that the nested
	// predicate classes in FailablePredicate.cs call.
	public partial interface FailablePredicate
	{
		static FailablePredicate()
		{
			FALSE = new AlwaysFalsePredicate();
			TRUE = new AlwaysTruePredicate();
		}

		/// <summary>The predicate that is always false.</summary>
		public static FailablePredicate falsePredicate()
		{
			return FALSE;
		}

		/// <summary>The predicate that is always true.</summary>
		public static FailablePredicate truePredicate()
		{
			return TRUE;
		}

		/// <summary>Logical AND of self and other, other tested only when self is true.</summary>
		internal static FailablePredicate DefaultAnd(FailablePredicate self, FailablePredicate other)
		{
			global::java.util.Objects.requireNonNull(other);
			return new AndPredicate(self, other);
		}

		/// <summary>The negation of self.</summary>
		internal static FailablePredicate DefaultNegate(FailablePredicate self)
		{
			return new NegatePredicate(self);
		}

		/// <summary>Logical OR of self and other, other tested only when self is false.</summary>
		internal static FailablePredicate DefaultOr(FailablePredicate self, FailablePredicate other)
		{
			global::java.util.Objects.requireNonNull(other);
			return new OrPredicate(self, other);
		}

		private static partial class PredicateHelpers
		{
			internal static bool TestAnd(FailablePredicate left, FailablePredicate right, object obj)
			{
				return left.test(obj) && right.test(obj);
			}

			internal static bool TestOr(FailablePredicate left, FailablePredicate right, object obj)
			{
				return left.test(obj) || right.test(obj);
			}

			internal static bool TestNegate(FailablePredicate predicate, object obj)
			{
				return !predicate.test(obj);
			}
		}
	}
}
