/*
 * Collects the attributes of a Node one call at a time and checks them before anything is built.
 * Two bit masks hold the builder's state. In initBits, a required attribute's bit starts set and
 * is cleared when the attribute is assigned. In optBits, an optional attribute's bit is set when
 * it is assigned. Every setter first calls checkNotIsSet, so each attribute can be assigned at
 * most once. checkRequiredAttributes then rejects the builder while any required bit is still
 * pending.
 */
using System.Runtime.CompilerServices;
using java.lang;
using com.fasterxml.jackson.annotation;
using java.time;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	[JsonIgnoreProperties(ignoreUnknown = true)]
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed partial class Node : AbstractOptimizationConfig.AbstractNode
	{
		public sealed partial class Builder : Object
		{
			/// <summary>
			/// Enforces the one-assignment rule shared by every setter. Setting an attribute a
			/// second time throws IllegalStateException, even when the new value equals the old
			/// one.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private static void checkNotIsSet(bool isSet, string name)
			{
				if (isSet)
				{
					throw new IllegalStateException(String.instancehelper_concat("Builder of Node is strict, attribute is already set: ", name));
				}
			}

			/// <summary>
			/// Guard for the build step. It passes only once every required attribute has cleared
			/// its bit in initBits.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void checkRequiredAttributes()
			{
				// Any remaining bit means a required attribute was never given. The message names
				// each missing attribute, not only the first one found.
				if (!(initBits == 0L))
				{
					string text = formatRequiredAttributesMessage();
					throw new IllegalStateException(text);
				}
			}

			/// <summary>
			/// Takes a plain string, which must not be null. Use the Optional overload to record an
			/// explicitly absent value.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Node.Builder constraintAliasId(string constraintAliasId)
			{
				checkNotIsSet(constraintAliasIdIsSet(), "constraintAliasId");
				// The duplicate check runs before the null check. A null argument therefore throws
				// NullPointerException without setting bit 4, and the attribute can still be
				// assigned afterwards.
				constraintAliasIdValue = (string)Objects.requireNonNull(constraintAliasId, "constraintAliasId");
				// Bit 4 of optBits marks constraintAliasId as given. extraInfo uses bit 1 and
				// locationId uses bit 2, so these literals must stay distinct from the OPT_BIT_
				// constants.
				optBits |= 4L;
				return this;
			}

			/// <summary>
			/// This overload carries the JSON property mapping for constraintAliasId.
			/// </summary>
			[JsonProperty("constraintAliasId")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Node.Builder constraintAliasId(Optional constraintAliasId)
			{
				checkNotIsSet(constraintAliasIdIsSet(), "constraintAliasId");
				// An empty Optional stores null but still sets the bit. A later call with a real
				// value then throws instead of filling the gap.
				constraintAliasIdValue = (string)constraintAliasId.orElse(null);
				optBits |= 4L;
				return this;
			}

			/// <summary>
			/// Reports whether constraintAliasId has been assigned in any way, including as absent.
			/// It does not report whether the stored value is non-null.
			/// </summary>
			private bool constraintAliasIdIsSet()
			{
				if ((optBits & 4L) != 0L)
				{
					return true;
				}
				return false;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public Node.Builder extraInfo(string extraInfo)
			{
				checkNotIsSet(extraInfoIsSet(), "extraInfo");
				extraInfoValue = (string)Objects.requireNonNull(extraInfo, "extraInfo");
				// Bit 1 of optBits is reserved for extraInfo.
				optBits |= 1L;
				return this;
			}

			/// <summary>
			/// Like the other Optional overloads, an empty argument counts as an assignment of
			/// null.
			/// </summary>
			[JsonProperty("extraInfo")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Node.Builder extraInfo(Optional extraInfo)
			{
				checkNotIsSet(extraInfoIsSet(), "extraInfo");
				extraInfoValue = (string)extraInfo.orElse(null);
				optBits |= 1L;
				return this;
			}

			private bool extraInfoIsSet()
			{
				if ((optBits & 1L) != 0L)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// Only a boxed Double is accepted here. A null argument is rejected before any state
			/// changes.
			/// </summary>
			[JsonProperty("fixCost")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Node.Builder fixCost(Double fixCost)
			{
				checkNotIsSet(fixCostIsSet(), "fixCost");
				fixCostValue = (Double)Objects.requireNonNull(fixCost, "fixCost");
				optBits |= OPT_BIT_FIX_COST;
				return this;
			}

			private bool fixCostIsSet()
			{
				if ((optBits & OPT_BIT_FIX_COST) != 0L)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// Builds the error text from the required-attribute checks, listing names in the fixed
			/// order id, type, visitDuration.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private string formatRequiredAttributesMessage()
			{
				// Only attributes whose initBits bit is still set are added to this list.
				ArrayList arrayList = new ArrayList();
				if (!idIsSet())
				{
					arrayList.add("id");
				}
				if (!TypeIsSet())
				{
					arrayList.add("type");
				}
				if (!VisitDurationIsSet())
				{
					arrayList.add("visitDuration");
				}
				// String.valueOf on the list gives Java's bracketed list form. For example, if
				// only id was given, the text ends with "[type, visitDuration]".
				return String.instancehelper_concat("Cannot build Node, some of required attributes are not set ", String.valueOf(arrayList));
			}

			[JsonProperty("id")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Node.Builder id(string id)
			{
				checkNotIsSet(idIsSet(), "id");
				idValue = (string)Objects.requireNonNull(id, "id");
				// -2L has every bit set except bit 0, so this clears only id's pending bit. For
				// example, initBits 0b111 becomes 0b110, and the other required bits are left
				// alone.
				initBits &= -2L;
				return this;
			}

			/// <summary>
			/// Uses the inverse logic of the optional checks: id counts as set when its bit is
			/// zero, because required bits are cleared rather than set.
			/// </summary>
			private bool idIsSet()
			{
				if ((initBits & 1L) == 0L)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// The JsonInclude filter on this setter names a custom value filter. The setter itself
			/// accepts either boolean.
			/// </summary>
			[JsonProperty("isCausingIdleTimeCost")]
			[JsonInclude(JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter))]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Node.Builder isCausingIdleTimeCost(bool isCausingIdleTimeCost)
			{
				// The boolean is converted to an int and back. The stored value always equals the
				// argument.
				int num = (isCausingIdleTimeCost ? 1 : 0);
				checkNotIsSet(isCausingIdleTimeCostIsSet(), "isCausingIdleTimeCost");
				isCausingIdleTimeCostValue = num != 0;
				optBits |= OPT_BIT_IS_CAUSING_IDLE_TIME_COST;
				return this;
			}

			private bool isCausingIdleTimeCostIsSet()
			{
				if ((optBits & OPT_BIT_IS_CAUSING_IDLE_TIME_COST) != 0L)
				{
					return true;
				}
				return false;
			}

			[JsonProperty("isOpeningHoursIncludesDuration")]
			[JsonInclude(JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter))]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Node.Builder isOpeningHoursIncludesDuration(bool isOpeningHoursIncludesDuration)
			{
				int num = (isOpeningHoursIncludesDuration ? 1 : 0);
				checkNotIsSet(isOpeningHoursIncludesDurationIsSet(), "isOpeningHoursIncludesDuration");
				isOpeningHoursIncludesDurationValue = num != 0;
				optBits |= OPT_BIT_IS_OPENING_HOURS_INCLUDES_DURATION;
				return this;
			}

			private bool isOpeningHoursIncludesDurationIsSet()
			{
				if ((optBits & OPT_BIT_IS_OPENING_HOURS_INCLUDES_DURATION) != 0L)
				{
					return true;
				}
				return false;
			}

			[JsonProperty("isOptimizable")]
			[JsonInclude(JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter))]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Node.Builder isOptimizable(bool isOptimizable)
			{
				int num = (isOptimizable ? 1 : 0);
				checkNotIsSet(isOptimizableIsSet(), "isOptimizable");
				isOptimizableValue = num != 0;
				optBits |= OPT_BIT_IS_OPTIMIZABLE;
				return this;
			}

			private bool isOptimizableIsSet()
			{
				if ((optBits & OPT_BIT_IS_OPTIMIZABLE) != 0L)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// Unlike several other flags, this one has no JsonInclude filter, only the property
			/// mapping.
			/// </summary>
			[JsonProperty("isOptional")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Node.Builder isOptional(bool isOptional)
			{
				int num = (isOptional ? 1 : 0);
				checkNotIsSet(isOptionalIsSet(), "isOptional");
				isOptionalValue = num != 0;
				optBits |= OPT_BIT_IS_OPTIONAL;
				return this;
			}

			private bool isOptionalIsSet()
			{
				if ((optBits & OPT_BIT_IS_OPTIONAL) != 0L)
				{
					return true;
				}
				return false;
			}

			[JsonProperty("isStayNode")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Node.Builder isStayNode(bool isStayNode)
			{
				int num = (isStayNode ? 1 : 0);
				checkNotIsSet(isStayNodeIsSet(), "isStayNode");
				isStayNodeValue = num != 0;
				optBits |= OPT_BIT_IS_STAY_NODE;
				return this;
			}

			private bool isStayNodeIsSet()
			{
				if ((optBits & OPT_BIT_IS_STAY_NODE) != 0L)
				{
					return true;
				}
				return false;
			}

			[JsonProperty("isUnassigned")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Node.Builder isUnassigned(bool isUnassigned)
			{
				int num = (isUnassigned ? 1 : 0);
				checkNotIsSet(isUnassignedIsSet(), "isUnassigned");
				isUnassignedValue = num != 0;
				optBits |= OPT_BIT_IS_UNASSIGNED;
				return this;
			}

			private bool isUnassignedIsSet()
			{
				if ((optBits & OPT_BIT_IS_UNASSIGNED) != 0L)
				{
					return true;
				}
				return false;
			}

			[JsonProperty("isWaitOnEarlyArrival")]
			[JsonInclude(JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter))]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Node.Builder isWaitOnEarlyArrival(bool isWaitOnEarlyArrival)
			{
				int num = (isWaitOnEarlyArrival ? 1 : 0);
				checkNotIsSet(isWaitOnEarlyArrivalIsSet(), "isWaitOnEarlyArrival");
				isWaitOnEarlyArrivalValue = num != 0;
				optBits |= OPT_BIT_IS_WAIT_ON_EARLY_ARRIVAL;
				return this;
			}

			private bool isWaitOnEarlyArrivalIsSet()
			{
				if ((optBits & OPT_BIT_IS_WAIT_ON_EARLY_ARRIVAL) != 0L)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// This flag's JsonInclude filter is the false-based filter, while most other flags
			/// here name the true-based one.
			/// </summary>
			[JsonProperty("isWaitOnEarlyArrivalFirstNode")]
			[JsonInclude(JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanFalseFilter))]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Node.Builder isWaitOnEarlyArrivalFirstNode(bool isWaitOnEarlyArrivalFirstNode)
			{
				int num = (isWaitOnEarlyArrivalFirstNode ? 1 : 0);
				checkNotIsSet(isWaitOnEarlyArrivalFirstNodeIsSet(), "isWaitOnEarlyArrivalFirstNode");
				isWaitOnEarlyArrivalFirstNodeValue = num != 0;
				optBits |= OPT_BIT_IS_WAIT_ON_EARLY_ARRIVAL_FIRST_NODE;
				return this;
			}

			private bool isWaitOnEarlyArrivalFirstNodeIsSet()
			{
				if ((optBits & OPT_BIT_IS_WAIT_ON_EARLY_ARRIVAL_FIRST_NODE) != 0L)
				{
					return true;
				}
				return false;
			}

			[JsonProperty("isWorkNode")]
			[JsonInclude(JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter))]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Node.Builder isWorkNode(bool isWorkNode)
			{
				int num = (isWorkNode ? 1 : 0);
				checkNotIsSet(isWorkNodeIsSet(), "isWorkNode");
				isWorkNodeValue = num != 0;
				optBits |= OPT_BIT_IS_WORK_NODE;
				return this;
			}

			private bool isWorkNodeIsSet()
			{
				if ((optBits & OPT_BIT_IS_WORK_NODE) != 0L)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// JSON reads and writes this Duration in string shape.
			/// </summary>
			[JsonProperty("jointVisitDuration")]
			[JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			[JsonInclude(JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDurationZeroFilter))]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Node.Builder jointVisitDuration(Duration jointVisitDuration)
			{
				checkNotIsSet(jointVisitDurationIsSet(), "jointVisitDuration");
				// A null Duration throws before the bit is set, so the builder stays usable for
				// this attribute.
				jointVisitDurationValue = (Duration)Objects.requireNonNull(jointVisitDuration, "jointVisitDuration");
				optBits |= OPT_BIT_JOINT_VISIT_DURATION;
				return this;
			}

			private bool jointVisitDurationIsSet()
			{
				if ((optBits & OPT_BIT_JOINT_VISIT_DURATION) != 0L)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// Non-null overload, and it carries no JSON mapping. The Optional overload below is
			/// the one mapped to the loadDimension property.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Node.Builder loadDimension(LoadDimension loadDimension)
			{
				checkNotIsSet(loadDimensionIsSet(), "loadDimension");
				loadDimensionValue = (LoadDimension)Objects.requireNonNull(loadDimension, "loadDimension");
				optBits |= OPT_BIT_LOAD_DIMENSION;
				return this;
			}

			[JsonProperty("loadDimension")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Node.Builder loadDimension(Optional loadDimension)
			{
				checkNotIsSet(loadDimensionIsSet(), "loadDimension");
				// The Optional's content is cast to LoadDimension. An empty Optional leaves the
				// value null while still marking the attribute assigned.
				loadDimensionValue = (LoadDimension)loadDimension.orElse(null);
				optBits |= OPT_BIT_LOAD_DIMENSION;
				return this;
			}

			private bool loadDimensionIsSet()
			{
				if ((optBits & OPT_BIT_LOAD_DIMENSION) != 0L)
				{
					return true;
				}
				return false;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public Node.Builder locationId(string locationId)
			{
				checkNotIsSet(locationIdIsSet(), "locationId");
				locationIdValue = (string)Objects.requireNonNull(locationId, "locationId");
				// Bit 2 of optBits is reserved for locationId.
				optBits |= 2L;
				return this;
			}

			[JsonProperty("locationId")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Node.Builder locationId(Optional locationId)
			{
				checkNotIsSet(locationIdIsSet(), "locationId");
				locationIdValue = (string)locationId.orElse(null);
				optBits |= 2L;
				return this;
			}

			private bool locationIdIsSet()
			{
				if ((optBits & 2L) != 0L)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// The primitive long can never be null, so no null check is needed. It is boxed for
			/// storage.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Node.Builder lockdownTime(long lockdownTime)
			{
				checkNotIsSet(lockdownTimeIsSet(), "lockdownTime");
				// Storing a boxed Long lets this field also hold null, which is what the Optional
				// overload stores when given an empty value.
				lockdownTimeValue = Long.valueOf(lockdownTime);
				optBits |= OPT_BIT_LOCKDOWN_TIME;
				return this;
			}

			[JsonProperty("lockdownTime")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Node.Builder lockdownTime(Optional lockdownTime)
			{
				checkNotIsSet(lockdownTimeIsSet(), "lockdownTime");
				// The Optional's content must be a Long for this cast to succeed. An empty
				// Optional marks the attribute assigned with a null value.
				lockdownTimeValue = (Long)lockdownTime.orElse(null);
				optBits |= OPT_BIT_LOCKDOWN_TIME;
				return this;
			}

			private bool lockdownTimeIsSet()
			{
				if ((optBits & OPT_BIT_LOCKDOWN_TIME) != 0L)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// Accepts any int, including zero and negatives. No range check is made here.
			/// </summary>
			[JsonProperty("minAutoFilterProtectedExecutions")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Node.Builder minAutoFilterProtectedExecutions(int minAutoFilterProtectedExecutions)
			{
				checkNotIsSet(minAutoFilterProtectedExecutionsIsSet(), "minAutoFilterProtectedExecutions");
				// The value is stored as given. The only rule enforced is that the attribute is
				// assigned once.
				minAutoFilterProtectedExecutionsValue = minAutoFilterProtectedExecutions;
				optBits |= OPT_BIT_MIN_AUTO_FILTER_PROTECTED_EXECUTIONS;
				return this;
			}

			private bool minAutoFilterProtectedExecutionsIsSet()
			{
				if ((optBits & OPT_BIT_MIN_AUTO_FILTER_PROTECTED_EXECUTIONS) != 0L)
				{
					return true;
				}
				return false;
			}
		}
	}
}
