/*
 * Collects up to six configuration attributes, each settable at most once, and hands them to the
 * JSONConfig constructor through internal static readers. Each setter first asks checkNotIsSet
 * whether the attribute's bit in optBits is already on, then checks and stores the value, and only
 * then turns the bit on, so a rejected null leaves the attribute free to be set again. Plain
 * overloads reject null. The Optional overloads, which carry the JsonProperty names, unwrap with
 * orElse(null), so an empty Optional counts as set with a null value. build() reads the fields but
 * changes neither them nor optBits.
 */
using System;

namespace com.draravan.jopt.config.json.types
{
	public sealed partial class JSONConfig
	{
		// Fields (declared nowhere else).
		internal global::com.draravan.jopt.config.json.types.PluginSettings pluginSettingsValue;

		public sealed partial class Builder
		{
			// Fields (declared nowhere else).
			internal global::com.draravan.jopt.config.json.types.PluginSettings pluginSettingsValue;

			/// <summary>
			/// Masks in optBits, one per attribute: creatorSetting 1, textSolution 2, keySetting 4,
			/// persistenceSetting 8, pluginSettings 16, timeOut 32. The setters and IsSet checks
			/// test the same numbers written as literals, so any change here has to be matched
			/// there.
			/// </summary>
			private const long OPT_BIT_CREATOR_SETTING = 1L;

			private const long OPT_BIT_TEXT_SOLUTION = 2L;

			private const long OPT_BIT_KEY_SETTING = 4L;

			private const long OPT_BIT_PERSISTENCE_SETTING = 8L;

			private const long OPT_BIT_PLUGIN_SETTINGS = 16L;

			private const long OPT_BIT_TIME_OUT = 32L;

			/// <summary>
			/// Starts at 0, meaning nothing is set; after keySetting and timeOut are set it holds 4
			/// | 32 = 36. Bits are only ever added, never cleared, so a builder cannot unset an
			/// attribute.
			/// </summary>
			private long optBits;

			/// <summary>
			/// Each value field stays null until its setter runs, and an Optional overload given
			/// Optional.empty() also leaves it null while still marking it set.
			/// </summary>
			[global::javax.annotation.Nullable]
			private global::com.draravan.jopt.config.json.types.CreatorSetting creatorSettingValue;

			[global::javax.annotation.Nullable]
			private global::com.draravan.jopt.config.json.types.TextSolution textSolutionValue;

			[global::javax.annotation.Nullable]
			private global::com.draravan.jopt.config.json.types.OptimizationKeySetting keySettingValue;

			[global::javax.annotation.Nullable]
			private global::com.draravan.jopt.config.json.types.OptimizationPersistenceSetting persistenceSettingValue;

			[global::javax.annotation.Nullable]
			private java.time.Duration timeOutValue;

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public global::com.draravan.jopt.config.json.types.JSONConfig build()
			{
				// That constructor overload does not read its second argument. Calling build()
				// twice yields two separate instances with the same values, because build() leaves
				// the builder's state untouched.
				return new global::com.draravan.jopt.config.json.types.JSONConfig(this, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::com.fasterxml.jackson.annotation.JsonProperty(@value = "textSolution")]
			public global::com.draravan.jopt.config.json.types.JSONConfig.Builder textSolution(java.util.Optional textSolution)
			{
				// Shares bit 2 with the plain textSolution overload, so mixing the two overloads
				// for one attribute throws, just as calling either one twice does.
				checkNotIsSet(textSolutionIsSet(), "textSolution");
				// Optional.empty() stores null here, and the next line still marks the attribute
				// as set, so a later textSolution call throws.
				this.textSolutionValue = (global::com.draravan.jopt.config.json.types.TextSolution)textSolution.orElse((object)null);
				this.optBits |= 2L;
				return this;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private Builder()
			{
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private static void checkNotIsSet(bool isSet, string name)
			{
				// Throws IllegalStateException whose message ends with the attribute name, for
				// example "...attribute is already set: timeOut".
				if (isSet)
				{
					string value = "Builder of JSONConfig is strict, attribute is already set: " + name;
					throw new java.lang.IllegalStateException(value);
				}
			}

			private bool creatorSettingIsSet()
			{
				// True only when bit 1 is on; with optBits 36 (4 | 32) this returns false while
				// keySettingIsSet and timeOutIsSet return true.
				if ((this.optBits & 1L) != 0L)
				{
					return true;
				}
				return false;
			}

			private bool keySettingIsSet()
			{
				if ((this.optBits & 4L) != 0L)
				{
					return true;
				}
				return false;
			}

			private bool persistenceSettingIsSet()
			{
				if ((this.optBits & 8L) != 0L)
				{
					return true;
				}
				return false;
			}

			private bool pluginSettingsIsSet()
			{
				if ((this.optBits & 16L) != 0L)
				{
					return true;
				}
				return false;
			}

			private bool textSolutionIsSet()
			{
				if ((this.optBits & 2L) != 0L)
				{
					return true;
				}
				return false;
			}

			private bool timeOutIsSet()
			{
				if ((this.optBits & 32L) != 0L)
				{
					return true;
				}
				return false;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public global::com.draravan.jopt.config.json.types.JSONConfig.Builder creatorSetting(global::com.draravan.jopt.config.json.types.CreatorSetting creatorSetting)
			{
				checkNotIsSet(creatorSettingIsSet(), "creatorSetting");
				// requireNonNull throws NullPointerException with message "creatorSetting" before
				// the bit is set, so after a rejected null the attribute can still be set by a
				// later call.
				this.creatorSettingValue = (global::com.draravan.jopt.config.json.types.CreatorSetting)java.util.Objects.requireNonNull((object)creatorSetting, "creatorSetting");
				this.optBits |= 1L;
				return this;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::com.fasterxml.jackson.annotation.JsonProperty(@value = "creatorSetting")]
			public global::com.draravan.jopt.config.json.types.JSONConfig.Builder creatorSetting(java.util.Optional creatorSetting)
			{
				checkNotIsSet(creatorSettingIsSet(), "creatorSetting");
				// Unlike the plain overload, the unwrapped value is not null-checked, so an empty
				// Optional records null as an explicit choice and uses up the attribute's one
				// allowed call.
				this.creatorSettingValue = (global::com.draravan.jopt.config.json.types.CreatorSetting)creatorSetting.orElse((object)null);
				this.optBits |= 1L;
				return this;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public global::com.draravan.jopt.config.json.types.JSONConfig.Builder textSolution(global::com.draravan.jopt.config.json.types.TextSolution textSolution)
			{
				checkNotIsSet(textSolutionIsSet(), "textSolution");
				this.textSolutionValue = (global::com.draravan.jopt.config.json.types.TextSolution)java.util.Objects.requireNonNull((object)textSolution, "textSolution");
				this.optBits |= 2L;
				return this;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public global::com.draravan.jopt.config.json.types.JSONConfig.Builder keySetting(global::com.draravan.jopt.config.json.types.OptimizationKeySetting keySetting)
			{
				checkNotIsSet(keySettingIsSet(), "keySetting");
				this.keySettingValue = (global::com.draravan.jopt.config.json.types.OptimizationKeySetting)java.util.Objects.requireNonNull((object)keySetting, "keySetting");
				this.optBits |= 4L;
				return this;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::com.fasterxml.jackson.annotation.JsonProperty(@value = "keySetting")]
			public global::com.draravan.jopt.config.json.types.JSONConfig.Builder keySetting(java.util.Optional keySetting)
			{
				checkNotIsSet(keySettingIsSet(), "keySetting");
				this.keySettingValue = (global::com.draravan.jopt.config.json.types.OptimizationKeySetting)keySetting.orElse((object)null);
				this.optBits |= 4L;
				return this;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public global::com.draravan.jopt.config.json.types.JSONConfig.Builder persistenceSetting(global::com.draravan.jopt.config.json.types.OptimizationPersistenceSetting persistenceSetting)
			{
				checkNotIsSet(persistenceSettingIsSet(), "persistenceSetting");
				this.persistenceSettingValue = (global::com.draravan.jopt.config.json.types.OptimizationPersistenceSetting)java.util.Objects.requireNonNull((object)persistenceSetting, "persistenceSetting");
				this.optBits |= 8L;
				return this;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::com.fasterxml.jackson.annotation.JsonProperty(@value = "persistenceSetting")]
			public global::com.draravan.jopt.config.json.types.JSONConfig.Builder persistenceSetting(java.util.Optional persistenceSetting)
			{
				checkNotIsSet(persistenceSettingIsSet(), "persistenceSetting");
				this.persistenceSettingValue = (global::com.draravan.jopt.config.json.types.OptimizationPersistenceSetting)persistenceSetting.orElse((object)null);
				this.optBits |= 8L;
				return this;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public global::com.draravan.jopt.config.json.types.JSONConfig.Builder pluginSettings(global::com.draravan.jopt.config.json.types.PluginSettings pluginSettings)
			{
				checkNotIsSet(pluginSettingsIsSet(), "pluginSettings");
				// The plugin settings builder field is named pluginSettingsValue, and PluginSettingsOf reads it
				// back.
				this.pluginSettingsValue = (global::com.draravan.jopt.config.json.types.PluginSettings)java.util.Objects.requireNonNull((object)pluginSettings, "pluginSettings");
				this.optBits |= 16L;
				return this;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::com.fasterxml.jackson.annotation.JsonProperty(@value = "pluginSettings")]
			public global::com.draravan.jopt.config.json.types.JSONConfig.Builder pluginSettings(java.util.Optional pluginSettings)
			{
				checkNotIsSet(pluginSettingsIsSet(), "pluginSettings");
				this.pluginSettingsValue = (global::com.draravan.jopt.config.json.types.PluginSettings)pluginSettings.orElse((object)null);
				this.optBits |= 16L;
				return this;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::com.fasterxml.jackson.annotation.JsonProperty(@value = "timeOut")]
			[global::com.fasterxml.jackson.annotation.JsonFormat(shape = global::com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
			public global::com.draravan.jopt.config.json.types.JSONConfig.Builder timeOut(java.time.Duration timeOut)
			{
				// timeOut has only this non-null setter. A missing timeout is expressed by never
				// calling it, leaving bit 32 off so the JSONConfig constructor falls back to the
				// base default.
				checkNotIsSet(timeOutIsSet(), "timeOut");
				this.timeOutValue = (java.time.Duration)java.util.Objects.requireNonNull((object)timeOut, "timeOut");
				this.optBits |= 32L;
				return this;
			}

			/// <summary>
			/// These static readers return the raw fields without checking optBits, so an attribute
			/// never set reads as null, the same as one set to Optional.empty().
			/// </summary>
			internal static global::com.draravan.jopt.config.json.types.CreatorSetting CreatorSettingOf(global::com.draravan.jopt.config.json.types.JSONConfig.Builder builder)
			{
				return builder.creatorSettingValue;
			}

			internal static global::com.draravan.jopt.config.json.types.TextSolution TextSolutionOf(global::com.draravan.jopt.config.json.types.JSONConfig.Builder builder)
			{
				return builder.textSolutionValue;
			}

			internal static global::com.draravan.jopt.config.json.types.OptimizationKeySetting KeySettingOf(global::com.draravan.jopt.config.json.types.JSONConfig.Builder builder)
			{
				return builder.keySettingValue;
			}

			internal static global::com.draravan.jopt.config.json.types.OptimizationPersistenceSetting PersistenceSettingOf(global::com.draravan.jopt.config.json.types.JSONConfig.Builder builder)
			{
				return builder.persistenceSettingValue;
			}

			internal static global::com.draravan.jopt.config.json.types.PluginSettings PluginSettingsOf(global::com.draravan.jopt.config.json.types.JSONConfig.Builder builder)
			{
				return builder.pluginSettingsValue;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static bool TimeOutIsSetOf(global::com.draravan.jopt.config.json.types.JSONConfig.Builder builder)
			{
				// Only timeOut exposes its set flag, because the JSONConfig constructor uses it to
				// choose between this builder's value and the base class default.
				return builder.timeOutIsSet();
			}

			internal static java.time.Duration TimeOutOf(global::com.draravan.jopt.config.json.types.JSONConfig.Builder builder)
			{
				return builder.timeOutValue;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal Builder(global::com.draravan.jopt.config.json.types.JSONConfig.Builder ignored)
				: this()
			{
			}
		}
	}
}
