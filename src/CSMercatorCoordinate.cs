namespace CSCalculator
{
    /// <summary>
    /// Mutable pair Alfa/Beta. Both are 0 after the empty constructor.
    /// </summary>
    public class CSMercatorCoordinate
    {
        public double Alfa;
        public double Beta;
        public CSMercatorCoordinate()
        {
        }
    }
}
