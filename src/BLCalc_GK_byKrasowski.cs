/*
 * Runs the inherited GK-to-GK calculation, then passes its result through BLgkToBLkrasowski to
 * move it from GRS80 onto Krasowski.
 */
namespace CSCalculator
{
    public class BLCalc_GK_byKrasowski : BLCalc_GK_To_GK
    {
        public BLCalc_GK_byKrasowski(CSPoint px, CSSystem system) : base(px,system ) {}
        public override CSGeoCoordinates Calculate()
        {
            BLgkToBLkrasowski calc = new BLgkToBLkrasowski(base.Calculate());
            return calc.Calculate();
        }
    }
}
