/*
 * Holds the two node ids of a stop swap, set by the constructor, and exposes them together with a
 * fixed iteration value and a text label.
 */
namespace com.draravan.jopt.util.EntityTasks
{
    /// <summary>
    /// Task that swaps two stops, identified by their node ids.
    /// </summary>
    public sealed class ExchangeTask : ModeBase
    {
        private string firstNodeId;
        private string secondNodeId;

        public string GetFirstNodeId() {
            return firstNodeId;
        }

        public string GetSecondNodeId() {
            return secondNodeId;
        }

        public ExchangeTask(string nodeOneId, string nodeTwoId) {
            firstNodeId = nodeOneId;
            secondNodeId = nodeTwoId;
        }

        /// <summary>
        /// Always 2 for this class; no two task classes in this folder return the same constant.
        /// </summary>
        public sealed override int GetIterations() {
            return 2;
        }

        private void SetFirstNodeId(string nodeOneId) {
            firstNodeId = nodeOneId;
        }

        private void SetSecondNodeId(string nodeTwoId) {
            secondNodeId = nodeTwoId;
        }

        public sealed override string GetLabel() {
            // Both ids appear in constructor order; for ids a and b the label is "Exchange task
            // with elements: a, b".
            return (new java.lang.StringBuilder("Exchange task with elements: ")).append(firstNodeId).append(", ").append(secondNodeId).toString();
        }
    }
}
