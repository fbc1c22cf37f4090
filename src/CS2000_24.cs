/*
 * Zone with central meridian 24 and y0 8500000. Its name is "2000(24)".
 */
namespace CSCalculator
{
    public class CS2000_24 : CS2000
    {
        public CS2000_24() : base(24)
        {
            this.y0 = 8500000;
        }
    }
}
