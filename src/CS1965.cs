/*
 * Base for the quasi-stereographic 1965 zones on Krasowski. The central meridian is taken from the
 * origin's L, the scale is 0.9998, and the origin and s0 are passed to CSQSSystem. The zone number
 * is used only for the name, for example "1965(1)".
 */
using System.Text;

namespace CSCalculator
{
    public abstract class CS1965 : CSQSSystem
    {
        private int _zone;

        protected CS1965(CSGeoCoordinates bl, double s0, int zone) : base(new CSMapp_QuasiStereo(new Krasowski(), bl.L), 0.9998, bl, s0)
        {
            // This overwrites the zero that CSSystem sets, after the base constructor has run.
            _lCorrection = 0.000000006;
            this._zone = zone;
        }

        /// <summary>
        /// This overload sets neither zone nor _lCorrection, so its ToString gives "1965(0)".
        /// </summary>
        protected CS1965(CSMapping map, double m0, CSGeoCoordinates bl, double s0) : base(map, m0, bl, s0)
        {
        }

        //nieprzemyslana implementacja, samo wyczerpanie
        public override string ToString()
        {
            return "1965" + formatZone();
        }

        private string formatZone()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("(");
            sb.Append(this._zone);
            sb.Append(")");
            return sb.ToString();
        }
    }
}
