/*
 * Zone with central meridian 18 and y0 6500000. Its name is "2000(18)".
 */
namespace CSCalculator
{
    public class CS2000_18 : CS2000
    {
        public CS2000_18() : base(18)
        {
            this.y0 = 6500000;
        }
    }
}
