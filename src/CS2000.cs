/*
 * Base for the 2000 zones: a Gauss-Krüger mapping on GRS80 with scale 0.999923 around the given
 * central meridian. x0 stays 0, and each subclass sets y0.
 */
using System.Text;

namespace CSCalculator
{
    public class CS2000 : CSSystem
    {
        public CS2000(double l0) : base(new CSMapp_GK(new GRS80(), l0), 0.999923)
        {
        }

        //nieprzemyslana implementacja, samo wyczerpanie
        public override string ToString()
        {
            return "2000" + formatLo();
        }

        private string formatLo()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("(");
            // Convert.ToInt32 rounds the meridian to a whole number, so a meridian of 15 gives
            // "2000(15)".
            sb.Append(System.Convert.ToInt32(this.L0));
            sb.Append(")");
            return sb.ToString();
        }
    }
}
