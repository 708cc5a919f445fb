/*
 * Puts a set of resources and nodes back into an entity, then reports whether the entity passes a
 * plausibility check. ReassignEntityNodes streams a status line with the resource ids and passes
 * each resource to a RouteCreator. It then streams a line with the node ids and passes each node,
 * with the caller's unassigner, to a ReassignPointFinder. Small private Function and Consumer
 * classes carry the id lookup and the per-element calls into the Java-style streams. The three
 * collaborators are built once per instance and shared by every call.
 */
namespace com.draravan.jopt.framework.firstentitycreation.reassign
{
    public sealed class EntityReassigner : java.lang.Object
    {
        /// <summary>
        /// Collaborators are created once in the constructor and reused by every reassignment call
        /// on this instance; nothing replaces them afterwards.
        /// </summary>
        private ReassignPointFinder pointFinder;

        private RouteCreator routeCreator;

        private com.draravan.jopt.framework.inputplausibility.IEntityPlausibilityCheck plausibilityCheck;

        public EntityReassigner() : base()
        {
            pointFinder = new com.draravan.jopt.framework.firstentitycreation.reassign.ReassignPointFinder();
            this.routeCreator = new com.draravan.jopt.framework.firstentitycreation.reassign.RouteCreator();
            this.plausibilityCheck = new com.draravan.jopt.framework.inputplausibility.PlausibilityValidator();
        }

        /// <summary>
        /// Returns an empty Optional when either list is null or both are empty; then nothing is
        /// streamed and the cost assessor is not used. Otherwise the returned value is what the
        /// plausibility check yields after both passes, not a result of the reassignment steps. The
        /// cost assessor must be non-null past the early returns, since its property provider is
        /// read for the final check even when only one list has elements.
        /// </summary>
        public java.util.Optional ReassignEntityNodes(java.util.List nodes, java.util.List ress, com.draravan.jopt.member.bucket.entity.IEntity en, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, com.draravan.jopt.member.unit.unassign.INodeUnassigner unassigner, com.draravan.jopt.framework.body.IOptimization opti)
        {
            if (nodes == null || ress == null)
            {
                return java.util.Optional.empty();
            }
            if (nodes.isEmpty() && ress.isEmpty())
            {
                return java.util.Optional.empty();
            }
            // Resources are handled first, so the route creator has run for every resource before
            // any node reaches the point finder.
            if (!ress.isEmpty())
            {
                com.draravan.jopt.framework.stream.info.IStatusStreamer streamer = ca.getPropertyProvider().getStatusStreamer();
                // The message is the status code's own text, then the label, then the ids joined
                // by a comma and a space; two resources with ids A and B give a message ending in
                // "Reassigning Nodes: A, B".
                streamer.stream(com.draravan.jopt.framework.codedefinition.StatusCode.AdditionalElement, new java.lang.StringBuilder(java.lang.String.valueOf(com.draravan.jopt.framework.codedefinition.StatusCode.AdditionalElement.getCodeMessage())).append("Reassigning Nodes: ").append(ress.stream().map(new com.draravan.jopt.framework.firstentitycreation.reassign.EntityReassigner.ResourceIdSelector()).collect(java.util.stream.Collectors.joining(java.lang.CharSequence.Cast(", ")))).toString());
                // Elements are handled one at a time in stream order; an element that is not an
                // IResource makes the cast in the consumer throw.
                ress.stream().forEach(new com.draravan.jopt.framework.firstentitycreation.reassign.EntityReassigner.ResourceReassignConsumer(this, en, ca));
            }
            if (!nodes.isEmpty())
            {
                com.draravan.jopt.framework.stream.info.IStatusStreamer streamer = ca.getPropertyProvider().getStatusStreamer();
                streamer.stream(com.draravan.jopt.framework.codedefinition.StatusCode.AdditionalElement, new java.lang.StringBuilder(java.lang.String.valueOf(com.draravan.jopt.framework.codedefinition.StatusCode.AdditionalElement.getCodeMessage())).append("Reassigning Nodes: ").append(nodes.stream().map(new com.draravan.jopt.framework.firstentitycreation.reassign.EntityReassigner.NodeIdSelector()).collect(java.util.stream.Collectors.joining(java.lang.CharSequence.Cast(", ")))).toString());
                nodes.stream().forEach(new com.draravan.jopt.framework.firstentitycreation.reassign.EntityReassigner.NodeUnassignConsumer(this, en, ca, unassigner));
            }
            // The check gets the same entity, the assessor's property provider, the assessor and
            // the unassigner, and its Optional is returned unchanged.
            return this.plausibilityCheck.CheckEntity(en, ca.getPropertyProvider(), ca, unassigner);
        }

        private void ReassignResource(com.draravan.jopt.member.bucket.entity.IEntity entity, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor costAssessor, com.draravan.jopt.member.unit.resource.IResource resource)
        {
            this.routeCreator.AddResourceRoutes(entity, resource, costAssessor);
        }

        private void ReassignNode(com.draravan.jopt.member.bucket.entity.IEntity entity, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor costAssessor, com.draravan.jopt.member.unit.unassign.INodeUnassigner unassigner, com.draravan.jopt.member.unit.node.INode node)
        {
            // Both boolean arguments to the point finder are fixed to false for every node
            // reassigned through this class.
            pointFinder.Reassign(entity, node, costAssessor, unassigner, false, false);
        }

        /// <summary>
        /// Maps a stream element to its id for the status message by casting it to IResource and
        /// reading the id through IOptimizationElement; compose and andThen only delegate to the
        /// Function default methods.
        /// </summary>
        private sealed class ResourceIdSelector : java.util.function.Function
        {
            internal ResourceIdSelector() { }

            public object apply(object resource)
            {
                return ((com.draravan.jopt.member.unit.IOptimizationElement)(com.draravan.jopt.member.unit.resource.IResource)resource).getId();
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Binds the entity and cost assessor so each streamed resource reaches the owner's private
        /// ReassignResource; it holds the owner itself, so the owner's shared route creator does
        /// the work.
        /// </summary>
        private sealed class ResourceReassignConsumer : java.util.function.Consumer
        {
            private readonly EntityReassigner owner;

            private readonly com.draravan.jopt.member.bucket.entity.IEntity entity;

            private readonly com.draravan.jopt.assessment.costassessor.IEntityCostAssessor costAssessor;

            internal ResourceReassignConsumer(com.draravan.jopt.framework.firstentitycreation.reassign.EntityReassigner owner, com.draravan.jopt.member.bucket.entity.IEntity entity, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor costAssessor)
            {
                this.owner = owner;
                this.entity = entity;
                this.costAssessor = costAssessor;
            }

            public void accept(object resource)
            {
                owner.ReassignResource(entity, costAssessor, (com.draravan.jopt.member.unit.resource.IResource)resource);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Node counterpart of ResourceIdSelector: casts the element to INode, then reads the id
        /// through IOptimizationElement.
        /// </summary>
        private sealed class NodeIdSelector : java.util.function.Function
        {
            internal NodeIdSelector() { }

            public object apply(object node)
            {
                return ((com.draravan.jopt.member.unit.IOptimizationElement)(com.draravan.jopt.member.unit.node.INode)node).getId();
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Binds the entity, cost assessor and unassigner so every streamed node reaches the
        /// owner's private ReassignNode with the same arguments.
        /// </summary>
        private sealed class NodeUnassignConsumer : java.util.function.Consumer
        {
            private readonly EntityReassigner owner;

            private readonly com.draravan.jopt.member.bucket.entity.IEntity entity;

            private readonly com.draravan.jopt.assessment.costassessor.IEntityCostAssessor costAssessor;

            private readonly com.draravan.jopt.member.unit.unassign.INodeUnassigner unassigner;

            internal NodeUnassignConsumer(com.draravan.jopt.framework.firstentitycreation.reassign.EntityReassigner owner, com.draravan.jopt.member.bucket.entity.IEntity entity, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor costAssessor, com.draravan.jopt.member.unit.unassign.INodeUnassigner unassigner)
            {
                this.owner = owner;
                this.entity = entity;
                this.costAssessor = costAssessor;
                this.unassigner = unassigner;
            }

            public void accept(object node)
            {
                owner.ReassignNode(entity, costAssessor, unassigner, (com.draravan.jopt.member.unit.node.INode)node);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }
    }
}
