/*
 * UTM zones as Gauss-Krüger mappings on GRS80 with scale 0.9996, y0 500000 and x0 0. Nothing
 * checks that the zone number agrees with the central meridian; each subclass passes both.
 */
using System.Text;

namespace CSCalculator
{
    public class CSUTM : CSSystem
    {
        private int _zone;

        public CSUTM(double l0, int zone) : base(new CSMapp_GK(new GRS80(), l0), 0.9996)
        {
            this.y0 = 500000;
            this._zone = zone;
        }

        //nieprzemyslana implementacja, samo wyczerpanie
        public override string ToString()
        {

            return "UTM" + formatZone();

        }

        /// <summary>
        /// For zone 33 this gives " 33 N", so the name is "UTM 33 N".
        /// </summary>
        private string formatZone()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" ");
            sb.Append(this._zone);
            sb.Append(" N");
            return sb.ToString();
        }
    }
}
