/*
 * Collects values for a GeoPillarNode before it is built and hands them to the node's constructor
 * through static accessors. The two reference attributes are held as nullable fields. Each of the
 * eight boolean attributes has a value field plus a bit in optBits recording whether its setter
 * was called, so "set to false" differs from "never set". The from methods copy another node in,
 * every setter returns the same builder for chaining, and build passes the builder to the
 * GeoPillarNode constructor and then through Canonicalize.
 */
namespace com.draravan.jopt.config.types
{
	using global::System;
	using global::System.Runtime.CompilerServices;
	using global::com.fasterxml.jackson.annotation;
	using global::javax.annotation;

	public sealed partial class GeoPillarNode
	{
		public sealed class Builder : java.lang.Object
		{
			/// <summary>
			/// One distinct power of two per boolean attribute, 1 through 128, so all eight fit in
			/// the low byte of optBits without overlapping; a ninth attribute would need the next
			/// free power, 256.
			/// </summary>
			private const long OPT_BIT_ONLY_SCHEDULED_IN_COMPANY = 1L;
			private const long OPT_BIT_IS_SCHEDULABLE_BEFORE_WORKING_HOURS = 2L;
			private const long OPT_BIT_IS_SCHEDULABLE_AFTER_WORKING_HOURS = 4L;
			private const long OPT_BIT_IS_OVERWRITING_ROUTE_START = 8L;
			private const long OPT_BIT_IS_OVERWRITING_ROUTE_TERMINATION = 16L;
			private const long OPT_BIT_IS_FORCED_STAY_NODE = 32L;
			private const long OPT_BIT_IS_TIME_ADJUSTABLE_ANCHOR = 64L;
			private const long OPT_BIT_IS_AUTO_TRANSFORMABLE2_START_ANCHOR = 128L;

			/// <summary>
			/// Starts at 0, meaning no boolean was set; setters only OR bits in and nothing clears
			/// them. Example: calling isForcedStayNode(false) then onlyScheduledInCompany(true)
			/// leaves 32 | 1 = 33, and isForcedStayNodeIsSet reports true even though the stored
			/// value is false.
			/// </summary>
			private long optBits;
			/// <summary>
			/// Null means no resource id was supplied; the built node then reports an empty
			/// Optional.
			/// </summary>
			[global::javax.annotation.Nullable]
			private string attachedResourceIdValue;
			private bool onlyScheduledInCompanyValue;
			private bool isSchedulableBeforeWorkingHoursValue;
			private bool isSchedulableAfterWorkingHoursValue;
			private bool isOverwritingRouteStartValue;
			private bool isOverwritingRouteTerminationValue;
			private bool isForcedStayNodeValue;
			private bool isTimeAdjustableAnchorValue;
			private bool isAutoTransformable2StartAnchorValue;
			/// <summary>
			/// Null until a margin is supplied; passed to the node unchanged.
			/// </summary>
			[global::javax.annotation.Nullable]
			private ConnectionRelatedLateMargin connectionRelatedLateMarginValue;

			internal Builder()
			{
			}

			/// <summary>
			/// Copies every attribute of any AbstractGeoPillarNode implementation. The two Optional
			/// attributes are only copied when present, so an absent one leaves whatever the
			/// builder already held. All eight booleans are always copied, which sets every bit and
			/// leaves optBits at 255, so a node built afterwards never falls back to base-class
			/// defaults.
			/// </summary>
			internal Builder @from(AbstractOptimizationConfig.AbstractGeoPillarNode instance)
			{
				// Fails fast with a NullPointerException named "instance" before any getter is
				// called.
				java.util.Objects.requireNonNull(instance, "instance");
				java.util.Optional attachedResourceIdOptional = instance.attachedResourceId();
				if (attachedResourceIdOptional.isPresent())
				{
					attachedResourceId(attachedResourceIdOptional);
				}
				onlyScheduledInCompany(instance.onlyScheduledInCompany());
				isSchedulableBeforeWorkingHours(instance.isSchedulableBeforeWorkingHours());
				isSchedulableAfterWorkingHours(instance.isSchedulableAfterWorkingHours());
				isOverwritingRouteStart(instance.isOverwritingRouteStart());
				isOverwritingRouteTermination(instance.isOverwritingRouteTermination());
				isForcedStayNode(instance.isForcedStayNode());
				isTimeAdjustableAnchor(instance.isTimeAdjustableAnchor());
				isAutoTransformable2StartAnchor(instance.isAutoTransformable2StartAnchor());
				java.util.Optional lateMarginOptional = instance.connectionRelatedLateMargin();
				if (lateMarginOptional.isPresent())
				{
					connectionRelatedLateMargin(lateMarginOptional);
				}
				return this;
			}

			/// <summary>
			/// Public entry taking the concrete type; the cast only selects the internal overload.
			/// </summary>
			public Builder @from(GeoPillarNode instance)
			{
				return @from((AbstractOptimizationConfig.AbstractGeoPillarNode)instance);
			}

			/// <summary>
			/// Rejects null with a NullPointerException; use the Optional overload to clear the id.
			/// </summary>
			public Builder attachedResourceId(string attachedResourceId)
			{
				attachedResourceIdValue = (string)java.util.Objects.requireNonNull(attachedResourceId, "attachedResourceId");
				return this;
			}

			/// <summary>
			/// Jackson-bound overload: an empty Optional stores null, clearing any id set earlier.
			/// </summary>
			[JsonProperty("attachedResourceId")]
			public Builder attachedResourceId(java.util.Optional attachedResourceId)
			{
				attachedResourceIdValue = (string)attachedResourceId.orElse(null);
				return this;
			}

			/// <summary>
			/// Rejects null; the Optional overload below is the way to clear the margin.
			/// </summary>
			public Builder connectionRelatedLateMargin(ConnectionRelatedLateMargin connectionRelatedLateMargin)
			{
				connectionRelatedLateMarginValue = (ConnectionRelatedLateMargin)java.util.Objects.requireNonNull(connectionRelatedLateMargin, "connectionRelatedLateMargin");
				return this;
			}

			/// <summary>
			/// An empty Optional stores null, which clears a margin set earlier.
			/// </summary>
			[JsonProperty("connectionRelatedLateMargin")]
			public Builder connectionRelatedLateMargin(java.util.Optional connectionRelatedLateMargin)
			{
				connectionRelatedLateMarginValue = (ConnectionRelatedLateMargin)connectionRelatedLateMargin.orElse(null);
				return this;
			}

			/// <summary>
			/// Each boolean setter stores the value and sets its bit, so a later call with a
			/// different value overwrites the value while the bit stays set.
			/// </summary>
			[JsonProperty("isAutoTransformable2StartAnchor")]
			public Builder isAutoTransformable2StartAnchor(bool isAutoTransformable2StartAnchor)
			{
				isAutoTransformable2StartAnchorValue = isAutoTransformable2StartAnchor;
				optBits |= OPT_BIT_IS_AUTO_TRANSFORMABLE2_START_ANCHOR;
				return this;
			}

			/// <summary>
			/// True once the matching setter has run at least once, whatever value it was given.
			/// </summary>
			private bool isAutoTransformable2StartAnchorIsSet()
			{
				return (optBits & OPT_BIT_IS_AUTO_TRANSFORMABLE2_START_ANCHOR) != 0L;
			}

			[JsonProperty("isForcedStayNode")]
			public Builder isForcedStayNode(bool isForcedStayNode)
			{
				isForcedStayNodeValue = isForcedStayNode;
				optBits |= OPT_BIT_IS_FORCED_STAY_NODE;
				return this;
			}

			private bool isForcedStayNodeIsSet()
			{
				return (optBits & OPT_BIT_IS_FORCED_STAY_NODE) != 0L;
			}

			[JsonProperty("isOverwritingRouteStart")]
			public Builder isOverwritingRouteStart(bool isOverwritingRouteStart)
			{
				isOverwritingRouteStartValue = isOverwritingRouteStart;
				optBits |= OPT_BIT_IS_OVERWRITING_ROUTE_START;
				return this;
			}

			private bool isOverwritingRouteStartIsSet()
			{
				return (optBits & OPT_BIT_IS_OVERWRITING_ROUTE_START) != 0L;
			}

			[JsonProperty("isOverwritingRouteTermination")]
			public Builder isOverwritingRouteTermination(bool isOverwritingRouteTermination)
			{
				isOverwritingRouteTerminationValue = isOverwritingRouteTermination;
				optBits |= OPT_BIT_IS_OVERWRITING_ROUTE_TERMINATION;
				return this;
			}

			private bool isOverwritingRouteTerminationIsSet()
			{
				return (optBits & OPT_BIT_IS_OVERWRITING_ROUTE_TERMINATION) != 0L;
			}

			[JsonProperty("isSchedulableAfterWorkingHours")]
			public Builder isSchedulableAfterWorkingHours(bool isSchedulableAfterWorkingHours)
			{
				isSchedulableAfterWorkingHoursValue = isSchedulableAfterWorkingHours;
				optBits |= OPT_BIT_IS_SCHEDULABLE_AFTER_WORKING_HOURS;
				return this;
			}

			private bool isSchedulableAfterWorkingHoursIsSet()
			{
				return (optBits & OPT_BIT_IS_SCHEDULABLE_AFTER_WORKING_HOURS) != 0L;
			}

			[JsonProperty("isSchedulableBeforeWorkingHours")]
			public Builder isSchedulableBeforeWorkingHours(bool isSchedulableBeforeWorkingHours)
			{
				isSchedulableBeforeWorkingHoursValue = isSchedulableBeforeWorkingHours;
				optBits |= OPT_BIT_IS_SCHEDULABLE_BEFORE_WORKING_HOURS;
				return this;
			}

			private bool isSchedulableBeforeWorkingHoursIsSet()
			{
				return (optBits & OPT_BIT_IS_SCHEDULABLE_BEFORE_WORKING_HOURS) != 0L;
			}

			[JsonProperty("isTimeAdjustableAnchor")]
			public Builder isTimeAdjustableAnchor(bool isTimeAdjustableAnchor)
			{
				isTimeAdjustableAnchorValue = isTimeAdjustableAnchor;
				optBits |= OPT_BIT_IS_TIME_ADJUSTABLE_ANCHOR;
				return this;
			}

			private bool isTimeAdjustableAnchorIsSet()
			{
				return (optBits & OPT_BIT_IS_TIME_ADJUSTABLE_ANCHOR) != 0L;
			}

			[JsonProperty("onlyScheduledInCompany")]
			public Builder onlyScheduledInCompany(bool onlyScheduledInCompany)
			{
				onlyScheduledInCompanyValue = onlyScheduledInCompany;
				optBits |= OPT_BIT_ONLY_SCHEDULED_IN_COMPANY;
				return this;
			}

			private bool onlyScheduledInCompanyIsSet()
			{
				return (optBits & OPT_BIT_ONLY_SCHEDULED_IN_COMPANY) != 0L;
			}

			/// <summary>
			/// The builder-taking constructor applies only the flagged booleans and computes the
			/// rest as defaults. Canonicalize may then return the shared default instance instead
			/// of the new object when all values match it.
			/// </summary>
			public GeoPillarNode build()
			{
				return GeoPillarNode.Canonicalize(new GeoPillarNode(this));
			}

			/// <summary>
			/// Static accessors let the GeoPillarNode constructor read this builder's private
			/// state; the IsBuilder...Set methods tell it whether to override a default, and the
			/// GetBuilder... methods give the value.
			/// </summary>
			internal static string GetBuilderResourceId(Builder builder)
			{
				return builder.attachedResourceIdValue;
			}

			internal static ConnectionRelatedLateMargin GetBuilderLateMargin(Builder builder)
			{
				return builder.connectionRelatedLateMarginValue;
			}

			/// <summary>
			/// Paired with GetBuilderOnlyScheduled: that value only counts when this returns true,
			/// since an unset field still holds false.
			/// </summary>
			internal static bool IsBuilderOnlyScheduledSet(Builder builder)
			{
				return builder.onlyScheduledInCompanyIsSet();
			}

			internal static bool GetBuilderOnlyScheduled(Builder builder)
			{
				return builder.onlyScheduledInCompanyValue;
			}

			internal static bool IsBuilderSchedulableBeforeSet(Builder builder)
			{
				return builder.isSchedulableBeforeWorkingHoursIsSet();
			}

			internal static bool GetBuilderSchedulableBefore(Builder builder)
			{
				return builder.isSchedulableBeforeWorkingHoursValue;
			}

			internal static bool IsBuilderSchedulableAfterSet(Builder builder)
			{
				return builder.isSchedulableAfterWorkingHoursIsSet();
			}

			internal static bool GetBuilderSchedulableAfter(Builder builder)
			{
				return builder.isSchedulableAfterWorkingHoursValue;
			}

			internal static bool IsBuilderOverwriteStartSet(Builder builder)
			{
				return builder.isOverwritingRouteStartIsSet();
			}

			internal static bool GetBuilderOverwriteStart(Builder builder)
			{
				return builder.isOverwritingRouteStartValue;
			}

			internal static bool IsBuilderOverwriteEndSet(Builder builder)
			{
				return builder.isOverwritingRouteTerminationIsSet();
			}

			internal static bool GetBuilderOverwriteEnd(Builder builder)
			{
				return builder.isOverwritingRouteTerminationValue;
			}

			internal static bool IsBuilderForcedStaySet(Builder builder)
			{
				return builder.isForcedStayNodeIsSet();
			}

			internal static bool GetBuilderForcedStay(Builder builder)
			{
				return builder.isForcedStayNodeValue;
			}

			internal static bool IsBuilderTimeAdjustableSet(Builder builder)
			{
				return builder.isTimeAdjustableAnchorIsSet();
			}

			internal static bool GetBuilderTimeAdjustable(Builder builder)
			{
				return builder.isTimeAdjustableAnchorValue;
			}

			internal static bool IsBuilderAutoTransformableSet(Builder builder)
			{
				return builder.isAutoTransformable2StartAnchorIsSet();
			}

			internal static bool GetBuilderAutoTransformable(Builder builder)
			{
				return builder.isAutoTransformable2StartAnchorValue;
			}
		}
	}
}
