/*
 * Runs the inherited calculation, then passes its result through BLkrasowskiToBLgk to move it from
 * Krasowski back onto GRS80.
 */
namespace CSCalculator
{
    public class BLCalc_Krasowski_To_WGS : BLCalc_QS_To_GK
    {
        public BLCalc_Krasowski_To_WGS(CSPoint px, CSSystem sys) : base(px, sys) {}
        public override CSGeoCoordinates Calculate()
        {
            BLkrasowskiToBLgk calc = new BLkrasowskiToBLgk(base.Calculate());
            return calc.Calculate();
        }
    }
}
