/*
 * Returns the point's own geographic form from AsBLH, with no ellipsoid change.
 */
namespace CSCalculator
{
    public class BLwgs_from_wgs : BLCalculator
    {
        public BLwgs_from_wgs(CSPoint px, CSSystem system) : base(px, system) {}

        public override CSGeoCoordinates Calculate()
        {
            return _px.AsBLH();
        }
    }
}
