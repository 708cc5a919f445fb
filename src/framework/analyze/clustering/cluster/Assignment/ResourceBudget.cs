/*
 * Tracks how much of one resource's duration, distance and load capacity the cluster members
 * assigned to it have used. TryAssign checks the visit duration and distance against a percentage
 * of what remains, and checks load through NodeCostEvaluator. If the member passes, it books the
 * member's duration, distance and load change. Unassign takes the duration and distance back off
 * and rebuilds the current load from the initial load plus the changes still recorded. Members
 * whose element is not an INode are rejected by both methods.
 */
using System.Collections.Generic;

using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.assessment.costassessor;

namespace com.draravan.jopt.framework.analyze.clustering.cluster.Assignment
{
    public sealed class ResourceBudget
    {
        private IWorkingHours workingHours;
        private IResource resource;
        private double maxDurationSeconds;
        private double maxDistanceMeters;
        private double usedDurationSeconds;
        private double usedDistanceMeters;
        /// <summary>
        /// True only when the resource supplies both an initial load and a capacity; otherwise
        /// every load array stays null.
        /// </summary>
        private bool hasCapacity;
        private double[] initialLoad;
        private double[] capacity;
        private double[] currentLoad;
        /// <summary>
        /// Load change booked for each assigned node, kept so Unassign can rebuild currentLoad
        /// without it.
        /// </summary>
        private Dictionary<INode, double[]> loadChanges = new Dictionary<INode, double[]>();

        /// <summary>
        /// Before anything is booked, the whole maximum is available whatever the percentage. After
        /// that, only the given percentage of the remainder counts: max 28800 s, used 7200 s and 50
        /// percent give a limit of 10800 s.
        /// </summary>
        private bool FitsDuration(ClusterMember n, double maxDurationUtilizationPercent)
        {
            INode curNode = (INode)n.GetElement();
            double tripDailyDurationPlanningLimit;
            if (this.usedDurationSeconds == 0)
            {
                tripDailyDurationPlanningLimit = this.maxDurationSeconds;
            }
            else
            {
                tripDailyDurationPlanningLimit = (this.maxDurationSeconds - this.usedDurationSeconds) * maxDurationUtilizationPercent / 100d;
            }
            if (curNode.getBaseVisitDurationMillis() / 1000L > tripDailyDurationPlanningLimit)
            {
                return false;
            }
            return true;
        }

        private bool FitsDistance(ClusterMember n, double maxDistanceUtilizationPercent)
        {
            // Unlike FitsDuration, there is no full allowance for the first member. Max 100000 m,
            // used 40000 m and 50 percent give 30000 m.
            double newDistanceDaily = (this.maxDistanceMeters - this.usedDistanceMeters) * maxDistanceUtilizationPercent / 100d;
            if (n.GetDistance() > newDistanceDaily)
            {
                return false;
            }
            return true;
        }



        /// <summary>
        /// Without capacity data, every member passes.
        /// </summary>
        public bool CheckCapacity(ClusterMember n, double acceptableOverloadPercent)
        {
            if (this.hasCapacity == false)
            {
                return true;
            }

            EvaluatedNodeDataHolder curDataHolder = new EvaluatedNodeDataHolder();

            // Multiplies by the raw value, so the argument acts as a fraction. Capacity [100] with
            // 0.1 becomes [110].
            double[] l = IncreaseByPercentage(this.capacity, acceptableOverloadPercent);
            double[] l2 = null;
            // With zero or negative overload, l2 stays null and Add returns currentLoad unchanged.
            // Otherwise the extra headroom is added to the current load as well. For example,
            // current [40] with capacity [100] and 0.1 gives m = [50].
            if (acceptableOverloadPercent > 0)
            {
                l2 = ResourceBudget.Subtract(l, this.capacity); // substract: l - this.capacity
            }
            double[] m = Add(this.currentLoad, l2, false);

            // The result is read from curDataHolder; the returned load change is not needed here.
            this.ComputeLoadChange(n, l, m, curDataHolder);


            if ((curDataHolder.getCapacityVisitationUseful()) && (!curDataHolder.getHasCapacityOverloadOrUnderload()))
            {
                // node can be added
                return true;
            }
            else
            {
                return false;
            }
        }



        /// <summary>
        /// Returns the node's load change, or null when the node has no load or the resource has no
        /// capacity. The verdict is written to curDataHolder in every case.
        /// </summary>
        private double[] ComputeLoadChange(ClusterMember n, double[] capacity, double[] curResLoad, EvaluatedNodeDataHolder curDataHolder)
        {
            INode curNode = (INode)n.GetElement();


            if (curNode.getLoad() == null)
            {
                curDataHolder.setCapacityVisitationUseful(true);
                curDataHolder.setHasCapacityOverloadOrUnderload(false);
                return null;
            }


            if (!this.hasCapacity)
            {
                curDataHolder.setCapacityVisitationUseful(false);
                return null;
            }

            // Unload-all nodes take a separate evaluator path. Both paths receive a clone, so the
            // evaluator cannot change the caller's load array.
            if (curNode.isUnloadAll() || curNode.getUnloadAllDimension() >= 0)
            {
                //	load will be removed, only setting to DataHolder
                NodeCostEvaluator.ClampLoadToCapacity(this.resource, curNode, (double[])curResLoad.Clone(), curDataHolder);
            }
            else
            {
                NodeCostEvaluator.ComputeNodeCapacity(capacity, this.resource, curNode, (double[])curResLoad.Clone(), curDataHolder);
            }
            return curDataHolder.getCurVisitorLoadChange();
        }

        /// <summary>
        /// Limits come from the working hours. A negative working-hours value falls back to the
        /// resource's limit, so max hours -1 with a resource limit of 8 gives 28800 s.
        /// </summary>
        public ResourceBudget(IResource res, IWorkingHours woh)
        {
            // definition START
            this.workingHours = woh;
            this.resource = res;

            double workHours = woh.getMaxHours();
            double a = workHours;
            if (workHours < 0)
            {
                a = res.getMaxHours();
            }
            this.maxDurationSeconds = a * 3600;

            double workDistance = woh.getMaxDistanceKm();
            double c = workDistance;
            if (workDistance < 0)
            { 
                c = res.getMaxDistance();
            }
            this.maxDistanceMeters = c * 1000;

            double[] b = res.getInitialLoad();
            double[] capacity = res.getCapacity();

            // If either array is null, hasCapacity stays false and currentLoad stays null.
            if (b != null && capacity != null)
            {
                this.hasCapacity = true;
                this.initialLoad = b;
                this.capacity = capacity;
                // initial resload
                this.currentLoad = this.initialLoad;
            }
            // definition END
        }


        public double RemainingDuration()
        {
            return this.maxDurationSeconds - this.usedDurationSeconds;
        }

        /// <summary>
        /// With ignoreMaxDistanceMaxDurationLimit set, capacity alone decides, and duration and
        /// distance are still booked.
        /// </summary>
        public bool TryAssign(ClusterMember n, double maxDurationUtilizationPercent, double maxDistanceUtilizationPercent, bool ignoreMaxDistanceMaxDurationLimit, double acceptableOverloadPercent)
        {
            if (!(n.GetElement() is INode))
            {
                return false;
            }
            INode curNode = (INode)n.GetElement();

            bool dfl_property8 = this.FitsDuration(n, maxDurationUtilizationPercent);
            bool dfl_property10 = this.FitsDistance(n, maxDistanceUtilizationPercent);
            EvaluatedNodeDataHolder curDataHolder = new EvaluatedNodeDataHolder();
            // The booked change is computed against the real capacity and current load.
            // CheckCapacity instead judges against the overload-raised values.
            double[] curVisitorLoadChange = this.ComputeLoadChange(n, this.capacity, this.currentLoad, curDataHolder);
            bool dfl_property12 = this.CheckCapacity(n, acceptableOverloadPercent);
            if ((dfl_property8 && dfl_property10 && dfl_property12) || (ignoreMaxDistanceMaxDurationLimit && dfl_property12))
            {
                // Dividing by 1000.0 keeps fractional seconds, so Unassign subtracts exactly the
                // amount booked here.
                this.usedDurationSeconds += (curNode.getBaseVisitDurationMillis() / 1000.0);
                this.usedDistanceMeters += n.GetDistance();
                if (curVisitorLoadChange != null)
                {
                    // The indexer replaces any earlier change for the same node instead of
                    // throwing.
                    this.loadChanges[curNode] = curVisitorLoadChange;
                    this.currentLoad = ResourceBudget.Add(this.currentLoad, curVisitorLoadChange, false);
                }
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Returns a new array, and the input is left as it is.
        /// </summary>
        private static double[] IncreaseByPercentage(double[] arr, double addPercentage)
        {
            double[] result = new double[arr.Length];

            for (int idx = 0; idx < arr.Length; idx++)
            {
                result[idx] = arr[idx] + arr[idx] * addPercentage;
            }

            return result;
        }

        // array1[i] - array2[i]
        private static double[] Subtract(double[] array1, double[] array2)
        {
            // Both arrays must line up dimension by dimension.
            if (array1.Length != array2.Length)
            {
                throw new java.lang.IllegalArgumentException("Arrays must have the same length");
            }

            double[] arr3 = new double[array1.Length];
            for (int idx = 0; idx < array1.Length; idx++)
            {
                arr3[idx] = array1[idx] - array2[idx];
            }

            return arr3;
        }

        /// <summary>
        /// A null array acts as zero, and the other array is returned as the same instance, not a
        /// copy.
        /// </summary>
        private static double[] Add(double[] array1, double[] array2, bool isSubstract)
        {
            if (array1 == null && array2 == null)
            {
                throw new java.lang.IllegalArgumentException("At least one array needs to be none null");
            }
            if (array1 == null)
            {
                return array2;
            }
            if (array2 == null)
            {
                return array1;
            }

            if (array1.Length != array2.Length)
            {
                throw new java.lang.IllegalArgumentException("Arrays must have the same length");
            }

            double[] arr3 = new double[array1.Length];
            for (int idx = 0; idx < array1.Length; idx++)
            {
                arr3[idx] = array1[idx] + array2[idx];
            }

            return arr3;
        }
        /// <summary>
        /// Reverses TryAssign's bookings and returns true for any INode member.
        /// </summary>
        public bool Unassign(ClusterMember n)
        {
            if (!(n.GetElement() is INode))
            {
                return false;
            }
            INode nd = (INode)n.GetElement();
            this.usedDurationSeconds -= (nd.getBaseVisitDurationMillis() / 1000.0);
            this.usedDistanceMeters -= n.GetDistance();
            // Values below 0.1 are snapped to 0 to absorb floating-point residue, so
            // FitsDuration's used == 0 case can apply again.
            if (this.usedDurationSeconds < 0.1)
            {
                this.usedDurationSeconds = 0.0;
            }
            if (this.usedDistanceMeters < 0.1)
            {
                this.usedDistanceMeters = 0.0;
            }
            // Rebuilds the load by summing what remains, starting from initialLoad. Addition does
            // not depend on order, so the dictionary's enumeration order has no effect.
            if (this.loadChanges.Remove(nd))
            {
                this.currentLoad = this.initialLoad;
                Dictionary<INode, double[]>.ValueCollection.Enumerator vce = this.loadChanges.Values.GetEnumerator();

                while (vce.MoveNext())
                {
                    double[] visitorRouteLoadChange = (double[])vce.Current;
                    this.currentLoad = ResourceBudget.Add(this.currentLoad, visitorRouteLoadChange, false);
                }
            }
            return true;
        }
    }
}
