using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.body.scheme;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.Lockdown;
using com.draravan.jopt.member.unit.node;
using Xunit;

namespace TourOptimizer.Tests
{
    /// <summary>
    /// Jobs that run through bodies rebuilt on the first commit's own helper classes.
    /// </summary>
    public class HelperBodyTests
    {
        private static Optimization Assessed(string optionalNodeId = null)
        {
            Optimization optimization = AlgorithmTests.AroundCologne(new Optimization());
            java.util.Iterator nodes = optimization.getOptimizationSetup().getEntityArranger().getNodesSet().iterator();
            while (nodes.hasNext())
            {
                INode node = (INode)nodes.next();
                // C# == compares string values. With the default null, no id matches and no node
                // is made optional.
                if (((IOptimizationElement)node).getId() == optionalNodeId) node.setIsOptional(true);
            }
            optimization.setOptimizationScheme(new EmptyOptimizationScheme(optimization));
            // Blocks for at most 30 seconds, until the assessment run has finished.
            optimization.startRunAsync().get(30, java.util.concurrent.TimeUnit.SECONDS);
            return optimization;
        }

        [Fact]
        public void FirstEntity_KeepsAnOptionalNodeOnARoutesOptionalElements()
        {
            Optimization optimization = Assessed("Bonn");
            IOptimizationResult result = (IOptimizationResult)optimization.getOptimizationEvents().resultFuture().get();

            // The optional Bonn is among the routed nodes.
            Assert.Equal(7, AlgorithmTests.RoutedNodeCount(result));
            var optional = new System.Collections.Generic.List<object>();
            java.util.Iterator routes = optimization.getWorkEntity().getRoutes().iterator();
            while (routes.hasNext())
            {
                optional.AddRange(((ILogicEntityRoute)routes.next()).getRouteOptionalOptimizableElements().toArray());
            }
            // Bonn must be the only element on any route's optional list.
            Assert.Equal("Bonn", ((IOptimizationElement)Assert.Single(optional)).getId());
        }

        [Fact]
        public void Lockdown_AnotherEntitysStopHeldElsewhereByTheMaster_FollowsToThatRoute()
        {
            Optimization optimization = Assessed();
            IEntity master = optimization.getWorkEntity();
            // The slave starts as a copy and then diverges from the master by a single stop.
            IEntity slave = master.copy();
            // The slave holds the master's second route's first stop on its first route.
            IOptimizationElement moved = (IOptimizationElement)master.getRoute(1).getRouteOptimizableElements().get(0);
            slave.getRoute(1).removeOptimizableElement(moved);
            slave.getRoute(0).addOptimizableElement(moved, 0);
            java.util.List entities = new java.util.ArrayList();
            entities.add(master);
            entities.add(slave);

            // Locking the master's first route has to bring the slave's routes back to the
            // master's own route objects.
            new RouteLockdownProcessor().LockdownEntities(entities, master.getRoute(0), optimization.getOptimizationScheme().getCostAssessor(), java.util.Optional.empty(), java.util.Optional.empty(), true);

            // Assert.Same checks for the identical instance. An equal copy would fail.
            Assert.Same(master.getRoute(0), slave.getRoute(0));
            Assert.Same(master.getRoute(1), slave.getRoute(1));
            Assert.True(slave.getRoute(1).getRouteOptimizableElements().contains(moved));
        }
    }
}
