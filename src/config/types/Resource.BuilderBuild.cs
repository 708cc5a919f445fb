/*
 * Collects the settings for one Resource through chained setter calls and then creates it. Each
 * optional property has a value field and a bit in optBits, and every setter follows the same
 * steps. It passes the current bit state and the property name to checkNotIsSet, stores the
 * argument, then ORs in the bit and returns the same builder. The required type property works the
 * other way round: its bit lives in initBits and is cleared when set, so a zero bit means present.
 * Most object-valued properties have two overloads: one rejects null through
 * Objects.requireNonNull, and one takes a java.util.Optional whose empty case stores null. build
 * runs checkRequiredAttributes, constructs the Resource from this builder and returns what
 * Resource.ValidateResource gives back.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using com.fasterxml.jackson.annotation;
using ikvm.lang;
using IKVM.Attributes;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	[SourceFile(null)]
	[ConstantPool(new object[]
	{
		1010,
		"Ljavax/annotation/Nullable;"
	})]
	[ParametersAreNonnullByDefault(new object[]
	{
		64,
		"Ljavax/annotation/ParametersAreNonnullByDefault;"
	})]
	[CheckReturnValue(new object[]
	{
		64,
		"Ljavax/annotation/CheckReturnValue;"
	})]
	[JsonIgnoreProperties(new object[]
	{
		64,
		"Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;",
		"ignoreUnknown",
		true
	})]
	public sealed partial class Resource : AbstractOptimizationConfig.AbstractResource
	{
		[SourceFile(null)]
		[Implements(new string[]
		{
			"com.draravan.jopt.config.types.Resource$BuildFinal",
			"com.draravan.jopt.config.types.Resource$IdBuildStage",
			"com.draravan.jopt.config.types.Resource$MaxDistanceBuildStage",
			"com.draravan.jopt.config.types.Resource$MaxTimeBuildStage",
			"com.draravan.jopt.config.types.Resource$PositionBuildStage",
			"com.draravan.jopt.config.types.Resource$TypeBuildStage"
		})]
		public sealed partial class Builder : java.lang.Object
		{
			// Sets the pre-work driving duration and is the setter that Jackson's JsonProperty
			// binds to the JSON key of the same name, with the Duration in string shape. There is
			// no Optional overload for this property, so an absent value can only be expressed by
			// not calling it.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
				Modifiers.None
			})]
			[JsonProperty(new object[]
			{
				64,
				"Lcom/fasterxml/jackson/annotation/JsonProperty;",
				"value",
				"preWorkDrivingTime"
			})]
			[JsonFormat(new object[]
			{
				64,
				"Lcom/fasterxml/jackson/annotation/JsonFormat;",
				"shape",
				new object[]
				{
					101,
					"Lcom/fasterxml/jackson/annotation/JsonFormat+Shape;",
					"STRING"
				}
			})]
			[JsonInclude(new object[]
			{
				64,
				"Lcom/fasterxml/jackson/annotation/JsonInclude;",
				"value",
				new object[]
				{
					101,
					"Lcom/fasterxml/jackson/annotation/JsonInclude+Include;",
					"CUSTOM"
				},
				"valueFilter",
				new object[]
				{
					99,
					"Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDurationZeroFilter;"
				}
			})]
			public Resource.Builder preWorkDrivingTime(java.time.Duration preWorkDrivingTime)
			{
                // The guard runs before any write, so if it rejects a repeat call the earlier
                // value and bit stay as they were.
                checkNotIsSet(preWorkDrivingTimeIsSet(), "preWorkDrivingTime");
                this.preWorkDrivingTimeValue = ((java.time.Duration)java.util.Objects.requireNonNull((object)preWorkDrivingTime, "preWorkDrivingTime"));
                // The bit is ORed in only after requireNonNull has passed. A null argument
                // therefore throws NullPointerException naming the property, leaves the property
                // unmarked and lets the setter be called again.
                this.optBits |= OPT_BIT_PRE_WORK_DRIVING_TIME;
                return this;
            }

			// True when the OPT_BIT_PRE_WORK_DRIVING_TIME bit is present in optBits. The other
			// optional-property IsSet helpers below test their own bit in the same way.
			private bool preWorkDrivingTimeIsSet()
			{
                if ((this.optBits & OPT_BIT_PRE_WORK_DRIVING_TIME) != 0L)
                {
                    return true;
                }
                return false;
            }

			// Primitive setter: a double cannot be null, so, unlike the object setters, nothing is
			// rejected here. Any value, including a negative number or NaN, is stored and marked
			// as set.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
				Modifiers.None
			})]
			[JsonProperty(new object[]
			{
				64,
				"Lcom/fasterxml/jackson/annotation/JsonProperty;",
				"value",
				"productionHourCost"
			})]
			[JsonInclude(new object[]
			{
				64,
				"Lcom/fasterxml/jackson/annotation/JsonInclude;",
				"value",
				new object[]
				{
					101,
					"Lcom/fasterxml/jackson/annotation/JsonInclude+Include;",
					"CUSTOM"
				},
				"valueFilter",
				new object[]
				{
					99,
					"Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDouble0Filter;"
				}
			})]
			public Resource.Builder productionHourCost(double productionHourCost)
			{
                checkNotIsSet(productionHourCostIsSet(), "productionHourCost");
                this.productionHourCostValue = (double)productionHourCost;
                // An explicit 0.0 still sets the bit, so optBits tells a deliberate zero apart
                // from a setter that was never called.
                this.optBits |= OPT_BIT_PRODUCTION_HOUR_COST;
                return this;
            }

			private bool productionHourCostIsSet()
			{
                if ((this.optBits & OPT_BIT_PRODUCTION_HOUR_COST) != 0L)
                {
                    return true;
                }
                return false;
            }

			// Direct overload for callers that already hold a depot. The JsonProperty annotation
			// sits only on the Optional overload below, not on this one.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
				Modifiers.None
			})]
			public Resource.Builder resourceDepot(com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot resourceDepot)
			{
                checkNotIsSet(resourceDepotIsSet(), "resourceDepot");
                // requireNonNull both checks and returns its argument, which is then cast back
                // from object to IResourceDepot.
                this.resourceDepotValue = ((com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot)java.util.Objects.requireNonNull((object)resourceDepot, "resourceDepot"));
                this.optBits |= OPT_BIT_RESOURCE_DEPOT;
                return this;
            }

			// Accepts an Optional so that absence can be expressed. An empty Optional stores null
			// yet still sets OPT_BIT_RESOURCE_DEPOT, so the property then counts as set and a
			// later call to either overload reaches checkNotIsSet with true.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/member/unit/pnd/depot/resource/IResourceDepot;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodParameters(new Modifiers[]
			{
				Modifiers.None
			})]
			[JsonProperty(new object[]
			{
				64,
				"Lcom/fasterxml/jackson/annotation/JsonProperty;",
				"value",
				"resourceDepot"
			})]
			public Resource.Builder resourceDepot(java.util.Optional resourceDepot)
			{
                // Both overloads share resourceDepotIsSet, so the once-only guard spans them:
                // setting through one and then the other counts as a repeat.
                checkNotIsSet(resourceDepotIsSet(), "resourceDepot");
                // orElse(null) yields the wrapped depot or null. A null Optional reference, as
                // opposed to an empty one, throws NullPointerException on this call before the
                // field or the bit changes.
                this.resourceDepotValue = ((com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot)resourceDepot.orElse((object)null));
                this.optBits |= OPT_BIT_RESOURCE_DEPOT;
                return this;
            }

			private bool resourceDepotIsSet()
			{
                if ((this.optBits & OPT_BIT_RESOURCE_DEPOT) != 0L)
                {
                    return true;
                }
                return false;
            }

			// Same flow as productionHourCost but gated by its own bit, so the two doubles can
			// each be set once, independently and in either order.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
				Modifiers.None
			})]
			[JsonProperty(new object[]
			{
				64,
				"Lcom/fasterxml/jackson/annotation/JsonProperty;",
				"value",
				"skillEfficiencyFactor"
			})]
			[JsonInclude(new object[]
			{
				64,
				"Lcom/fasterxml/jackson/annotation/JsonInclude;",
				"value",
				new object[]
				{
					101,
					"Lcom/fasterxml/jackson/annotation/JsonInclude+Include;",
					"CUSTOM"
				},
				"valueFilter",
				new object[]
				{
					99,
					"Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDouble1Filter;"
				}
			})]
			public Resource.Builder skillEfficiencyFactor(double skillEfficiencyFactor)
			{
                checkNotIsSet(skillEfficiencyFactorIsSet(), "skillEfficiencyFactor");
                this.skillEfficiencyFactorValue = (double)skillEfficiencyFactor;
                this.optBits |= OPT_BIT_SKILL_EFFICIENCY_FACTOR;
                return this;
            }

			private bool skillEfficiencyFactorIsSet()
			{
                if ((this.optBits & OPT_BIT_SKILL_EFFICIENCY_FACTOR) != 0L)
                {
                    return true;
                }
                return false;
            }

			// Direct overload: a null definition is rejected with a NullPointerException naming
			// the property, and the bit stays clear.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
				Modifiers.None
			})]
			public Resource.Builder startReductionTimeDefinition(StartReductionTimeDefinition startReductionTimeDefinition)
			{
                checkNotIsSet(startReductionTimeDefinitionIsSet(), "startReductionTimeDefinition");
                this.startReductionTimeDefinitionValue = ((StartReductionTimeDefinition)java.util.Objects.requireNonNull((object)startReductionTimeDefinition, "startReductionTimeDefinition"));
                this.optBits |= OPT_BIT_START_REDUCTION_TIME_DEFINITION;
                return this;
            }

			// JSON-bound overload. It and the include-definition Optional overload are the only
			// Optional overloads here that also carry a JsonInclude value filter.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/StartReductionTimeDefinition;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodParameters(new Modifiers[]
			{
				Modifiers.None
			})]
			[JsonProperty(new object[]
			{
				64,
				"Lcom/fasterxml/jackson/annotation/JsonProperty;",
				"value",
				"startReductionTimeDefinition"
			})]
			[JsonInclude(new object[]
			{
				64,
				"Lcom/fasterxml/jackson/annotation/JsonInclude;",
				"value",
				new object[]
				{
					101,
					"Lcom/fasterxml/jackson/annotation/JsonInclude+Include;",
					"CUSTOM"
				},
				"valueFilter",
				new object[]
				{
					99,
					"Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultStartReductionTimeDefinitionFilter;"
				}
			})]
			public Resource.Builder startReductionTimeDefinition(java.util.Optional startReductionTimeDefinition)
			{
                checkNotIsSet(startReductionTimeDefinitionIsSet(), "startReductionTimeDefinition");
                // The cast from object succeeds for both outcomes of orElse, the wrapped
                // definition or null. An empty Optional thus records null as a set value.
                this.startReductionTimeDefinitionValue = ((StartReductionTimeDefinition)startReductionTimeDefinition.orElse((object)null));
                this.optBits |= OPT_BIT_START_REDUCTION_TIME_DEFINITION;
                return this;
            }

			private bool startReductionTimeDefinitionIsSet()
			{
                if ((this.optBits & OPT_BIT_START_REDUCTION_TIME_DEFINITION) != 0L)
                {
                    return true;
                }
                return false;
            }

			// Direct overload for the include definition, with the same null rejection and the
			// same shared once-only bit as its Optional counterpart.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
				Modifiers.None
			})]
			public Resource.Builder startReductionTimeIncludeDefinition(StartReductionTimeIncludeDefinition startReductionTimeIncludeDefinition)
			{
                checkNotIsSet(startReductionTimeIncludeDefinitionIsSet(), "startReductionTimeIncludeDefinition");
                this.startReductionTimeIncludeDefinitionValue = ((StartReductionTimeIncludeDefinition)java.util.Objects.requireNonNull((object)startReductionTimeIncludeDefinition, "startReductionTimeIncludeDefinition"));
                this.optBits |= OPT_BIT_START_REDUCTION_TIME_INCLUDE_DEFINITION;
                return this;
            }

			// Optional overload bound to the JSON key startReductionTimeIncludeDefinition. Empty
			// input stores null but marks the property as set.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/StartReductionTimeIncludeDefinition;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodParameters(new Modifiers[]
			{
				Modifiers.None
			})]
			[JsonProperty(new object[]
			{
				64,
				"Lcom/fasterxml/jackson/annotation/JsonProperty;",
				"value",
				"startReductionTimeIncludeDefinition"
			})]
			[JsonInclude(new object[]
			{
				64,
				"Lcom/fasterxml/jackson/annotation/JsonInclude;",
				"value",
				new object[]
				{
					101,
					"Lcom/fasterxml/jackson/annotation/JsonInclude+Include;",
					"CUSTOM"
				},
				"valueFilter",
				new object[]
				{
					99,
					"Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultStartReductionTimeIncludeDefinitionFilter;"
				}
			})]
			public Resource.Builder startReductionTimeIncludeDefinition(java.util.Optional startReductionTimeIncludeDefinition)
			{
                checkNotIsSet(startReductionTimeIncludeDefinitionIsSet(), "startReductionTimeIncludeDefinition");
                this.startReductionTimeIncludeDefinitionValue = ((StartReductionTimeIncludeDefinition)startReductionTimeIncludeDefinition.orElse((object)null));
                this.optBits |= OPT_BIT_START_REDUCTION_TIME_INCLUDE_DEFINITION;
                return this;
            }

			private bool startReductionTimeIncludeDefinitionIsSet()
			{
                if ((this.optBits & OPT_BIT_START_REDUCTION_TIME_INCLUDE_DEFINITION) != 0L)
                {
                    return true;
                }
                return false;
            }

			// Direct overload for the pillar definition. It is not JSON-bound; the annotated
			// Optional overload follows.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
				Modifiers.None
			})]
			public Resource.Builder startReductionTimePillarDefinition(StartReductionTimePillarDefinition startReductionTimePillarDefinition)
			{
                checkNotIsSet(startReductionTimePillarDefinitionIsSet(), "startReductionTimePillarDefinition");
                this.startReductionTimePillarDefinitionValue = ((StartReductionTimePillarDefinition)java.util.Objects.requireNonNull((object)startReductionTimePillarDefinition, "startReductionTimePillarDefinition"));
                this.optBits |= OPT_BIT_START_REDUCTION_TIME_PILLAR_DEFINITION;
                return this;
            }

			// Pillar Optional overload: it has a JsonProperty but no inclusion filter, unlike the
			// other two start-reduction Optional setters.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/StartReductionTimePillarDefinition;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodParameters(new Modifiers[]
			{
				Modifiers.None
			})]
			[JsonProperty(new object[]
			{
				64,
				"Lcom/fasterxml/jackson/annotation/JsonProperty;",
				"value",
				"startReductionTimePillarDefinition"
			})]
			public Resource.Builder startReductionTimePillarDefinition(java.util.Optional startReductionTimePillarDefinition)
			{
                checkNotIsSet(startReductionTimePillarDefinitionIsSet(), "startReductionTimePillarDefinition");
                this.startReductionTimePillarDefinitionValue = ((StartReductionTimePillarDefinition)startReductionTimePillarDefinition.orElse((object)null));
                this.optBits |= OPT_BIT_START_REDUCTION_TIME_PILLAR_DEFINITION;
                return this;
            }

			private bool startReductionTimePillarDefinitionIsSet()
			{
                if ((this.optBits & OPT_BIT_START_REDUCTION_TIME_PILLAR_DEFINITION) != 0L)
                {
                    return true;
                }
                return false;
            }

			// Direct overload for the stay-out cycle definition. A null argument fails in
			// requireNonNull before anything is stored.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
				Modifiers.None
			})]
			public Resource.Builder stayOutCycleDefinition(StayOutCycleDefinition stayOutCycleDefinition)
			{
                checkNotIsSet(stayOutCycleDefinitionIsSet(), "stayOutCycleDefinition");
                this.stayOutCycleDefinitionValue = ((StayOutCycleDefinition)java.util.Objects.requireNonNull((object)stayOutCycleDefinition, "stayOutCycleDefinition"));
                this.optBits |= OPT_BIT_STAY_OUT_CYCLE_DEFINITION;
                return this;
            }

			// JSON-bound Optional overload. It shares stayOutCycleDefinitionIsSet with the direct
			// setter, so only one of the two may succeed per builder.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/StayOutCycleDefinition;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodParameters(new Modifiers[]
			{
				Modifiers.None
			})]
			[JsonProperty(new object[]
			{
				64,
				"Lcom/fasterxml/jackson/annotation/JsonProperty;",
				"value",
				"stayOutCycleDefinition"
			})]
			public Resource.Builder stayOutCycleDefinition(java.util.Optional stayOutCycleDefinition)
			{
                checkNotIsSet(stayOutCycleDefinitionIsSet(), "stayOutCycleDefinition");
                this.stayOutCycleDefinitionValue = ((StayOutCycleDefinition)stayOutCycleDefinition.orElse((object)null));
                this.optBits |= OPT_BIT_STAY_OUT_CYCLE_DEFINITION;
                return this;
            }

			private bool stayOutCycleDefinitionIsSet()
			{
                if ((this.optBits & OPT_BIT_STAY_OUT_CYCLE_DEFINITION) != 0L)
                {
                    return true;
                }
                return false;
            }

			// This setter, its Optional overload and stayOutDefinitionIsSet use the literal 16 as
			// the mask rather than a named OPT_BIT constant. All three must stay in step, and 16
			// must differ from every other property's bit, or setting one property would make
			// another read as set.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
				Modifiers.None
			})]
			public Resource.Builder stayOutDefinition(StayOutDefinition stayOutDefinition)
			{
                checkNotIsSet(stayOutDefinitionIsSet(), "stayOutDefinition");
                this.stayOutDefinitionValue = ((StayOutDefinition)java.util.Objects.requireNonNull((object)stayOutDefinition, "stayOutDefinition"));
                // 16 is binary 10000, bit 4. ORing it into an optBits of 0 gives 16, and
                // stayOutDefinitionIsSet then sees 16 & 16 != 0.
                this.optBits |= 16L;
                return this;
            }

			// Optional form bound to the JSON key stayOutDefinition. An empty value stores null
			// and still ORs in 16.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/StayOutDefinition;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodParameters(new Modifiers[]
			{
				Modifiers.None
			})]
			[JsonProperty(new object[]
			{
				64,
				"Lcom/fasterxml/jackson/annotation/JsonProperty;",
				"value",
				"stayOutDefinition"
			})]
			public Resource.Builder stayOutDefinition(java.util.Optional stayOutDefinition)
			{
                checkNotIsSet(stayOutDefinitionIsSet(), "stayOutDefinition");
                this.stayOutDefinitionValue = ((StayOutDefinition)stayOutDefinition.orElse((object)null));
                this.optBits |= 16L;
                return this;
            }

			// Tests the same literal bit 16 that both stayOutDefinition overloads set.
			private bool stayOutDefinitionIsSet()
			{
                if ((this.optBits & 16L) != 0L)
                {
                    return true;
                }
                return false;
            }

			// The Signature attribute gives the element type as Quantity of Length, but the cast
			// after orElse is to the unparameterized Quantity, so the unit is not checked here.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/Optional<+Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodParameters(new Modifiers[]
			{
				Modifiers.None
			})]
			[JsonProperty(new object[]
			{
				64,
				"Lcom/fasterxml/jackson/annotation/JsonProperty;",
				"value",
				"stayOutPolicyDistance"
			})]
			public Resource.Builder stayOutPolicyDistance(java.util.Optional stayOutPolicyDistance)
			{
                checkNotIsSet(stayOutPolicyDistanceIsSet(), "stayOutPolicyDistance");
                this.stayOutPolicyDistanceValue = ((javax.measure.Quantity)stayOutPolicyDistance.orElse((object)null));
                this.optBits |= OPT_BIT_STAY_OUT_POLICY_DISTANCE;
                return this;
            }

			// Direct Quantity overload without a JsonProperty annotation. Null fails fast, while
			// any non-null Quantity is stored as given.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodParameters(new Modifiers[]
			{
				Modifiers.None
			})]
			public Resource.Builder stayOutPolicyDistance(javax.measure.Quantity stayOutPolicyDistance)
			{
                checkNotIsSet(stayOutPolicyDistanceIsSet(), "stayOutPolicyDistance");
                this.stayOutPolicyDistanceValue = ((javax.measure.Quantity)java.util.Objects.requireNonNull((object)stayOutPolicyDistance, "stayOutPolicyDistance"));
                this.optBits |= OPT_BIT_STAY_OUT_POLICY_DISTANCE;
                return this;
            }

			private bool stayOutPolicyDistanceIsSet()
			{
                if ((this.optBits & OPT_BIT_STAY_OUT_POLICY_DISTANCE) != 0L)
                {
                    return true;
                }
                return false;
            }

			// Direct Duration overload for the stay-out policy time. It rejects null and shares
			// stayOutPolicyTimeIsSet with the Optional form.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
				Modifiers.None
			})]
			public Resource.Builder stayOutPolicyTime(java.time.Duration stayOutPolicyTime)
			{
                checkNotIsSet(stayOutPolicyTimeIsSet(), "stayOutPolicyTime");
                this.stayOutPolicyTimeValue = ((java.time.Duration)java.util.Objects.requireNonNull((object)stayOutPolicyTime, "stayOutPolicyTime"));
                this.optBits |= OPT_BIT_STAY_OUT_POLICY_TIME;
                return this;
            }

			// Optional overload bound to the JSON key stayOutPolicyTime, with the Duration read in
			// string shape. An empty Optional stores null and marks the property as set.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/Optional<+Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodParameters(new Modifiers[]
			{
				Modifiers.None
			})]
			[JsonProperty(new object[]
			{
				64,
				"Lcom/fasterxml/jackson/annotation/JsonProperty;",
				"value",
				"stayOutPolicyTime"
			})]
			[JsonFormat(new object[]
			{
				64,
				"Lcom/fasterxml/jackson/annotation/JsonFormat;",
				"shape",
				new object[]
				{
					101,
					"Lcom/fasterxml/jackson/annotation/JsonFormat+Shape;",
					"STRING"
				}
			})]
			public Resource.Builder stayOutPolicyTime(java.util.Optional stayOutPolicyTime)
			{
                checkNotIsSet(stayOutPolicyTimeIsSet(), "stayOutPolicyTime");
                this.stayOutPolicyTimeValue = ((java.time.Duration)stayOutPolicyTime.orElse((object)null));
                this.optBits |= OPT_BIT_STAY_OUT_POLICY_TIME;
                return this;
            }

			private bool stayOutPolicyTimeIsSet()
			{
                if ((this.optBits & OPT_BIT_STAY_OUT_POLICY_TIME) != 0L)
                {
                    return true;
                }
                return false;
            }

			// The only setter for this property, and the JSON-bound one, so a null reaching it is
			// rejected by requireNonNull rather than stored. Its JsonInclude value filter is named
			// DefaultQuantityValueMinus1Filter.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodParameters(new Modifiers[]
			{
				Modifiers.None
			})]
			[JsonProperty(new object[]
			{
				64,
				"Lcom/fasterxml/jackson/annotation/JsonProperty;",
				"value",
				"strictOverdistance"
			})]
			[JsonInclude(new object[]
			{
				64,
				"Lcom/fasterxml/jackson/annotation/JsonInclude;",
				"value",
				new object[]
				{
					101,
					"Lcom/fasterxml/jackson/annotation/JsonInclude+Include;",
					"CUSTOM"
				},
				"valueFilter",
				new object[]
				{
					99,
					"Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultQuantityValueMinus1Filter;"
				}
			})]
			public Resource.Builder strictOverdistance(javax.measure.Quantity strictOverdistance)
			{
                checkNotIsSet(strictOverdistanceIsSet(), "strictOverdistance");
                this.strictOverdistanceValue = ((javax.measure.Quantity)java.util.Objects.requireNonNull((object)strictOverdistance, "strictOverdistance"));
                this.optBits |= OPT_BIT_STRICT_OVERDISTANCE;
                return this;
            }

			private bool strictOverdistanceIsSet()
			{
                if ((this.optBits & OPT_BIT_STRICT_OVERDISTANCE) != 0L)
                {
                    return true;
                }
                return false;
            }

			// Duration counterpart of strictOverdistance. It has a single, JSON-bound overload,
			// string shape, and a null check before the bit is set.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
				Modifiers.None
			})]
			[JsonProperty(new object[]
			{
				64,
				"Lcom/fasterxml/jackson/annotation/JsonProperty;",
				"value",
				"strictOvertime"
			})]
			[JsonFormat(new object[]
			{
				64,
				"Lcom/fasterxml/jackson/annotation/JsonFormat;",
				"shape",
				new object[]
				{
					101,
					"Lcom/fasterxml/jackson/annotation/JsonFormat+Shape;",
					"STRING"
				}
			})]
			[JsonInclude(new object[]
			{
				64,
				"Lcom/fasterxml/jackson/annotation/JsonInclude;",
				"value",
				new object[]
				{
					101,
					"Lcom/fasterxml/jackson/annotation/JsonInclude+Include;",
					"CUSTOM"
				},
				"valueFilter",
				new object[]
				{
					99,
					"Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDurationMinus1SecondFilter;"
				}
			})]
			public Resource.Builder strictOvertime(java.time.Duration strictOvertime)
			{
                checkNotIsSet(strictOvertimeIsSet(), "strictOvertime");
                this.strictOvertimeValue = ((java.time.Duration)java.util.Objects.requireNonNull((object)strictOvertime, "strictOvertime"));
                this.optBits |= OPT_BIT_STRICT_OVERTIME;
                return this;
            }

			private bool strictOvertimeIsSet()
			{
                if ((this.optBits & OPT_BIT_STRICT_OVERTIME) != 0L)
                {
                    return true;
                }
                return false;
            }

			// The one required property in this part of the builder. Its presence is tracked in
			// initBits, where a set bit means the value is still missing.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
				Modifiers.None
			})]
			[JsonProperty(new object[]
			{
				64,
				"Lcom/fasterxml/jackson/annotation/JsonProperty;",
				"value",
				"type"
			})]
			public Resource.Builder type(ResourceType type)
			{
                checkNotIsSet(typeIsSet(), "type");
                this.typeValue = ((ResourceType)java.util.Objects.requireNonNull((object)type, "type"));
                // -3L equals ~2L, all bits but bit 1, so the AND clears only the type bit. For
                // example, an initBits of 6 (binary 110) becomes 4 (binary 100), leaving any other
                // required bit pending.
                this.initBits &= -3L;
                return this;
            }

			// Inverted test: returns true once bit 2 has been cleared, which is the state type()
			// leaves behind.
			private bool typeIsSet()
			{
                if ((this.initBits & 2L) == 0L)
                {
                    return true;
                }
                return false;
            }

			[MethodImpl(MethodImplOptions.NoInlining)]
			public Resource build()
			{
                // The required-attribute check runs before any Resource is constructed.
                checkRequiredAttributes();
                // The Resource constructor reads from this builder, with null as its second
                // argument. The new object then goes through Resource.ValidateResource, and
                // whatever that returns is what the caller receives.
                return Resource.ValidateResource(new Resource(this, null));
            }

			// Hidden from editor completion by EditorBrowsable(Never). It hands the Iterable
			// unchanged to addAllCapacity and returns its result typed as the BuildFinal stage.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Public | Modifiers.Final | Modifiers.Volatile)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public Resource.BuildFinal AddAllFromIterable(java.lang.Iterable i)
			{
				return addAllCapacity(i);
			}
		}
	}
}
