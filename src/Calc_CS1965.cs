/*
 * Converts to 1965 zones. Zones 1 to 4 use the inherited quasi-stereographic X and Y after _system
 * is set.
 */
namespace CSCalculator
{
    class Calc_CS1965 : Calc_QS
    {
        public Calc_CS1965(CSPoint px) : base(px)
        {
        }

        internal CSPoint GetInZone1()
        {
            this._system = new CS1965_1();
            return new CSPoint(X(), Y(), _system);
        }



        internal CSPoint GetInZone2()
        {
            this._system = new CS1965_2();
            return new CSPoint(X(), Y(), _system);
        }

        internal CSPoint GetInZone3()
        {
            this._system = new CS1965_3();
            return new CSPoint(X(), Y(), _system);
        }

        internal CSPoint GetInZone4()
        {
            this._system = new CS1965_4();
            return new CSPoint(X(), Y(), _system);
        }

        /// <summary>
        /// CS1965_5 is not a CSQSSystem, and Calc_QS would fail casting it. Zone 5 therefore
        /// delegates to a separate Gauss-Krüger calculator that is given the point and this system.
        /// </summary>
        internal CSPoint GetInZone5()
        {
            this._system = new CS1965_5();
            Calc_GK calc = new Calc_GK(_px, this._system);
            return new CSPoint(calc.X(), calc.Y(), _system);
        }
    }
}
