/*
 * Adds nothing to BL_calc. Its constructor only passes the point to the base.
 */
namespace CSCalculator
{
    public class BL_From_WGS : BL_calc
    {
        public BL_From_WGS(CSPoint px) : base(px)
        {
        }
    }
}
