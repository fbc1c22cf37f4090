/*
 * Moves a GRS80 point onto Krasowski. The constructor turns the point's B and L into XYZ on GRS80,
 * then shifts that XYZ to the Krasowski frame. Calculate converts the shifted XYZ back to B and L
 * on Krasowski.
 */
using System;

namespace CSCalculator
{
    internal class BLkrasowski_from_wgs : BLCalculator
    {
        private XYZ _base_xyz;
        private XYZ _target_xyz;

        public BLkrasowski_from_wgs(CSPoint px, CSSystem sys) : base(px, sys)
        {
            CSGeoCoordinates bl_base = PointAsBLH_Extender.AsBLH(px);
            _base_xyz = new BLH_To_XYZ(bl_base, new GRS80()).Calculate();
            _target_xyz = new XYZgrs80_ToXYZKrasowski(_base_xyz).Calculate();
        }

        public override CSGeoCoordinates Calculate()
        {
            return new XYZ_To_BLH(_target_xyz, new Krasowski()).Calculate();
        }

        /// <summary>
        /// The overridden Calculate does not call B or L. Only the base Calculate would reach
        /// these, and they throw.
        /// </summary>
        protected override double B()
        {
            throw new NotSupportedException();
        }

        protected override double L()
        {
            throw new NotSupportedException();
        }
    }
}
