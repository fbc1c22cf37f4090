namespace CSCalculator
{
    /// <summary>
    /// Converts to the four 2000 zones. Each method replaces _system with a new zone instance
    /// before X and Y. A single instance can serve several methods in turn, and each result keeps
    /// its own system.
    /// </summary>
    public class Calc_CS2000 : Calc_GK
    {
        public Calc_CS2000(CSPoint px) : base(px)
        {
        }

        public CSPoint As15()
        {
            this._system = new CS2000_15();
            return new CSPoint(this.X(), this.Y(), _system);
        }

        public CSPoint As18()
        {
            this._system = new CS2000_18();
            return new CSPoint(this.X(), this.Y(), _system);
        }

        public CSPoint As21()
        {
            this._system = new CS2000_21();
            return new CSPoint(this.X(), this.Y(), _system);
        }

        public CSPoint As24()
        {
            this._system = new CS2000_24();
            return new CSPoint(this.X(), this.Y(), _system);
        }

    }
}
