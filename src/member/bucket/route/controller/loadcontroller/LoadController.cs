using System;

using com.draravan.jopt.member.unit.pnd.depot.node;

using java.util;
using java.util.concurrent;

namespace com.draravan.jopt.member.bucket.route.controller.loadcontroller
{

	[Serializable]
	public class LoadController : ILoadController
	{
		private const long serialVersionUID = 2278379952462520763L;

		/// <summary>
		/// The depot table is serialized with the controller.
		/// </summary>
		private Map flexibleLoadMap;

		public LoadController()
		{
			flexibleLoadMap = new ConcurrentHashMap(16, 0.9f, 1);
			setNodeDepotMap(new ConcurrentHashMap(16, 0.9f, 1));
		}

		public virtual Map getNodeDepotMap()
		{
			return flexibleLoadMap;
		}

		public virtual ILoadController partialCopy()
		{
			ConcurrentMap targetMap = new ConcurrentHashMap(16, 0.9f, 1);
			ILoadController newLoad = new LoadController();

			if (!getNodeDepotMap().isEmpty())
			{
				Iterator nodes = getNodeDepotMap().values().iterator();
				while (nodes.hasNext())
				{
					INodeDepot node = (INodeDepot) nodes.next();
					// Each copy is keyed by its own depot id, not by the source key. The depots
					// are copied one by one, so the new table shares no depot objects with this
					// one.
					targetMap.put(node.getDepotId(), node.partialCopy());
				}
			}
			newLoad.setNodeDepotMap(targetMap);

			return newLoad;
		}

		public virtual void setNodeDepotMap(Map map)
		{
			this.flexibleLoadMap = map;
		}

		public virtual bool putFlexLoadNodeDepot(INodeDepot parent)
		{
			// A second depot with the same id replaces the first, and the result is always true. A
			// null depot id makes the concurrent map throw.
			flexibleLoadMap.put(parent.getDepotId(), parent);

			return true;
		}

		public virtual Optional getFlexLoadNodeDepot(string depotId)
		{
			// Gives an empty Optional when no depot has this id.
			return Optional.ofNullable((INodeDepot) flexibleLoadMap.get(depotId));
		}

		/// <summary>
		/// Drops the flexible load states stored for the depots of the route's nodes, so the next
		/// evaluation of the route starts again from the nodes' own depots. True if any was
		/// dropped.
		/// </summary>
		public virtual bool cleanByRoute(ILogicEntityRoute route)
		{
			bool removed = false;
			Iterator elements = route.getAllElements().iterator();
			while (elements.hasNext())
			{
				object element = elements.next();
				if (element is com.draravan.jopt.member.unit.node.INode node)
				{
					Optional nodeDepot = node.getNodeDepot();
					if (nodeDepot.isPresent() && flexibleLoadMap.remove(((INodeDepot)nodeDepot.get()).getDepotId()) != null)
					{
						removed = true;
					}
				}
			}
			return removed;
		}

		public virtual ILoadController copy()
		{
			return partialCopy();
		}
	}
}
