/*
 * Converts a point's plane coordinates back to geodetic latitude and longitude, and supplies the
 * sphere-to-alpha/beta step used going forward. AsBLH picks a BL calculator by ellipsoid type.
 * BL_calc reads spherical latitude and longitude offset through SphericalCoordsReader, which
 * itself chains MercatorCoordsReader and the point's Gauss-Krüger coordinates, then applies the
 * ellipsoid's c2..c8 latitude series. SphereToMercator computes alpha and beta from spherical
 * latitude and the longitude difference from the system's L0.
 */
using System;

namespace CSCalculator
{
    public static class PointAsBLH_Extender
    {
        public static CSGeoCoordinates AsBLH(this CSPoint px)
        {
            CSEllipsoid el = px.System.Odwzorowanie.Elipsoida;
            if (el is GRS80)
            {
                return new BL_From_WGS(px).Calculate();
            }
            if (el is Krasowski)
            {
                return new BL_From_Krasowski(px).Calculate();
            }
            // Ellipsoids of any other type end here with an exception.
            throw new InvalidCastException();
        }
    }
    public class BL_calc
    {
        protected CSPoint _px;
        protected CSSphericalCoordinates filambda;

        public BL_calc(CSPoint px)
        {
            _px = px;
            var spherReader = new SphericalCoordsReader(_px);
            // The whole plane-to-sphere chain runs in the constructor, so b and l only read the
            // stored result.
            filambda = spherReader.Read();
        }

        public virtual CSGeoCoordinates Calculate()
        {
            return new CSGeoCoordinates(b(), l());
        }

        protected virtual double b()
        {
            double fi = filambda.Fi;
            var c2 = _px.System.Odwzorowanie.Elipsoida.c2;
            var c4 = _px.System.Odwzorowanie.Elipsoida.c4;
            var c6 = _px.System.Odwzorowanie.Elipsoida.c6;
            var c8 = _px.System.Odwzorowanie.Elipsoida.c8;
            // fi is in radians here, and BCorrection is added in radians before the conversion to
            // degrees.
            return DegreesConverter.R2D(fi + c2 * Math.Sin(2 * fi) +
                c4 * Math.Sin(4 * fi) + c6 * Math.Sin(6 * fi) + c8 * Math.Sin(8 * fi)
                + _px.System.BCorrection);
        }

        protected virtual double l()
        {
            var L0 = _px.System.Odwzorowanie.L0;
            var deltaLambda = filambda.DeltaLambda;
            // L0 is added to a degree value, so it is in degrees here, while deltaLambda comes
            // from SphericalCoordsReader in radians.
            return L0 + DegreesConverter.R2D(deltaLambda);
        }
    }
    public class SphereToMercator
    {
        private CSSystem _system;
        private CSSphericalCoordinates _coords;

        public SphereToMercator(CSSystem sys)
        {
            _system = sys;
        }

        public CSCoordinates Calculate(CSSphericalCoordinates coords)
        {
            _coords = coords;
            return new CSCoordinates(x(), y());
        }

        private double x()
        {
            // Math.Atan keeps alpha within (−π/2, π/2); with Δλ = 0 it reduces to atan(tan φ) = φ.
            var fir = DegreesConverter.D2R(_coords.Fi);

            //𝛼 = arctan ⁡〖sin⁡(𝜑) ⁄(cos⁡(𝜑) ∙cos⁡∆𝜆)〗
            return Math.Atan(Math.Sin(fir) / (Math.Cos(fir) * Math.Cos(deltaLambda())));
        }

        private double y()
        {
            var fir = DegreesConverter.D2R(_coords.Fi);
            var dl = deltaLambda();

            // 𝛽 = 1/2*ln⁡((1+cos⁡(𝜑) ∙ sin⁡∆𝜆)/(1−cos⁡(𝜑) ∙sin⁡∆𝜆))
            var ld = (1 + Math.Cos(fir) * Math.Sin(dl)) / (1 - Math.Cos(fir) * Math.Sin(dl));

            // With Δλ = 0 the ratio is 1 and beta is ln(1) / 2 = 0.
            return 0.5 * Math.Log(ld);
        }

        private double deltaLambda()
        {
            //∆= 𝜆(𝜑,λ0 )
            var lr = DegreesConverter.D2R(_coords.DeltaLambda);
            var lor = DegreesConverter.D2R(_system.L0);
            // Both values are converted from degrees, so the difference is in radians.
            return lr - lor;
        }
    }
    public class SphericalCoordsReader : CSCoordsReader
    {

        CSMercatorCoordinate alfabeta;
        public SphericalCoordsReader(CSPoint px) : base(px)
        {
            alfabeta = new MercatorCoordsReader(px).Read();
        }


        public CSSphericalCoordinates Read()
        {
            //𝑤=2𝑎𝑟𝑐𝑡𝑎𝑛(𝑒^𝛽)−𝜋/2
            //𝜑(𝛼,𝛽)=𝑎𝑟𝑐𝑠𝑖𝑛(𝑐𝑜𝑠𝑤∙𝑠𝑖𝑛𝛼)
            //𝛥𝜆=𝑎𝑟𝑐𝑡𝑎𝑛(𝑡𝑎𝑛𝑤/𝑐𝑜𝑠𝛼)+𝜔_𝑖


            double alfa = alfabeta.Alfa;
            var coords = new CSSphericalCoordinates(0, 0);

            // Fi and DeltaLambda are left in radians; e.g. beta = 0 gives w = 2·atan(1) − π/2 = 0,
            // so Fi = alfa and DeltaLambda = LCorrection.
            var w = this.w();
            coords.Fi = Math.Asin(Math.Cos(w) * Math.Sin(alfa));
            coords.DeltaLambda = Math.Atan(Math.Tan(w) / (Math.Cos(alfa))) + _px.System.LCorrection;
            return coords;
        }

        private double w()
        {
            // 𝑤 = 2*arctan(𝑒𝛽) - 𝜋/2
            return 2 * Math.Atan(Math.Exp(alfabeta.Beta)) - Math.PI / 2;
        }

    }
}
