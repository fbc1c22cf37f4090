/*
 * Internal calculator that adds nothing to BLCalculator beyond forwarding its constructor
 * arguments.
 */
namespace CSCalculator
{
    internal class BLkrasowski_from_krasowski : BLCalculator
    {
        public BLkrasowski_from_krasowski(CSPoint px, CSSystem sys) : base(px, sys) {}
    }
}
