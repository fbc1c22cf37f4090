/*
 * Static angle conversions: D2R(180) = π and R2D(π) = 180.
 */
using System;

namespace CSCalculator
{
    public class DegreesConverter
    {
        public static double R2D(double radians)
        {
            return 180 / Math.PI * radians;
        }

        public static double D2R(double degrees)
        {
            return degrees * (Math.PI / 180);
        }
    }
}
