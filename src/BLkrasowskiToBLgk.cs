/*
 * Transforms geographic coordinates from Krasowski to GRS80, supplying the base transformator's
 * Cartesian step through XYZKrasowski_ToXYZgrs80.
 */
namespace CSCalculator
{
    public class BLkrasowskiToBLgk : CSEllipsoidTransformator
    {
        public BLkrasowskiToBLgk(CSGeoCoordinates bl) : base(bl, new Krasowski(), new GRS80()) {}

        protected override XYZ targetXYZ()
        {
            return new XYZKrasowski_ToXYZgrs80(_from).Calculate();
        }
    }
}
