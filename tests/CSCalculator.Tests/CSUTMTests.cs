using CSCalculator;
using Xunit;

namespace CSCalculator.Tests
{
    /// <summary>
    /// Point A of ../shared/reference-points.md, within 0.01 m (GRS80 systems).
    /// </summary>
    public class CSUTMTests
    {
        [Theory]
        [InlineData("UTM 33 N", 5803857.9566, 910040.3190)]
        [InlineData("UTM 34 N", 5786839.9333, 500457.8579)]
        [InlineData("UTM 35 N", 5803781.9789, 90874.1330)]
        public void To_PointAFrom1992IntoUTM(string target, double x, double y)
        {
            CSPoint a = new CSPoint(487000, 637000, CSSystemFactory.FromText("1992"));

            CSPoint result = CSCalculate.To(a, CSSystemFactory.FromText(target));

            Assert.Equal(target, result.System.ToString());
            Assert.Equal(x, result.X, 0.01);
            Assert.Equal(y, result.Y, 0.01);
        }

        [Fact]
        public void To_PointAFromUTM34Into1992()
        {
            CSPoint a = new CSPoint(5786839.9333, 500457.8579, CSSystemFactory.FromText("UTM 34 N"));

            CSPoint result = CSCalculate.To(a, CSSystemFactory.FromText("1992"));

            Assert.Equal(487000.0000, result.X, 0.01);
            Assert.Equal(637000.0000, result.Y, 0.01);
        }
    }
}
