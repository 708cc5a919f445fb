/*
 * Serves as the object Jackson binds JSON into before a GeoPillarNode is created;
 * GeoPillarNode.fromJson is a delegating creator that takes this type. Annotated setters record
 * each incoming property, and each boolean also records an IsSet flag so that fromJson can tell an
 * absent property from an explicit false. The attribute accessors inherited from
 * AbstractGeoPillarNode all throw, because fromJson reads the input fields directly.
 */
namespace com.draravan.jopt.config.types
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Runtime.CompilerServices;
	using global::com.fasterxml.jackson.annotation;
	using global::com.fasterxml.jackson.databind.annotation;
	using global::javax.annotation;

	public sealed partial class GeoPillarNode
	{
		/// <summary>
		/// Field auto-detection is switched off, so Jackson binds only through the annotated
		/// setters below and never writes the internal fields by name.
		/// </summary>
		[Obsolete]
		[JsonDeserialize]
		[JsonAutoDetect(fieldVisibility = JsonAutoDetect.Visibility.NONE)]
		internal sealed class Json : AbstractOptimizationConfig.AbstractGeoPillarNode
		{
			/// <summary>
			/// Starts as an empty Optional, so an absent property yields a node with no id. It can
			/// only become null if a setter is handed null, and fromJson skips it in that case.
			/// </summary>
			[global::javax.annotation.Nullable]
			internal java.util.Optional attachedResourceIdInput;
			/// <summary>
			/// Each boolean input is paired with an IsSet flag that starts false and only its
			/// setter turns true. fromJson forwards the value only when the flag is set, so a
			/// missing property falls back to the base-class default instead of false.
			/// </summary>
			internal bool onlyScheduledInput;
			internal bool onlyScheduledInCompanyIsSet;
			internal bool schedulableBeforeInput;
			internal bool isSchedulableBeforeWorkingHoursIsSet;
			internal bool schedulableAfterInput;
			internal bool isSchedulableAfterWorkingHoursIsSet;
			internal bool overwriteRouteStartInput;
			internal bool isOverwritingRouteStartIsSet;
			internal bool overwriteRouteEndInput;
			internal bool isOverwritingRouteTerminationIsSet;
			internal bool forcedStayInput;
			internal bool isForcedStayNodeIsSet;
			internal bool timeAdjustableInput;
			internal bool isTimeAdjustableAnchorIsSet;
			internal bool autoTransformableInput;
			internal bool isAutoTransformable2StartAnchorIsSet;
			[global::javax.annotation.Nullable]
			internal java.util.Optional lateMarginInput;

			internal Json()
			{
				attachedResourceIdInput = java.util.Optional.empty();
				lateMarginInput = java.util.Optional.empty();
			}

			/// <summary>
			/// The Signature attribute carries the Java generic parameter type, an Optional of
			/// String, alongside the raw Optional used here.
			/// </summary>
			[JsonProperty("attachedResourceId")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)V")]
			public void setAttachedResourceId(java.util.Optional attachedResourceId)
			{
				attachedResourceIdInput = attachedResourceId;
			}

			/// <summary>
			/// Stores the value and flags it as present; the same pattern repeats for every boolean
			/// setter.
			/// </summary>
			[JsonProperty("onlyScheduledInCompany")]
			public void setOnlyScheduledInCompany(bool onlyScheduledInCompany)
			{
				onlyScheduledInput = onlyScheduledInCompany;
				onlyScheduledInCompanyIsSet = true;
			}

			[JsonProperty("isSchedulableBeforeWorkingHours")]
			public void setIsSchedulableBeforeWorkingHours(bool isSchedulableBeforeWorkingHours)
			{
				schedulableBeforeInput = isSchedulableBeforeWorkingHours;
				isSchedulableBeforeWorkingHoursIsSet = true;
			}

			[JsonProperty("isSchedulableAfterWorkingHours")]
			public void setIsSchedulableAfterWorkingHours(bool isSchedulableAfterWorkingHours)
			{
				schedulableAfterInput = isSchedulableAfterWorkingHours;
				isSchedulableAfterWorkingHoursIsSet = true;
			}

			[JsonProperty("isOverwritingRouteStart")]
			public void setIsOverwritingRouteStart(bool isOverwritingRouteStart)
			{
				overwriteRouteStartInput = isOverwritingRouteStart;
				isOverwritingRouteStartIsSet = true;
			}

			[JsonProperty("isOverwritingRouteTermination")]
			public void setIsOverwritingRouteTermination(bool isOverwritingRouteTermination)
			{
				overwriteRouteEndInput = isOverwritingRouteTermination;
				isOverwritingRouteTerminationIsSet = true;
			}

			[JsonProperty("isForcedStayNode")]
			public void setIsForcedStayNode(bool isForcedStayNode)
			{
				forcedStayInput = isForcedStayNode;
				isForcedStayNodeIsSet = true;
			}

			[JsonProperty("isTimeAdjustableAnchor")]
			public void setIsTimeAdjustableAnchor(bool isTimeAdjustableAnchor)
			{
				timeAdjustableInput = isTimeAdjustableAnchor;
				isTimeAdjustableAnchorIsSet = true;
			}

			[JsonProperty("isAutoTransformable2StartAnchor")]
			public void setIsAutoTransformable2StartAnchor(bool isAutoTransformable2StartAnchor)
			{
				autoTransformableInput = isAutoTransformable2StartAnchor;
				isAutoTransformable2StartAnchorIsSet = true;
			}

			[JsonProperty("connectionRelatedLateMargin")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/ConnectionRelatedLateMargin;>;)V")]
			public void setConnectionRelatedLateMargin(java.util.Optional connectionRelatedLateMargin)
			{
				lateMarginInput = connectionRelatedLateMargin;
			}

			/// <summary>
			/// Accessors required by the abstract base throw UnsupportedOperationException; code
			/// must read the input fields instead, as fromJson does.
			/// </summary>
			public sealed override java.util.Optional attachedResourceId()
			{
				throw new java.lang.UnsupportedOperationException();
			}

			public sealed override bool onlyScheduledInCompany()
			{
				throw new java.lang.UnsupportedOperationException();
			}

			public sealed override bool isSchedulableBeforeWorkingHours()
			{
				throw new java.lang.UnsupportedOperationException();
			}

			public sealed override bool isSchedulableAfterWorkingHours()
			{
				throw new java.lang.UnsupportedOperationException();
			}

			public sealed override bool isOverwritingRouteStart()
			{
				throw new java.lang.UnsupportedOperationException();
			}

			public sealed override bool isOverwritingRouteTermination()
			{
				throw new java.lang.UnsupportedOperationException();
			}

			public sealed override bool isForcedStayNode()
			{
				throw new java.lang.UnsupportedOperationException();
			}

			public sealed override bool isTimeAdjustableAnchor()
			{
				throw new java.lang.UnsupportedOperationException();
			}

			public sealed override bool isAutoTransformable2StartAnchor()
			{
				throw new java.lang.UnsupportedOperationException();
			}

			public sealed override java.util.Optional connectionRelatedLateMargin()
			{
				throw new java.lang.UnsupportedOperationException();
			}
		}
	}
}
