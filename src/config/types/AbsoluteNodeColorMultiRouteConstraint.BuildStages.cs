using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;
using NullableAttribute = javax.annotation.NullableAttribute;
using System;

namespace com.draravan.jopt.config.types
{
	public sealed partial class AbsoluteNodeColorMultiRouteConstraint
	{
		// The stages of the staged builder: builder() starts at the first stage, each required
		// attribute leads to the next, and BuildFinal takes the optional attributes and build().
		public interface MirrorItemBuildStage
		{
			AbsoluteNodeColorMultiRouteConstraint.BuildFinal mirrorItem(IntegerMultiConstraintHelperItem mirrorItem);

		}

		public interface BuildFinal
		{
			global::com.draravan.jopt.config.types.AbsoluteNodeColorMultiRouteConstraint build();

			AbsoluteNodeColorMultiRouteConstraint.BuildFinal addAbsoluteNodeColorCapacities(AbsoluteNodeColorCapacity element);

			AbsoluteNodeColorMultiRouteConstraint.BuildFinal addAbsoluteNodeColorCapacities(AbsoluteNodeColorCapacity[] elements);

			AbsoluteNodeColorMultiRouteConstraint.BuildFinal addAllAbsoluteNodeColorCapacities(Iterable elements);

			AbsoluteNodeColorMultiRouteConstraint.BuildFinal typeName(string typeName);

		}

	}
}
