/*
 * Reads and writes blocks of device holding registers over Modbus for this settings page, with one
 * pair of button handlers per block. Each read handler first sends a function 3 request for a
 * start register and count. It then waits, with a timeout argument of 1000, for a reply of 5 plus
 * twice the count bytes in the shared MODBUS.ucRxData buffer, and copies each two-byte register
 * from offset 3 onward into a radio group's index or a number box's value. Each write handler
 * packs its controls at two bytes per register into the shared MODBUS.ucTxData buffer and sends
 * them with function 16, showing a success or error tip. Where a block has both handlers, they
 * list the same controls in the same order, because a value's position in the buffer is its
 * register offset from the start address.
 */
using System;
using MODBUS = Sunny.UI.ClassA.MODBUS;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX342 : UIPage
    {
        #region 读写数值
        #region 积分功能
        /// <summary>
        /// Writes a 21-register block starting at 0x120 from this group of controls. Field i is
        /// packed at byte 2*i, so the last field, at byte 40, lands in register 0x120 + 20 = 0x134,
        /// just below the 0x135 block handled further down.
        /// </summary>
        private void uiSymbolButton29_Click_1(object sender, EventArgs e)
        {
            // The tmp local is reused for every field and only carries each value into the packing
            // call.
            UInt16 tmp = 0;
            // A radio group is sent as its zero-based SelectedIndex, so the order of items in the
            // group decides which number the device receives.
            tmp = (UInt16)uiRadioButtonGroup4.SelectedIndex; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 0);
            tmp = (UInt16)uiRadioButtonGroup7.SelectedIndex; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 2);
            tmp = (UInt16)uiIntegerUpDown131.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 4);
            tmp = (UInt16)uiIntegerUpDown129.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 6);
            tmp = (UInt16)uiIntegerUpDown127.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 8);
            tmp = (UInt16)uiIntegerUpDown130.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 10);
            tmp = (UInt16)uiIntegerUpDown45.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 12);
            tmp = (UInt16)uiRadioButtonGroup5.SelectedIndex; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 14);
            tmp = (UInt16)uiRadioButtonGroup8.SelectedIndex; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 16);
            tmp = (UInt16)uiIntegerUpDown125.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 18);
            tmp = (UInt16)uiIntegerUpDown126.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 20);
            tmp = (UInt16)uiIntegerUpDown124.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 22);
            tmp = (UInt16)uiIntegerUpDown128.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 24);
            tmp = (UInt16)uiIntegerUpDown48.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 26);
            tmp = (UInt16)uiRadioButtonGroup6.SelectedIndex; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 28);
            tmp = (UInt16)uiRadioButtonGroup9.SelectedIndex; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 30);
            tmp = (UInt16)uiIntegerUpDown133.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 32);
            tmp = (UInt16)uiIntegerUpDown134.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 34);
            tmp = (UInt16)uiIntegerUpDown132.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 36);
            tmp = (UInt16)uiIntegerUpDown135.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 38);
            tmp = (UInt16)uiIntegerUpDown49.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 40);



            // The arguments are device, function code 16, start register, register count and
            // timeout. The count of 21 must match the 21 fields packed above (bytes 0 to 41), or
            // the device gets a different number of registers than the controls supply.
            if (FCommon1.CommonRes.Wrtie_10(MODBUS.Deceice, 16, (UInt16)0x120, 21, MODBUS.ucTxData, 1000))
                ShowSuccessTip("modify successfully");
            else
                ShowErrorTip("modify failed ");
        }

        /// <summary>
        /// Reads the 21 registers from 0x152 to 0x166 into the controls that the 0x152 write
        /// handler sends back, in the same order.
        /// </summary>
        private void uiSymbolButton3_Click(object sender, EventArgs e)
        {
            UInt16 tmp = 0;
            // This call only sends the request. If it fails, the handler returns without a tip and
            // leaves every control as it was.
            if (!FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, (UInt16)0X152, 21))
            { return; }
            // 47 bytes is the Modbus RTU reply size for 21 registers: address, function and byte
            // count (3 bytes), plus 21 * 2 = 42 data bytes, plus a 2-byte CRC. A result of zero or
            // less means no usable reply, so no control is touched.
            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 47, 1000) <= 0)
            { return; }

            // Register k of the block sits at byte 3 + 2*k, after the three header bytes. Offset 3
            // is register 0x152, and offset 43 is register 0x152 + 20 = 0x166, the last one.
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3); uiRadioButtonGroup13.SelectedIndex = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 5); uiRadioButtonGroup12.SelectedIndex = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 7); uiIntegerUpDown66.Value = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 9); uiIntegerUpDown67.Value = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 11); uiIntegerUpDown65.Value = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 13); uiIntegerUpDown68.Value = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 15); uiIntegerUpDown57.Value = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 17); uiRadioButtonGroup14.SelectedIndex = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 19); uiRadioButtonGroup11.SelectedIndex = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 21); uiIntegerUpDown61.Value = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 23); uiIntegerUpDown63.Value = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 25); uiIntegerUpDown59.Value = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 27); uiIntegerUpDown64.Value = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 29); uiIntegerUpDown56.Value = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 31); uiRadioButtonGroup15.SelectedIndex = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 33); uiRadioButtonGroup10.SelectedIndex = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 35); uiIntegerUpDown60.Value = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 37); uiIntegerUpDown62.Value = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 39); uiIntegerUpDown58.Value = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 41); uiIntegerUpDown69.Value = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 43); uiIntegerUpDown52.Value = tmp;
        }

        /// <summary>
        /// Writes the controls filled by the 0x152 read back to the same 21 registers. The packing
        /// order here must mirror the read's offsets (byte 2*k here, byte 3 + 2*k there), or values
        /// would move to other registers on the round trip.
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            // MODBUS.ucTxData is shared by every write handler, so each handler overwrites only
            // the bytes it packs before sending.
            UInt16 tmp = 0;
            tmp = (UInt16)uiRadioButtonGroup13.SelectedIndex; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 0);
            tmp = (UInt16)uiRadioButtonGroup12.SelectedIndex; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 2);
            tmp = (UInt16)uiIntegerUpDown66.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 4);
            tmp = (UInt16)uiIntegerUpDown67.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 6);
            tmp = (UInt16)uiIntegerUpDown65.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 8);
            tmp = (UInt16)uiIntegerUpDown68.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 10);
            tmp = (UInt16)uiIntegerUpDown57.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 12);
            tmp = (UInt16)uiRadioButtonGroup14.SelectedIndex; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 14);
            tmp = (UInt16)uiRadioButtonGroup11.SelectedIndex; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 16);
            tmp = (UInt16)uiIntegerUpDown61.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 18);
            tmp = (UInt16)uiIntegerUpDown63.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 20);
            tmp = (UInt16)uiIntegerUpDown59.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 22);
            tmp = (UInt16)uiIntegerUpDown64.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 24);
            tmp = (UInt16)uiIntegerUpDown56.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 26);
            tmp = (UInt16)uiRadioButtonGroup15.SelectedIndex; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 28);
            tmp = (UInt16)uiRadioButtonGroup10.SelectedIndex; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 30);
            tmp = (UInt16)uiIntegerUpDown60.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 32);
            tmp = (UInt16)uiIntegerUpDown62.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 34);
            tmp = (UInt16)uiIntegerUpDown58.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 36);
            tmp = (UInt16)uiIntegerUpDown69.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 38);
            tmp = (UInt16)uiIntegerUpDown52.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 40);



            // Same block as the read: start 0x152, count 21, ending at register 0x166, just below
            // the 0x167 block of the time section.
            if (FCommon1.CommonRes.Wrtie_10(MODBUS.Deceice, 16, (UInt16)0x152, 21, MODBUS.ucTxData, 1000))
                ShowSuccessTip("modify successfully");
            else
                ShowErrorTip("modify failed ");
        }

        /// <summary>
        /// Reads five registers, 0x169 to 0x16D: one radio group index followed by four numeric
        /// values.
        /// </summary>
        private void uiSymbolButton32_Click(object sender, EventArgs e)
        {
            UInt16 tmp = 0;
            // A send failure returns silently and leaves the controls unchanged.
            if (!FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, (UInt16)0X169, 5))
            { return; }
            // 15 bytes = 3 header bytes + 5 * 2 data bytes + 2 CRC bytes.
            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 15, 1000) <= 0)
            { return; }

            // The five registers are at offsets 3, 5, 7, 9 and 11, so the last one ends at byte
            // 12, just before the CRC.
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3); uiRadioButtonGroup23.SelectedIndex = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 5); uiIntegerUpDown164.Value = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 7); uiIntegerUpDown167.Value = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 9); uiIntegerUpDown168.Value = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 11); uiIntegerUpDown178.Value = tmp;
        }

        /// <summary>
        /// Writes the five controls back to 0x169 in the read's order, packed at bytes 0 to 9.
        /// </summary>
        private void uiSymbolButton33_Click(object sender, EventArgs e)
        {
            UInt16 tmp = 0;
            tmp = (UInt16)uiRadioButtonGroup23.SelectedIndex; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 0);
            tmp = (UInt16)uiIntegerUpDown164.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 2);
            tmp = (UInt16)uiIntegerUpDown167.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 4);
            tmp = (UInt16)uiIntegerUpDown168.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 6);
            tmp = (UInt16)uiIntegerUpDown178.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 8);
            // A count of 5 covers exactly the five fields packed above. The block ends at 0x16D,
            // so it does not overlap the 0x16E block.
            if (FCommon1.CommonRes.Wrtie_10(MODBUS.Deceice, 16, (UInt16)0x169, 5, MODBUS.ucTxData, 1000))
                ShowSuccessTip("modify successfully");
            else
                ShowErrorTip("modify failed ");
        }

        /// <summary>
        /// Reads the five registers from 0x16E to 0x172 into a radio group and four number boxes,
        /// using the same layout as the 0x169 block.
        /// </summary>
        private void uiSymbolButton151_Click(object sender, EventArgs e)
        {
            UInt16 tmp = 0;
            // Returns without a tip if the request cannot be sent.
            if (!FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, (UInt16)0x16E, 5))
            { return; }
            // The reply length of 15 follows from 5 registers: 3 + 5 * 2 + 2.
            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 15, 1000) <= 0)
            { return; }

            // Offset 3 is register 0x16E and offset 11 is register 0x172.
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3); uiRadioButtonGroup1.SelectedIndex = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 5); uiIntegerUpDown191.Value = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 7); uiIntegerUpDown192.Value = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 9); uiIntegerUpDown179.Value = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 11); uiIntegerUpDown180.Value = tmp;
        }

        /// <summary>
        /// Writes the 0x16E block from the same five controls that its read fills, in the same
        /// order.
        /// </summary>
        private void uiSymbolButton153_Click(object sender, EventArgs e)
        {
            UInt16 tmp = 0;
            tmp = (UInt16)uiRadioButtonGroup1.SelectedIndex; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 0);
            tmp = (UInt16)uiIntegerUpDown191.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 2);
            tmp = (UInt16)uiIntegerUpDown192.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 4);
            tmp = (UInt16)uiIntegerUpDown179.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 6);
            tmp = (UInt16)uiIntegerUpDown180.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 8);
            // The start register and count match the read handler, so a read followed by a write
            // with no edits sends back the values that were read.
            if (FCommon1.CommonRes.Wrtie_10(MODBUS.Deceice, 16, (UInt16)0x16E, 5, MODBUS.ucTxData, 1000))
                ShowSuccessTip("modify successfully");
            else
                ShowErrorTip("modify failed ");
        }

        #endregion
        #region 电量日月
        /// <summary>
        /// Reads the five registers from 0x173 to 0x177, which directly follow the 0x16E block.
        /// </summary>
        private void uiSymbolButton42_Click(object sender, EventArgs e)
        {
            UInt16 tmp = 0;
            // A send failure returns silently.
            if (!FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, (UInt16)0x173, 5))
            { return; }
            // 15 bytes is the expected reply for five registers (3 header + 10 data + 2 CRC).
            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 15, 1000) <= 0)
            { return; }

            // The radio group takes the first register, and the four number boxes take offsets 5
            // to 11 in order.
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3); uiRadioButtonGroup2.SelectedIndex = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 5); uiIntegerUpDown26.Value = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 7); uiIntegerUpDown27.Value = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 9); uiIntegerUpDown24.Value = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 11); uiIntegerUpDown25.Value = tmp;
        }

        /// <summary>
        /// Writes the 0x173 block from the controls that its read fills, at bytes 0, 2, 4, 6 and 8.
        /// </summary>
        private void uiSymbolButton43_Click(object sender, EventArgs e)
        {
            UInt16 tmp = 0;
            tmp = (UInt16)uiRadioButtonGroup2.SelectedIndex; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 0);
            tmp = (UInt16)uiIntegerUpDown26.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 2);
            tmp = (UInt16)uiIntegerUpDown27.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 4);
            tmp = (UInt16)uiIntegerUpDown24.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 6);
            tmp = (UInt16)uiIntegerUpDown25.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 8);
            // Function 16 with a count of 5 starting at 0x173 covers registers 0x173 to 0x177.
            if (FCommon1.CommonRes.Wrtie_10(MODBUS.Deceice, 16, (UInt16)0x173, 5, MODBUS.ucTxData, 1000))
                ShowSuccessTip("modify successfully");
            else
                ShowErrorTip("modify failed ");
        }

        /// <summary>
        /// Reads the five registers from 0x178 to 0x17C, laid out like the 0x173 block.
        /// </summary>
        private void uiSymbolButton44_Click(object sender, EventArgs e)
        {
            UInt16 tmp = 0;
            // Returns without a tip if the request fails.
            if (!FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, (UInt16)0x178, 5))
            { return; }
            // 15 = 3 + 5 * 2 + 2 reply bytes.
            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 15, 1000) <= 0)
            { return; }

            // Offset 3 is register 0x178 and offset 11 is register 0x17C.
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3); uiRadioButtonGroup22.SelectedIndex = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 5); uiIntegerUpDown30.Value = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 7); uiIntegerUpDown31.Value = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 9); uiIntegerUpDown28.Value = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 11); uiIntegerUpDown29.Value = tmp;
        }

        /// <summary>
        /// Writes the 0x178 block back from the same controls, in the read's order.
        /// </summary>
        private void uiSymbolButton45_Click(object sender, EventArgs e)
        {
            UInt16 tmp = 0;
            tmp = (UInt16)uiRadioButtonGroup22.SelectedIndex; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 0);
            tmp = (UInt16)uiIntegerUpDown30.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 2);
            tmp = (UInt16)uiIntegerUpDown31.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 4);
            tmp = (UInt16)uiIntegerUpDown28.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 6);
            tmp = (UInt16)uiIntegerUpDown29.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 8);
            // The count of 5 matches the five fields packed above.
            if (FCommon1.CommonRes.Wrtie_10(MODBUS.Deceice, 16, (UInt16)0x178, 5, MODBUS.ucTxData, 1000))
                ShowSuccessTip("modify successfully");
            else
                ShowErrorTip("modify failed ");
        }
        #endregion
        #region 时间同步
        /// <summary>
        /// Reads two registers, 0x135 and 0x136, into a radio group index and a number box.
        /// </summary>
        private void uiSymbolButton152_Click(object sender, EventArgs e)
        {
            UInt16 tmp = 0;
            // A send failure returns silently.
            if (!FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, (UInt16)0x135, 2))
            { return; }
            // 9 bytes = 3 header bytes + 2 * 2 data bytes + 2 CRC bytes.
            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 9, 1000) <= 0)
            { return; }

            // Offset 3 holds register 0x135 and offset 5 holds register 0x136.
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3); uiRadioButtonGroup20.SelectedIndex = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 5); uiIntegerUpDown165.Value = tmp;
        }

        /// <summary>
        /// Writes the two 0x135 registers from the same controls that its read fills, packed at
        /// bytes 0 and 2.
        /// </summary>
        private void uiSymbolButton154_Click(object sender, EventArgs e)
        {
            UInt16 tmp = 0;
            tmp = (UInt16)uiRadioButtonGroup20.SelectedIndex; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 0);
            tmp = (UInt16)uiIntegerUpDown165.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 2);
            // The count of 2 covers 0x135 and 0x136, which follow the 21-register block written at
            // 0x120 (last register 0x134).
            if (FCommon1.CommonRes.Wrtie_10(MODBUS.Deceice, 16, (UInt16)0x135, 2, MODBUS.ucTxData, 1000))
                ShowSuccessTip("modify successfully");
            else
                ShowErrorTip("modify failed ");
        }

        /// <summary>
        /// Reads the two registers 0x167 and 0x168, which lie between the 0x152 block (last
        /// register 0x166) and the 0x169 block.
        /// </summary>
        private void uiSymbolButton31_Click(object sender, EventArgs e)
        {
            UInt16 tmp = 0;
            // Returns without a tip if the request fails.
            if (!FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, (UInt16)0x167, 2))
            { return; }
            // 9 bytes is the two-register reply size: 3 + 4 + 2.
            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 9, 1000) <= 0)
            { return; }

            // The radio group gets register 0x167 from offset 3, and the number box gets 0x168
            // from offset 5.
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3); uiRadioButtonGroup16.SelectedIndex = tmp;
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 5); uiIntegerUpDown39.Value = tmp;
        }

        /// <summary>
        /// Writes 0x167 and 0x168 from the controls that its read fills, in the same order.
        /// </summary>
        private void uiSymbolButton30_Click(object sender, EventArgs e)
        {
            UInt16 tmp = 0;
            tmp = (UInt16)uiRadioButtonGroup16.SelectedIndex; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 0);
            tmp = (UInt16)uiIntegerUpDown39.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 2);
            // Start 0x167 with a count of 2 stops at 0x168, so the 0x169 block is left untouched.
            if (FCommon1.CommonRes.Wrtie_10(MODBUS.Deceice, 16, (UInt16)0x167, 2, MODBUS.ucTxData, 1000))
                ShowSuccessTip("modify successfully");
            else
                ShowErrorTip("modify failed ");
        }
        #endregion
        #region 复位操作
        /// <summary>
        /// Reads the single register 0x11F into a number box. The number is cast to UInt16 on
        /// write, so the device register holds a 16-bit value.
        /// </summary>
        private void uiSymbolButton55_Click(object sender, EventArgs e)
        {
            UInt16 tmp = 0;
            // A send failure returns silently.
            if (!FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, (UInt16)0X11F, 1))
            { return; }
            // 7 bytes = 3 header bytes + 2 data bytes + 2 CRC bytes for one register.
            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 7, 1000) <= 0)
            { return; }

            // The only data register is at offset 3.
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3); uiIntegerUpDown73.Value = tmp;
        }

        /// <summary>
        /// Writes the number box back to the single register 0x11F, one below the 0x120 block.
        /// </summary>
        private void uiSymbolButton54_Click(object sender, EventArgs e)
        {
            UInt16 tmp = 0;
            // Only bytes 0 and 1 of the shared transmit buffer are filled, and a count of 1 sends
            // just those two bytes.
            tmp = (UInt16)uiIntegerUpDown73.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 0);
            if (FCommon1.CommonRes.Wrtie_10(MODBUS.Deceice, 16, (UInt16)0x11F, 1, MODBUS.ucTxData, 1000))
                ShowSuccessTip("modify successfully");
            else
                ShowErrorTip("modify failed ");
        }

        /// <summary>
        /// Reads the single register 0x151, which sits just below the 0x152 block.
        /// </summary>
        private void uiSymbolButton57_Click(object sender, EventArgs e)
        {
            UInt16 tmp = 0;
            // Returns without a tip if the request fails.
            if (!FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, (UInt16)0X151, 1))
            { return; }
            // The expected reply is 7 bytes, as for the other one-register read.
            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 7, 1000) <= 0)
            { return; }

            // The value comes from offset 3, the first byte after the header.
            tmp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3); uiIntegerUpDown74.Value = tmp;
        }

        /// <summary>
        /// Writes the number box to register 0x151 with a count of 1, packed at bytes 0 and 1.
        /// </summary>
        private void uiSymbolButton56_Click(object sender, EventArgs e)
        {
            UInt16 tmp = 0;
            tmp = (UInt16)uiIntegerUpDown74.Value; MODBUS.U16T0Array(tmp, MODBUS.ucTxData, 0);
            if (FCommon1.CommonRes.Wrtie_10(MODBUS.Deceice, 16, (UInt16)0x151, 1, MODBUS.ucTxData, 1000))
                ShowSuccessTip("modify successfully");
            else
                ShowErrorTip("modify failed ");
        }
        #endregion
        #endregion
    }
}
