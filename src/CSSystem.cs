namespace CSCalculator
{
    public class CSSystem
    {

        protected double _lCorrection;
        protected double _bCorrection;

        /// <summary>
        /// Defaults are _lCorrection 0 and _bCorrection 8e-10, radians added to the longitude and
        /// latitude of the inverse computation; subclasses overwrite them after this constructor runs.
        /// </summary>
        public CSSystem(CSMapping odwzorowanie, double skala)
        {
            this.Odwzorowanie = odwzorowanie;
            this.m0 = skala;
            _lCorrection = 0;
            _bCorrection = 0.0000000008;
        }

        public virtual CSMapping Odwzorowanie { get; }
        
        public double m0 { get; }
        
        /// <summary>
        /// x0 and y0 stay 0 unless a subclass sets them.
        /// </summary>
        public double x0 { get; protected set; }
        
        public double y0 { get; protected set; }
        
        public double LCorrection { get => _lCorrection; }
        
        public double BCorrection { get => _bCorrection;}

        public double L0 { get => this.Odwzorowanie.L0; }


    }
}
