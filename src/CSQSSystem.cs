namespace CSCalculator
{
    /// <summary>
    /// Adds a quasi-stereographic origin and s0 to a system. Only the origin's B is exposed here;
    /// CS1965 passes its L separately as the central meridian. Calc_QS casts the system to this
    /// type to reach B0AsRadian and s0.
    /// </summary>
    public class CSQSSystem : CSSystem
    {
        private CSGeoCoordinates _b0l0;
        private double _s0;

        public CSQSSystem(CSMapping odwzorowanie, double skala, CSGeoCoordinates bl, double s0) : base(odwzorowanie, skala)
        {
            _b0l0 = bl;
            _s0 = s0;
        }

        public double B0
        {
            get
            {
                return _b0l0.B;
            }
        }

        public double B0AsRadian
        {
            get
            {
                return DegreesConverter.D2R(_b0l0.B);
            }
        }

        public double s0
        {
            get
            {
                return _s0;
            }
        }

    }
}
