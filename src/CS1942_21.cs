/*
 * Zone 4 of CS1942: central meridian 21 and y0 4500000. ToString gives "1942(4)".
 */
namespace CSCalculator
{
    public class CS1942_21 : CS1942
    {
        public CS1942_21() : base(21, 4)
        {
            this.y0 = 4500000;
        }
    }
}
