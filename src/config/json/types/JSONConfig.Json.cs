/*
 * Jackson fills a mutable Json holder through its annotated setters, and JSONConfig.fromJson then
 * turns it into a JSONConfig by copying into a Builder only the attributes whose IsSet flag is
 * true. Field auto-detection is switched off, so binding goes through the setters alone. Each
 * setter stores its argument and records whether it was non-null, and a property absent from the
 * input never triggers its setter, so its flag stays false. The config accessors all throw
 * UnsupportedOperationException, so a Json instance carries data only and cannot be read as a
 * config.
 */
using System;

namespace com.draravan.jopt.config.json.types
{
	public sealed partial class JSONConfig
	{
		[global::System.Obsolete]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserialize]
		[global::com.fasterxml.jackson.annotation.JsonAutoDetect(fieldVisibility = global::com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility.NONE)]
		internal sealed class Json : global::com.draravan.jopt.config.json.types.AbstractJSONConfig
		{
			/// <summary>
			/// Paired with creatorSettingIsSet below. The pair separates "not given" (flag false)
			/// from "given" (flag true), and fromJson reads the flag alone to decide whether to
			/// forward the Optional.
			/// </summary>
			[global::javax.annotation.Nullable]
			internal java.util.Optional CreatorSettingOptional;

			internal bool creatorSettingIsSet;

			[global::javax.annotation.Nullable]
			internal java.util.Optional TextSolutionOptional;

			internal bool textSolutionIsSet;

			[global::javax.annotation.Nullable]
			internal java.util.Optional KeySettingOptional;

			internal bool keySettingIsSet;

			[global::javax.annotation.Nullable]
			internal java.util.Optional PersistenceSettingOptional;

			internal bool persistenceSettingIsSet;

			[global::javax.annotation.Nullable]
			internal java.util.Optional PluginSettingsOptional;

			internal bool pluginSettingsIsSet;

			/// <summary>
			/// The constructor leaves this null, unlike the Optional fields, and timeOutIsSet stays
			/// false until setTimeOut receives a non-null Duration.
			/// </summary>
			[global::javax.annotation.Nullable]
			internal java.time.Duration TimeOutValue;

			internal bool timeOutIsSet;

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal Json()
			{
				// The Optional fields start empty rather than null, but fromJson ignores each one
				// unless its matching flag has been set.
				this.CreatorSettingOptional = java.util.Optional.empty();
				this.TextSolutionOptional = java.util.Optional.empty();
				this.KeySettingOptional = java.util.Optional.empty();
				this.PersistenceSettingOptional = java.util.Optional.empty();
				this.PluginSettingsOptional = java.util.Optional.empty();
			}

			[global::com.fasterxml.jackson.annotation.JsonProperty(@value = "creatorSetting")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/json/types/CreatorSetting;>;)V")]
			public void setCreatorSetting(java.util.Optional creatorSetting)
			{
				this.CreatorSettingOptional = creatorSetting;
				// A later call replaces both value and flag, so setCreatorSetting(null) after a
				// real value sets the flag back to false, and fromJson then skips the attribute
				// entirely.
				this.creatorSettingIsSet = (creatorSetting != null);
			}

			[global::com.fasterxml.jackson.annotation.JsonProperty(@value = "textSolution")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/json/types/TextSolution;>;)V")]
			public void setTextSolution(java.util.Optional textSolution)
			{
				this.TextSolutionOptional = textSolution;
				this.textSolutionIsSet = (textSolution != null);
			}

			[global::com.fasterxml.jackson.annotation.JsonProperty(@value = "keySetting")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/json/types/OptimizationKeySetting;>;)V")]
			public void setKeySetting(java.util.Optional keySetting)
			{
				this.KeySettingOptional = keySetting;
				this.keySettingIsSet = (keySetting != null);
			}

			[global::com.fasterxml.jackson.annotation.JsonProperty(@value = "persistenceSetting")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/json/types/OptimizationPersistenceSetting;>;)V")]
			public void setPersistenceSetting(java.util.Optional persistenceSetting)
			{
				this.PersistenceSettingOptional = persistenceSetting;
				this.persistenceSettingIsSet = (persistenceSetting != null);
			}

			[global::com.fasterxml.jackson.annotation.JsonProperty(@value = "pluginSettings")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/json/types/PluginSettings;>;)V")]
			public void setPluginSettings(java.util.Optional pluginSettings)
			{
				this.PluginSettingsOptional = pluginSettings;
				this.pluginSettingsIsSet = (pluginSettings != null);
			}

			[global::com.fasterxml.jackson.annotation.JsonProperty(@value = "timeOut")]
			[global::com.fasterxml.jackson.annotation.JsonFormat(shape = global::com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
			public void setTimeOut(java.time.Duration timeOut)
			{
				this.TimeOutValue = timeOut;
				this.timeOutIsSet = (timeOut != null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public sealed override java.util.Optional creatorSetting()
			{
				// Every accessor here throws, so fromJson reads the public fields and flags
				// directly rather than going through these overrides.
				throw new java.lang.UnsupportedOperationException();
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public sealed override java.util.Optional textSolution()
			{
				throw new java.lang.UnsupportedOperationException();
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public sealed override java.util.Optional keySetting()
			{
				throw new java.lang.UnsupportedOperationException();
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public sealed override java.util.Optional persistenceSetting()
			{
				throw new java.lang.UnsupportedOperationException();
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public sealed override java.util.Optional pluginSettings()
			{
				throw new java.lang.UnsupportedOperationException();
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public sealed override java.time.Duration timeOut()
			{
				throw new java.lang.UnsupportedOperationException();
			}
		}
	}
}
