/*
 * Holds the same four move inputs as MoveNodesIndexedTask: a node list, a target resource id, a
 * working-hours index and an optional after-node id. The constructor sets them and getters read
 * them back.
 */
using java.util;

namespace com.draravan.jopt.util.EntityTasks
{
    public sealed class MoveNodesTask : ModeBase
    {
        /// <summary>
        /// Kept as the caller's list reference, not copied.
        /// </summary>
        private List moveNodes;
        private string newResId;
        private int newResWorkingHoursIndex;
        private Optional afterNodeId;

        public List GetMoveNodes() {
            return moveNodes;
        }

        public string GetNewResId() {
            return newResId;
        }

        public int GetNewResWorkingHoursIndex() {
            return newResWorkingHoursIndex;
        }

        public Optional GetAfterNodeId() {
            return afterNodeId;
        }

        public MoveNodesTask(List moveNodes, string newResId, int newResWorkingHoursIndex, Optional afterNodeId) {
            this.moveNodes = moveNodes;
            this.newResId = newResId;
            this.newResWorkingHoursIndex = newResWorkingHoursIndex;
            this.afterNodeId = afterNodeId;
        }

        public sealed override int GetIterations() {
            // Returns 0, where the indexed variant returns 3. Apart from the class itself, this
            // constant is the only difference between the two classes.
            return 0;
        }

        private void SetMoveNodes(List moveNodes)
        {
            this.moveNodes = moveNodes;
        }

        private void SetNewResId(string newResId)
        {
            this.newResId = newResId;
        }

        private void SetNewResWorkingHoursIndex(int newResWorkingHoursIndex)
        {
            this.newResWorkingHoursIndex = newResWorkingHoursIndex;
        }

        /// <summary>
        /// It sets afterNodeId.
        /// </summary>
        private void SetAfterNodeId(Optional afterNodeId)
        {
            this.afterNodeId = afterNodeId;
        }

        public sealed override string GetLabel() {
            // Only the node list reaches the label, so the label cannot tell this task from a
            // MoveNodesIndexedTask with the same nodes.
            return new java.lang.StringBuilder("Move task with elements: ").append(moveNodes).toString();
        }
    }
}
