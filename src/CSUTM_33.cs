namespace CSCalculator
{
    /// <summary>
    /// Zone 33, central meridian 15. Named "UTM 33 N".
    /// </summary>
    public class CSUTM_33 : CSUTM
    {
        public CSUTM_33() : base(15, 33)
        {
        }
    }
}
