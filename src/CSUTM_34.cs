namespace CSCalculator
{
    /// <summary>
    /// Zone 34, central meridian 21. Named "UTM 34 N".
    /// </summary>
    public class CSUTM_34 : CSUTM
    {
        public CSUTM_34() : base(21, 34)
        {
        }
    }
}
