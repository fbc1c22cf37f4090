/*
 * Converts Cartesian X, Y, Z on a given ellipsoid into latitude and longitude in degrees. Latitude
 * comes from three unrolled refinement steps: start with atan(Z/Rp), turn each estimate into e·sin
 * B, derive a correction from it, and recompute atan((Z + correction)/Rp). b uses the third
 * correction, so one call walks B1, l1, B2, l2, B3, l3.
 */
using System;

namespace CSCalculator
{
    public class XYZ_To_BLH
    {
        private XYZ _xyz;
        private CSEllipsoid _ellipsoid;

        public XYZ_To_BLH(XYZ xyz, CSEllipsoid ellipsoid)
        {
            _xyz = xyz;
            _ellipsoid = ellipsoid;
        }


        public CSGeoCoordinates Calculate()
        {
            return new CSGeoCoordinates()
            {
                B = b(),
                L = l()
            };
        }

        protected virtual double b()
        {
            //B = arctan((Z+l3)/Rp)

            var z = _xyz.Z;
            var rp = this.rp();
            var l3 = this.l3();

            // When Rp is 0 and Z + l3 is not, the ratio is infinite and Math.Atan gives ±90
            // degrees.
            return DegreesConverter.R2D(Math.Atan((z + l3) / rp));

        }

        protected virtual double l()
        {
            // L = arccos(X/Rp)  

            var x = _xyz.X;
            var rp = this.rp();
            // Acos keeps L between 0 and 180 degrees; e.g. X = Rp gives 0 and X = −Rp gives 180.
            return DegreesConverter.R2D(Math.Acos(x / rp));
        }

        protected double rp()
        {
            return Math.Pow(Math.Pow(_xyz.X, 2) + Math.Pow(_xyz.Y, 2), 0.5);
        }

        protected double l1()
        {
            return this.callx(this.c1());
        }
        protected double l2()
        {
            return this.callx(this.c2());
        }
        protected double l3()
        {
            return this.callx(this.c3());
        }

        protected double c1()
        {
            return this.cx(this.B1());
        }
        protected double c2()
        {
            return this.cx(this.B2());
        }
        protected double c3()
        {
            return this.cx(this.B3());
        }

        protected double cx(double V)
        {
            return _ellipsoid.e * Math.Sin(V);
        }

        protected double B1()
        {
            return calBx(0);
        }
        protected double B2()
        {
            var l = this.l1();
            return calBx(l);
        }
        protected double B3()
        {
            var l = this.l2();
            return calBx(l);
        }

        protected double calBx(double v)
        {
            var z = _xyz.Z;
            var rp = this.rp();
            return Math.Atan((z + v) / rp);
        }
        // Ni
        protected double callx(double v)
        {
            // With v = e·sin B this is a·e²·sin B / √(1 − e²·sin²B).
            double a = _ellipsoid.a;
            double e = _ellipsoid.e;
            return a * e * v / Math.Pow(1 - v*v,0.5);
        }
    }
}
