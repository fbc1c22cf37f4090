/*
 * Zone with central meridian 15 and y0 5500000. Its name is "2000(15)".
 */
namespace CSCalculator
{
    public class CS2000_15 : CS2000
    {
        public CS2000_15() : base(15)
        {
            this.y0 = 5500000;
        }
    }
}
