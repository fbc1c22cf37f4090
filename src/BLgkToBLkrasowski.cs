/*
 * Transforms geographic coordinates from GRS80 to Krasowski, supplying the base transformator's
 * Cartesian step through XYZgrs80_ToXYZKrasowski.
 */
namespace CSCalculator
{
    public class BLgkToBLkrasowski : CSEllipsoidTransformator
    {
        public BLgkToBLkrasowski(CSGeoCoordinates bl) : base(bl, new GRS80(), new Krasowski()) {}

        protected override XYZ targetXYZ()
        {
            return new XYZgrs80_ToXYZKrasowski(_from).Calculate();
        }
    }
}
