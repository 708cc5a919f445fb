namespace com.draravan.jopt.member.unit.nodeedge.externalprovider
{
	public partial class TravelSegment
	{
		/// <summary>
		/// Keeps in the likely-connection list (in place) only the elements of the cluster: its
		/// nodes and its resources.
		/// </summary>
		private static void FilterClusterList(global::com.draravan.jopt.framework.analyze.clustering.cluster.IElementsCluster cluster, global::java.util.List elements)
		{
			global::java.util.List clusterElements = new global::java.util.ArrayList((global::java.util.Collection) cluster.getNodes());
			cluster.getResources().forEach(new ResourceListCollector(clusterElements));
			global::java.util.Set targetElementSet = new global::java.util.HashSet((global::java.util.Collection) clusterElements);
			global::java.util.List kept = (global::java.util.List) ((global::java.util.Collection) elements).stream().filter(new SetMembershipFilter(targetElementSet)).collect(global::java.util.stream.Collectors.toList());
			elements.clear();
			elements.addAll((global::java.util.Collection) kept);
		}

		/// <summary>
		/// The elements of a request entry as a new list (the value a provider receives for the
		/// entry's element).
		/// </summary>
		private static global::java.util.List CollectElementList(global::java.util.Map.Entry entry)
		{
			return new global::java.util.ArrayList((global::java.util.Collection) entry.getValue());
		}
	}
}
