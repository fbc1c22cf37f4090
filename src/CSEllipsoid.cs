/*
 * Stores a fixed set of ellipsoid parameters: the axes, R0, e, and three series of four
 * coefficients each (a2–a8, b2–b8, c2–c8). All values are set once in the constructor and never
 * derived or checked.
 */
namespace CSCalculator
{
    public class CSEllipsoid
    {
        private double _a;   //wielka półoś
        private double _b;   //mała półoś
        private double _R0;  //promień sfery wpisanej
        private double _e;   // mimośród

        private double _a2;
        private double _a4;
        private double _a6;
        private double _a8;

        private double _b2;
        private double _b4;
        private double _b6;
        private double _b8;

        private double _c2;
        private double _c4;
        private double _c6;
        private double _c8;
        /// <summary>
        /// Arguments are positional, and the three coefficient series must be given in the order a,
        /// b, c, each from 2 to 8. Swapping two of them compiles but gives wrong results.
        /// </summary>
        public CSEllipsoid(double a, double b, double r0, double e, 
                           double ia2,
                           double ia4,
                           double ia6,
                           double ia8,
                           double ib2,
                           double ib4,
                           double ib6,
                           double ib8,
                           double ic2,
                           double ic4,
                           double ic6,
                           double ic8)
        {
            _a = a;   //wielka półoś
            _b = b;   //mała półoś
            _R0 = r0;  //promień sfery wpisanej
            _e = e;   // mimośród

            _a2 = ia2;
            _a4 = ia4;
            _a6 = ia6;
            _a8 = ia8;

            _b2 = ib2;
            _b4 = ib4;
            _b6 = ib6;
            _b8 = ib8;

            _c2 = ic2;
            _c4 = ic4;
            _c6 = ic6;
            _c8 = ic8;

        }

        /// <summary>
        /// Read-only accessors. The minor axis is kept in _b but has no accessor here.
        /// </summary>
        public double R0 { get => _R0; }
        public double e { get => _e; }
        public double a { get => _a; }

        public double a2 {get => _a2; }
        
        public double a4 {get => _a4; }
        
        public double a6 {get => _a6; }
        
        public double a8 {get => _a8; }
        
        public double b2 { get => _b2; }
       
        public double b4{ get => _b4; }
        
        public double b6 { get => _b6; }
        
        public double b8 { get => _b8; }
        
        public double c2 { get => _c2; }
        
        public double c4 { get => _c4; }
        
        public double c6 { get => _c6; }
        
        public double c8 { get => _c8; }
    }
}
