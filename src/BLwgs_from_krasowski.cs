/*
 * Moves a Krasowski point onto GRS80. The constructor turns the point's B and L into XYZ on
 * Krasowski, then shifts that XYZ to the GRS80 frame. Calculate converts the shifted XYZ back to B
 * and L on GRS80.
 */
using System;

namespace CSCalculator
{
    internal class BLwgs_from_krasowski : BLCalculator
    {
        private XYZ _base_xyz;
        private XYZ _target_xyz;

        public BLwgs_from_krasowski(CSPoint px, CSSystem sys) : base(px, sys)
        {
            CSGeoCoordinates bl_base = PointAsBLH_Extender.AsBLH(px);
            _base_xyz = new BLH_To_XYZ(bl_base, new Krasowski()).Calculate();
            _target_xyz = new XYZKrasowski_ToXYZgrs80(_base_xyz).Calculate();
        }

        public override CSGeoCoordinates Calculate()
        {
            return new XYZ_To_BLH(_target_xyz, new GRS80()).Calculate();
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
