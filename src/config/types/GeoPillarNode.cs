/*
 * Implements an immutable value object with eight boolean flags and two optional references, a
 * resource id string and a ConnectionRelatedLateMargin. Instances come from the builder, the of
 * factories, the with... copy methods, copyOf, or JSON through fromJson. Booleans a builder does
 * not supply are resolved through an InitShim that calls the abstract base class's implementations
 * as defaults; once construction finishes the shim is cleared and the getters read the final
 * fields. A static INSTANCE built from all defaults is shared, because validate swaps any equal
 * new instance for it.
 */
namespace com.draravan.jopt.config.types
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Runtime.CompilerServices;
	using global::System.Threading;
	using global::com.fasterxml.jackson.annotation;
	using global::com.fasterxml.jackson.databind.annotation;
	using global::com.google.common.primitives;
	using global::javax.annotation;

	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed partial class GeoPillarNode : AbstractOptimizationConfig.AbstractGeoPillarNode
	{
		/// <summary>
		/// Null stands for an absent id; attachedResourceId wraps it back into an Optional.
		/// </summary>
		[global::javax.annotation.Nullable]
		private readonly string attachedResourceIdValue;
		private readonly bool onlyScheduledInCompanyValue;
		private readonly bool isSchedulableBeforeWorkingHoursValue;
		private readonly bool isSchedulableAfterWorkingHoursValue;
		private readonly bool isOverwritingRouteStartValue;
		private readonly bool isOverwritingRouteTerminationValue;
		private readonly bool isForcedStayNodeValue;
		private readonly bool isTimeAdjustableAnchorValue;
		private readonly bool isAutoTransformable2StartAnchorValue;
		[global::javax.annotation.Nullable]
		private readonly ConnectionRelatedLateMargin connectionRelatedLateMarginValue;

		/// <summary>
		/// Build stages shared with InitShim: 255 marks an attribute whose default is being
		/// computed, 0 one not yet resolved, and 1 one that is resolved.
		/// </summary>
		private const byte STAGE_INITIALIZING = 255;
		private const byte STAGE_UNINITIALIZED = 0;
		private const byte STAGE_INITIALIZED = 1;

		/// <summary>
		/// Non-null only while a constructor runs. Each getter copies this volatile field to a
		/// local once, so it checks and calls the same shim reference.
		/// </summary>
		[NonSerialized]
		private volatile InitShim initShim;

		/// <summary>
		/// The all-defaults node. It is still null while the static constructor runs, so validate
		/// returns its argument unchanged during that first build.
		/// </summary>
		private static readonly GeoPillarNode INSTANCE;

		static GeoPillarNode()
		{
			INSTANCE = validate(new GeoPillarNode());
		}

		/// <summary>
		/// Builds the all-defaults node. Both references are null and every boolean comes from a
		/// shim whose stages are all uninitialized, so each value is the base-class default.
		/// Clearing initShim last switches the public getters over to the fields.
		/// </summary>
		private GeoPillarNode()
		{
			initShim = new InitShim(this);
			attachedResourceIdValue = null;
			connectionRelatedLateMarginValue = null;
			onlyScheduledInCompanyValue = initShim.onlyScheduledInCompany();
			isSchedulableBeforeWorkingHoursValue = initShim.isSchedulableBeforeWorkingHours();
			isSchedulableAfterWorkingHoursValue = initShim.isSchedulableAfterWorkingHours();
			isOverwritingRouteStartValue = initShim.isOverwritingRouteStart();
			isOverwritingRouteTerminationValue = initShim.isOverwritingRouteTermination();
			isForcedStayNodeValue = initShim.isForcedStayNode();
			isTimeAdjustableAnchorValue = initShim.isTimeAdjustableAnchor();
			isAutoTransformable2StartAnchorValue = initShim.isAutoTransformable2StartAnchor();
			initShim = null;
		}

		/// <summary>
		/// Explicit builder values are pushed into the shim before any getter runs, so a set
		/// attribute is already initialized and its default is never computed. Only unset booleans
		/// reach the base-class defaults, which may read other attributes through the public
		/// getters while the shim is live. Doing the reads first would fill every field with
		/// defaults, and the builder values would never reach the fields.
		/// </summary>
		private GeoPillarNode(Builder builder)
		{
			initShim = new InitShim(this);
			// Reference attributes need no shim: they are copied as they are, with null meaning
			// absent.
			attachedResourceIdValue = Builder.GetBuilderResourceId(builder);
			connectionRelatedLateMarginValue = Builder.GetBuilderLateMargin(builder);
			if (Builder.IsBuilderOnlyScheduledSet(builder))
			{
				initShim.onlyScheduledInCompany(Builder.GetBuilderOnlyScheduled(builder));
			}
			if (Builder.IsBuilderSchedulableBeforeSet(builder))
			{
				initShim.isSchedulableBeforeWorkingHours(Builder.GetBuilderSchedulableBefore(builder));
			}
			if (Builder.IsBuilderSchedulableAfterSet(builder))
			{
				initShim.isSchedulableAfterWorkingHours(Builder.GetBuilderSchedulableAfter(builder));
			}
			if (Builder.IsBuilderOverwriteStartSet(builder))
			{
				initShim.isOverwritingRouteStart(Builder.GetBuilderOverwriteStart(builder));
			}
			if (Builder.IsBuilderOverwriteEndSet(builder))
			{
				initShim.isOverwritingRouteTermination(Builder.GetBuilderOverwriteEnd(builder));
			}
			if (Builder.IsBuilderForcedStaySet(builder))
			{
				initShim.isForcedStayNode(Builder.GetBuilderForcedStay(builder));
			}
			if (Builder.IsBuilderTimeAdjustableSet(builder))
			{
				initShim.isTimeAdjustableAnchor(Builder.GetBuilderTimeAdjustable(builder));
			}
			if (Builder.IsBuilderAutoTransformableSet(builder))
			{
				initShim.isAutoTransformable2StartAnchor(Builder.GetBuilderAutoTransformable(builder));
			}
			onlyScheduledInCompanyValue = initShim.onlyScheduledInCompany();
			isSchedulableBeforeWorkingHoursValue = initShim.isSchedulableBeforeWorkingHours();
			isSchedulableAfterWorkingHoursValue = initShim.isSchedulableAfterWorkingHours();
			isOverwritingRouteStartValue = initShim.isOverwritingRouteStart();
			isOverwritingRouteTerminationValue = initShim.isOverwritingRouteTermination();
			isForcedStayNodeValue = initShim.isForcedStayNode();
			isTimeAdjustableAnchorValue = initShim.isTimeAdjustableAnchor();
			isAutoTransformable2StartAnchorValue = initShim.isAutoTransformable2StartAnchor();
			initShim = null;
		}

		/// <summary>
		/// Copy constructor for the with... methods: every value arrives already resolved, so the
		/// shim is created and cleared without being queried.
		/// </summary>
		private GeoPillarNode(GeoPillarNode original, [global::javax.annotation.Nullable] string attachedResourceId, bool onlyScheduledInCompany, bool isSchedulableBeforeWorkingHours, bool isSchedulableAfterWorkingHours, bool isOverwritingRouteStart, bool isOverwritingRouteTermination, bool isForcedStayNode, bool isTimeAdjustableAnchor, bool isAutoTransformable2StartAnchor, [global::javax.annotation.Nullable] ConnectionRelatedLateMargin connectionRelatedLateMargin)
		{
			initShim = new InitShim(this);
			attachedResourceIdValue = attachedResourceId;
			onlyScheduledInCompanyValue = onlyScheduledInCompany;
			isSchedulableBeforeWorkingHoursValue = isSchedulableBeforeWorkingHours;
			isSchedulableAfterWorkingHoursValue = isSchedulableAfterWorkingHours;
			isOverwritingRouteStartValue = isOverwritingRouteStart;
			isOverwritingRouteTerminationValue = isOverwritingRouteTermination;
			isForcedStayNodeValue = isForcedStayNode;
			isTimeAdjustableAnchorValue = isTimeAdjustableAnchor;
			isAutoTransformable2StartAnchorValue = isAutoTransformable2StartAnchor;
			connectionRelatedLateMarginValue = connectionRelatedLateMargin;
			initShim = null;
		}

		/// <summary>
		/// Backs of(...): it unwraps both Optionals, with an empty one becoming null, and takes all
		/// booleans as given, so base-class defaults are never consulted.
		/// </summary>
		private GeoPillarNode(java.util.Optional attachedResourceId, bool onlyScheduledInCompany, bool isSchedulableBeforeWorkingHours, bool isSchedulableAfterWorkingHours, bool isOverwritingRouteStart, bool isOverwritingRouteTermination, bool isForcedStayNode, bool isTimeAdjustableAnchor, bool isAutoTransformable2StartAnchor, java.util.Optional connectionRelatedLateMargin)
		{
			initShim = new InitShim(this);
			attachedResourceIdValue = (string)attachedResourceId.orElse(null);
			onlyScheduledInCompanyValue = onlyScheduledInCompany;
			isSchedulableBeforeWorkingHoursValue = isSchedulableBeforeWorkingHours;
			isSchedulableAfterWorkingHoursValue = isSchedulableAfterWorkingHours;
			isOverwritingRouteStartValue = isOverwritingRouteStart;
			isOverwritingRouteTerminationValue = isOverwritingRouteTermination;
			isForcedStayNodeValue = isForcedStayNode;
			isTimeAdjustableAnchorValue = isTimeAdjustableAnchor;
			isAutoTransformable2StartAnchorValue = isAutoTransformable2StartAnchor;
			connectionRelatedLateMarginValue = (ConnectionRelatedLateMargin)connectionRelatedLateMargin.orElse(null);
			initShim = null;
		}

		/// <summary>
		/// Rewraps the nullable field, so a null id is reported as Optional.empty().
		/// </summary>
		[JsonProperty("attachedResourceId")]
		public sealed override java.util.Optional attachedResourceId()
		{
			return java.util.Optional.ofNullable(attachedResourceIdValue);
		}

		[JsonProperty("connectionRelatedLateMargin")]
		public sealed override java.util.Optional connectionRelatedLateMargin()
		{
			return java.util.Optional.ofNullable(connectionRelatedLateMarginValue);
		}

		/// <summary>
		/// During construction this routes through the shim, so a base-class default that reads
		/// this attribute gets the explicit or resolved value, or triggers cycle detection.
		/// Afterwards it returns the final field. Every boolean getter below follows the same
		/// pattern.
		/// </summary>
		[JsonProperty("isAutoTransformable2StartAnchor")]
		public sealed override bool isAutoTransformable2StartAnchor()
		{
			InitShim shim = initShim;
			if (shim != null)
			{
				return shim.isAutoTransformable2StartAnchor();
			}
			return isAutoTransformable2StartAnchorValue;
		}

		[JsonProperty("isForcedStayNode")]
		public sealed override bool isForcedStayNode()
		{
			InitShim shim = initShim;
			if (shim != null)
			{
				return shim.isForcedStayNode();
			}
			return isForcedStayNodeValue;
		}

		[JsonProperty("isOverwritingRouteStart")]
		public sealed override bool isOverwritingRouteStart()
		{
			InitShim shim = initShim;
			if (shim != null)
			{
				return shim.isOverwritingRouteStart();
			}
			return isOverwritingRouteStartValue;
		}

		[JsonProperty("isOverwritingRouteTermination")]
		public sealed override bool isOverwritingRouteTermination()
		{
			InitShim shim = initShim;
			if (shim != null)
			{
				return shim.isOverwritingRouteTermination();
			}
			return isOverwritingRouteTerminationValue;
		}

		[JsonProperty("isSchedulableAfterWorkingHours")]
		public sealed override bool isSchedulableAfterWorkingHours()
		{
			InitShim shim = initShim;
			if (shim != null)
			{
				return shim.isSchedulableAfterWorkingHours();
			}
			return isSchedulableAfterWorkingHoursValue;
		}

		[JsonProperty("isSchedulableBeforeWorkingHours")]
		public sealed override bool isSchedulableBeforeWorkingHours()
		{
			InitShim shim = initShim;
			if (shim != null)
			{
				return shim.isSchedulableBeforeWorkingHours();
			}
			return isSchedulableBeforeWorkingHoursValue;
		}

		[JsonProperty("isTimeAdjustableAnchor")]
		public sealed override bool isTimeAdjustableAnchor()
		{
			InitShim shim = initShim;
			if (shim != null)
			{
				return shim.isTimeAdjustableAnchor();
			}
			return isTimeAdjustableAnchorValue;
		}

		[JsonProperty("onlyScheduledInCompany")]
		public sealed override bool onlyScheduledInCompany()
		{
			InitShim shim = initShim;
			if (shim != null)
			{
				return shim.onlyScheduledInCompany();
			}
			return onlyScheduledInCompanyValue;
		}

		/// <summary>
		/// Returns this when the new id equals the current one by Objects.equals. Otherwise it
		/// copies all other fields into a new node and passes it through validate, which may return
		/// INSTANCE. A null argument throws NullPointerException; the Optional overload clears the
		/// id.
		/// </summary>
		public GeoPillarNode withAttachedResourceId(string value)
		{
			value = (string)java.util.Objects.requireNonNull(value, "attachedResourceId");
			if (java.util.Objects.equals(attachedResourceIdValue, value))
			{
				return this;
			}
			return validate(new GeoPillarNode(this, value, onlyScheduledInCompanyValue, isSchedulableBeforeWorkingHoursValue, isSchedulableAfterWorkingHoursValue, isOverwritingRouteStartValue, isOverwritingRouteTerminationValue, isForcedStayNodeValue, isTimeAdjustableAnchorValue, isAutoTransformable2StartAnchorValue, connectionRelatedLateMarginValue));
		}

		/// <summary>
		/// An empty Optional clears the id; if the id is already null, this returns the same
		/// instance.
		/// </summary>
		public GeoPillarNode withAttachedResourceId(java.util.Optional optional)
		{
			string value = (string)optional.orElse(null);
			if (java.util.Objects.equals(attachedResourceIdValue, value))
			{
				return this;
			}
			return validate(new GeoPillarNode(this, value, onlyScheduledInCompanyValue, isSchedulableBeforeWorkingHoursValue, isSchedulableAfterWorkingHoursValue, isOverwritingRouteStartValue, isOverwritingRouteTerminationValue, isForcedStayNodeValue, isTimeAdjustableAnchorValue, isAutoTransformable2StartAnchorValue, connectionRelatedLateMarginValue));
		}

		/// <summary>
		/// Compares by reference rather than equals, so passing an equal but distinct margin object
		/// still yields a new node.
		/// </summary>
		public GeoPillarNode withConnectionRelatedLateMargin(ConnectionRelatedLateMargin value)
		{
			value = (ConnectionRelatedLateMargin)java.util.Objects.requireNonNull(value, "connectionRelatedLateMargin");
			if ((object)connectionRelatedLateMarginValue == (object)value)
			{
				return this;
			}
			return validate(new GeoPillarNode(this, attachedResourceIdValue, onlyScheduledInCompanyValue, isSchedulableBeforeWorkingHoursValue, isSchedulableAfterWorkingHoursValue, isOverwritingRouteStartValue, isOverwritingRouteTerminationValue, isForcedStayNodeValue, isTimeAdjustableAnchorValue, isAutoTransformable2StartAnchorValue, value));
		}

		public GeoPillarNode withConnectionRelatedLateMargin(java.util.Optional optional)
		{
			ConnectionRelatedLateMargin value = (ConnectionRelatedLateMargin)optional.orElse(null);
			if ((object)connectionRelatedLateMarginValue == (object)value)
			{
				return this;
			}
			return validate(new GeoPillarNode(this, attachedResourceIdValue, onlyScheduledInCompanyValue, isSchedulableBeforeWorkingHoursValue, isSchedulableAfterWorkingHoursValue, isOverwritingRouteStartValue, isOverwritingRouteTerminationValue, isForcedStayNodeValue, isTimeAdjustableAnchorValue, isAutoTransformable2StartAnchorValue, value));
		}

		/// <summary>
		/// Each boolean with... method returns this when the value is unchanged, and otherwise
		/// builds a copy with one constructor argument replaced. The argument position is the only
		/// difference between these methods, so it must stay aligned with the constructor's
		/// parameter order.
		/// </summary>
		public GeoPillarNode withIsAutoTransformable2StartAnchor(bool value)
		{
			if (isAutoTransformable2StartAnchorValue == value)
			{
				return this;
			}
			return validate(new GeoPillarNode(this, attachedResourceIdValue, onlyScheduledInCompanyValue, isSchedulableBeforeWorkingHoursValue, isSchedulableAfterWorkingHoursValue, isOverwritingRouteStartValue, isOverwritingRouteTerminationValue, isForcedStayNodeValue, isTimeAdjustableAnchorValue, value, connectionRelatedLateMarginValue));
		}

		public GeoPillarNode withIsForcedStayNode(bool value)
		{
			if (isForcedStayNodeValue == value)
			{
				return this;
			}
			return validate(new GeoPillarNode(this, attachedResourceIdValue, onlyScheduledInCompanyValue, isSchedulableBeforeWorkingHoursValue, isSchedulableAfterWorkingHoursValue, isOverwritingRouteStartValue, isOverwritingRouteTerminationValue, value, isTimeAdjustableAnchorValue, isAutoTransformable2StartAnchorValue, connectionRelatedLateMarginValue));
		}

		public GeoPillarNode withIsOverwritingRouteStart(bool value)
		{
			if (isOverwritingRouteStartValue == value)
			{
				return this;
			}
			return validate(new GeoPillarNode(this, attachedResourceIdValue, onlyScheduledInCompanyValue, isSchedulableBeforeWorkingHoursValue, isSchedulableAfterWorkingHoursValue, value, isOverwritingRouteTerminationValue, isForcedStayNodeValue, isTimeAdjustableAnchorValue, isAutoTransformable2StartAnchorValue, connectionRelatedLateMarginValue));
		}

		public GeoPillarNode withIsOverwritingRouteTermination(bool value)
		{
			if (isOverwritingRouteTerminationValue == value)
			{
				return this;
			}
			return validate(new GeoPillarNode(this, attachedResourceIdValue, onlyScheduledInCompanyValue, isSchedulableBeforeWorkingHoursValue, isSchedulableAfterWorkingHoursValue, isOverwritingRouteStartValue, value, isForcedStayNodeValue, isTimeAdjustableAnchorValue, isAutoTransformable2StartAnchorValue, connectionRelatedLateMarginValue));
		}

		public GeoPillarNode withIsSchedulableAfterWorkingHours(bool value)
		{
			if (isSchedulableAfterWorkingHoursValue == value)
			{
				return this;
			}
			return validate(new GeoPillarNode(this, attachedResourceIdValue, onlyScheduledInCompanyValue, isSchedulableBeforeWorkingHoursValue, value, isOverwritingRouteStartValue, isOverwritingRouteTerminationValue, isForcedStayNodeValue, isTimeAdjustableAnchorValue, isAutoTransformable2StartAnchorValue, connectionRelatedLateMarginValue));
		}

		public GeoPillarNode withIsSchedulableBeforeWorkingHours(bool value)
		{
			if (isSchedulableBeforeWorkingHoursValue == value)
			{
				return this;
			}
			return validate(new GeoPillarNode(this, attachedResourceIdValue, onlyScheduledInCompanyValue, value, isSchedulableAfterWorkingHoursValue, isOverwritingRouteStartValue, isOverwritingRouteTerminationValue, isForcedStayNodeValue, isTimeAdjustableAnchorValue, isAutoTransformable2StartAnchorValue, connectionRelatedLateMarginValue));
		}

		public GeoPillarNode withIsTimeAdjustableAnchor(bool value)
		{
			if (isTimeAdjustableAnchorValue == value)
			{
				return this;
			}
			return validate(new GeoPillarNode(this, attachedResourceIdValue, onlyScheduledInCompanyValue, isSchedulableBeforeWorkingHoursValue, isSchedulableAfterWorkingHoursValue, isOverwritingRouteStartValue, isOverwritingRouteTerminationValue, isForcedStayNodeValue, value, isAutoTransformable2StartAnchorValue, connectionRelatedLateMarginValue));
		}

		public GeoPillarNode withOnlyScheduledInCompany(bool value)
		{
			if (onlyScheduledInCompanyValue == value)
			{
				return this;
			}
			return validate(new GeoPillarNode(this, attachedResourceIdValue, value, isSchedulableBeforeWorkingHoursValue, isSchedulableAfterWorkingHoursValue, isOverwritingRouteStartValue, isOverwritingRouteTerminationValue, isForcedStayNodeValue, isTimeAdjustableAnchorValue, isAutoTransformable2StartAnchorValue, connectionRelatedLateMarginValue));
		}

		/// <summary>
		/// Returns a fresh builder on each call.
		/// </summary>
		public static Builder builder()
		{
			return new Builder();
		}

		/// <summary>
		/// Lets Builder.build reach the private validate.
		/// </summary>
		internal static GeoPillarNode Canonicalize(GeoPillarNode instance)
		{
			return validate(instance);
		}

		/// <summary>
		/// Compares all ten fields: references with Objects.equals, so two nulls match, and
		/// booleans with ==.
		/// </summary>
		private bool equalTo(int synthetic, GeoPillarNode another)
		{
			return java.util.Objects.equals(attachedResourceIdValue, another.attachedResourceIdValue)
				&& onlyScheduledInCompanyValue == another.onlyScheduledInCompanyValue
				&& isSchedulableBeforeWorkingHoursValue == another.isSchedulableBeforeWorkingHoursValue
				&& isSchedulableAfterWorkingHoursValue == another.isSchedulableAfterWorkingHoursValue
				&& isOverwritingRouteStartValue == another.isOverwritingRouteStartValue
				&& isOverwritingRouteTerminationValue == another.isOverwritingRouteTerminationValue
				&& isForcedStayNodeValue == another.isForcedStayNodeValue
				&& isTimeAdjustableAnchorValue == another.isTimeAdjustableAnchorValue
				&& isAutoTransformable2StartAnchorValue == another.isAutoTransformable2StartAnchorValue
				&& java.util.Objects.equals(connectionRelatedLateMarginValue, another.connectionRelatedLateMarginValue);
		}

		/// <summary>
		/// Interns the default value: after static initialization, any instance equal to INSTANCE
		/// is replaced by it, so callers may receive INSTANCE rather than the object passed in.
		/// Other instances are returned unchanged; nothing else is checked.
		/// </summary>
		private static GeoPillarNode validate(GeoPillarNode instance)
		{
			if (INSTANCE != null && INSTANCE.equalTo(0, instance))
			{
				return INSTANCE;
			}
			return instance;
		}

		/// <summary>
		/// Identity short-circuits. Otherwise only another GeoPillarNode with equal fields matches,
		/// so a different AbstractGeoPillarNode implementation with the same values is not equal.
		/// </summary>
		public sealed override bool equals([global::javax.annotation.Nullable] object another)
		{
			if ((object)this == another)
			{
				return true;
			}
			return another is GeoPillarNode && equalTo(0, (GeoPillarNode)another);
		}

		/// <summary>
		/// Each step computes h = 33 * h + fieldHash, since h + (h &lt;&lt; 5) equals 33h. Null
		/// references hash to 0, and booleans to 1231 for true or 1237 for false. Example: the
		/// first step with no resource id gives 5381 * 33 + 0 = 177573. Later steps overflow int
		/// and wrap in an unchecked context.
		/// </summary>
		public sealed override int hashCode()
		{
			int h = 5381;
			h += (h << 5) + java.util.Objects.hashCode(attachedResourceIdValue);
			h += (h << 5) + Booleans.hashCode(onlyScheduledInCompanyValue);
			h += (h << 5) + Booleans.hashCode(isSchedulableBeforeWorkingHoursValue);
			h += (h << 5) + Booleans.hashCode(isSchedulableAfterWorkingHoursValue);
			h += (h << 5) + Booleans.hashCode(isOverwritingRouteStartValue);
			h += (h << 5) + Booleans.hashCode(isOverwritingRouteTerminationValue);
			h += (h << 5) + Booleans.hashCode(isForcedStayNodeValue);
			h += (h << 5) + Booleans.hashCode(isTimeAdjustableAnchorValue);
			h += (h << 5) + Booleans.hashCode(isAutoTransformable2StartAnchorValue);
			h += (h << 5) + java.util.Objects.hashCode(connectionRelatedLateMarginValue);
			return h;
		}

		/// <summary>
		/// omitNullValues drops a missing resource id or margin from the text; the booleans are
		/// always listed.
		/// </summary>
		public sealed override string toString()
		{
			return global::com.google.common.@base.MoreObjects.toStringHelper("GeoPillarNode")
				.omitNullValues()
				.@add("attachedResourceId", attachedResourceIdValue)
				.@add("onlyScheduledInCompany", onlyScheduledInCompanyValue)
				.@add("isSchedulableBeforeWorkingHours", isSchedulableBeforeWorkingHoursValue)
				.@add("isSchedulableAfterWorkingHours", isSchedulableAfterWorkingHoursValue)
				.@add("isOverwritingRouteStart", isOverwritingRouteStartValue)
				.@add("isOverwritingRouteTermination", isOverwritingRouteTerminationValue)
				.@add("isForcedStayNode", isForcedStayNodeValue)
				.@add("isTimeAdjustableAnchor", isTimeAdjustableAnchorValue)
				.@add("isAutoTransformable2StartAnchor", isAutoTransformable2StartAnchorValue)
				.@add("connectionRelatedLateMargin", connectionRelatedLateMarginValue)
				.toString();
		}

		/// <summary>
		/// Delegating creator: Jackson first binds the whole JSON object into Json, and this method
		/// then rebuilds it through the builder. Optional inputs are forwarded whenever they are
		/// non-null, and booleans only when their IsSet flag is true. Properties missing from the
		/// JSON therefore take the base-class defaults in the builder constructor.
		/// </summary>
		[Obsolete]
		[JsonCreator(mode = JsonCreator.Mode.DELEGATING)]
		internal static GeoPillarNode fromJson(Json json)
		{
			Builder builder = GeoPillarNode.builder();
			if (json.attachedResourceIdInput != null)
			{
				builder.attachedResourceId(json.attachedResourceIdInput);
			}
			if (json.onlyScheduledInCompanyIsSet)
			{
				builder.onlyScheduledInCompany(json.onlyScheduledInput);
			}
			if (json.isSchedulableBeforeWorkingHoursIsSet)
			{
				builder.isSchedulableBeforeWorkingHours(json.schedulableBeforeInput);
			}
			if (json.isSchedulableAfterWorkingHoursIsSet)
			{
				builder.isSchedulableAfterWorkingHours(json.schedulableAfterInput);
			}
			if (json.isOverwritingRouteStartIsSet)
			{
				builder.isOverwritingRouteStart(json.overwriteRouteStartInput);
			}
			if (json.isOverwritingRouteTerminationIsSet)
			{
				builder.isOverwritingRouteTermination(json.overwriteRouteEndInput);
			}
			if (json.isForcedStayNodeIsSet)
			{
				builder.isForcedStayNode(json.forcedStayInput);
			}
			if (json.isTimeAdjustableAnchorIsSet)
			{
				builder.isTimeAdjustableAnchor(json.timeAdjustableInput);
			}
			if (json.isAutoTransformable2StartAnchorIsSet)
			{
				builder.isAutoTransformable2StartAnchor(json.autoTransformableInput);
			}
			if (json.lateMarginInput != null)
			{
				builder.connectionRelatedLateMargin(json.lateMarginInput);
			}
			return builder.build();
		}

		/// <summary>
		/// Returns the shared all-defaults instance, the same object on every call.
		/// </summary>
		public static GeoPillarNode of()
		{
			return INSTANCE;
		}

		/// <summary>
		/// Every attribute is given explicitly; both Optionals must be objects, with an empty one
		/// meaning absent. The result is INSTANCE when the values match the defaults.
		/// </summary>
		public static GeoPillarNode of(java.util.Optional attachedResourceId, bool onlyScheduledInCompany, bool isSchedulableBeforeWorkingHours, bool isSchedulableAfterWorkingHours, bool isOverwritingRouteStart, bool isOverwritingRouteTermination, bool isForcedStayNode, bool isTimeAdjustableAnchor, bool isAutoTransformable2StartAnchor, java.util.Optional connectionRelatedLateMargin)
		{
			return validate(new GeoPillarNode(attachedResourceId, onlyScheduledInCompany, isSchedulableBeforeWorkingHours, isSchedulableAfterWorkingHours, isOverwritingRouteStart, isOverwritingRouteTermination, isForcedStayNode, isTimeAdjustableAnchor, isAutoTransformable2StartAnchor, connectionRelatedLateMargin));
		}

		/// <summary>
		/// Returns an existing GeoPillarNode as it is. Any other implementation is copied through
		/// the builder, which reads all its getters and marks every boolean as set.
		/// </summary>
		internal static GeoPillarNode copyOf(AbstractOptimizationConfig.AbstractGeoPillarNode instance)
		{
			if (instance is GeoPillarNode)
			{
				return (GeoPillarNode)instance;
			}
			return builder().@from(instance).build();
		}

		/// <summary>
		/// Static hooks that InitShim calls to compute defaults for the node under construction;
		/// each forwards to a Base... method below.
		/// </summary>
		internal static bool GetOnlyScheduledInCompany(GeoPillarNode node)
		{
			return node.BaseOnlyScheduledInCompany();
		}

		internal static bool GetSchedulableBeforeHours(GeoPillarNode node)
		{
			return node.BaseSchedulableBeforeHours();
		}

		internal static bool GetSchedulableAfterHours(GeoPillarNode node)
		{
			return node.BaseSchedulableAfterHours();
		}

		internal static bool GetOverwriteRouteStart(GeoPillarNode node)
		{
			return node.BaseOverwriteRouteStart();
		}

		internal static bool GetOverwriteRouteEnd(GeoPillarNode node)
		{
			return node.BaseOverwriteRouteEnd();
		}

		internal static bool GetForcedStay(GeoPillarNode node)
		{
			return node.BaseForcedStay();
		}

		internal static bool GetTimeAdjustable(GeoPillarNode node)
		{
			return node.BaseTimeAdjustable();
		}

		internal static bool GetAutoTransformable(GeoPillarNode node)
		{
			return node.BaseAutoTransformable();
		}

		/// <summary>
		/// Calls the abstract base class's implementation directly. Calling
		/// this.onlyScheduledInCompany() instead would reach the sealed override, which during
		/// construction asks the shim for this same attribute, finds it initializing and throws a
		/// cycle error.
		/// </summary>
		internal bool BaseOnlyScheduledInCompany()
		{
			return base.onlyScheduledInCompany();
		}

		internal bool BaseSchedulableBeforeHours()
		{
			return base.isSchedulableBeforeWorkingHours();
		}

		internal bool BaseSchedulableAfterHours()
		{
			return base.isSchedulableAfterWorkingHours();
		}

		internal bool BaseOverwriteRouteStart()
		{
			return base.isOverwritingRouteStart();
		}

		internal bool BaseOverwriteRouteEnd()
		{
			return base.isOverwritingRouteTermination();
		}

		internal bool BaseForcedStay()
		{
			return base.isForcedStayNode();
		}

		internal bool BaseTimeAdjustable()
		{
			return base.isTimeAdjustableAnchor();
		}

		internal bool BaseAutoTransformable()
		{
			return base.isAutoTransformable2StartAnchor();
		}
	}
}
