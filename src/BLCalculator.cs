namespace CSCalculator
{
    /// <summary>
    /// B and L default to the point's own geodetic values; subclasses override them, or override
    /// Calculate when their B and L throw.
    /// </summary>
    public abstract class BLCalculator
    {
        protected CSPoint _px;
        protected CSSystem _system;

        protected virtual double B()
        {
            return _px.AsBLH().B;
        }

        protected virtual double L()
        {
            return _px.AsBLH().L;
        }

        public BLCalculator(CSPoint px, CSSystem sys)
        {
            _px = px;
            _system = sys;
        }

        public virtual CSGeoCoordinates Calculate()
        {
            return new CSGeoCoordinates(this.B(), this.L());
        }
    }
}
