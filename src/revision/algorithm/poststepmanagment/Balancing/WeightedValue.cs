/*
 * Abstract pairing of a CostBucket source with a double index; toString joins the source name and
 * the index with an underscore, so a source named A with index 2 prints as A_2.0.
 */
using System;
using System.Linq;
using System.Text;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing
{
    public abstract class WeightedValue : java.lang.Object
    {
        public abstract CostBucket Source();

        public abstract double Index();

        public WeightedValue()
        {
        }

        public override string toString()
        {
            return new java.lang.StringBuilder(java.lang.String.valueOf((object)this.Source().Name())).append("_").append(this.Index()).toString();
        }
    }
}
