using System.Globalization;

namespace CSCalculator
{
    /// <summary>
    /// Fields are public and mutable, and default to 0,0.
    /// </summary>
    public class CSCoordinates
    {
        public CSCoordinates()
        {
            X = 0.0;
            Y = 0.0;
        }
        public CSCoordinates(double x, double y)
        {
            X = x;
            Y = y;
        }
        /// <summary>
        /// Numbers use the invariant culture, so the decimal separator is always a point.
        /// </summary>
        public override string ToString()
        {
            return X.ToString(CultureInfo.InvariantCulture) + "," + Y.ToString(CultureInfo.InvariantCulture);
        }
        public double X;
        public double Y;

    }
}
