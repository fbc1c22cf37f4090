/*
 * Checks CSCalculate.To end to end with systems built by CSSystemFactory. Point A is converted
 * from 1992 into every named system. A few other source and target pairs are converted between
 * each other. One test reuses a single 2000 calculator for two zones, and one covers the unknown,
 * bare and null targets.
 */
using CSCalculator;
using Xunit;

namespace CSCalculator.Tests
{
    /// <summary>
    /// Expected values from ../shared/reference-points.md: within 0.01 m between GRS80 systems,
    /// within 0.1 m where a Krasowski system is the source or the target.
    /// </summary>
    public class CSCalculateTests
    {
        /// <summary>
        /// Each row is the same point A, 487000/637000 in 1992, converted into one target. The
        /// tolerance is 0.01 m for GRS80 targets and 0.1 m for the 1965 and 1942 Krasowski targets.
        /// </summary>
        [Theory]
        [InlineData("1992", 487000.0000, 637000.0000, 0.01)]
        [InlineData("2000(15)", 5805733.3528, 5910172.8150, 0.01)]
        [InlineData("2000(18)", 5792971.5243, 6705386.0830, 0.01)]
        [InlineData("2000(21)", 5788709.8304, 7500458.0059, 0.01)]
        [InlineData("2000(24)", 5792933.5884, 8295529.6154, 0.01)]
        [InlineData("1965(1)", 5645797.8299, 4631888.6637, 0.1)]
        [InlineData("1965(2)", 5720478.5594, 4569236.2865, 0.1)]
        [InlineData("1965(3)", 5856275.7985, 3774187.9781, 0.1)]
        [InlineData("1965(4)", 5698283.0970, 3999096.0374, 0.1)]
        [InlineData("1965(5)", 1091169.7750, 377065.5766, 0.1)]
        [InlineData("1942(3)", 5806322.2820, 3910332.7853, 0.1)]
        [InlineData("1942(4)", 5789286.9018, 4500582.2419, 0.1)]
        [InlineData("UTM 33 N", 5803857.9566, 910040.3190, 0.01)]
        [InlineData("UTM 34 N", 5786839.9333, 500457.8579, 0.01)]
        [InlineData("UTM 35 N", 5803781.9789, 90874.1330, 0.01)]
        public void To_PointAFrom1992(string target, double x, double y, double tolerance)
        {
            CSPoint a = new CSPoint(487000, 637000, CSSystemFactory.FromText("1992"));

            CSPoint result = CSCalculate.To(a, CSSystemFactory.FromText(target));

            // The result's system must print exactly the name it was built from. This ties the
            // conversion output to the factory's naming.
            Assert.Equal(target, result.System.ToString());
            Assert.Equal(x, result.X, tolerance);
            Assert.Equal(y, result.Y, tolerance);
        }

        /// <summary>
        /// The rows go from quasi-stereographic to 1992, from 1965(5) to 1942(4), and from UTM back
        /// to 1992. The last row must return point A's original 1992 coordinates.
        /// </summary>
        [Theory]
        [InlineData("1965(1)", 5405341.1669, 4555635.5157, "1992", 244587.5312, 567613.6193, 0.1)]
        [InlineData("1965(5)", 1091169.7750, 377065.5766, "1942(4)", 5789286.9018, 4500582.2419, 0.1)]
        [InlineData("UTM 34 N", 5786839.9333, 500457.8579, "1992", 487000.0000, 637000.0000, 0.01)]
        public void To_FromOtherSources(string source, double sx, double sy, string target, double x, double y,
            double tolerance)
        {
            CSPoint px = new CSPoint(sx, sy, CSSystemFactory.FromText(source));

            CSPoint result = CSCalculate.To(px, CSSystemFactory.FromText(target));

            Assert.Equal(target, result.System.ToString());
            Assert.Equal(x, result.X, tolerance);
            Assert.Equal(y, result.Y, tolerance);
        }

        [Fact]
        public void Calc_CS2000_OneCalculatorForTwoZones()
        {
            Calc_CS2000 calc = new Calc_CS2000(new CSPoint(487000, 637000, new CS1992()));
            // As15 is called first so the test shows that a second zone request on the same
            // calculator still gives the correct 2000(18) value, the same as in the theory row.
            calc.As15();

            CSPoint result = calc.As18();

            Assert.Equal(5792971.5243, result.X, 0.01);
            Assert.Equal(6705386.0830, result.Y, 0.01);
        }

        [Fact]
        public void To_NullSystemGivesSamePoint_BareOrNullSystemGivesNull()
        {
            CSPoint a = new CSPoint(487000, 637000, new CS1992());

            // An unknown name yields a null system, and To returns the very same instance rather
            // than a copy.
            Assert.Same(a, CSCalculate.To(a, CSSystemFactory.FromText("unknown")));
            // A CS2000 built from a zone number, rather than a zone subclass, gives null, and so
            // does a null target.
            Assert.Null(CSCalculate.To(a, new CS2000(15)));
            Assert.Null(CSCalculate.To(a, null));
        }
    }
}
