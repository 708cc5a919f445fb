namespace com.draravan.jopt.config.types
{
	public sealed partial class Resource
	{
		// The stages of the staged builder: builder() starts at IdBuildStage; id, type, position,
		// maxTime and maxDistance lead on to BuildFinal, which takes the optional attributes and build().
		public interface IdBuildStage
		{
			/// <summary>
			/// Each stage interface offers one method, and its return type names the next stage.
			/// The required values therefore go in a fixed order: id, type, position, maxTime,
			/// maxDistance. None of them can be skipped on the way to build().
			/// </summary>
			global::com.draravan.jopt.config.types.Resource.TypeBuildStage id(string id);

		}

		public interface MaxDistanceBuildStage
		{
			/// <summary>
			/// maxDistance is the last required stage. Its return type, BuildFinal, is the only
			/// interface here that offers build(), so build() can be reached only after all five
			/// required values were given.
			/// </summary>
			global::com.draravan.jopt.config.types.Resource.BuildFinal maxDistance(global::javax.measure.Quantity maxDistance);

		}

		public interface MaxTimeBuildStage
		{
			global::com.draravan.jopt.config.types.Resource.MaxDistanceBuildStage maxTime(global::java.time.Duration maxTime);

		}

		public interface PositionBuildStage
		{
			global::com.draravan.jopt.config.types.Resource.MaxTimeBuildStage position(global::com.draravan.jopt.config.types.Position position);

		}

		public interface TypeBuildStage
		{
			global::com.draravan.jopt.config.types.Resource.PositionBuildStage type(global::com.draravan.jopt.config.types.ResourceType type);

		}

		public interface BuildFinal
		{
			global::com.draravan.jopt.config.types.Resource build();

			/// <summary>
			/// maxPillarAfterHoursTime accepts only an Optional. Unlike most optional values below,
			/// it has no plain Duration overload, so a caller holding a Duration has to wrap it.
			/// </summary>
			global::com.draravan.jopt.config.types.Resource.BuildFinal maxPillarAfterHoursTime(global::java.util.Optional maxPillarAfterHoursTime);

			/// <summary>
			/// Most nullable values have two overloads, one taking the plain value and one taking
			/// an Optional. Both return BuildFinal, so optional values can be chained in any order
			/// before build().
			/// </summary>
			global::com.draravan.jopt.config.types.Resource.BuildFinal maxDriveTimeFirstNode(global::java.time.Duration maxDriveTimeFirstNode);

			global::com.draravan.jopt.config.types.Resource.BuildFinal maxDriveTimeFirstNode(global::java.util.Optional maxDriveTimeFirstNode);

			global::com.draravan.jopt.config.types.Resource.BuildFinal maxDriveDistanceFirstNode(global::javax.measure.Quantity maxDriveDistanceFirstNode);

			global::com.draravan.jopt.config.types.Resource.BuildFinal maxDriveDistanceFirstNode(global::java.util.Optional maxDriveDistanceFirstNode);

			global::com.draravan.jopt.config.types.Resource.BuildFinal maxDriveTimeLastNode(global::java.time.Duration maxDriveTimeLastNode);

			global::com.draravan.jopt.config.types.Resource.BuildFinal maxDriveTimeLastNode(global::java.util.Optional maxDriveTimeLastNode);

			global::com.draravan.jopt.config.types.Resource.BuildFinal maxDriveDistanceLastNode(global::javax.measure.Quantity maxDriveDistanceLastNode);

			global::com.draravan.jopt.config.types.Resource.BuildFinal maxDriveDistanceLastNode(global::java.util.Optional maxDriveDistanceLastNode);

			global::com.draravan.jopt.config.types.Resource.BuildFinal kilometerCost(double kilometerCost);

			global::com.draravan.jopt.config.types.Resource.BuildFinal hourCost(double hourCost);

			global::com.draravan.jopt.config.types.Resource.BuildFinal productionHourCost(double productionHourCost);

			global::com.draravan.jopt.config.types.Resource.BuildFinal fixCost(double fixCost);

			global::com.draravan.jopt.config.types.Resource.BuildFinal preWorkDrivingTime(global::java.time.Duration preWorkDrivingTime);

			global::com.draravan.jopt.config.types.Resource.BuildFinal isReductionTimeIncludedInTotalWorkingTime(bool isReductionTimeIncludedInTotalWorkingTime);

			global::com.draravan.jopt.config.types.Resource.BuildFinal isReductionTimeOnlyUsedForDriving(bool isReductionTimeOnlyUsedForDriving);

			global::com.draravan.jopt.config.types.Resource.BuildFinal skillEfficiencyFactor(double skillEfficiencyFactor);

			global::com.draravan.jopt.config.types.Resource.BuildFinal acceptableOvertime(global::java.time.Duration acceptableOvertime);

			global::com.draravan.jopt.config.types.Resource.BuildFinal strictOvertime(global::java.time.Duration strictOvertime);

			global::com.draravan.jopt.config.types.Resource.BuildFinal acceptableOverdistance(global::javax.measure.Quantity acceptableOverdistance);

			global::com.draravan.jopt.config.types.Resource.BuildFinal strictOverdistance(global::javax.measure.Quantity strictOverdistance);

			global::com.draravan.jopt.config.types.Resource.BuildFinal averageSpeed(double averageSpeed);

			/// <summary>
			/// Qualifications can be supplied as one item, as an array or as an Iterable. All three
			/// return BuildFinal, so they can be mixed in a single chain.
			/// </summary>
			global::com.draravan.jopt.config.types.Resource.BuildFinal addQualifications(global::com.draravan.jopt.config.types.Qualification qualification);

			global::com.draravan.jopt.config.types.Resource.BuildFinal addQualifications(global::com.draravan.jopt.config.types.Qualification[] qualifications);

			global::com.draravan.jopt.config.types.Resource.BuildFinal addAllQualifications(global::java.lang.Iterable qualifications);

			global::com.draravan.jopt.config.types.Resource.BuildFinal constraints(global::java.util.List constraints);

			global::com.draravan.jopt.config.types.Resource.BuildFinal connectionTimeEfficiencyFactor(double connectionTimeEfficiencyFactor);

			global::com.draravan.jopt.config.types.Resource.BuildFinal co2emissionFactor(double co2emissionFactor);

			/// <summary>
			/// co2emissionFactor has a double overload and an Optional overload. The constructor
			/// keeps it as a boxed Double, which makes it the one factor here that can stay unset.
			/// </summary>
			global::com.draravan.jopt.config.types.Resource.BuildFinal co2emissionFactor(global::java.util.Optional co2emissionFactor);

			global::com.draravan.jopt.config.types.Resource.BuildFinal resourceDepot(global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot resourceDepot);

			global::com.draravan.jopt.config.types.Resource.BuildFinal resourceDepot(global::java.util.Optional resourceDepot);

			global::com.draravan.jopt.config.types.Resource.BuildFinal overallVisitDurationEfficiency(double overallVisitDurationEfficiency);

		}

	}
}
