// Stand-in for the LANTEDEX1014 Wi-Fi socket in AP mode (page LANTEDEX1014_2): same commands over UDP, info frame as 0x9001.
namespace Stubs.Devices
{
    public class Model_LANTEDEX1014_2 : Model_LANTEDEX1014
    {
        protected override ushort InfoCode => 0x9001;

        public override System.Collections.Generic.KeyValuePair<ushort, byte[]>? Login() => null;   // UDP: nothing to log in to
    }
}
