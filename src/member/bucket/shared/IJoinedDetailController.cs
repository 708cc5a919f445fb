/*
 * Declares the shared contract for running totals held as current values. These cover absolute
 * clock time, distance, transit time, idle time, induced idle time and white-space idle time, flex
 * and post-flex usage, and visitor load and capacity arrays. It also holds termination transit
 * time and distance, an optional resource depot and an INodeUnassigner. Most totals have both an
 * add and a set method, so callers can accumulate or overwrite them. copy() duplicates the state
 * and reset() clears it.
 */
using System.Collections.Generic;

namespace com.draravan.jopt.member.bucket.shared
{

    using IResourceDepot = com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot;
	using INodeUnassigner = com.draravan.jopt.member.unit.unassign.INodeUnassigner;

    public interface IJoinedDetailController : java.io.Serializable.__Interface, java.lang.Cloneable.__Interface
	{
		void setUnassignNodeManager(INodeUnassigner unassignNodeManager);

		void addCurAbsoluteClockTime(long addTime);

		void addCurDistance(double distance);

		void addCurFlexTimeUsage(long flexTimeUse);

		void addCurIdleTime(long idleTime);

		void addCurInducedIdleTime(long inducedIdleTime);

		void addCurPostFlexTimeUsage(long postflexTimeUse);

		void addCurTransitTime(long transitTime);

		void addCurWhiteSpaceIdleTime(long whiteSpaceIdleTime);

		long getCurAbsoluteClockTime();

		/// <summary>
		/// Returns a java.util.Optional instead of a nullable depot, while the setter takes the
		/// depot directly.
		/// </summary>
		java.util.Optional getCurResourceDepot();

		void setCurAbsoluteClockTime(long currentTime);

		void setCurResourceDepot(IResourceDepot depot);

		/// <summary>
		/// Capacity and load are passed and returned as double arrays.
		/// </summary>
		void setCurVisitorCapacity(double[] curCapacity);

		void setCurVisitorLoad(double[] curLoad);

		void setTerminationTransitDistance(double transitDistance);

		void setTerminationTransitTime(long transitTime);

		double[] getCurVisitorCapacity();

		double[] getCurVisitorLoad();

		double getCurDistance();

		long getCurProductiveTime();

		java.util.List getDistances();

		long getCurIdleTime();

		long getCurTransitTime();

		double getTerminationTransitDistance();

		long getTerminationTransitTime();

		INodeUnassigner getUnassignNodeManager();

		void setCurIdleTime(long idleTime);

		void setCurWhiteSpaceIdleTime(long whiteSpaceIdleTime);

		long getCurWhitSpaceIdleTime();

		void setCurInducedIdleTime(long inducedIdleTime);

		long getCurInducedIdleTime();

		void setCurTransitTime(long transitTime);

		void setCurDistance(double distance);

		void addTerminationTransitDistance(double transitDistance);

		void addTerminationTransitTime(long transitTime);

		IJoinedDetailController copy();

		void reset();

		void setCurFlexTimeUsage(long flexTimeUse);

		long getCurFlexTimeUsage();

		/// <summary>
		/// Flex and post-flex usage each have a parameterless getter and an overload that takes
		/// doReturnNegativeValues, so a caller picks the variant explicitly.
		/// </summary>
		long getCurFlexTimeUsage(bool doReturnNegativeValues);

		void setCurPostFlexTimeUsage(long postFlexTimeUse);

		long getCurPostFlexTimeUsage();

		long getCurPostFlexTimeUsage(bool doReturnNegativeValues);
		}
}
