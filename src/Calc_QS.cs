/*
 * Quasi-stereographic forward computation. It first gets Gauss-Krüger coordinates x, y for the
 * point, then maps them onto the plane with radius c. CSCalc then applies m0 and the offsets.
 * _system must be a CSQSSystem, or the casts throw.
 */
using System;

namespace CSCalculator
{
    public class Calc_QS : CSCalc
    {
        public Calc_QS(CSPoint px) : base(px)
        {
        }

        protected override double baseX()
        {
            // baseX and baseY each recompute Gauss-Krüger, so it runs twice per point.
            CSCoordinates gk = new GaussKruger(_px, _system).Get();
            double x = gk.X;
            double y = gk.Y;
            double c = this.C();
            double s0 = ((CSQSSystem)_system).s0;
            double mianownik = (Math.Cos((x - s0) / c) + Math.Cosh(y / c));
            // At the origin (x = s0, y = 0) the sine gives 0 and the denominator is 1 + 1 = 2, so
            // the origin maps to (x0, y0).
            return 2 * c * Math.Sin((x - s0) / c) / mianownik;
        }

        protected override double baseY()
        {
            CSCoordinates gk = new GaussKruger(_px, _system).Get();
            double x = gk.X;
            double y = gk.Y;
            double c = this.C();
            double s0 = ((CSQSSystem)_system).s0;
            double mianownik = (Math.Cos((x - s0) / c) + Math.Cosh(y / c));
            return 2 * c * Math.Sinh(y / c) / mianownik;
        }

        protected override double x0()
        {
            return _system.x0;
        }

        protected override double y0()
        {
            return _system.y0;
        }

        /// <summary>
        /// c = a√(1 − e²) / (1 − e² sin² B0), which is the Gaussian mean radius at the origin
        /// latitude.
        /// </summary>
        private double C()
        {
            double a = _system.Odwzorowanie.Elipsoida.a;
            double fi0AsRad = ((CSQSSystem)_system).B0AsRadian;


            return a * Math.Pow(1- Math.Pow(_system.Odwzorowanie.Elipsoida.e,2),0.5) / (1 - Math.Pow(_system.Odwzorowanie.Elipsoida.e, 2)*Math.Sin(fi0AsRad)* Math.Sin(fi0AsRad) );
        }

    }
}
