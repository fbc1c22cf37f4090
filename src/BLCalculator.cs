namespace CSCalculator
{
    /// <summary>
    /// Subclasses supply B and L, or override Calculate when their B and L throw.
    /// </summary>
    public abstract class BLCalculator
    {
        protected CSPoint _px;
        protected CSSystem _system;

        protected abstract double B();

        protected abstract double L();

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
