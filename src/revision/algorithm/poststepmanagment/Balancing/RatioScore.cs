/*
 * Abstract weighted ratio score whose subclasses supply the weight, numerator and denominator, and
 * Ratio divides the two.
 */
using System;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing
{
    public abstract class RatioScore : java.lang.Object
    {
        public abstract double Weight();

        public abstract double Numerator();

        public abstract double Denominator();

        public RatioScore()
        {
        }

        public virtual double Ratio()
        {
            // A zero denominator yields 0 rather than infinity or NaN, and 3 over 4 gives 0.75.
            if ((this.Denominator() == 0f))
            {
                return 0f;
            }
            return this.Numerator() / this.Denominator();
        }
    }
}
