/*
 * Defines a predicate whose test may throw; the signature attribute types it as taking a T and
 * throwing E, and and, or and negate each return a new predicate. AndPredicate and OrPredicate
 * each keep two operands and NegatePredicate keeps one, and each of their test calls passes the
 * stored operands and the argument to a PredicateHelpers routine. AlwaysFalsePredicate and
 * AlwaysTruePredicate return a constant. Every nested class builds further compositions through
 * the shared DefaultAnd, DefaultOr and DefaultNegate routines, so compositions can wrap other
 * compositions. FALSE and TRUE are static fields that are mirrored into __Fields, and __Methods
 * exposes the matching factory calls.
 */
namespace org.apache.commons.lang3.function
{
	using IKVM.Attributes;
	using System;
	using System.Runtime.CompilerServices;
	
	
	[SourceFile(null)]
	[SignatureAttribute(@"<T:Ljava/lang/Object;E:Ljava/lang/Throwable;>Ljava/lang/Object;")]
	[global::java.lang.FunctionalInterface(new object[] { (byte) 64, "Ljava/lang/FunctionalInterface;" })]
	public partial interface FailablePredicate
	{
		
		private static partial class PredicateHelpers
		{
			
			/// <summary>
			/// Ignores its argument entirely, so the answer is false even for null; it is declared
			/// to throw Throwable like test, but this body never throws.
			/// </summary>
			[ThrowsAttribute(new string[] {"java.lang.Throwable"})]
			[ModifiersAttribute(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
			internal static bool AlwaysFalse(object obj)
			{
				return false;
			}
			
			/// <summary>
			/// Counterpart of AlwaysFalse: returns true for any argument, null included.
			/// </summary>
			[ThrowsAttribute(new string[] {"java.lang.Throwable"})]
			[ModifiersAttribute(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
			internal static bool AlwaysTrue(object obj)
			{
				return true;
			}
		}
		
		// Conjunction of two predicates; both operand fields are readonly, so they cannot be
		// replaced after construction.
		[SpecialName()]
		private sealed class AndPredicate : FailablePredicate
		{
			private readonly FailablePredicate left;
			
			private readonly FailablePredicate right;
			
			/// <summary>
			/// Stores the operands in the order given; left is always passed to TestAnd before
			/// right.
			/// </summary>
			internal AndPredicate(FailablePredicate left, FailablePredicate right)
			{
				this.left = left;
				this.right = right;
			}
			
			public bool test(object obj)
			{
				// Hands both operands and the argument to TestAnd, so the evaluation order and any
				// short-circuiting are decided by that helper, not by this class.
				return FailablePredicate.PredicateHelpers.TestAnd(this.left, this.right, obj);
			}
			
			/// <summary>
			/// Passes this whole conjunction first and other second to DefaultAnd, so (a and b) and
			/// c wraps the existing pair instead of flattening it.
			/// </summary>
			[SpecialName()]
			public FailablePredicate @and(FailablePredicate other)
			{
				return FailablePredicate.DefaultAnd(this, other);
			}
			
			/// <summary>
			/// Passes the whole conjunction to DefaultNegate instead of rewriting its operands
			/// here.
			/// </summary>
			[SpecialName()]
			public FailablePredicate negate()
			{
				return FailablePredicate.DefaultNegate(this);
			}
			
			[SpecialName()]
			public FailablePredicate @or(FailablePredicate other)
			{
				return FailablePredicate.DefaultOr(this, other);
			}
		}
		
		// Wraps a single predicate in a readonly field, so the wrapped predicate cannot change
		// after construction.
		[SpecialName()]
		private sealed class NegatePredicate : FailablePredicate
		{
			private readonly FailablePredicate predicate;
			
			internal NegatePredicate(FailablePredicate predicate)
			{
				this.predicate = predicate;
			}
			
			public bool test(object obj)
			{
				// Follows the same pattern as AndPredicate.test but with one operand, passing it
				// and the argument to TestNegate.
				return FailablePredicate.PredicateHelpers.TestNegate(this.predicate, obj);
			}
			
			[SpecialName()]
			public FailablePredicate @and(FailablePredicate other)
			{
				return FailablePredicate.DefaultAnd(this, other);
			}
			
			[SpecialName()]
			public FailablePredicate negate()
			{
				// Negating again passes this wrapper to DefaultNegate; nothing here unwraps it
				// back to the inner predicate.
				return FailablePredicate.DefaultNegate(this);
			}
			
			[SpecialName()]
			public FailablePredicate @or(FailablePredicate other)
			{
				return FailablePredicate.DefaultOr(this, other);
			}
		}
		
		// Disjunction counterpart of AndPredicate, with the same readonly two-operand layout; its
		// test goes to TestOr instead.
		[SpecialName()]
		private sealed class OrPredicate : FailablePredicate
		{
			private readonly FailablePredicate left;
			
			private readonly FailablePredicate right;
			
			internal OrPredicate(FailablePredicate left, FailablePredicate right)
			{
				this.left = left;
				this.right = right;
			}
			
			public bool test(object obj)
			{
				return FailablePredicate.PredicateHelpers.TestOr(this.left, this.right, obj);
			}
			
			[SpecialName()]
			public FailablePredicate @and(FailablePredicate other)
			{
				return FailablePredicate.DefaultAnd(this, other);
			}
			
			[SpecialName()]
			public FailablePredicate negate()
			{
				return FailablePredicate.DefaultNegate(this);
			}
			
			[SpecialName()]
			public FailablePredicate @or(FailablePredicate other)
			{
				return FailablePredicate.DefaultOr(this, other);
			}
		}
		
		// A constant predicate whose test returns false through AlwaysFalse for every argument.
		// Composing it still goes through the shared Default routines rather than returning a
		// shortcut here.
		[SpecialName()]
		private sealed class AlwaysFalsePredicate : FailablePredicate
		{
			internal AlwaysFalsePredicate()
				: base()
			{
			}
			
			public bool test(object obj)
			{
				return FailablePredicate.PredicateHelpers.AlwaysFalse(obj);
			}
			
			[SpecialName()]
			public FailablePredicate @and(FailablePredicate other)
			{
				return FailablePredicate.DefaultAnd(this, other);
			}
			
			[SpecialName()]
			public FailablePredicate negate()
			{
				return FailablePredicate.DefaultNegate(this);
			}
			
			[SpecialName()]
			public FailablePredicate @or(FailablePredicate other)
			{
				return FailablePredicate.DefaultOr(this, other);
			}
		}
		
		// Counterpart of AlwaysFalsePredicate: test(null), like test with any other argument,
		// returns true.
		[SpecialName()]
		private sealed class AlwaysTruePredicate : FailablePredicate
		{
			internal AlwaysTruePredicate()
				: base()
			{
			}
			
			public bool test(object obj)
			{
				return FailablePredicate.PredicateHelpers.AlwaysTrue(obj);
			}
			
			[SpecialName()]
			public FailablePredicate @and(FailablePredicate other)
			{
				return FailablePredicate.DefaultAnd(this, other);
			}
			
			[SpecialName()]
			public FailablePredicate negate()
			{
				return FailablePredicate.DefaultNegate(this);
			}
			
			[SpecialName()]
			public FailablePredicate @or(FailablePredicate other)
			{
				return FailablePredicate.DefaultOr(this, other);
			}
		}
		
		// The core check; the signature attribute types it as taking a T and throwing E, and
		// ThrowsAttribute lists Throwable so that implementations may throw checked exceptions.
		[SignatureAttribute(@"(TT;)Z^TE;")]
		[ThrowsAttribute(new string[] {"java.lang.Throwable"})]
		bool test(object obj);
		
		// The -TT in the signature is a Java super-wildcard, so fp may test any supertype of T,
		// while the result keeps this predicate's T and E.
		[SignatureAttribute(@"(Lorg/apache/commons/lang3/function/FailablePredicate<-TT;TE;>;)Lorg/apache/commons/lang3/function/FailablePredicate<TT;TE;>;")]
		FailablePredicate @and(FailablePredicate fp);
		
		[SignatureAttribute(@"()Lorg/apache/commons/lang3/function/FailablePredicate<TT;TE;>;")]
		FailablePredicate negate();
		
		// Takes the same contravariant parameter as and.
		[SignatureAttribute(@"(Lorg/apache/commons/lang3/function/FailablePredicate<-TT;TE;>;)Lorg/apache/commons/lang3/function/FailablePredicate<TT;TE;>;")]
		FailablePredicate @or(FailablePredicate fp);
		
		// Shared static predicates; both are readonly, and their values are copied into __Fields.
		static readonly FailablePredicate FALSE;
		
		static readonly FailablePredicate TRUE;
		// Forwards falsePredicate and truePredicate to the interface's own static methods.
		[HideFromJava()]
		public static class __Methods
		{
			public static FailablePredicate falsePredicate()
			{
				return FailablePredicate.falsePredicate();
			}
			
			public static FailablePredicate truePredicate()
			{
				return FailablePredicate.truePredicate();
			}
		}
		[HideFromJava()]
		public static class __Fields
		{
			public static readonly FailablePredicate FALSE;
			
			public static readonly FailablePredicate TRUE;
			
			/// <summary>
			/// Runs once, before __Fields is first used, and copies FALSE and TRUE as they stand at
			/// that moment.
			/// </summary>
			static __Fields()
			{
				FALSE = FailablePredicate.FALSE;
				TRUE = FailablePredicate.TRUE;
			}
		}
	}
}
