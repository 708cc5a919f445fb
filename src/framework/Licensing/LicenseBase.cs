/*
 * Base for license descriptions that subclasses fill with version, identifier, description,
 * contact, title, an optional reference and a module list. toString renders four of these fields
 * in a framed text block. ToJson and FromJson convert between a license and JSON through the
 * shared configuration object mapper. Both pass the text through KeyGenerator substitution
 * helpers: after writing on the way out and before parsing on the way in.
 */
using System;
using System.ComponentModel;

namespace com.draravan.jopt.framework.Licensing
{
	[global::IKVM.Attributes.SourceFile(null)]
	public abstract class LicenseBase : global::java.lang.Object
	{
		public abstract string Version();
		
		public abstract string Identifier();
		
		public abstract string Description();
		
		public abstract string Contact();
		
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public abstract global::java.util.Optional Reference();
		
		[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/framework/a/a/g;>;")]
		public abstract global::com.google.common.collect.ImmutableList Modules();
		
		public abstract string Title();
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LicenseBase()
		{
		}
		
		/// <summary>
		/// Only contact, identifier, description and version appear in the text; title, reference
		/// and modules are left out. Each abstract getter is called once, and a null result is
		/// appended as the text "null" by the Java StringBuilder.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string toString()
		{
			global::java.lang.StringBuilder stringBuilder;
			(stringBuilder = new global::java.lang.StringBuilder()).append("\n");
			stringBuilder.append("\n====================================================================================");
			stringBuilder.append(new global::java.lang.StringBuilder("\nLicense contact    : ").append(this.Contact()).toString());
			stringBuilder.append(new global::java.lang.StringBuilder("\nLicense indentifier: ").append(this.Identifier()).toString());
			stringBuilder.append(new global::java.lang.StringBuilder("\nLicense description: ").append(this.Description()).toString());
			stringBuilder.append(new global::java.lang.StringBuilder("\nLicense version    : ").append(this.Version()).toString());
			stringBuilder.append("\n====================================================================================");
			stringBuilder.append("\n");
			return stringBuilder.toString();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws("com.fasterxml.jackson.core.JsonProcessingException")]
		public string ToJson()
		{
			// The whole object is serialized first, and only the finished string goes through
			// RevertSubstitutions, so the substitution acts on the complete JSON text rather than
			// on individual fields.
			return global::com.draravan.jopt.framework.Licensing.KeyGenerator.RevertSubstitutions(global::com.draravan.jopt.config.serialize.ConfigSerialization.objectMapper().writeValueAsString(this));
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws("com.fasterxml.jackson.core.JsonProcessingException")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				global::IKVM.Attributes.Modifiers.None
			})]
		public static global::com.draravan.jopt.framework.Licensing.JOptJsonLicense FromJson(string json)
		{
			// ApplySubstitutions runs on the raw text before parsing, the opposite position to the
			// step in ToJson. The parsed value is cast to JOptJsonLicense, and malformed JSON
			// surfaces as a JsonProcessingException.
			return (global::com.draravan.jopt.framework.Licensing.JOptJsonLicense)global::com.draravan.jopt.config.serialize.ConfigSerialization.objectMapper().readValue(global::com.draravan.jopt.framework.Licensing.KeyGenerator.ApplySubstitutions(json), global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.framework.Licensing.JOptJsonLicense>.Value);
		}
	}
}
