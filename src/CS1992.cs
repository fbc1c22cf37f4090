/*
 * Gauss-Krüger mapping on GRS80 with central meridian 19, scale 0.9993 and offsets x0/y0. It sets
 * the base _bCorrection default to 0 and is named "1992".
 */
namespace CSCalculator
{
    public class CS1992 : CSSystem
    {

        public CS1992() : base(new CSMapp_GK(new GRS80(), 19), 0.9993)
        {
            this.x0 = -5300000;
            this.y0 = 500000;
            this._bCorrection = 0;
        }

        //nieprzemyslana implementacja, samo wyczerpanie
        public override string ToString()
        {
            return "1992";
        }
    }
}
