namespace CSCalculator
{
    /// <summary>
    /// Converts a point to 1992 by setting _system before the inherited X and Y read it.
    /// </summary>
    class Calc_CS1992 : Calc_GK
    {
        public Calc_CS1992(CSPoint px) : base(px)
        {
        }

        public CSPoint Get()
        {
            this._system = new CS1992();
            return new CSPoint(this.X(), this.Y(), _system);
        }
    }
}
