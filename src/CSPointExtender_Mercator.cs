/*
 * Carries coordinates between an ellipsoid, a sphere and an intermediate plane of alpha/beta
 * values. LagrangeMapping turns geodetic latitude into a spherical latitude and passes longitude
 * through unchanged. MercatorCalculator starts from a point's Gauss-Krüger X and Y, divides them
 * by the ellipsoid's R0 and applies a four-term sine/cosh and cosine/sinh series with the b2..b8
 * coefficients; MercatorCoordsReader packages its two results. MercatorTransformation runs the
 * same series shape the other way with a2..a8 and multiplies by R0 to return plane coordinates.
 */
using System;

namespace CSCalculator
{

    public class LagrangeMapping
    {
        private CSGeoCoordinates _geoCoords;
        private CSEllipsoid _elipsoida;

        public LagrangeMapping(CSEllipsoid elipsoida)
        {
            _elipsoida = elipsoida;
        }

        public CSSphericalCoordinates Calculate(CSGeoCoordinates geoCoords)
        {
            // Calculate must store the input before calFi and calLambda run, since both read this
            // field rather than taking a parameter.
            _geoCoords = geoCoords;
            return new CSSphericalCoordinates(calFi(), calLambda());
        }

        private double calFi()
        {
            double fi = DegreesConverter.D2R(_geoCoords.B);
            double e = _elipsoida.e;
            double S1 = Math.Pow((1 - e * Math.Sin(fi)) / (1 + e * Math.Sin(fi)), 0.5 * e);
            double S2 = Math.Tan(fi / 2.0 + Math.PI / 4.0);

            // B is taken in degrees and the result is returned in degrees; e.g. B = 0 gives S1 = 1
            // and S2 = tan(π/4) = 1, so 2(atan 1 − π/4) = 0.
            return DegreesConverter.R2D(2 * (Math.Atan(S1 * S2) - Math.PI / 4.0));
        }

        private double calLambda()
        {
            return _geoCoords.L;
        }
    }
    public class MercatorCalculator
    {
        CSPoint _px;

        public MercatorCalculator(CSPoint px)
        {
            _px = px;
        }

        public CSCoordinates Calculate()
        {
            return new CSCoordinates(x(), y());
        }

        private double x()
        {
            return alfa();
        }

        internal double Calalfa()
        {
            return alfa();
        }

        private double alfa()
        {
            var a2 = _px.System.Odwzorowanie.Elipsoida.b2;
            var a4 = _px.System.Odwzorowanie.Elipsoida.b4;
            var a6 = _px.System.Odwzorowanie.Elipsoida.b6;
            var a8 = _px.System.Odwzorowanie.Elipsoida.b8;

            // Each read of u and v reruns AsGaussKruger on the point, so one alfa call computes
            // the Gauss-Krüger coordinates twice.
            var X = u;
            var Y = v;

            // alfaOffset is 0, so the result is u plus the series; at u = v = 0 every sine term is
            // 0 and alfa is 0.
            return alfaOffset() + X
                + (a2 * Math.Sin(2.0 * X) * Math.Cosh(2.0 * Y)
                 + a4 * Math.Sin(4.0 * X) * Math.Cosh(4.0 * Y)
                 + a6 * Math.Sin(6.0 * X) * Math.Cosh(6.0 * Y)
                 + a8 * Math.Sin(8.0 * X) * Math.Cosh(8.0 * Y));
        }

        private double y()
        {
            return Calbeta();
        }

        public double Calbeta()
        {
            double a2 = _px.System.Odwzorowanie.Elipsoida.b2;
            double a4 = _px.System.Odwzorowanie.Elipsoida.b4;
            double a6 = _px.System.Odwzorowanie.Elipsoida.b6;
            double a8 = _px.System.Odwzorowanie.Elipsoida.b8;

            var X = u;
            var Y = v;

            var item1 = a2 * Math.Cos(2.0 * X) * Math.Sinh(2.0 * Y);
            var item2 = a4 * Math.Cos(4.0 * X) * Math.Sinh(4.0 * Y);
            var item3 = a6 * Math.Cos(6.0 * X) * Math.Sinh(6.0 * Y);
            var item4 = a8 * Math.Cos(8.0 * X) * Math.Sinh(8.0 * Y);

            // At v = 0 every sinh term is 0, so beta is 0 whatever u is.
            return (Y) + (item1 + item2 + item3 + item4);
        }

        private double u
        {
            get
            {
                var x = PointAsGaussKruger_reader.AsGaussKruger(_px).X;
                var r0 = _px.System.Odwzorowanie.Elipsoida.R0;
                // Dividing by R0 turns the Gauss-Krüger X into the series argument.
                return x / r0;
            }
        }

        private double v
        {
            get
            {
                var y = PointAsGaussKruger_reader.AsGaussKruger(_px).Y;
                var r0 = _px.System.Odwzorowanie.Elipsoida.R0;
                return y / r0;
            }
        }

        private double alfaOffset()
        {
            return 0;
        }
    }
    public class MercatorCoordsReader : CSCoordsReader
    {

        public MercatorCoordsReader(CSPoint px) : base(px)
        {
        }


        public CSMercatorCoordinate Read()
        {
            var coords = new CSMercatorCoordinate();
            var calculator = new MercatorCalculator(_px);
            // Calalfa and Calbeta are called separately, so the point's Gauss-Krüger conversion
            // runs again for each u or v read inside each of them.
            coords.Alfa = calculator.Calalfa();
            coords.Beta = calculator.Calbeta();
            return coords;
        }
    }
    public class MercatorTransformation

    {
        private CSCoordinates _coords;
        private CSEllipsoid _el;

        public MercatorTransformation(CSCoordinates coords, CSEllipsoid el)
        {
            _coords = coords;
            _el = el;
        }

        public CSCoordinates Calculate()
        {
            return new CSCoordinates(x(), y());
        }

        private double x()
        {
            var X = _coords.X;
            var Y = _coords.Y;

            var a2 = _el.a2;
            var a4 = _el.a4;
            var a6 = _el.a6;
            var a8 = _el.a8;

            var item1 = a2 * Math.Sin(2.0 * X) * Math.Cosh(2.0 * Y);
            var item2 = a4 * Math.Sin(4.0 * X) * Math.Cosh(4.0 * Y);
            var item3 = a6 * Math.Sin(6.0 * X) * Math.Cosh(6.0 * Y);
            var item4 = a8 * Math.Sin(8.0 * X) * Math.Cosh(8.0 * Y);

            // X and Y here are alpha and beta as produced by SphereToMercator; at X = Y = 0 all
            // terms vanish and the result is 0.
            var v = X + item1 + item2 + item3 + item4;

            return _el.R0 * v;
        }

        private double y()
        {
            var X = _coords.X;
            var Y = _coords.Y;

            var a2 = _el.a2;
            var a4 = _el.a4;
            var a6 = _el.a6;
            var a8 = _el.a8;

            var item1 = a2 * Math.Cos(2.0 * X) * Math.Sinh(2.0 * Y);
            var item2 = a4 * Math.Cos(4.0 * X) * Math.Sinh(4.0 * Y);
            var item3 = a6 * Math.Cos(6.0 * X) * Math.Sinh(6.0 * Y);
            var item4 = a8 * Math.Cos(8.0 * X) * Math.Sinh(8.0 * Y);

            var v = Y + item1 + item2 + item3 + item4;

            // Same series shape as MercatorCalculator.Calbeta but with the a-coefficients, then
            // scaled by R0 into plane units.
            return _el.R0 * v;
        }
    }

}
