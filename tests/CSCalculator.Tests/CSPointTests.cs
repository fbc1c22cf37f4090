/*
 * Pins down CSPoint value semantics. Equality uses a per-axis coordinate tolerance plus the system
 * type, and points that compare equal also hash equal. Points without a system equal only each
 * other. IsInitialized treats a null system or a zero coordinate as uninitialized.
 */
using CSCalculator;
using Xunit;

namespace CSCalculator.Tests
{
    public class CSPointTests
    {
        [Fact]
        public void Equals_WithinToleranceOnEachAxis_SameSystemType()
        {
            CSPoint p = new CSPoint(100.0, 200.0, new CS1992());

            // A difference of 0.00009 on each axis still counts as equal and 0.0002 on one axis
            // does not, so the tolerance lies between them. Different system types are never
            // equal.
            Assert.True(p.Equals(new CSPoint(100.00009, 199.99991, new CS1992())));
            Assert.False(p.Equals(new CSPoint(100.0002, 200.0, new CS1992())));
            Assert.False(p.Equals(new CSPoint(100.0, 199.9998, new CS1992())));
            Assert.False(p.Equals(new CSPoint(100.0, 200.0, new CS2000_15())));
            Assert.False(p.Equals(null));
            // Points equal within tolerance must produce the same hash code.
            Assert.Equal(p.GetHashCode(), new CSPoint(100.00009, 200.0, new CS1992()).GetHashCode());
        }

        [Fact]
        public void Equals_PointsWithoutSystem()
        {
            // A default point has no system. Two such points are equal, but neither equals a point
            // with a system, in either order.
            Assert.True(new CSPoint().Equals(new CSPoint()));
            Assert.False(new CSPoint().Equals(new CSPoint(0, 0, new CS1992())));
            Assert.False(new CSPoint(0, 0, new CS1992()).Equals(new CSPoint()));
            Assert.Equal(new CSPoint().GetHashCode(), new CSPoint().GetHashCode());
            // Without a system, the text before the colon is empty.
            Assert.Equal(": 0,0", new CSPoint().ToString());
        }

        [Fact]
        public void IsInitialized_FalseForNullSystemOrZeroCoordinate()
        {
            // Either coordinate being exactly zero makes the point count as uninitialized, as does
            // a missing system.
            Assert.True(new CSPoint(487000, 637000, new CS1992()).IsInitialized());
            Assert.False(new CSPoint(487000, 637000, null).IsInitialized());
            Assert.False(new CSPoint(0, 637000, new CS1992()).IsInitialized());
            Assert.False(new CSPoint(487000, 0, new CS1992()).IsInitialized());
            Assert.False(new CSPoint().IsInitialized());
        }
    }
}
