/*
 * Zone 2 of CS1965, with its own origin, s0 and x0/y0 offsets. Its name is "1965(2)".
 */
namespace CSCalculator
{
    public class CS1965_2 : CS1965
    {
        public CS1965_2() : base(new CSGeoCoordinates(53.0019444444444, 21.5027777777778), 5874939.874115, 2)
        {
            this.x0 = 5806000;
            this.y0 = 4603000;
        }
    }
}
