/*
 * Declares a serializable holder of INodeDepot objects looked up by a load id string. It offers
 * Optional lookup, insertion with a bool result, raw map access, full and partial copies, and
 * cleanup against an ILogicEntityRoute.
 */
namespace com.draravan.jopt.member.bucket.route.controller.loadcontroller
{
	using INodeDepot = com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot;

    public interface ILoadController : java.io.Serializable.__Interface
	{

		 java.util.Optional getFlexLoadNodeDepot(string loadId);

		 bool putFlexLoadNodeDepot(INodeDepot parent);

		 java.util.Map getNodeDepotMap();

		 void setNodeDepotMap(java.util.Map map);

		 ILoadController partialCopy();

		 ILoadController copy();

		 bool cleanByRoute(ILogicEntityRoute route);
	}
}
