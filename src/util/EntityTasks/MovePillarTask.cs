/*
 * Describes moving a single pillar to a stored resource id and working-hours index, optionally
 * after a given node id. Unlike the move-nodes tasks, it holds one string id instead of a list.
 * The fields are set by the constructor and read through getters.
 */
using java.util;

namespace com.draravan.jopt.util.EntityTasks
{
    public sealed class MovePillarTask : ModeBase
    {
        private string movePillar;
        private string newResId;
        private int newResWorkingHoursIndex;
        private Optional afterNodeId;

        public string GetMovePillar()
        {
            return movePillar;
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

        public MovePillarTask(string movePillar, string newResId, int newResWorkingHoursIndex, Optional afterNodeId)
        {
            this.movePillar = movePillar;
            this.newResId = newResId;
            this.newResWorkingHoursIndex = newResWorkingHoursIndex;
            this.afterNodeId = afterNodeId;
        }

        public sealed override int GetIterations()
        {
            // Always 4, distinct from every other task class in this folder.
            return 4;
        }

        /// <summary>
        /// The parameter is named moveElement, but it is assigned to movePillar.
        /// </summary>
        private void SetMovePillar(string moveElement)
        {
            movePillar = moveElement;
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
        /// The field it sets holds the after node.
        /// </summary>
        private void SetAfterNodeId(Optional afterNodeId)
        {
            this.afterNodeId = afterNodeId;
        }

        public sealed override string GetLabel()
        {
            // The label holds only the pillar id; an id p1 gives "Move task with elements: p1". It
            // uses the same prefix as both move-nodes tasks.
            return new java.lang.StringBuilder("Move task with elements: ").append(movePillar).toString();
        }
    }
}
