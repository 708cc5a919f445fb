/*
 * Wraps an existing operator so that one call runs it several times in a row, with each call's
 * returned entity list fed into the next call. Two nearly identical sealed classes do this. Each
 * gets its inner operator in one of two ways: it is passed in directly, or it is built by
 * reflection through a constructor that takes only the cost assessor. Each then copies that
 * operator's required-entity count and stores the repeat count. The probability score is a plain
 * field that starts at 10000, and the title is "DynamicMulti" followed by the inner operator's
 * title.
 */
namespace com.draravan.jopt.revision.@operator.b
{
	using JopEntityCostAssessor = com.draravan.jopt.assessment.costassessor.IEntityCostAssessor;
	using CallerID = ikvm.@internal.CallerID;
	using ByteCodeHelper = IKVM.Runtime.ByteCodeHelper;
	using MapFlags = IKVM.Runtime.ByteCodeHelper.MapFlags;
	using SourceFile = IKVM.Attributes.SourceFileAttribute;
	using SignatureAttribute = IKVM.Attributes.SignatureAttribute;
	using MethodParametersAttribute = IKVM.Attributes.MethodParametersAttribute;
	using Modifiers = IKVM.Attributes.Modifiers;

	/// <summary>
	/// Operator that chains repeated calls of one inner operator; its public constructor takes that
	/// operator as an object.
	/// </summary>
	[SourceFile(null)]
	public sealed class DynamicMultiOperator : ProbabilisticOperator
	{
		/// <summary>
		/// Takes the inner operator as given. numExecutions becomes the number of extra runs after
		/// the first one in invoke, so the inner operator runs numExecutions + 1 times.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[MethodParametersAttribute(new Modifiers[]{default(Modifiers), default(Modifiers), default(Modifiers)})]
		public DynamicMultiOperator(JopEntityCostAssessor ca, IScoredOperator targetOperator, int numExecutions) : base(ca)
		{
			// Starting values for the three fields. The entity count and the repeat count are
			// replaced below, so 10000 is the only default that lasts.
			this.numberOfInnerAssigns = 1;
			this.maxAssignableProbabilityScore = 10000;
			this.numberOfRequiredEntities = 1;
			innerOperator = targetOperator;
			// Copied from the wrapped operator, so this operator reports the same entity
			// requirement as the inner one.
			this.numberOfRequiredEntities = innerOperator.getNumRequiredEntites();
			this.numberOfInnerAssigns = numExecutions;
		}

		/// <summary>
		/// Builds the inner operator by reflection from a class. That class needs a constructor
		/// whose only parameter is the cost assessor type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[MethodParametersAttribute(new Modifiers[]{default(Modifiers), default(Modifiers), default(Modifiers)})]
		private DynamicMultiOperator(JopEntityCostAssessor ca, global::java.lang.Class targetClass, int numExecutions) : base(ca)
		{
			this.numberOfInnerAssigns = 1;
			this.maxAssignableProbabilityScore = 10000;
			this.numberOfRequiredEntities = 1;
			// Reflection failures are not rethrown. Instantiation and access errors are swallowed
			// silently, the other four kinds print a stack trace, and construction then continues
			// after the try.
			try
			{
				// getDeclaredConstructor matches a constructor of any access level. The same
				// assessor given to base is passed to the new instance.
				global::java.lang.reflect.Constructor constructor = targetClass.getDeclaredConstructor(new global::java.lang.Class[]{ikvm.@internal.ClassLiteral<JopEntityCostAssessor>.Value}, GetCallerId());
				innerOperator = (IOperator)constructor.newInstance(new object[]{ca}, GetCallerId());
			}
			catch (global::java.lang.InstantiationException)
			{
			}
			catch (global::java.lang.IllegalAccessException)
			{
			}
			catch (global::java.lang.NoSuchMethodException e)
			{
				global::java.lang.NoSuchMethodException ermProx = ByteCodeHelper.MapException<global::java.lang.NoSuchMethodException>(e, MapFlags.NoRemapping);
				global::java.lang.Throwable.instancehelper_printStackTrace((global::System.Exception)ermProx);
			}
			catch (global::java.lang.SecurityException e)
			{
				global::java.lang.SecurityException ermProx = ByteCodeHelper.MapException<global::java.lang.SecurityException>(e, MapFlags.NoRemapping);
				global::java.lang.Throwable.instancehelper_printStackTrace((global::System.Exception)ermProx);
			}
			catch (global::java.lang.IllegalArgumentException e)
			{
				global::java.lang.IllegalArgumentException ermProx = ByteCodeHelper.MapException<global::java.lang.IllegalArgumentException>(e, MapFlags.NoRemapping);
				global::java.lang.Throwable.instancehelper_printStackTrace((global::System.Exception)ermProx);
			}
			catch (global::java.lang.reflect.InvocationTargetException e)
			{
				global::java.lang.reflect.InvocationTargetException ermProx = ByteCodeHelper.MapException<global::java.lang.reflect.InvocationTargetException>(e, MapFlags.NoRemapping);
				global::java.lang.Throwable.instancehelper_printStackTrace((global::System.Exception)ermProx);
			}
			this.numberOfRequiredEntities = innerOperator.getNumRequiredEntites();
			this.numberOfInnerAssigns = numExecutions;
		}

		/// <summary>
		/// The operator that invoke applies repeatedly; it is set once, in a constructor.
		/// </summary>
		private IOperator innerOperator;
		/// <summary>
		/// Number of extra inner calls after the first one. A value of 0 or any negative value
		/// still gives exactly one call, because the loop body never runs.
		/// </summary>
		private int numberOfInnerAssigns;
		private int maxAssignableProbabilityScore;
		private int numberOfRequiredEntities;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[SignatureAttribute("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		[MethodParametersAttribute(new Modifiers[]{default(Modifiers)})]
		public override global::java.util.List invoke(global::java.util.List orginalEntities)
		{
			// Rejects null or empty input with IllegalArgumentException before the inner operator
			// sees it.
			if (orginalEntities == null || orginalEntities.isEmpty())
			{
				string message = "Entities can't be empty or null!";
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new global::java.lang.IllegalArgumentException(message);
			}

			// The first call sits outside the loop. With numberOfInnerAssigns = 2 the inner
			// operator runs three times: on the input, then on the result of call one, then on the
			// result of call two.
			orginalEntities = innerOperator.invoke(orginalEntities);
			for (int i = 0; i < numberOfInnerAssigns; i++)
			{
				// Each call's output becomes the next call's input, and the final result is
				// whatever the last inner call returns.
				orginalEntities = innerOperator.invoke(orginalEntities);
			}

			return orginalEntities;
		}

		public override int getMaxAssignableProbabilityScore()
		{
			return maxAssignableProbabilityScore;
		}

		/// <summary>
		/// Only stores the value. No range is checked, and invoke does not read it.
		/// </summary>
		[MethodParametersAttribute(new Modifiers[]{default(Modifiers)})]
		public override void setMaxAssignableProbabilityScore(int propabilityScore)
		{
			maxAssignableProbabilityScore = propabilityScore;
		}

		public override int getNumRequiredEntites()
		{
			return numberOfRequiredEntities;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string getTitle()
		{
			// For example, an inner title of Swap gives DynamicMultiSwap.
			return new global::java.lang.StringBuilder("DynamicMulti").append(innerOperator.getTitle()).toString();
		}

		/// <summary>
		/// Creates the CallerKey on first use and returns that same instance afterwards. The
		/// reflective lookup and instantiation in the constructor pass it as the caller identity.
		/// </summary>
		internal static CallerID GetCallerId()
		{
			if (callerId == null)
			{
				callerId = new CallerKey();
			}
			return callerId;
		}

		[System.Runtime.CompilerServices.SpecialName]
		private static CallerID callerId;

		/// <summary>
		/// Private subclass whose only role is to give this class its own CallerID instance.
		/// </summary>
		private sealed class CallerKey : CallerID
		{
			internal CallerKey()
			{
			}
		}
	}

}

namespace com.draravan.jopt.revision.@operator.b
{
	using JopEntityCostAssessor = com.draravan.jopt.assessment.costassessor.IEntityCostAssessor;
	using CallerID = ikvm.@internal.CallerID;
	using SourceFile = IKVM.Attributes.SourceFileAttribute;
	using SignatureAttribute = IKVM.Attributes.SignatureAttribute;
	using MethodParametersAttribute = IKVM.Attributes.MethodParametersAttribute;
	using Modifiers = IKVM.Attributes.Modifiers;

	/// <summary>
	/// Same repeat logic and title prefix as DynamicMultiOperator. Both of its constructors are
	/// private, and its reflective constructor looks up only public constructors.
	/// </summary>
	[SourceFile(null)]
	public sealed class RepeatedDynamicOperator : ProbabilisticOperator
	{
		/// <summary>
		/// Stores the given operator directly and copies its required-entity count. The inner
		/// operator then runs numExecutions + 1 times per invoke.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[MethodParametersAttribute(new Modifiers[]{default(Modifiers), default(Modifiers), default(Modifiers)})]
		private RepeatedDynamicOperator(JopEntityCostAssessor ca, IScoredOperator targetOperator, int numExecutions) : base(ca)
		{
			this.numberOfInnerAssigns = 1;
			this.maxAssignableProbabilityScore = 10000;
			this.numberOfRequiredEntities = 1;
			this.targetOperator = targetOperator;
			this.numberOfRequiredEntities = this.targetOperator.getNumRequiredEntites();
			this.numberOfInnerAssigns = numExecutions;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[MethodParametersAttribute(new Modifiers[]{default(Modifiers), default(Modifiers), default(Modifiers)})]
		private RepeatedDynamicOperator(JopEntityCostAssessor ca, global::java.lang.Class targetClass, int numExecutions) : base(ca)
		{
			this.numberOfInnerAssigns = 1;
			this.maxAssignableProbabilityScore = 10000;
			this.numberOfRequiredEntities = 1;
			try
			{
				// getConstructor matches only a public constructor that takes the cost assessor.
				// All six exception types below are swallowed without any output.
				this.targetOperator = (IOperator)targetClass.getConstructor(new global::java.lang.Class[]{ikvm.@internal.ClassLiteral<JopEntityCostAssessor>.Value}, GetCallerId()).newInstance(new object[]{ca}, GetCallerId());
			}
			catch (global::java.lang.InstantiationException)
			{
			}
			catch (global::java.lang.IllegalAccessException)
			{
			}
			catch (global::java.lang.IllegalArgumentException)
			{
			}
			catch (global::java.lang.reflect.InvocationTargetException)
			{
			}
			catch (global::java.lang.NoSuchMethodException)
			{
			}
			catch (global::java.lang.SecurityException)
			{
			}
			// If reflection failed, targetOperator is still null and this line throws, so a bad target class
			// is only reported here.
			this.numberOfRequiredEntities = this.targetOperator.getNumRequiredEntites();
			this.numberOfInnerAssigns = numExecutions;
		}

		/// <summary>
		/// The operator run by invoke; it is assigned only in a constructor.
		/// </summary>
		private IOperator targetOperator;
		private int numberOfInnerAssigns;
		private int maxAssignableProbabilityScore;
		private int numberOfRequiredEntities;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[SignatureAttribute("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		[MethodParametersAttribute(new Modifiers[]{default(Modifiers)})]
		public override global::java.util.List invoke(global::java.util.List orginalEntities)
		{
			// Same null and empty guard as the other class, thrown before any target call.
			if (orginalEntities == null || orginalEntities.isEmpty())
			{
				string message = "Entities can't be empty or null!";
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new global::java.lang.IllegalArgumentException(message);
			}

			// Runs the target once, then numberOfInnerAssigns more times, chaining results. For
			// example, a value of 1 gives two calls.
			orginalEntities = this.targetOperator.invoke(orginalEntities);
			for (int i = 0; i < this.numberOfInnerAssigns; i++)
			{
				orginalEntities = this.targetOperator.invoke(orginalEntities);
			}

			return orginalEntities;
		}

		public override int getMaxAssignableProbabilityScore()
		{
			return this.maxAssignableProbabilityScore;
		}

		[MethodParametersAttribute(new Modifiers[]{default(Modifiers)})]
		public override void setMaxAssignableProbabilityScore(int propabilityScore)
		{
			this.maxAssignableProbabilityScore = propabilityScore;
		}

		public override int getNumRequiredEntites()
		{
			return this.numberOfRequiredEntities;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string getTitle()
		{
			// Uses the same DynamicMulti prefix as the other class, so the two cannot be told
			// apart by title alone.
			return new global::java.lang.StringBuilder("DynamicMulti").append(this.targetOperator.getTitle()).toString();
		}

		/// <summary>
		/// Lazily created per class; this class's CallerKey instance is separate from the one in
		/// DynamicMultiOperator.
		/// </summary>
		internal static CallerID GetCallerId()
		{
			if (callerId == null)
			{
				callerId = new CallerKey();
			}
			return callerId;
		}

		[System.Runtime.CompilerServices.SpecialName]
		private static CallerID callerId;

		/// <summary>
		/// Gives RepeatedDynamicOperator a private CallerID subtype for its reflective calls.
		/// </summary>
		private sealed class CallerKey : CallerID
		{
			internal CallerKey()
			{
			}
		}
	}

}
