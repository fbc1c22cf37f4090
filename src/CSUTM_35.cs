namespace CSCalculator
{
    /// <summary>
    /// Zone 35, central meridian 27. Named "UTM 35 N".
    /// </summary>
    public class CSUTM_35 : CSUTM
    {
        public CSUTM_35() : base(27, 35)
        {
        }
    }
}
