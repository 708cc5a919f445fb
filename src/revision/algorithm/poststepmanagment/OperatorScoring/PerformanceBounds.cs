/*
 * Abstract view of an operator's performance limits: min and max, weighted cost and weighted
 * power, plus kill and enabled flags, with every value supplied by subclasses.
 */
using System.Runtime.CompilerServices;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment.OperatorScoring;

public abstract class PerformanceBounds : java.lang.Object
{
    public abstract double Min();

    public abstract double Max();

    public abstract double WeightedCost();

    public abstract double WeightedPower();

    public abstract bool Killed();

    public abstract bool IsEnabled();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string toString()
    {
        // The report lists Min, Max, WC, WP and the kill flag, while IsEnabled is not printed.
        return new java.lang.StringBuilder("\nMin:   ")
            .append(this.Min()).append("\nMax:   ").append(this.Max())
            .append("\nWC:    ").append(this.WeightedCost())
            .append("\nWP:    ").append(this.WeightedPower()).append("\nKill : ")
            .append(this.Killed()).toString();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public PerformanceBounds()
    {
    }
}
