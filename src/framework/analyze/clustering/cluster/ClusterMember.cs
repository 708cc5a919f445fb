/*
 * Wraps one optimization element together with the polar result it was built with (distance in
 * meters and bearing in degrees) and a separately stored angle value, so candidates can be sorted.
 * Three shared comparators order candidates by distance, by bearing, or by the value stored
 * through Rotate. Until Rotate is called that value stays 0.0, so every member compares equal
 * under DeltaComparer. Readiness depends on two of the flags, and HasLoadOrDepotItems inspects the
 * wrapped node's load and depot contents.
 */
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.member.unit.pnd.depot.node;

namespace com.draravan.jopt.framework.analyze.clustering.cluster
{
    public class ClusterMember : java.lang.Object, IClusterCandidate
    {
        /// <summary>
        /// Kept as given; it supplies the id for toString and is the object checked for load and
        /// depot items.
        /// </summary>
        private IOptimizationElement element;

        /// <summary>
        /// Not null-checked here, yet GetDistance, GetBearing and toString all dereference it.
        /// </summary>
        private NodeEdgeConnector.PolarResult polarResult;

        /// <summary>
        /// Written only by Rotate and read by GetAngle, so DeltaComparer orders by whatever value
        /// the last Rotate call passed in.
        /// </summary>
        private double delta;

        private bool flagOne = false;

        private bool flagTwo = false;

        private bool flagThree = false;

        private bool flagFour = false;

        /// <summary>
        /// Only read by toString.
        /// </summary>
        private int index = 0;

        /// <summary>
        /// The comparators keep no state, so one static instance of each can be shared by every
        /// sort.
        /// </summary>
        internal static java.util.Comparator distanceComparer = new DistanceOrder();

        /// <summary>
        /// Orders by GetBearing, the polar angleDegrees, not by the value set through Rotate.
        /// </summary>
        private static java.util.Comparator angleComparer = new AngleOrder();

        /// <summary>
        /// Orders by GetAngle, which returns the value set through Rotate.
        /// </summary>
        internal static java.util.Comparator deltaComparer = new DeltaOrder();

        public static void Noop()
        {
        }

        public ClusterMember(IOptimizationElement el, NodeEdgeConnector.PolarResult distanceItem)
        {
            element = el;
            polarResult = distanceItem;
        }

        public virtual IOptimizationElement GetElement()
        {
            return element;
        }

        public virtual double GetDistance()
        {
            return polarResult.distanceMeter;
        }

        /// <summary>
        /// True only after both SetFlagThree and SetFlagFour have been called; the other two flags
        /// play no part.
        /// </summary>
        public virtual bool IsReady()
        {
            if (flagFour && flagThree)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Java Double.compare gives a total ascending order, with NaN after every number and -0.0
        /// before 0.0; for distances 120 and 80 it returns a positive value, so the 80 m candidate
        /// sorts first.
        /// </summary>
        private static int CompareByDistance(IClusterCandidate o, IClusterCandidate p)
        {
            return java.lang.Double.compare(o.GetDistance(), p.GetDistance());
        }

        private static int CompareByBearing(IClusterCandidate o, IClusterCandidate p)
        {
            return java.lang.Double.compare(o.GetBearing(), p.GetBearing());
        }

        private static int CompareByAngle(IClusterCandidate o, IClusterCandidate p)
        {
            return java.lang.Double.compare(o.GetAngle(), p.GetAngle());
        }

        /// <summary>
        /// Stored without normalizing, so -10 sorts before 350 even though both describe the same
        /// direction.
        /// </summary>
        public virtual void Rotate(double delta2TargetAngle)
        {
            delta = delta2TargetAngle;
        }

        public virtual double GetAngle()
        {
            return delta;
        }

        public virtual NodeEdgeConnector.PolarResult GetPolarResult()
        {
            return polarResult;
        }

        /// <summary>
        /// Returns the polar bearing in degrees. The angle
        /// ordering sorts by this value.
        /// </summary>
        public virtual double GetBearing()
        {
            return polarResult.angleDegrees;
        }

        /// <summary>
        /// Fields are separated by line breaks, and the bearing printed after "angle:" is the polar
        /// angleDegrees, not the Rotate value.
        /// </summary>
        public override string toString()
        {
            return new java.lang.StringBuilder().append(element.getId()).append(" distance[m]: ").append(polarResult.distanceMeter).append("\nindex: ").append(index).append("\nangle:").append(polarResult.angleDegrees)
                .append("\ndelta:")
                .append(delta)
                .toString();
        }

        public virtual void SetFlagOne(bool b)
        {
            flagOne = true;
        }

        public virtual void SetFlagTwo(bool b)
        {
            flagTwo = true;
        }

        public virtual void SetFlagThree(bool b)
        {
            flagThree = true;
        }

        public virtual void SetFlagFour(bool b)
        {
            flagFour = true;
        }

        /// <summary>
        /// False for any element that is not an INode.
        /// </summary>
        public virtual bool HasLoadOrDepotItems()
        {
            return HasLoad() || HasDepotItems();
        }

        private bool HasLoad()
        {
            if (element is INode)
            {
                // A null or zero-length load array counts as no load.
                double[] load = ((INode)element).getLoad();
                if (load != null && load.Length != 0)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        private bool HasDepotItems()
        {
            if (element is INode)
            {
                // The depot counts only when it is present and its item collection is non-null and
                // non-empty.
                java.util.Optional nodeDepot = ((INode)element).getNodeDepot();
                if (nodeDepot.isPresent())
                {
                    INodeDepot depot = (INodeDepot)nodeDepot.get();
                    if (depot.getItems() != null && !depot.getItems().isEmpty())
                    {
                        return true;
                    }
                    return false;
                }
            }
            return false;
        }

        public virtual void SetIndex(int i)
        {
            index = i;
        }

        public static java.util.Comparator DistanceComparer => distanceComparer;

        public static java.util.Comparator DeltaComparer => deltaComparer;

        private sealed class DistanceOrder : java.lang.Object, java.util.Comparator
        {
            internal DistanceOrder()
            {
            }

            /// <summary>
            /// Both arguments are cast, so sorting a list that holds anything other than
            /// IClusterCandidate throws InvalidCastException.
            /// </summary>
            public int compare(object o, object p)
            {
                return CompareByDistance((IClusterCandidate)o, (IClusterCandidate)p);
            }
        }

        private sealed class AngleOrder : java.lang.Object, java.util.Comparator
        {
            internal AngleOrder()
            {
            }

            public int compare(object o, object p)
            {
                return CompareByBearing((IClusterCandidate)o, (IClusterCandidate)p);
            }
        }

        private sealed class DeltaOrder : java.lang.Object, java.util.Comparator
        {
            internal DeltaOrder()
            {
            }

            public int compare(object o, object p)
            {
                return CompareByAngle((IClusterCandidate)o, (IClusterCandidate)p);
            }
        }
    }
}
