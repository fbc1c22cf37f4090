/*
 * Zone 1 of CS1965, with its own origin, s0 and x0/y0 offsets. Its name is "1965(1)".
 */
namespace CSCalculator
{
    public class CS1965_1 : CS1965
    {
        public CS1965_1() : base(new CSGeoCoordinates(50.625, 21.0833333333333), 5610467.5770417, 1)
        {
            this.x0 = 5467000;
            this.y0 = 4637000;
        }
    }
}
