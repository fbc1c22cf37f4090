/*
 * Holds the point for reader subclasses such as CSstReader. It has no behaviour of its own.
 */
namespace CSCalculator
{
    public class CSCoordsReader
    {
        protected CSPoint _px;

        public CSCoordsReader(CSPoint px)
        {
            _px = px;
        }
    }
}
