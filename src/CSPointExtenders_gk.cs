/*
 * Produces Gauss-Krüger plane coordinates for a point. GaussKruger goes forward from a geodetic
 * position: BLFactory supplies latitude and longitude, LagrangeMapping maps them to the sphere,
 * SphereToMercator gives alpha and beta, and MercatorTransformation gives X or Y. The readers
 * instead derive Gauss-Krüger values from a point's own coordinates, either by a series applied to
 * what CSstReader returns or by subtracting x0, y0 and dividing by m0. AsGaussKruger chooses
 * between the two readers by the mapping's type.
 */
using System;

namespace CSCalculator
{
    public class GaussKruger
    {
        private CSSystem _system;
        private CSPoint _px;
        private CSSphericalCoordinates _sphere;

        public CSSphericalCoordinates Sphere
        {
            get
            {
                // The spherical coordinates are computed on first use and then reused, so calX and
                // calY share one BL and Lagrange step but each reruns SphereToMercator and
                // MercatorTransformation.
                if (_sphere == null)
                {
                    _sphere = asSphere();
                }
                return _sphere;
            }
        }

        public GaussKruger(CSPoint px, CSSystem system)
        {
            _px = px;
            _system = system;
        }

        public CSCoordinates Get()
        {
            return new CSCoordinates()
            {
                X = calX(),
                Y = calY()
            };
        }

        private double calX()
        {
            CSEllipsoid el = _system.Odwzorowanie.Elipsoida;
            var sphcoords = this.Sphere;
            var merc = new SphereToMercator(_system).Calculate(sphcoords);
            return new MercatorTransformation(merc, el)
                .Calculate().X;
        }

        private double calY()
        {
            var sphereCoords = this.Sphere;
            var mercator = new SphereToMercator(_system)
                .Calculate(sphereCoords);
            var el = _system.Odwzorowanie.Elipsoida;
            return new MercatorTransformation(mercator, el).Calculate().Y;
        }

        private CSSphericalCoordinates asSphere()
        {
            var mapping = new LagrangeMapping(_system.Odwzorowanie.Elipsoida);
            return mapping.Calculate(calGeoCoords());
        }

        private CSGeoCoordinates calGeoCoords()
        {
            var calculator = BLFactory.Get(_px, _system);
            return calculator.Calculate();
        }

    }

    public class GaussKruger_from_qs : CSCoordsReader
    {
        private CSCoordinates XYst65;

        public GaussKruger_from_qs(CSPoint px):base(px)
        {
            // The CSstReader result is read once here and reused by both x and y.
            XYst65 = new CSstReader(px).Read();
        }

        public CSCoordinates Read()
        {
            return new CSCoordinates()
            {
                X = x(),
                Y = y()
            };
        }

        private double x()
        {
            // Xgk=𝑠0+𝑋-(𝑋^3)/(12𝑠^2)+(𝑋𝑌^2)/(4𝑠^2)
            double S = s();
            // The cast throws InvalidCastException if the point's system is not a CSQSSystem.
            double S0 = ((CSQSSystem)_px.System).s0;
            double X = XYst65.X;
            double Y = XYst65.Y;
            // At X = 0 this reduces to s0, and at Y = 0 to s0 + X − X³/(12s²).
            return S0 + X - ((X * X * X) / (12.0 * S*S))
                + ((X * Y * Y) / (4.0 * S * S));
        }

        private double y()
        {
            //𝑌𝑔𝑘=𝑌−(𝜒^2 𝑌)/(4𝑠^2 )+(𝑌^3)/(12𝑠^2 )+(𝜒^4 𝑌)/(16𝑠^4 )−(𝜒^2 𝑌^3)/(8𝑠^4 )+(𝑌^5)/(80𝑠^4 )−(𝜒^6 𝑌)/(64𝑠^6 )
            var X = XYst65.X;
            var Y = XYst65.Y;
            var S = s();
            // At X = 0 only Y + Y³/(12s²) + Y⁵/(80s⁴) remains.
            return Y
            - ((X * X) * Y) / (4.0 * S * S)
            + (Y * Y * Y) / (12.0 * S * S)
            + ((X * X * X * X) * Y) / (16.0 * Math.Pow(S, 4))
            - ((X * X * Y * Y * Y) / (8.0 * Math.Pow(S, 4)))
            + (Math.Pow(Y, 5) / (80.0 * Math.Pow(S, 4)))
            - (Math.Pow(X, 6) * Y / (64.0 * Math.Pow(S, 6)));
        }

        private double s()
        {
            double elipsoid_a = _px.System.Odwzorowanie.Elipsoida.a;
            double elipsoid_e = _px.System.Odwzorowanie.Elipsoida.e;
            double B0st = DegreesConverter.D2R(((CSQSSystem)_px.System).B0);
            // Evaluated at the system's B0 converted from degrees; at B0 = 0 the sine is 0 and s
            // is a·√(1 − e²).
            return (elipsoid_a * Math.Pow(1 - elipsoid_e * elipsoid_e, 0.5))
                / (1 - elipsoid_e * elipsoid_e * Math.Sin(B0st) * Math.Sin(B0st));

        }
    }
    public class GaussKruger_from_gk : CSCoordsReader
    {
        public GaussKruger_from_gk(CSPoint px):base(px)
        {
        }


        public CSCoordinates Read()
        {
            return new CSCoordinates()
            {
                X = x(),
                Y = y()
            };
        }

        private double x()
        {
            // Subtracts x0 and divides by m0; these are doubles, so m0 = 0 yields infinity or NaN
            // rather than an exception.
            return (_px.X - _px.System.x0) / _px.System.m0;
        }



        private double y()
        {
            return (_px.Y - _px.System.y0) / _px.System.m0;

        }


    }

    public static class PointAsGaussKruger_reader
    {
        public static CSCoordinates AsGaussKruger(this CSPoint px)
        {
            CSMapping mapp = px.System.Odwzorowanie;
            if(mapp is CSMapp_QuasiStereo)
            {
                return new GaussKruger_from_qs(px).Read();
            }
            if (mapp is CSMapp_GK)
            {
                return new GaussKruger_from_gk(px).Read();
            }
            // Mapping types other than these two end here with an exception.
            throw new InvalidCastException();
        }
    }
}
