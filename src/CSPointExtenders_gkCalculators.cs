/*
 * Exposes Gauss-Krüger X and Y through a virtual pair; the base returns 0.0 and gkCalcQS delegates
 * to GaussKruger_from_qs.
 */
namespace CSCalculator
{
    public class gkCalculator
    {
        protected CSPoint _px;

        public gkCalculator(CSPoint px)
        {
            _px = px;
        }

        public virtual double Xgk()
        {
            return 0.0;
        }
        public virtual double Ygk()
        {
            return 0.0;
        }
    }
    public class gkCalcQS : gkCalculator
    {
        public gkCalcQS(CSPoint px) : base(px)
        {

        }
        public override double Xgk()
        {
            // Each call builds a new reader, so asking for both Xgk and Ygk reads the point's
            // values twice.
            return new GaussKruger_from_qs(_px).Read().X;
        }
        public override double Ygk()
        {
            return new GaussKruger_from_qs(_px).Read().Y;
        }
    }
}
