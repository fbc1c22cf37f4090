namespace CSCalculator
{
    /// <summary>
    /// Pairs an ellipsoid, which cannot change after construction, with a central meridian L0 that
    /// can be set later. CSSystem.L0 reads through to this value.
    /// </summary>
    public abstract class CSMapping
    {
        public CSMapping(CSEllipsoid elipsoida, double l0)
        {
            this.Elipsoida = elipsoida;
            this.L0 = l0;
        }

        public virtual CSEllipsoid Elipsoida { get; } 
        
        public double L0 { get; set; }

    }
}
