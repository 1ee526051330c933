// Stand-in for the LANTEDEX1039_2 meter: device info at registers 0-4, measurements at 72-80, master/slave text commands.
using System.Text;

namespace Stubs.Devices
{
    public class Model_LANTEDEX1039_2 : DeviceModel
    {
        public string Mode = "Slave";   // set by the "ChangeMaster" / "ChangeSlave" text

        public override void Seed()
        {
            ushort[] info = { 0x1039, 0x0100, 0x0103, 0x0100, 0x0106 };   // model, hardware, software, protocol, address<<8 | baud code 6 (9600)
            info.CopyTo(Memory.Holding, 0);
            Memory.Holding[72] = 22012;           // U 220.12 V
            Memory.Holding[73] = 523;             // I 5.23 A (signed)
            Memory.Holding[74] = 113;             // P 1.13 kW
            Memory.SetU32(75, 1234567);           // E+ 12345.67 kWh
            Memory.SetU32(77, 1234);              // E- 12.34 kWh
            Memory.Holding[79] = 985;             // PF 0.985
            Memory.Holding[80] = 5000;            // F 50.00 Hz
        }

        public override byte[] AnswerModbus(byte[] frame)
        {
            Memory.Holding[4] = (ushort)(Memory.Address << 8 | Memory.Holding[4] & 0xFF);
            return base.AnswerModbus(frame);
        }

        // Register 4: high byte the new address (taken after the echo), low byte the baud code.
        public override void OnWrite(int start, int count)
        {
            if (start <= 4 && start + count > 4 && Memory.Holding[4] >> 8 != 0) Memory.Address = (byte)(Memory.Holding[4] >> 8);
        }

        public override byte[] AnswerOther(byte[] frame)
        {
            string s = Encoding.ASCII.GetString(frame);
            int m = s.LastIndexOf("ChangeMaster"), sl = s.LastIndexOf("ChangeSlave");
            if (m < 0 && sl < 0) return null;
            Mode = m > sl ? "Master" : "Slave";
            return new byte[0];   // taken, no reply
        }
    }
}
