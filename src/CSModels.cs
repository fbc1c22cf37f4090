/*
 * Supplies two concrete ellipsoids, each a parameterless subclass of CSEllipsoid that hands
 * sixteen fixed constants to the base constructor. Other code picks its behaviour by testing an
 * ellipsoid's runtime type against these classes.
 */
namespace CSCalculator
{
    /// <summary>
    /// AsBLH routes points whose ellipsoid is of this type to BL_From_WGS.
    /// </summary>
    public class GRS80: CSEllipsoid
    {
        public GRS80() :
            base(6378137,
                6356752.31414,
                6367449.14577,
                0.0818191910428,
                0.0008377318247344,
                7.608527788826e-07,
                1.197638019173e-09,
                2.4433762425e-12,
                -0.0008377321681641,
                -5.905869626083e-08,
                -1.673488904988e-10,
                -2.167737805597e-13,
                0.003356551485597,
                6.571873148459e-06,
                1.764656426454e-08,
                5.40048218776e-11)
        {
        }      
    }
    public class Krasowski : CSEllipsoid
    {
        /// <summary>
        /// Named arguments bind each constant to its base parameter whatever their order; AsBLH
        /// routes this type to BL_From_Krasowski.
        /// </summary>
        public Krasowski() :
            base(a: 6378245,
                b: 6356863.01877,
                r0: 6367558.49687,
                e: 0.0818133340169,
                 ia2: 0.0008376117571403,
                 ia4: 7.606346141534e-07,
                 ia6: 1.197122824063e-09,
                 ia8: 2.441972616146e-12,
                 ib2: -0.0008376121004223,
                 ib4: -5.904168570212e-08,
                 ib6: -1.672768339465e-10,
                 ib8: -2.16649252299e-13,
                 ic2: 0.003356069601754,
                 ic4: 6.569986331658e-06,
                 ic6: 1.763896519657e-08,
                 ic8: 5.39737981693e-11)
        { }

    }
}
