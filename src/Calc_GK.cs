namespace CSCalculator
{
    public class Calc_GK : CSCalc
    {
        private CSCoordinates _xy;
        private CSSystem _xySystem;

        public Calc_GK(CSPoint px) : base(px) { }

        public Calc_GK(CSPoint px, CSSystem system) : base(px, system) {}

        /// <summary>
        /// The GaussKruger result is cached in _xy for the system in _xySystem, so it is computed once
        /// per system.
        /// </summary>
        private CSCoordinates gaussKruger()
        {
            if (_xy == null || _xySystem != _system)
            {
                _xySystem = _system;
                _xy = new GaussKruger(_px, _system).Get();
            }
            return _xy;
        }

        protected override double baseX()
        {
            return gaussKruger().X;
        }

        protected override double x0()
        {
            return _system.x0;
        }

        protected override double baseY()
        {
            return gaussKruger().Y;
        }

        protected override double y0()
        {
            return _system.y0;
        }
    }
}
