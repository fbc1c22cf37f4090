/*
 * Converts to the two 1942 zones. Each method first sets _system to a new zone instance, because X
 * and Y read _system. The returned point carries that same instance.
 */
namespace CSCalculator
{
    public class Calc_CS1942 : Calc_GK
    {
        public Calc_CS1942(CSPoint px) : base(px)
        {
        }

        internal CSPoint GetInZone15()
        {
            this._system = new CS1942_15();
            return new CSPoint(this.X(), this.Y(), _system);

        }


        internal CSPoint GetInZone21()
        {
            this._system = new CS1942_21();
            return new CSPoint(this.X(), this.Y(), _system);

        }
    }
}
