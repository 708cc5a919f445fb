/*
 * Builds an edge connector that holds one connector item for each ordered pair of distinct
 * optimization elements, taking distance and travel time from caller-supplied matrices indexed by
 * each element's matrix id. Callers set the matrices first through setDistanceMatrix and
 * setTimeMatrix. setEntityArranger or setEntity then reads them once, at call time, and replaces
 * the stored connector that buildConnector hands out. CreateEdgeConnector walks the pairs,
 * CreateConnectorItem builds one item per pair, and GetMatrixValue guards each lookup. Without a
 * distance matrix no pair gets an item, while a missing time matrix falls back to a time derived
 * from distance and the average speed.
 */
using System.Runtime.CompilerServices;
using com.draravan.jopt.framework.firstentitycreation;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.member.unit.resource;
using ikvm.lang;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.util;
using tec.units.ri.unit;

namespace com.draravan.jopt.member.unit.EdgeConnectors
{
	[global::IKVM.Attributes.SourceFile(null)]
	public sealed class NodeEdgeConnectorBuilder : java.lang.Object, com.draravan.jopt.member.unit.EdgeConnectors.IEdgeConnectorBuilder
	{
		/// <summary>
		/// Starts as an empty connector, so buildConnector returns a non-null connector even before
		/// any elements are supplied. Each setEntityArranger call, and each setEntity call made
		/// while a distance matrix is set, replaces it wholesale.
		/// </summary>
		private com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector edgeConnector;

		/// <summary>
		/// Indexed as [from matrix id][to matrix id], with values read as kilometres. It is the one
		/// required input: while it is null, isBuildable is false and CreateConnectorItem rejects
		/// every pair.
		/// </summary>
		private double[][] distanceMatrix;

		/// <summary>
		/// Optional, with the same indexing as the distance matrix; entries are truncated to whole
		/// numbers and multiplied by 1000 into milliseconds. While it is null, every lookup yields
		/// -1 and the time is derived from distance instead.
		/// </summary>
		private double[][] timeMatrix;

		/// <summary>
		/// Divisor for the fallback time. The constructor sets it to 22 and nothing in this class
		/// changes it.
		/// </summary>
		private double averageSpeed;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public NodeEdgeConnectorBuilder()
		{
			this.edgeConnector = new com.draravan.jopt.member.unit.nodeedge.NodeEdgeConnector();
			this.distanceMatrix = null;
			this.timeMatrix = null;
			this.averageSpeed = 22d;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			global::IKVM.Attributes.Modifiers.None,
			global::IKVM.Attributes.Modifiers.None,
			global::IKVM.Attributes.Modifiers.None,
			global::IKVM.Attributes.Modifiers.None,
			global::IKVM.Attributes.Modifiers.None
		})]
		private static com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem CreateConnectorItem(com.draravan.jopt.member.unit.IOptimizationElement from, com.draravan.jopt.member.unit.IOptimizationElement to, double avgSpeed, double[][] distanceMatrix, double[][] timeMatrix)
		{
			int destinationMatrixId = to.getDistMatrixId();

			// Reference comparison works because each flavour is one shared instance. For a
			// resource with an alternate destination, the row still comes from the from element,
			// but the column comes from the to element's destination matrix id.
			if ((object)to.getFlavour() == (object)com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour.GeoResourceFlavourValue && ((com.draravan.jopt.member.unit.resource.IBasicResource)(com.draravan.jopt.member.unit.resource.IResource)(object)to).hasAlternateDestination())
			{
				destinationMatrixId = ((com.draravan.jopt.member.unit.resource.IBasicResource)(com.draravan.jopt.member.unit.resource.IResource)(object)to).getDestinationDistMatrixId();
			}

			// Both lookups use the same row and column. A null matrix yields -1, and negative or
			// out-of-range ids yield 0, so an unknown id gives a zero-distance, zero-time edge
			// instead of an error.
			double distance = (double)com.draravan.jopt.member.unit.EdgeConnectors.NodeEdgeConnectorBuilder.GetMatrixValue(distanceMatrix, from.getDistMatrixId(), destinationMatrixId);
			double time = (double)com.draravan.jopt.member.unit.EdgeConnectors.NodeEdgeConnectorBuilder.GetMatrixValue(timeMatrix, from.getDistMatrixId(), destinationMatrixId);
			com.draravan.jopt.member.unit.nodeedge.NodeEdgeConnectorItem connectorItem;
			((com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem)(connectorItem = new com.draravan.jopt.member.unit.nodeedge.NodeEdgeConnectorItem())).setFromOptimizationElement(from);
			((com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem)connectorItem).setToOptimizationElement(to);

			// A negative distance, which includes the null-matrix case, means no edge: the item
			// built above is dropped, and the caller skips this pair.
			if (distance < 0)
			{
				return null;
			}

			((com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem)connectorItem).setDistance(tec.units.ri.quantity.Quantities.getQuantity((java.lang.Number)java.lang.Double.valueOf(distance), tec.units.ri.unit.MetricPrefix.KILO(tec.units.ri.unit.Units.METRE)));

			// A negative time, including a missing time matrix, becomes getDistanceMeter divided
			// by avgSpeed, truncated toward zero. For example, if getDistanceMeter returns 11000
			// and avgSpeed is 22, time becomes 500 and is stored below as 500000 ms.
			if (time < 0)
			{
				time = ByteCodeHelper.d2l(((com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem)connectorItem).getDistanceMeter() / (double)avgSpeed);
			}

			((com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem)connectorItem).setTimeMillis(ByteCodeHelper.d2l(time) * 1000L);
			return connectorItem;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;D[[D[[D)Lcom/draravan/jopt/member/unit/nodeedge/INodeEdgeConnector;")]
		[MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			global::IKVM.Attributes.Modifiers.None,
			global::IKVM.Attributes.Modifiers.None,
			global::IKVM.Attributes.Modifiers.None,
			global::IKVM.Attributes.Modifiers.None
		})]
		private static com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector CreateEdgeConnector(java.util.List elements, double avgSpeed, double[][] distanceMatrix, double[][] timeMatrix)
		{
			com.draravan.jopt.member.unit.nodeedge.NodeEdgeConnector nodeEdgeConnector = new com.draravan.jopt.member.unit.nodeedge.NodeEdgeConnector();
			global::java.util.Iterator iterator = elements.iterator();

			while (iterator.hasNext())
			{
				com.draravan.jopt.member.unit.IOptimizationElement iOptimizationElement = (com.draravan.jopt.member.unit.IOptimizationElement)(object)iterator.next();
				// A fresh inner iterator for each outer element walks the whole list again, so
				// every ordered pair is tried in both directions. Three elements give six calls to
				// CreateConnectorItem.
				global::java.util.Iterator iterator2 = elements.iterator();

				while (iterator2.hasNext())
				{
					com.draravan.jopt.member.unit.IOptimizationElement iOptimizationElement2 = (com.draravan.jopt.member.unit.IOptimizationElement)(object)iterator2.next();

					// Skips only the identical object. Two distinct objects that share a matrix id
					// still get an edge, taken from the matrix cell where row and column are the
					// same.
					if ((object)iOptimizationElement != (object)iOptimizationElement2)
					{
						com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem nodeEdgeConnectorItem;

						// Pairs rejected by CreateConnectorItem are left out, so the connector can
						// end up empty.
						if ((nodeEdgeConnectorItem = com.draravan.jopt.member.unit.EdgeConnectors.NodeEdgeConnectorBuilder.CreateConnectorItem(iOptimizationElement, iOptimizationElement2, avgSpeed, distanceMatrix, timeMatrix)) != null)
						{
							((com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector)nodeEdgeConnector).putNodeConnection(nodeEdgeConnectorItem);
						}
					}
				}
			}

			return nodeEdgeConnector;
		}

		[MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			global::IKVM.Attributes.Modifiers.None,
			global::IKVM.Attributes.Modifiers.None,
			global::IKVM.Attributes.Modifiers.None
		})]
		private static double GetMatrixValue(double[][] marix, int id1, int id2)
		{
			// The -1 tells CreateConnectorItem that the matrix is missing, which is different from
			// the 0 returned for ids outside the matrix.
			if (marix == null)
			{
				return -1;
			}

			if (id1 < 0 || id2 < 0)
			{
				return 0;
			}

			if (marix.Length <= id1)
			{
				return 0;
			}

			// Rows can differ in length, so the column bound is checked against the selected row.
			if (marix[id1].Length <= id2)
			{
				return 0;
			}

			return marix[id1][id2];
		}

		public com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector buildConnector()
		{
			return this.edgeConnector;
		}

		[MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			global::IKVM.Attributes.Modifiers.None
		})]
		public void setDistanceMatrix(double[][] distanceMatrix)
		{
			this.distanceMatrix = distanceMatrix;
		}

		public bool isBuildable()
		{
			// Only the distance matrix decides; the time matrix is optional because times can be
			// derived from distance.
			if (this.distanceMatrix != null)
			{
				return true;
			}

			return false;
		}

		[MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			global::IKVM.Attributes.Modifiers.None
		})]
		public void setTimeMatrix(double[][] timeMatrix)
		{
			this.timeMatrix = timeMatrix;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			global::IKVM.Attributes.Modifiers.None
		})]
		public void setEntityArranger(com.draravan.jopt.framework.firstentitycreation.IEntityArranger ena)
		{
			// Resources, nodes and pillars are joined in that order, which fixes the order in
			// which connections are put. Unlike setEntity, this path does not check for a distance
			// matrix, so without one the stored connector becomes empty.
			global::java.util.ArrayList resources = new global::java.util.ArrayList((global::java.util.Collection)ena.getResourcesSet());
			global::java.util.ArrayList nodes = new global::java.util.ArrayList((global::java.util.Collection)ena.getNodesSet());
			global::java.util.ArrayList pillars = new global::java.util.ArrayList((global::java.util.Collection)ena.getPillars());
			global::java.util.ArrayList allElements;
			((global::java.util.List)(allElements = new global::java.util.ArrayList())).addAll((global::java.util.Collection)resources);
			((global::java.util.List)allElements).addAll((global::java.util.Collection)nodes);
			((global::java.util.List)allElements).addAll((global::java.util.Collection)pillars);
			// The matrices and speed are captured now, so setting a matrix later does not rebuild
			// this connector.
			this.edgeConnector = com.draravan.jopt.member.unit.EdgeConnectors.NodeEdgeConnectorBuilder.CreateEdgeConnector((global::java.util.List)allElements, this.averageSpeed, this.distanceMatrix, this.timeMatrix);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			global::IKVM.Attributes.Modifiers.None
		})]
		public void setEntity(com.draravan.jopt.member.bucket.entity.IEntity en)
		{
			int hasDistanceMatrix = 0;

			if (this.distanceMatrix != null)
			{
				hasDistanceMatrix = 1;
			}

			// Without a distance matrix, the previous connector is kept rather than being replaced
			// by an empty one.
			if (hasDistanceMatrix == 0)
			{
				return;
			}

			global::java.util.List allEntityElements = en.getAllEntityElements();
			this.edgeConnector = com.draravan.jopt.member.unit.EdgeConnectors.NodeEdgeConnectorBuilder.CreateEdgeConnector(allEntityElements, this.averageSpeed, this.distanceMatrix, this.timeMatrix);
		}
	}
}
