/*
 * Resolves the eight boolean attributes of a GeoPillarNode while it is being constructed, keeping
 * a build stage byte and a value for each. A setter records an explicit value and marks it
 * initialized. A getter returns that value, or on first use computes a default by calling the
 * base-class implementation through GeoPillarNode's static Get... helpers. If computing one
 * default reads an attribute whose own default is still being computed, the getter throws an
 * IllegalStateException naming every attribute in that cycle.
 */
namespace com.draravan.jopt.config.types
{
	using global::System;
	using global::System.Runtime.CompilerServices;
	using global::com.fasterxml.jackson.annotation;
	using global::javax.annotation;

	public sealed partial class GeoPillarNode
	{
		internal sealed class InitShim : java.lang.Object
		{
			/// <summary>
			/// Each stage is STAGE_UNINITIALIZED (0), STAGE_INITIALIZED (1) or STAGE_INITIALIZING
			/// (255) from the outer class; the paired value field only counts once the stage is
			/// initialized.
			/// </summary>
			private byte onlyScheduledInCompanyBuildStage;
			private bool onlyScheduledInCompanyValue;
			private byte isSchedulableBeforeWorkingHoursBuildStage;
			private bool isSchedulableBeforeWorkingHoursValue;
			private byte isSchedulableAfterWorkingHoursBuildStage;
			private bool isSchedulableAfterWorkingHoursValue;
			private byte isOverwritingRouteStartBuildStage;
			private bool isOverwritingRouteStartValue;
			private byte isOverwritingRouteTerminationBuildStage;
			private bool isOverwritingRouteTerminationValue;
			private byte isForcedStayNodeBuildStage;
			private bool isForcedStayNodeValue;
			private byte isTimeAdjustableAnchorBuildStage;
			private bool isTimeAdjustableAnchorValue;
			private byte isAutoTransformable2StartAnchorBuildStage;
			private bool isAutoTransformable2StartAnchorValue;

			/// <summary>
			/// The node under construction. Defaults are computed against it, and its public
			/// getters route back to this shim while its initShim field is still set.
			/// </summary>
			internal readonly GeoPillarNode ownerNode;

			/// <summary>
			/// Every stage starts uninitialized, so any attribute not set explicitly gets its
			/// default on first read.
			/// </summary>
			internal InitShim(GeoPillarNode owner)
			{
				ownerNode = owner;
				onlyScheduledInCompanyBuildStage = STAGE_UNINITIALIZED;
				isSchedulableBeforeWorkingHoursBuildStage = STAGE_UNINITIALIZED;
				isSchedulableAfterWorkingHoursBuildStage = STAGE_UNINITIALIZED;
				isOverwritingRouteStartBuildStage = STAGE_UNINITIALIZED;
				isOverwritingRouteTerminationBuildStage = STAGE_UNINITIALIZED;
				isForcedStayNodeBuildStage = STAGE_UNINITIALIZED;
				isTimeAdjustableAnchorBuildStage = STAGE_UNINITIALIZED;
				isAutoTransformable2StartAnchorBuildStage = STAGE_UNINITIALIZED;
			}

			/// <summary>
			/// Getter pattern shared by all eight attributes. Initializing means this attribute's
			/// default is already being computed further up the call stack, so reading it again is
			/// a cycle. Uninitialized triggers a single default computation. Initialized returns
			/// the stored value without recomputing.
			/// </summary>
			internal bool isAutoTransformable2StartAnchor()
			{
				if (isAutoTransformable2StartAnchorBuildStage == STAGE_INITIALIZING)
				{
					throw new java.lang.IllegalStateException(formatInitCycleMessage());
				}
				if (isAutoTransformable2StartAnchorBuildStage == STAGE_UNINITIALIZED)
				{
					// Marked initializing before the call so a re-entrant read of this attribute
					// from inside its own default is detected; if the default throws, the stage
					// stays initializing.
					isAutoTransformable2StartAnchorBuildStage = STAGE_INITIALIZING;
					isAutoTransformable2StartAnchorValue = GeoPillarNode.GetAutoTransformable(ownerNode);
					isAutoTransformable2StartAnchorBuildStage = STAGE_INITIALIZED;
				}
				return isAutoTransformable2StartAnchorValue;
			}

			/// <summary>
			/// Setter used by the builder constructor: marking the stage initialized before any
			/// getter runs means the base default is never consulted for this attribute.
			/// </summary>
			internal void isAutoTransformable2StartAnchor(bool isAutoTransformable2StartAnchor)
			{
				isAutoTransformable2StartAnchorValue = isAutoTransformable2StartAnchor;
				isAutoTransformable2StartAnchorBuildStage = STAGE_INITIALIZED;
			}

			/// <summary>
			/// Same stage logic as isAutoTransformable2StartAnchor; only the source of the default
			/// differs.
			/// </summary>
			internal bool isForcedStayNode()
			{
				if (isForcedStayNodeBuildStage == STAGE_INITIALIZING)
				{
					throw new java.lang.IllegalStateException(formatInitCycleMessage());
				}
				if (isForcedStayNodeBuildStage == STAGE_UNINITIALIZED)
				{
					isForcedStayNodeBuildStage = STAGE_INITIALIZING;
					isForcedStayNodeValue = GeoPillarNode.GetForcedStay(ownerNode);
					isForcedStayNodeBuildStage = STAGE_INITIALIZED;
				}
				return isForcedStayNodeValue;
			}

			internal void isForcedStayNode(bool isForcedStayNode)
			{
				isForcedStayNodeValue = isForcedStayNode;
				isForcedStayNodeBuildStage = STAGE_INITIALIZED;
			}

			internal bool isOverwritingRouteStart()
			{
				if (isOverwritingRouteStartBuildStage == STAGE_INITIALIZING)
				{
					throw new java.lang.IllegalStateException(formatInitCycleMessage());
				}
				if (isOverwritingRouteStartBuildStage == STAGE_UNINITIALIZED)
				{
					isOverwritingRouteStartBuildStage = STAGE_INITIALIZING;
					isOverwritingRouteStartValue = GeoPillarNode.GetOverwriteRouteStart(ownerNode);
					isOverwritingRouteStartBuildStage = STAGE_INITIALIZED;
				}
				return isOverwritingRouteStartValue;
			}

			internal void isOverwritingRouteStart(bool isOverwritingRouteStart)
			{
				isOverwritingRouteStartValue = isOverwritingRouteStart;
				isOverwritingRouteStartBuildStage = STAGE_INITIALIZED;
			}

			internal bool isOverwritingRouteTermination()
			{
				if (isOverwritingRouteTerminationBuildStage == STAGE_INITIALIZING)
				{
					throw new java.lang.IllegalStateException(formatInitCycleMessage());
				}
				if (isOverwritingRouteTerminationBuildStage == STAGE_UNINITIALIZED)
				{
					isOverwritingRouteTerminationBuildStage = STAGE_INITIALIZING;
					isOverwritingRouteTerminationValue = GeoPillarNode.GetOverwriteRouteEnd(ownerNode);
					isOverwritingRouteTerminationBuildStage = STAGE_INITIALIZED;
				}
				return isOverwritingRouteTerminationValue;
			}

			internal void isOverwritingRouteTermination(bool isOverwritingRouteTermination)
			{
				isOverwritingRouteTerminationValue = isOverwritingRouteTermination;
				isOverwritingRouteTerminationBuildStage = STAGE_INITIALIZED;
			}

			internal bool isSchedulableAfterWorkingHours()
			{
				if (isSchedulableAfterWorkingHoursBuildStage == STAGE_INITIALIZING)
				{
					throw new java.lang.IllegalStateException(formatInitCycleMessage());
				}
				if (isSchedulableAfterWorkingHoursBuildStage == STAGE_UNINITIALIZED)
				{
					isSchedulableAfterWorkingHoursBuildStage = STAGE_INITIALIZING;
					isSchedulableAfterWorkingHoursValue = GeoPillarNode.GetSchedulableAfterHours(ownerNode);
					isSchedulableAfterWorkingHoursBuildStage = STAGE_INITIALIZED;
				}
				return isSchedulableAfterWorkingHoursValue;
			}

			internal void isSchedulableAfterWorkingHours(bool isSchedulableAfterWorkingHours)
			{
				isSchedulableAfterWorkingHoursValue = isSchedulableAfterWorkingHours;
				isSchedulableAfterWorkingHoursBuildStage = STAGE_INITIALIZED;
			}

			internal bool isSchedulableBeforeWorkingHours()
			{
				if (isSchedulableBeforeWorkingHoursBuildStage == STAGE_INITIALIZING)
				{
					throw new java.lang.IllegalStateException(formatInitCycleMessage());
				}
				if (isSchedulableBeforeWorkingHoursBuildStage == STAGE_UNINITIALIZED)
				{
					isSchedulableBeforeWorkingHoursBuildStage = STAGE_INITIALIZING;
					isSchedulableBeforeWorkingHoursValue = GeoPillarNode.GetSchedulableBeforeHours(ownerNode);
					isSchedulableBeforeWorkingHoursBuildStage = STAGE_INITIALIZED;
				}
				return isSchedulableBeforeWorkingHoursValue;
			}

			internal void isSchedulableBeforeWorkingHours(bool isSchedulableBeforeWorkingHours)
			{
				isSchedulableBeforeWorkingHoursValue = isSchedulableBeforeWorkingHours;
				isSchedulableBeforeWorkingHoursBuildStage = STAGE_INITIALIZED;
			}

			internal bool isTimeAdjustableAnchor()
			{
				if (isTimeAdjustableAnchorBuildStage == STAGE_INITIALIZING)
				{
					throw new java.lang.IllegalStateException(formatInitCycleMessage());
				}
				if (isTimeAdjustableAnchorBuildStage == STAGE_UNINITIALIZED)
				{
					isTimeAdjustableAnchorBuildStage = STAGE_INITIALIZING;
					isTimeAdjustableAnchorValue = GeoPillarNode.GetTimeAdjustable(ownerNode);
					isTimeAdjustableAnchorBuildStage = STAGE_INITIALIZED;
				}
				return isTimeAdjustableAnchorValue;
			}

			internal void isTimeAdjustableAnchor(bool isTimeAdjustableAnchor)
			{
				isTimeAdjustableAnchorValue = isTimeAdjustableAnchor;
				isTimeAdjustableAnchorBuildStage = STAGE_INITIALIZED;
			}

			internal bool onlyScheduledInCompany()
			{
				if (onlyScheduledInCompanyBuildStage == STAGE_INITIALIZING)
				{
					// Reached when the onlyScheduledInCompany default, directly or through other
					// defaults, reads onlyScheduledInCompany again.
					throw new java.lang.IllegalStateException(formatInitCycleMessage());
				}
				if (onlyScheduledInCompanyBuildStage == STAGE_UNINITIALIZED)
				{
					onlyScheduledInCompanyBuildStage = STAGE_INITIALIZING;
					onlyScheduledInCompanyValue = GeoPillarNode.GetOnlyScheduledInCompany(ownerNode);
					onlyScheduledInCompanyBuildStage = STAGE_INITIALIZED;
				}
				return onlyScheduledInCompanyValue;
			}

			internal void onlyScheduledInCompany(bool onlyScheduledInCompany)
			{
				onlyScheduledInCompanyValue = onlyScheduledInCompany;
				onlyScheduledInCompanyBuildStage = STAGE_INITIALIZED;
			}

			/// <summary>
			/// Collects every attribute whose stage is currently initializing, in this fixed order
			/// rather than call order. Example: if the onlyScheduledInCompany default reads
			/// isForcedStayNode and that default reads onlyScheduledInCompany again, both are
			/// initializing when the second read throws, and the message ends with
			/// "[onlyScheduledInCompany, isForcedStayNode]".
			/// </summary>
			private string formatInitCycleMessage()
			{
				java.util.List attributes = new java.util.ArrayList();
				if (onlyScheduledInCompanyBuildStage == STAGE_INITIALIZING)
				{
					attributes.@add("onlyScheduledInCompany");
				}
				if (isSchedulableBeforeWorkingHoursBuildStage == STAGE_INITIALIZING)
				{
					attributes.@add("isSchedulableBeforeWorkingHours");
				}
				if (isSchedulableAfterWorkingHoursBuildStage == STAGE_INITIALIZING)
				{
					attributes.@add("isSchedulableAfterWorkingHours");
				}
				if (isOverwritingRouteStartBuildStage == STAGE_INITIALIZING)
				{
					attributes.@add("isOverwritingRouteStart");
				}
				if (isOverwritingRouteTerminationBuildStage == STAGE_INITIALIZING)
				{
					attributes.@add("isOverwritingRouteTermination");
				}
				if (isForcedStayNodeBuildStage == STAGE_INITIALIZING)
				{
					attributes.@add("isForcedStayNode");
				}
				if (isTimeAdjustableAnchorBuildStage == STAGE_INITIALIZING)
				{
					attributes.@add("isTimeAdjustableAnchor");
				}
				if (isAutoTransformable2StartAnchorBuildStage == STAGE_INITIALIZING)
				{
					attributes.@add("isAutoTransformable2StartAnchor");
				}
				// String.valueOf on the list gives the Java list form, such as
				// "[isForcedStayNode]".
				return "Cannot build GeoPillarNode, attribute initializers form cycle " + java.lang.String.valueOf((object)attributes);
			}
		}
	}
}
