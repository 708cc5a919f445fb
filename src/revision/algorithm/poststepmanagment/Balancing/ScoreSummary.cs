/*
 * Abstract value that pairs a CostBucket label with four doubles, Lower, Upper, Average and
 * Spread, all supplied by a subclass.
 */
using System;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing
{
    public abstract class ScoreSummary : java.lang.Object
    {
        public abstract CostBucket Label();

        public abstract double Lower();

        public abstract double Upper();

        public abstract double Average();

        public abstract double Spread();

        public ScoreSummary()
        {
        }
    }
}
