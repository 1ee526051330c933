/*
 * Checks the serial Modbus helpers and link against a simulated device from Harness, then the
 * terminal link's frame checks, its one-slot mailbox and its stream splitting. The tests share
 * static state (CommonRes.Port, MODBUS.ucRxData and the s4G mailbox fields), so each one prepares
 * that state through Harness before using it.
 */
using System;
using System.Collections.Generic;
using FCommon1;
using Stubs.Devices;
using Sunny.UI.ClassA;
using Xunit;

namespace Tests
{
    /// <summary>Rules of the serial Modbus layer and the terminal link that every page rests on.</summary>
    public class LinkTests
    {
        [Fact]
        public void CrcIsTheModbusOneHighByteFirst()
        {
            byte[] frame = { 0x01, 0x03, 0x00, 0x48, 0x00, 0x09 };
            // CRC16 returns the checksum high byte first, and Read_03 appends it low byte first:
            // {0xDA, 0x05} ends the frame as 0x05, 0xDA.
            Assert.Equal(new byte[] { 0xDA, 0x05 }, MODBUS.CRC16(frame, 0, 6));
            Assert.Equal(new byte[] { 0x01, 0x03, 0x00, 0x48, 0x00, 0x09, 0x05, 0xDA }, MODBUS.Read_03(1, 3, 0x48, 9));
        }

        [Fact]
        public void NumbersAndTextConvert()
        {
            byte[] b = new byte[8];
            // U16T0Array writes bytes 0..1 big-endian, and LittleU32T0Array writes 0D 0C 0B 0A
            // into bytes 2..5, so the big-endian reader sees 0x0D0C0B0A while the little-endian
            // one restores the value.
            MODBUS.U16T0Array(0x1234, b, 0);
            MODBUS.LittleU32T0Array(0x0A0B0C0D, b, 2);
            Assert.Equal(0x1234, MODBUS.ArrayToUInt16(b, 0));
            Assert.Equal(0x0D0C0B0Au, MODBUS.ArrayToUIn32(b, 2));
            Assert.Equal(0x0A0B0C0Du, MODBUS.LittleArrayToUIn32(b, 2));
            // The bytes 3F C0 00 00, read big-endian as IEEE 754 single precision, are 1.5.
            Assert.Equal(1.5f, MODBUS.ArrayToFloat_IEEE754(new byte[] { 0x3F, 0xC0, 0, 0 }, 0));
            byte[] gbk = MODBUS.StringToByte("电表1");
            // Padding with zero bytes to 10 checks that HexToString stops at the padding rather
            // than returning it as text.
            Array.Resize(ref gbk, 10);
            Assert.Equal("电表1", MODBUS.HexToString(gbk, 10));
            // The space is skipped and lowercase hex digits are accepted.
            Assert.Equal(new byte[] { 0x12, 0xAB }, MODBUS.strToHexByte("12 ab"));
            // An odd-length input gets a leading zero nibble, so "123" becomes 0x01, 0x23.
            Assert.Equal(new byte[] { 0x01, 0x23 }, Sunny.UI.Demo.myConverter.GetByteByInputHex("123"));
        }

        [Fact]
        public void SerialReadChecksLengthCrcAndAddress()
        {
            var device = Harness.Serial(new Model_LANTEDEX1039_2());
            Assert.True(CommonRes.Read_03(1, 3, 72, 2));
            // Two registers give 9 bytes: address, function, byte count, four data bytes and two
            // CRC bytes. The first register starts at offset 3.
            Assert.Equal(9, CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 9, 3000));
            Assert.Equal(22012, MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3));
            // A read at another address gets no answer; a reply shorter than asked fails.
            Assert.True(CommonRes.Read_03(9, 3, 72, 2));
            Assert.Equal(0, CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 9, 300));
            Assert.True(CommonRes.Read_03(1, 3, 72, 1));
            // Asking for one register brings a 7-byte reply, which is short of the 9 awaited and
            // so returns 0.
            Assert.Equal(0, CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 9, 300));
            // A write is confirmed by its echo; an exception reply is a failure.
            Assert.True(CommonRes.Wrtie_10(1, 16, 100, 1, new byte[] { 0x12, 0x34 }));
            // The two data bytes land in holding register 100 high byte first.
            Assert.Equal(0x1234, device.Model.Memory.Holding[100]);
            Assert.False(CommonRes.Wrtie_10(1, 0x41, 100, 1, new byte[] { 0, 0 }, 300));
            // 0x15 is binary 10101 and is applied lowest bit first, so coils 0, 2 and 4 are set
            // and coils 1 and 3 are cleared.
            Assert.True(CommonRes.Wrtie_0F(1, 15, 0, 5, new byte[] { 0x15 }));
            Assert.True(device.Model.Memory.Coils[0] && !device.Model.Memory.Coils[1] && device.Model.Memory.Coils[4]);
        }

        [Fact]
        public void BadCrcAndClosedPortFail()
        {
            Harness.Serial(new Model_LANTEDEX1039_2());
            // From here on the test feeds the reply bytes itself through Harness.FromDevice.
            Harness.StopSerial();
            byte[] reply = { 0x01, 0x03, 0x02, 0x12, 0x34, 0x00, 0x00 };
            byte[] crc = MODBUS.CRC16(reply, 0, 5);
            // The CRC goes in low byte first, and its last byte has bit 0 flipped so that the
            // check fails.
            reply[5] = crc[1]; reply[6] = (byte)(crc[0] ^ 1);
            Harness.FromDevice(reply);
            Assert.Equal(0, CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 7, 500));
            reply[6] = crc[0];
            Harness.FromDevice(reply);
            Assert.Equal(7, CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 7, 3000));
            // The name is kept so the port can be reopened at the end, leaving it usable for the
            // tests that follow.
            string name = CommonRes.Port.PortName;
            CommonRes.Port.Close();
            Assert.False(CommonRes.Read_03(1, 3, 0, 1));
            Assert.False(CommonRes.Wrtie_10(1, 16, 0, 1, new byte[2]));
            Assert.Equal(0, CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 7, 100));
            Assert.True(CommonRes.Open(name, 9600));
        }

        /// <summary>
        /// Builds a terminal frame for "ID-1" with the payload {1, value}, then overwrites the
        /// first two bytes with the head 0x06 0x01. The CRC is recomputed after that because it
        /// covers the head, and it is stored high byte last as in Modbus.
        /// </summary>
        private static byte[] FromTerminal(ushort code, byte value)
        {
            byte[] f = s4G.Packet("ID-1", code, new byte[] { 1, value }, 2);
            f[0] = 0x06; f[1] = 0x01;
            byte[] crc = MODBUS.CRC16(f, 0, f.Length - 2);
            f[f.Length - 2] = crc[1]; f[f.Length - 1] = crc[0];
            return f;
        }

        [Fact]
        public void TerminalFramesFillTheMailboxAndBadOnesAreDropped()
        {
            byte[] good = FromTerminal(0x9002, 0x41);
            Harness.ClearMailbox();
            byte[] bad = (byte[])good.Clone();
            // Flipping a byte inside the frame breaks its CRC. Passing 27 as the length in the
            // next check cuts the frame short.
            bad[26] ^= 0xFF;
            Assert.False(s4G.Receive(bad, bad.Length, "x"));
            Assert.False(s4G.Receive(good, 27, "x"));
            byte[] wrongHead = (byte[])good.Clone();
            wrongHead[0] = 0x01; wrongHead[1] = 0x06;
            Assert.False(s4G.Receive(wrongHead, wrongHead.Length, "x"));
            // A ReceiveFunc of 0 means the mailbox is empty, so none of the three rejected frames
            // reached it.
            Assert.Equal(0, s4G.ReceiveFunc);
            Assert.True(s4G.Receive(good, good.Length, "x"));
            Assert.Equal(0x9002, s4G.ReceiveFunc);
            Assert.Equal("ID-1", s4G.IMEI);
            Assert.Equal(2, s4G.iReceiveLen);
            Assert.Equal(0x41, s4G.ucReceiveData[1]);
            // A frame that comes before the page took the last one waits; it is handed on once the page has.
            Assert.True(s4G.Receive(FromTerminal(0x9003, 0x42), 30, "x"));
            Assert.True(s4G.Receive(FromTerminal(0x9004, 0x43), 30, "x"));
            Assert.Equal(0x9002, s4G.ReceiveFunc);
            Assert.Equal(0x41, s4G.ucReceiveData[1]);
            // Setting ReceiveFunc to 0 is how a page takes a frame. The waiting frames move up in
            // arrival order, so 0x9004 stays behind 0x9003.
            s4G.ReceiveFunc = 0;
            Assert.Equal(0x9003, s4G.ReceiveFunc);
            Assert.Equal(0x42, s4G.ucReceiveData[1]);
            // One that the page leaves untaken gives way to the next after PassOverMs.
            System.Threading.Thread.Sleep(s4G.PassOverMs + 100);
            Assert.Equal(0x9004, s4G.ReceiveFunc);
            Assert.Equal(0x43, s4G.ucReceiveData[1]);
            s4G.ReceiveFunc = 0;
            Assert.Equal(0, s4G.ReceiveFunc);
            // Split and junk-prefixed input still yields whole frames.
            var pending = new List<byte> { 0x00, 0x06 };
            pending.AddRange(good);
            Assert.True(s4G.TakeFrame(pending, out byte[] frame));
            Assert.Equal(good, frame);
            pending.AddRange(new ArraySegment<byte>(good, 0, 10));
            // Only the first 10 bytes of a second frame have arrived, so no frame is yielded yet.
            Assert.False(s4G.TakeFrame(pending, out frame));
        }
    }
}
