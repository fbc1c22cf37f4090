/*
 * Converts coordinates from one ellipsoid to another by way of Cartesian XYZ. The constructor
 * computes _from on the base ellipsoid and then asks the subclass for _to. Calculate turns _to
 * back into B and L on the target ellipsoid.
 */
namespace CSCalculator
{
    public abstract class CSEllipsoidTransformator
    {
        protected CSGeoCoordinates _bl;
        protected CSEllipsoid _baseEllipsoid;
        protected CSEllipsoid _targetEllipsoid;
        protected XYZ _from;
        protected XYZ _to;

        protected abstract XYZ targetXYZ();

        public CSEllipsoidTransformator(CSGeoCoordinates bl, CSEllipsoid be, CSEllipsoid te)
        {
            _bl = bl;
            _baseEllipsoid = be;
            _targetEllipsoid = te;
            // _from must be set first, because targetXYZ can use it.
            _from = this.baseXYZ();
            // This virtual call runs before the subclass constructor body, so targetXYZ must not
            // depend on the subclass's own fields.
            _to = this.targetXYZ();

        }
        protected XYZ baseXYZ()
        {
            BLH_To_XYZ toXYZ = new BLH_To_XYZ(_bl, _baseEllipsoid);
            return toXYZ.Calculate();
        }

        public CSGeoCoordinates Calculate()
        {
            XYZ_To_BLH toBLH = new XYZ_To_BLH(_to, _targetEllipsoid);
            return toBLH.Calculate();
        }
    }
}
