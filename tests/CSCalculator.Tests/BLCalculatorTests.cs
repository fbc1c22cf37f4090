/*
 * Checks the latitude/longitude calculators on two reference points, A and B. Each point is given
 * in a GRS80 system and in a Krasowski system. The checks cover the point's own AsBLH and each
 * calculator class built directly. They also cover the factory that picks a calculator from the
 * source and target systems, the datum shift in both directions, and the Gauss-Krüger coordinates
 * behind the quasi-stereographic systems.
 */
using CSCalculator;
using Xunit;

namespace CSCalculator.Tests
{
    /// <summary>
    /// Latitude/longitude within 1e-6 degrees and Gauss-Krüger coordinates within 0.01 m (GRS80) or
    /// 0.1 m (Krasowski) of ../shared/reference-points.md.
    /// </summary>
    public class BLCalculatorTests
    {
        /// <summary>
        /// Each physical point has two expected pairs, because the Krasowski datum places the same
        /// spot at slightly different degrees.
        /// </summary>
        private const double AB = 52.231977419, AL = 21.006704108;        // point A, GRS80
        private const double AkB = 52.232243793, AkL = 21.008521880;      // point A, Krasowski
        private const double BB = 50.064700000, BL = 19.945000000;        // point B, GRS80
        private const double BkB = 50.065008064, BkL = 19.946732182;      // point B, Krasowski

        /// <summary>
        /// A1992 and A1965_5 are the same point A, and B1992 and B1965_1 are the same point B.
        /// CSCalculateTests converts between them with these very coordinates.
        /// </summary>
        private static readonly CSPoint A1992 = new CSPoint(487000.0000, 637000.0000, new CS1992());
        private static readonly CSPoint A1965_5 = new CSPoint(1091169.7750, 377065.5766, new CS1965_5());
        private static readonly CSPoint B1992 = new CSPoint(244587.5312, 567613.6193, new CS1992());
        private static readonly CSPoint B1965_1 = new CSPoint(5405341.1669, 4555635.5157, new CS1965_1());

        /// <summary>
        /// The tolerance of 1e-6 degrees is the bound stated for every latitude and longitude check
        /// in this class.
        /// </summary>
        private static void AssertBL(double b, double l, CSGeoCoordinates bl)
        {
            Assert.Equal(b, bl.B, 1e-6);
            Assert.Equal(l, bl.L, 1e-6);
        }

        [Fact]
        public void AsBLH_GivesTheGeodeticCoordinatesOnTheSystemsEllipsoid()
        {
            // AsBLH stays on the point's own ellipsoid. The 1992 point gives GRS80 values and both
            // 1965 points give Krasowski values.
            AssertBL(AB, AL, A1992.AsBLH());
            AssertBL(AkB, AkL, A1965_5.AsBLH());
            AssertBL(BkB, BkL, B1965_1.AsBLH());
        }

        [Fact]
        public void BLCalc_OnGaussKrugerPoint()
        {
            // Given the same 1992 point, the first two calculators give GRS80 values and the third
            // gives Krasowski values.
            AssertBL(AB, AL, new BLCalc_GK_To_GK(A1992, A1992.System).Calculate());
            AssertBL(AB, AL, new BLCalc_GK_To_QS(A1992, A1992.System).Calculate());
            AssertBL(AkB, AkL, new BLCalc_GK_byKrasowski(A1992, A1992.System).Calculate());
        }

        [Fact]
        public void BLCalc_OnQuasiStereographicPoint()
        {
            // Given a 1965(1) point, QS_To_GK gives Krasowski values and Krasowski_To_WGS gives
            // GRS80 values.
            AssertBL(BkB, BkL, new BLCalc_QS_To_GK(B1965_1, B1965_1.System).Calculate());
            AssertBL(BB, BL, new BLCalc_Krasowski_To_WGS(B1965_1, B1965_1.System).Calculate());
        }

        [Fact]
        public void BLFactory_ShiftsToTheTargetSystemsEllipsoid()
        {
            // The result's ellipsoid follows the target, whatever the source. 2000 and 1992
            // targets give GRS80, and 1965 and 1942 targets give Krasowski.
            AssertBL(AB, AL, BLFactory.Get(A1992, new CS2000_21()).Calculate());
            AssertBL(AkB, AkL, BLFactory.Get(A1992, new CS1965_5()).Calculate());
            AssertBL(AB, AL, BLFactory.Get(A1965_5, new CS1992()).Calculate());
            AssertBL(AkB, AkL, BLFactory.Get(A1965_5, new CS1942_21()).Calculate());
        }

        [Fact]
        public void DatumShift_GRS80ToKrasowskiAndBack()
        {
            // The shift is checked both ways. Feeding the Krasowski result back must recover the
            // GRS80 input within 1e-6.
            CSGeoCoordinates krasowski = new BLgkToBLkrasowski(new CSGeoCoordinates(AB, AL)).Calculate();
            AssertBL(AkB, AkL, krasowski);
            AssertBL(AB, AL, new BLkrasowskiToBLgk(krasowski).Calculate());
        }

        [Fact]
        public void AsGaussKruger_OfGaussKrugerAndQuasiStereographicPoints()
        {
            // A 1992 point gives GRS80 Gauss-Krüger values checked to 0.01 m. The 1965(1) point
            // gives Krasowski values checked only to 0.1 m.
            CSCoordinates gk92 = B1992.AsGaussKruger();
            Assert.Equal(5548471.4612, gk92.X, 0.01);
            Assert.Equal(67660.9820, gk92.Y, 0.01);

            CSCoordinates gk65 = B1965_1.AsGaussKruger();
            Assert.Equal(5548794.3826, gk65.X, 0.1);
            Assert.Equal(-81379.9636, gk65.Y, 0.1);

            // gkCalcQS computes the same Gauss-Krüger coordinates straight from the
            // quasi-stereographic point, so it must agree with AsGaussKruger.
            gkCalcQS calc = new gkCalcQS(B1965_1);
            Assert.Equal(5548794.3826, calc.Xgk(), 0.1);
            Assert.Equal(-81379.9636, calc.Ygk(), 0.1);

            // Far from the zone's centre the easting's fifth-order terms count; back from 1965(3) to
            // Gauss-Krüger it must match the forward computation.
            CSPoint a65 = CSCalculate.To(A1992, new CS1965_3());
            // The forward GaussKruger result for the 1992 point and the 1965(3) point's
            // AsGaussKruger must agree within 5 mm.
            Assert.Equal(new GaussKruger(A1992, a65.System).Get().Y, a65.AsGaussKruger().Y, 0.005);
        }
    }
}
