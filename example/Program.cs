/*
 * Command-line converter that reads a source system name and X, Y, prints the point and its
 * latitude and longitude on that system's own ellipsoid, and then prints the point converted into
 * each further named system.
 */
using System;
using System.Globalization;
using CSCalculator;

namespace Example
{
    public class Program
    {
        public static int Main(string[] args)
        {
            // A source, X, Y and at least one target are needed, so fewer than four arguments
            // print the usage line and return exit code 1.
            if (args.Length < 4)
            {
                Console.WriteLine("usage: example SOURCE X Y TARGET [TARGET ...]   e.g. example 1992 487000 637000 \"2000(21)\"");
                return 1;
            }
            // With the invariant culture, '.' is always the decimal separator. A malformed number
            // makes double.Parse throw.
            CSPoint px = new CSPoint(double.Parse(args[1], CultureInfo.InvariantCulture),
                double.Parse(args[2], CultureInfo.InvariantCulture), CSSystemFactory.FromText(args[0]));
            CSGeoCoordinates bl = px.AsBLH();
            Console.WriteLine(px);
            Console.WriteLine("B, L: " + bl.B + ", " + bl.L);
            for (int i = 3; i < args.Length; i++)
            {
                // A target name the factory does not know yields a null system, and the tests show
                // that To then returns the source point unchanged.
                Console.WriteLine(CSCalculate.To(px, CSSystemFactory.FromText(args[i])));
            }
            return 0;
        }
    }
}
