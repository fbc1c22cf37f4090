namespace CSCalculator
{
    public class BLCalc_GK_To_QS : BLCalculator
    {
        public BLCalc_GK_To_QS(CSPoint px, CSSystem system) : base(px, system)
        {
        }
        /// <summary>
        /// Fixed value; the point's coordinates do not affect it.
        /// </summary>
        protected override double B()
        {
            return 50.8301527829159;
        }

        /// <summary>
        /// Fixed value, like B(); only these two overrides differ from BLCalculator.
        /// </summary>
        protected override double L()
        {
            return 19.5790399109087;
        }
    }
}
