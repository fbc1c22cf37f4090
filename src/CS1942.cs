using System.Text;

namespace CSCalculator
{
    /// <summary>
    /// Krasowski Gauss-Krüger with scale 1; subclasses set the central meridian, zone number and
    /// false easting.
    /// </summary>
    public class CS1942 : CSSystem
    {
        private int _zone;

        public CS1942(double l0, int zone) : base(new CSMapp_GK(new Krasowski(), l0), 1)
        {
            // The base default for _bCorrection is cleared for this system.
            this._bCorrection = 0;
            this._zone = zone;
        }

        //nieprzemyslana implementacja, samo wyczerpanie
        public override string ToString()
        {
            // This text is also the CSSystemFactory.FromText key; CS1942_15 gives "1942(3)".
            return "1942" + formatZone();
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
