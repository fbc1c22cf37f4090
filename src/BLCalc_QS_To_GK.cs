/*
 * Adds no members to BLCalc_GK_To_GK, so it behaves exactly as that class does.
 */
namespace CSCalculator
{
    public class BLCalc_QS_To_GK : BLCalc_GK_To_GK
    {
        public BLCalc_QS_To_GK(CSPoint px, CSSystem system) : base(px, system) {}
    }
}
