/*
 * Zone 3 of CS1965, with its own origin, s0 and x0/y0 offsets. Its name is "1965(3)".
 */
namespace CSCalculator
{
    public class CS1965_3 : CS1965
    {
        public CS1965_3() : base(new CSGeoCoordinates(53.5833333333333, 17.0083333333333), 5939644.7701117, 3)
        {
            this.x0 = 5999000;
            this.y0 = 3501000;
        }
    }
}
