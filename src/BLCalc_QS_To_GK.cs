namespace CSCalculator
{
    public class BLCalc_QS_To_GK : BLCalc_GK_To_GK
    {
        public BLCalc_QS_To_GK(CSPoint px, CSSystem system) : base(px, system) {}
        /// <summary>
        /// Only L() is overridden; all other parameters come from BLCalc_GK_To_GK.
        /// </summary>
        protected override double L()
        {
            return 23.58551;
        }
    }
}
