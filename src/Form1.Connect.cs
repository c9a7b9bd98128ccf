/*
 * Handles the serial-port and device side of the main form: a tree click picks a settings tab and
 * sends a query frame, the port buttons open, close and reconfigure serialPort, and the display
 * methods decode response bytes into text boxes, combo boxes and grids. The decoders share one
 * byte convention: data starts at byte 3, each value is two bytes with the high byte first, and
 * u16_compo or s16_compo join them. 32-bit values are two such words, joined by s32_compo or by
 * shifts. The connect and rate handlers call buttonOpenCom_Click to reuse its open and close
 * paths. is_new_device keeps comboBoxDevList and comboBoxDevAdd in step, and rBuf_crc_error checks
 * the frame held in rBuf and rNum.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;

namespace SP
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Routes a tree click by the node's text. Port and local-IP nodes only fill the connection
        /// boxes and switch tabs. A device node switches to its settings tab, fills the device id
        /// and slave address, and sends a query frame over the transport of its parent node.
        /// </summary>
        void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode node = e.Node;
            // Every node text must be at least three characters long for this slice. Port nodes
            // start with COM or /dev/, local-IP nodes with LIP, and any other node is treated as a
            // device.
            String str = node.Text.Substring(0, 3);
            if(str.Equals("COM") || node.Text.StartsWith("/dev/"))
            {
                comboBoxCOMName.Text = node.Text;
                currentNodeIndex = node.Index;
                tabControl.SelectedIndex = 0;
            }
            else if(str.Equals("LIP"))
            {
                // Drops the first four characters, the LIP tag and the character after it, and
                // keeps the rest as the address.
                comboBoxLocalIP.Text = node.Text.Substring(4, node.Text.Length-4);
                currentNodeIndex = node.Index;
                tabControl.SelectedIndex = 1;
                // The local address is copied into comboBoxIP only while buttonHostOpen still
                // shows its start-listening caption.
                if(buttonHostOpen.Text == "开始监听")
                {
                    comboBoxIP.Text = comboBoxLocalIP.Text;
                }
            }
            else{
                char c;
                // Device nodes carry a five-character tag. Exact tags are matched first, and any
                // other tag falls to the switch on its third character.
                str = node.Text.Substring(0, 5);
                if (str.Equals("SP016") || str.Equals("SP015"))
                {
                    tabControl.SelectedIndex = (int)TPI.tempe;
                }
                else if (str.Equals("SP014"))
                {
                    tabControl.SelectedIndex = (int)TPI.curre;
                }
                else if (str.Equals("SP013"))
                {
                    tabControl.SelectedIndex = (int)TPI.energ;
                }
                else if (str.Equals("SPxB9") || str.Equals("SP037") || str.Equals("SP030") || str.Equals("SP041") || str.Equals("SP045") || str.Equals("SP031"))
                {
                    tabControl.SelectedIndex = (int)TPI.sign;
                }
                else if (str.Equals("SPxBA") || str.Equals("SP035") || str.Equals("SP036"))
                {
                    tabControl.SelectedIndex = (int)TPI.relay;
                }
                else if (str.Equals("SP017"))
                {
                    tabControl.SelectedIndex = (int)TPI.frequ;
                }
                else if (str.Equals("SP026") || str.Equals("SP025"))
                {
                    tabControl.SelectedIndex = (int)TPI.tempe_multi;
                }
                else
                {
                    // For example, tag SP5AB gives '5' and the current tab. Under '6' the fifth
                    // character decides, so SP6A6 selects threePhase and SP6A0 selects energ. A
                    // character with no case leaves the selected tab unchanged.
                    c = str.Substring(2, 1)[0];
                    switch(c)
                    {
                        case '1':
                            tabControl.SelectedIndex = (int)TPI.sign;
                            break;
                        case '2':
                            tabControl.SelectedIndex = (int)TPI.relay;
                            break;
                        case '3':
                            tabControl.SelectedIndex = (int)TPI.tempe_multi;
                            break;
                        case '5':
                            tabControl.SelectedIndex = (int)TPI.curre;
                            break;
                        case '6':
                            c = str.Substring(4, 1)[0];
                            if (c == '6')
                            {
                                tabControl.SelectedIndex = (int)TPI.threePhase;
                            }
                            else
                            {
                                tabControl.SelectedIndex = (int)TPI.energ;
                            }
                            break;
                        case '7':
                            tabControl.SelectedIndex = (int)TPI.insul;
                            break;
                    }                  
                }
                // Characters 6 to 13 are an eight-character device id, the same width as the X8
                // strings that is_new_device puts into comboBoxDevList.
                str = node.Text.Substring(6, 8);
                comboBoxDevList.Text = str;

                // Comma field 1 is the slave address. Field 2 is the key used for
                // clientConnectionItems and tcpip_send.
                string[] result = node.Text.Split(',');
                textBoxSlaveAdd.Text = result[1];

                // On the serial path exactly 8 bytes are written, so the frame must be at least
                // that long.
                Byte[] buf = cmdFrameFine();
                // The parent node decides the transport: a port node means serial, and anything
                // else means network.
                if(node.Parent.Text.Substring(0,3) == "COM" || node.Parent.Text.StartsWith("/dev/"))
                {
                    serialPort.Write(buf, 0, 8);
                }
                else
                {
                    if(comboBoxHostProtoType.Text == "TCP_Server") {
                        // In TCP_Server mode the socket is looked up by field 2, and the device
                        // node is removed from the tree when that socket reports it is not
                        // connected.
                        curreSocket = clientConnectionItems[result[2]];
                        if(!curreSocket.Connected)
                        {
                            node.Remove();
                        }
                    }
                    tcpip_send(result[2], buf);
                }
                // The sent frame is echoed to the log with a T: tag, and is_treeView_click is set
                // after every device send.
                display_byte(buf, " T: ");
                is_treeView_click = true;
            }


        }

        /// <summary>
        /// Toggles the serial port. When it is open, this closes it and resets all device state.
        /// When it is closed, this configures it from the combo boxes and opens it. Other handlers
        /// call it with null arguments to reuse either path.
        /// </summary>
        void buttonOpenCom_Click(object sender, EventArgs e)
        {
            if (serialPort.IsOpen)
            {
                serialPort.Close();
                buttonOpenCom.Text = "打开串口";
                buttonOpenCom.BackColor = Color.Transparent;
                isConneDev = false;
                buttonConneCOM.Text = "连接设备";
                buttonConneCOM.BackColor = Color.Transparent;
                // Only the child nodes of the port opened last are cleared; lastPortNameIndex is
                // set in the open path below.
                treeView.Nodes[lastPortNameIndex].Nodes.Clear();
                device_id = 0;
                comboBoxDevList.Items.Clear();
                comboBoxDevAdd.Items.Clear();
                // Every device tab's Tag is reset to false, while page 10 alone is set to true.
                tabControl.TabPages[(int)TPI.tempe].Tag = false;
                tabControl.TabPages[(int)TPI.tempe_multi].Tag = false;
                tabControl.TabPages[(int)TPI.curre].Tag = false;
                tabControl.TabPages[(int)TPI.energ].Tag = false;
                tabControl.TabPages[(int)TPI.frequ].Tag = false;
                tabControl.TabPages[(int)TPI.relay].Tag = false;
                tabControl.TabPages[(int)TPI.sign].Tag = false;
                tabControl.TabPages[(int)TPI.threePhase].Tag = false;
                tabControl.TabPages[(int)TPI.insul].Tag = false;
                tabControl.TabPages[10].Tag = true;
                labelDevType.Text = "";
                labelTempCha.Visible = false;
                labelC2.Visible = false;
                labelTempC2.Visible = false;
                labelSenseStatu2.Visible = false;
                comboBoxTempCha.Visible = false;
                buttonConneNew.Enabled = false;
            }
            else
            {
                // Port name, baud rate, parity and stop bits are all set before Open. The baud
                // text must convert to a positive value, or the handler stops after logging an
                // error line.
                if (comboBoxCOMRate.Text != null)
                {
                    serialPort.PortName = comboBoxCOMName.Text;
                    if (decim_strin_to_uint(comboBoxCOMRate.Text) <= 0)
                    {
                        richTextBoxStatu.Text += "串口打开错误\r\n";
                        return;
                    }
                    serialPort.BaudRate = decim_strin_to_uint(comboBoxCOMRate.Text);
                    // Data bits are 8 for every parity choice. Any text other than ODD or EVEN
                    // means no parity.
                    if (comboBoxParity.Text == "ODD")
                    {
                        serialPort.Parity = Parity.Odd;
                        serialPort.DataBits = 8;
                    }
                    else if (comboBoxParity.Text == "EVEN")
                    {
                        serialPort.Parity = Parity.Even;
                        serialPort.DataBits = 8;
                    }
                    else
                    {
                        serialPort.Parity = Parity.None;
                        serialPort.DataBits = 8;
                    }
                    // Stop bits default to one for any text other than 1.5bit or 2bit.
                    if(comboBoxStopBit.Text == "1.5bit")
                    {
                        serialPort.StopBits = StopBits.OnePointFive;
                    }
                    else if (comboBoxStopBit.Text == "2bit")
                    {
                        serialPort.StopBits = StopBits.Two;
                    }
                    else
                    {
                        serialPort.StopBits = StopBits.One;
                    }
                    // SelectedIndex is -1 when the port name was typed rather than picked. The
                    // failure path checks for that before indexing treeView.Nodes.
                    lastPortNameIndex = comboBoxCOMName.SelectedIndex;
                    // The receive timer is stopped while its interval changes, then restarted with
                    // the new value whether or not Open succeeds.
                    timerUart.Enabled = false;
                    int.TryParse(textBoxReceiInterval.Text, out UartReceiInterval);
                    // Receive intervals outside 10..2000 ms, or text that is not a number, fall
                    // back to 100 ms.
                    if ((UartReceiInterval < 10) || (UartReceiInterval > 2000))
                    {
                        UartReceiInterval = 100;
                    }
                    timerUart.Interval = UartReceiInterval;
                    timerUart.Enabled = true;

                    // If Open throws, the button keeps its open caption, the error is logged, and
                    // the port's device nodes and device_id are cleared.
                    try
                    {
                        serialPort.Open();
                        buttonOpenCom.Text = "关闭串口";
                    }
                    catch
                    {
                        richTextBoxStatu.Text += "串口打开错误\r\n";
                        if (lastPortNameIndex > -1)
                        {
                            treeView.Nodes[lastPortNameIndex].Nodes.Clear();
                        }
                        device_id = 0;
                    }

                }
            }
        }

        /// <summary>
        /// Connects or disconnects depending on the button caption. On connect, the port is opened
        /// first if needed, and the connected state is set only if the port is open afterwards. Any
        /// other caption goes to buttonOpenCom_Click, which closes an open port and resets the
        /// connect button and device state.
        /// </summary>
        private void buttonConneCOM_Click(object sender, EventArgs e)
        {
            if (buttonConneCOM.Text.Equals("连接设备"))
            {
                if (!serialPort.IsOpen)
                {
                    buttonOpenCom_Click(null, null);
                }

                if (serialPort.IsOpen)
                {
                    buttonConneCOM.Text = "断开连接";
                    buttonConneCOM.BackColor = Color.LightGreen;
                    isConneDev = true;
                    // Connecting resets polling to pollTypeFine and the three read buttons to
                    // their idle captions, then selects the port's tree node by name.
                    pollType = pollTypeE.pollTypeFine;
                    buttonReadTemp.Text = "读取温度";
                    buttonCurreRead.Text = "读取电流";
                    buttonEnergRead.Text = "测量值读取";
                    setSelecNode(comboBoxCOMName.Text);
                }
            }
            else
            {
                buttonOpenCom_Click(null, null);
            }
        }

        /// <summary>
        /// A rate change on an open port reopens it. Close must come first so that
        /// buttonOpenCom_Click takes its open branch and applies the new rate. Closing this way
        /// skips the device reset done in that handler's close branch.
        /// </summary>
        private void comboBoxCOMRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (serialPort.IsOpen)
            {
                serialPort.Close();
                buttonOpenCom_Click(null, null);
            }
        }

        /// <summary>
        /// Joins two bytes, high byte first, into a value from 0 to 65535. For example, 0x12 and
        /// 0x34 give 0x1234 = 4660.
        /// </summary>
        int u16_compo(byte h, byte l)
        {
            uint t;
            t = h;
            t <<= 8;
            t |= l;
            return (int)t;
        }
        /// <summary>
        /// Joins two bytes, high byte first, and sign-extends from bit 15, giving -32768 to 32767.
        /// For example, 0xFF and 0xFE give 0xFFFE; that is above 32767, so the top 16 bits are set
        /// and the result is -2.
        /// </summary>
        int s16_compo(byte h, byte l)
        {
            uint t;
            t = h;
            t <<= 8;
            t |= l;
            if (t > 32767)
            {
                t |= 0xffff0000;
            }
            return (int)t;
        }
        /// <summary>
        /// Joins four bytes with d4 most significant. A d4 of 0x80 or more makes the result
        /// negative, e.g. FF FF FF FE gives -2. Callers pass the words in swapped order to read
        /// low-word-first values.
        /// </summary>
        int s32_compo(byte d4, byte d3, byte d2, byte d1)
        {
            int t;
            t = d4;
            t <<= 8;
            t |= d3;
            t <<= 8;
            t |= d2;
            t <<= 8;
            t |= d1;
            return t;
        }
        /// <summary>
        /// Fills the single-channel temperature settings from a read response. For devType 15 with
        /// channel 2 chosen, x = 1 shifts each field to the second channel's copy: the limits move
        /// by 4 bytes and every other field by 2.
        /// </summary>
        void tempDeviceSetDisplay(Byte[] dd)
        {
            int n, t, x;
            double d;
            x = 0;
            if ((devType == 15) && comboBoxTempCha.Text == "2")
                x = 1;
            n = 3 + 4*x;
            // C# evaluates arguments left to right, so dd[n++], dd[n++] passes bytes n and n+1 and
            // leaves n on the next value. Integer division truncates toward zero, so -25 becomes
            // -2.
            t = s16_compo(dd[n++], dd[n++]);            
            t /= 10;
            textBoxTempDevLimitDown.Text = t.ToString();
            t = s16_compo(dd[n++], dd[n]);
            t /= 10;
            textBoxTempDevLimitUp.Text = t.ToString();

            // Offsets and damping are divided as doubles so one decimal survives; for example, 15
            // shows as 1.5.
            n = 35 + 2*x;
            d = s16_compo(dd[n++], dd[n]);
            d /= 10;
            textBoxTempDevColdOffset.Text = d.ToString();

            n = 43 + 2 * x;
            d = s16_compo(dd[n++], dd[n]);
            d /= 10;
            textBoxTempDevOffset.Text = d.ToString();

            n = 51 + 2 * x;
            d = s16_compo(dd[n++], dd[n]);
            d /= 10;
            textBoxTempDevDamping.Text = d.ToString();

            // A sensor type outside the combo's range is clamped to its last item.
            n = 19+ 2*x;
            t = s16_compo(dd[n++], dd[n]);
            if ((t < 0) || (t > comboBoxTempSenserType.Items.Count - 1))
            {
                t = comboBoxTempSenserType.Items.Count - 1;
            }
            comboBoxTempSenserType.SelectedIndex = t;
            n = 27 + 2*x;
            // The wire count at 27+2x is read only for types above 7, which senseTypeStrin names
            // Pt100 through RES. Wire values of 3 or more, and every type up to 7, show index 1.
            if(t > 7)
            {
                t = s16_compo(dd[n++], dd[n]);
                if (t < 3 )
                {
                    comboBoxWireLine.SelectedIndex = t;
                }
                else
                {
                    comboBoxWireLine.SelectedIndex = 1;
                }
            }
            else
            {
                comboBoxWireLine.SelectedIndex = 1;
            }

        }
        /// <summary>
        /// Maps a sensor type code to its label: 0 to 7 are the lettered thermocouple types and 8
        /// to 16 are resistance elements. Any other code gives an empty string.
        /// </summary>
        string senseTypeStrin(int st)
        {
            switch(st)
            {
                case 0:
                    return "B型";
                case 1:
                    return "E型";
                case 2:
                    return "J型";
                case 3:
                    return "K型";
                case 4:
                    return "N型";
                case 5:
                    return "R型";
                case 6:
                    return "S型";
                case 7:
                    return "T型";
                case 8:
                    return "Pt100";
                case 9:
                    return "Pt500";
                case 10:
                    return "Pt1000";
                case 11:
                    return "Cu50";
                case 12:
                    return "Cu100";
                case 13:
                    return "Ni100";
                case 14:
                    return "Ni500";
                case 15:
                    return "Ni1000";
                case 16:
                    return "RES";
            }
            return "";
        }
        /// <summary>
        /// Fills grid columns 1 to 4 from the same interleaved layout that tempDeviceSetDisplay
        /// reads. The limits sit in 4-byte pairs from byte 3, and each other field in 2-byte slots
        /// per channel from bytes 19, 27, 35, 43 and 51. Rows 7 and 6 take the lower and upper
        /// limits, 9 the cold offset, 10 the offset, 8 the damping, 4 the sensor type and 5 the
        /// wire count.
        /// </summary>
        void multiTempDeviceSetDisplayOld(Byte[] dd)
        {
            int n, t, i;
            double d;
            for (i = 0; i < 4; i++)
            {
                n = 3 + 4 * i;
                t = s16_compo(dd[n++], dd[n++]);
                t /= 10;
                dataGridViewMultiTempe.Rows[7].Cells[i+1].Value =  t.ToString();
                t = s16_compo(dd[n++], dd[n]);
                t /= 10;
                dataGridViewMultiTempe.Rows[6].Cells[i + 1].Value = t.ToString();

                n = 35 + 2 * i;
                d = s16_compo(dd[n++], dd[n]);
                d /= 10;
                dataGridViewMultiTempe.Rows[9].Cells[i + 1].Value = d.ToString();

                n = 43 + 2 * i;
                d = s16_compo(dd[n++], dd[n]);
                d /= 10;
                dataGridViewMultiTempe.Rows[10].Cells[i + 1].Value = d.ToString();

                n = 51 + 2 * i;
                d = s16_compo(dd[n++], dd[n]);
                d /= 10;
                dataGridViewMultiTempe.Rows[8].Cells[i + 1].Value = d.ToString();


                n = 19 + 2 * i;
                t = s16_compo(dd[n++], dd[n]);
                dataGridViewMultiTempe.Rows[4].Cells[i + 1].Value = senseTypeStrin(t);

                n = 27 + 2 * i;
                // Wire code 0 shows 2-wire, 2 shows 4-wire and any other code 3-wire. Types 0 to 7
                // show 2-wire.
                if (t > 7)
                {
                    t = s16_compo(dd[n++], dd[n]);
                    if (t == 0)
                    {
                        dataGridViewMultiTempe.Rows[5].Cells[i + 1].Value = "2线";
                    }
                    else if (t == 2)
                    {
                        dataGridViewMultiTempe.Rows[5].Cells[i + 1].Value = "4线";
                    }
                    else
                    {
                        dataGridViewMultiTempe.Rows[5].Cells[i + 1].Value = "3线";
                    }
                }
                else
                {
                    dataGridViewMultiTempe.Rows[5].Cells[i + 1].Value = "2线";
                }
            }
        }
        /// <summary>
        /// Uses the same grid rows as multiTempDeviceSetDisplayOld, but each channel owns a 16-byte
        /// block from byte 3+16*i. Within it are the lower and upper limits at +0 and +2, cold
        /// offset at +4, offset at +6, sensor type at +8, wire at +10 and damping at +12. devType
        /// 0x19 shows 8 channels and other types 4, so the response must reach byte 16*ch: 64 or
        /// 128.
        /// </summary>
        void multiTempDeviceSetDisplay(Byte[] dd)
        {
            int n, t, i, ch;
            double d;
            ch = 4;
            if (devType == 0x19)
            {
                ch = 8;
            }
            for (i = 0; i < ch; i ++)
            {
                // For example, channel i = 2 starts at byte 35, so its sensor type sits at bytes
                // 43 and 44.
                n = 3 + 16 * i;
                t = s16_compo(dd[n++], dd[n++]);
                t /= 10;
                dataGridViewMultiTempe.Rows[7].Cells[i + 1].Value = t.ToString();
                t = s16_compo(dd[n++], dd[n]);
                t /= 10;
                dataGridViewMultiTempe.Rows[6].Cells[i + 1].Value = t.ToString();

                n = 7 + 16 * i;
                d = s16_compo(dd[n++], dd[n]);
                d /= 10;
                dataGridViewMultiTempe.Rows[9].Cells[i + 1].Value = d.ToString();

                n = 9 + 16 * i;
                d = s16_compo(dd[n++], dd[n]);
                d /= 10;
                dataGridViewMultiTempe.Rows[10].Cells[i + 1].Value = d.ToString();

                n = 15 + 16 * i;
                d = s16_compo(dd[n++], dd[n]);
                d /= 10;
                dataGridViewMultiTempe.Rows[8].Cells[i + 1].Value = d.ToString();


                n = 11 + 16 * i;
                t = s16_compo(dd[n++], dd[n]);
                dataGridViewMultiTempe.Rows[4].Cells[i + 1].Value = senseTypeStrin(t);

                n = 13 + 16 * i;
                if (t > 7)
                {
                    t = s16_compo(dd[n++], dd[n]);
                    if (t == 0)
                    {
                        dataGridViewMultiTempe.Rows[5].Cells[i + 1].Value = "2线";
                    }
                    else if (t == 2)
                    {
                        dataGridViewMultiTempe.Rows[5].Cells[i + 1].Value = "4线";
                    }
                    else
                    {
                        dataGridViewMultiTempe.Rows[5].Cells[i + 1].Value = "3线";
                    }
                }
                else
                {
                    dataGridViewMultiTempe.Rows[5].Cells[i + 1].Value = "2线";
                }
            }
        }
        /// <summary>
        /// Uses the interleaved layout of multiTempDeviceSetDisplayOld, limited to two channels in
        /// grid columns 1 and 2.
        /// </summary>
        void multiTempDeviceSetDisplay2C(Byte[] dd)
        {
            int n, t, i;
            double d;
            int ch = 2;
            for (i = 0; i < ch; i++)
            {
                n = 3 + 4 * i;
                t = s16_compo(dd[n++], dd[n++]);
                t /= 10;
                dataGridViewMultiTempe.Rows[7].Cells[i + 1].Value = t.ToString();
                t = s16_compo(dd[n++], dd[n]);
                t /= 10;
                dataGridViewMultiTempe.Rows[6].Cells[i + 1].Value = t.ToString();

                n = 35 + 2 * i;
                d = s16_compo(dd[n++], dd[n]);
                d /= 10;
                dataGridViewMultiTempe.Rows[9].Cells[i + 1].Value = d.ToString();

                n = 43 + 2 * i;
                d = s16_compo(dd[n++], dd[n]);
                d /= 10;
                dataGridViewMultiTempe.Rows[10].Cells[i + 1].Value = d.ToString();

                n = 51 + 2 * i;
                d = s16_compo(dd[n++], dd[n]);
                d /= 10;
                dataGridViewMultiTempe.Rows[8].Cells[i + 1].Value = d.ToString();


                n = 19 + 2 * i;
                t = s16_compo(dd[n++], dd[n]);
                dataGridViewMultiTempe.Rows[4].Cells[i + 1].Value = senseTypeStrin(t);

                n = 27 + 2 * i;
                if (t > 7)
                {
                    t = s16_compo(dd[n++], dd[n]);
                    if (t == 0)
                    {
                        dataGridViewMultiTempe.Rows[5].Cells[i + 1].Value = "2线";
                    }
                    else if (t == 2)
                    {
                        dataGridViewMultiTempe.Rows[5].Cells[i + 1].Value = "4线";
                    }
                    else
                    {
                        dataGridViewMultiTempe.Rows[5].Cells[i + 1].Value = "3线";
                    }
                }
                else
                {
                    dataGridViewMultiTempe.Rows[5].Cells[i + 1].Value = "2线";
                }
            }
        }
        /// <summary>
        /// The output channel comes from the first value, with anything above 7 capped at 7. The
        /// output type comes from the second, and anything above 3 falls back to 0.
        /// </summary>
        void multiTempOutpuDisplay(Byte[] dd)
        {
            int n;
            n = s16_compo(dd[3], dd[4]);
            if (n > 7)
            {
                n = 7;
            }
            comboBoxMultiTempeOutpuChann.SelectedIndex = n;

            n = s16_compo(dd[5], dd[6]);
            if (n > 3)
            {
                n = 0;
            }
            comboBoxMultiTempeOutpuType.SelectedIndex = n;
        }
        /// <summary>
        /// Shows the first value as a 1-based channel number: it is capped at 7 and then
        /// incremented, so 0 shows 1 and 12 shows 8. A type above 3 is capped at 3 rather than
        /// reset to 0 as in multiTempOutpuDisplay.
        /// </summary>
        void aiOutpuDisplay(Byte[] dd)
        {
            int n;
            n = s16_compo(dd[3], dd[4]);
            if (n > 7)
            {
                n = 7;
            }
            n++;
            textBoxAOValue1.Text = n.ToString();
            n = s16_compo(dd[5], dd[6]);
            if (n > 3)
            {
                n = 3;
            }
            comboBoxAOType1.SelectedIndex = n;
        }
        /// <summary>
        /// Fills eight current columns. The two signed values per channel sit in 4-byte slots from
        /// byte 3 and go to rows 6 and 7.
        /// </summary>
        void curreDeviceSetDisplay(Byte[] dd)
        {
            int n;
            uint d;
            int i;
            for (i = 0; i < 8; i++)
            {
                n = s16_compo(dd[3 + 4 * i], dd[4 + 4 * i]);
                dataGridViewAC.Rows[6].Cells[1 + i].Value = n.ToString();
                n = s16_compo(dd[5 + 4 * i], dd[6 + 4 * i]);
                dataGridViewAC.Rows[7].Cells[1 + i].Value = n.ToString();
            }

            // Row 5 takes one unsigned value per channel from byte 51, divided by 1000 in integer
            // arithmetic, so the fraction is dropped: 2500 shows 2A and 999 shows 0A.
            for (i = 0; i < 8; i++)
            {
                d = dd[51 + 2 * i];
                d <<= 8;
                d |= dd[52 + 2 * i];
                d /= 1000;
                dataGridViewAC.Rows[5].Cells[1 + i].Value = d.ToString()  + "A";
            }
        }
        /// <summary>
        /// Fills rows 5 and 6 of dataGridViewConveRead from 4-byte slots at byte 3. Row 7 takes the
        /// signal range from 2-byte slots at byte 35.
        /// </summary>
        void curreSignalSetDisplay(Byte[] dd)
        {
            int n;
            string st;
            int i;
            for (i = 0; i < 8; i++)
            {
                n = s16_compo(dd[3 + 4 * i], dd[4 + 4 * i]);
                dataGridViewConveRead.Rows[5].Cells[1 + i].Value = n.ToString();
                n = s16_compo(dd[5 + 4 * i], dd[6 + 4 * i]);
                dataGridViewConveRead.Rows[6].Cells[1 + i].Value = n.ToString();

                n = s16_compo(dd[35 + 2 * i], dd[36 + 2 * i]);
                // Code 0 is 0~5V, 1 is 0~10V, 2 is 0~20mA and 4 is custom; 3 and any other code
                // show 4~20mA.
                st = "4~20mA";
                if (n == 0)
                {
                    st = "0~5V";
                }
                else if (n == 1)
                {
                    st = "0~10V";
                }
                else if (n == 2)
                {
                    st = "0~20mA";
                }
                else if (n == 4)
                {
                    st = "自定义";
                }

                dataGridViewConveRead.Rows[7].Cells[1 + i].Value = st;
            }

        }
        /// <summary>
        /// Fills eight value boxes and type combos, paired by index in the two arrays below.
        /// </summary>
        void AOSetDisplay(Byte[] dd)
        {
            TextBox[] tbxs = { textBoxAOValue1, textBoxAOValue2, textBoxAOValue3, textBoxAOValue4, textBoxAOValue5, textBoxAOValue6, textBoxAOValue7, textBoxAOValue8 };
            ComboBox[] cbxs = { comboBoxAOType1, comboBoxAOType2, comboBoxAOType3, comboBoxAOType4, comboBoxAOType5, comboBoxAOType6, comboBoxAOType7, comboBoxAOType8 };
            int n;
            double d;
            for (int i = 0; i < 8; i++)
            {
                // Values are unsigned thousandths shown with three decimals, so 12345 gives
                // 12.345. A type outside 0 to 3 leaves that combo as it was.
                n = u16_compo(dd[3 + 2 * i], dd[4 + 2 * i]);
                d = n;
                d /= 1000;
                tbxs[i].Text = d.ToString("F3");

                n = u16_compo(dd[35 + 2 * i], dd[36 + 2 * i]);
                if(n >=0 && n < 4)
                {
                    cbxs[i].SelectedIndex = n;
                }
            }
        }
        /// <summary>
        /// Reads the 32-bit upper and lower range values with the low 16-bit word first. For
        /// example, bytes 3 to 6 of 00 00 FF FF give 0xFFFF0000 = -65536. A range type above 7 and
        /// an output type above 3 each fall back to 0.
        /// </summary>
        void energDeviceSetDisplay(Byte[] dd)
        {
            int upp, down;
            int rt, ot;
            upp = s32_compo(dd[5], dd[6], dd[3], dd[4]);
            down = s32_compo(dd[9], dd[10], dd[7], dd[8]);
            rt = s16_compo(dd[11], dd[12]);
            ot = s16_compo(dd[13], dd[14]);
            if (rt > 7)
                rt = 0;
            if (ot > 3)
                ot = 0;
            comboBoxEnergOutpuType.SelectedIndex = ot;
            comboBoxEnergRangeType.SelectedIndex = rt;
            textBoxEnergRangeUp.Text = upp.ToString();
            textBoxEnergRangeDown.Text = down.ToString();
        }
        /// <summary>
        /// Uses the same decoding as energDeviceSetDisplay, but writes to the EnergTP controls.
        /// </summary>
        void energTPDeviceSetDisplay(Byte[] dd)
        {
            int upp, down;
            int rt, ot;
            upp = s32_compo(dd[5], dd[6], dd[3], dd[4]);
            down = s32_compo(dd[9], dd[10], dd[7], dd[8]);
            rt = s16_compo(dd[11], dd[12]);
            ot = s16_compo(dd[13], dd[14]);
            if (rt > 7)
                rt = 0;
            if (ot > 3)
                ot = 0;
            comboBoxEnergTPOutpuType.SelectedIndex = ot;
            comboBoxEnergTPRangeType.SelectedIndex = rt;
            textBoxEnergTPRangeUp.Text = upp.ToString();
            textBoxEnergTPRangeDown.Text = down.ToString();
        }
        /// <summary>
        /// Reads three unsigned 32-bit values from rBuf: the clock at bytes 7 to 10, the upper
        /// range at 11 to 14 and the lower range at 15 to 18. Because they are unsigned, values up
        /// to 4294967295 show without a sign.
        /// </summary>
        void frequDeviceSetDisplay(Byte[] dd)
        {
            uint u, u2;

            u = (uint)u16_compo(rBuf[13], rBuf[14]);
            u <<= 16;
            // Each 32-bit value is two big-endian 16-bit registers, low word first, as the
            // measurement and buttonFrequRangeSet have it; e.g. bytes 86 A0 00 01 give
            // 0x000186A0 = 100000.
            u |= (uint)u16_compo(rBuf[11], rBuf[12]);
            textBoxFrequRangeUp.Text = u.ToString();

            u = (uint)u16_compo(rBuf[17], rBuf[18]);
            u <<= 16;
            u |= (uint)u16_compo(rBuf[15], rBuf[16]);
            textBoxFrequRangeDown.Text = u.ToString();

            u2 = (uint)u16_compo(rBuf[9], rBuf[10]);
            u2 <<= 16;
            u2 |= (uint)u16_compo(rBuf[7], rBuf[8]);
            labelFrequClockSoure.Text = "时钟：" + u2.ToString();
        }
        /// <summary>
        /// Shows the device's own serial settings: the slave address from the first value, then the
        /// rate, parity and stop-bit indexes. Each index is checked on its own; one out of range
        /// leaves its combo unchanged and appends an error line to the status box.
        /// </summary>
        void devSetDisplay(Byte[] dd)
        {
            int n;
            n = s16_compo(dd[3], dd[4]);
            comboBoxDevAdd.Text = n.ToString();
            n = s16_compo(dd[5], dd[6]);
            if ((n > -1) && (n < 10))
            {
                comboBoxDevRate.SelectedIndex = n;
            }
            else
            {
                richTextBoxStatu.Text +="错误串口速率\r\n";
            }

            n = s16_compo(dd[7], dd[8]);
            if ((n > -1) && (n < 3))
            {
                comboBoxDevParity.SelectedIndex = n;
            }
            else
            {
                richTextBoxStatu.Text +=  "错误串口校验\r\n";
            }


            n = s16_compo(dd[9], dd[10]);
            if ((n > -1) && (n < 4))
            {
                comboBoxDevStopBit.SelectedIndex = n;
            }
            else
            {
                richTextBoxStatu.Text += "错误串口停止位\r\n";
            }

        }

        /// <summary>
        /// Greys column com of dataGridViewConveRead when en is true and restores black when it is
        /// false. Rows 0 to 7 change colour, but only rows 5 to 7, the ones curreSignalSetDisplay
        /// fills, also switch read-only.
        /// </summary>
        void dataGridViewConveRead_ComMask(int com, bool en)
        {
            int i;
            Color cr;
            cr = Color.Black;
            if (en == true)
            {
                cr = Color.DarkGray;
            }
            for (i = 0; i < 8; i++)
            {
                dataGridViewConveRead.Rows[i].Cells[com].Style.ForeColor = cr;
                if (i > 4)
                {
                    dataGridViewConveRead.Rows[i].Cells[com].ReadOnly = en;
                }
            }
        }
        /// <summary>
        /// Records a device id together with the slave address now in textBoxSlaveAdd.
        /// comboBoxDevList and comboBoxDevAdd are appended together, so index i of one pairs with
        /// index i of the other, and the address check relies on that pairing.
        /// </summary>
        bool is_new_device(uint id)
        {
            string devid;
            int i;
            // Ids are compared as eight upper-case hex digits, so 0x1A2B becomes 00001A2B.
            devid = id.ToString("X8");
            for (i = 0; i < comboBoxDevList.Items.Count; i++)
            {
                if (devid == comboBoxDevList.Items[i].ToString())
                {
                    // Only the first entry with this id is checked. A matching address is refused
                    // only when the input did not come over TCP/IP. Otherwise another entry pair
                    // is appended and the id is accepted.
                    if (textBoxSlaveAdd.Text == comboBoxDevAdd.Items[i].ToString())
                    {
                        if (is_from_tcpip == false)
                        {
                            displayMsg("请使用不同从站地址");
                            return false;
                        }
                    }
                    comboBoxDevList.Text = devid;
                    comboBoxDevList.Items.Add(devid);
                    comboBoxDevAdd.Items.Add(textBoxSlaveAdd.Text);
                    device_id = id;
                    return true;
                }
            }
            // For a new id, a clashing slave address only raises a message, once per matching
            // entry; the id is still added and true is returned.
            for(i = 0; i < comboBoxDevAdd.Items.Count; i++)
            {
                if (textBoxSlaveAdd.Text == comboBoxDevAdd.Items[i].ToString())
                {
                    displayMsg("存在相同从站");
                }
            }
            comboBoxDevList.Text = devid;
            comboBoxDevList.Items.Add(devid);
            comboBoxDevAdd.Items.Add(textBoxSlaveAdd.Text);
            device_id = id;

            return true;
        }
        /// <summary>
        /// Returns true when the first rNum bytes of rBuf fail the Modbus CRC check. Lengths under
        /// 5 or above 4096 count as errors before any CRC is computed.
        /// </summary>
        bool rBuf_crc_error(object sender = null)
        {
            ushort crc_a, crc_d;
            if (rNum > 4096 || rNum < 5)
                return true;
            // The CRC covers every byte except the last two. The received CRC is stored low byte
            // first, so a frame ending in 0x84 0x0A is compared against 0x0A84.
            crc_a = ModbusCrc16.Compute(rBuf.Skip(0).Take(rNum - 2).ToArray());
            crc_d = rBuf[rNum - 1];
            crc_d <<= 8;
            crc_d |= rBuf[rNum - 2];
            if (crc_a != crc_d)
                return true;
            return false;
        }
    }

}
