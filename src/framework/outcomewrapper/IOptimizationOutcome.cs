/*
 * Defines a serializable, read-only view of an optimization outcome with figures at two levels.
 * Whole-job getters take no arguments, and per-route getters take an ILogicEntityRoute. The routes
 * returned by getRoutes are of the type those per-route getters accept, so a caller can walk the
 * routes and query each one's cost, times, distances, utilization and violations. Violations come
 * both as raw IViolation lists and as IViolationMetrics summaries: per route, as a joined summary
 * and as a job-specific one. Times and distances are returned as int, and cost and utilization as
 * double.
 */
namespace com.draravan.jopt.framework.outcomewrapper
{
	using System.Runtime.CompilerServices;
	using global::java.nio.file;
	using global::com.draravan.jopt.member.bucket.route;
	using global::com.draravan.jopt.member.unit.violation;

	/// <summary>
	/// SourceFile(null) records no source file name. Implements lists java.io.Serializable, which
	/// the interface also extends through Serializable.__Interface, so every implementation is
	/// marked as Java-serializable.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] { "java.io.Serializable" })]
	public interface IOptimizationOutcome : java.io.Serializable.__Interface
	{
		// Job-wide counts. These and the other parameterless getters through getJobTimeSeconds
		// describe the outcome as a whole, not a single route.
		int getJobRouteCount();

		int getJobElementCount();

		double getJobCost();

		int getJobIdleTimeSeconds();

		int getJobProductiveTimeSeconds();

		int getJobTransitionTimeSeconds();

		int getJobTerminationTransitionTimeSeconds();

		// Distance figures are ints, so no fractional part can be returned through this contract;
		// the same holds for the time getters.
		int getJobTransitionDistanceMeter();

		int getJobTerminationTransitionDistanceMeter();

		double getJobUtilizationPercent();

		int getJobTimeSeconds();

		// The Signature attribute declares the element type as ILogicEntityRoute, but the C#
		// return type is a raw java.util.List. Elements arrive as object and must be cast before
		// they are passed to the per-route getters below.
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		global::java.util.List getRoutes();

		// From here on, each per-route getter takes the route as its only argument.
		// MethodParameters with a zero modifier records that the parameter carries no modifiers.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		int getRouteId(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		string getRouteStartId(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		string getRouteTerminationId(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		string getResourceId(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route);

		// Returns an IDutyHours for the route, next to getResourceId, which returns a string
		// identifier for the same route argument.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		global::com.draravan.jopt.member.unit.hours.IDutyHours getResourceWorkingHours(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		double getRouteCost(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		int getRouteIdleTimeSeconds(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		int getRouteProductiveTimeSeconds(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		int getRouteTransitionTimeSeconds(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		int getRouteTerminationTransitionTimeSeconds(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		int getRouteTransitionDistanceMeter(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		int getRouteTerminationTransitionDistanceMeter(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		double getRouteUtilizationPercent(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		int getRouteTimeSeconds(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route);

		// Raw list whose declared element type is IViolation. getRouteViolationSummary below
		// returns a single IViolationMetrics for the same route argument instead of a list.
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;)Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		global::java.util.List getRouteViolations(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route);

		// The declared element type is IOptimizationElement rather than ILogicEntityRoute, so
		// elements must be cast to that type, not to a route.
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		global::java.util.List getUnassignedNodes();

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		global::com.draravan.jopt.member.unit.violation.IViolationMetrics getRouteViolationSummary(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route);

		// A list of IViolationMetrics with no route argument. getJoinedViolationSummary returns a
		// single IViolationMetrics instead, and getJobSpecificViolationSummary returns another
		// separate one.
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolationMetrics;>;")]
		global::java.util.List getRouteViolationSummaries();

		global::com.draravan.jopt.member.unit.violation.IViolationMetrics getJoinedViolationSummary();

		// Job-level counterpart of getRouteViolations: the same declared IViolation element type,
		// but no route argument.
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		global::java.util.List getJobViolations();

		// Returns an IEntity, the same type the progress and result streamers receive as their
		// winner argument.
		global::com.draravan.jopt.member.bucket.entity.IEntity getResultEntity();

		// A second job-level cost figure beside getJobCost; both are doubles and are exposed
		// through separate getters.
		double getJobRelationshipCost();

		global::com.draravan.jopt.member.unit.violation.IViolationMetrics getJobSpecificViolationSummary();
	}
}
