/*
 * Holds an ordered, unchangeable list of PluginSetting values and maps it to and from JSON under
 * the property "plugins". Instances come from of, the Builder, copyOf or withPlugins, and each of
 * these paths gives an ImmutableList to a private constructor, so the stored list cannot change
 * afterwards. When reading JSON, Jackson first fills the nested Json class and then hands it to
 * fromJson, which rebuilds the value through a Builder. When writing, the JsonProperty on
 * plugins() supplies the output. Equality, hashing and toString all depend only on the stored
 * list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using com.google.common.@base;
using ikvm.@internal;
using java.lang;
using java.util;
using ikvm.lang;
using IKVM.Attributes;
using IKVM.Runtime;
using com.draravan.jopt.config;
using com.fasterxml.jackson.databind.annotation;
using com.fasterxml.jackson.annotation;
using javax.annotation;
using com.google.common.collect;
using com.draravan.jopt.config.json.types;

namespace com.draravan.jopt.config.json.types
{
	[SourceFile(null)]
	[ConstantPool(new object[] {
	/* 0 */ (byte)107, "Ljavax/annotation/Nullable;"
})]
	[global::javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] {
	/* 0 */ (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;"
})]
	[global::javax.annotation.CheckReturnValueAttribute(new object[] {
	/* 0 */ (byte)64, "Ljavax/annotation/CheckReturnValue;"
})]
	[global::com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute(new object[] {
	/* 0 */ (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;",
	/* 2 */ "ignoreUnknown", true
})]
	public sealed partial class PluginSettings : global::com.draravan.jopt.config.json.types.AbstractPluginSettings
	{
		// Fields (declared nowhere else).
		private global::com.google.common.collect.ImmutableList pluginsValue;

		// The third argument is ignored. This constructor lets Builder.build reach the private
		// two-argument constructor, and build passes null for both the original and the unused
		// argument.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Synthetic)]
		internal PluginSettings(global::com.draravan.jopt.config.json.types.PluginSettings original, com.google.common.collect.ImmutableList plugins, global::com.draravan.jopt.config.json.types.PluginSettings unused)
	: this(original, plugins)
{
}
		
		// The original argument is ignored and the list is stored as given, without a copy. Every
		// caller therefore passes a list that is already immutable: a Builder result or an
		// ImmutableList.copyOf result.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/config/json/types/PluginSettings;Lcom/google/common/collect/ImmutableList" +
			"<Lcom/draravan/jopt/config/json/types/PluginSetting;>;)V")]
		[MethodParameters(new global::IKVM.Attributes.Modifiers[] { /* 0 */ (Modifiers)0x0/*|||||||||||||||||||*/, /* 1 */ (Modifiers)0x0/*|||||||||||||||||||*/ })]
		private PluginSettings(global::com.draravan.jopt.config.json.types.PluginSettings original, com.google.common.collect.ImmutableList plugins)
		{
			this.pluginsValue = plugins;
		}
		
		[Modifiers(Modifiers.Private)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/json/types/PluginSetting;>;)V")]
		[MethodParameters(new global::IKVM.Attributes.Modifiers[] { /* 0 */ (Modifiers)0x0/*|||||||||||||||||||*/ })]
		private PluginSettings(global::java.lang.Iterable plugins)
		{
			// Copying here is what keeps the instance immutable: later changes to the caller's
			// Iterable cannot reach pluginsValue, and null elements are rejected by ImmutableList.copyOf.
			this.pluginsValue = com.google.common.collect.ImmutableList.copyOf(plugins);
		}

		// Each call returns a new, empty Builder. No state is shared between builders.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::com.draravan.jopt.config.json.types.PluginSettings.Builder builder()
		{
			return new global::com.draravan.jopt.config.json.types.PluginSettings.Builder((global::com.draravan.jopt.config.json.types.PluginSettings.Builder)null);
		}
		
		// Compares the list contents with List.equals, which takes order and duplicates into
		// account. The int argument plays no part. another must be non-null, and equals checks
		// this before calling.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new global::IKVM.Attributes.Modifiers[] { /* 0 */ (Modifiers)0x0/*|||||||||||||||||||*/, /* 1 */ (Modifiers)0x0/*|||||||||||||||||||*/ })]
		private bool equalTo(int synthetic, global::com.draravan.jopt.config.json.types.PluginSettings another)
		{
			return this.pluginsValue.equals((object)another.pluginsValue);
		}
		
		[Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/json/types/PluginSetting;>;)Lcom/draravan/jopt/co" +
			"nfig/json/types/PluginSettings;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new global::IKVM.Attributes.Modifiers[] { /* 0 */ (Modifiers)0x0/*|||||||||||||||||||*/ })]
		public static global::com.draravan.jopt.config.json.types.PluginSettings of(global::java.lang.Iterable plugins)
		{
			// Delegates to the copying constructor. A null element fails inside
			// ImmutableList.copyOf, so no instance is created.
			return new global::com.draravan.jopt.config.json.types.PluginSettings(plugins);
		}
		
		// Returns the stored ImmutableList itself. Callers cannot change it, because Guava's
		// mutator methods on it throw UnsupportedOperationException. Jackson writes this list
		// under the name "plugins".
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/json/types/PluginSetting;>;")]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
	/* 0 */ (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;",
	/* 2 */ "value", "plugins"
})]
		public override global::java.util.List plugins()
		{
			return pluginsValue;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new global::IKVM.Attributes.Modifiers[] { /* 0 */ (Modifiers)0x0/*public*/ })]
		public global::com.draravan.jopt.config.json.types.PluginSettings withPlugins(params global::com.draravan.jopt.config.json.types.PluginSetting[] elements)
		{
			// Always produces a new instance, even when the elements equal the current ones.
			// Elements keep their order and duplicates are kept.
			com.google.common.collect.ImmutableList copied = com.google.common.collect.ImmutableList.copyOf((object[])elements);
			return new global::com.draravan.jopt.config.json.types.PluginSettings(this, copied);
		}
		
		[Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/json/types/PluginSetting;>;)Lcom/draravan/jopt/co" +
			"nfig/json/types/PluginSettings;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new global::IKVM.Attributes.Modifiers[] { /* 0 */ (Modifiers)0x0/*public*/ })]
		public global::com.draravan.jopt.config.json.types.PluginSettings withPlugins(global::java.lang.Iterable elements)
		{
			// Only reference identity short-circuits here. For example, x.withPlugins(x.plugins())
			// returns x itself, but an equal list held in a different object is still copied into
			// a new instance.
			if ((object)this.pluginsValue == (object)elements)
			{
				return this;
			}
			
			com.google.common.collect.ImmutableList copied = com.google.common.collect.ImmutableList.copyOf(elements);
			return new global::com.draravan.jopt.config.json.types.PluginSettings(this, copied);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new global::IKVM.Attributes.Modifiers[] { /* 0 */ (Modifiers)0x0/*public*/ })]
		[RuntimeVisibleTypeAnnotations(new byte[] {
	/* 0 */ (byte)0, (byte)1, (byte)22, (byte)0, (byte)0, (byte)0, /* L1 */
	107, (byte)0, (byte)0
})]
		public override bool equals([global::javax.annotation.NullableAttribute(new object[] {
	/* 0 */ (byte)64, "Ljavax/annotation/Nullable;"
})] object another)
		{
			// Identity check first, so comparing an instance with itself skips the list
			// comparison.
			if ((object)this == another)
			{
				return true;
			}
			
			// The type test is false for null, so equals(null) returns false. It is also false for
			// a Json instance, so a Json never equals a PluginSettings even when their contents
			// match.
			if (another is global::com.draravan.jopt.config.json.types.PluginSettings && equalTo(0, (global::com.draravan.jopt.config.json.types.PluginSettings)another))
			{
				return true;
			}
			
			return false;
		}
		
		// Worked example: an empty list has List.hashCode 1, so the result is 5381 + 172192 + 1 =
		// 177574. For large list hashes the int sum wraps around silently, and equal lists still
		// give equal results.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			// Kept consistent with equals by hashing only pluginsValue; the constants just offset the
			// list's own hash, so equal lists always give equal results.
			return 5381 + (172192 + this.pluginsValue.hashCode());
		}
		
		// With Guava's helper format, an empty list prints as PluginSettings{plugins=[]}.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			// omitNullValues has no effect in practice because pluginsValue is never null once constructed.
			return com.google.common.@base.MoreObjects.toStringHelper("PluginSettings").omitNullValues().@add("plugins", (object)this.pluginsValue).toString();
		}
		
		// Jackson's delegating creator binds the incoming JSON to a Json instance through its
		// setPlugins setter, then calls this method to turn it into the immutable value.
		[global::java.lang.DeprecatedAttribute(new object[] {
	/* 0 */ (byte)64, "Ljava/lang/Deprecated;"
})]
		[global::com.fasterxml.jackson.annotation.JsonCreatorAttribute(new object[] {
	/* 0 */ (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;",
	/* 2 */ "mode", new object[] {
	/* 0 */ (byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
	/* 2 */ "DELEGATING"
}
})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		[MethodParameters(new global::IKVM.Attributes.Modifiers[] { /* 0 */ (Modifiers)0x0/*|||||||||||||||||||*/ })]
		internal static global::com.draravan.jopt.config.json.types.PluginSettings fromJson(global::com.draravan.jopt.config.json.types.PluginSettings.Json json)
		{
			// Going through the Builder means the elements are copied into a fresh ImmutableList.
			// A null element in the JSON array makes the build fail.
			global::com.draravan.jopt.config.json.types.PluginSettings.Builder newBuilder = builder();
			// An explicit JSON null for "plugins" leaves pluginsValue null; skipping it yields an empty
			// list rather than a failure, the same result as a missing property.
			if ((object)json.pluginsValue != null)
			{
				// The order of the JSON array is kept, including any duplicates.
				newBuilder.addAllPlugins(json.pluginsValue);
			}
			
			// When the "plugins" property is missing or null, nothing was added, so this builds an
			// instance with an empty list.
			return newBuilder.build();
		}
		
		// Accepts a List but gives it the same copying treatment as the Iterable overload.
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/json/types/PluginSetting;>;)Lcom/draravan/jopt/confi" +
			"g/json/types/PluginSettings;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new global::IKVM.Attributes.Modifiers[] { /* 0 */ (Modifiers)0x0/*|||||||||||||||||||*/ })]
		public static global::com.draravan.jopt.config.json.types.PluginSettings of(global::java.util.List plugins)
		{
			// The cast chooses the Iterable overload. Without it, of(plugins) would resolve to
			// this same method and call itself without end.
			return of((global::java.lang.Iterable)plugins);
		}
		
		// An existing PluginSettings is returned as is, because its list cannot change and so
		// needs no copy.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new global::IKVM.Attributes.Modifiers[] { /* 0 */ (Modifiers)0x0/*|||||||||||||||||||*/ })]
		internal static global::com.draravan.jopt.config.json.types.PluginSettings copyOf(global::com.draravan.jopt.config.json.types.AbstractPluginSettings instance)
		{
			// Any other AbstractPluginSettings is copied by reading its plugins(). A Json instance
			// therefore makes this method throw UnsupportedOperationException from its plugins()
			// override.
			if (instance is global::com.draravan.jopt.config.json.types.PluginSettings)
			{
				return (global::com.draravan.jopt.config.json.types.PluginSettings)instance;
			}
			
			// The returned list is snapshotted through the Builder, so later changes to the
			// source's list do not reach the copy.
			return builder().addAllPlugins(instance.plugins()).build();
		}
		
			[SourceFile(null)]
			public sealed partial class Builder : global::java.lang.Object
			{
			// Fields (declared nowhere else).
			internal global::com.google.common.collect.ImmutableList.Builder plugins;

				/// <summary>
				/// Exists only so that builder() can create a Builder. The argument is ignored.
				/// </summary>
				[MethodImpl(MethodImplOptions.NoInlining)]
				[Modifiers(Modifiers.Synthetic)]
				internal Builder(global::com.draravan.jopt.config.json.types.PluginSettings.Builder unused)
			: this()
			{
			}
				
				/// <summary>
				/// Starts with an empty Guava list builder. Elements then accumulate across add
				/// calls in the order they are given.
				/// </summary>
				[MethodImpl(MethodImplOptions.NoInlining)]
				private Builder()
				{
					this.plugins = com.google.common.collect.ImmutableList.builder();
				}
				
				[MethodImpl(MethodImplOptions.NoInlining)]
				[MethodParameters(new global::IKVM.Attributes.Modifiers[] { /* 0 */ (Modifiers)0x0/*|||||||||||||||||||*/ })]
				public global::com.draravan.jopt.config.json.types.PluginSettings.Builder addPlugins(global::com.draravan.jopt.config.json.types.PluginSetting element)
				{
					// Guava's builder rejects a null element with an exception, so the problem
					// surfaces here rather than at build time.
					this.plugins.@add((object)element);
					return this;
				}
				
				[MethodImpl(MethodImplOptions.NoInlining)]
				[MethodParameters(new global::IKVM.Attributes.Modifiers[] { /* 0 */ (Modifiers)0x0/*|||||||||||||||||||*/ })]
				public global::com.draravan.jopt.config.json.types.PluginSettings.Builder addPlugins(params global::com.draravan.jopt.config.json.types.PluginSetting[] elements)
				{
					// Adds the array's elements in order. Passing no arguments adds nothing.
					this.plugins.@add((object[])elements);
					return this;
				}
				
				[Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/json/types/PluginSetting;>;)Lcom/draravan" +
					"/jopt/config/json/types/PluginSettings$Builder;")]
				[MethodImpl(MethodImplOptions.NoInlining)]
				[MethodParameters(new global::IKVM.Attributes.Modifiers[] { /* 0 */ (Modifiers)0x0/*|||||||||||||||||||*/ })]
				public global::com.draravan.jopt.config.json.types.PluginSettings.Builder addAllPlugins(global::java.lang.Iterable elements)
				{
					// Appends every element of the Iterable after the elements already added.
					// Repeated calls concatenate and never replace earlier elements.
					this.plugins.addAll(elements);
					return this;
				}
				
				[MethodImpl(MethodImplOptions.NoInlining)]
				public global::com.draravan.jopt.config.json.types.PluginSettings build()
				{
					// Each call snapshots the elements added so far into a new ImmutableList. The
					// Builder stays usable afterwards, and any further adds affect only later
					// builds.
					return new global::com.draravan.jopt.config.json.types.PluginSettings((global::com.draravan.jopt.config.json.types.PluginSettings)null, this.plugins.build(), null);
				}
			}
			
			[Obsolete]
			[SourceFile(null)]
			[global::java.lang.DeprecatedAttribute(new object[] {
	/* 0 */ (byte)64, "Ljava/lang/Deprecated;"
})]
			[global::com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[] {
	/* 0 */ (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;"
})]
			[global::com.fasterxml.jackson.annotation.JsonAutoDetectAttribute(new object[] {
	/* 0 */ (byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;",
	/* 2 */ "fieldVisibility", new object[] {
	/* 0 */ (byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
	/* 2 */ "NONE"
}
})]
			internal sealed partial class Json : global::com.draravan.jopt.config.json.types.AbstractPluginSettings
			{
			// Fields (declared nowhere else).
			internal global::java.util.List pluginsValue;

				// Defaults to an empty list, so a JSON object without "plugins" still yields a
				// non-null list. Field auto-detection is turned off, so only the annotated setter
				// receives data.
				[MethodImpl(MethodImplOptions.NoInlining)]
				internal Json()
				{
					this.pluginsValue = com.google.common.collect.ImmutableList.of();
				}
				
				// Stores whatever Jackson gives, without copying. An explicit JSON null makes
				// pluginsValue null, and fromJson checks for this case.
				[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
	/* 0 */ (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;",
	/* 2 */ "value", "plugins"
})]
				[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/json/types/PluginSetting;>;)V")]
				[MethodParameters(new global::IKVM.Attributes.Modifiers[] { /* 0 */ (Modifiers)0x0/*|||||||||||||||||||*/ })]
				public void setPlugins(global::java.util.List plugins)
				{
					this.pluginsValue = plugins;
				}
				
				// Json exists only as a binding target whose pluginsValue field fromJson reads
				// directly. It has no readable list of its own, so this required override fails on
				// any call.
				[MethodImpl(MethodImplOptions.NoInlining)]
				[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/json/types/PluginSetting;>;")]
				public override global::java.util.List plugins()
				{
					throw new global::java.lang.UnsupportedOperationException();
				}
				
			}
			
	}
}
