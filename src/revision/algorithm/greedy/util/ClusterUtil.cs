/*
 * Static helpers for cluster handling in the greedy revision: clustersToEntity turns a list of
 * clusters into one assessed entity with a route per resource duty period, and reassignNodes hands
 * leftover nodes and pillars to the cluster reassigner together with the optimization's cost
 * assessor and unassigned-node manager. A nested function casts elements to a given class.
 */
#pragma warning disable 1591

namespace com.draravan.jopt.revision.algorithm.greedy.util
{
	public class ClusterUtil : global::java.lang.Object
	{
		/// <summary>
		/// Route ids run from 0 across all clusters in visiting order. Example: cluster A with one
		/// resource of 2 duty hours and cluster B with one resource of 1 give routes 0 and 1 for A
		/// and route 2 for B. Only the first route of each cluster (first resource, duty index 0)
		/// receives the cluster's nodes, so a cluster with no resources, or whose first resource
		/// has no duty hours, places its nodes on no route. An empty cluster list still yields an
		/// assessed entity with no routes.
		/// </summary>
		public static global::java.util.Optional clustersToEntity(global::java.util.List clusters, global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor myAssessor)
		{
			global::com.draravan.jopt.member.bucket.entity.Entity entity = new global::com.draravan.jopt.member.bucket.entity.Entity();
			int count = 0;
			for (int i = 0; i < clusters.size(); i++)
			{
				global::com.draravan.jopt.framework.analyze.clustering.cluster.IElementsCluster myCluster;
				global::java.util.List myNodes = (myCluster = (global::com.draravan.jopt.framework.analyze.clustering.cluster.IElementsCluster)(object)clusters.@get(i)).getNodes();
				for (int j = 0; j < myCluster.getResources().size(); j++)
				{
					global::com.draravan.jopt.member.unit.resource.IResource myResource = (global::com.draravan.jopt.member.unit.resource.IResource)(object)myCluster.getResources().@get(j);
					for (int dutyIndex = 0; dutyIndex < myResource.getDutyHours().size(); dutyIndex++)
					{
						global::com.draravan.jopt.member.bucket.route.LogicEntityRoute route = new global::com.draravan.jopt.member.bucket.route.LogicEntityRoute();
						int routeId = count;
						count++;
						route.setRouteId(routeId);
						route.setRouteStart(myResource);
						route.setRouteTermination(myResource);
						// Each route is tied to one duty period of the resource, which both starts
						// and ends the route.
						route.setCurrentVisitingResource(myResource, dutyIndex);
						if (j == 0 && dutyIndex == 0)
						{
							route.addAllToOptimizableElements(myNodes);
						}
						entity.addRoute((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)route);
					}
				}
			}
			((global::com.draravan.jopt.member.bucket.entity.IEntity)entity).setIsUnassessed(true);
			// The unassessed flag is set just before, then the whole entity is assessed; the
			// returned Optional is never empty.
			myAssessor.assess((global::com.draravan.jopt.member.bucket.entity.IEntity)entity, true);
			return global::java.util.Optional.of((object)entity);
		}

		private ClusterUtil()
		{
		}

		public static void reassignNodes(global::com.draravan.jopt.framework.body.IOptimization @base, global::com.draravan.jopt.member.bucket.entity.IEntity en, global::java.util.List orphanNodes, global::java.util.List orphanPillars)
		{
			// Copies orphanNodes into a HashSet, so a duplicated node is passed once and list
			// order is lost; the pillar list is passed as given.
			global::com.draravan.jopt.revision.algorithm.greedy.Reassignment.ClusterReassigner.ReassignLeftOvers(en, @base.getOptimizationScheme().getCostAssessor(), @base.getUnassignNodeManager(), (global::java.util.Set)new global::java.util.HashSet((global::java.util.Collection)orphanNodes), orphanPillars);
		}

		private sealed class NodeCastFunction : global::java.util.function.Function
		{
			private readonly global::java.lang.Class targetClass;

			internal NodeCastFunction(global::java.lang.Class targetClass)
			{
				this.targetClass = targetClass;
			}

			public object apply(object element)
			{
				// Class.cast throws ClassCastException when the element is not an instance of
				// targetClass; a null element passes through as null.
				return (global::com.draravan.jopt.member.unit.node.INode)(object)targetClass.cast((object)(global::com.draravan.jopt.member.unit.IOptimizationElement)element);
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}
	}
}
#pragma warning restore 1591
