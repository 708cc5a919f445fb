/*
 * Acts as the mutable holder that Jackson fills from JSON before fromJson in the other part of
 * this class turns it into the immutable constraint. Field auto-detection is switched off, so only
 * the three annotated setters are bound, and each stores its raw value. The overridden getters
 * throw when called, so fromJson reads the fields directly.
 */
using System;
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;
using java.util;

#pragma warning disable 109

namespace com.draravan.jopt.config.types
{
	public sealed partial class AbsoluteNodeColorMultiRouteConstraint
	{
		[Obsolete]
		[SourceFile(null)]
		[DeprecatedAttribute]
		[JsonDeserialize]
		[JsonTypeInfo(use = JsonTypeInfo.Id.NONE)]
		[JsonAutoDetect(fieldVisibility = JsonAutoDetect.Visibility.NONE)]
		internal sealed class Json : AbstractOptimizationConfig.AbstractAbsoluteNodeColorMultiRouteConstraint
		{
			internal IntegerMultiConstraintHelperItem mirrorItemValue;

			internal List absoluteNodeColorCapacitiesValue;

			internal string typeNameValue;

			/// <summary>
			/// True only when a non-null typeName arrived, so fromJson leaves a missing or null
			/// type name to the base default.
			/// </summary>
			internal bool typeNameIsSet;

			[JsonProperty("mirrorItem")]
			public void setMirrorItem(IntegerMultiConstraintHelperItem mirrorItem)
			{
				mirrorItemValue = mirrorItem;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/AbsoluteNodeColorCapacity;>;")]
			public sealed override List absoluteNodeColorCapacities()
			{
				throw new UnsupportedOperationException();
			}

			[JsonProperty("absoluteNodeColorCapacities")]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/AbsoluteNodeColorCapacity;>;)V")]
			public void setAbsoluteNodeColorCapacities(List absoluteNodeColorCapacities)
			{
				absoluteNodeColorCapacitiesValue = absoluteNodeColorCapacities;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override IntegerMultiConstraintHelperItem mirrorItem()
			{
				throw new UnsupportedOperationException();
			}

			[JsonProperty("typeName")]
			public void setTypeName(string typeName)
			{
				typeNameValue = typeName;
				typeNameIsSet = typeName != null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override string typeName()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Json()
				: base()
			{
				// Starts as an empty list, so a document without absoluteNodeColorCapacities
				// yields no capacities; an explicit null overwrites it, and fromJson then adds
				// nothing.
				absoluteNodeColorCapacitiesValue = (List)(object)ImmutableList.of();
			}
		}
	}
}
