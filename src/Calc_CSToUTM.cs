namespace CSCalculator
{
    /// <summary>
    /// Converts to UTM zones 33 to 35. Each method sets _system to that zone before X and Y, and
    /// the result carries that instance.
    /// </summary>
    public class Calc_CSToUTM : Calc_GK
    {
        public Calc_CSToUTM(CSPoint px) : base(px)
        {
        }

        internal CSPoint GetInZone33()
        {
            this._system = new CSUTM_33();
            return new CSPoint(this.X(), this.Y(), _system);
        }

        internal CSPoint GetInZone34()
        {
            this._system = new CSUTM_34();
            return new CSPoint(this.X(), this.Y(), _system);
        }

        internal CSPoint GetInZone35()
        {
            this._system = new CSUTM_35();
            return new CSPoint(this.X(), this.Y(), _system);
        }
    }
}
