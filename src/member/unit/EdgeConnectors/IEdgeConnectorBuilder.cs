/*
 * Declares a builder for an INodeEdgeConnector. Setters supply an entity arranger, an entity, and
 * distance and time matrices as jagged double arrays. isBuildable reports readiness before
 * buildConnector creates the connector.
 */
namespace com.draravan.jopt.member.unit.EdgeConnectors
{
	using IEntityArranger = com.draravan.jopt.framework.firstentitycreation.IEntityArranger;
	using INodeEdgeConnector = com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector;
	using IEntity = com.draravan.jopt.member.bucket.entity.IEntity;

    public interface IEdgeConnectorBuilder
	{
		INodeEdgeConnector buildConnector();

        void setEntityArranger(IEntityArranger ena);

        void setEntity(IEntity en);

        void setDistanceMatrix(double[][] distanceMatrix);

        bool isBuildable();

        void setTimeMatrix(double[][] timeMatrix);
    }
}
