/*
 * Converts a point into a target system by checking the target's runtime type and calling the
 * matching routine. Only the type of the system argument matters: each routine builds a new
 * calculator that sets up its own fresh system instance, so the caller's instance is neither read
 * nor attached to the result. A type that is not listed gets null. For example, a plain CS2000(15)
 * or a CS1942 built directly is not one of the listed subclasses.
 */
namespace CSCalculator
{
    public class CSCalculate
    {
        public static CSPoint To(CSPoint px, CSSystem system)
        {
            if (system is CS2000_15)
            {
                return To2000_15(px);
            }
            if (system is CS2000_18)
            {
                return To2000_18(px);
            }
            if (system is CS2000_21)
            {
                return To2000_21(px);
            }
            if (system is CS2000_24)
            {
                return To2000_24(px);
            }
            if (system is CS1965_1)
            {
                // Zones 1 to 4 of 1965 go through the quasi-stereographic path in Calc_CS1965.
                return To1965_1(px);
            }
            if (system is CS1965_2)
            {
                return To1965_2(px);
            }
            if (system is CS1965_3)
            {
                return To1965_3(px);
            }
            if (system is CS1965_4)
            {
                return To1965_4(px);
            }
            // CS1965_5 is not a CS1965, so it needs its own check. Its routine uses Gauss-Krüger.
            if (system is CS1965_5)
            {
                return To1965_5(px);
            }
            if (system is CS1992)
            {
                return To92(px);
            }
            if (system is CS1942_15)
            {
                return To1942_15(px);
            }
            if (system is CS1942_21)
            {
                return To1942_21(px);
            }
            if (system is CSUTM_33)
            {
                return ToUTM_33(px);
            }
            if (system is CSUTM_34)
            {
                return ToUTM_34(px);
            }
            if (system is CSUTM_35)
            {
                return ToUTM_35(px);
            }
            if (system is CSNullSystem)
            {
                // The same point object is returned as is, without conversion or copying.
                return px;
            }

            // Unmatched systems end here, and callers must handle null.
            return null;
        }

        /// <summary>
        /// Each routine builds a throwaway calculator that serves one conversion only.
        /// </summary>
        public static CSPoint To2000_15(CSPoint px)
        {
            return new Calc_CS2000(px).As15();
        }

        public static CSPoint To2000_18(CSPoint px)
        {
            return new Calc_CS2000(px).As18();
        }

        public static CSPoint To2000_21(CSPoint px)
        {
            return new Calc_CS2000(px).As21();
        }

        public static CSPoint To2000_24(CSPoint px)
        {
            return new Calc_CS2000(px).As24();
        }

        public static CSPoint To1965_1(CSPoint px)
        {
            return new Calc_CS1965(px).GetInZone1();
        }

        public static CSPoint To1965_2(CSPoint px)
        {
            return new Calc_CS1965(px).GetInZone2();
        }

        public static CSPoint To1965_3(CSPoint px)
        {
            return new Calc_CS1965(px).GetInZone3();
        }

        public static CSPoint To1965_4(CSPoint px)
        {
            return new Calc_CS1965(px).GetInZone4();
        }

        public static CSPoint To1965_5(CSPoint px)
        {
            return new Calc_CS1965(px).GetInZone5();
        }

        public static CSPoint To92(CSPoint px)
        {
            return new Calc_CS1992(px).Get();
        }

        public static CSPoint To1942_15(CSPoint px)
        {
            return new Calc_CS1942(px).GetInZone15();
        }

        public static CSPoint To1942_21(CSPoint px)
        {
            return new Calc_CS1942(px).GetInZone21();
        }

        public static CSPoint ToUTM_33(CSPoint px)
        {
            return new Calc_CSToUTM(px).GetInZone33();
        }

        public static CSPoint ToUTM_34(CSPoint px)
        {
            return new Calc_CSToUTM(px).GetInZone34();
        }

        public static CSPoint ToUTM_35(CSPoint px)
        {
            return new Calc_CSToUTM(px).GetInZone35();
        }
    }
}
