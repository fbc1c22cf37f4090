namespace CSCalculator
{
    /// <summary>
    /// Fallback system: GRS80, meridian 1, scale 1. CSCalculate returns points unchanged for it.
    /// </summary>
    public class CSNullSystem : CSSystem
    {
        public CSNullSystem() : base(new CSMapp_GK(new GRS80(), 1), 1)
        {
        }
    }
}
