// Stand-in for the LANTEDEX339_3T meter: the LANTEDEX339_3 register map and terminal under its own model number.
namespace Stubs.Devices
{
    public class Model_LANTEDEX339_3T : Model_LANTEDEX339_3
    {
        public Model_LANTEDEX339_3T() { Model = 0x339A; }
    }
}
