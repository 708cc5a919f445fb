/*
 * Joins two sub constraints with AND or OR and answers the constraint questions for the pair. The
 * constructor rejects null sub constraints and, for OR, any sub constraint that is not hard, then
 * builds a BiPredicate for the connection type. isSatisfied lets a lone hard sub constraint decide
 * by itself and otherwise combines both answers with that predicate. assessConstraint assesses
 * both sub constraints under AND, and under OR only when neither is satisfied, and merges the
 * results through joinResults. The predicate field is not serialized, so it is rebuilt from the
 * stored connection type on first use after deserialization.
 */
using System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Runtime.Serialization;
using global::ikvm.@internal;
using global::ikvm.lang;
using global::java.lang;

namespace com.draravan.jopt.member.unit.condition.connectedconstraint
{
	/// <summary>
	/// <para>A constraint that connects two given constraints logically.</para>
	/// </summary>
	[Serializable]
	[global::IKVM.Attributes.SourceFile((string) null)]
	[global::IKVM.Attributes.Implements(new string[] {"com.draravan.jopt.member.unit.condition.IConstraint"})]
	public partial class ConnectedConstraint : global::java.lang.Object, global::com.draravan.jopt.member.unit.condition.IConstraint, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Identifies this class's serialized form for Java serialization compatibility checks.
		private const long serialVersionUID = 3265623287201718697L;
		
		// Class-wide logger created once in the static constructor; setIsHard writes its debug
		// note here.
		private static readonly global::org.apache.logging.log4j.Logger debuglogger;
		
		// Left operand, set in the constructor and non-null once the constructor succeeds.
		private global::com.draravan.jopt.member.unit.condition.IConstraint subConstraintOne;
		
		private global::com.draravan.jopt.member.unit.condition.IConstraint subConstraintTwo;
		
		// The predicate, the title separator and the branch taken in assessConstraint are all
		// derived from this value, and it is what the lazy getter rebuilds the predicate from.
		private global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType connectionType;
		
		// Marked non-serialized, so it can be null after deserialization; read it through
		// getConenctionFunction, which rebuilds it, rather than directly.
		[global::System.NonSerialized]
		[global::IKVM.Attributes.Signature("Ljava/util/function/BiPredicate<Ljava/lang/Boolean;Ljava/lang/Boolean;>;")]
		private global::java.util.function.BiPredicate connectionFunction;
		
		static ConnectedConstraint()
		{
			global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.debuglogger = global::org.apache.logging.log4j.LogManager.getLogger(global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint>.Value);
		}
	
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None})]
		public ConnectedConstraint(global::com.draravan.jopt.member.unit.condition.IConstraint subConstraintOne, global::com.draravan.jopt.member.unit.condition.IConstraint subConstraintTwo, global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType connectionType)
		 : base()
		{
			// Both operands are checked before anything is stored, so a rejected call leaves no
			// half-built state; the exception is IllegalStateException, not an argument exception.
			if (subConstraintOne == null || subConstraintTwo == null)
			{
				global::System.String message = "Both constraints need to be non-null.";
				throw new global::java.lang.IllegalStateException(message);
			}
			// The hardness rule applies to OR only, so an AND may join a hard and a soft
			// constraint. A null connectionType fails on this equals call.
			if (connectionType.equals(global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType.OrConnection))
			{
				// Hardness is read here once; isSatisfied and isHard read it again later, so they
				// see any change made to a sub constraint afterwards.
				if (!subConstraintOne.isHard() || !subConstraintTwo.isHard())
				{
					global::System.String message = "OR and XOR connections are only allowed if both constraints are hard.";
					throw new global::java.lang.IllegalStateException(message);
				}
			}
			this.subConstraintOne = subConstraintOne;
			this.subConstraintTwo = subConstraintTwo;
			this.connectionType = connectionType;
			// Built eagerly on normal construction; the lazy getter covers the deserialization
			// path.
			this.connectionFunction = ConnectedConstraint.createConnectionFunction(connectionType);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{global::IKVM.Attributes.Modifiers.None})]
		private static global::System.String connectionType2String(global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType type)
		{
			// Produces the separator inside getTitle; any type other than the two known ones
			// yields an empty string, which puts the two sub titles side by side.
			if (type.equals(global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType.AndConnection))
			{
				return " AND ";
			}
			if (type.equals(global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType.OrConnection))
			{
				return " OR ";
			}
			return "";
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{global::IKVM.Attributes.Modifiers.None})]
		private static global::java.util.function.BiPredicate createConnectionFunction(global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType type)
		{
			// Chooses the predicate by type; any type other than AND or OR gets the default
			// predicate, whose truth table matches AND.
			if (type.equals(global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType.AndConnection))
			{
				return new global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.AndPredicate();
			}
			if (type.equals(global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType.OrConnection))
			{
				return new global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.OrPredicate();
			}
			return new global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.DefaultConnectionPredicate();
		}
		
		private global::java.util.function.BiPredicate getConenctionFunction()
		{
			// Null only on the deserialization path, because the serialization constructor does
			// not call createConnectionFunction.
			if (this.connectionFunction == null)
			{
				this.connectionFunction = ConnectedConstraint.createConnectionFunction(this.connectionType);
			}
			return this.connectionFunction;
		}
		
		public virtual global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType getConenctionType()
		{
			return this.connectionType;
		}
		
		public virtual global::com.draravan.jopt.member.unit.condition.IConstraint getConstraintOne()
		{
			return this.subConstraintOne;
		}
		
		public virtual global::com.draravan.jopt.member.unit.condition.IConstraint getConstraintTwo()
		{
			return this.subConstraintTwo;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static bool bothTrue(global::java.lang.Boolean a, global::java.lang.Boolean b)
		{
			// Unboxes both values, so a null Boolean throws here; true only for (true, true).
			if (a.booleanValue() && b.booleanValue())
			{
				return true;
			}
			return false;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static bool eitherTrue(global::java.lang.Boolean a, global::java.lang.Boolean b)
		{
			// False only for (false, false); for example, (true, false) and (false, true) both
			// give true.
			if (!a.booleanValue() && !b.booleanValue())
			{
				return false;
			}
			return true;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static bool defaultConnection(global::java.lang.Boolean a, global::java.lang.Boolean b)
		{
			// Same truth table as bothTrue, so the fallback connection acts as AND.
			if (a.booleanValue() && b.booleanValue())
			{
				return true;
			}
			return false;
		}		

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None})]
		public virtual global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult assessConstraint(global::com.draravan.jopt.member.bucket.entity.IEntity en, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, global::com.draravan.jopt.member.unit.node.INode node, global::com.draravan.jopt.assessment.costadjustment.ICostAdjuster iEntityCostAdjuster, global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider iPropertyProvider, bool resultRequested)
		{
			global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult result;
			// Under AND both sub constraints are assessed every time, whether or not either is
			// satisfied, and their results are merged.
			if (this.getConenctionType().equals(global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType.AndConnection))
			{
				result = this.getConstraintOne().assessConstraint(en, route, node, iEntityCostAdjuster, ca, iPropertyProvider, resultRequested);
				global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult result2 = this.getConstraintTwo().assessConstraint(en, route, node, iEntityCostAdjuster, ca, iPropertyProvider, resultRequested);
				return this.joinResults(result, result2);
			}
			if (this.getConenctionType().equals(global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType.OrConnection))
			{
				// Both satisfaction checks run even when the first is already true; there is no
				// short-circuit.
				bool oneSatisfied = this.getConstraintOne().isSatisfied(ca, node, route);
				bool twoSatisfied = this.getConstraintTwo().isSatisfied(ca, node, route);
				// If at least one side holds, the OR is met, so nothing is assessed and control
				// falls through to the merge below. If both fail, both are assessed and merged as
				// for AND.
				if (!oneSatisfied && !twoSatisfied)
				{
					result = this.getConstraintOne().assessConstraint(en, route, node, iEntityCostAdjuster, ca, iPropertyProvider, resultRequested);
					global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult result3 = this.getConstraintTwo().assessConstraint(en, route, node, iEntityCostAdjuster, ca, iPropertyProvider, resultRequested);
					return this.joinResults(result, result3);
				}
			}
			// Reached for an OR with a satisfied side and for any type that is neither AND nor OR;
			// both results passed to joinResults are null.
			return this.joinResults(null, null);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{global::IKVM.Attributes.Modifiers.None})]
		public virtual void setIsHard(bool isHard)
		{
			// The flag is ignored and nothing changes; hardness comes only from the sub
			// constraints.
			global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.debuglogger.debug("Set is hard needs to be set on individual sub constraints.");
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool isHard()
		{
			// Hard when at least one side is hard: (hard, soft) gives true, and only (soft, soft)
			// gives false. An OR built through the constructor starts with both sides hard.
			if (!this.getConstraintOne().isHard() && !this.getConstraintTwo().isHard())
			{
				return false;
			}
			return true;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None})]
		public virtual bool isSatisfied(global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, global::com.draravan.jopt.member.unit.node.INode node, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			// When exactly one side is hard, that side alone decides and the soft side is never
			// checked. For example, a satisfied hard side and an unsatisfied soft side give true,
			// even under AND. When both sides are hard or both are soft, both are checked and the
			// predicate combines the two answers.
			bool oneHard = this.getConstraintOne().isHard();
			bool twoHard = this.getConstraintTwo().isHard();
			if (oneHard && !twoHard)
			{
				return this.getConstraintOne().isSatisfied(ca, node, route);
			}
			if (!oneHard && twoHard)
			{
				return this.getConstraintTwo().isSatisfied(ca, node, route);
			}
			bool oneSatisfied = this.getConstraintOne().isSatisfied(ca, node, route);
			bool twoSatisfied = this.getConstraintTwo().isSatisfied(ca, node, route);
			// The answers are boxed into java.lang.Boolean because the predicate takes objects;
			// going through the lazy getter keeps this path working after deserialization.
			return this.getConenctionFunction().test(global::java.lang.Boolean.valueOf(oneSatisfied), global::java.lang.Boolean.valueOf(twoSatisfied));
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::System.String getTitle()
		{
			// Puts the separator between the two sub titles and wraps them in parentheses; for
			// example, "A" and "B" under AND give "(A AND B)", and nested connected constraints
			// nest their parentheses.
			return new global::java.lang.StringBuilder("(").append(this.subConstraintOne.getTitle()).append(global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.connectionType2String(this.connectionType)).append(this.subConstraintTwo.getTitle()).append(")").toString();
		}
		
		public virtual bool hasMembers()
		{
			// Fixed true for a connected pair.
			return true;
		}

		[global::System.Security.SecurityCritical]
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Writes the instance's fields through the IKVM helper; whatever the predicate field
			// holds after a read, getConenctionFunction rebuilds it when it is null.
			global::ikvm.@internal.Serialization.writeObject(this, info); 
		}
		
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			// Forwards to the protected virtual method, so subclass overrides also apply to .NET
			// serialization.
			GetObjectData(p0, p1);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected ConnectedConstraint(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Restores the fields without running the public constructor, so the null and hardness
			// checks are not repeated and connectionFunction is left for the lazy getter.
			global::ikvm.@internal.Serialization.readObject(this, info); 
		}

		/// <summary>
		/// <para>The different connection types that are allowed.</para>
		/// </summary>
		[Serializable]
		[global::IKVM.Attributes.InnerClass((string) null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/draravan/jopt/member/unit/condition/connectedconstraint/ConnectedConstraint$ConnectionType;>;")]
		[global::IKVM.Attributes.SourceFile((string) null)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
		public sealed class ConnectionType : global::java.lang.Enum
		{
			/// <summary>
			/// Java constant named AND_CONNECTION_TYPE, ordinal 0.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			internal static global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType AndConnection;
			
			/// <summary>
			/// Java constant named OR_CONNECTION_TYPE, ordinal 1.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			internal static global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType OrConnection;
			
			/// <summary>
			/// Holds both constants in ordinal order; values hands out copies of this array.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
			private static global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType[] valuesArray;
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{global::IKVM.Attributes.Modifiers.Synthetic, global::IKVM.Attributes.Modifiers.Synthetic})]
			private ConnectionType(global::System.String name, int ordinal)
			 : base(name, ordinal)
			{
				global::System.GC.KeepAlive(this);
			}
			
			static ConnectionType()
			{
				// The names passed here, not the C# field names, are what valueOf matches against.
				global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType.AndConnection = new global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType("AND_CONNECTION_TYPE", 0);
				global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType.OrConnection = new global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType("OR_CONNECTION_TYPE", 1);
				global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType.valuesArray = new global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType[] {global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType.AndConnection, global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType.OrConnection};
			}
			
			public static global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType[] values()
			{
				// Returns a fresh copy on each call, so callers cannot reorder or replace entries
				// in the shared array.
				global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType[] copy = new global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType[valuesArray.Length];
				global::System.Array.Copy(valuesArray, copy, copy.Length);
				return copy;
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType valueOf(global::System.String name)
			{
				// Looks a constant up by its Java name, so "AND_CONNECTION_TYPE" works but
				// "AndConnection" does not; Java Enum.valueOf throws IllegalArgumentException for
				// an unknown name.
				return (global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType) global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType>.Value, name);
			}
			
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			public static global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType AND_CONNECTION_TYPE
			{
				[global::IKVM.Attributes.HideFromJava]
				get
				{
					// Exposes the AND constant under its Java name.
					return global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType.AndConnection;
				}
			}
			
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			public static global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType OR_CONNECTION_TYPE
			{
				[global::IKVM.Attributes.HideFromJava]
				get
				{
					// Exposes the OR constant under its Java name.
					return global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType.OrConnection;
				}
			}
		}

		// Predicate for AND: it casts both arguments to java.lang.Boolean and defers to bothTrue,
		// so a non-Boolean argument fails the cast. Its and, negate and or members delegate to the
		// BiPredicate default methods.
		private sealed class AndPredicate : global::java.util.function.BiPredicate
		{
			internal AndPredicate()
			{
			}

			public bool test(object a, object b)
			{
				return global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.bothTrue((global::java.lang.Boolean)a, (global::java.lang.Boolean)b);
			}

			public global::java.util.function.BiPredicate and(global::java.util.function.BiPredicate a)
			{
				return global::java.util.function.BiPredicate.__DefaultMethods.and(this, a);
			}

			public global::java.util.function.BiPredicate negate()
			{
				return global::java.util.function.BiPredicate.__DefaultMethods.negate(this);
			}

			public global::java.util.function.BiPredicate or(global::java.util.function.BiPredicate a)
			{
				return global::java.util.function.BiPredicate.__DefaultMethods.or(this, a);
			}
		}

		// Predicate for OR that defers to eitherTrue after the same casts; its composition members
		// also use the BiPredicate defaults.
		private sealed class OrPredicate : global::java.util.function.BiPredicate
		{
			internal OrPredicate()
			{
			}

			public bool test(object a, object b)
			{
				return global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.eitherTrue((global::java.lang.Boolean)a, (global::java.lang.Boolean)b);
			}

			public global::java.util.function.BiPredicate and(global::java.util.function.BiPredicate a)
			{
				return global::java.util.function.BiPredicate.__DefaultMethods.and(this, a);
			}

			public global::java.util.function.BiPredicate negate()
			{
				return global::java.util.function.BiPredicate.__DefaultMethods.negate(this);
			}

			public global::java.util.function.BiPredicate or(global::java.util.function.BiPredicate a)
			{
				return global::java.util.function.BiPredicate.__DefaultMethods.or(this, a);
			}
		}

		// Fallback predicate built for any type other than AND or OR; it defers to
		// defaultConnection, which answers like AND.
		private sealed class DefaultConnectionPredicate : global::java.util.function.BiPredicate
		{
			internal DefaultConnectionPredicate()
			{
			}

			public bool test(object a, object b)
			{
				return global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.defaultConnection((global::java.lang.Boolean)a, (global::java.lang.Boolean)b);
			}

			public global::java.util.function.BiPredicate and(global::java.util.function.BiPredicate a)
			{
				return global::java.util.function.BiPredicate.__DefaultMethods.and(this, a);
			}

			public global::java.util.function.BiPredicate negate()
			{
				return global::java.util.function.BiPredicate.__DefaultMethods.negate(this);
			}

			public global::java.util.function.BiPredicate or(global::java.util.function.BiPredicate a)
			{
				return global::java.util.function.BiPredicate.__DefaultMethods.or(this, a);
			}
		}

		// Consumer that casts each accepted object to INode and adds it to the invalid nodes of
		// the result it was given; an object of another type fails the cast.
		private sealed class AddInvalidNodeConsumer : global::java.util.function.Consumer
		{
			private readonly global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult result;

			internal AddInvalidNodeConsumer(global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult result)
			{
				this.result = result;
			}

			public void accept(object a)
			{
				this.result.addInvalidNode((global::com.draravan.jopt.member.unit.node.INode)a);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer a)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, a);
			}
		}

		// Consumer that casts each accepted object to IViolation and adds it as a violation of the
		// result it was given.
		private sealed class AddViolationConsumer : global::java.util.function.Consumer
		{
			private readonly global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult result;

			internal AddViolationConsumer(global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult result)
			{
				this.result = result;
			}

			public void accept(object a)
			{
				this.result.addViolation((global::com.draravan.jopt.member.unit.violation.IViolation)a);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer a)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, a);
			}
		}
	}
}
