/*
 * Converts geodetic B and L in degrees to Cartesian X, Y, Z on the given ellipsoid, using the
 * prime vertical radius Rn. The height comes from H(), not from the coordinates.
 */
using System;

namespace CSCalculator
{
    public class BLH_To_XYZ
    {
        private CSGeoCoordinates _bl;
        private CSEllipsoid _baseEllipsoid;

        public BLH_To_XYZ(CSGeoCoordinates bl, CSEllipsoid baseEllipsoid)
        {
            _bl = bl;
            _baseEllipsoid = baseEllipsoid;
        }
        public XYZ Calculate()
        {
            XYZ xyz1 = new XYZ();
            double H =this.H();
            double fi = _bl.B_asRadian;
            double lambda = _bl.L_asRadian;
            // Rn = a / sqrt(1 − e² sin² B). At B = 0 it equals a, so X = (a + H)·cos L and Z = 0.
            double Rn = this.Rn();

            xyz1.X= (Rn + H) * Math.Cos(fi) * Math.Cos(lambda);
            xyz1.Y = (Rn+H)* Math.Cos(fi) * Math.Sin(lambda);
            // Z scales Rn by (1 − e²), the standard form for ellipsoidal Z.
            xyz1.Z= (Rn *(1 - this.ekwad())+ H)*Math.Sin(fi);

            return xyz1;  
        }

        protected double Rn()
        {
            double fi = _bl.B_asRadian;
            double a = this.ag();
            double ekwad = this.ekwad();
            return a/ Math.Pow(1 - ekwad * Math.Sin(fi) * Math.Sin(fi), 0.5);
        }

        protected double H()
        {
            // This is a constant 200 for every point. _bl.H is not read.
            return 200;
        }

        protected double ag()
        {
            return _baseEllipsoid.a;
        }

        /// <summary>
        /// e is squared here, so the ellipsoid must store the first eccentricity itself, not e².
        /// </summary>
        protected double ekwad()
        {
            double e = _baseEllipsoid.e;
            return e*e;
        }
    }
}
