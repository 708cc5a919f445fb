using ArrayList = global::java.util.ArrayList;
using Collection = global::java.util.Collection;
using HashSet = global::java.util.HashSet;
using Iterator = global::java.util.Iterator;
using List = global::java.util.List;
using Optional = global::java.util.Optional;
using Properties = global::java.util.Properties;
using Set = global::java.util.Set;
using Pair = global::org.apache.commons.lang3.tuple.Pair;
using IEntityCostAssessor = global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor;
using IOptimization = global::com.draravan.jopt.framework.body.IOptimization;
using IOptimizationScheme = global::com.draravan.jopt.framework.body.scheme.IOptimizationScheme;
using IPropertyProvider = global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider;
using INode = global::com.draravan.jopt.member.unit.node.INode;
using IResource = global::com.draravan.jopt.member.unit.resource.IResource;
using FactoryKind = global::com.draravan.jopt.util.spawn.enums.FactoryKind;
using OptimizationFactory = global::com.draravan.jopt.util.spawn.OptimizationFactory;

namespace com.draravan.jopt.util.spawn.Clustering
{
	/// <summary>Splits an optimization into smaller ones, one per cluster of resources and
	/// nodes that the strategy forms.</summary>
	public abstract class ClusterStrategy : global::java.lang.Object
	{
		/// <summary>The factory that creates the optimizations and schemes of the parts.</summary>
		private readonly OptimizationFactory factory;

		/// <param name="spf">the related factory instance.</param>
		internal ClusterStrategy(OptimizationFactory spf)
		{
			this.factory = spf;
		}

		/// <summary>Groups the nodes and resources; every group is a pair of its resources
		/// (left) and its nodes (right).</summary>
		internal abstract List Cluster(IPropertyProvider pProvider, IEntityCostAssessor ca, Set ns, Set ress);

		/// <summary>Splits baseOpti into one optimization per cluster, each of kind optType with
		/// a scheme of kind schemeType. No run is started.</summary>
		public virtual List SplitOptimization(IOptimization baseOpti, FactoryKind optType, FactoryKind schemeType)
		{
			Set nodes = new HashSet();
			Set ress = new HashSet();
			Iterator iterator = baseOpti.getAllElements().iterator();
			while (iterator.hasNext())
			{
				object element = iterator.next();
				if (element is IResource)
				{
					ress.add(element);
				}
				else if (element is INode)
				{
					nodes.add(element);
				}
			}
			IOptimizationScheme baseScheme = baseOpti.getOptimizationScheme();
			IEntityCostAssessor ca = baseScheme != null ? baseScheme.getCostAssessor() : null;
			List pairs = this.Cluster(baseOpti.getPropertyProvider(), ca, nodes, ress);
			List optis = new ArrayList();
			Iterator pairIterator = pairs.iterator();
			while (pairIterator.hasNext())
			{
				Pair pair = (Pair)pairIterator.next();
				IOptimization opti = OptimizationFactory.CreateOptimization(optType);
				opti.setOptimizationScheme(OptimizationFactory.CreateScheme(schemeType, opti));
				Optional userProperties = baseOpti.getUserProperties();
				if (userProperties.isPresent())
				{
					opti.addElement((Properties)userProperties.get());
				}
				opti.setNodeConnector(baseOpti.getNodeConnector());
				opti.setThreadPrefix(baseOpti.getThreadPrefix());
				opti.addResources(new ArrayList((Collection)pair.getLeft()));
				opti.addNodes(new ArrayList((Collection)pair.getRight()));
				optis.add(opti);
			}
			return optis;
		}
	}
}
