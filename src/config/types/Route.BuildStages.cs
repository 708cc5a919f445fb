using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace com.draravan.jopt.config.types
{
	public sealed partial class Route
	{
		// The stages of the staged builder: builder() starts at the first stage, each required
		// attribute leads to the next, and BuildFinal takes the optional attributes and build().
		public interface EndElementIdBuildStage
		{
			/// <summary>
			/// Last required stage. build() and the optional setters become reachable only after
			/// endElementId has been set.
			/// </summary>
			global::com.draravan.jopt.config.types.Route.BuildFinal endElementId(string endElementId);

		}

		/// <summary>
		/// First stage of the chain. The required attributes must be set in the fixed order id,
		/// resourceId, startTime, startElementId, endElementId. Each stage exposes only the next
		/// setter, so skipping or reordering one does not compile.
		/// </summary>
		public interface IdBuildStage
		{
			global::com.draravan.jopt.config.types.Route.ResourceIdBuildStage id(int id);

		}

		public interface ResourceIdBuildStage
		{
			global::com.draravan.jopt.config.types.Route.StartTimeBuildStage resourceId(string resourceId);

		}

		public interface StartElementIdBuildStage
		{
			global::com.draravan.jopt.config.types.Route.EndElementIdBuildStage startElementId(string startElementId);

		}

		public interface StartTimeBuildStage
		{
			global::com.draravan.jopt.config.types.Route.StartElementIdBuildStage startTime(global::java.time.Instant startTime);

		}

		/// <summary>
		/// Every setter here returns BuildFinal, so the optional attributes can be chained in any
		/// order before build().
		/// </summary>
		public interface BuildFinal
		{
			global::com.draravan.jopt.config.types.Route build();

			/// <summary>
			/// Each optional single value has both a plain overload and an Optional overload. The
			/// Optional form lets a caller pass an already-wrapped value straight through. The same
			/// pairing applies to routeTrip, the positions and additionalRouteStartOffset.
			/// </summary>
			global::com.draravan.jopt.config.types.Route.BuildFinal header(global::com.draravan.jopt.config.types.RouteHeader header);

			global::com.draravan.jopt.config.types.Route.BuildFinal header(global::java.util.Optional header);

			global::com.draravan.jopt.config.types.Route.BuildFinal routeTrip(global::com.draravan.jopt.config.types.RouteTrip routeTrip);

			global::com.draravan.jopt.config.types.Route.BuildFinal routeTrip(global::java.util.Optional routeTrip);

			global::com.draravan.jopt.config.types.Route.BuildFinal startPosition(global::com.draravan.jopt.config.types.Position startPosition);

			global::com.draravan.jopt.config.types.Route.BuildFinal startPosition(global::java.util.Optional startPosition);

			global::com.draravan.jopt.config.types.Route.BuildFinal endPosition(global::com.draravan.jopt.config.types.Position endPosition);

			global::com.draravan.jopt.config.types.Route.BuildFinal endPosition(global::java.util.Optional endPosition);

			/// <summary>
			/// Each element-id collection has three entry points: a single id, a params array, and
			/// an Iterable for an existing collection. The addAll form is the one to use when the
			/// ids are already in a collection.
			/// </summary>
			global::com.draravan.jopt.config.types.Route.BuildFinal addOptimizableElementIds(string element);

			global::com.draravan.jopt.config.types.Route.BuildFinal addOptimizableElementIds(params string[] elements);

			global::com.draravan.jopt.config.types.Route.BuildFinal addAllOptimizableElementIds(global::java.lang.Iterable elements);

			global::com.draravan.jopt.config.types.Route.BuildFinal addNonOptimizableElementIds(string element);

			global::com.draravan.jopt.config.types.Route.BuildFinal addNonOptimizableElementIds(params string[] elements);

			global::com.draravan.jopt.config.types.Route.BuildFinal addAllNonOptimizableElementIds(global::java.lang.Iterable elements);

			global::com.draravan.jopt.config.types.Route.BuildFinal addOptionalOptimizableElementIds(string element);

			global::com.draravan.jopt.config.types.Route.BuildFinal addOptionalOptimizableElementIds(params string[] elements);

			global::com.draravan.jopt.config.types.Route.BuildFinal addAllOptionalOptimizableElementIds(global::java.lang.Iterable elements);

			global::com.draravan.jopt.config.types.Route.BuildFinal addPillarElementIds(string element);

			global::com.draravan.jopt.config.types.Route.BuildFinal addPillarElementIds(params string[] elements);

			global::com.draravan.jopt.config.types.Route.BuildFinal addAllPillarElementIds(global::java.lang.Iterable elements);

			global::com.draravan.jopt.config.types.Route.BuildFinal addElementDetails(global::com.draravan.jopt.config.types.RouteElementDetail element);

			global::com.draravan.jopt.config.types.Route.BuildFinal addElementDetails(params global::com.draravan.jopt.config.types.RouteElementDetail[] elements);

			global::com.draravan.jopt.config.types.Route.BuildFinal addAllElementDetails(global::java.lang.Iterable elements);

			global::com.draravan.jopt.config.types.Route.BuildFinal isFinalized(bool isFinalized);

			global::com.draravan.jopt.config.types.Route.BuildFinal isInactive(bool isInactive);

			global::com.draravan.jopt.config.types.Route.BuildFinal isLockedDown(bool isLockedDown);

			global::com.draravan.jopt.config.types.Route.BuildFinal pillarLatestEffectiveArrivalOffsetMap(global::java.util.Map pillarLatestEffectiveArrivalOffsetMap);

			global::com.draravan.jopt.config.types.Route.BuildFinal flags(global::java.util.List flags);

			global::com.draravan.jopt.config.types.Route.BuildFinal additionalRouteStartOffset(long additionalRouteStartOffset);

			global::com.draravan.jopt.config.types.Route.BuildFinal additionalRouteStartOffset(global::java.util.Optional additionalRouteStartOffset);

		}

	}
}
