/*
 * Immutable value that holds a heuristic algorithm choice, an optional simulated-annealing
 * iteration override and an auto-filter flag, created by a strict staged builder, the static of
 * factory or copyOf. builder() returns an AlgorithmBuildStage, so a caller has to supply the
 * algorithm before the BuildFinal stage offers the optional setters and build. The builder tracks
 * the required attribute in initBits and the optional ones in optBits, rejects any attribute set
 * twice, and refuses to build while the algorithm is missing. The with methods return this when
 * nothing changes and a new instance otherwise.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.google.common.@base;
using com.google.common.primitives;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;
using NullableAttribute = javax.annotation.NullableAttribute;

namespace com.draravan.jopt.framework.body.scheme.helper
{
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class HeuristicOptimizationAlgorithmConfig : AbstractHeuristicOptimizationAlgorithmConfig
	{
		/// <summary>
		/// Mutable builder used once per attribute; it serves as both staged interfaces, so every
		/// stage call returns this same object.
		/// </summary>
		public sealed class Builder : Object, AlgorithmBuildStage, BuildFinal
		{
			/// <summary>
			/// Bit masks for the two tracking words; the methods below use the literal values 1L
			/// and 2L that match them.
			/// </summary>
			private const long INIT_BIT_ALGORITHM = 1L;

			private const long OPT_BIT_SIMULATED_ANNEALING_OVERRIDE_NUM_ITERATIONS_VALUE = 1L;

			private const long OPT_BIT_HAS_AUTO_FILTER = 2L;

			/// <summary>
			/// Starts at 1, meaning the algorithm is still outstanding; build succeeds only once
			/// this word has dropped to zero.
			/// </summary>
			private long initBits;

			/// <summary>
			/// Bit 1 marks the override iterations as given and bit 2 marks the auto-filter flag as
			/// given; both start clear.
			/// </summary>
			private long optBits;

			[Nullable]
			private HeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig algorithmValue;

			/// <summary>
			/// Null means no override, both when the value was never given and when an empty
			/// Optional was passed.
			/// </summary>
			[Nullable]
			private Integer overrideIterations;

			private bool autoFilter;

			/// <summary>
			/// Explicit staged-interface members route each call to the public setter and hand the
			/// same builder back as the next stage.
			/// </summary>
			HeuristicOptimizationAlgorithmConfig.BuildFinal HeuristicOptimizationAlgorithmConfig.AlgorithmBuildStage.algorithm([MethodParameters(new Modifiers[] { Modifiers.None })] HeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig a)
			{
				return SetAlgorithm(a);
			}

			HeuristicOptimizationAlgorithmConfig.BuildFinal HeuristicOptimizationAlgorithmConfig.BuildFinal.simulatedAnnealingOverrideNumIterationsValue([MethodParameters(new Modifiers[] { Modifiers.None })] int a)
			{
				return SetSimulatedAnnealingOverrideIterations(a);
			}

			HeuristicOptimizationAlgorithmConfig.BuildFinal HeuristicOptimizationAlgorithmConfig.BuildFinal.simulatedAnnealingOverrideNumIterationsValue([MethodParameters(new Modifiers[] { Modifiers.None })] Optional a)
			{
				return SetSimulatedAnnealingOverrideIterations(a);
			}

			HeuristicOptimizationAlgorithmConfig.BuildFinal HeuristicOptimizationAlgorithmConfig.BuildFinal.hasAutoFilter([MethodParameters(new Modifiers[] { Modifiers.None })] bool a)
			{
				return SetAutoFilter(a);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Final)]
			public HeuristicOptimizationAlgorithmConfig.BuildFinal SetAlgorithm(HeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig algorithmConfig)
			{
				return algorithm(algorithmConfig);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Final)]
			public HeuristicOptimizationAlgorithmConfig.BuildFinal SetAutoFilter(bool b)
			{
				int a = (b ? 1 : 0);
				return hasAutoFilter(a != 0);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Final)]
			public HeuristicOptimizationAlgorithmConfig.BuildFinal SetSimulatedAnnealingOverrideIterations(Optional o)
			{
				return simulatedAnnealingOverrideNumIterationsValue(o);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Final)]
			public HeuristicOptimizationAlgorithmConfig.BuildFinal SetSimulatedAnnealingOverrideIterations(int i)
			{
				return simulatedAnnealingOverrideNumIterationsValue(i);
			}

			/// <summary>
			/// The builder argument is ignored; builder() passes null here and only the private
			/// constructor's initialisation runs.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic)]
			internal Builder(HeuristicOptimizationAlgorithmConfig.Builder a)
				: this()
			{
			}

			/// <summary>
			/// Static accessors through which the outer class's builder constructor reads the
			/// collected state.
			/// </summary>
			[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
			internal static HeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig GetAlgorithm(HeuristicOptimizationAlgorithmConfig.Builder a)
			{
				return a.algorithmValue;
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
			internal static Integer GetSimulatedAnnealingOverrideIterations(HeuristicOptimizationAlgorithmConfig.Builder a)
			{
				return a.overrideIterations;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
			internal static bool IsAutoFilterSet(HeuristicOptimizationAlgorithmConfig.Builder a)
			{
				return a.hasAutoFilterIsSet();
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
			internal static bool GetAutoFilter(HeuristicOptimizationAlgorithmConfig.Builder a)
			{
				return a.autoFilter;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private Builder()
			{
				initBits = 1L;
			}

			/// <summary>
			/// The algorithm counts as set once bit 0 of initBits has been cleared.
			/// </summary>
			private bool algorithmIsSet()
			{
				if ((initBits & 1L) == 0)
				{
					return true;
				}
				return false;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public HeuristicOptimizationAlgorithmConfig.Builder algorithm([MethodParameters(new Modifiers[] { Modifiers.None })] HeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig algorithm)
			{
				// Throws IllegalStateException if the algorithm was already given, so a second
				// call fails even when it passes the same value.
				checkNotIsSet(algorithmIsSet(), "algorithm");
				algorithmValue = (HeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig)Objects.requireNonNull(algorithm, "algorithm");
				// Masking with -2L clears only bit 0: 1 & -2 gives 0, which is what
				// checkRequiredAttributes looks for.
				initBits &= -2L;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public HeuristicOptimizationAlgorithmConfig build()
			{
				// Fails with a message naming the missing attributes unless the algorithm has been
				// set.
				checkRequiredAttributes();
				return new HeuristicOptimizationAlgorithmConfig(this, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[] { Modifiers.None })]
			public HeuristicOptimizationAlgorithmConfig.Builder hasAutoFilter(bool hasAutoFilter)
			{
				int hasAutoFilterBoolean = (hasAutoFilter ? 1 : 0);
				// The flag can be given only once; the check runs before the field is written, so
				// a rejected call leaves the builder unchanged.
				checkNotIsSet(hasAutoFilterIsSet(), "hasAutoFilter");
				autoFilter = (hasAutoFilterBoolean != 0);
				optBits |= 2L;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[] { Modifiers.None })]
			[Signature("(Ljava/util/Optional<Ljava/lang/Integer;>;)Lcom/draravan/jopt/framework/body/scheme/helper/HeuristicOptimizationAlgorithmConfig$Builder;")]
			public HeuristicOptimizationAlgorithmConfig.Builder simulatedAnnealingOverrideNumIterationsValue(Optional simulatedAnnealingOverrideNumIterationsValue)
			{
				checkNotIsSet(simulatedAnnealingOverrideNumIterationsValueIsSet(), "simulatedAnnealingOverrideNumIterationsValue");
				// An empty Optional stores null yet still sets the bit, so any later override call
				// throws; a null Optional fails on the orElse call.
				overrideIterations = (Integer)simulatedAnnealingOverrideNumIterationsValue.orElse(null);
				optBits |= 1L;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[] { Modifiers.None })]
			public HeuristicOptimizationAlgorithmConfig.Builder simulatedAnnealingOverrideNumIterationsValue(int simulatedAnnealingOverrideNumIterationsValue)
			{
				checkNotIsSet(simulatedAnnealingOverrideNumIterationsValueIsSet(), "simulatedAnnealingOverrideNumIterationsValue");
				// The int overload always stores a non-null boxed value, so the built instance
				// reports a present override.
				overrideIterations = Integer.valueOf(simulatedAnnealingOverrideNumIterationsValue);
				optBits |= 1L;
				return this;
			}

			private bool simulatedAnnealingOverrideNumIterationsValueIsSet()
			{
				if ((optBits & 1L) != 0)
				{
					return true;
				}
				return false;
			}

			private bool hasAutoFilterIsSet()
			{
				if ((optBits & 2L) != 0)
				{
					return true;
				}
				return false;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[] { Modifiers.None, Modifiers.None })]
			private static void checkNotIsSet(bool isSet, string name)
			{
				if (isSet)
				{
					// Message names the attribute that was set twice, such as hasAutoFilter.
					string text = "Builder of HeuristicOptimizationAlgorithmConfig is strict, attribute is already set: " + name;
					throw new IllegalStateException(text);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private void checkRequiredAttributes()
			{
				if (initBits != 0L)
				{
					// Only reached while initBits is nonzero, which here can only mean the
					// algorithm is missing.
					string message = formatRequiredAttributesMessage();
					throw new IllegalStateException(message);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private string formatRequiredAttributesMessage()
			{
				ArrayList arrayList = new ArrayList();
				if (!algorithmIsSet())
				{
					((List)arrayList).add((object)"algorithm");
				}
				// With no algorithm given, the message ends with the list text [algorithm].
				return "Cannot build HeuristicOptimizationAlgorithmConfig, some of required attributes are not set " + java.lang.String.valueOf((object)arrayList);
			}
		}

		public interface AlgorithmBuildStage
		{
			BuildFinal algorithm([MethodParameters(new Modifiers[] { Modifiers.None })] OptimizationAlgorithmConfig algorithm);
		}

		public interface BuildFinal
		{
			HeuristicOptimizationAlgorithmConfig build();

			BuildFinal simulatedAnnealingOverrideNumIterationsValue([MethodParameters(new Modifiers[] { Modifiers.None })] int simulatedAnnealingOverrideNumIterationsValue);

			[Signature("(Ljava/util/Optional<Ljava/lang/Integer;>;)Lcom/draravan/jopt/framework/body/scheme/helper/HeuristicOptimizationAlgorithmConfig$BuildFinal;")]
			BuildFinal simulatedAnnealingOverrideNumIterationsValue([MethodParameters(new Modifiers[] { Modifiers.None })] Optional simulatedAnnealingOverrideNumIterationsValue);

			BuildFinal hasAutoFilter([MethodParameters(new Modifiers[] { Modifiers.None })] bool hasAutoFilter);
		}

		/// <summary>
		/// Never null: the builder, the of factory and withAlgorithm all run requireNonNull on the
		/// algorithm before it reaches any constructor.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig algorithmValue;

		/// <summary>
		/// Null when there is no override; simulatedAnnealingOverrideNumIterationsValue turns it
		/// back into an Optional.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Nullable]
		private Integer overrideIterations;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private bool autoFilter;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Synthetic)]
		internal HeuristicOptimizationAlgorithmConfig(HeuristicOptimizationAlgorithmConfig.Builder a, HeuristicOptimizationAlgorithmConfig b)
			: this(a)
		{
		}

		/// <summary>
		/// Used by the with methods, which pass either already-validated values or a freshly
		/// checked algorithm, so no checks happen here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.None, Modifiers.None, Modifiers.None })]
		[RuntimeVisibleTypeAnnotations(new byte[] { 0, 1, 22, 1, 0, 0, 141, 0, 0 })]
		private HeuristicOptimizationAlgorithmConfig(OptimizationAlgorithmConfig algorithm, [Nullable] Integer simulatedAnnealingOverrideNumIterationsValue, bool hasAutoFilter)
		{
			int autoFilterFlag = (hasAutoFilter ? 1 : 0);
			algorithmValue = algorithm;
			overrideIterations = simulatedAnnealingOverrideNumIterationsValue;
			autoFilter = (autoFilterFlag != 0);
		}

		/// <summary>
		/// Used by of; as no flag is passed, the auto-filter value comes from the base class
		/// default.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.None, Modifiers.None })]
		[Signature("(Lcom/draravan/jopt/framework/body/scheme/helper/AbstractHeuristicOptimizationAlgorithmConfig$OptimizationAlgorithmConfig;Ljava/util/Optional<Ljava/lang/Integer;>;)V")]
		private HeuristicOptimizationAlgorithmConfig(OptimizationAlgorithmConfig algorithm, Optional simulatedAnnealingOverrideNumIterationsValue)
		{
			algorithmValue = (OptimizationAlgorithmConfig)Objects.requireNonNull(algorithm, "algorithm");
			overrideIterations = (Integer)simulatedAnnealingOverrideNumIterationsValue.orElse(null);
			// baseHasAutoFilter calls the base implementation, because the override would just
			// return this field, which is still false at this point.
			autoFilter = baseHasAutoFilter();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.None })]
		private HeuristicOptimizationAlgorithmConfig(Builder builder)
		{
			algorithmValue = HeuristicOptimizationAlgorithmConfig.Builder.GetAlgorithm(builder);
			overrideIterations = HeuristicOptimizationAlgorithmConfig.Builder.GetSimulatedAnnealingOverrideIterations(builder);
			// The builder's flag wins only if it was given; otherwise the base default applies,
			// read through base so the still-unset override is skipped.
			autoFilter = (HeuristicOptimizationAlgorithmConfig.Builder.IsAutoFilterSet(builder) ? HeuristicOptimizationAlgorithmConfig.Builder.GetAutoFilter(builder) : base.hasAutoFilter());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.None, Modifiers.None })]
		private bool equalTo(int synthetic, HeuristicOptimizationAlgorithmConfig another)
		{
			// algorithmValue can be dereferenced directly because it is never null, while
			// overrideIterations goes through Objects.equals because it may be null.
			if (algorithmValue.equals((object)another.algorithmValue) && Objects.equals((object)overrideIterations, (object)another.overrideIterations) && autoFilter == another.autoFilter)
			{
				return true;
			}
			return false;
		}

		internal bool baseHasAutoFilter()
		{
			return base.hasAutoFilter();
		}

		public sealed override OptimizationAlgorithmConfig algorithm()
		{
			return algorithmValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
		public sealed override Optional simulatedAnnealingOverrideNumIterationsValue()
		{
			// An instance without an override yields an empty Optional.
			Optional result = Optional.ofNullable((object)overrideIterations);
			return result;
		}

		public sealed override bool hasAutoFilter()
		{
			return autoFilter;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.None })]
		public HeuristicOptimizationAlgorithmConfig withAlgorithm(OptimizationAlgorithmConfig value)
		{
			value = (OptimizationAlgorithmConfig)Objects.requireNonNull(value, "algorithm");
			// Reference identity, not equals: an equal but distinct algorithm object still
			// produces a new instance.
			if ((object)algorithmValue == (object)value)
			{
				return this;
			}
			return new HeuristicOptimizationAlgorithmConfig(value, overrideIterations, autoFilter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.None })]
		public HeuristicOptimizationAlgorithmConfig withSimulatedAnnealingOverrideNumIterationsValue(int value)
		{
			Integer integer = Integer.valueOf(value);
			// Value comparison of boxed integers, so passing the current count again returns this;
			// a current null never matches an int.
			if (Objects.equals((object)overrideIterations, (object)integer))
			{
				return this;
			}
			return new HeuristicOptimizationAlgorithmConfig(algorithmValue, integer, autoFilter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.None })]
		[Signature("(Ljava/util/Optional<Ljava/lang/Integer;>;)Lcom/draravan/jopt/framework/body/scheme/helper/HeuristicOptimizationAlgorithmConfig;")]
		public HeuristicOptimizationAlgorithmConfig withSimulatedAnnealingOverrideNumIterationsValue(Optional optional)
		{
			// An empty Optional clears the override; if there was none already, this is returned
			// unchanged.
			Integer integer = (Integer)optional.orElse(null);
			if (Objects.equals((object)overrideIterations, (object)integer))
			{
				return this;
			}
			return new HeuristicOptimizationAlgorithmConfig(algorithmValue, integer, autoFilter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.None })]
		public HeuristicOptimizationAlgorithmConfig withHasAutoFilter(bool value)
		{
			int boolean = (value ? 1 : 0);
			// Same flag returns this; a different one copies the other two fields into a new
			// instance.
			if ((autoFilter ? 1 : 0) == boolean)
			{
				return this;
			}
			return new HeuristicOptimizationAlgorithmConfig(algorithmValue, overrideIterations, boolean != 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[RuntimeVisibleTypeAnnotations(new byte[] { 0, 1, 22, 0, 0, 0, 141, 0, 0 })]
		[MethodParameters(new Modifiers[] { Modifiers.None })]
		public sealed override bool equals([Nullable] object another)
		{
			// Identity short-circuit first, then a type test and a comparison of all three fields;
			// other subclasses of the abstract base never compare equal.
			if ((object)this == another)
			{
				return true;
			}
			if (another is HeuristicOptimizationAlgorithmConfig && equalTo(0, (HeuristicOptimizationAlgorithmConfig)another))
			{
				return true;
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override int hashCode()
		{
			// Seed 5381, and 172192 is 5381 << 5, so each field step is h += (h << 5) + fieldHash,
			// the same as h * 33 + fieldHash; int overflow wraps silently.
			int num = 5381 + (172192 + algorithmValue.hashCode());
			int num2 = num;
			num = num + ((num2 << 5) + Objects.hashCode((object)overrideIterations));
			num2 = num;
			// The flag is hashed with Booleans.hashCode, so true and false give different
			// constants in the final step.
			return num + ((num2 << 5) + Booleans.hashCode(autoFilter));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override string toString()
		{
			// omitNullValues drops the iterations entry when there is no override, giving output
			// like HeuristicOptimizationAlgorithmConfig{algorithm=..., hasAutoFilter=false}.
			return MoreObjects.toStringHelper("HeuristicOptimizationAlgorithmConfig").omitNullValues().add("algorithm", (object)algorithmValue)
				.add("simulatedAnnealingOverrideNumIterationsValue", (object)overrideIterations)
				.add("hasAutoFilter", autoFilter)
				.toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.None, Modifiers.None })]
		[Signature("(Lcom/draravan/jopt/framework/body/scheme/helper/AbstractHeuristicOptimizationAlgorithmConfig$OptimizationAlgorithmConfig;Ljava/util/Optional<Ljava/lang/Integer;>;)Lcom/draravan/jopt/framework/body/scheme/helper/HeuristicOptimizationAlgorithmConfig;")]
		public static HeuristicOptimizationAlgorithmConfig of(OptimizationAlgorithmConfig algorithm, Optional simulatedAnnealingOverrideNumIterationsValue)
		{
			// Rejects a null algorithm; an empty Optional leaves no override, and the auto-filter
			// flag takes the base default.
			return new HeuristicOptimizationAlgorithmConfig(algorithm, simulatedAnnealingOverrideNumIterationsValue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.None })]
		public static HeuristicOptimizationAlgorithmConfig copyOf(AbstractHeuristicOptimizationAlgorithmConfig instance)
		{
			// An instance of this type is already immutable, so it is returned as is.
			if ((object)instance is HeuristicOptimizationAlgorithmConfig)
			{
				return (HeuristicOptimizationAlgorithmConfig)(object)instance;
			}
			// Other implementations are rebuilt through the builder, which checks the algorithm
			// for null again and turns an empty iterations Optional into no override.
			return ((Builder)builder()).algorithm(instance.algorithm()).simulatedAnnealingOverrideNumIterationsValue(instance.simulatedAnnealingOverrideNumIterationsValue())
				.hasAutoFilter(instance.hasAutoFilter())
				.build();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static AlgorithmBuildStage builder()
		{
			// Each call returns a fresh builder with only the algorithm marked as outstanding.
			return new Builder(null);
		}
	}
}
