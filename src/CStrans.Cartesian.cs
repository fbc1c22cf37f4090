/*
 * Moves Cartesian X, Y, Z coordinates between the GRS80 and Krasowski frames. Each transformer
 * keeps its input in _base from XYZTransformator and returns a new XYZ built from a fixed 3×3
 * coefficient set plus the shared translation Tx, Ty, Tz. The forward direction adds the
 * translation after the linear correction; the reverse subtracts it both inside the correction and
 * at the end.
 */
namespace CSCalculator
{
    public struct XYZ

    {
        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }
        public double X;
        public double Y;
        public double Z;
    }

    internal class XYZgrs80_ToXYZKrasowski : XYZTransformator
    {
        protected static double c11 = 8.4007644E-07;
        protected static double c12 = 4.08960694E-06;
        protected static double c13 = 2.5613907E-07;
        protected static double c21 = -4.0896065E-06;
        protected static double c22 = 8.4076292E-07;
        protected static double c23 = -1.73888787E-06;
        protected static double c31 = -2.5614618E-07;
        protected static double c32 = 1.73888682E-06;
        protected static double c33 = 8.4077125E-07;


        public XYZgrs80_ToXYZKrasowski(XYZ xyz) : base(xyz)
        {

        }

        internal XYZ Calculate()
        {

            XYZ ret = new XYZ();

            double X = _base.X;
            double Y = _base.Y;
            double Z = _base.Z;

            // Each axis keeps its own value and adds a small linear correction; e.g. the origin
            // (0, 0, 0) maps to (Tx, Ty, Tz) = (−33.4297, 146.5746, 76.2865).
            ret.X = X + c11 * X + c12 * Y + c13 * Z + Tx;
            ret.Y = Y + c21 * X + c22 * Y + c23 * Z + Ty;
            ret.Z = Z + c31 * X + c32 * Y + c33 * Z + Tz;

            return ret;

        }
    }

    public class XYZKrasowski_ToXYZgrs80 : XYZTransformator
    {

        protected static double d11 = -8.4078048E-07;
        protected static double d12 = -4.08959962E-06;
        protected static double d13 = -2.5614575E-07;
        protected static double d21 = 4.08960007E-06;
        protected static double d22 = -8.4078196E-07;
        protected static double d23 = 1.73888389E-06;
        protected static double d31 = 2.5613864E-07;
        protected static double d32 = -1.73888494E-06;
        protected static double d33 = -8.4077363E-07;

        public XYZKrasowski_ToXYZgrs80(XYZ xyz) : base(xyz)
        {

        }

        public XYZ Calculate()
        {

            XYZ ret = new XYZ();

            double X = _base.X;
            double Y = _base.Y;
            double Z = _base.Z;

            // Tracing (Tx, Ty, Tz) as input, every bracket is 0, so each coordinate becomes T − T
            // = 0 and the point maps back to the origin.
            ret.X = X + d11 * (X - Tx) + d12 * (Y - Ty) + d13 * (Z - Tz) - Tx;
            ret.Y = Y + d21 * (X - Tx) + d22 * (Y - Ty) + d23 * (Z - Tz) - Ty;
            ret.Z = Z + d31 * (X - Tx) + d32 * (Y - Ty) + d33 * (Z - Tz) - Tz;

            return ret;

        }
    }

    public class XYZTransformator
    {        
        protected static double Tx = -33.4297;
        protected static double Ty = 146.5746;
        protected static double Tz = 76.2865;
        /// <summary>
        /// Set once by the constructor and only read by the subclasses' Calculate methods.
        /// </summary>
        protected XYZ _base;

        public XYZTransformator(XYZ xyz)
        {
            _base = xyz;
        }
    }

}
