/*
 * Wraps the list of nodes to remove. The constructor's list is kept and returned as the same
 * reference.
 */
using java.util;

namespace com.draravan.jopt.util.EntityTasks
{
    public sealed class RemoveNodesTask : ModeBase
    {
        private List removeNodes;

        public List GetRemoveNodes()
        {
            return removeNodes;
        }

        public RemoveNodesTask(List removeNodes)
        {
            this.removeNodes = removeNodes;
        }

        public sealed override int GetIterations()
        {
            return 1;
        }

        private void SetRemoveNodes(List removeNodes)
        {
            this.removeNodes = removeNodes;
        }

        public sealed override string GetLabel()
        {
            // The list's own toString supplies the elements shown after the prefix.
            return new java.lang.StringBuilder("Remove task with elements: ").append(removeNodes).toString();
        }
    }
}
