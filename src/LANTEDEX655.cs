/*
 * Configures and monitors a device over RS485, TCP or UDP, chosen by GlobalData.ControlWay, using
 * Modbus function 3 reads and function 16 writes built in the shared static buffers
 * MODBUS.ucRxData and MODBUS.ucTxData. The buttons on this page read and write the device's
 * settings block, poll 24 channels of energy and power into the HISTORY ring (by hand or on
 * timer2), and read or write a 6-byte identifier for each row of uiDataGridView4. On RS485 a
 * handler sends and then receives in the same call; on TCP and UDP it only sends after setting
 * TCP_Client.Button_Name, and these methods do not process the reply. An identifier read hands its
 * row to funADDR_Thread through DLT645.RowIndex and DLT645.RxLen, and that thread waits for the
 * reply and writes the decoded value back through Invoke. The uiDataGridView3 builders only load
 * fixed tables of codes, names, units and formats.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Sunny.UI;
using System.Threading;



using FCommon1;
using Sunny.UI.ClassA;


namespace Sunny.UI.Demo
{
    public partial class LANTEDEX655 : UIPage
    {
        /// <summary>
        /// Reads 60 holding registers from register 0. On RS485 the reply of up to 125 bytes (3
        /// header bytes, 120 data bytes, 2 check bytes) is decoded field by field into the page's
        /// controls, so the data begins at index 3. Each later field sits at its offset in ucTxData
        /// plus 29, which is how uiSymbolButton5_Click writes the same block back. On TCP only the
        /// request is sent.
        /// </summary>
        private void uiSymbolButton4_Click(object sender, EventArgs e)
        {
            byte[] DATA;

            switch (GlobalData.ControlWay)
            {

                case (int)GlobalData.Type.RS485:
                    // Nothing happens, not even an error tip, if sending fails or no reply arrives
                    // within the wait of 2000.
                    if (CommonRes.Read_03(MODBUS.Deceice, 3, 0, 60))
                    {
                        if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 125, 2000) > 0)
                        {
                            this.ShowSuccessTip("OK");
                            // Bytes 3 and 4 are shown as four hex digits, for example 0x01 0x23 as
                            // "0123"; the next three pairs get a "V" prefix.
                            listView1.Items[0].SubItems[1].Text = MODBUS.ucRxData[3].ToString("X2") + MODBUS.ucRxData[4].ToString("X2");
                            listView1.Items[1].SubItems[1].Text = "V" + MODBUS.ucRxData[5].ToString("X2") + MODBUS.ucRxData[6].ToString("X2");
                            listView1.Items[2].SubItems[1].Text = "V" + MODBUS.ucRxData[7].ToString("X2") + MODBUS.ucRxData[8].ToString("X2");
                            listView1.Items[3].SubItems[1].Text = "V" + MODBUS.ucRxData[9].ToString("X2") + MODBUS.ucRxData[10].ToString("X2");

                            listView1.Items[5].SubItems[1].Text = MODBUS.ucRxData[11].ToString();

                            string s = Encoding.GetEncoding("GBK").GetString(MODBUS.ucRxData.Skip(13).Take(16).ToArray());
                            listView1.Items[4].SubItems[1].Text = s.ToString();

                            s = Encoding.GetEncoding("GBK").GetString(MODBUS.ucRxData.Skip(31).Take(16).ToArray());
                            uiTextBox6.Text = s;

                            // The low nibble of byte 30 holds the baud code, the same code
                            // uiSymbolButton5_Click writes into ucTxData[1]. For example 0x16
                            // gives low nibble 6, so "9600", and high nibble 0x10, so even parity.
                            // Unknown codes fall back to "19200".
                            switch (MODBUS.ucRxData[30] & 0x0F)
                            { //设备波特率

                                case 0x04: s = "2400"; break;
                                case 0x05: s = "4800"; break;
                                case 0x06: s = "9600"; break;
                                case 0x07: s = "19200"; break;
                                default: s = "19200"; break;

                            }
                            uiComboBox2.Text = s;


                            // An unknown parity nibble stops decoding here, after the fields above
                            // have already been filled in. The fields below then keep their old
                            // values.
                            switch (MODBUS.ucRxData[30] & 0xF0)
                            {
                                case 0x00: uiComboBox5.Text = "无校验,8,N,1"; break;
                                case 0x10: uiComboBox5.Text = "偶校验,8,E,1"; break;
                                case 0x20: uiComboBox5.Text = "奇校验,8,O,1"; break;
                                case 0x30: uiComboBox5.Text = "无校验,8,N,2"; break;
                                default: {
                                        this.ShowErrorTip("数据有误");
                                        return;


                                    }
                            }




                            UInt16 dt = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 47);
                            // Only the values 0 and 1 pick an item of uiComboBox3; any other value
                            // shows "错误".
                            uiComboBox3.Text = (dt < 2) ? uiComboBox3.Items[dt].ToString() : "错误";


                            // Bytes 49–52, 53–56 and 57–60 are shown as dotted decimal addresses,
                            // the form that uiSymbolButton5_Click later parses again.
                            uiTextBox1.Text = MODBUS.ucRxData[49].ToString() + "." + MODBUS.ucRxData[50].ToString() + "." + MODBUS.ucRxData[51].ToString() + "." + MODBUS.ucRxData[52].ToString();
                            uiTextBox2.Text = MODBUS.ucRxData[53].ToString() + "." + MODBUS.ucRxData[54].ToString() + "." + MODBUS.ucRxData[55].ToString() + "." + MODBUS.ucRxData[56].ToString();
                            uiTextBox3.Text = MODBUS.ucRxData[57].ToString() + "." + MODBUS.ucRxData[58].ToString() + "." + MODBUS.ucRxData[59].ToString() + "." + MODBUS.ucRxData[60].ToString();

                            // The six bytes are joined with single spaces, which is the format the
                            // write handler splits on ' ' and expects as exactly six parts.
                            uiTextBox4.Text = MODBUS.ucRxData[61].ToString("X2") + " " +
                                                MODBUS.ucRxData[62].ToString("X2") + " " +
                                                MODBUS.ucRxData[63].ToString("X2") + " " +
                                                MODBUS.ucRxData[64].ToString("X2") + " " +
                                                MODBUS.ucRxData[65].ToString("X2") + " " +
                                                MODBUS.ucRxData[66].ToString("X2");


                            dt = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 67);
                            uiTextBox10.Text = dt.ToString();

                            // A 32-byte GBK text field covering bytes 69 to 100; it matches the
                            // write side, which places this text at ucTxData[40] with the next
                            // field at 72.
                            s = Encoding.GetEncoding("GBK").GetString(MODBUS.ucRxData.Skip(69).Take(32).ToArray());
                            uiTextBox5.Text = s;


                            dt = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 101);
                            uiTextBox9.Text = dt.ToString();

                            dt = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 103);
                            uiIntegerUpDown2.Value = (int)dt;

                            dt = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 105);
                            uiIntegerUpDown3.Value = (int)dt;



                        }
                    }
                    break;
                case (int)GlobalData.Type.TCP_Client:
                    TCP_Client.Button_Name = uiSymbolButton4.Text;
                    // Same request as the RS485 branch (60 registers from register 0), but only
                    // the frame is sent here.
                    DATA = MODBUS.Read_03(MODBUS.Deceice, 3, 0, 60);
                    TCP_Client.SendData(DATA, DATA.Length);
                    break;


            }



        }
        /// <summary>
        /// Encodes s with the given charset and returns each byte as uppercase hex, lowercased at
        /// the end, joined by single spaces when fenge is true. An odd-length string first gets a
        /// space appended. For example "ab", in a charset that encodes it as 0x61 0x62, gives "61
        /// 62" with fenge true and "6162" without. {0:X} does not pad, so a byte such as 0x0A
        /// becomes the single digit "a".
        /// </summary>
        public static string ToHex(string s, string charset, bool fenge)
        {
            if ((s.Length % 2) != 0)
            {
                s += " ";//空格
            }
            Encoding chs = System.Text.Encoding.GetEncoding(charset);
            byte[] bytes = chs.GetBytes(s);
            string str = "";
            for (int i = 0; i < bytes.Length; i++)
            {
                str += string.Format("{0:X}", bytes[i]);
                if (fenge && (i != bytes.Length - 1))
                {
                    str += string.Format("{0}", " ");
                }
            }
            return str.ToLower();
        }
        /// <summary>
        /// Builds the 78-byte settings block (39 registers) in MODBUS.ucTxData and writes it to
        /// register 13 with function 16. Register 13 starts 26 data bytes into the read reply, so
        /// ucTxData[n] matches ucRxData[n + 29] in uiSymbolButton4_Click. For example, the device
        /// id at ucTxData[2] is read back from ucRxData[31]. Any failed validation returns before
        /// anything is sent.
        /// </summary>
        private void uiSymbolButton5_Click(object sender, EventArgs e)
        {
            // A new byte array is all zeros, so copying it over the first 200 bytes of ucTxData
            // clears anything left from an earlier write. ucTxData[0] stays zero.
            byte[] _ucTxData = new byte[200];

            Array.Copy(_ucTxData, MODBUS.ucTxData, 200);

            switch (uiComboBox2.Text)
            {

                // Byte 1 packs the baud code in its low nibble; the parity switch below ORs the
                // parity code into the high nibble. For example 9600 with odd parity gives 0x06 |
                // 0x20 = 0x26.
                case "2400": MODBUS.ucTxData[1] = 0x04; break;
                case "4800": MODBUS.ucTxData[1] = 0x05; break;
                case "9600": MODBUS.ucTxData[1] = 0x06; break;
                case "19200": MODBUS.ucTxData[1] = 0x07; break;
                default:
                    this.ShowErrorTip("波特率错误");
                    return;
            }

            switch (uiComboBox5.Text)
            {
                case "无校验,8,N,1": MODBUS.ucTxData[1] = (byte)(MODBUS.ucTxData[1] | 0x00); break;
                case "偶校验,8,E,1": MODBUS.ucTxData[1] = (byte)(MODBUS.ucTxData[1] | 0x10); break;
                case "奇校验,8,O,1": MODBUS.ucTxData[1] = (byte)(MODBUS.ucTxData[1] | 0x20); break;
                case "无校验,8,N,2": MODBUS.ucTxData[1] = (byte)(MODBUS.ucTxData[1] | 0x30); break;
                default:
                    this.ShowErrorTip("检验格式错误");
                    return;


            }


            string text = uiTextBox6.Text;//获取设备id
            byte[] buff = Encoding.GetEncoding("gbk").GetBytes(text);
            // The id bytes go in from index 2 with no length limit. The read side decodes 16 bytes
            // for this field, and bytes 18 onward are written afterwards.
            Array.Copy(buff, 0, MODBUS.ucTxData, 2, buff.Length);


            // Bytes 18–19 are the mode value that the read side turns into an index of
            // uiComboBox3. It is 1 by default and 0 when "静态IP" is selected.
            MODBUS.ucTxData[18] = 0x00;
            MODBUS.ucTxData[19] = 0x01;


            if (uiComboBox3.Text == "静态IP")
            {
                MODBUS.ucTxData[19] = 0x00;
            }

            text = uiTextBox1.Text;
            string[] temp = text.Split('.');
            if (temp.Length != 4 || !Array.TrueForAll(temp, part => byte.TryParse(part, out _)))
            {
                this.ShowErrorTip("设置设备IP错误");
                return;
            }
            MODBUS.ucTxData[20] = (byte)Convert.ToInt32(temp[0]);
            MODBUS.ucTxData[21] = (byte)Convert.ToInt32(temp[1]);
            MODBUS.ucTxData[22] = (byte)Convert.ToInt32(temp[2]);
            MODBUS.ucTxData[23] = (byte)Convert.ToInt32(temp[3]);

            text = uiTextBox2.Text;
            temp = text.Split('.');
            if (temp.Length != 4 || !Array.TrueForAll(temp, part => byte.TryParse(part, out _)))
            {
                this.ShowErrorTip("设置设备子网掩码错误");
                return;
            }
            MODBUS.ucTxData[24] = (byte)Convert.ToInt32(temp[0]);
            MODBUS.ucTxData[25] = (byte)Convert.ToInt32(temp[1]);
            MODBUS.ucTxData[26] = (byte)Convert.ToInt32(temp[2]);
            MODBUS.ucTxData[27] = (byte)Convert.ToInt32(temp[3]);

            text = uiTextBox3.Text;
            temp = text.Split('.');
            if (temp.Length != 4 || !Array.TrueForAll(temp, part => byte.TryParse(part, out _)))
            {
                this.ShowErrorTip("设置设备网关错误");
                return;
            }
            MODBUS.ucTxData[28] = (byte)Convert.ToInt32(temp[0]);
            MODBUS.ucTxData[29] = (byte)Convert.ToInt32(temp[1]);
            MODBUS.ucTxData[30] = (byte)Convert.ToInt32(temp[2]);
            MODBUS.ucTxData[31] = (byte)Convert.ToInt32(temp[3]);

            text = uiTextBox4.Text;
            string[] mac = text.Split(' ');
            // Only the part count is checked. Each part is parsed as hex by Convert.ToInt32, which
            // throws on text that is not hex, and the (byte) cast keeps only the low 8 bits.
            if (mac.Length != 6)
            {
                this.ShowErrorTip("MAC 错误");
                return;
            }

            MODBUS.ucTxData[32] = (byte)Convert.ToInt32(mac[0], 16);
            MODBUS.ucTxData[33] = (byte)Convert.ToInt32(mac[1], 16);
            MODBUS.ucTxData[34] = (byte)Convert.ToInt32(mac[2], 16);
            MODBUS.ucTxData[35] = (byte)Convert.ToInt32(mac[3], 16);
            MODBUS.ucTxData[36] = (byte)Convert.ToInt32(mac[4], 16);
            MODBUS.ucTxData[37] = (byte)Convert.ToInt32(mac[5], 16);


            text = uiTextBox10.Text;
            // Convert.ToInt32 throws on empty or non-numeric text. The (UInt16) cast wraps values
            // outside 0 to 65535.
            UInt16 d = (UInt16)Convert.ToInt32(text);
            MODBUS.U16T0Array(d, MODBUS.ucTxData, 38);

            text = uiTextBox5.Text.Trim();
            // The text is trimmed before encoding. The area runs from index 40 up to 71, because
            // the next field starts at 72.
            byte[] buf = Encoding.GetEncoding("GBK").GetBytes(text);
            Array.Copy(buf, 0, MODBUS.ucTxData, 40, buf.Length);

            text = uiTextBox9.Text;
            d = (UInt16)Convert.ToInt32(text);
            MODBUS.U16T0Array(d, MODBUS.ucTxData, 72);

            d = (UInt16)uiIntegerUpDown2.Value;
            MODBUS.U16T0Array(d, MODBUS.ucTxData, 74);

            d = (UInt16)uiIntegerUpDown3.Value;
            MODBUS.U16T0Array(d, MODBUS.ucTxData, 76);



            switch (GlobalData.ControlWay)
            {

                case (int)GlobalData.Type.RS485:
                    // 39 registers of 2 bytes cover ucTxData[0] to [77], the last field being the
                    // UInt16 at 76. A failed RS485 write returns here, so the success tip is not
                    // shown.
                    if (!CommonRes.Wrtie_10(MODBUS.Deceice, 16, 13, 39, MODBUS.ucTxData,1000))
                    {
                        return;

                    }

                    break;
                case (int)GlobalData.Type.TCP_Client:
                   
                    TCP_Client.Button_Name= uiSymbolButton5.Text;
                    byte[] DATA = MODBUS.Wrtie_10(MODBUS.Deceice, 16, 13, 39, MODBUS.ucTxData);
                    TCP_Client.SendData(DATA, DATA.Length);
                    break;


            }


            // The tip tells the user to wait and read again; the written values are not read back
            // here.
            this.ShowSuccessTip("已下发修改配置参数，请等待2s后重新读取,若已网络参数，需重新点击搜索设备");




        }





        /// <summary>
        /// Reads 98 registers from register 256 and shows 24 channels. The reply is 201 bytes: 3
        /// header bytes, then a 4-byte online bitmask, then 24 records of 8 bytes, then 2 check
        /// bytes. It is also used as the timer2 poll. On TCP and UDP only the request is sent, and
        /// the grid and HISTORY are not updated.
        /// </summary>
        private void uiSymbolButton9_Click(object sender, EventArgs e)
        {
            UInt32 temp = 0;


            ShowUiDataGridView1();


            int i;

            switch (GlobalData.ControlWay)
            {

                case (int)GlobalData.Type.RS485:
                    uiScrollingText2.Text = "当前数据来源是RS485";

                    if (CommonRes.Read_03(MODBUS.Deceice, 3, 256, 98))
                    {
                        if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 201, 2000) > 0)
                        {
                            // Bit i of this mask is the online flag of channel i+1. If no reply
                            // arrives, temp stays 0 and the loop below shows every channel as
                            // "掉线".
                            temp = MODBUS.ArrayToUIn32(MODBUS.ucRxData, 3);
                            for (i = 0; i < 24; i++)
                            {
                                // Record i starts at 7 + 8i. Its first UInt32 divided by 100 is
                                // the energy and its second UInt32, at 11 + 8i, divided by 1000 is
                                // the power. For example, i = 1 reads offsets 15 and 19, and a raw
                                // 123456 becomes 1234.56 kWh. The energy goes in columns 0–23 and
                                // the power in columns 24–47 of the current history row.
                                HISTORY.DATA[HISTORY.Count, i] = (float)(MODBUS.ArrayToUIn32(MODBUS.ucRxData, 7 + i * 8) / 100.00);
                                HISTORY.DATA[HISTORY.Count, i + 24] = (float)(MODBUS.ArrayToUIn32(MODBUS.ucRxData, 11 + i * 8) / 1000.00);

                            }
                        }
                    }

                    // This runs even when the read failed. The row at HISTORY.Count then still
                    // holds whatever it had before.
                    for (i = 0; i < 24; i++)
                    {
                        WriteUiDataGridView1(i, 0, (1 + i).ToString("00"));
                        WriteUiDataGridView1(i, 1, ((temp >> i) & 1) == 1 ? "在线" : "掉线");
                        WriteUiDataGridView1(i, 2, HISTORY.DATA[HISTORY.Count, i].ToString("0.00") + " kWh");
                        WriteUiDataGridView1(i, 3, HISTORY.DATA[HISTORY.Count, i + 24].ToString("0.000") + " kW");
                    }
                    // Advances the ring index and wraps at the first dimension of HISTORY.DATA.
                    // With 10 rows, for example, the index goes from 9 back to 0, so the oldest
                    // row is overwritten next.
                    HISTORY.Count = (HISTORY.Count + 1) % HISTORY.DATA.GetLength(0);
                    break;
                case (int)GlobalData.Type.TCP_Client:
                    TCP_Client.Button_Name= uiSymbolButton9.Text;
                    byte[] DATA = MODBUS.Read_03(MODBUS.Deceice, 3, 256, 98);
                    TCP_Client.SendData(DATA, DATA.Length);
                    break;



                case (int)GlobalData.Type.UDP_Client:
                    // The UDP branch also sets TCP_Client.Button_Name before sending.
                    TCP_Client.Button_Name = uiSymbolButton9.Text;
                    DATA = MODBUS.Read_03(MODBUS.Deceice, 3, 256, 98);
                    UDP_Send(DATA);
                    break;
            }

            


        }






        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // While polling runs, the interval editor is disabled, so the interval in use matches
            // what is shown. The WinForms Timer takes milliseconds and throws if Interval is below
            // 1.
            if (checkBox1.Checked == true)//repeat read data 
            {
                numericUpDown2.Enabled = false;
                timer2.Interval = (int)numericUpDown2.Value;
                timer2.Start();
            }
            else
            {
                numericUpDown2.Enabled = true;
                timer2.Stop();
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Passes uiSymbolButton1 as the sender. The read handler never looks at its sender, so
            // each tick is an ordinary read.
            uiSymbolButton9_Click(uiSymbolButton1, new System.EventArgs());
        }



        private void uiComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // UDP_Start is called each time the selection changes.
            UDP_Start();
        }

        private void HistoryShow()
        {
        }

        public override void Init() { base.Init(); }

        private void uiPagination1_Click(object sender, EventArgs e)
        {

        }

        private void uiSymbolButton10_Click_1(object sender, EventArgs e)
        {

        }

        private void timer4_Tick(object sender, EventArgs e)
        {

        }

        //0103 读操作

        private void Write_uiDataGridView4_Data(int Rows, int Cells, string Text)
        {
            // Row Rows must already exist. funADDR_Thread calls this through Invoke because the
            // cell must be set on the UI thread.
            uiDataGridView4.Rows[Rows].Cells[Cells].Value = Text;


        }

        /// <summary>
        /// Rebuilds uiDataGridView4 with 24 rows. Column 0 holds the row number 1 to 24, column 1
        /// is empty for the identifier, and columns 2 and 3 hold the "读" and "写" cells that
        /// uiDataGridView4_CellContentClick reacts to.
        /// </summary>
        private void ShowUiDataGridView4()
        {
            int i, j;
            string[,] str =
                     {
                                     {"" , "", "读" , "写"} ,
                                     {"" , "", "读" , "写"  },
                                     {"" , "", "读" , "写" }  ,
                                     {"" , "", "读" , "写"  },
                                     {"" , "", "读" , "写" }  ,
                                     {"" , "", "读" , "写"  },
                                     {"" , "", "读" , "写" }  ,
                                     {"" , "", "读" , "写"  },
                                     {"" , "", "读" , "写" }  ,
                                     {"" , "", "读" , "写"}   ,
                                    {"" , "", "读" , "写" }  ,
                                    {"" , "", "读" , "写"  },
                                    {"" , "", "读" , "写" }  ,
                                    {"" , "", "读" , "写"  },
                                    {"" , "", "读" , "写" }  ,
                                    {"" , "", "读" , "写"  },
                                    {"" , "", "读" , "写" }  ,
                                     {"" , "", "读" , "写" } ,
                                     {"" , "", "读" , "写"  },
                                     {"" , "", "读" , "写" }  ,
                                     {"" , "", "读" , "写" }  ,
                                     {"" , "", "读" , "写"  },
                                     {"" , "", "读" , "写" }  ,
                                     {"" , "", "读" , "写"  },

                            };

            uiDataGridView4.Rows.Clear();

            for (i = 0; i < str.GetLength(0); i++)
            {
                uiDataGridView4.Rows.Add();


                for (j = 0; j < 4; j++)
                {
                    // Column 0 is set to the row number before it is written, so it shows 1..24
                    // instead of the empty template text.
                    str[i, 0]=(i + 1).ToString();
                    Write_uiDataGridView4_Data(i, j, str[i, j]);
                }

                Write_uiDataGridView4_Data(i, 0, (i + 1).ToString());
            }

        }

        /// <summary>
        /// Takes the row and column from CurrentRow and CurrentCell rather than from e. The number
        /// in column 0 picks a block of 3 registers (6 bytes) at (n - 1) * 3 + 72: row 1 is
        /// register 72, row 2 is 75 and row 24 is 141. Clicking "读" sends a read and leaves the
        /// reply to funADDR_Thread; clicking "写" sends column 1 as 6 bytes.
        /// </summary>
        private void uiDataGridView4_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            DataGridView dataGridView = uiDataGridView4;
            int rowIndex = dataGridView.CurrentRow.Index;
            int columnIndex = dataGridView.CurrentCell.ColumnIndex;

            // Column 0 must hold a number, which ShowUiDataGridView4 guarantees; UInt16.Parse
            // throws otherwise.
            string a = dataGridView.Rows[rowIndex].Cells[0].Value.ToString();
            UInt16 index = UInt16.Parse(a);

            if (dataGridView.Rows[rowIndex].Cells[columnIndex].Value.ToString() == "读")
            {


                index = (UInt16)((index - 1) * 3 + 72);
                // Column 1 is cleared first, so a timed-out read leaves it empty instead of
                // showing a stale value.
                Write_uiDataGridView4_Data(rowIndex, 1, "");


                byte[] DATA;
                switch (GlobalData.ControlWay)
                {
                    case (int)GlobalData.Type.RS485:
                        CommonRes.Read_03(MODBUS.Deceice, 3, index, 3);
                        break;
                    case (int)GlobalData.Type.TCP_Client:
                        DATA = MODBUS.Read_03(MODBUS.Deceice, 3, index, 3);
                        TCP_Client.SendData(DATA, DATA.Length);
                        break;
                }
                // RowIndex tells the thread which row to fill. RxLen is reset so that the
                // non-RS485 wait in funADDR_Thread only ends on a new reply. Both are set before
                // the thread starts.
                DLT645.RowIndex = rowIndex;
                DLT645.RxLen = 0;
                ADThread = new Thread(funADDR_Thread);
                ADThread.Start();

            }
            else if (dataGridView.Rows[rowIndex].Cells[columnIndex].Value.ToString() == "写")
            {
                index = (UInt16)((index - 1) * 3 + 72);

                // An empty identifier is rejected before conversion.
                if (dataGridView.Rows[rowIndex].Cells[1].Value.ToString() == "")
                {

                    UIMessageTip.ShowWarning("识别码错误");
                    return;
                }
                byte[] info = myConverter.GetByteByInputHex(dataGridView.Rows[rowIndex].Cells[1].Value.ToString());

                // The bytes are reversed because funADDR_Thread shows the received bytes in
                // reverse order. For example, if the text "112233445566" converts to 11 22 33 44
                // 55 66, then 66 55 44 33 22 11 is sent. Reading it back gives ucRxData[3..8] =
                // 66..11, shown from index 8 down to 3 as "112233445566". Only six bytes fill the
                // 3 registers.
                Array.Reverse(info);
                if (info.Length != 6)
                {
                    UIMessageTip.ShowWarning("识别码错误");
                    return;
                }

                switch (GlobalData.ControlWay)
                {
                  
                    case (int)GlobalData.Type.RS485:
                           
                        // The result of the write is not checked and no tip is shown.
                        CommonRes.Wrtie_10(MODBUS.Deceice, 16, index, 3, info, 500);
                        break;
                    case (int)GlobalData.Type.TCP_Client:
                        byte[] DATA = MODBUS.Wrtie_10(MODBUS.Deceice, 16, index, 3, info);
                        TCP_Client.SendData(DATA, DATA.Length);
                        break;
                }


            }



        }
        /// <summary>
        /// Runs off the UI thread after a "读" click. It checks every 100 ms for up to 2000 ms since
        /// its start. On RS485 it polls UART_JustReceive into ucRxData. Otherwise it waits for
        /// DLT645.RxLen to become nonzero and clears it again. The received identifier is then
        /// written into column 1 of the grid through Invoke.
        /// </summary>
        private void funADDR_Thread()
        {
            DateTime dt1 = new DateTime();//开始时间
            DateTime dt2 = new DateTime();//结束时间
            dt1 = DateTime.Now;

            //中延时等待接收数据
            while (true)
            {
                dt2 = DateTime.Now;
                TimeSpan dt = dt2.Subtract(dt1);
                double tt = dt.TotalMilliseconds;   //时差毫秒 

                //超时2s未收到数据
                if (tt > 2000)
                {
                    UIMessageTip.ShowWarning("超时未收到数据");
                    ADThread.Abort();
                    return;
                }


                int Rxlen = 0;
                if (GlobalData.ControlWay == (int)GlobalData.Type.RS485)
                {
                    Rxlen = CommonRes.UART_JustReceive(MODBUS.ucRxData, 255, 500);
                    if (Rxlen != 0) break;
                }
                else if (DLT645.RxLen != 0)
                {
                    Rxlen = DLT645.RxLen;
                    DLT645.RxLen = 0;

                    break;
                }


                Thread.Sleep(100);
            }
            string info = "";
            // A RowIndex below 255 fills one row from bytes 3 to 8 in reverse order. Any larger
            // value fills all 24 rows from 24 records of 6 bytes each.
            if (DLT645.RowIndex < 255)
            {
                for (int i = 0; i < 6; i++)
                {
                    info += MODBUS.ucRxData[5 - i + 3].ToString("X2");

                }

                Invoke(new Action<int, int, string>(Write_uiDataGridView4_Data), DLT645.RowIndex, 1, info);
            }
            else
            {
                for (int i = 0; i < 24; i++)
                {
                    info = "";
                    for (int j = 0; j < 6; j++)
                    {
                        // Record i takes bytes 3 + 6i to 8 + 6i in reverse order. For example, i =
                        // 2 reads indexes 20 down to 15.
                        info += MODBUS.ucRxData[5 - j + 3 + i * 6].ToString("X2");

                    }

                    Invoke(new Action<int, int, string>(Write_uiDataGridView4_Data), i, 1, info);

                }
            }


            ADThread.Abort();
        }





        private void Write_uiDataGridView3_Data(int Rows, int Cells, string Text)
        {
            // Row Rows must already exist; the Show_uiDataGridView3_* builders add it just before
            // writing.
            uiDataGridView3.Rows[Rows].Cells[Cells].Value = Text;


        }

        /// <summary>
        /// Each Show_uiDataGridView3_* builder clears uiDataGridView3 and loads one fixed table
        /// with 7 columns: code, name, an empty column 2, unit, format pattern and two number
        /// strings. Calling another builder replaces the rows instead of adding to them. In every
        /// table the last column equals the number of X digits after the point in the pattern; for
        /// example "XXXX.XX" has "2".
        /// </summary>
        private void Show_uiDataGridView3_Energy()
        {
            int i, j;

            string[,] str =
                     {

                                {"00000000" , "有功总电能" , "" , "kWh" , "XXXX.XX", "4", "2" } ,
                                {"00010000", "正向有功总电能" , "" , "kWh" , "XXXX.XX" , "4", "2" } ,
                                {"00020000" , "反向有功总电能" , ""  , "kWh" , "XXXX.XX" ,"4", "2"  },
                                {"00030000" , "正向无功总电能"  , ""   , "kWh" , "XXXX.XX" , "4", "2" },
                                {"00040000" , "反向无功总电能"  , ""  , "kWh" , "XXXX.XX" , "4", "2" },
                            };

            uiDataGridView3.Rows.Clear();

            for (i = 0; i < str.GetLength(0); i++)
            {
                uiDataGridView3.Rows.Add();


                for (j = 0; j < 7; j++)
                {
                    Write_uiDataGridView3_Data(i, j, str[i, j]);
                }
            }


        }


        /// <summary>
        /// Same layout as the energy table. The pattern "XXX.X" has one decimal, so the last column
        /// is "1".
        /// </summary>
        private void Show_uiDataGridView3_Voltage()
        {
            int i, j;

            string[,] str =
                     {

                                {"02010100" , "A相电压" , "" , "V" , "XXX.X" , "2", "1" } ,
                                {"02010200", "B相电压" , "" , "V" , "XXX.X" , "2", "1" } ,
                                {"02010300" , "C相电压" , ""  , "V" , "XXX.X" ,"2", "1"  },
                                {"0201FF00" , "电压数据块"  , ""   , "V" , "XXX.X" , "2", "1" },




                            };

            uiDataGridView3.Rows.Clear();

            for (i = 0; i < str.GetLength(0); i++)
            {
                uiDataGridView3.Rows.Add();


                for (j = 0; j < 7; j++)
                {
                    Write_uiDataGridView3_Data(i, j, str[i, j]);
                }
            }


        }


        /// <summary>
        /// Same layout. The pattern "XXX.XXX" has three decimals, so the last column is "3".
        /// </summary>
        private void Show_uiDataGridView3_Current()
        {
            int i, j;

            string[,] str =
                     {

                                {"02020100" , "A相电流" , "" , "A" , "XXX.XXX", "3", "3" } ,
                                {"02020200", "B相电流" , "" , "A" , "XXX.XXX","3", "3"  } ,
                                {"02020300" , "C相电流" , ""  , "A" , "XXX.XXX", "3", "3"  },
                                {"0202FF00" , "电流数据块"  , ""   , "A" , "XXX.XXX" ,"3", "3"  },
                            };

            uiDataGridView3.Rows.Clear();

            for (i = 0; i < str.GetLength(0); i++)
            {
                uiDataGridView3.Rows.Add();


                for (j = 0; j < 7; j++)
                {
                    Write_uiDataGridView3_Data(i, j, str[i, j]);
                }
            }


        }


        /// <summary>
        /// Same layout. The pattern "XX.XXXX" has four decimals, so the last column is "4".
        /// </summary>
        private void Show_uiDataGridView3_P_power()
        {
            int i, j;

            string[,] str =
                     {

                                {"02030000" , "合相有功功率" , "" , "kW" , "XX.XXXX" , "3", "4"} ,
                                {"02030100", "A相有功功率" , "" , "kW" , "XX.XXXX","3", "4" } ,
                                {"02030200" , "B相有功功率" , ""  , "kW" , "XX.XXXX" ,"3", "4"  },
                                {"02030300" , "C相有功功率"  , ""   , "kW" , "XX.XXXX" , "3", "4" },
                                {"0203FF00" , "有功功率数据块" , ""   , "kW" , "XX.XXXX" , "3", "4"},




                            };

            uiDataGridView3.Rows.Clear();

            for (i = 0; i < str.GetLength(0); i++)
            {
                uiDataGridView3.Rows.Add();


                for (j = 0; j < 7; j++)
                {
                    Write_uiDataGridView3_Data(i, j, str[i, j]);
                }
            }


        }


        /// <summary>
        /// Same layout and number columns as the active power table. The first row's unit is
        /// written "kvar" and the others "kVar".
        /// </summary>
        private void Show_uiDataGridView3_Q_power()
        {
            int i, j;

            string[,] str =
                     {

                                {"02040000" , "合相无功功率" , "" , "kvar" , "XX.XXXX" , "3", "4" } ,
                                {"02040100", "A相无功功率" , "" , "kVar" , "XX.XXXX" , "3", "4" } ,
                                {"02040200" , "B相无功功率" , ""  , "kVar" , "XX.XXXX" , "3", "4" },
                                {"02040300" , "C相无功功率" , ""   , "kVar" , "XX.XXXX" , "3", "4" },
                                {"0204FF00" , "无功功率数据块" , ""   , "kVar" , "XX.XXXX" , "3", "4" },




                            };

            uiDataGridView3.Rows.Clear();

            for (i = 0; i < str.GetLength(0); i++)
            {
                uiDataGridView3.Rows.Add();


                for (j = 0; j < 7; j++)
                {
                    Write_uiDataGridView3_Data(i, j, str[i, j]);
                }
            }


        }

        /// <summary>
        /// Same layout and number columns as the other power tables, with the unit kVA.
        /// </summary>
        private void Show_uiDataGridView3_S_power()
        {
            int i, j;

            string[,] str =
                     {

                                {"02050000" , "合相视在功率" , "" , "kVA" , "XX.XXXX" , "3", "4" } ,
                                {"02050100" , "A相视在功率" , "" , "kVA" , "XX.XXXX" , "3", "4" } ,
                                {"02050200" , "B相视在功率" , ""  , "kVA" , "XX.XXXX" , "3", "4" },
                                {"02050300" , "C相视在功率" , ""   , "kVA" , "XX.XXXX" , "3", "4" },
                                {"0205FF00" , "视在功率数据块" , ""   , "kVA" , "XX.XXXX" , "3", "4" },




                            };

            uiDataGridView3.Rows.Clear();

            for (i = 0; i < str.GetLength(0); i++)
            {
                uiDataGridView3.Rows.Add();


                for (j = 0; j < 7; j++)
                {
                    Write_uiDataGridView3_Data(i, j, str[i, j]);
                }
            }


        }


    }
}
