/*
 * Holds one plugin's configuration as an immutable value: a plugin name, an active flag and a JSON
 * settings string. New instances come from the staged builder, from of(), from the with* copy
 * methods or from Jackson through the nested Json holder and fromJson. Each of these paths creates
 * the object in a private constructor and then passes it through validate. When the active flag is
 * not supplied, it takes the default from the base class's isActive().
 */
namespace com.draravan.jopt.config.json.types
{
	[javax.annotation.ParametersAreNonnullByDefault]
	[javax.annotation.CheckReturnValue]
	[com.fasterxml.jackson.annotation.JsonIgnoreProperties(ignoreUnknown=true)]
	public sealed class PluginSetting : com.draravan.jopt.config.json.types.AbstractPluginSetting
	{
		private readonly string pluginNameValue;

		private readonly bool isActiveValue;

		private readonly string jsonSettingValue;

		/// <summary>
		/// Reached only from build() after the required bits are cleared, so name and setting are
		/// non-null here. If isActive was never set, the base-class default is used.
		/// </summary>
		private PluginSetting(PluginSetting.Builder builder)
		{
			pluginNameValue = PluginSetting.Builder.GetPluginName(builder);
			this.jsonSettingValue = PluginSetting.Builder.GetJsonSetting(builder);
			isActiveValue = PluginSetting.Builder.IsActiveSet(builder) ? PluginSetting.Builder.GetIsActive(builder) : base.isActive();
		}

		/// <summary>
		/// Backs of(), which has no flag argument, so the flag always takes the base default.
		/// </summary>
		private PluginSetting(string pluginName, string jsonSetting)
		{
			this.pluginNameValue = (string)global::java.util.Objects.requireNonNull(pluginName, "pluginName");
			this.jsonSettingValue = (string)global::java.util.Objects.requireNonNull(jsonSetting, "jsonSetting");
			isActiveValue = this.IsActiveFromBase();
		}

		/// <summary>
		/// Stores the values as given. Callers pass fields from an existing instance plus one new
		/// value that the with* method has already null-checked.
		/// </summary>
		private PluginSetting(string pluginName, bool isActive, string jsonSetting)
		{
			this.pluginNameValue = pluginName;
			this.isActiveValue = isActive;
			this.jsonSettingValue = jsonSetting;
		}

		/// <summary>
		/// The result is typed as the first stage, so callers must set pluginName and then
		/// jsonSetting before build() becomes reachable.
		/// </summary>
		public static PluginSetting.PluginNameBuildStage builder()
		{
			return new PluginSetting.Builder((PluginSetting.Builder)null);
		}

		private bool equalTo(int synthetic, PluginSetting another)
		{
			if (global::java.util.Objects.equals(this.pluginNameValue, another.pluginNameValue) && this.isActiveValue == another.isActiveValue && global::java.util.Objects.equals(this.jsonSettingValue, another.jsonSettingValue))
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Every newly constructed instance passes through here, so the base check() runs before
		/// any caller sees it.
		/// </summary>
		private static PluginSetting validate(PluginSetting instance)
		{
			instance.check();
			return instance;
		}

		[com.fasterxml.jackson.annotation.JsonProperty("pluginName")]
		public sealed override string pluginName()
		{
			return pluginNameValue;
		}

		[com.fasterxml.jackson.annotation.JsonProperty("isActive")]
		public sealed override bool isActive()
		{
			return isActiveValue;
		}

		[com.fasterxml.jackson.annotation.JsonProperty("jsonSetting")]
		public sealed override string jsonSetting()
		{
			return jsonSettingValue;
		}

		/// <summary>
		/// Returns the same instance when nothing changes, which skips allocation and
		/// re-validation. Null is rejected before the comparison.
		/// </summary>
		public PluginSetting withPluginName(string value)
		{
			value = (string)global::java.util.Objects.requireNonNull(value, "pluginName");
			if (this.pluginNameValue.Equals(value))
				return this;
			return PluginSetting.validate(new PluginSetting(value, isActiveValue, jsonSettingValue));
		}

		public PluginSetting withIsActive(bool value)
		{
			bool isActiveVariant = value;
			if (isActiveValue == isActiveVariant)
				return this;
			return PluginSetting.validate(new PluginSetting(pluginNameValue, isActiveVariant, jsonSettingValue));
		}

		public PluginSetting withJsonSetting(string value)
		{
			value = (string)global::java.util.Objects.requireNonNull(value, "jsonSetting");
			if (jsonSettingValue.Equals(value))
				return this;
			return PluginSetting.validate(new PluginSetting(pluginNameValue, isActiveValue, value));
		}

		/// <summary>
		/// PluginSetting is sealed, so the type test admits only this exact class. The Json holder
		/// is a sibling subclass of the base and never compares equal.
		/// </summary>
		public sealed override bool equals([javax.annotation.Nullable] object another)
		{
			if (object.ReferenceEquals(this, another))
			{
				return true;
			}
			if (another is PluginSetting && this.equalTo(0, (PluginSetting)another))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Each step computes h = 33*h + fieldHash. For example, the first step gives 5381*33 =
		/// 177573 plus the name's hash.
		/// </summary>
		public sealed override int hashCode()
		{
			int h = 5381;
			h += (h << 5) + global::java.lang.String.instancehelper_hashCode(pluginNameValue);
			h += (h << 5) + global::com.google.common.primitives.Booleans.hashCode(isActiveValue);
			h += (h << 5) + global::java.lang.String.instancehelper_hashCode(jsonSettingValue);
			return h;
		}

		public sealed override string toString()
		{
			// omitNullValues drops any null field from the text instead of printing it.
			return global::com.google.common.@base.MoreObjects.toStringHelper("PluginSetting").omitNullValues().add("pluginName", pluginNameValue).add("isActive", isActiveValue).add("jsonSetting", jsonSettingValue).toString();
		}

		/// <summary>
		/// Jackson's entry point. Only fields present in the input are copied to the builder, so a
		/// missing pluginName or jsonSetting makes build() throw IllegalStateException naming them,
		/// and a missing isActive keeps the base default.
		/// </summary>
		[java.lang.Deprecated]
		[com.fasterxml.jackson.annotation.JsonCreator(mode = com.fasterxml.jackson.annotation.JsonCreator.Mode.__Enum.DELEGATING)]
		[System.Obsolete]
		internal static PluginSetting fromJson(PluginSetting.Json json)
		{
			PluginSetting.Builder builder_1 = (PluginSetting.Builder)builder();
			if (json.pluginNameValue != null)
			{
				builder_1.pluginName(json.pluginNameValue);
			}
			// The separate flag tells an absent isActive apart from an explicit false.
			if (json.isActiveIsSet)
			{
				builder_1.isActive(json.isActiveValue);
			}
			if (json.jsonSettingValue != null)
			{
				builder_1.jsonSetting(json.jsonSettingValue);
			}
			return builder_1.build();
		}

		public static PluginSetting of(string pluginName, string jsonSetting)
		{
			return PluginSetting.validate(new PluginSetting(pluginName, jsonSetting));
		}

		/// <summary>
		/// An existing PluginSetting is returned as is, because its fields are readonly. Any other
		/// subclass is rebuilt from its accessors, so a Json holder here throws
		/// UnsupportedOperationException.
		/// </summary>
		internal static PluginSetting copyOf(global::com.draravan.jopt.config.json.types.AbstractPluginSetting instance)
		{
			if (instance is PluginSetting)
			{
				return (PluginSetting)instance;
			}
			return ((PluginSetting.Builder)builder()).pluginName(instance.pluginName()).isActive(instance.isActive()).jsonSetting(instance.jsonSetting()).build();
		}

		internal bool IsActiveFromBase()
		{
			return base.isActive();
		}

		/// <summary>
		/// Records which attributes have been set in bit words. Required attributes clear bits in
		/// initBits, and the optional flag sets a bit in optBits. Each attribute may be set only
		/// once.
		/// </summary>
		public sealed class Builder : java.lang.Object, PluginSetting.BuildFinal, PluginSetting.JsonSettingBuildStage, PluginSetting.PluginNameBuildStage
		{
			private const long INIT_BIT_PLUGIN_NAME = (long)0x1L;

			private const long INIT_BIT_JSON_SETTING = (long)0x2L;

			/// <summary>
			/// Has the same value as INIT_BIT_PLUGIN_NAME but lives in the separate optBits word.
			/// </summary>
			private const long OPT_BIT_IS_ACTIVE = (long)0x1L;

			/// <summary>
			/// 0x3 means both required attributes are still missing, and each setter clears its
			/// bit.
			/// </summary>
			private long initBits = (long)0x3L;

			private long optBits;

			[javax.annotation.Nullable]
			private string pluginNameValue;

			private bool isActiveValue;

			[javax.annotation.Nullable]
			private string jsonSettingValue;

			private Builder()
			{
			}

			internal Builder(PluginSetting.Builder marker)
				: this()
			{
			}

			private static void checkNotIsSet(bool isSet, string name)
			{
				if (isSet)
				{
					throw new global::java.lang.IllegalStateException("Builder of PluginSetting is strict, attribute is already set: " + name);
				}
			}

			/// <summary>
			/// Any bit left in initBits means a required attribute was never set.
			/// </summary>
			private void checkRequiredAttributes()
			{
				if (initBits != (long)0)
				{
					throw new global::java.lang.IllegalStateException(formatRequiredAttributesMessage());
				}
			}

			/// <summary>
			/// For example, with only pluginName set, initBits is 0x2 and the message ends with
			/// [jsonSetting].
			/// </summary>
			private string formatRequiredAttributesMessage()
			{
				global::java.util.List attributes = new global::java.util.ArrayList();
				if (!pluginNameIsSet())
				{
					attributes.add((object)"pluginName");
				}
				if (!jsonSettingIsSet())
				{
					attributes.add((object)"jsonSetting");
				}
				return "Cannot build PluginSetting, some of required attributes are not set " + attributes;
			}

			[com.fasterxml.jackson.annotation.JsonProperty("isActive")]
			public PluginSetting.Builder isActive(bool isActive)
			{
				bool isActiveVariant = isActive;
				checkNotIsSet(isActiveIsSet(), "isActive");
				this.isActiveValue = isActiveVariant;
				optBits |= (long)0x1L;
				return this;
			}

			private bool isActiveIsSet()
			{
				if ((optBits & (long)0x1L) != (long)0)
				{
					return true;
				}
				return false;
			}

			[com.fasterxml.jackson.annotation.JsonProperty("jsonSetting")]
			public PluginSetting.Builder jsonSetting(string jsonSetting)
			{
				checkNotIsSet(jsonSettingIsSet(), "jsonSetting");
				this.jsonSettingValue = (string)global::java.util.Objects.requireNonNull(jsonSetting, "jsonSetting");
				// -3 is every bit except 0x2, so 0x3 & -3 leaves 0x1 and only pluginName is still
				// outstanding.
				initBits &= (long)-3L;
				return this;
			}

			private bool jsonSettingIsSet()
			{
				// Required attributes count as set when their bit is cleared, which is the
				// opposite sense from optBits.
				if ((initBits & (long)0x2L) == (long)0)
				{
					return true;
				}
				return false;
			}

			[com.fasterxml.jackson.annotation.JsonProperty("pluginName")]
			public PluginSetting.Builder pluginName(string pluginName)
			{
				checkNotIsSet(pluginNameIsSet(), "pluginName");
				this.pluginNameValue = (string)global::java.util.Objects.requireNonNull(pluginName, "pluginName");
				// -2 clears bit 0x1, so 0x3 becomes 0x2.
				initBits &= (long)-2L;
				return this;
			}

			private bool pluginNameIsSet()
			{
				if ((initBits & (long)0x1L) == (long)0)
				{
					return true;
				}
				return false;
			}

			public PluginSetting build()
			{
				checkRequiredAttributes();
				return PluginSetting.validate(new PluginSetting(this));
			}

			/// <summary>
			/// The step methods return this same builder, narrowed to the interface of the next
			/// stage.
			/// </summary>
			public PluginSetting.JsonSettingBuildStage SetPluginNameStep(string str)
			{
				return this.pluginName(str);
			}

			public PluginSetting.BuildFinal SetIsActiveStep(bool b)
			{
				return this.isActive(b);
			}

			public PluginSetting.BuildFinal SetJsonSettingStep(string str)
			{
				return this.jsonSetting(str);
			}

			internal static string GetPluginName(PluginSetting.Builder builder)
			{
				return builder.pluginNameValue;
			}

			internal static string GetJsonSetting(PluginSetting.Builder builder)
			{
				return builder.jsonSettingValue;
			}

			internal static bool IsActiveSet(PluginSetting.Builder builder)
			{
				return builder.isActiveIsSet();
			}

			internal static bool GetIsActive(PluginSetting.Builder builder)
			{
				return builder.isActiveValue;
			}

			/// <summary>
			/// The explicit interface members forward to the step methods, so staged and direct
			/// calls share one set of checks.
			/// </summary>
			PluginSetting.BuildFinal PluginSetting.BuildFinal.isActive(bool isActive)
			{
				return SetIsActiveStep(isActive);
			}

			PluginSetting.BuildFinal PluginSetting.JsonSettingBuildStage.jsonSetting(string jsonSetting)
			{
				return SetJsonSettingStep(jsonSetting);
			}

			PluginSetting.JsonSettingBuildStage PluginSetting.PluginNameBuildStage.pluginName(string pluginName)
			{
				return SetPluginNameStep(pluginName);
			}
		}

		/// <summary>
		/// The last stage: isActive may be set once at most, then build() returns the instance.
		/// </summary>
		public interface BuildFinal
		{
			PluginSetting.BuildFinal isActive(bool isActive);

			PluginSetting build();
		}

		/// <summary>
		/// Second stage: supplying the setting unlocks the final stage.
		/// </summary>
		public interface JsonSettingBuildStage
		{
			PluginSetting.BuildFinal jsonSetting(string jsonSetting);
		}

		/// <summary>
		/// First stage: a name must be given before anything else.
		/// </summary>
		public interface PluginNameBuildStage
		{
			PluginSetting.JsonSettingBuildStage pluginName(string pluginName);
		}

		/// <summary>
		/// Carrier that Jackson fills through the setters. fromJson reads its fields directly, and
		/// its accessors throw because they are not meant to be called.
		/// </summary>
		[com.fasterxml.jackson.databind.annotation.JsonDeserialize]
		[com.fasterxml.jackson.annotation.JsonAutoDetect(fieldVisibility = com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility.__Enum.NONE)]
		[java.lang.Deprecated]
		[System.Obsolete]
		internal sealed class Json : com.draravan.jopt.config.json.types.AbstractPluginSetting
		{
			[javax.annotation.Nullable]
			internal string pluginNameValue;

			internal bool isActiveValue;

			/// <summary>
			/// Set by setIsActive so fromJson can tell whether the input contained isActive.
			/// </summary>
			internal bool isActiveIsSet;

			[javax.annotation.Nullable]
			internal string jsonSettingValue;

			internal Json()
			{
			}

			[com.fasterxml.jackson.annotation.JsonProperty("pluginName")]
			public void setPluginName(string pluginName)
			{
				this.pluginNameValue = pluginName;
			}

			[com.fasterxml.jackson.annotation.JsonProperty("isActive")]
			public void setIsActive(bool isActive)
			{
				bool isActiveVariant = isActive;
				this.isActiveValue = isActiveVariant;
				isActiveIsSet = true;
			}

			[com.fasterxml.jackson.annotation.JsonProperty("jsonSetting")]
			public void setJsonSetting(string jsonSetting)
			{
				this.jsonSettingValue = jsonSetting;
			}

			public sealed override string pluginName()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override bool isActive()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override string jsonSetting()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}
		}
	}
}
