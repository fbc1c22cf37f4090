/*
 * Mutable holder of latitude B and longitude L in degrees, plus a height H that neither
 * constructor sets, so it stays 0. The radian properties convert on every read; for example, B =
 * 90 gives π/2.
 */
namespace CSCalculator
{
    public class CSGeoCoordinates
    {
        public double B;
        public double L;
        public double H;

        public CSGeoCoordinates()
        {
            B = 0;
            L = 0;
        }

        public CSGeoCoordinates(double b, double l)
        {
            B = b;
            L = l;
        }

        public double B_asRadian
        {
            get
            {
                return DegreesConverter.D2R(this.B);
            }
        }

        public double L_asRadian
        {
            get
            {
                return DegreesConverter.D2R(this.L);
            }
        }
    }
}
