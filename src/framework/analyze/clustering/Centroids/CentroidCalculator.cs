/*
 * Computes a cluster's centroid and size from a list of optimization elements. Each element's
 * latitude and longitude becomes a point on a sphere of radius 6371, and the points are averaged.
 * The mean goes into a new ClusterInfo, which turns it back into latitude and longitude.
 * CalculateSize then measures distances from that centroid, so the centroid must be set before it
 * runs.
 */
using System;
using System.Collections.Generic;

using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.nodeedge;

namespace com.draravan.jopt.framework.analyze.clustering.Centroids
{
    public sealed class CentroidCalculator : ICentroidCalculator
    {
        /// <summary>
        /// Sets the radius to the farthest element's flat-earth distance from the centroid. It then
        /// splits that radius into concentric rings and stores the smallest and largest per-ring
        /// spacing between nodes.
        /// </summary>
        private static void CalculateSize(java.util.List elements, ClusterInfo myInfo)
        {
            double dmax = 0;
            java.util.Iterator radiusIterator = elements.iterator();
            while (radiusIterator.hasNext())
            {
                IOptimizationElement node = (IOptimizationElement)radiusIterator.next();
                double dist = NodeEdgeConnector.distancePlacePlaceFlatEarth(myInfo.GetLongitude(), myInfo.GetLatitude(), node.getLongitude(), node.getLatitude());
                if (dist > dmax)
                {
                    dmax = dist;
                }
            }
            // The floor of 10 keeps lineWidth above zero, so the ring index division below never
            // divides by zero, even when all elements sit on the centroid.
            if (dmax < 10)
            {
                dmax = 10;
            }
            myInfo.SetRadius(dmax);
            // Messung der Cluster groesse
            
            // Anzahl der Rechtecke 
            int mg = (int)(elements.size() / 20);
            // Integer division gives one ring per 20 elements, so 45 elements give 2 rings and
            // fewer than 20 give 0, which is raised to 1.
            if (mg <= 0)
            {
                mg = 1;
            }
            // number of lines
            if ((dmax / mg) > 400000)
            {
                // Widens the ring count so no ring is wider than 400000. For example, dmax 1000000
                // with one ring gives (int)(2.5 + 1) = 3 rings.
                mg = (int)((dmax / 400000) + 1);
            }
            if (mg > 20)
            {
                mg = 20;
            }
            // mittlere Breite der Rechteck Linie
            double lineWidth = dmax / mg;
            // Liste zur Zaehlung der Nodes in jeder Line-Liste
            int[] LineCount = new int[mg];
            double[] areaPerNodeByLine = new double[mg];

            java.util.Iterator lineIterator = elements.iterator();
            while (lineIterator.hasNext())
            {
                IOptimizationElement node = (IOptimizationElement)lineIterator.next();
                double distFromCenter = NodeEdgeConnector.distancePlacePlaceFlatEarth(myInfo.GetLongitude(), myInfo.GetLatitude(), node.getLongitude(), node.getLatitude());
                // Auf welcher Line ist der Node
                int lineId = Math.Min((int)(distFromCenter / lineWidth), mg - 1);
                LineCount[lineId]++;
            }
            double maxAlgeb = 0;
            double minAlgeb = double.MaxValue;
            // Berechne Breite der Rechtecke
            for (int li = 0; li < LineCount.Length; li++)
            {
                // Distance - Circlearea=PI*R² - PI*r²
                double circleArea = (Math.PI * Math.Pow(lineWidth * (li + 1) / 1000, 2)) - (Math.PI * Math.Pow(lineWidth * li / 1000, 2));
                // Ring area is computed on distances divided by 1000, and sqrt(area / count) is a
                // typical spacing between nodes in that ring. Empty rings keep MaxValue and are
                // left out of the min and max.
                double areaPerNode = double.MaxValue;
                if (LineCount[li] > 0)
                {
                    areaPerNode = Math.Sqrt(circleArea) / Math.Sqrt(LineCount[li]);
                    if (areaPerNode > maxAlgeb)
                    {
                        maxAlgeb = areaPerNode;
                    }
                    if (areaPerNode < minAlgeb)
                    {
                        minAlgeb = areaPerNode;
                    }
                }
                areaPerNodeByLine[li] = areaPerNode;
            }
            // Multiplies by 1000 to undo the scaling applied to the ring areas above.
            myInfo.SetAverageDistances(minAlgeb * 1000, maxAlgeb * 1000);
        }

        public ClusterInfo CalculateCentroid(java.util.List elements)
        {
            double xcog = 0;
            double ycog = 0;
            double zcog = 0;
            java.util.Iterator elementIterator = elements.iterator();
            while (elementIterator.hasNext())
            {
                IOptimizationElement node = (IOptimizationElement)elementIterator.next();
                // Uses x = R·cos(lat)·cos(lon), y = R·cos(lat)·sin(lon) and z = R·sin(lat).
                // Averaging these vectors handles the ±180° longitude seam: points at 179 and -179
                // average near 180, not 0.
                double rad_center_long = 6371 * Math.Cos((node.getLatitude()) * (Math.PI / 180)) * Math.Cos((node.getLongitude()) * (Math.PI / 180));
                double rad_center_lat = 6371 * Math.Cos((node.getLatitude()) * (Math.PI / 180)) * Math.Sin((node.getLongitude()) * (Math.PI / 180));
                double rad_center_lat_ = 6371 * Math.Sin((node.getLatitude()) * (Math.PI / 180));
                xcog += rad_center_long;
                ycog += rad_center_lat;
                zcog += rad_center_lat_;
            }
            // Calc average
            xcog /= elements.size();
            ycog /= elements.size();
            zcog /= elements.size();
            // Add info
            ClusterInfo myInfo = new ClusterInfo();
            myInfo.SetCentroid(xcog, ycog, zcog);
            // calculate cluster size: Radius and AverageArea
            CentroidCalculator.CalculateSize(elements, myInfo);

            return myInfo;
        }
    }
}
