/*
 * Carries the input for moving a list of nodes: the node list, a target resource id, a
 * working-hours index and an optional node id to place them after. The constructor sets all four
 * fields. Public getters read them, and the private setters can change them only from within the
 * class.
 */
using java.lang;
using java.util;

namespace com.draravan.jopt.util.EntityTasks
{
    public sealed class MoveNodesIndexedTask : ModeBase
    {
        /// <summary>
        /// The caller's list is stored as given and returned as the same reference, so later
        /// changes to it show through GetMoveNodes.
        /// </summary>
        private List moveNodes;
        private string newResId;
        private int newResWorkingHoursIndex;
        private Optional afterNodeId;

        public List GetMoveNodes()
        {
            return moveNodes;
        }

        public string GetNewResId()
        {
            return newResId;
        }

        public int GetNewResWorkingHoursIndex()
        {
            return newResWorkingHoursIndex;
        }

        public Optional GetAfterNodeId()
        {
            return afterNodeId;
        }

        public MoveNodesIndexedTask(List moveNodes, string newResId, int newResWorkingHoursIndex, Optional afterNodeId)
        {
            this.moveNodes = moveNodes;
            this.newResId = newResId;
            this.newResWorkingHoursIndex = newResWorkingHoursIndex;
            this.afterNodeId = afterNodeId;
        }

        public sealed override int GetIterations()
        {
            // Always 3 here, against 0 in MoveNodesTask.
            return 3;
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
        /// The value is stored as afterNodeId.
        /// </summary>
        private void SetAfterNodeId(Optional afterNodeId)
        {
            this.afterNodeId = afterNodeId;
        }

        public sealed override string GetLabel()
        {
            // The label holds only the node list, formatted by the list's toString. The resource,
            // index and after-node are left out, so the text matches MoveNodesTask's label.
            return new StringBuilder("Move task with elements: ").append(moveNodes).toString();
        }
    }
}
