/*
 * Pairs a planar coordinate pair with the coordinate system it belongs to and reads X and Y
 * straight from the held CSCoordinates object. Equality is tolerant, so hashing must rely only on
 * what tolerant-equal points share. IsInitialized is the check for whether a point holds usable
 * values.
 */
using System;

namespace CSCalculator
{
    public class CSPoint
    {
        public CSSystem System { get; set; }
        private CSCoordinates _coords;
        public CSPoint()
        {
            _coords = new CSCoordinates();
            System = null;
        }

        public CSPoint(double XX, double YY, CSSystem s)
        {
            _coords = new CSCoordinates(XX, YY);
            System = s;
        }
        public CSPoint(CSCoordinates coords, CSSystem s)
        {
            // Stores the caller's object itself, so later changes to it show through X and Y.
            _coords = coords;
            System = s;
        }

        /// <summary>
        /// A point counts as set only with a system and both coordinates at least 1e-7, so NaN,
        /// zero or negative values fail, including the default constructor's 0,0. The _coords null
        /// check must come before X and Y are read, since both dereference it.
        /// </summary>
        public bool IsInitialized()
        {
            if (System == null) return false;
            if (_coords == null) return false;
            if (Double.IsNaN(X)) return false;
            if (Double.IsNaN(Y)) return false;
            if (X < 1e-7) return false;
            if (Y < 1e-7) return false;
            return true;
        }
        /// <summary>
        /// Systems match by runtime type only (two null systems match); each axis may differ by up
        /// to 0.0001, so 100.00005 equals 100.0.
        /// </summary>
        protected bool Equals(CSPoint other)
        {
            if (System?.GetType() != other.System?.GetType()) return false;
            if (Math.Abs(X - other.X) > 0.0001) return false;
            if (Math.Abs(Y - other.Y) > 0.0001) return false;
            return true;
        }
        public double X
        {
            get { return _coords.X; }
        }
        public double Y
        {
            get { return _coords.Y; }
        }

        public CSCoordinates Coordinates
        {
            get { return _coords; }
        }
        /// <summary>
        /// Checks that the system type and the coordinates match within the tolerance;
        /// overrides Object.Equals(Object obj)
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact type check means an instance of a subclass never equals a plain CSPoint.
            if (obj.GetType() != GetType()) return false;
            return Equals((CSPoint)obj);
        }
        public override int GetHashCode()
        {
            // Coordinates are left out because two points within tolerance can differ slightly and
            // must still hash alike.
            return System == null ? 0 : System.GetType().GetHashCode();
        }
        public override string ToString()
        {
            return System + ": " + _coords.ToString();
        }
    }
}
