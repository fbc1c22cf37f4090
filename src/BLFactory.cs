/*
 * Chooses how to compute B and L for moving a point into another system, based on the target
 * system's ellipsoid and the point's own ellipsoid. The four GRS80/Krasowski pairings each get
 * their own calculator, and any other pairing gives null.
 */
namespace CSCalculator
{
    public class BLFactory
    {
        public static BLCalculator Get (CSPoint px, CSSystem system)
        {
            // The checks use `is`, so an ellipsoid whose type derives from GRS80 or Krasowski
            // matches as well.
            if ((system.Odwzorowanie.Elipsoida is GRS80) &&
                (px.System.Odwzorowanie.Elipsoida is GRS80))
            {
                return new BLwgs_from_wgs(px, system);
            }

            if ((system.Odwzorowanie.Elipsoida is GRS80) &&
                (px.System.Odwzorowanie.Elipsoida is Krasowski))
            {
                return new BLwgs_from_krasowski(px, system);
            }

            if ((system.Odwzorowanie.Elipsoida is Krasowski) &&
                (px.System.Odwzorowanie.Elipsoida is GRS80))
            {
                return new BLkrasowski_from_wgs(px, system);
            }

            if ((system.Odwzorowanie.Elipsoida is Krasowski) &&
                (px.System.Odwzorowanie.Elipsoida is Krasowski))
            {
                return new BLkrasowski_from_krasowski(px, system);
            }

            // This is reached when either ellipsoid is neither a GRS80 nor a Krasowski. Callers
            // get null, not an exception.
            return null;
        }
    }
}
