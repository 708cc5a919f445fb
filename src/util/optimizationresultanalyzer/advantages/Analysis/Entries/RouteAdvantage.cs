/*
 * Base class for comparing one route between a base result and a compare result. Subclasses supply
 * the name, both costs, both KPI values, the KPI unit type and both routes. This class works out
 * the cost difference, writes a text report and provides a shared comparator. The report takes the
 * visitor id and working hours from the base route only. The comparator is built once in the
 * static constructor and exposed through DiffOrder. It casts its arguments to
 * RouteSingleAdvantageResult and orders them by cost difference, largest first.
 */
using com.draravan.jopt.assessment.costadjustment;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.hours;

namespace com.draravan.jopt.util.optimizationresultanalyzer.advantages.Analysis.Entries
{
    public abstract partial class RouteAdvantage : java.lang.Object
    {
        /// <summary>
        /// Set by the static constructor before the class is first used, so DiffOrder does not
        /// return null.
        /// </summary>
        internal static java.util.Comparator DiffComparer;

        public abstract string Name();

        public abstract double BaseKpi();

        public abstract double CompareKpi();

        public abstract double BaseCost();

        public abstract double CompareCost();

        /// <summary>
        /// Passed to EntityCostAdjuster.getUnit to get the unit label that ToString prints after
        /// each KPI value.
        /// </summary>
        public abstract int KpiUnitType();

        public abstract ILogicEntityRoute BaseRoute();

        public abstract ILogicEntityRoute CompareRoute();

        /// <summary>
        /// The arguments are swapped in the Double.compare call, so the order is descending. With
        /// differences 2 and 5, compare(2-item, 5-item) returns Double.compare(5, 2) = 1, and the 5
        /// item sorts first.
        /// </summary>
        private static int CompareByCostDifference(RouteSingleAdvantageResult first, RouteSingleAdvantageResult second)
        {
            return java.lang.Double.compare(second.CostDifference(), first.CostDifference());
        }

        /// <summary>
        /// Positive when the compare side is cheaper. For example, base 120 and compare 100 give
        /// 20.
        /// </summary>
        public double CostDifference()
        {
            return this.BaseCost() - CompareCost();
        }

        static RouteAdvantage()
        {
            DiffComparer = new DiffOrderComparer();
        }

        private double KpiDifference()
        {
            return this.BaseKpi() - this.CompareKpi();
        }

        public override string ToString()
        {
            string visitorId = ((IOptimizationElement)this.BaseRoute().getCurrentVisitingResource()).getId();
            // The working-hours entry is taken from the visitor's duty hours by the base route's
            // working-hours index.
            string workingHours = ((IDutyHours)((IOptimizationElement)this.BaseRoute().getCurrentVisitingResource()).getDutyHours().get(this.BaseRoute().getCurrentVisitingResourceWorkingHoursIndex())).ToString();
            java.lang.StringBuilder builder = new java.lang.StringBuilder();
            builder.append("\n======================================");
            builder.append(new java.lang.StringBuilder("\nType         : ").append((object)this.Name()).toString());
            builder.append("\nVisitor      : " + java.lang.String.valueOf((object)visitorId));
            builder.append("\nWorkingHours : " + java.lang.String.valueOf((object)workingHours));
            builder.append(new java.lang.StringBuilder("\nCost Base    : ").append(this.BaseCost()).toString());
            builder.append(new java.lang.StringBuilder("\nCost Compare : ").append(CompareCost()).toString());
            builder.append(new java.lang.StringBuilder("\nCost Diff    : ").append(CostDifference()).toString());
            builder.append(new java.lang.StringBuilder("\nKPI Base     : ").append(this.BaseKpi()).append(" ").append(EntityCostAdjuster.getUnit(KpiUnitType())).toString());
            builder.append(new java.lang.StringBuilder("\nKPI Compare  : ").append(this.CompareKpi()).append(" ").append(EntityCostAdjuster.getUnit(KpiUnitType())).toString());
            // The KPI difference is computed inline as base minus compare, the same formula as
            // KpiDifference.
            builder.append(new java.lang.StringBuilder("\nKPI Diff     : ").append(this.BaseKpi() - this.CompareKpi()).append(" ").append(EntityCostAdjuster.getUnit(KpiUnitType())).toString());
            builder.append("\nResult       : ");
            // A difference of exactly zero takes the first branch, so a tie is reported as the
            // compare data being cheaper. For example, base 100 and compare 100 give 0.0, which is
            // not below zero.
            builder.append(!(CostDifference() < 0.0) ? "Compare data has lower cost." : "Base data has lower cost.");
            return builder.toString();
        }

        public static java.util.Comparator DiffOrder
        {
            get
            {
                return DiffComparer;
            }
        }

        /// <summary>
        /// Forwards compare to CompareByCostDifference. The remaining members pass through to the
        /// default Comparator implementations, with this instance as the receiver.
        /// </summary>
        private sealed class DiffOrderComparer : java.util.Comparator
        {
            internal DiffOrderComparer()
            {
            }

            public int compare(object first, object second)
            {
                return RouteAdvantage.CompareByCostDifference((RouteSingleAdvantageResult)first, (RouteSingleAdvantageResult)second);
            }

            public java.util.Comparator thenComparing(java.util.Comparator other)
            {
                return java.util.Comparator.__DefaultMethods.thenComparing(this, other);
            }

            /// <summary>
            /// Uses the inherited Equals. This class does not override it, so equality is reference
            /// identity.
            /// </summary>
            public bool equals(object other)
            {
                return this.Equals(other);
            }

            public java.util.Comparator reversed()
            {
                return java.util.Comparator.__DefaultMethods.reversed(this);
            }

            public java.util.Comparator thenComparing(java.util.function.Function keyExtractor, java.util.Comparator keyComparator)
            {
                return java.util.Comparator.__DefaultMethods.thenComparing(this, keyExtractor, keyComparator);
            }

            public java.util.Comparator thenComparing(java.util.function.Function keyExtractor)
            {
                return java.util.Comparator.__DefaultMethods.thenComparing(this, keyExtractor);
            }

            public java.util.Comparator thenComparingInt(java.util.function.ToIntFunction keyExtractor)
            {
                return java.util.Comparator.__DefaultMethods.thenComparingInt(this, keyExtractor);
            }

            public java.util.Comparator thenComparingLong(java.util.function.ToLongFunction keyExtractor)
            {
                return java.util.Comparator.__DefaultMethods.thenComparingLong(this, keyExtractor);
            }

            public java.util.Comparator thenComparingDouble(java.util.function.ToDoubleFunction keyExtractor)
            {
                return java.util.Comparator.__DefaultMethods.thenComparingDouble(this, keyExtractor);
            }
        }
    }
}
