/*
 * A Sunny.UI page that reads a three-phase meter over RS485 with Modbus and shows the values in
 * four grids. The constructor builds the grid labels and starts a timer. uiSymbolButton1_Click_1
 * sends three register reads and decodes each reply by byte offset. It writes values into the odd
 * grid columns next to the labels set by the Show* methods, and copies voltages and currents into
 * CacheData at row Ebuffindex. Each reading therefore depends on the matching Show* method having
 * first created the rows and cells it writes to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Sunny.UI.ClassA;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX342 : UIPage
    {

        private List<Data> datas = new List<Data>();
        /// <summary>
        /// Row index into CacheData; the read handler writes at this row but does not change it.
        /// </summary>
        int Ebuffindex = 0;
        ushort ChartStep = 0;
        int TxCount = 0;
        byte[] EventBuff = new byte[600];
        /// <summary>
        /// Each of up to 2000 sample rows holds 20 float channels. Only columns 0..6 (three
        /// voltages, three currents, In) are written in this file.
        /// </summary>
        float[,] CacheData = new float[2000, 20];
        /// <summary>
        /// Designer container; stays null unless the generated InitializeComponent assigns it.
        /// </summary>
        private IContainer components = null;

        public LANTEDEX342()
        {
            // The handler calls below touch designer-created controls, so InitializeComponent must
            // run before them.
            InitializeComponent();
            uiButton1_Click(uiButton1, new EventArgs());


            uiSymbolButton63_Click(uiSymbolButton63, new EventArgs());
            // These four calls create the rows that the read handler indexes by number. Writing a
            // value before they run would throw on a missing row.
            ShowUiDataGridView2();
            ShowUiDataGridViewWay2();
            ShowuiDataGridView4Volt();
            ShowuiDataGridView3Volt();

            // timer1 starts only after the grids exist, so anything its tick handler does to them
            // finds the rows in place.
            timer1.Start();
        }
        /// <summary>
        /// Returns false for every tab index, whatever the sender.
        /// </summary>
        private bool uiTabControl1_BeforeRemoveTabPage(object sender, int index)
        {
            return false;
        }

        
        /// <summary>
        /// Rebuilds the four-row voltage grid. Rows.Clear() drops any shown values, leaving only
        /// labels. Labels sit in even columns 0, 2 and 4, and the matching value goes one column to
        /// the right. Row 3 has only two labels, for frequency and Uzs.
        /// </summary>
        void ShowuiDataGridView4Volt()
        {
            uiDataGridView4.Rows.Clear();
            for (int i = 0; i < 4; i++)
            {
                uiDataGridView4.Rows.Add();
            }

            uiDataGridView4.Rows[0].Cells[0].Value = "Uan";
            uiDataGridView4.Rows[0].Cells[2].Value = "Ubn";
            uiDataGridView4.Rows[0].Cells[4].Value = "Ucn";

            uiDataGridView4.Rows[1].Cells[0].Value = "Uab";
            uiDataGridView4.Rows[1].Cells[2].Value = "Ubc";
            uiDataGridView4.Rows[1].Cells[4].Value = "Uca";

            uiDataGridView4.Rows[2].Cells[0].Value = "φ_Uab";
            uiDataGridView4.Rows[2].Cells[2].Value = "φ_Ubc";
            uiDataGridView4.Rows[2].Cells[4].Value = "φ_Uca";

            uiDataGridView4.Rows[3].Cells[0].Value = "Frequency";
            uiDataGridView4.Rows[3].Cells[2].Value = "Uzs";

        }


        /// <summary>
        /// Rebuilds the 13-row current, power and energy grid in the same label/value column pairs.
        /// Columns 0 to 4 hold phases a, b and c, and column 6 holds the total or neutral entry.
        /// Row 12 carries only Izs.
        /// </summary>
        void ShowUiDataGridView2()
        {
            uiDataGridView2.Rows.Clear();
            for (int i = 0; i < 13; i++)
            {
                uiDataGridView2.Rows.Add();
            }

            uiDataGridView2.Rows[0].Cells[0].Value = "Ia";
            uiDataGridView2.Rows[0].Cells[2].Value = "Ib";
            uiDataGridView2.Rows[0].Cells[4].Value = "Ic";
            uiDataGridView2.Rows[0].Cells[6].Value = "In";

            uiDataGridView2.Rows[1].Cells[0].Value = "φ_Iab";
            uiDataGridView2.Rows[1].Cells[2].Value = "φ_Ibc";
            uiDataGridView2.Rows[1].Cells[4].Value = "φ_Ica";

            uiDataGridView2.Rows[2].Cells[0].Value = "φ_UaIa";
            uiDataGridView2.Rows[2].Cells[2].Value = "φ_UbIb";
            uiDataGridView2.Rows[2].Cells[4].Value = "φ_UcIc";
            uiDataGridView2.Rows[2].Cells[6].Value = "Cd";


            uiDataGridView2.Rows[3].Cells[0].Value = "Pa";
            uiDataGridView2.Rows[3].Cells[2].Value = "Pb";
            uiDataGridView2.Rows[3].Cells[4].Value = "Pc";
            uiDataGridView2.Rows[3].Cells[6].Value = "Pt";


            uiDataGridView2.Rows[4].Cells[0].Value = "Qa";
            uiDataGridView2.Rows[4].Cells[2].Value = "Qb";
            uiDataGridView2.Rows[4].Cells[4].Value = "Qc";
            uiDataGridView2.Rows[4].Cells[6].Value = "Qt";


            uiDataGridView2.Rows[5].Cells[0].Value = "Sa";
            uiDataGridView2.Rows[5].Cells[2].Value = "Sb";
            uiDataGridView2.Rows[5].Cells[4].Value = "Sc";
            uiDataGridView2.Rows[5].Cells[6].Value = "St";

            uiDataGridView2.Rows[6].Cells[0].Value = "Pfa";
            uiDataGridView2.Rows[6].Cells[2].Value = "Pfb";
            uiDataGridView2.Rows[6].Cells[4].Value = "Pfc";
            uiDataGridView2.Rows[6].Cells[6].Value = "Pfc";

            uiDataGridView2.Rows[7].Cells[0].Value = "EPa+";
            uiDataGridView2.Rows[7].Cells[2].Value = "EPb+";
            uiDataGridView2.Rows[7].Cells[4].Value = "EPc+";
            uiDataGridView2.Rows[7].Cells[6].Value = "EPt+";

            uiDataGridView2.Rows[8].Cells[0].Value = "EPa-";
            uiDataGridView2.Rows[8].Cells[2].Value = "EPb-";
            uiDataGridView2.Rows[8].Cells[4].Value = "EPc-";
            uiDataGridView2.Rows[8].Cells[6].Value = "EPt-";

            uiDataGridView2.Rows[9].Cells[0].Value = "EQa+";
            uiDataGridView2.Rows[9].Cells[2].Value = "EQb+";
            uiDataGridView2.Rows[9].Cells[4].Value = "EQc+";
            uiDataGridView2.Rows[9].Cells[6].Value = "EQt+";

            uiDataGridView2.Rows[10].Cells[0].Value = "EQa-";
            uiDataGridView2.Rows[10].Cells[2].Value = "EQb-";
            uiDataGridView2.Rows[10].Cells[4].Value = "EQc-";
            uiDataGridView2.Rows[10].Cells[6].Value = "EQt-";

            uiDataGridView2.Rows[11].Cells[0].Value = "ESa";
            uiDataGridView2.Rows[11].Cells[2].Value = "ESb";
            uiDataGridView2.Rows[11].Cells[4].Value = "ESc";
            uiDataGridView2.Rows[11].Cells[6].Value = "ESt";
            uiDataGridView2.Rows[12].Cells[0].Value = "Izs";

        }

        /// <summary>
        /// Same layout as ShowuiDataGridView4Volt, applied to uiDataGridView3; the read handler
        /// here does not fill this grid.
        /// </summary>
        void ShowuiDataGridView3Volt()
        {
            uiDataGridView3.Rows.Clear();
            for (int i = 0; i < 4; i++)
            {
                uiDataGridView3.Rows.Add();
            }

            uiDataGridView3.Rows[0].Cells[0].Value = "Uan";
            uiDataGridView3.Rows[0].Cells[2].Value = "Ubn";
            uiDataGridView3.Rows[0].Cells[4].Value = "Ucn";

            uiDataGridView3.Rows[1].Cells[0].Value = "Uab";
            uiDataGridView3.Rows[1].Cells[2].Value = "Ubc";
            uiDataGridView3.Rows[1].Cells[4].Value = "Uca";

            uiDataGridView3.Rows[2].Cells[0].Value = "φ_Uab";
            uiDataGridView3.Rows[2].Cells[2].Value = "φ_Ubc";
            uiDataGridView3.Rows[2].Cells[4].Value = "φ_Uca";

            uiDataGridView3.Rows[3].Cells[0].Value = "Frequency";
            uiDataGridView3.Rows[3].Cells[2].Value = "Uzs";

        }
        /// <summary>
        /// Same layout as ShowUiDataGridView2, applied to uiDataGridView1; the read handler here
        /// does not fill this grid.
        /// </summary>
        void ShowUiDataGridViewWay2()
        {
            uiDataGridView1.Rows.Clear();
            for (int i = 0; i < 13; i++)
            {
                uiDataGridView1.Rows.Add();
            }

            uiDataGridView1.Rows[0].Cells[0].Value = "Ia";
            uiDataGridView1.Rows[0].Cells[2].Value = "Ib";
            uiDataGridView1.Rows[0].Cells[4].Value = "Ic";
            uiDataGridView1.Rows[0].Cells[6].Value = "In";

            uiDataGridView1.Rows[1].Cells[0].Value = "φ_Iab";
            uiDataGridView1.Rows[1].Cells[2].Value = "φ_Ibc";
            uiDataGridView1.Rows[1].Cells[4].Value = "φ_Ica";

            uiDataGridView1.Rows[2].Cells[0].Value = "φ_UaIa";
            uiDataGridView1.Rows[2].Cells[2].Value = "φ_UbIb";
            uiDataGridView1.Rows[2].Cells[4].Value = "φ_UcIc";
            uiDataGridView1.Rows[2].Cells[6].Value = "Cd";



            uiDataGridView1.Rows[3].Cells[0].Value = "Pa";
            uiDataGridView1.Rows[3].Cells[2].Value = "Pb";
            uiDataGridView1.Rows[3].Cells[4].Value = "Pc";
            uiDataGridView1.Rows[3].Cells[6].Value = "Pt";

            uiDataGridView1.Rows[4].Cells[0].Value = "Qa";
            uiDataGridView1.Rows[4].Cells[2].Value = "Qb";
            uiDataGridView1.Rows[4].Cells[4].Value = "Qc";
            uiDataGridView1.Rows[4].Cells[6].Value = "Qt";


            uiDataGridView1.Rows[5].Cells[0].Value = "Sa";
            uiDataGridView1.Rows[5].Cells[2].Value = "Sb";
            uiDataGridView1.Rows[5].Cells[4].Value = "Sc";
            uiDataGridView1.Rows[5].Cells[6].Value = "St";

            uiDataGridView1.Rows[6].Cells[0].Value = "Pfa";
            uiDataGridView1.Rows[6].Cells[2].Value = "Pfb";
            uiDataGridView1.Rows[6].Cells[4].Value = "Pfc";
            uiDataGridView1.Rows[6].Cells[6].Value = "Pfc";

            uiDataGridView1.Rows[7].Cells[0].Value = "EPa+";
            uiDataGridView1.Rows[7].Cells[2].Value = "EPb+";
            uiDataGridView1.Rows[7].Cells[4].Value = "EPc+";
            uiDataGridView1.Rows[7].Cells[6].Value = "EPt+";

            uiDataGridView1.Rows[8].Cells[0].Value = "EPa-";
            uiDataGridView1.Rows[8].Cells[2].Value = "EPb-";
            uiDataGridView1.Rows[8].Cells[4].Value = "EPc-";
            uiDataGridView1.Rows[8].Cells[6].Value = "EPt-";

            uiDataGridView1.Rows[9].Cells[0].Value = "EQa+";
            uiDataGridView1.Rows[9].Cells[2].Value = "EQb+";
            uiDataGridView1.Rows[9].Cells[4].Value = "EQc+";
            uiDataGridView1.Rows[9].Cells[6].Value = "EQt+";

            uiDataGridView1.Rows[10].Cells[0].Value = "EQa-";
            uiDataGridView1.Rows[10].Cells[2].Value = "EQb-";
            uiDataGridView1.Rows[10].Cells[4].Value = "EQc-";
            uiDataGridView1.Rows[10].Cells[6].Value = "EQt-";

            uiDataGridView1.Rows[11].Cells[0].Value = "ESa";
            uiDataGridView1.Rows[11].Cells[2].Value = "ESb";
            uiDataGridView1.Rows[11].Cells[4].Value = "ESc";
            uiDataGridView1.Rows[11].Cells[6].Value = "ESt";
            uiDataGridView1.Rows[12].Cells[0].Value = "Izs";

        }

      
        /// <summary>
        /// Reads from the meter only when the RS485 flag is set, and re-labels grids 4 and 2 first,
        /// which wipes their previous values. If a request cannot be sent, the method returns and
        /// the later blocks stay blank. A failed receive only skips that block's decoding. Reply
        /// data starts at byte 3, after the address, function and byte-count bytes of a Modbus
        /// read, so register n sits at offset 3 + 2n.
        /// </summary>
        private void uiSymbolButton1_Click_1(object sender, EventArgs e)
        {
            int i = 0;
            int j = 0;
            int k = 0;
            ushort raw = 0;
            uint raw32 = 0;

            if (GlobalData.ControlFlag_RS485)
            {

                ShowuiDataGridView4Volt();
                ShowUiDataGridView2();
                // Ten registers from address 72. The expected reply length 25 matches 3 header
                // bytes, 20 data bytes and a 2-byte CRC.
                if (!FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, 72, 10))
                    return;
                if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 25, 1000) > 0)
                {
                    bDataUpdataFlag = true;
                    for (i = 0; i < 3; i++) 
                    {
                        // Phase voltages are unsigned hundredths of a volt: a raw 22012 shows as
                        // "220.12 V" and is cached as 220.12f in columns 0 to 2.
                        uiDataGridView4.Rows[0].Cells[1 + i * 2].Value = (MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3+ i * 2) / 100.0 ).ToString("0.00") + " V";
                        CacheData[Ebuffindex, i ] = (float)(MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3 + i * 2) / 100.0);
                    }

                    // Line voltages from registers 3 to 5 and their angles from registers 6 to 8
                    // share the hundredths scaling but are not cached.
                    for (i = 0; i < 3; i++) uiDataGridView4.Rows[1].Cells[1 + i * 2].Value = (MODBUS.ArrayToUInt16(MODBUS.ucRxData, 9 + i * 2) / 100.0).ToString("0.00") + " V";
                    for (i = 0; i < 3; i++) uiDataGridView4.Rows[2].Cells[1 + i * 2].Value = (MODBUS.ArrayToUInt16(MODBUS.ucRxData, 15 + i * 2) / 100.0).ToString("0.00") + " °";

                    // Register 9 holds frequency in hundredths of a hertz, so 5000 shows "50.00
                    // Hz".
                    uiDataGridView4.Rows[3].Cells[1].Value = (MODBUS.ArrayToUInt16(MODBUS.ucRxData, 21) / 100.0).ToString("0.00") + " Hz";
                }

                // 67 registers from address 82. The reply length 139 matches 3 + 134 + 2, and the
                // last energy value below ends at byte 136, just before the CRC.
                if (!FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, 82, 67))
                    return;
                if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 139, 1000) > 0)
                {
                    for (i = 0; i < 3; i++)
                    {
                        // Phase currents use sign-magnitude: bit 15 is the sign and the low 15
                        // bits are thousandths of an amp. Raw 0x85DC has the sign bit set and
                        // magnitude 1500, so it shows "-1.500 A" and caches -1.5f in column 3 + i.
                        raw = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3 + i * 2);
                        uiDataGridView2.Rows[0].Cells[1 + i * 2].Value = (((raw & 0x8000) == 0x8000) ? "-" : "") + (((raw & 0x7fff) / 1000.0)).ToString("0.000") + " A";
                        CacheData[Ebuffindex, i + 3] = (float)(((raw & 0x8000) == 0x8000) ? 0 - ((raw & 0x7fff) / 1000.0) : ((raw & 0x7fff) / 1000.0));
                    }
                    for (i = 0; i < 3; i++)
                    {
                        raw = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 9 + i * 2);
                        // Angles between phase currents, then in the next loop between each
                        // phase's voltage and current, are unsigned hundredths of a degree.
                        uiDataGridView2.Rows[1].Cells[1 + i * 2].Value = ((raw / 100.0)).ToString("0.00") + " °";
                    }
                    for (i = 0; i < 3; i++) 
                    {
                        raw = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 15 + i * 2);
                        uiDataGridView2.Rows[2].Cells[1 + i * 2].Value = ((raw / 100.0)).ToString("0.00") + " °";
                    }

                    raw = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 21);
                    // Register 9 of this block is shown as a percentage in hundredths beside the
                    // Cd label.
                    uiDataGridView2.Rows[2].Cells[7].Value = ((raw / 100.0)).ToString("0.00") + " %";
                    raw = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 23);
                    // The neutral current In uses the same sign-magnitude milliamp encoding as the
                    // phase currents; it is charted as "Channel 7" (I1n).
                    uiDataGridView2.Rows[0].Cells[7].Value = (((raw & 0x8000) == 0x8000) ? "-" : "") + (((raw & 0x7fff) / 1000.0)).ToString("0.000") + " A";
                    CacheData[Ebuffindex, 6] = (float)(((raw & 0x8000) == 0x8000) ? 0 - ((raw & 0x7fff) / 1000.0) : ((raw & 0x7fff) / 1000.0));

                    for (i = 0; i < 4; i++)
                    {

                        raw = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 25 + i * 2);
                        // Active power for a, b, c and total uses the same sign bit but whole
                        // units, formatted with the default number format.
                        uiDataGridView2.Rows[3].Cells[1 + i * 2].Value = (((raw & 0x8000) == 0x8000) ? "-" : "") + (((raw & 0x7fff) / 1.0)).ToString("") + " W";
                    }
                    for (i = 0; i < 4; i++)
                    {

                        raw = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 33 + i * 2);
                        // Reactive power follows the same sign-magnitude, whole-unit rule,
                        // starting at offset 33.
                        uiDataGridView2.Rows[4].Cells[1 + i * 2].Value = (((raw & 0x8000) == 0x8000) ? "-" : "") + (((raw & 0x7fff) / 1.0)).ToString("") + " Var";
                    }
                    for (i = 0; i < 4; i++)
                    {

                        raw = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 41 + i * 2);
                        // For apparent power both branches of the sign test add nothing, so only
                        // the 15-bit magnitude is shown.
                        uiDataGridView2.Rows[5].Cells[1 + i * 2].Value = (((raw & 0x8000) == 0x8000) ? "" : "") + (((raw & 0x7fff) / 1.0)).ToString("") + " Va";
                    }
                    for (i = 0; i < 4; i++)
                    {
                        raw = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 49 + i * 2);
                        // Power factor shows the 15-bit magnitude in thousandths with no sign, so
                        // raw 980 shows "0.980".
                        uiDataGridView2.Rows[6].Cells[1 + i * 2].Value = ((raw & 0x7fff) / 1000.0).ToString("0.000") + " " ;
                    }
                    //kWh
                    for (i = 0; i < 8; i++)
                    {
                        // Eight 32-bit energy counters in hundredths of a kWh, interleaved per
                        // phase as plus then minus. i % 2 picks row 7 or 8 and i / 2 picks the
                        // column pair: i = 3 lands in row 8, column 3, which is EPb-.
                        raw32 = MODBUS.ArrayToUIn32(MODBUS.ucRxData, 57 + i * 4);
                        uiDataGridView2.Rows[7 + i % 2].Cells[1 + i / 2 * 2].Value = (((raw32 / 100.0))).ToString("0.00") + " kWh";
                    }
                    for (i = 0; i < 8; i++)
                    {
                        // Reactive energy from offset 89 uses the same interleaving, into rows 9
                        // and 10.
                        raw32 = MODBUS.ArrayToUIn32(MODBUS.ucRxData, 89 + i * 4);
                        uiDataGridView2.Rows[9 + i % 2].Cells[1 + i / 2 * 2].Value = (((raw32 / 100.0))).ToString("0.00") + " kVarh";
                    }
                    //视在电能
                    for (i = 0; i < 4; i++)
                    {
                        // Four apparent-energy counters for a, b, c and total, all written to row
                        // 11.
                        raw32 = MODBUS.ArrayToUIn32(MODBUS.ucRxData, 121 + i * 4);
                        uiDataGridView2.Rows[11].Cells[1 + i * 2].Value = (((raw32 / 100.0))).ToString("0.00") + " kVah";
                    }
                }
                // Three registers from address 216. The 11-byte reply is 3 + 6 + 2, and only the
                // first two registers are displayed.
                if (!FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, 216, 3))
                    return;
                if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 11, 1000) > 0)
                {
                    // The first register is Uzs in hundredths of a volt, shown in the frequency
                    // row's second value cell. The second is Izs in thousandths of an amp.
                    uiDataGridView4.Rows[3].Cells[3].Value = (MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3) / 100.0).ToString("0.00") + " V";
                    uiDataGridView2.Rows[12].Cells[1].Value = (MODBUS.ArrayToUInt16(MODBUS.ucRxData, 5) / 1000.0).ToString("0.000") + " A";
                   
                }
            }
        }

    }
}
