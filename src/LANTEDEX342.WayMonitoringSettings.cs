/*
 * Reads and writes blocks of device settings over Modbus, one button per direction for each block.
 * A read handler sends a function 3 request through FCommon1.CommonRes.Read_03, waits up to 1000
 * ms for the reply in the shared MODBUS.ucRxData buffer, and decodes each two-byte register from
 * offset 3 onward into a control. A write handler packs one two-byte value per control into the
 * shared MODBUS.ucTxData buffer from offset 0, sends it with function 16 and shows a success or
 * error tip. Decimal fields travel as integers scaled by 1000 or 100, and channel check box groups
 * travel as bit masks, so a read and its matching write must agree on start address, register
 * count, scale and bit order.
 */
using Sunny.UI;
using Sunny.UI.ClassA;
using System;
using System.IO.Ports;
using System.Collections.Generic;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX342 : UIPage
    {
        //time modify current setting
        private void uiSymbolButton27_Click_1(object sender, EventArgs e)
        {
            // Reused for each decoded register in turn; each register is an unsigned 16-bit value,
            // 0 to 65535.
            UInt16 value = 0;
            // Requests 21 holding registers from address 288 on (288 to 308) with function code 3;
            // if this returns false, the controls keep their values and no tip is shown.
            if (FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, 288, 21))
            {
                // 47 bytes is 3 + 21 × 2 + 2: address, function code and byte count, then two
                // bytes per register, then the two-byte CRC of a Modbus RTU reply. So register k
                // sits at offset 3 + 2k, which is why the reads below step by 2 from 3.
                if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 47, 1000) > 0)
                {
                    //mode
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
                    // The register value is used directly as the option index, so 0 picks the
                    // first option. Registers 288 to 294 fill the first set of controls, each set
                    // in the same order: mode, channel, three line time-overs, IC time-over and IC
                    // reset cycles.
                    uiRadioButtonGroup4.SelectedIndex = value;
                    //channel
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 5);
                    uiRadioButtonGroup7.SelectedIndex = value;
                    //L1C timeover
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 7);
                    uiIntegerUpDown131.Value = value;
                    //L2C timeover
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 9);
                    uiIntegerUpDown129.Value = value;
                    //L3C timeover
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 11);
                    uiIntegerUpDown127.Value = value;
                    //IC timeover
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 13);
                    uiIntegerUpDown130.Value = value;
                    //IC reset cycles
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 15);
                    uiIntegerUpDown45.Value = value;

                    //mode
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 17);
                    // The second set starts here at register 295, offset 3 + 7 × 2 = 17, and runs
                    // to offset 29.
                    uiRadioButtonGroup5.SelectedIndex = value;
                    //channel
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 19);
                    uiRadioButtonGroup8.SelectedIndex = value;
                    //L1C timeover
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 21);
                    uiIntegerUpDown125.Value = value;
                    //L2C timeover
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 23);
                    uiIntegerUpDown126.Value = value;
                    //L3C timeover
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 25);
                    uiIntegerUpDown124.Value = value;
                    //IC timeover
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 27);
                    uiIntegerUpDown128.Value = value;
                    //IC reset cycles
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 29);
                    uiIntegerUpDown48.Value = value;


                    //mode
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 31);
                    // The third set starts at register 302, offset 3 + 14 × 2 = 31, and runs to
                    // offset 43.
                    uiRadioButtonGroup6.SelectedIndex = value;
                    //channel
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 33);
                    uiRadioButtonGroup9.SelectedIndex = value;
                    //L1C timeover
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 35);
                    uiIntegerUpDown133.Value = value;
                    //L2C timeover
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 37);
                    uiIntegerUpDown134.Value = value;
                    //L3C timeover
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 39);
                    uiIntegerUpDown132.Value = value;
                    //IC timeover
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 41);
                    uiIntegerUpDown135.Value = value;
                    //IC reset cycle
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 43);
                    // Offset 43 is register index 20, the last of the 21 requested; its two bytes
                    // end at offset 44, just before the CRC at 45 and 46.
                    uiIntegerUpDown49.Value = value;

                }
            }
        }

        private void uiRadioButtonGroup5_ValueChanged_1(object sender, int index, string text)
        {

        }
        private void uiSymbolButton37_Click(object sender, EventArgs e)
        {
            UInt16 value = 0;


            // Packs six registers for addresses 267 to 272. Decimal values go as thousandths,
            // rounded: 1.234 becomes 1234. A register holds at most 65535, so a field scaled this
            // way carries at most 65.535.
            value = (UInt16)Math.Round((uiDoubleUpDown6.Value) * 1000);
            // Register k of the write goes at byte offset 2k of ucTxData, so the six values fill
            // offsets 0 to 11.
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 0);

            value = (UInt16)(uiIntegerUpDown14.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 2);

            value = (UInt16)Math.Round((uiDoubleUpDown5.Value) * 1000);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 4);

            value = (UInt16)(uiIntegerUpDown11.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 6);

            // This field uses hundredths instead of thousandths: 12.5 becomes 1250, so it carries
            // up to 655.35.
            value = (UInt16)Math.Round((uiDoubleUpDown12.Value) * 100);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 8);

            value = (UInt16)(uiIntegerUpDown12.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 10);
            // Function 16 writes 6 registers from 267 with a 1000 ms timeout; the count must match
            // the six values packed above, and the boolean result alone picks which tip is shown
            // for 1000 ms.
            if (FCommon1.CommonRes.Wrtie_10(MODBUS.Deceice, 16, 267, 6, MODBUS.ucTxData, 1000))
                this.ShowSuccessTip("modify successfully",1000);
            else
                this.ShowErrorTip("modify failed ",1000);
        }
        private void uiSymbolButton17_Click(object sender, EventArgs e)
        {
            UInt16 value = 0;
            // Reads 7 registers from 273 (273 to 279), the same block uiSymbolButton20_Click
            // writes.
            if (FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, 273, 7))
            {
                // 19 bytes is 3 header bytes, 7 × 2 data bytes and 2 CRC bytes.
                if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 19, 1000) > 0)
                {
                    //mode
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
                    uiRadioButtonGroup19.SelectedIndex = value;
                    //channel
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 5);
                    // Clears every tick before the decoded mask is applied.
                    uiCheckBoxGroup10.UnSelectAll();
                    List<int> selected = new List<int>();
                    // Bit i of the register ticks the item at index i, and only bits 0 to 3 are
                    // looked at. For example, 5 (binary 0101) ticks items 0 and 2; higher bits are
                    // ignored.
                    for (int i = 0; i < 4; i++)
                    {
                        if (((value >> i) & 0x01) == 0x01)
                        {
                            selected.Add(i);
                        }
                    }
                    // Decoding goes by index here while the write handler encodes by item text, so
                    // the two agree only while the group lists Current, LV Fault, Unbalance and
                    // *Current Dev in that order.
                    uiCheckBoxGroup10.SelectedIndexes = selected;
                    //sample period
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 7);
                    uiIntegerUpDown15.Value = value;
                    //measure cycle
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 9);
                    uiIntegerUpDown7.Value = value;
                    //stable cycle
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 11);
                    uiIntegerUpDown9.Value = value;
                    //extract cycle
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 13);
                    uiIntegerUpDown13.Value = value;
                    //interval time
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 15);
                    // Offset 15 is register index 6, the last of the seven.
                    uiIntegerUpDown70.Value = value;


                }
            }
        }

        private void uiSymbolButton20_Click(object sender, EventArgs e)
        {
            UInt16 value = 0;

            // The selected option's index is sent as the mode register, the inverse of the read
            // handler.
            value = (UInt16)(uiRadioButtonGroup19.SelectedIndex);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 0);

            // Reset to 0 so the mask starts with no channels; an empty selection sends 0.
            value = 0;
            // Each selected item's text is matched against the four labels and ORs in its bit:
            // Current is 1, LV Fault 2, Unbalance 4, *Current Dev 8. Ticking Current and Unbalance
            // gives 1 | 4 = 5. Text matching no label adds no bit, and the comparison is exact,
            // case included.
            for (int i = 0; i < uiCheckBoxGroup10.SelectedIndexes.Count; i++)
            {
                if (uiCheckBoxGroup10.SelectedItems[i].ToString() == "Current")
                {
                    value |= (0x01 << 0);
                }
                if (uiCheckBoxGroup10.SelectedItems[i].ToString() == "LV Fault")
                {
                    value |= (0x01 << 1);
                }
                if (uiCheckBoxGroup10.SelectedItems[i].ToString() == "Unbalance")
                {
                    value |= (0x01 << 2);
                }
                if (uiCheckBoxGroup10.SelectedItems[i].ToString() == "*Current Dev")
                {
                    value |= (0x01 << 3);
                }

            }
            // The mask becomes register 274, the second of the block.
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 2);


            value = (UInt16)(uiIntegerUpDown15.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 4);

            value = (UInt16)(uiIntegerUpDown7.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 6);

            value = (UInt16)(uiIntegerUpDown9.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 8);

            value = (UInt16)(uiIntegerUpDown13.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 10);

            value = (UInt16)(uiIntegerUpDown70.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 12);

            // Writes the seven registers 273 to 279 packed at offsets 0 to 13.
            if (FCommon1.CommonRes.Wrtie_10(MODBUS.Deceice, 16, 273, 7, MODBUS.ucTxData, 1000))
                this.ShowSuccessTip("modify successfully", 1000);
            else
                this.ShowErrorTip("modify failed ",1000);
        }

        private void uiSymbolButton28_Click(object sender, EventArgs e)
        {
            UInt16 value = 0;
            // Reads 6 registers from 311 (311 to 316), the block uiSymbolButton25_Click writes.
            if (FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, 311, 6))
            {
                // 17 bytes is 3 + 6 × 2 + 2.
                if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 17, 1000) > 0)
                {
                    //L1 current warning
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
                    // Stored as thousandths, so 750 shows as 0.75; dividing by 1000.0 rather than
                    // 1000 keeps the fraction, which integer division would drop.
                    uiDoubleUpDown14.Value = value / 1000.0;

                    //L1 delay time
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 5);
                    uiIntegerUpDown17.Value = value;

                    //L2 current warning
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 7);
                    uiDoubleUpDown10.Value = value / 1000.0;
                    //L2 delay time
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 9);
                    uiIntegerUpDown6.Value = value;

                    //L3 current warning
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 11);
                    // This value is stored as hundredths, unlike the two above: 1250 shows as
                    // 12.5. The write handler uses the same factor of 100 for this field.
                    uiDoubleUpDown2.Value = value / 100.0;
                    //L3 delay time
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 13);
                    uiIntegerUpDown10.Value = value;

                }
            }
        }

        private void uiSymbolButton25_Click(object sender, EventArgs e)
        {
            UInt16 value = 0;

            // Thousandths, rounded. For example, 0.75 becomes 750.
            value = (UInt16)Math.Round((uiDoubleUpDown14.Value) * 1000);
            // Offset 0 carries register 311, the first of the block.
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 0);

            value = (UInt16)(uiIntegerUpDown17.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 2);

            value = (UInt16)Math.Round((uiDoubleUpDown10.Value) * 1000);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 4);

            value = (UInt16)(uiIntegerUpDown6.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 6);

            // Hundredths, matching the division by 100.0 in uiSymbolButton28_Click: 12.5 becomes
            // 1250.
            value = (UInt16)Math.Round((uiDoubleUpDown2.Value) * 100);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 8);

            value = (UInt16)(uiIntegerUpDown10.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 10);
            // Writes registers 311 to 316 with a 1000 ms timeout; a failed write shows the error
            // tip and leaves the controls as entered.
            if (FCommon1.CommonRes.Wrtie_10(MODBUS.Deceice, 16, 311, 6, MODBUS.ucTxData, 1000))
                this.ShowSuccessTip("modify successfully", 1000);
            else
                this.ShowErrorTip("modify failed ",1000);
        }

        private void uiSymbolButton23_Click(object sender, EventArgs e)
        {
            UInt16 value = 0;
            // Same layout and scaling as uiSymbolButton28_Click, for the next block of 6
            // registers, 317 to 322, written back by uiSymbolButton22_Click.
            if (FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, 317, 6))
            {
                if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 17, 1000) > 0)
                {
                    //L1 current warning
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
                    uiDoubleUpDown13.Value = value / 1000.0;

                    //L1 delay time
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 5);
                    uiIntegerUpDown16.Value = value;

                    //L2 current warning
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 7);
                    uiDoubleUpDown8.Value = value / 1000.0;
                    //L2 delay time
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 9);
                    uiIntegerUpDown5.Value = value;

                    //L3 current warning
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 11);
                    // Hundredths again for the third value: 1250 shows as 12.5.
                    uiDoubleUpDown1.Value = value / 100.0;
                    //L3 delay time
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 13);
                    uiIntegerUpDown8.Value = value;

                }
            }
        }

        private void uiDoubleUpDown13_ValueChanged(object sender, double value)
        {

        }

        private void uiSymbolButton22_Click(object sender, EventArgs e)
        {
            UInt16 value = 0;

            // Same packing as uiSymbolButton25_Click, for registers 317 to 322: thousandths for
            // the first two decimals, hundredths for the third.
            value = (UInt16)Math.Round((uiDoubleUpDown13.Value) * 1000);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 0);

            value = (UInt16)(uiIntegerUpDown16.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 2);

            value = (UInt16)Math.Round((uiDoubleUpDown8.Value) * 1000);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 4);

            value = (UInt16)(uiIntegerUpDown5.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 6);

            value = (UInt16)Math.Round((uiDoubleUpDown1.Value) * 100);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 8);

            value = (UInt16)(uiIntegerUpDown8.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 10);

            // Writes registers 317 to 322; the count 6 matches offsets 0 to 11 filled above.
            if (FCommon1.CommonRes.Wrtie_10(MODBUS.Deceice, 16, 317, 6, MODBUS.ucTxData, 1000))
                this.ShowSuccessTip("modify successfully", 1000);
            else
                this.ShowErrorTip("modify failed ",1000);
        }

        private void uiSymbolButton41_Click(object sender, EventArgs e)
        {
            UInt16 value = 0;
            // Reads registers 323 to 329, written back by uiSymbolButton40_Click; channel mask
            // decoding is the same as in uiSymbolButton17_Click.
            if (FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, 323, 7))
            {
                if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 19, 1000) > 0)
                {
                    //mode
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
                    uiRadioButtonGroup21.SelectedIndex = value;
                    //channel
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 5);
                    uiCheckBoxGroup3.UnSelectAll();
                    List<int> selected = new List<int>();
                    // Bits 0 to 3 map to item indexes 0 to 3; 9 (binary 1001) ticks items 0 and 3.
                    for (int i = 0; i < 4; i++)
                    {
                        if (((value >> i) & 0x01) == 0x01)
                        {
                            selected.Add(i);
                        }
                    }
                    uiCheckBoxGroup3.SelectedIndexes = selected;
                    //sample period
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 7);
                    uiIntegerUpDown19.Value = value;
                    //current delay
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 9);
                    uiIntegerUpDown21.Value = value;
                    //Current narmal
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 11);
                    uiIntegerUpDown18.Value = value;
                    //fault delay
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 13);
                    uiIntegerUpDown20.Value = value;
                    //fault normal
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 15);
                    uiIntegerUpDown3.Value = value;


                }
            }
        }

        private void uiSymbolButton40_Click(object sender, EventArgs e)
        {
            UInt16 value = 0;

            // Packs the block in the same order it is read: mode, channel mask, then five integers
            // at offsets 4 to 12.
            value = (UInt16)(uiRadioButtonGroup21.SelectedIndex);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 0);

            value = 0;
            // Same label-to-bit mapping as uiSymbolButton20_Click: 1, 2, 4 and 8.
            for (int i = 0; i < uiCheckBoxGroup3.SelectedIndexes.Count; i++)
            {
                if (uiCheckBoxGroup3.SelectedItems[i].ToString() == "Current")
                {
                    value |= (0x01 << 0);
                }
                if (uiCheckBoxGroup3.SelectedItems[i].ToString() == "LV Fault")
                {
                    value |= (0x01 << 1);
                }
                if (uiCheckBoxGroup3.SelectedItems[i].ToString() == "Unbalance")
                {
                    value |= (0x01 << 2);
                }
                if (uiCheckBoxGroup3.SelectedItems[i].ToString() == "*Current Dev")
                {
                    value |= (0x01 << 3);
                }

            }
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 2);


            value = (UInt16)(uiIntegerUpDown19.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 4);

            value = (UInt16)(uiIntegerUpDown21.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 6);

            value = (UInt16)(uiIntegerUpDown18.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 8);

            value = (UInt16)(uiIntegerUpDown20.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 10);

            value = (UInt16)(uiIntegerUpDown3.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 12);

            // Writes the seven registers 323 to 329.
            if (FCommon1.CommonRes.Wrtie_10(MODBUS.Deceice, 16, 323, 7, MODBUS.ucTxData, 1000))
                this.ShowSuccessTip("modify successfully", 1000);
            else
                this.ShowErrorTip("modify failed ",1000);
        }


        private void uiSymbolButton144_Click(object sender, EventArgs e)
        {
            UInt16 value = 0;
            // Reads registers 280 to 286, written back by uiSymbolButton143_Click. This block
            // holds two option indexes, the mode and the harmonic channel, with the monitoring
            // channel mask between them.
            if (FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, 280, 7))
            {
                if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 19, 1000) > 0)
                {
                    //mode
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
                    uiRadioButtonGroup27.SelectedIndex = value;
                    //monitoring channel
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 5);
                    uiCheckBoxGroup8.UnSelectAll();
                    List<int> selected = new List<int>();
                    // Bit i ticks item i, so 6 (binary 0110) ticks items 1 and 2.
                    for (int i = 0; i < 4; i++)
                    {
                        if (((value >> i) & 0x01) == 0x01)
                        {
                            selected.Add(i);
                        }
                    }
                    uiCheckBoxGroup8.SelectedIndexes = selected;
                    //harmonic channel
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 7);
                    // A plain index, not a mask, unlike the monitoring channel register before it.
                    uiRadioButtonGroup24.SelectedIndex = value;
                    //interval time
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 9);
                    uiIntegerUpDown186.Value = value;
                    //15 harmonic ep
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 11);
                    uiIntegerUpDown157.Value = value;
                    //16 harmonic
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 13);
                    uiIntegerUpDown158.Value = value;
                    //RMS ep
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 15);
                    uiIntegerUpDown159.Value = value;


                }
            }
        }

        private void uiSymbolButton143_Click(object sender, EventArgs e)
        {
            UInt16 value = 0;

            value = (UInt16)(uiRadioButtonGroup27.SelectedIndex);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 0);

            value = 0;
            // Labels differ from the other groups: Phase Current is bit 0, Unbalance Current bit
            // 1, Current Deviation bit 2, so ticking all three sends 7.
            for (int i = 0; i < uiCheckBoxGroup8.SelectedIndexes.Count; i++)
            {
                if (uiCheckBoxGroup8.SelectedItems[i].ToString() == "Phase Current")
                {
                    value |= (0x01 << 0);
                }
                if (uiCheckBoxGroup8.SelectedItems[i].ToString() == "Unbalance Current")
                {
                    value |= (0x01 << 1);
                }
                if (uiCheckBoxGroup8.SelectedItems[i].ToString() == "Current Deviation")
                {
                    value |= (0x01 << 2);
                }
            }
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 2);

            // The harmonic channel goes as a plain index in register 282, between the mask and the
            // integer fields.
            value = (UInt16)(uiRadioButtonGroup24.SelectedIndex);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 4);

            value = (UInt16)(uiIntegerUpDown186.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 6);

            value = (UInt16)(uiIntegerUpDown157.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 8);

            value = (UInt16)(uiIntegerUpDown158.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 10);

            value = (UInt16)(uiIntegerUpDown159.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 12);

            // Writes registers 280 to 286.
            if (FCommon1.CommonRes.Wrtie_10(MODBUS.Deceice, 16, 280, 7, MODBUS.ucTxData, 1000))
                this.ShowSuccessTip("modify successfully", 1000);
            else
                this.ShowErrorTip("modify failed ",1000);
        }

        private void uiSymbolButton52_Click(object sender, EventArgs e)
        {
            UInt16 value = 0;
            // Reads registers 330 to 336, written back by uiSymbolButton53_Click; as in the block
            // at 280, the mask sits between two option indexes.
            if (FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, 330, 7))
            {
                if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 19, 1000) > 0)
                {
                    //mode
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
                    uiRadioButtonGroup17.SelectedIndex = value;
                    //channel
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 5);
                    uiCheckBoxGroup9.UnSelectAll();
                    List<int> selected = new List<int>();
                    for (int i = 0; i < 4; i++)
                    {
                        if (((value >> i) & 0x01) == 0x01)
                        {
                            selected.Add(i);
                        }
                    }
                    // Index-based decoding agrees with the write only while items 0 to 2 are Phase
                    // Current, Unbalance Current and Current Deviation in that order.
                    uiCheckBoxGroup9.SelectedIndexes = selected;
                    //current mode
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 7);
                    uiRadioButtonGroup18.SelectedIndex = value;
                    //sample period
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 9);
                    uiIntegerUpDown22.Value = value;
                    //Measure
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 11);
                    uiIntegerUpDown72.Value = value;
                    //stable cycle
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 13);
                    uiIntegerUpDown71.Value = value;
                    //extraction cycle
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 15);
                    uiIntegerUpDown23.Value = value;


                }
            }
        }

        private void uiSymbolButton53_Click(object sender, EventArgs e)
        {
            UInt16 value = 0;

            value = (UInt16)(uiRadioButtonGroup17.SelectedIndex);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 0);

            value = 0;
            // Same three labels and bits as uiSymbolButton143_Click: 1, 2 and 4.
            for (int i = 0; i < uiCheckBoxGroup9.SelectedIndexes.Count; i++)
            {
                if (uiCheckBoxGroup9.SelectedItems[i].ToString() == "Phase Current")
                {
                    value |= (0x01 << 0);
                }
                if (uiCheckBoxGroup9.SelectedItems[i].ToString() == "Unbalance Current")
                {
                    value |= (0x01 << 1);
                }
                if (uiCheckBoxGroup9.SelectedItems[i].ToString() == "Current Deviation")
                {
                    value |= (0x01 << 2);
                }

            }
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 2);

            // The current mode index goes as register 332.
            value = (UInt16)(uiRadioButtonGroup18.SelectedIndex);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 4);

            value = (UInt16)(uiIntegerUpDown22.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 6);

            value = (UInt16)(uiIntegerUpDown72.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 8);

            value = (UInt16)(uiIntegerUpDown71.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 10);

            value = (UInt16)(uiIntegerUpDown23.Value);
            MODBUS.U16T0Array(value, MODBUS.ucTxData, 12);

            // Writes registers 330 to 336; the count 7 matches offsets 0 to 13 filled above.
            if (FCommon1.CommonRes.Wrtie_10(MODBUS.Deceice, 16, 330, 7, MODBUS.ucTxData, 1000))
                this.ShowSuccessTip("modify successfully", 1000);
            else
                this.ShowErrorTip("modify failed ",1000);
        }
    }
}
