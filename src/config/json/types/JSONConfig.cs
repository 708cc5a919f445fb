/*
 * Builds configuration values with five optional attributes, exposed as java.util.Optional, and a
 * required timeOut Duration. Instances come from four paths: the strict Builder, of() with five
 * Optionals, copyOf() from any AbstractJSONConfig, and fromJson(), which Jackson calls as a
 * delegating creator after binding input into the Json holder. When no timeout is supplied, both
 * the builder and of() paths take the base class's timeOut() and reject null. The with* methods
 * return a copy with one attribute replaced, or this when the new value is the same reference.
 * equals, hashCode and toString cover all six attributes, and unknown JSON properties are ignored.
 */
using System;

namespace com.draravan.jopt.config.json.types
{
	[global::javax.annotation.ParametersAreNonnullByDefault]
	[global::javax.annotation.CheckReturnValue]
	[global::com.fasterxml.jackson.annotation.JsonIgnoreProperties(ignoreUnknown = true)]
	public sealed partial class JSONConfig : global::com.draravan.jopt.config.json.types.AbstractJSONConfig
	{
		/// <summary>
		/// The nullable fields use null to mean absent, and the accessors wrap them with
		/// Optional.ofNullable.
		/// </summary>
		[global::javax.annotation.Nullable]
		private readonly global::com.draravan.jopt.config.json.types.CreatorSetting creatorSettingValue;

		[global::javax.annotation.Nullable]
		private readonly global::com.draravan.jopt.config.json.types.TextSolution textSolutionValue;

		[global::javax.annotation.Nullable]
		private readonly global::com.draravan.jopt.config.json.types.OptimizationKeySetting keySettingValue;

		[global::javax.annotation.Nullable]
		private readonly global::com.draravan.jopt.config.json.types.OptimizationPersistenceSetting persistenceSettingValue;

		/// <summary>
		/// Not marked Nullable, because every path shown leaves it non-null. The builder and of()
		/// paths check it with requireNonNull, withTimeOut checks new values, and the other with*
		/// methods carry the current one over. equalTo and hashCode rely on this by calling its
		/// methods directly.
		/// </summary>
		private readonly java.time.Duration timeOutValue;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::com.draravan.jopt.config.json.types.JSONConfig.Builder builder()
		{
			// The cast null only selects the internal Builder constructor; each call returns a
			// fresh builder with optBits 0.
			return new global::com.draravan.jopt.config.json.types.JSONConfig.Builder((global::com.draravan.jopt.config.json.types.JSONConfig.Builder)null);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonProperty(@value = "keySetting")]
		public sealed override java.util.Optional keySetting()
		{
			// A null field becomes Optional.empty().
			return java.util.Optional.ofNullable(this.keySettingValue);
		}

		[global::com.fasterxml.jackson.annotation.JsonProperty(@value = "timeOut")]
		[global::com.fasterxml.jackson.annotation.JsonFormat(shape = global::com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
		public sealed override java.time.Duration timeOut()
		{
			// Returned as is, with no Optional wrapper, because the field is always set.
			return this.timeOutValue;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public global::com.draravan.jopt.config.json.types.JSONConfig withTimeOut(java.time.Duration value)
		{
			// Reference comparison: passing the very same Duration object returns this, while an
			// equal Duration that is a different object still builds a new instance. A null
			// argument cannot match the non-null field, so it reaches requireNonNull and throws
			// NullPointerException with message "timeOut".
			if (this.timeOutValue == value)
			{
				return this;
			}
			value = (java.time.Duration)java.util.Objects.requireNonNull((object)value, "timeOut");
			// The plugin settings field is named pluginSettingsValue; it is carried over unchanged like the other
			// attributes.
			return new global::com.draravan.jopt.config.json.types.JSONConfig(this.creatorSettingValue, this.textSolutionValue, this.keySettingValue, this.persistenceSettingValue, this.pluginSettingsValue, value);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal JSONConfig(global::com.draravan.jopt.config.json.types.JSONConfig.Builder builder, global::com.draravan.jopt.config.json.types.JSONConfig ignored)
			: this(builder)
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private JSONConfig([global::javax.annotation.Nullable] global::com.draravan.jopt.config.json.types.CreatorSetting creatorSetting, [global::javax.annotation.Nullable] global::com.draravan.jopt.config.json.types.TextSolution textSolution, [global::javax.annotation.Nullable] global::com.draravan.jopt.config.json.types.OptimizationKeySetting keySetting, [global::javax.annotation.Nullable] global::com.draravan.jopt.config.json.types.OptimizationPersistenceSetting persistenceSetting, [global::javax.annotation.Nullable] global::com.draravan.jopt.config.json.types.PluginSettings pluginSettings, java.time.Duration timeOut)
		{
			this.creatorSettingValue = creatorSetting;
			this.textSolutionValue = textSolution;
			this.keySettingValue = keySetting;
			this.persistenceSettingValue = persistenceSetting;
			this.pluginSettingsValue = pluginSettings;
			this.timeOutValue = timeOut;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private JSONConfig(global::com.draravan.jopt.config.json.types.JSONConfig.Builder builder)
		{
			// Nullable attributes are copied straight from the builder, so one that was never set
			// and one set to Optional.empty() both end up null.
			this.creatorSettingValue = global::com.draravan.jopt.config.json.types.JSONConfig.Builder.CreatorSettingOf(builder);
			this.textSolutionValue = global::com.draravan.jopt.config.json.types.JSONConfig.Builder.TextSolutionOf(builder);
			this.keySettingValue = global::com.draravan.jopt.config.json.types.JSONConfig.Builder.KeySettingOf(builder);
			this.persistenceSettingValue = global::com.draravan.jopt.config.json.types.JSONConfig.Builder.PersistenceSettingOf(builder);
			this.pluginSettingsValue = global::com.draravan.jopt.config.json.types.JSONConfig.Builder.PluginSettingsOf(builder);
			// If the builder's timeOut bit is off, base.timeOut() supplies the default, and a null
			// default throws NullPointerException "timeOut". Otherwise the builder's value is
			// used, which its setter has already null-checked. For builder().build() all five
			// nullable fields are null and timeOut is the base default.
			this.timeOutValue = ((!global::com.draravan.jopt.config.json.types.JSONConfig.Builder.TimeOutIsSetOf(builder)) ? ((java.time.Duration)java.util.Objects.requireNonNull((object)base.timeOut(), "timeOut")) : global::com.draravan.jopt.config.json.types.JSONConfig.Builder.TimeOutOf(builder));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private JSONConfig(java.util.Optional creatorSetting, java.util.Optional textSolution, java.util.Optional keySetting, java.util.Optional persistenceSetting, java.util.Optional pluginSettings)
		{
			// orElse(null) maps each Optional.empty() argument to a null field.
			this.creatorSettingValue = (global::com.draravan.jopt.config.json.types.CreatorSetting)creatorSetting.orElse((object)null);
			this.textSolutionValue = (global::com.draravan.jopt.config.json.types.TextSolution)textSolution.orElse((object)null);
			this.keySettingValue = (global::com.draravan.jopt.config.json.types.OptimizationKeySetting)keySetting.orElse((object)null);
			this.persistenceSettingValue = (global::com.draravan.jopt.config.json.types.OptimizationPersistenceSetting)persistenceSetting.orElse((object)null);
			this.pluginSettingsValue = (global::com.draravan.jopt.config.json.types.PluginSettings)pluginSettings.orElse((object)null);
			// of() takes no timeout, so this path always uses the base default. TimeOutFromBase is
			// called because this.timeOut() would return the field, which is still unassigned at
			// this point.
			this.timeOutValue = (java.time.Duration)java.util.Objects.requireNonNull(this.TimeOutFromBase(), "timeOut");
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool equalTo(int synthetic, global::com.draravan.jopt.config.json.types.JSONConfig another)
		{
			// Objects.equals treats two nulls as equal for the nullable attributes, and timeOut is
			// compared with equals directly because it is never null. Values are compared with
			// their own equals here, not by identity as in the with* shortcuts.
			if (java.util.Objects.equals((object)this.creatorSettingValue, (object)another.creatorSettingValue) && java.util.Objects.equals((object)this.textSolutionValue, (object)another.textSolutionValue) && java.util.Objects.equals((object)this.keySettingValue, (object)another.keySettingValue) && java.util.Objects.equals((object)this.persistenceSettingValue, (object)another.persistenceSettingValue) && java.util.Objects.equals((object)this.pluginSettingsValue, (object)another.pluginSettingsValue) && this.timeOutValue.equals(another.timeOutValue))
			{
				return true;
			}
			return false;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonProperty(@value = "creatorSetting")]
		public sealed override java.util.Optional creatorSetting()
		{
			// The JsonProperty getters set the serialized property names, which match the names
			// the Json setters accept on input.
			return java.util.Optional.ofNullable(this.creatorSettingValue);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonProperty(@value = "textSolution")]
		public sealed override java.util.Optional textSolution()
		{
			return java.util.Optional.ofNullable(this.textSolutionValue);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonProperty(@value = "persistenceSetting")]
		public sealed override java.util.Optional persistenceSetting()
		{
			return java.util.Optional.ofNullable(this.persistenceSettingValue);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonProperty(@value = "pluginSettings")]
		public sealed override java.util.Optional pluginSettings()
		{
			return java.util.Optional.ofNullable(this.pluginSettingsValue);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public global::com.draravan.jopt.config.json.types.JSONConfig withCreatorSetting(global::com.draravan.jopt.config.json.types.CreatorSetting value)
		{
			value = (global::com.draravan.jopt.config.json.types.CreatorSetting)java.util.Objects.requireNonNull((object)value, "creatorSetting");
			// Null is rejected before the identity check, so withCreatorSetting(null) always
			// throws. The same object returns this, and any other value yields a copy with the
			// remaining five attributes carried over.
			if (this.creatorSettingValue == value)
			{
				return this;
			}
			return new global::com.draravan.jopt.config.json.types.JSONConfig(value, this.textSolutionValue, this.keySettingValue, this.persistenceSettingValue, this.pluginSettingsValue, this.timeOutValue);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public global::com.draravan.jopt.config.json.types.JSONConfig withCreatorSetting(java.util.Optional optional)
		{
			// Optional.empty() unwraps to null, which clears creatorSetting. If creatorSetting is
			// already null, the reference check matches and this is returned unchanged.
			global::com.draravan.jopt.config.json.types.CreatorSetting creatorSetting = (global::com.draravan.jopt.config.json.types.CreatorSetting)optional.orElse((object)null);
			if (this.creatorSettingValue == creatorSetting)
			{
				return this;
			}
			return new global::com.draravan.jopt.config.json.types.JSONConfig(creatorSetting, this.textSolutionValue, this.keySettingValue, this.persistenceSettingValue, this.pluginSettingsValue, this.timeOutValue);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public global::com.draravan.jopt.config.json.types.JSONConfig withTextSolution(global::com.draravan.jopt.config.json.types.TextSolution value)
		{
			value = (global::com.draravan.jopt.config.json.types.TextSolution)java.util.Objects.requireNonNull((object)value, "textSolution");
			if (this.textSolutionValue == value)
			{
				return this;
			}
			return new global::com.draravan.jopt.config.json.types.JSONConfig(this.creatorSettingValue, value, this.keySettingValue, this.persistenceSettingValue, this.pluginSettingsValue, this.timeOutValue);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public global::com.draravan.jopt.config.json.types.JSONConfig withTextSolution(java.util.Optional optional)
		{
			global::com.draravan.jopt.config.json.types.TextSolution textSolution = (global::com.draravan.jopt.config.json.types.TextSolution)optional.orElse((object)null);
			if (this.textSolutionValue == textSolution)
			{
				return this;
			}
			return new global::com.draravan.jopt.config.json.types.JSONConfig(this.creatorSettingValue, textSolution, this.keySettingValue, this.persistenceSettingValue, this.pluginSettingsValue, this.timeOutValue);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public global::com.draravan.jopt.config.json.types.JSONConfig withKeySetting(global::com.draravan.jopt.config.json.types.OptimizationKeySetting value)
		{
			// A null argument throws NullPointerException with message "keySetting"; the Optional
			// overload below is the way to clear this attribute.
			value = (global::com.draravan.jopt.config.json.types.OptimizationKeySetting)java.util.Objects.requireNonNull((object)value, "keySetting");
			if (this.keySettingValue == value)
			{
				return this;
			}
			return new global::com.draravan.jopt.config.json.types.JSONConfig(this.creatorSettingValue, this.textSolutionValue, value, this.persistenceSettingValue, this.pluginSettingsValue, this.timeOutValue);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public global::com.draravan.jopt.config.json.types.JSONConfig withKeySetting(java.util.Optional optional)
		{
			// Same pattern as the creatorSetting pair: an empty Optional clears the attribute, and
			// the same reference returns this.
			global::com.draravan.jopt.config.json.types.OptimizationKeySetting keySetting = (global::com.draravan.jopt.config.json.types.OptimizationKeySetting)optional.orElse((object)null);
			if (this.keySettingValue == keySetting)
			{
				return this;
			}
			return new global::com.draravan.jopt.config.json.types.JSONConfig(this.creatorSettingValue, this.textSolutionValue, keySetting, this.persistenceSettingValue, this.pluginSettingsValue, this.timeOutValue);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public global::com.draravan.jopt.config.json.types.JSONConfig withPersistenceSetting(global::com.draravan.jopt.config.json.types.OptimizationPersistenceSetting value)
		{
			value = (global::com.draravan.jopt.config.json.types.OptimizationPersistenceSetting)java.util.Objects.requireNonNull((object)value, "persistenceSetting");
			if (this.persistenceSettingValue == value)
			{
				return this;
			}
			return new global::com.draravan.jopt.config.json.types.JSONConfig(this.creatorSettingValue, this.textSolutionValue, this.keySettingValue, value, this.pluginSettingsValue, this.timeOutValue);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public global::com.draravan.jopt.config.json.types.JSONConfig withPersistenceSetting(java.util.Optional optional)
		{
			global::com.draravan.jopt.config.json.types.OptimizationPersistenceSetting persistenceSetting = (global::com.draravan.jopt.config.json.types.OptimizationPersistenceSetting)optional.orElse((object)null);
			if (this.persistenceSettingValue == persistenceSetting)
			{
				return this;
			}
			return new global::com.draravan.jopt.config.json.types.JSONConfig(this.creatorSettingValue, this.textSolutionValue, this.keySettingValue, persistenceSetting, this.pluginSettingsValue, this.timeOutValue);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public global::com.draravan.jopt.config.json.types.JSONConfig withPluginSettings(global::com.draravan.jopt.config.json.types.PluginSettings value)
		{
			value = (global::com.draravan.jopt.config.json.types.PluginSettings)java.util.Objects.requireNonNull((object)value, "pluginSettings");
			if (this.pluginSettingsValue == value)
			{
				return this;
			}
			return new global::com.draravan.jopt.config.json.types.JSONConfig(this.creatorSettingValue, this.textSolutionValue, this.keySettingValue, this.persistenceSettingValue, value, this.timeOutValue);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public global::com.draravan.jopt.config.json.types.JSONConfig withPluginSettings(java.util.Optional optional)
		{
			global::com.draravan.jopt.config.json.types.PluginSettings pluginSettings = (global::com.draravan.jopt.config.json.types.PluginSettings)optional.orElse((object)null);
			if (this.pluginSettingsValue == pluginSettings)
			{
				return this;
			}
			return new global::com.draravan.jopt.config.json.types.JSONConfig(this.creatorSettingValue, this.textSolutionValue, this.keySettingValue, this.persistenceSettingValue, pluginSettings, this.timeOutValue);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override bool equals([global::javax.annotation.Nullable] object another)
		{
			// Identity is checked first. After that, only another JSONConfig can be equal, so null
			// or any other AbstractJSONConfig implementation returns false even when its values
			// match.
			if ((object)this == another)
			{
				return true;
			}
			if (another is global::com.draravan.jopt.config.json.types.JSONConfig && this.equalTo(0, (global::com.draravan.jopt.config.json.types.JSONConfig)another))
			{
				return true;
			}
			return false;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override int hashCode()
		{
			// Starts at 5381, and each attribute applies hash = hash * 33 + fieldHash, since hash
			// << 5 adds 32 times hash. With all five nullable fields null, Objects.hashCode gives
			// 0 and hash runs 5381, 177573, 5859909, 193376997. The persistenceSetting step
			// exceeds int range and wraps to 2086473605 under unchecked arithmetic, and timeOut's
			// hash comes last.
			int hash = 5381;
			hash += (hash << 5) + java.util.Objects.hashCode((object)this.creatorSettingValue);
			hash += (hash << 5) + java.util.Objects.hashCode((object)this.textSolutionValue);
			hash += (hash << 5) + java.util.Objects.hashCode((object)this.keySettingValue);
			hash += (hash << 5) + java.util.Objects.hashCode((object)this.persistenceSettingValue);
			hash += (hash << 5) + java.util.Objects.hashCode((object)this.pluginSettingsValue);
			hash += (hash << 5) + this.timeOutValue.hashCode();
			return hash;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override string toString()
		{
			// omitNullValues drops null attributes, so unset optional attributes are absent from
			// the text while timeOut always appears. A config holding only a 30-second timeout
			// prints as JSONConfig{timeOut=PT30S}.
			return global::com.google.common.@base.MoreObjects.toStringHelper("JSONConfig").omitNullValues().@add("creatorSetting", (object)this.creatorSettingValue)
				.@add("textSolution", (object)this.textSolutionValue)
				.@add("keySetting", (object)this.keySettingValue)
				.@add("persistenceSetting", (object)this.persistenceSettingValue)
				.@add("pluginSettings", (object)this.pluginSettingsValue)
				.@add("timeOut", (object)this.timeOutValue)
				.toString();
		}

		[global::System.Obsolete]
		[global::com.fasterxml.jackson.annotation.JsonCreator(mode = global::com.fasterxml.jackson.annotation.JsonCreator.Mode.DELEGATING)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static global::com.draravan.jopt.config.json.types.JSONConfig fromJson(global::com.draravan.jopt.config.json.types.JSONConfig.Json json)
		{
			// Jackson first binds the input into Json and then passes it here. Each attribute is
			// forwarded only when its flag is true, so absent properties keep the builder's
			// defaults and timeOut falls back to the base value. Each builder setter is called at
			// most once on this path, so the builder's strict check cannot fire.
			global::com.draravan.jopt.config.json.types.JSONConfig.Builder builder = global::com.draravan.jopt.config.json.types.JSONConfig.builder();
			if (json.creatorSettingIsSet)
			{
				// The Optional overload is used, so a set Optional that is empty stores null
				// explicitly, which ends the same as leaving the attribute out.
				builder.creatorSetting(json.CreatorSettingOptional);
			}
			if (json.textSolutionIsSet)
			{
				builder.textSolution(json.TextSolutionOptional);
			}
			if (json.keySettingIsSet)
			{
				builder.keySetting(json.KeySettingOptional);
			}
			if (json.persistenceSettingIsSet)
			{
				builder.persistenceSetting(json.PersistenceSettingOptional);
			}
			if (json.pluginSettingsIsSet)
			{
				builder.pluginSettings(json.PluginSettingsOptional);
			}
			if (json.timeOutIsSet)
			{
				builder.timeOut(json.TimeOutValue);
			}
			// build() hands the builder to the constructor, where an unset timeOut takes the base
			// default.
			return builder.build();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::com.draravan.jopt.config.json.types.JSONConfig of(java.util.Optional creatorSetting, java.util.Optional textSolution, java.util.Optional keySetting, java.util.Optional persistenceSetting, java.util.Optional pluginSettings)
		{
			// The constructor unwraps the five Optionals, and timeOut always comes from the base
			// default.
			return new global::com.draravan.jopt.config.json.types.JSONConfig(creatorSetting, textSolution, keySetting, persistenceSetting, pluginSettings);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static global::com.draravan.jopt.config.json.types.JSONConfig copyOf(global::com.draravan.jopt.config.json.types.AbstractJSONConfig instance)
		{
			// An existing JSONConfig is returned as the same object, with no copy made.
			if (instance is global::com.draravan.jopt.config.json.types.JSONConfig)
			{
				return (global::com.draravan.jopt.config.json.types.JSONConfig)instance;
			}
			// Other implementations are read through their accessors. The Optional results go to
			// the Optional builder overloads, and timeOut() goes to the plain overload, which
			// throws NullPointerException "timeOut" when it returns null. Because timeOut is
			// always passed, this path never consults the base default.
			return global::com.draravan.jopt.config.json.types.JSONConfig.builder().creatorSetting(instance.creatorSetting()).textSolution(instance.textSolution())
				.keySetting(instance.keySetting())
				.persistenceSetting(instance.persistenceSetting())
				.pluginSettings(instance.pluginSettings())
				.timeOut(instance.timeOut())
				.build();
		}

		internal java.time.Duration TimeOutFromBase()
		{
			// Calls the base implementation explicitly, bypassing this class's override, which
			// returns timeOutValue instead.
			return base.timeOut();
		}
	}
}
