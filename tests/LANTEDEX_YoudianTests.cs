/*
 * Tests the LANTEDEX_Youdian card page against Model_LANTEDEX_Youdian, whose Blocks map block
 * numbers to 16-byte card blocks and whose Balance holds the card balance in hundredths. Each test
 * calls the page's handlers by name and checks the last message tip, control values or the model's
 * block bytes. Config blocks are written from the page's fields and read back into a fresh page,
 * and offline card parameters are split into three blocks. Block 0x30 holds the card number,
 * balance, sum byte and CRC. Issue, recharge, zero and wipe operations change it and the balance
 * read decodes it.
 */
using System;
using System.Linq;
using Stubs.Devices;
using Sunny.UI;
using Sunny.UI.Demo;
using Xunit;

namespace Tests
{
    public class LANTEDEX_YoudianTests
    {
        private static LANTEDEX_Youdian Page(out Model_LANTEDEX_Youdian model)
        {
            Harness.Serial(model = new Model_LANTEDEX_Youdian());
            return Harness.Page<LANTEDEX_Youdian>();
        }

        private static T Get<T>(LANTEDEX_Youdian page, string name) => Harness.Get<T>(page, name);

        [Fact]
        public void ConfigReadShowsTheBlock()
        {
            var page = Page(out _);
            // The read fills the config fields from the model's default blocks and reports
            // success.
            Harness.Call(page, "uiSymbolButton26_Click");
            Assert.Equal("OK: Read successfully", UIMessageTip.LastTip);
            Assert.False(Get<System.Windows.Forms.CheckBox>(page, "checkTiming").Checked);
            Assert.Equal("FFFFFFFFFFFF", Get<UIComboBox>(page, "uiComboBox14").Text);
            Assert.Equal(3, Get<UIIntegerUpDown>(page, "uiIntegerUpDown19").Value);
            Assert.Equal(7, Get<UIIntegerUpDown>(page, "uiIntegerUpDown24").Value);
            Assert.Equal(new[] { 0 }, Get<UICheckBoxGroup>(page, "uiCheckBoxGroup1").SelectedIndexes);
        }

        // The write sends the fields on the page (it sent a zero block).
        [Fact]
        public void ConfigWriteReadsBack()
        {
            var page = Page(out var model);
            Get<System.Windows.Forms.CheckBox>(page, "checkTiming").Checked = true;
            Get<UIIntegerUpDown>(page, "uiIntegerUpDown1").Value = 90;
            Get<UIComboBox>(page, "uiComboBox14").Text = "112233445566";
            Get<UIIntegerUpDown>(page, "uiIntegerUpDown24").Value = 300;
            Get<UICheckBoxGroup>(page, "uiCheckBoxGroup1").SelectedIndexes = new System.Collections.Generic.List<int> { 1, 2 };
            Harness.Call(page, "uiSymbolButton24_Click");
            // 90 is read back with BitConverter from byte 1 of block 0x25.
            Assert.Equal(90, BitConverter.ToInt32(model.Blocks[0x25], 1));
            // A fresh page proves the read-back values come from the device and not from the
            // fields typed above.
            page = Harness.Page<LANTEDEX_Youdian>();
            Harness.Call(page, "uiSymbolButton26_Click");
            Assert.Equal("OK: Read successfully", UIMessageTip.LastTip);
            Assert.True(Get<System.Windows.Forms.CheckBox>(page, "checkTiming").Checked);
            Assert.Equal(90, Get<UIIntegerUpDown>(page, "uiIntegerUpDown1").Value);
            Assert.Equal("112233445566", Get<UIComboBox>(page, "uiComboBox14").Text);
            Assert.Equal(300, Get<UIIntegerUpDown>(page, "uiIntegerUpDown24").Value);
            Assert.Equal(new[] { 1, 2 }, Get<UICheckBoxGroup>(page, "uiCheckBoxGroup1").SelectedIndexes);
        }

        // The three 16-byte blocks carry the hex text of uiComboBox15 (they were sent zero-filled).
        [Fact]
        public void OfflineCardParametersAreWritten()
        {
            var page = Page(out var model);
            // 96 hex digits for the bytes 1..48 in order.
            string hex = string.Concat(Enumerable.Range(1, 48).Select(i => i.ToString("X2")));
            Get<UIComboBox>(page, "uiComboBox15").Text = hex;
            Harness.Call(page, "uiSymbolButton23_Click");
            Assert.Equal("OK: Set offline card parameters successfully", UIMessageTip.LastTip);
            Assert.Equal(1, model.Blocks[0x28][0]);
            Assert.Equal(17, model.Blocks[0x29][0]);
            // The 48 bytes are split 16 per block in order: byte 1 opens block 0x28, byte 17 opens
            // 0x29 and byte 48 ends 0x2A at index 15.
            Assert.Equal(48, model.Blocks[0x2A][15]);
        }

        [Fact]
        public void ReadCardShowsNumberBalanceAndTexts()
        {
            var page = Page(out _);
            Harness.Call(page, "uiSymbolButton28_Click");
            Assert.Equal(10001, Get<UIIntegerUpDown>(page, "uiIntegerUpDown23").Value);
            Assert.Equal(25.0, Get<UIDoubleUpDown>(page, "uiDoubleUpDown1").Value, 2);
            Assert.Equal("张三", Get<UITextBox>(page, "uiTextBox2").Text.TrimEnd('\0'));
            Assert.Equal("A-101", Get<UITextBox>(page, "uiTextBox3").Text.TrimEnd('\0'));
        }

        [Fact]
        public void IssueRechargeAndReadTheNewBalance()
        {
            var page = Page(out var model);
            Get<UIIntegerUpDown>(page, "uiIntegerUpDown23").Value = 20002;
            Get<UITextBox>(page, "uiTextBox2").Text = "李四";
            // Issuing writes card number 20002 as a 32-bit value at bytes 2..5 of block 0x30 and
            // starts the balance at 0.
            Harness.Call(page, "uiSymbolButton29_Click");
            Assert.Equal(20002u, BitConverter.ToUInt32(model.Blocks[0x30], 2));
            Assert.Equal(0u, model.Balance);
            Get<UIDoubleUpDown>(page, "uiDoubleUpDown5").Value = 12.34;
            Harness.Call(page, "uiSymbolButton32_Click");
            // The recharge stores 12.34 as 1234 hundredths; the balance read then shows 12.34.
            Assert.Equal(1234u, model.Balance);
            Harness.Call(page, "uiSymbolButton31_Click");
            Assert.Equal(12.34, Get<UIDoubleUpDown>(page, "uiDoubleUpDown2").Value, 2);
            Harness.Call(page, "uiSymbolButton28_Click");
            Assert.Equal("李四", Get<UITextBox>(page, "uiTextBox2").Text.TrimEnd('\0'));
        }

        [Fact]
        public void ZeroBalanceAndWipeCard()
        {
            var page = Page(out var model);
            Harness.Call(page, "uiSymbolButton30_Click");
            Assert.Equal(0u, model.Balance);
            // Zeroing the balance keeps the card valid with 0xDA in byte 0; wiping zeroes the
            // whole block, after which a balance read fails as an invalid card.
            Assert.Equal(0xDA, model.Blocks[0x30][0]);
            Harness.Call(page, "uiSymbolButton27_Click");
            Assert.True(model.Blocks[0x30].All(b => b == 0));
            Harness.Call(page, "uiSymbolButton31_Click");
            Assert.Equal("Error: Invalid card", UIMessageTip.LastTip);
        }

        // Card block rules: sum byte over 2..15, CRC over 2..13 (low byte first), balance little-endian.
        [Fact]
        public void CardBlockRules()
        {
            var page = Page(out var model);
            // k is the model's own block, so edits here change what the page reads. Bytes 6..9 set
            // to 01 02 00 00 little-endian give 0x0201 = 513 hundredths, 5.13. The CRC over bytes
            // 2..13 goes low byte first into 14 and 15. The sum byte is computed last because it
            // covers 2..15, CRC included, and byte addition wraps at 256.
            byte[] k = model.Blocks[0x30];
            k[6] = 0x01; k[7] = 0x02; k[8] = 0; k[9] = 0;
            ushort crc = Crc.Modbus(k, 2, 12);
            k[14] = (byte)crc; k[15] = (byte)(crc >> 8);
            k[1] = 0;
            for (int i = 2; i < 16; i++) k[1] += k[i];
            Harness.Call(page, "uiSymbolButton31_Click");
            Assert.Equal(5.13, Get<UIDoubleUpDown>(page, "uiDoubleUpDown2").Value, 2);
            // Off by one in the sum byte, the block is reported corrupted.
            k[1]++;
            Harness.Call(page, "uiSymbolButton31_Click");
            Assert.Equal("Error: Data corrupted", UIMessageTip.LastTip);
            k[1]--;
            // With the sum byte restored, a changed CRC byte is also reported corrupted.
            k[14]++;
            Harness.Call(page, "uiSymbolButton31_Click");
            Assert.Equal("Error: Data corrupted", UIMessageTip.LastTip);
        }

        [Fact]
        public void WrongPasswordGivesTheError()
        {
            var page = Page(out var model);
            // A wrong password leaves the balance display at 0 and, as the last check shows, the
            // model's balance stays at 2500.
            Get<UIComboBox>(page, "uiComboBox10").Text = "123456123456";
            Get<UIDoubleUpDown>(page, "uiDoubleUpDown5").Value = 5;
            Harness.Call(page, "uiSymbolButton31_Click");
            Assert.Equal(0, Get<UIDoubleUpDown>(page, "uiDoubleUpDown2").Value);
            Get<UIComboBox>(page, "uiComboBox13").Text = "000000000000";
            Harness.Call(page, "uiSymbolButton26_Click");
            Assert.Equal("Error: Read error", UIMessageTip.LastTip);
            // A password that is not twelve characters is refused with a length error.
            Get<UIComboBox>(page, "uiComboBox13").Text = "1234";
            Harness.Call(page, "uiSymbolButton24_Click");
            Assert.Equal("Error: Card password length error", UIMessageTip.LastTip);
            Assert.Equal(2500u, model.Balance);
        }
    }
}
