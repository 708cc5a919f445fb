/*
 * Resolves the two defaulted attributes of a ZoneNumberQualification during construction, each at
 * most once, and catches default initializers that depend on each other. The owner's constructor
 * creates the shim, pushes in any builder-supplied values, reads both attributes through it into
 * fields, then clears it. While the shim exists, the owner's accessors route through it, so a base
 * default that reads the other attribute gets the resolved value or triggers the cycle check.
 */
using System;
using System.Runtime.CompilerServices;
using cli = System;
using com.draravan.jopt.config.types;
using com.draravan.jopt.config;

namespace com.draravan.jopt.config.types
{
	public sealed partial class ZoneNumberQualification
	{
		internal sealed class InitShim : java.lang.Object
		{

			private byte myExtraCodesBuildStage = STAGE_UNINITIALIZED;
			private java.util.List myExtraCodesValue = null;

			[MethodImpl(MethodImplOptions.NoInlining)] internal java.util.List myExtraCodes()
			{
				// A stage still INITIALIZING means the base initializer re-entered this accessor,
				// directly or through typeName, so it throws instead of recursing.
				if (myExtraCodesBuildStage == STAGE_INITIALIZING)
				{
					throw new java.lang.IllegalStateException(formatInitCycleMessage());
				}
				if (myExtraCodesBuildStage == STAGE_UNINITIALIZED)
				{
					// The stage is set before calling the base default so that such re-entry is
					// detected; a null default is rejected.
					myExtraCodesBuildStage = STAGE_INITIALIZING;
					this.myExtraCodesValue = (java.util.List) java.util.Objects.requireNonNull(ZoneNumberQualification.ReadMyExtraCodes(owner), "myExtraCodes");
					myExtraCodesBuildStage = STAGE_INITIALIZED;
				}
				return myExtraCodesValue;
			}

			/// <summary>
			/// Used when the builder supplied a value: marking it INITIALIZED means the getter
			/// never calls the base default.
			/// </summary>
			internal void myExtraCodes(java.util.List myExtraCodes)
			{
				this.myExtraCodesValue = myExtraCodes;
				myExtraCodesBuildStage = STAGE_INITIALIZED;
			}

			private byte typeNameBuildStage = STAGE_UNINITIALIZED;
			private string typeNameValue;

			[MethodImpl(MethodImplOptions.NoInlining)] internal string typeName()
			{
				if (typeNameBuildStage == STAGE_INITIALIZING)
				{
					throw new java.lang.IllegalStateException(formatInitCycleMessage());
				}
				if (typeNameBuildStage == STAGE_UNINITIALIZED)
				{
					typeNameBuildStage = STAGE_INITIALIZING;
					this.typeNameValue = (string) java.util.Objects.requireNonNull(ZoneNumberQualification.ReadTypeName(owner), "typeName");
					typeNameBuildStage = STAGE_INITIALIZED;
				}
				return typeNameValue;
			}

			internal void typeName(string typeName)
			{
				this.typeNameValue = typeName;
				typeNameBuildStage = STAGE_INITIALIZED;
			}

			[MethodImpl(MethodImplOptions.NoInlining)] internal InitShim(ZoneNumberQualification owner, InitShim ignored) : this(owner)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)] private InitShim(ZoneNumberQualification owner)
			{
				this.owner = owner;
			}

			/// <summary>
			/// Names every attribute still mid-initialization, so two defaults that read each other
			/// are both listed.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)] private string formatInitCycleMessage()
			{
				java.util.ArrayList attributes = new java.util.ArrayList();
				if (myExtraCodesBuildStage == STAGE_INITIALIZING)
				{
					attributes.add("myExtraCodes");
				}
				if (typeNameBuildStage == STAGE_INITIALIZING)
				{
					attributes.add("typeName");
				}
				return "Cannot build ZoneNumberQualification, attribute initializers form cycle " + attributes;
			}

			internal ZoneNumberQualification owner;

		}
	}
}
