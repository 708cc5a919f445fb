/*
 * Holds an immutable pair of boolean flags, saveOnlyResult and saveConnections, built through a
 * strict builder, through wither copies, or from JSON via Jackson. Jackson first fills the nested
 * Json holder, whose per-field set flags let fromJson pass only present properties on to a
 * Builder. The builder constructor resolves each flag through a temporary InitShim: a value given
 * to the builder wins, otherwise the base class's own saveOnlyResult() or saveConnections()
 * supplies it, and a default that reads back into itself raises an IllegalStateException. After
 * construction the shim is dropped and accessors, equals, hashCode and toString all work from the
 * two stored fields.
 */
using System;

namespace com.draravan.jopt.config.json.types
{
	/// <summary>
	/// JSON input with properties other than the two flags is accepted, the extra properties being
	/// skipped by the ignoreUnknown setting.
	/// </summary>
	[global::javax.annotation.ParametersAreNonnullByDefault]
	[global::javax.annotation.CheckReturnValue]
	[global::com.fasterxml.jackson.annotation.JsonIgnoreProperties(ignoreUnknown = true)]
	public sealed class OptimizationPersistenceStratgySetting : global::com.draravan.jopt.config.json.types.AbstractOptimizationPersistenceStratgySetting
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.Builder builder()
		{
			// Each call returns a new Builder with both flags unset, so the flags can be given in
			// any order before build().
			global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.Builder result = new global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.Builder(null);
			return result;
		}

		/// <summary>
		/// The same reference is equal at once; otherwise the other object must be this exact
		/// sealed type with both stored flags equal, so a Json holder or another subclass of the
		/// base never compares equal, even with the same values.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool equals([global::javax.annotation.Nullable] object another)
		{
			if ((object)this == another)
			{
				return true;
			}
			
			if (another is global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting && this.equalTo(0, (global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting)another))
			{
				return true;
			}
			
			return false;
		}

		private bool equalTo(int synthetic, global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting another)
		{
			// Compares the stored fields rather than the accessors; once construction has finished
			// the two agree, because initShim is then null.
			if (this.saveOnlyResultValue == another.saveOnlyResultValue && this.saveConnectionsValue == another.saveConnectionsValue)
			{
				return true;
			}
			
			return false;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			// Starts from 5381 and folds each flag in as h + (h << 5) + flagHash, where 172192 is
			// 5381 << 5 applied to the seed. Booleans.hashCode gives 1231 for true and 1237 for
			// false, so saveOnlyResult true and saveConnections false give a = 5381 + 172192 +
			// 1231 = 178804, then 178804 + 5721728 + 1237 = 5901769.
			int a = 5381 + (172192 + global::com.google.common.primitives.Booleans.hashCode(this.saveOnlyResultValue));
			int a0 = a;
			return a + ((a0 << 5) + global::com.google.common.primitives.Booleans.hashCode(this.saveConnectionsValue));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string toString()
		{
			// Yields text such as OptimizationPersistenceStratgySetting{saveOnlyResult=true,
			// saveConnections=false}; the boolean values are never null, so omitNullValues never
			// drops either entry.
			return global::com.google.common.@base.MoreObjects.toStringHelper("OptimizationPersistenceStratgySetting").omitNullValues().add("saveOnlyResult", this.saveOnlyResultValue).add("saveConnections", this.saveConnectionsValue).toString();
		}

		/// <summary>
		/// Jackson builds a Json holder first and hands it here as a delegating creator. Only flags
		/// whose setter was called reach the builder, so a property missing from the JSON takes the
		/// base-class default instead of false.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Obsolete]
		[global::java.lang.Deprecated]
		[global::com.fasterxml.jackson.annotation.JsonCreator(mode = global::com.fasterxml.jackson.annotation.JsonCreator.Mode.__Enum.DELEGATING)]
		internal static global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting fromJson(global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.Json json)
		{
			global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.Builder builder = global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.builder();
			if (json.saveOnlyResultIsSet)
			{
				builder.saveOnlyResult(json.SaveOnlyResultValue);
			}
			
			if (json.saveConnectionsIsSet)
			{
				builder.saveConnections(json.SaveConnectionsValue);
			}
			
			return builder.build();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting copyOf(global::com.draravan.jopt.config.json.types.AbstractOptimizationPersistenceStratgySetting instance)
		{
			// An instance already of this immutable type is returned as is, with no copy made; any
			// other implementation is read through its two accessors and rebuilt with a new
			// builder.
			if (instance is global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting)
			{
				return (global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting)instance;
			}
			
			global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting result = global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.builder().saveOnlyResult(instance.saveOnlyResult()).saveConnections(instance.saveConnections()).build();
			return result;
		}

		/// <summary>
		/// These static bridges let InitShim reach the base-class default implementations through
		/// the owner, going around this class's sealed overrides, which would route straight back
		/// into the shim.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool ReadBaseSaveOnlyResult(global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting a0)
		{
			return a0.BaseSaveOnlyResult();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool ReadBaseSaveConnections(global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting a0)
		{
			return a0.BaseSaveConnections();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonProperty(value = "saveOnlyResult")]
		public sealed override bool saveOnlyResult()
		{
			// While the builder constructor runs, initShim is non-null and the value comes from
			// the shim, so a base-class default that calls this accessor gets the builder-given or
			// resolved value, or a cycle error. Once construction ends initShim is null and the
			// stored field is returned.
			global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.InitShim initShim = this.initShim;
			if (initShim != null)
			{
				return initShim.saveOnlyResult();
			}
			
			return this.saveOnlyResultValue;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonProperty(value = "saveConnections")]
		public sealed override bool saveConnections()
		{
			// Same routing as saveOnlyResult(): through the shim during construction, from the
			// stored field afterwards.
			global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.InitShim initShim = this.initShim;
			if (initShim != null)
			{
				return initShim.saveConnections();
			}
			
			return this.saveConnectionsValue;
		}

		/// <summary>
		/// Returns a modified copy of the {@code this} object with {@link #saveOnlyResult()} set to the given value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting withSaveOnlyResult(bool value)
		{
			int a = value ? 1 : 0;
			// When the requested value equals the current one, this same instance is returned and
			// nothing is allocated.
			if ((this.saveOnlyResultValue ? 1 : 0) == a)
			{
				return this;
			}
			
			// The other flag is carried over unchanged; the two-boolean constructor stores both
			// without consulting base-class defaults.
			global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting result = new global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting(a != 0, this.saveConnectionsValue);
			return result;
		}

		/// <summary>
		/// Returns a modified copy of the {@code this} object with {@link #saveConnections()} set to the given value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting withSaveConnections(bool value)
		{
			int a = value ? 1 : 0;
			// An unchanged value returns this instance; otherwise saveOnlyResult is carried over
			// into the new copy.
			if ((this.saveConnectionsValue ? 1 : 0) == a)
			{
				return this;
			}
			
			global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting result = new global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting(this.saveOnlyResultValue, a != 0);
			return result;
		}

		/// <summary>
		/// Calls the base-class implementation directly, skipping the sealed override in this
		/// class; reached from InitShim through ReadBaseSaveOnlyResult and ReadBaseSaveConnections.
		/// </summary>
		internal bool BaseSaveOnlyResult()
		{
			return base.saveOnlyResult();
		}

		internal bool BaseSaveConnections()
		{
			return base.saveConnections();
		}

		/// <summary>
		/// Per-flag build stages: UNINITIALIZED means not yet resolved, INITIALIZING means the
		/// default is being computed right now, INITIALIZED means the value is final.
		/// </summary>
		private const byte STAGE_INITIALIZING = 255;
		
		private const byte STAGE_UNINITIALIZED = 0;
		
		private const byte STAGE_INITIALIZED = 1;

		/// <summary>
		/// Keeps one stage and one value per flag for the owner while it is being built, so each
		/// flag is resolved at most once.
		/// </summary>
		internal sealed class InitShim : global::java.lang.Object
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal InitShim(global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting a0, global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.InitShim a1)
				: this(a0)
			{
			}
			
			
			/// <summary>
			/// The instance under construction, whose base-class defaults supply any flag the
			/// builder did not set.
			/// </summary>
			internal global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting Owner;
			
			private byte saveOnlyResultBuildStage;
			
			private bool saveOnlyResultValue;
			
			private byte saveConnectionsBuildStage;
			
			private bool saveConnectionsValue;
			
			/// <summary>
			/// Records a builder-given value and marks it final, so the base default is never
			/// consulted for this flag.
			/// </summary>
			internal void saveOnlyResult(bool saveOnlyResult)
			{
				int a = saveOnlyResult ? 1 : 0;
				this.saveOnlyResultValue = a != 0;
				this.saveOnlyResultBuildStage = STAGE_INITIALIZED;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal bool saveOnlyResult()
			{
				// Seeing INITIALIZING here means the base default for this flag asked for this
				// flag again, directly or through saveConnections(), so the cycle is reported
				// instead of recursing without end.
				if (this.saveOnlyResultBuildStage == STAGE_INITIALIZING)
				{
					string message = this.formatInitCycleMessage();
					throw new global::java.lang.IllegalStateException(message);
				}

				if (this.saveOnlyResultBuildStage == STAGE_UNINITIALIZED)
				{
					// Marked INITIALIZING before the default is called, so re-entry from inside
					// that default is caught by the check above; if the default throws, the stage
					// stays INITIALIZING.
					this.saveOnlyResultBuildStage = STAGE_INITIALIZING;
					this.saveOnlyResultValue = global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.ReadBaseSaveOnlyResult(this.Owner);
					this.saveOnlyResultBuildStage = STAGE_INITIALIZED;
				}

				return this.saveOnlyResultValue;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private InitShim(global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting a0)
			{
				// Both stages start UNINITIALIZED; the value fields stay false until set or
				// resolved.
				this.Owner = a0;
				this.saveOnlyResultBuildStage = STAGE_UNINITIALIZED;
				this.saveConnectionsBuildStage = STAGE_UNINITIALIZED;
			}
			
			/// <summary>
			/// Records a builder-given saveConnections value and marks it final, bypassing the base
			/// default.
			/// </summary>
			internal void saveConnections(bool saveConnections)
			{
				int a = saveConnections ? 1 : 0;
				this.saveConnectionsValue = a != 0;
				this.saveConnectionsBuildStage = STAGE_INITIALIZED;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal bool saveConnections()
			{
				// Same cycle check as saveOnlyResult(): re-entry while the default is running
				// throws instead of recursing.
				if (this.saveConnectionsBuildStage == STAGE_INITIALIZING)
				{
					string message = this.formatInitCycleMessage();
					throw new global::java.lang.IllegalStateException(message);
				}

				if (this.saveConnectionsBuildStage == STAGE_UNINITIALIZED)
				{
					this.saveConnectionsBuildStage = STAGE_INITIALIZING;
					this.saveConnectionsValue = global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.ReadBaseSaveConnections(this.Owner);
					this.saveConnectionsBuildStage = STAGE_INITIALIZED;
				}

				return this.saveConnectionsValue;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private string formatInitCycleMessage()
			{
				// Lists every flag currently mid-resolution, in fixed order. For example, if the
				// saveOnlyResult default calls saveConnections() whose default calls
				// saveOnlyResult(), both are INITIALIZING and the message ends with
				// [saveOnlyResult, saveConnections].
				global::java.util.ArrayList list = new global::java.util.ArrayList();
				if (this.saveOnlyResultBuildStage == STAGE_INITIALIZING)
				{
					list.add("saveOnlyResult");
				}

				if (this.saveConnectionsBuildStage == STAGE_INITIALIZING)
				{
					list.add("saveConnections");
				}

				return "Cannot build OptimizationPersistenceStratgySetting, attribute initializers form cycle " + global::java.lang.String.valueOf((object)list);
			}
		}
		
		/// <summary>
		/// Strict builder: each flag may be set at most once, and a flag never set is left for the
		/// base-class default at build time.
		/// </summary>
		public sealed class Builder : global::java.lang.Object
		{
			/// <summary>
			/// Bit masks in optBits marking which flags were set; with both set, optBits is 3.
			/// </summary>
			private const long OPT_BIT_SAVE_ONLY_RESULT = 1L;
			
			private const long OPT_BIT_SAVE_CONNECTIONS = 2L;

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting build()
			{
				// Builder state is read but not cleared, so calling build() again yields another
				// equal instance.
				global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting result = new global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting(this, null);
				return result;
			}

			private long optBits;
			
			private bool saveOnlyResultValue;
			
			private bool saveConnectionsValue;
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private Builder()
			{
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private static void checkNotIsSet(bool isSet, string name)
			{
				// Throws when the flag's bit is already present, naming the flag in the message.
				int a = isSet ? 1 : 0;
				if (a != 0)
				{
					string message = "Builder of OptimizationPersistenceStratgySetting is strict, attribute is already set: " + name;
					throw new global::java.lang.IllegalStateException(message);
				}
			}
			
			private bool saveConnectionsIsSet()
			{
				if ((this.optBits & OPT_BIT_SAVE_CONNECTIONS) != 0L)
				{
					return true;
				}
				
				return false;
			}
			
			private bool saveOnlyResultIsSet()
			{
				if ((this.optBits & OPT_BIT_SAVE_ONLY_RESULT) != 0L)
				{
					return true;
				}
				
				return false;
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "saveOnlyResult")]
			public global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.Builder saveOnlyResult(bool saveOnlyResult)
			{
				int a0 = saveOnlyResult ? 1 : 0;
				// Checked before assigning, so a second call throws and keeps the first value.
				// Example: saveOnlyResult(true) sets optBits to 1; a later saveOnlyResult(false)
				// throws IllegalStateException naming saveOnlyResult.
				checkNotIsSet(this.saveOnlyResultIsSet(), "saveOnlyResult");
				this.saveOnlyResultValue = a0 != 0;
				this.optBits |= OPT_BIT_SAVE_ONLY_RESULT;
				global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.Builder result = this;
				return result;
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "saveConnections")]
			public global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.Builder saveConnections(bool saveConnections)
			{
				int a0 = saveConnections ? 1 : 0;
				// Same strict check for saveConnections; after it succeeds optBits gains 2.
				checkNotIsSet(this.saveConnectionsIsSet(), "saveConnections");
				this.saveConnectionsValue = a0 != 0;
				this.optBits |= OPT_BIT_SAVE_CONNECTIONS;
				global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.Builder result = this;
				return result;
			}
			
			/// <summary>
			/// Static readers used by the outer builder constructor to find which flags were set
			/// and their values.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static bool IsSaveOnlyResultSet(global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.Builder a0)
			{
				return a0.saveOnlyResultIsSet();
			}
			
			internal static bool GetSaveOnlyResultValue(global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.Builder a0)
			{
				return a0.saveOnlyResultValue;
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static bool IsSaveConnectionsSet(global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.Builder a0)
			{
				return a0.saveConnectionsIsSet();
			}
			
			internal static bool GetSaveConnectionsValue(global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.Builder a0)
			{
				return a0.saveConnectionsValue;
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal Builder(global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.Builder a0)
				: this()
			{
			}
		}
		/// <summary>
		/// Mutable holder Jackson fills before fromJson runs; with field auto-detection off, only
		/// the annotated setters bind JSON properties.
		/// </summary>
		[Obsolete]
		[global::java.lang.Deprecated]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserialize]
		[global::com.fasterxml.jackson.annotation.JsonAutoDetect(fieldVisibility = global::com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility.__Enum.NONE)]
		internal sealed class Json : global::com.draravan.jopt.config.json.types.AbstractOptimizationPersistenceStratgySetting
		{
			internal bool SaveOnlyResultValue;
			
			/// <summary>
			/// The set flags tell an absent property apart from an explicit false.
			/// </summary>
			internal bool saveOnlyResultIsSet;
			
			internal bool SaveConnectionsValue;
			
			internal bool saveConnectionsIsSet;

			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "saveOnlyResult")]
			public void setSaveOnlyResult(bool saveOnlyResult)
			{
				int a = saveOnlyResult ? 1 : 0;
				this.SaveOnlyResultValue = a != 0;
				this.saveOnlyResultIsSet = true;
			}

			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "saveConnections")]
			public void setSaveConnections(bool saveConnections)
			{
				int a = saveConnections ? 1 : 0;
				this.SaveConnectionsValue = a != 0;
				this.saveConnectionsIsSet = true;
			}

			/// <summary>
			/// The holder only carries raw input; reading a flag through the base accessors throws
			/// UnsupportedOperationException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override bool saveOnlyResult()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override bool saveConnections()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal Json()
			{
			}
		}
		
		/// <summary>
		/// Non-null only while a constructor runs; volatile and excluded from serialization.
		/// </summary>
		[NonSerialized]
		private volatile global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.InitShim initShim;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal OptimizationPersistenceStratgySetting(global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.Builder a0, global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting a1)
			: this(a0)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private OptimizationPersistenceStratgySetting(global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.Builder builder)
		{
			// The shim is installed first so that any accessor called during default resolution
			// goes through it.
			this.initShim = new global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.InitShim(this, null);
			// A full fence orders the shim write before the reads and writes that follow.
			global::System.Threading.Thread.MemoryBarrier();
			// Builder-given values are seeded before anything is resolved; otherwise the base
			// default would run for a flag the caller set.
			if (global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.Builder.IsSaveOnlyResultSet(builder))
			{
				this.initShim.saveOnlyResult(global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.Builder.GetSaveOnlyResultValue(builder));
			}
			
			if (global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.Builder.IsSaveConnectionsSet(builder))
			{
				this.initShim.saveConnections(global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.Builder.GetSaveConnectionsValue(builder));
			}
			
			// Resolves saveOnlyResult before saveConnections; an unset flag runs its base default
			// here, and that default may read the other flag through the shim.
			this.saveOnlyResultValue = this.initShim.saveOnlyResult();
			this.saveConnectionsValue = this.initShim.saveConnections();
			// Dropping the shim switches both accessors over to the stored fields.
			this.initShim = null;
			global::System.Threading.Thread.MemoryBarrier();
		}
		
		/// <summary>
		/// Final flag values, read by equals, hashCode, toString and the accessors once initShim is
		/// null.
		/// </summary>
		private bool saveOnlyResultValue;
		
		private bool saveConnectionsValue;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private OptimizationPersistenceStratgySetting(bool saveOnlyResult, bool saveConnections)
		{
			int a = saveOnlyResult ? 1 : 0;
			int a0 = saveConnections ? 1 : 0;
			this.initShim = new global::com.draravan.jopt.config.json.types.OptimizationPersistenceStratgySetting.InitShim(this, null);
			this.saveOnlyResultValue = a != 0;
			this.saveConnectionsValue = a0 != 0;
			this.initShim = null;
			global::System.Threading.Thread.MemoryBarrier();
		}
	}
}
