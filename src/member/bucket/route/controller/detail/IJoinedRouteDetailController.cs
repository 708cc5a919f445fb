/*
 * Extends the shared joined detail contract with productive time recorded per node, an end-anchor
 * departure time, and queries by integer color code.
 */
using System.Collections.Generic;

namespace com.draravan.jopt.member.bucket.route.controller.detail
{

	using IJoinedDetailController = com.draravan.jopt.member.bucket.shared.IJoinedDetailController;

    public interface IJoinedRouteDetailController : IJoinedDetailController
	{
		void addCurProductiveTime(com.draravan.jopt.member.unit.node.INode curNode, long productiveTime);

		/// <summary>
		/// The getter returns a java.util.Optional, while the setter takes a plain long in
		/// milliseconds.
		/// </summary>
		java.util.Optional getEndAnchorDepature();

		void setEndAnchorDeparture(long endAnchorDepatureMillis);

		long getProductiveTimeByColorCode(int colorCode);

		bool isNodeColorCodingInUse();

		java.util.List getProductiveTimes();

		java.util.Set getPresentColorCodes();

		int getCountByColorCode(int colorCode);
	}
}
