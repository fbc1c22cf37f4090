/*
 * Adds no behaviour of its own and passes the point and system unchanged to BLCalculator.
 */
namespace CSCalculator
{
    public class BLCalc_GK_To_QS : BLCalculator
    {
        public BLCalc_GK_To_QS(CSPoint px, CSSystem system) : base(px, system)
        {
        }
    }
}
