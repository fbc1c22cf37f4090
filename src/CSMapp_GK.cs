namespace CSCalculator
{
    /// <summary>
    /// Only forwards the ellipsoid and central meridian to CSMapping. It has no members of its own.
    /// </summary>
    public class CSMapp_GK : CSMapping
    {
        public CSMapp_GK(CSEllipsoid elipsoida, double l0) : base(elipsoida, l0)
        {
        }
    }
}
