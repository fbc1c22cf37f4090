/*
 * Computes the point's B and L once, at construction, through BL_calc, and the B and L overrides
 * then return those stored values.
 */
namespace CSCalculator
{
    public class BLCalc_GK_To_GK : BLCalculator
    {
        private CSGeoCoordinates coords;

        public BLCalc_GK_To_GK(CSPoint px, CSSystem system) : base(px, system)
        {
            BL_calc bl = new BL_calc(px);
            coords = bl.Calculate();
        }

        protected override double B()
        {
            return coords.B;
        }

        protected override double L()
        {
            return coords.L;

        }
    }
}
