/*
 * Turns a system name into a system. For each candidate it builds a throwaway instance, compares
 * that instance's ToString with the name, and on the first match returns a second fresh instance.
 * Matching is exact and case-sensitive. A null or unknown name falls through to CSNullSystem,
 * because string.Equals(null) is false. Up to fifteen instances are built before a match is found.
 */
using System;

namespace CSCalculator
{
    public class CSSystemFactory
    {
        public static CSSystem FromText(string sysname)
        {
            // For example, "2000(15)" matches here.
            if (new CS2000_15().ToString().Equals(sysname))
            {
                return new CS2000_15();
            }
            if (new CS2000_18().ToString().Equals(sysname))
            {
                return new CS2000_18();
            }
            if (new CS2000_21().ToString().Equals(sysname))
            {
                return new CS2000_21();
            }
            if (new CS2000_24().ToString().Equals(sysname))
            {
                return new CS2000_24();
            }
            if (new CS1965_1().ToString().Equals(sysname))
            {
                return new CS1965_1();
            }
            if (new CS1965_2().ToString().Equals(sysname))
            {
                return new CS1965_2();
            }
            if (new CS1965_3().ToString().Equals(sysname))
            {
                return new CS1965_3();
            }
            if (new CS1965_4().ToString().Equals(sysname))
            {
                return new CS1965_4();
            }
            if (new CS1965_5().ToString().Equals(sysname))
            {
                return new CS1965_5();
            }
            if (new CS1992().ToString().Equals(sysname))
            {
                return new CS1992();
            }
            // The 1942 names print the zone number, so CS1942_15 is "1942(3)" and CS1942_21 is
            // "1942(4)", not 15 or 21.
            if (new CS1942_15().ToString().Equals(sysname))
            {
                return new CS1942_15();
            }
            if (new CS1942_21().ToString().Equals(sysname))
            {
                return new CS1942_21();
            }
            // The UTM names look like "UTM 33 N", with spaces.
            if (new CSUTM_33().ToString().Equals(sysname))
            {
                return new CSUTM_33();
            }
            if (new CSUTM_34().ToString().Equals(sysname))
            {
                return new CSUTM_34();
            }
            if (new CSUTM_35().ToString().Equals(sysname))
            {
                return new CSUTM_35();
            }
            // Callers never get null from this factory. Unknown text gives a pass-through system
            // instead.
            return new CSNullSystem();

        }
    }
}
