using System;
using System.Threading;
using com.draravan.jopt.member.unit.nodeedge.reduced;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.collect;
using com.google.common.primitives;
using java.time;
using java.util;
using javax.annotation;
using javax.measure;

namespace com.draravan.jopt.config.types
{
	public sealed partial class WorkingHours
	{
		// The stages of the staged builder: builder() starts at the first stage, each required
		// attribute leads to the next, and BuildFinal takes the optional attributes and build().
		public interface BeginBuildStage
		{
			/// <summary>
			/// begin, end and zoneId are required and must be given in this order. Each stage
			/// exposes only the next setter, so build() is unreachable until all three are set.
			/// </summary>
			WorkingHours.EndBuildStage begin(Instant a);

		}

		public interface EndBuildStage
		{
			WorkingHours.ZoneIdBuildStage end(Instant a);

		}

		public interface ZoneIdBuildStage
		{
			WorkingHours.BuildFinal zoneId(ZoneId a);

		}

		public interface BuildFinal
		{
			global::com.draravan.jopt.config.types.WorkingHours build();

			/// <summary>
			/// Each optional attribute takes either a plain value or an Optional of that value.
			/// </summary>
			WorkingHours.BuildFinal maxTime(Duration a);

			WorkingHours.BuildFinal maxTime(Optional a);

			WorkingHours.BuildFinal maxDistance(Quantity a);

			WorkingHours.BuildFinal maxDistance(Optional a);

			WorkingHours.BuildFinal stayOutCycleDefinition(StayOutCycleDefinition a);

			WorkingHours.BuildFinal stayOutCycleDefinition(Optional a);

			WorkingHours.BuildFinal startReductionTimeDefinition(StartReductionTimeDefinition a);

			WorkingHours.BuildFinal startReductionTimeDefinition(Optional a);

			WorkingHours.BuildFinal startReductionTimePillarDefinition(StartReductionTimePillarDefinition a);

			WorkingHours.BuildFinal startReductionTimePillarDefinition(Optional a);

			WorkingHours.BuildFinal startReductionTimeIncludeDefinition(StartReductionTimeIncludeDefinition a);

			WorkingHours.BuildFinal startReductionTimeIncludeDefinition(Optional a);

			WorkingHours.BuildFinal localFlexTime(Duration a);

			WorkingHours.BuildFinal localFlexTime(Optional a);

			WorkingHours.BuildFinal localPostFlexTime(Duration a);

			WorkingHours.BuildFinal localPostFlexTime(Optional a);

			/// <summary>
			/// The bool attributes have no Optional form.
			/// </summary>
			WorkingHours.BuildFinal localPostFlexTimeOnlyOnOvertime(bool a);

			WorkingHours.BuildFinal maxLocalPillarAfterHoursTime(Duration a);

			WorkingHours.BuildFinal maxLocalPillarAfterHoursTime(Optional a);

			WorkingHours.BuildFinal nodeColorCapacities(List a);

			WorkingHours.BuildFinal nodeColorCapacities(Optional a);

			WorkingHours.BuildFinal workingHoursConstraints(List a);

			WorkingHours.BuildFinal workingHoursConstraints(Optional a);

			WorkingHours.BuildFinal multiWorkingHoursConstraints(List a);

			WorkingHours.BuildFinal multiWorkingHoursConstraints(Optional a);

			WorkingHours.BuildFinal qualifications(List a);

			WorkingHours.BuildFinal qualifications(Optional a);

			WorkingHours.BuildFinal isAvailableForStay(bool a);

			WorkingHours.BuildFinal isClosedRoute(bool a);

			WorkingHours.BuildFinal routeStartTimeHook(Duration a);

			WorkingHours.BuildFinal routeStartTimeHook(Optional a);

			/// <summary>
			/// Hook element connections can be added singly, as an array or from an Iterable. No
			/// setter replaces them as a whole.
			/// </summary>
			WorkingHours.BuildFinal addHookElementConnections(ReducedNodeEdgeConnectorItem a);

			WorkingHours.BuildFinal addHookElementConnections(ReducedNodeEdgeConnectorItem[] a);

			WorkingHours.BuildFinal addAllHookElementConnections(java.lang.Iterable a);

		}

	}
}
