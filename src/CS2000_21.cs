/*
 * Zone with central meridian 21 and y0 7500000. Its name is "2000(21)".
 */
namespace CSCalculator
{
    public class CS2000_21 : CS2000
    {
        public CS2000_21() : base(21)
        {
            this.y0 = 7500000;
        }
    }
}
