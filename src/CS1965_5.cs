/*
 * Unlike zones 1 to 4, this derives from CSSystem, not CS1965. It is a Gauss-Krüger mapping on
 * Krasowski with scale 0.999983, a negative x0, and the same _lCorrection as CS1965.
 */
namespace CSCalculator
{
    public class CS1965_5 : CSSystem
    {
        public CS1965_5() : base(new CSMapp_GK(new Krasowski(), 18.9583333333333),0.999983)
        {
            this.x0 = -4700000;
            this.y0 = 237000;
            this._lCorrection = 0.000000006;
        }

        //nieprzemyslana implementacja, samo wyczerpanie
        public override string ToString()
        {
            return "1965(5)";
        }
    }
}
