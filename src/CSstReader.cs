namespace CSCalculator
{
    /// <summary>
    /// Reverses CSCalc's final step by subtracting the system's offsets and dividing by m0. For
    /// example, in CS1992 a Y of 500999.3 gives (500999.3 − 500000) / 0.9993 = 1000. An m0 of 0
    /// would give infinity or NaN.
    /// </summary>
    public class CSstReader : CSCoordsReader
    {
        public CSstReader(CSPoint px) : base(px)
        {
        }

        public CSCoordinates Read()
        {
            CSCoordinates xySt = new CSCoordinates();
            double m0 = _px.System.m0;
            double x0 = _px.System.x0;
            double y0 = _px.System.y0;
            double x1 = _px.X;
            double y1 = _px.Y;
            xySt.X=(x1 -x0)/ m0 ;
            xySt.Y=(y1-y0)/m0;
            return xySt;

        }
    }
}
