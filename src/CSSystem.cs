namespace CSCalculator
{
    public class CSSystem
    {

        protected double _magic6;
        protected double _magic8;

        /// <summary>
        /// Defaults are _magic6 0 and _magic8 8e-10; subclasses overwrite them after this
        /// constructor runs.
        /// </summary>
        public CSSystem(CSMapping odwzorowanie, double skala)
        {
            this.Odwzorowanie = odwzorowanie;
            this.m0 = skala;
            _magic6 = 0;
            _magic8 = 0.0000000008;
        }

        public virtual CSMapping Odwzorowanie { get; }
        
        public double m0 { get; }
        
        /// <summary>
        /// x0 and y0 stay 0 unless a subclass sets them.
        /// </summary>
        public double x0 { get; protected set; }
        
        public double y0 { get; protected set; }
        
        public double Magic6 { get => _magic6; }
        
        public double Magic8 { get => _magic8;}

        public double L0 { get => this.Odwzorowanie.L0; }


    }
}
