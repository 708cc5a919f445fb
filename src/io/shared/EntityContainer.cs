/*
 * Holds the inputs that go with one entity: a title, a properties set, a node connector, an
 * unassigner and a map of detail items for nodes that are not optimizable. The entity and title
 * are set directly, while invokeOptimization pulls the other four values out of an IOptimization
 * and stores each one through its public setter. validate reports whether the entity, the
 * properties and the connector are present. The object is serialized through the Serialization
 * helper's writeObject and rebuilt through its readObject.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.member.unit.unassign;
using IKVM.Attributes;
using ikvm.@internal;

namespace com.draravan.jopt.io.shared
{
	[Implements(new string[]{"com.draravan.jopt.io.shared.IEntityContainer"}), Serializable, SourceFile(null)]
	public class EntityContainer : java.lang.Object, IEntityContainer, java.io.Serializable.__Interface, ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public EntityContainer()
		{
		}

		private const long serialVersionUID = 2206919445832693035L;
		private IEntity entity;
		private string title;
		private java.util.Properties props;
		private INodeEdgeConnector nodeConnector;
		private INodeUnassigner myUnassignNodeManager;

		// String-keyed detail items. The map is stored as handed in, so the container and the
		// caller share it. It stays null until it is set directly or through invokeOptimization.
		[Signature("Ljava/util/Map<Ljava/lang/String;Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;")]
		private java.util.Map myNoneOptimizableNodeDetails;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void extractNodeConnector(IOptimization opti)
		{
			setNodeConnector(opti.getNodeConnector());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void extractNoneOptimizableNodDetails(IOptimization opti)
		{
			setNoneOptimizableNodDetails(opti.getNoneOptimizableElementsDetails());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void extractProperties(IOptimization opti)
		{
			// Only the provider's validated properties are kept, in the form
			// getValidatedPropertiesAsProps returns them.
			setOptimizationProperties(opti.getPropertyProvider().getValidatedPropertiesAsProps());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void extractUnassignNodeManager(IOptimization opti)
		{
			setUnassignNodeManager(opti.getUnassignNodeManager());
		}

		public virtual IEntity getEntity()
		{
			return entity;
		}

		public virtual INodeEdgeConnector getNodeConnector()
		{
			return nodeConnector;
		}

		public virtual java.util.Properties getOptimizationProperties()
		{
			return props;
		}

		public virtual void setNodeConnector(INodeEdgeConnector nodeConnector)
		{
			this.nodeConnector = nodeConnector;
		}

		[Signature("(Ljava/util/Map<Ljava/lang/String;Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;)V")]
		public virtual void setNoneOptimizableNodDetails(java.util.Map noneOptimizableNodeDetails)
		{
			myNoneOptimizableNodeDetails = noneOptimizableNodeDetails;
		}

		public virtual void setOptimizationProperties(java.util.Properties props)
		{
			this.props = props;
		}

		public virtual void setUnassignNodeManager(INodeUnassigner myUnassignNodeManager)
		{
			this.myUnassignNodeManager = myUnassignNodeManager;
		}

		public virtual void setEntity(IEntity en)
		{
			this.entity = en;
		}

		public virtual void setTitle(string title)
		{
			this.title = title;
		}

		public virtual string getTitle()
		{
			return title;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void invokeOptimization(IOptimization opti)
		{
			// The check runs before any extraction, so a null optimization leaves every field
			// unchanged instead of half-filled.
			if (opti == null) {
				throw new java.lang.IllegalStateException(
					 "The optimization to be invoked in the container "
					 + " can not be null. " +
					 "If no optimization object is present you have to provide all " +
					 "data seperatly.");
			}
			// Each step replaces the earlier value with whatever the optimization returns, null
			// included. The entity and title are not touched here and must be set separately.
			extractProperties(opti);
			extractNodeConnector(opti);
			extractUnassignNodeManager(opti);
			extractNoneOptimizableNodDetails(opti);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool validate()
		{
			// The unassigner, the non-optimizable details and the title are not checked. A true
			// result does not mean those are set.
			if (getEntity() == null || getOptimizationProperties() == null || getNodeConnector() == null) {
                return false;    
            }
            return true;
		}

		public virtual INodeUnassigner getUnassignNodeManager()
		{
			return myUnassignNodeManager;
		}

		[Signature("()Ljava/util/Map<Ljava/lang/String;Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;")]
		public virtual java.util.Map getNoneOptimizableNodDetails()
		{
			return myNoneOptimizableNodeDetails;
		}

		[HideFromJava, System.Security.SecurityCritical]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The protected constructor below is the matching read path through
			// Serialization.readObject.
			Serialization.writeObject(this, info);
		}

		// The explicit interface member forwards to the virtual method, so an override in a
		// subclass is the one used.
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected EntityContainer(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
