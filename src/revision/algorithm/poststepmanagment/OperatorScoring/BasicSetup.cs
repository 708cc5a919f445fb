/*
 * Describes one operator-tuning setup through abstract accessors: an opt count, first and last
 * percentages, an sa count, a tuned flag, tuning properties and DescriptiveStatistics for first
 * and last costs. Subclasses supply the values, and toString reads all of them on every call to
 * build a sectioned text report. Two shared static comparators, created once by the static
 * constructor, order OperatorTuningResultItem instances by the mean of their last-cost statistics,
 * one ascending and one descending.
 */
using System.Runtime.CompilerServices;
using org.apache.commons.math3.stat.descriptive;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment.OperatorScoring;

public abstract class BasicSetup : java.lang.Object
{
    /// <summary>
    /// Shared AscendingComparer instance, which puts the lowest mean last cost first.
    /// </summary>
    private static java.util.Comparator ascendingLastCostComparator;

    /// <summary>
    /// Shared DescendingComparer instance, which puts the highest mean last cost first.
    /// </summary>
    private static java.util.Comparator descendingLastCostComparator;

    public abstract int OptCount();

    public abstract double FirstPercent();

    public abstract double LastPercent();

    public abstract int SaCount();

    public abstract bool Tuned();

    public abstract OperatorProbabilityTunerPropertyItem TuneProps();

    public abstract DescriptiveStatistics FirstCostStats();

    public abstract DescriptiveStatistics LastCostStats();

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected internal static void InitializeStatics()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static int CompareLastCostAscending(OperatorTuningResultItem first, OperatorTuningResultItem second)
    {
        // Double.compare gives a total order: NaN (for example the mean of an empty
        // DescriptiveStatistics) sorts after every number, and -0.0 sorts before 0.0. With means
        // 2.5 and 4.0 the result is negative, so the 2.5 item comes first.
        return java.lang.Double.compare(first.LastCostStats().getMean(), second.LastCostStats().getMean());
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static int CompareLastCostDescending(OperatorTuningResultItem first, OperatorTuningResultItem second)
    {
        // The arguments are swapped rather than the ascending result negated, so the same total
        // order is exactly reversed. With means 2.5 and 4.0 the 4.0 item comes first, and items
        // with a NaN mean move to the front.
        return java.lang.Double.compare(second.LastCostStats().getMean(), first.LastCostStats().getMean());
    }

    static BasicSetup()
    {
        ascendingLastCostComparator = new AscendingComparer();
        descendingLastCostComparator = new DescendingComparer();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public BasicSetup()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string toString()
    {
        // Each accessor is called again for every line, so FirstCostStats and LastCostStats each
        // run five times. Percentages are printed exactly as returned and followed by a literal %,
        // with no scaling. A null TuneProps prints as null, and empty statistics print NaN values.
        return new java.lang.StringBuilder(
                "\nBASIC SETUP: \n=================\n#Opt:  ").append(
                this.OptCount())
            .append("\nFirst: ").append(this.FirstPercent())
            .append(" %\nLast:  ").append(this.LastPercent())
            .append(" %\n#sa:   ").append(this.SaCount())
            .append("\ntune:  ").append(this.Tuned())
            .append("\n\nTUNE PROPS: \n=================").append((object)this.TuneProps())
            .append("\n\nSTATISTIC\n=================").append(
                "\nFirst Cost - mean: ").append(this.FirstCostStats().getMean())
            .append("\nFirst Cost - geo : ")
            .append(this.FirstCostStats().getGeometricMean()).append("\nmin: ")
            .append(this.FirstCostStats().getMin()).append(" max: ")
            .append(this.FirstCostStats().getMax()).append(
                "\nFirst Cost - sdev: ")
            .append(this.FirstCostStats().getStandardDeviation()).append(
                "\nLast Cost - mean:  ").append(this.LastCostStats().getMean())
            .append("\nLast Cost - geo : ")
            .append(this.LastCostStats().getGeometricMean()).append("\nmin: ")
            .append(this.LastCostStats().getMin()).append(" max: ")
            .append(this.LastCostStats().getMax()).append(
                "\nLast Cost - sdev:  ")
            .append(this.LastCostStats().getStandardDeviation()).toString();
    }

    /// <summary>
    /// Adapts CompareLastCostAscending to the untyped Comparator interface. compare casts both
    /// arguments, so any other type throws InvalidCastException, and a null item fails when its
    /// LastCostStats is read.
    /// </summary>
    private sealed class AscendingComparer : java.util.Comparator
    {
        internal AscendingComparer()
        {
        }

        public int compare(object i, object j)
        {
            return BasicSetup.CompareLastCostAscending((OperatorTuningResultItem)i, (OperatorTuningResultItem)j);
        }

        /// <summary>
        /// The chaining members pass this comparator as the primary order to the shared Comparator
        /// helpers, so the supplied comparator or key only decides between items with equal mean
        /// last cost.
        /// </summary>
        public java.util.Comparator thenComparing(java.util.Comparator i)
        {
            return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, i);
        }

        /// <summary>
        /// Equality falls back to java.lang.Object, which is reference identity.
        /// </summary>
        public bool equals(object i)
        {
            return java.lang.Object.instancehelper_equals(this, i);
        }

        public java.util.Comparator reversed()
        {
            return java.util.Comparator.__n0fc25931f46fc65a052dbe47(this);
        }

        public java.util.Comparator thenComparing(java.util.function.Function i, java.util.Comparator j)
        {
            return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, i, j);
        }

        public java.util.Comparator thenComparing(java.util.function.Function i)
        {
            return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, i);
        }

        public java.util.Comparator thenComparingInt(java.util.function.ToIntFunction i)
        {
            return java.util.Comparator.__nb04b953c84fde04b7646fdaf(this, i);
        }

        public java.util.Comparator thenComparingLong(java.util.function.ToLongFunction i)
        {
            return java.util.Comparator.__na9863834c1fecd6e3862a9ac(this, i);
        }

        public java.util.Comparator thenComparingDouble(java.util.function.ToDoubleFunction i)
        {
            return java.util.Comparator.__nf585929e0bbd59de4c59f838(this, i);
        }
    }

    /// <summary>
    /// Mirrors AscendingComparer over CompareLastCostDescending, with the same casts and the same
    /// delegated chaining members.
    /// </summary>
    private sealed class DescendingComparer : java.util.Comparator
    {
        internal DescendingComparer()
        {
        }

        public int compare(object i, object j)
        {
            return BasicSetup.CompareLastCostDescending((OperatorTuningResultItem)i, (OperatorTuningResultItem)j);
        }

        public java.util.Comparator thenComparing(java.util.Comparator i)
        {
            return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, i);
        }

        public bool equals(object i)
        {
            return java.lang.Object.instancehelper_equals(this, i);
        }

        public java.util.Comparator reversed()
        {
            return java.util.Comparator.__n0fc25931f46fc65a052dbe47(this);
        }

        public java.util.Comparator thenComparing(java.util.function.Function i, java.util.Comparator j)
        {
            return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, i, j);
        }

        public java.util.Comparator thenComparing(java.util.function.Function i)
        {
            return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, i);
        }

        public java.util.Comparator thenComparingInt(java.util.function.ToIntFunction i)
        {
            return java.util.Comparator.__nb04b953c84fde04b7646fdaf(this, i);
        }

        public java.util.Comparator thenComparingLong(java.util.function.ToLongFunction i)
        {
            return java.util.Comparator.__na9863834c1fecd6e3862a9ac(this, i);
        }

        public java.util.Comparator thenComparingDouble(java.util.function.ToDoubleFunction i)
        {
            return java.util.Comparator.__nf585929e0bbd59de4c59f838(this, i);
        }
    }
}
