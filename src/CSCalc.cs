/*
 * Base for the forward computations into a system. X and Y take a subclass's baseX/baseY, multiply
 * it by the scale m0 and add the offset. _system must be set before X or Y is called, because both
 * read it.
 */
namespace CSCalculator
{
    public abstract class CSCalc
    {
        protected CSPoint _px;
        protected CSSystem _system;

        public CSCalc(CSPoint px)
        {
            this._px = px;
        }

        public CSCalc(CSPoint px, CSSystem system)
        {
            this._px = px;
            this._system = system;
        }
        protected abstract double baseX();
        protected abstract double x0();
        protected abstract double baseY();
        protected abstract double y0();

        /// <summary>
        /// X reads the scale through the virtual m0(), but Y reads _system.m0 directly, so
        /// overriding m0 changes only X.
        /// </summary>
        public double X()
        {
            double m0 = this.m0();
            double baseX = this.baseX();
            double originX = this.x0();
            // For example, with m0 0.9993, baseX 100 and x0 −5300000, the result is 99.93 −
            // 5300000 = −5299900.07.
            return m0 * baseX + originX;
        }

        protected virtual double m0()
        {
            return _system.m0;
        }

        public double Y()
        {
            return _system.m0 * this.baseY() + this.y0();
        }
    }
}
