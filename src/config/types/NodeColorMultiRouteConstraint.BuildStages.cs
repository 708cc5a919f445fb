using System;
using System.Runtime.CompilerServices;

namespace com.draravan.jopt.config.types
{
	public sealed partial class NodeColorMultiRouteConstraint
	{
		// The stages of the staged builder: builder() starts at the first stage, each required
		// attribute leads to the next, and BuildFinal takes the optional attributes and build().
		public interface MirrorItemBuildStage
		{
			global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.BuildFinal mirrorItem(global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem mirrorItem);

		}

		public interface BuildFinal
		{
			global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint build();

			global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.BuildFinal addNodeColorCapacities(global::com.draravan.jopt.config.types.NodeColorCapacity value);

			global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.BuildFinal addNodeColorCapacities(global::com.draravan.jopt.config.types.NodeColorCapacity[] array);

			global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.BuildFinal addAllNodeColorCapacities(global::java.lang.Iterable elements);

			global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.BuildFinal typeName(string value);

		}

	}
}
