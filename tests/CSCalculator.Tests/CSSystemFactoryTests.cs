/*
 * Checks CSSystemFactory.FromText name parsing. Every supported name must produce its system class
 * and print back the same text. Unmatched, wrongly cased or null names must produce a CSNullSystem
 * instead of null or an exception.
 */
using System;
using CSCalculator;
using Xunit;

namespace CSCalculator.Tests
{
    public class CSSystemFactoryTests
    {
        /// <summary>
        /// Class names do not always repeat the zone text: "1942(3)" maps to CS1942_15 and
        /// "1942(4)" maps to CS1942_21.
        /// </summary>
        [Theory]
        [InlineData("1992", typeof(CS1992))]
        [InlineData("2000(15)", typeof(CS2000_15))]
        [InlineData("2000(18)", typeof(CS2000_18))]
        [InlineData("2000(21)", typeof(CS2000_21))]
        [InlineData("2000(24)", typeof(CS2000_24))]
        [InlineData("1965(1)", typeof(CS1965_1))]
        [InlineData("1965(2)", typeof(CS1965_2))]
        [InlineData("1965(3)", typeof(CS1965_3))]
        [InlineData("1965(4)", typeof(CS1965_4))]
        [InlineData("1965(5)", typeof(CS1965_5))]
        [InlineData("1942(3)", typeof(CS1942_15))]
        [InlineData("1942(4)", typeof(CS1942_21))]
        [InlineData("UTM 33 N", typeof(CSUTM_33))]
        [InlineData("UTM 34 N", typeof(CSUTM_34))]
        [InlineData("UTM 35 N", typeof(CSUTM_35))]
        public void FromText_GivesTheNamedSystem(string name, Type type)
        {
            CSSystem system = CSSystemFactory.FromText(name);

            Assert.IsType(type, system);
            Assert.Equal(name, system.ToString());
        }

        /// <summary>
        /// "2000(16)" is not a supported zone. The lower-case UTM spelling fails, so matching is
        /// case-sensitive, and null input is also handled.
        /// </summary>
        [Theory]
        [InlineData("2000(16)")]
        [InlineData("utm 33 n")]
        [InlineData(null)]
        public void FromText_UnknownName_GivesNullSystem(string name)
        {
            Assert.IsType<CSNullSystem>(CSSystemFactory.FromText(name));
        }
    }
}
