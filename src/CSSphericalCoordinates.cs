namespace CSCalculator
{
    /// <summary>
    /// Mutable pair. The constructor's lambda argument is stored as DeltaLambda.
    /// </summary>
    public class CSSphericalCoordinates
    {
        public double Fi;
        public double DeltaLambda;

        public CSSphericalCoordinates(double fi, double lambda)
        {
            this.Fi = fi;
            this.DeltaLambda = lambda;
        }
    }
}
