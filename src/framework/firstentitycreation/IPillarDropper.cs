using System;

namespace com.draravan.jopt.framework.firstentitycreation
{
	
	using IEntity = com.draravan.jopt.member.bucket.entity.IEntity;
	using IPillarNode = com.draravan.jopt.member.unit.node.IPillarNode;
	using ErrorCodeValidationSetting = com.draravan.jopt.framework.codedefinition.ErrorCodeValidationSetting;
	using IEntityCostAssessor = com.draravan.jopt.assessment.costassessor.IEntityCostAssessor;
	
	/// <summary>
	/// Allows to drop pillars in order to create an entity of a higher priority (higher costs). The
	/// pillar that must be dropped contains the first node of the remaining route that must be dropped
	/// due to an assessment- or forbidden-rule violation.
	/// </summary>
	public interface IPillarDropper : java.io.Serializable.__Interface
	{

        /// <summary>
        /// Returns the routes of the entity that match the given pillar.
        /// </summary>
        java.util.List getMatchingRoutes(IEntity en, IPillarNode curPillar);

        /// <summary>
        /// The list of earliest external arrivals, in milliseconds, goes with the pillars list; the
        /// overload below has no arrival times.
        /// </summary>
        bool dropPillars(IEntity en, java.util.List pillars, java.util.List earliestExternalArrivalsMillis, IEntityCostAssessor assessor, ErrorCodeValidationSetting validationSetting);

        bool dropPillars(IEntity en, java.util.List pillars, IEntityCostAssessor assessor, ErrorCodeValidationSetting validationSetting);

        /// <summary>
        /// Drops one pillar from the routes that hold it, taking its earliest external arrival in
        /// milliseconds.
        /// </summary>
        java.util.List dropSinglePillarInRoutes(IEntity en, IPillarNode curPillar, long earliestExternalArrivalMillis, IEntityCostAssessor assessor, ErrorCodeValidationSetting validationSetting);


        /// <summary>
        /// Routes in forbiddenRoutes are passed in to exclude them when dropping the pillar.
        /// </summary>
        java.util.List dropSinglePillarInRoutes(IEntity en, IPillarNode curPillar, long earliestExternalArrivalMillis, IEntityCostAssessor assessor, java.util.List forbiddenRoutes, ErrorCodeValidationSetting validationSetting);

        /// <summary>
        /// Like dropPillars, but returns a map tied to the info codes in place of a single flag.
        /// </summary>
        java.util.Map dropPillarsWithCodes(IEntity en, java.util.List pillars, java.util.List earliestExternalArrivalsMillis, IEntityCostAssessor assessor, ErrorCodeValidationSetting validationSetting);
	}
}
