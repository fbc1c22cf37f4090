/*
 * Zone 3 of CS1942: central meridian 15 and y0 3500000. ToString gives "1942(3)".
 */
namespace CSCalculator
{
    public class CS1942_15 : CS1942
    {
        public CS1942_15() : base(15, 3)
        {
            this.y0 = 3500000;
        }
    }
}
