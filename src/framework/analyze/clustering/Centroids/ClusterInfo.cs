/*
 * Holds a cluster's centroid as Cartesian coordinates and as latitude/longitude, along with its
 * radius and its min/max average node spacing.
 */
using System;

namespace com.draravan.jopt.framework.analyze.clustering.Centroids
{
    public class ClusterInfo
    {
        private double x, y, z, latitude, longitude, radius, minAverageDistance, maxAverageDistance;


        public double GetMinAverageDistance()
        {
            return this.minAverageDistance;
        }

        public void SetAverageDistances(double averageMinAverageDistanceMeter, double averageMaxAverageDistanceMeter)
        {
            this.minAverageDistance = averageMinAverageDistanceMeter;
            this.maxAverageDistance = averageMaxAverageDistanceMeter;
        }

        public void SetCentroid(double xcog, double ycog, double zcog)
        {
            this.x = xcog;
            this.y = ycog;
            this.z = zcog;
            // Inverts the Cartesian conversion using the same radius of 6371. Atan2 yields a
            // longitude between -180 and 180 degrees, whatever the signs of x and y.
            this.latitude = (Math.Asin(zcog / 6371) * 180 / Math.PI);
            this.longitude = (Math.Atan2(ycog, xcog) * 180 / Math.PI);
        }

        public double GetLatitude()
        {
            return this.latitude;
        }

        public double GetLongitude()
        {
            return this.longitude;
        }

        public void SetRadius(double bd)
        {
            this.radius = bd;
        }

        public double GetMaxAverageDistance()
        {
            return maxAverageDistance;
        }
    }
}
