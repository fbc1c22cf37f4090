/*
 * Zone 4 of CS1965, with its own origin, s0 and x0/y0 offsets. Its name is "1965(4)".
 */
namespace CSCalculator
{
    public class CS1965_4 : CS1965
    {
        public CS1965_4() : base(new CSGeoCoordinates(51.6708333333333, 16.6722222222222), 5726819.6678288, 4)
        {
            this.x0 = 5627000;
            this.y0 = 3703000;
        }
    }
}
