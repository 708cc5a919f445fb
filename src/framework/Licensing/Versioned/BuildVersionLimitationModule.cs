/*
 * Holds a single build version number as an immutable value, which the inherited VersionLimitation
 * check compares against its minimum. Builder2.Build creates instances through the internal
 * constructor, and the builder tracks unset attributes in a bit mask. It refuses a second
 * assignment and refuses to build with the version missing. When Jackson reads this type, the
 * delegating creator fills a VersionJsonInput carrier first, then copies the version into a fresh
 * builder only if the JSON contained it. equals, hashCode and toString depend on the version
 * alone.
 */
using System;
using System.ComponentModel;

namespace com.draravan.jopt.framework.Licensing.Versioned
{
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.ConstantPool(new object[]
		{
			(byte)78, 
			"Ljavax/annotation/Nullable;"
		})]
	[global::javax.annotation.ParametersAreNonnullByDefault(new object[]
		{
			(byte)64, 
			"Ljavax/annotation/ParametersAreNonnullByDefault;"
		})]
	[global::javax.annotation.CheckReturnValue(new object[]
		{
			(byte)64, 
			"Ljavax/annotation/CheckReturnValue;"
		})]
	public sealed class BuildVersionLimitationModule : global::com.draravan.jopt.framework.Licensing.Versioned.VersionLimitation
	{
		// Set once in the constructor and never changed, so equality and the hash code stay stable
		// for the life of the object.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
		private long version;
		
		// The extra byte parameter only distinguishes this constructor from the private one and
		// its value is ignored; Builder2.Build uses it to reach the private constructor.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
		internal BuildVersionLimitationModule(long version, byte marker) : this(version)
		
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				global::IKVM.Attributes.Modifiers.None
			})]
		private BuildVersionLimitationModule(long version)
		{
			this.version = version;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static global::com.draravan.jopt.framework.Licensing.Versioned.BuildVersionLimitationModule.IVersionBuilder NewBuilder()
		{
			// Returns the builder typed as the first-stage interface, so callers that follow the
			// interfaces must supply a version before they can reach Build.
			return new global::com.draravan.jopt.framework.Licensing.Versioned.BuildVersionLimitationModule.Builder2((byte)0);
		}
		
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[]
			{
				(byte)64, 
				"Lcom/fasterxml/jackson/annotation/JsonProperty;", 
				"value", 
				"version"
			})]
		public override long Version()
		{
			return this.version;
		}
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				global::IKVM.Attributes.Modifiers.None
			})]
		[global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[]
			{
				(byte)0, 
				(byte)1, 
				(byte)22, 
				(byte)0, 
				(byte)0, 
				(byte)0, 
				(byte)78, 
				(byte)0, 
				(byte)0
			})]
		public override bool equals([global::javax.annotation.Nullable(new object[]
			{
				(byte)64, 
				"Ljavax/annotation/Nullable;"
			})] object another)
		{
			// The same reference is equal without comparing fields. Otherwise the argument must be
			// a BuildVersionLimitationModule with the same version, and null or any other type
			// gives false.
			if ((object)this == another)
			{
				return true;
			}
			if (another is global::com.draravan.jopt.framework.Licensing.Versioned.BuildVersionLimitationModule)
			{
				global::com.draravan.jopt.framework.Licensing.Versioned.BuildVersionLimitationModule other = (global::com.draravan.jopt.framework.Licensing.Versioned.BuildVersionLimitationModule)another;
				if (this.version == other.version)
				{
					return true;
				}
			}
			return false;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			// Longs.hashCode folds the long into an int as the high 32 bits XOR the low 32 bits.
			// For version 5 that is 5, so the result is 5381 + 172192 + 5 = 177578.
			return 5381 + (172192 + global::com.google.common.primitives.Longs.hashCode(this.version));
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string toString()
		{
			// omitNullValues has no effect here because the only attribute is a primitive long;
			// version 5 renders as BuildVersionLimitationLicenseModule{version=5}.
			return global::com.google.common.@base.MoreObjects.toStringHelper("BuildVersionLimitationLicenseModule").omitNullValues().@add("version", this.version).toString();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Obsolete]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				global::IKVM.Attributes.Modifiers.None
			})]
		[global::java.lang.Deprecated(new object[]
			{
				(byte)64, 
				"Ljava/lang/Deprecated;"
			})]
		[global::com.fasterxml.jackson.annotation.JsonCreator(new object[]
			{
				(byte)64, 
				"Lcom/fasterxml/jackson/annotation/JsonCreator;", 
				"mode", 
				new object[]
					{
						(byte)101, 
						"Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
						"DELEGATING"
					}
			})]
		private static global::com.draravan.jopt.framework.Licensing.Versioned.BuildVersionLimitationModule FromJsonInput(global::com.draravan.jopt.framework.Licensing.Versioned.BuildVersionLimitationModule.VersionJsonInput json)
		{
			// NewBuilder returns the interface type, so this cast back to Builder2 is needed to
			// reach SetVersion, which IVersionBuilder does not declare.
			global::com.draravan.jopt.framework.Licensing.Versioned.BuildVersionLimitationModule.Builder2 builder = (global::com.draravan.jopt.framework.Licensing.Versioned.BuildVersionLimitationModule.Builder2)(object)global::com.draravan.jopt.framework.Licensing.Versioned.BuildVersionLimitationModule.NewBuilder();
			// The version is copied only when the JSON actually contained one. Otherwise the
			// builder keeps its unset bit and Build throws, so missing input fails rather than
			// becoming version 0.
			if (json.versionSet)
			{
				builder.SetVersion(json.version);
			}
			return builder.Build();
		}
		
		// Strict one-shot builder: the version may be set exactly once, and Build succeeds only
		// after it has been set.
		[global::IKVM.Attributes.SourceFile(null)]
		
		[global::IKVM.Attributes.Implements(new string[]
			{
				"com.draravan.jopt.framework.a.a.a.b$a", 
				"com.draravan.jopt.framework.a.a.a.b$d"
			})]
		public sealed class Builder2 : global::java.lang.Object, global::com.draravan.jopt.framework.Licensing.Versioned.BuildVersionLimitationModule.IBuildStep, global::com.draravan.jopt.framework.Licensing.Versioned.BuildVersionLimitationModule.IVersionBuilder
		{
			// Bit mask of required attributes not yet set. Bit 0 stands for version, so the mask
			// is 1 on a fresh builder and 0 once the version has been given.
			private long initBits;
			
			// Holds the pending value; it has meaning only after bit 0 of initBits has been
			// cleared.
			private long version;
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private Builder2()
			{
				this.initBits = 1L;
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
				{
					global::IKVM.Attributes.Modifiers.None
				})]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[]
				{
					(byte)64, 
					"Lcom/fasterxml/jackson/annotation/JsonProperty;", 
					"value", 
					"version"
				})]
			public global::com.draravan.jopt.framework.Licensing.Versioned.BuildVersionLimitationModule.Builder2 SetVersion(long version)
			{
				// Rejects a second assignment even with the same value, so a builder can be filled
				// only once.
				if (this.VersionIsSet())
				{
					string text = "version";
					throw new global::java.lang.IllegalStateException(global::java.lang.String.instancehelper_concat("Builder of BuildVersionLimitationLicenseModule is strict, attribute is already set: ", text));
				}
				this.version = version;
				// -2 is all ones except bit 0, so this clears only the version bit and leaves
				// every other bit as it was: initBits 1 becomes 0.
				this.initBits &= -2L;
				return this;
			}
			
			private bool VersionIsSet()
			{
				// A cleared bit means the value is set, so the test reads inverted: initBits 1
				// gives false and initBits 0 gives true.
				if ((this.initBits & 1L) == 0L)
				{
					return true;
				}
				return false;
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public global::com.draravan.jopt.framework.Licensing.Versioned.BuildVersionLimitationModule Build()
			{
				// Any remaining bit means a required attribute is missing. The names of unset
				// attributes are collected only for the exception message, which ends in "are not
				// set [version]".
				if (this.initBits != 0L)
				{
					global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
					if (!this.VersionIsSet())
					{
						((global::java.util.List)arrayList).add((object)"version");
					}
					string text = global::java.lang.String.instancehelper_concat("Cannot build BuildVersionLimitationLicenseModule, some of required attributes are not set ", global::java.lang.String.valueOf((object)arrayList));
					throw new global::java.lang.IllegalStateException(text);
				}
				// Passes the marker byte to reach the module's constructor with the checked value.
				return new global::com.draravan.jopt.framework.Licensing.Versioned.BuildVersionLimitationModule(this.version, (byte)0);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public global::com.draravan.jopt.framework.Licensing.Versioned.BuildVersionLimitationModule.IBuildStep WithVersion(long l)
			{
				// Staged-interface entry point: it uses the same strict setter, but the result is
				// typed as IBuildStep so that only Build can follow.
				return this.SetVersion(l);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
			internal Builder2(byte marker) : this()
			{
			}
		}
		
		// Carrier that Jackson fills during delegating creation. Field auto-detection is off and
		// no type wrapper is expected, so only the annotated version setter receives data.
		// versionSet records whether the key was present.
		[global::System.Obsolete]
		[global::IKVM.Attributes.SourceFile(null)]
		
		[global::java.lang.Deprecated(new object[]
			{
				(byte)64, 
				"Ljava/lang/Deprecated;"
			})]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(new object[]
			{
				(byte)64, 
				"Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;"
			})]
		[global::com.fasterxml.jackson.annotation.JsonTypeInfo(new object[]
			{
				(byte)64, 
				"Lcom/fasterxml/jackson/annotation/JsonTypeInfo;", 
				"use", 
				new object[]
					{
						(byte)101, 
						"Lcom/fasterxml/jackson/annotation/JsonTypeInfo+Id, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
						"NONE"
					}
			})]
		[global::com.fasterxml.jackson.annotation.JsonAutoDetect(new object[]
			{
				(byte)64, 
				"Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", 
				"fieldVisibility", 
				new object[]
					{
						(byte)101, 
						"Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
						"NONE"
					}
			})]
		internal sealed class VersionJsonInput : global::com.draravan.jopt.framework.Licensing.Versioned.VersionLimitation
		{
			internal long version;
			
			// Stays false when the JSON omits version, which lets FromJsonInput tell an absent
			// value from an explicit 0.
			internal bool versionSet;
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal VersionJsonInput()
			{
			}
			
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
				{
					global::IKVM.Attributes.Modifiers.None
				})]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[]
				{
					(byte)64, 
					"Lcom/fasterxml/jackson/annotation/JsonProperty;", 
					"value", 
					"version"
				})]
			private void SetVersion(long version)
			{
				this.version = version;
				this.versionSet = true;
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override long Version()
			{
				// FromJsonInput reads the carrier's fields directly, so this accessor throws
				// instead of returning a value.
				throw new global::java.lang.UnsupportedOperationException();
			}
		}
		
		// Final stage of the staged builder, reached through WithVersion.
		[global::IKVM.Attributes.SourceFile(null)]
		public interface IBuildStep
		{
			global::com.draravan.jopt.framework.Licensing.Versioned.BuildVersionLimitationModule Build();
		}
		
		// First stage: it exposes only WithVersion, so the version must be given before Build can
		// be reached.
		[global::IKVM.Attributes.SourceFile(null)]
		public interface IVersionBuilder
		{
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
				{
					global::IKVM.Attributes.Modifiers.None
				})]
			global::com.draravan.jopt.framework.Licensing.Versioned.BuildVersionLimitationModule.IBuildStep WithVersion(long version);
		}
	}
}
