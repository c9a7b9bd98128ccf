/*
 * Builds and sends setup commands to field devices. Serial commands are Modbus frames staged in
 * the shared tBuf, with tNum as their length and tType as their kind. Network devices are
 * discovered by a UDP broadcast on port 1092, and each 170-byte reply is stored as a record in
 * NetDevData, which the grid and the settings panel read back. Edited settings are patched into a
 * copy of the stored record and sent back as a configuration command. The host link (TCP server,
 * TCP client or UDP) is driven by buttonHostOpen, whose caption doubles as the connection state.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Collections.Generic;

namespace SP
{
    public partial class Form1 : Form
    {
        ///频率校准
        private void buttonFrequCalib_Click(object sender, EventArgs e)
        {
            // The cast keeps only the low 8 bits of the slave address, so 300 becomes 44.
            // Non-numeric text makes Convert throw before anything is staged.
            tBuf[0] = (byte)Convert.ToInt32(textBoxSlaveAdd.Text);
            tBuf[1] = 0x10;//写命令
            tBuf[2] = 0x00;
            tBuf[3] = 50;//地址
            tBuf[4] = 0;
            tBuf[5] = 0x02;//写两个字
            // Byte count for two 16-bit registers. The 32-bit value follows most significant byte
            // first, so 100000 (0x000186A0) fills bytes 7..10 with 00 01 86 A0.
            tBuf[6] = 0x04;
            int temp = Convert.ToInt32(textBoxFrequCalib.Text);
            tBuf[7] = (byte)(temp >> 24);
            tBuf[8] = (byte)(temp >> 16);
            tBuf[9] = (byte)(temp >> 8);
            tBuf[10] = (byte)temp;
            // The CRC covers the 11 bytes before it and is appended as two bytes, giving the
            // 13-byte frame that tNum records.
            byte[] crc_temp = ModbusCrc16.ComputeBytes(tBuf.Skip(0).Take(11).ToArray());//计算crc
            tBuf[11] = crc_temp[0];
            tBuf[12] = crc_temp[1];
            timerPoll.Interval = 80;
            tType = tTypeE.tTypeTempDevSet; //串口发送
            tNum = 13;
            display_tBuf(null);
        }
        //频率校准范围
        private void buttonFrequRangeSet_Click(object sender, EventArgs e)
        {
            tBuf[0] = (byte)Convert.ToInt32(textBoxSlaveAdd.Text);
            tBuf[1] = 0x10;//写命令
            tBuf[2] = 0x00;
            tBuf[3] = 54;//地址
            tBuf[4] = 0;
            tBuf[5] = 0x04;//写四个字
            tBuf[6] = 0x08;
            // The upper limit goes out low word first, each word big-endian. For 0x00012345, bytes
            // 7..10 become 23 45 00 01, unlike the plain order used for the calibration value.
            int temp = Convert.ToInt32(textBoxFrequRangeUp.Text);
            tBuf[7] = (byte)(temp >> 8);
            tBuf[8] = (byte)(temp);
            tBuf[9] = (byte)(temp >> 24);
            tBuf[10] = (byte)(temp >> 16);

            // The lower limit uses the same word-swapped order, written to 11..14 out of sequence:
            // 11..12 take the low word and 13..14 the high word.
            temp = Convert.ToInt32(textBoxFrequRangeDown.Text);
            tBuf[13] = (byte)(temp >> 24);
            tBuf[14] = (byte)(temp >> 16);
            tBuf[11] = (byte)(temp >> 8);
            tBuf[12] = (byte)(temp);
            // 7 header bytes plus 8 data bytes go into the CRC; with the CRC the frame is 17
            // bytes.
            byte[] crc_temp = ModbusCrc16.ComputeBytes(tBuf.Skip(0).Take(15).ToArray());//计算crc
            tBuf[15] = crc_temp[0];
            tBuf[16] = crc_temp[1];
            timerPoll.Interval = 80;
            tType = tTypeE.tTypeTempDevSet; //串口发送
            tNum = 17;
            display_tBuf(null);
        }
        /// <summary>
        /// Stages a Modbus read (function 0x03) of num registers from register 50. The caller's tT
        /// tells the reply handler how to interpret the registers that come back.
        /// </summary>
        private void readDevSetti(tTypeE tT ,byte num)
        {
            tBuf[0] = (byte)Convert.ToInt32(textBoxSlaveAdd.Text);
            tBuf[1] = 0x03;//读命令
            tBuf[2] = 0x00;
            tBuf[3] = 50;//地址
            tBuf[4] = 0;
            // Only the low byte of the register count is set, so at most 255 registers can be
            // requested.
            tBuf[5] = num;//读的数据个数
            byte[] crc_temp = ModbusCrc16.ComputeBytes(tBuf.Skip(0).Take(6).ToArray());//计算crc
            tBuf[6] = crc_temp[0];
            tBuf[7] = crc_temp[1];
            timerPoll.Interval = 80;
            tType = tT; //串口发送
            tNum = 8;
            display_tBuf(null);
        }
        /// <summary>
        /// Same 8-byte read frame as readDevSetti, but with a caller-chosen start register.
        /// </summary>
        private void readDevSetti2(tTypeE tT, byte add, byte num)
        {
            tBuf[0] = (byte)Convert.ToInt32(textBoxSlaveAdd.Text);
            tBuf[1] = 0x03;//读命令
            tBuf[2] = 0x00;
            tBuf[3] = add;//地址
            tBuf[4] = 0;
            tBuf[5] = num;//读的数据个数
            byte[] crc_temp = ModbusCrc16.ComputeBytes(tBuf.Skip(0).Take(6).ToArray());//计算crc
            tBuf[6] = crc_temp[0];
            tBuf[7] = crc_temp[1];
            timerPoll.Interval = 80;
            tType = tT; //串口发送
            tNum = 8;
            display_tBuf(null);
        }
        private void buttonFrequRangeRead_Click(object sender, EventArgs e)
        {
            // Reads 8 registers from register 50.
            readDevSetti(tTypeE.tTypeFrequSettiRead, 0x0008);
        }
        private void buttonEnergRangeRead_Click(object sender, EventArgs e)
        {
            // Reads 16 registers from register 50, the block that buttonEnergRangeSet_Click writes
            // six of.
            readDevSetti(tTypeE.tTypeEnergSettiRead, 0x10);
            // The Tag is set to "1" only after the read has been staged.
            buttonEnergRangeRead.Tag = "1";
        }
        private void buttonEnergRangeSet_Click(object sender, EventArgs e)
        {
            // One handler serves two buttons. A Tag of "energ" selects the first group of
            // controls; any other Tag selects the TP group.
            Button bt = (Button)sender;
            ComboBox cBoxType;
            ComboBox cBoxOutType;
            TextBox tBoxUp;
            TextBox tBoxDown;
            if (bt.Tag.ToString().Equals("energ"))
            {
                cBoxOutType = comboBoxEnergOutpuType;
                cBoxType = comboBoxEnergRangeType;
                tBoxUp = textBoxEnergRangeUp;
                tBoxDown = textBoxEnergRangeDown;
            }
            else
            {
                cBoxOutType = comboBoxEnergTPOutpuType;
                cBoxType = comboBoxEnergTPRangeType;
                tBoxUp = textBoxEnergTPRangeUp;
                tBoxDown = textBoxEnergTPRangeDown; 
            }
            
            tBuf[0] = (byte)Convert.ToInt32(textBoxSlaveAdd.Text);
            tBuf[1] = 0x10;//写命令
            tBuf[2] = 0x00;
            tBuf[3] = 50;//地址
            tBuf[4] = 0;
            tBuf[5] = 0x06;//写6个字
            // 12 data bytes for six registers: upper limit, lower limit, range type and output
            // type.
            tBuf[6] = 0x0C;
            int temp = Convert.ToInt32(tBoxUp.Text);
            // Both limits use the low-word-first order of the frequency range frame.
            tBuf[7] = (byte)(temp >> 8);
            tBuf[8] = (byte)(temp);
            tBuf[9] = (byte)(temp >> 24);
            tBuf[10] = (byte)(temp >> 16);

            temp = Convert.ToInt32(tBoxDown.Text);
            tBuf[11] = (byte)(temp >> 8);
            tBuf[12] = (byte)(temp);
            tBuf[13] = (byte)(temp >> 24);
            tBuf[14] = (byte)(temp >> 16);
            tBuf[15] = 0x00;
            // Each combo index goes in the low byte of its own register. When nothing is selected,
            // SelectedIndex is -1 and the cast gives 255.
            tBuf[16] = (byte)(cBoxType.SelectedIndex);
            tBuf[17] = 0x00;
            tBuf[18] = (byte)(cBoxOutType.SelectedIndex);

            byte[] crc_temp = ModbusCrc16.ComputeBytes(tBuf.Skip(0).Take(19).ToArray());//计算crc
            tBuf[19] = crc_temp[0];
            tBuf[20] = crc_temp[1];
            timerPoll.Interval = 80;
            tType = tTypeE.tTypeTempDevSet; //串口发送
            // 7 header + 12 data + 2 CRC = 21 bytes.
            tNum = 21;
            display_tBuf(null);
        }
        private void comboBoxEnergRangeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbBox = (ComboBox)sender;
            Label temp_line0;
            Label temp_line1;
            // Mirrors the Tag test in buttonEnergRangeSet_Click, but here "energTP" picks the TP
            // labels and anything else the plain ones.
            if (cbBox.Tag.ToString().Equals("energTP"))
            {
                temp_line0 = labelEnergTPRangeUp;
                temp_line1 = labelEnergTPRangeDown;
            }
            else
            {
                temp_line0 = labelEnergRangeUp;
                temp_line1 = labelEnergRangeDown;
            }
            // Items that match no case leave both labels as they were.
            switch (cbBox.SelectedItem.ToString())
            {
                case "有效电流":
                    temp_line0.Text = "量程上限(A)";
                   temp_line1.Text = "量程下限(A)";
                    break;
                case "有效电压":
                     temp_line0.Text = "量程上限(V)";
                   temp_line1.Text = "量程下限(V)";
                    break;
                case "相位角度":
                     temp_line0.Text = "量程上限(°)";
                   temp_line1.Text = "量程下限(°)";
                    break;
                case "交流频率":
                     temp_line0.Text = "量程上限(Hz)";
                   temp_line1.Text = "量程下限(Hz)";
                    break;
                // All three power kinds share the same unit label.
                case "视在功率":
                case "有功功率":
                case "无功功率":
                  temp_line0.Text = "量程上限(W)";
                  temp_line1.Text = "量程下限(W)";
                    break;
                case "功率因数":
                 temp_line0.Text = "量程上限(*10k)";
                 temp_line1.Text = "量程下限(*10k)";
                    break;
            }
        }
        private void buttonNetSearc_Click(object sender, EventArgs e)
        {
            IPAddress pcIpObj;
            Byte[] sBuf= new Byte[3] { (byte)'S', (byte)'P', 0x00 };
            // The socket is bound to the chosen local IP on port 1092 only once. Later clicks
            // reuse it and the running receive thread, so a search can be repeated.
            if (!updThreaRun)
            {
                try
                {
                    pcIpObj = IPAddress.Parse(comboBoxLocalIP.Text);
                    udpClient = new UdpClient(new IPEndPoint(pcIpObj, 1092));
                }
                catch (Exception )
                {
                    // An unparsable local IP or a port already in use ends here, before any thread
                    // starts.
                    displayMsg("请重试");
                    return;
                }
            }
            if (!updThreaRun)
            {
                ParameterizedThreadStart pts = new ParameterizedThreadStart(udpReceiDeal);
                threadNetFind = new Thread(pts);
                threadNetFind.IsBackground = true;
                // The thread gets the bound client as its parameter, and replies to every later
                // search arrive on it.
                threadNetFind.Start(udpClient);
                updThreaRun = true;
            }
            try
            {
                // The 3-byte query is "SP" followed by command 0x00.
                udpClient.Send(sBuf, sBuf.Length, serverEndPoint);
            }
            catch (Exception )
            {
                // If the send fails, the thread, socket and flag are all reset, so the next click
                // binds the socket again.
                threadNetFind.Abort();
                udpClient.Close();
                updThreaRun = false;
            }
        }
        /// <summary>
        /// Runs on the discovery thread until the socket fails or is closed. It dispatches on the
        /// "SP" prefix and the command byte at index 2.
        /// </summary>
        private void udpReceiDeal(object socketclientpara)
        {
            UdpClient udpClient = socketclientpara as UdpClient;
            // Receive overwrites this endpoint with each sender's address; the value set here is
            // only a placeholder.
            IPEndPoint server = new IPEndPoint(IPAddress.Any, 1092);
            try
            {
                while (true)
                {
                    Byte[] rBytes = udpClient.Receive(ref server);
                    // A device-info reply must be exactly 170 bytes, the record size used
                    // throughout NetDevData.
                    if ((rBytes.Length == 170) && (rBytes[0] == (byte)'S') && (rBytes[1] == (byte)'P') && (rBytes[2] == 0x01))
                    {
                        // is_new_netDev runs on this thread and updates NetDevData and NetDevNum
                        // before the grid row is filled. That is why newNetDevAdd can use
                        // NetDevNum - 1 as the new row.
                        if (is_new_netDev(rBytes))
                        {
                            Invoke((EventHandler)delegate
                            {
                                display_byte(rBytes, " eR: ");
                                newNetDevAdd(rBytes);
                            });
                        }
                    }
                    else if ((rBytes[0] == (byte)'S') && (rBytes[1] == (byte)'P') && (rBytes[2] == 0x03))
                    {
                        Invoke((EventHandler)delegate
                        {
                            richTextBoxStatu.Text = richTextBoxStatu.Text + "网络参数设置成功\r\n";
                            display_byte(rBytes, " eR: ");
                        });
                    }
                    else
                    {
                        // Any other datagram is only logged.
                        Invoke((EventHandler)delegate
                        {
                            display_byte(rBytes, " eR: ");
                        });
                    }
                }
            }
            catch (Exception)
            {
                // Closing udpClient after a failed send makes Receive throw, so this also marks
                // the normal end of the thread.
                Invoke((EventHandler)delegate
                {
                    richTextBoxStatu.Text = richTextBoxStatu.Text + "搜索异常\r\n";
                });
            }
        }
        /// <summary>
        /// Devices are identified by record bytes 34..39, the six bytes shown as the MAC. A known
        /// device has its slot overwritten; an unknown one is appended if there is room. Returns
        /// true only when a record was appended.
        /// </summary>
        private bool is_new_netDev(byte[] rd)
        {
            int i;
            for (i = 0; i < NetDevNum; i ++)
            {
                // Record i starts at i * 170; the third device, for example, starts at byte 340.
                int index = i * 170;
                if ((rd[34] == NetDevData[34+index]) && (rd[35] == NetDevData[35+index]) && (rd[36] == NetDevData[36+index])
                    && (rd[37] == NetDevData[37 + index]) && (rd[38] == NetDevData[38 + index]) && (rd[39] == NetDevData[39 + index]))
                {
                    Buffer.BlockCopy(rd, 0, NetDevData,(i * 170), 170);
                    Invoke((EventHandler)delegate
                    {
                        richTextBoxStatu.Text += "设备已存在,更新成功\r\n";
                    });
                    // Invoke is synchronous, so this thread waits until the row and the settings
                    // panel have been refreshed from rd.
                    Invoke(new EventHandler(new NetDevRowUpdat { reply = new NetDevReply { form = this, rd = rd }, i = i }.rowUpdat));   // 刷新该行和设置面板
                    return false;
                }
            }
            // When NetDevData is full, a new device is dropped silently and gets no grid row.
            if ((NetDevNum + 1) * 170 > NetDevData.Length)
            {
                return false;
            }
            Invoke((EventHandler)(delegate {
                richTextBoxStatu.Text += "发现新设备\r\n";
            }));
            // This runs before the record is copied in, so the display works from rd and not from
            // NetDevData.
            Invoke(new EventHandler(new NetDevReply { form = this, rd = rd }.firstDevDispl));   // 第一个设备的参数直接显示
            Buffer.BlockCopy(rd, 0, NetDevData, NetDevNum * 170, 170);
            // The count rises only after the copy, so readers never see a counted slot that is
            // still empty.
            NetDevNum += 1;
            return true;
        }
        /// <summary>
        /// Returns the index of the first end_char, so the name length excludes the terminator.
        /// Without an end_char in the buffer it returns 0.
        /// </summary>
        private int strin_lengt(byte[] strin, byte end_char)
        {
            int num = 0;
            // For the 38 bytes "SPDev\0..." the loop stops at index 5, giving the 5-byte name
            // "SPDev".
            while (strin[num] != end_char)
            {
                num++;
                if (num >= strin.Length) return 0;//有问题就返回0，
            }
            return num;
        }
        private string ipByteToString(byte[] ipByte)
        {
            string ipString;
            IPAddress ipAddr = new IPAddress(ipByte);
            ipString = ipAddr.ToString();
             return ipString;
        }
        /// <summary>
        /// Fills the grid row for the record that is_new_netDev just appended; the row index is
        /// NetDevNum - 1.
        /// </summary>
        private void newNetDevAdd(byte[] rd)
        {
            int num = NetDevNum - 1;
            byte[] strinBuf;
            // The name field is bytes 41..78, NUL-terminated. With no NUL in it, strin_lengt
            // returns 0 and the name shows as empty.
            strinBuf = rd.Skip(41).Take(38).ToArray();
            byte[] devNameBuf = strinBuf.Skip(0).Take(strin_lengt(strinBuf, 0)).ToArray();
            dataGridViewNetDev.Rows[num].Cells[0].Value = Encoding.ASCII.GetString(devNameBuf);//设备名
            byte[] deviceIP;
            deviceIP = rd.Skip(3).Take(4).ToArray();
            dataGridViewNetDev.Rows[num].Cells[1].Value = ipByteToString(deviceIP);//ip
            byte[] macAdd;
            macAdd = rd.Skip(34).Take(6).ToArray();
            // Six bytes are shown as 12 hex digits without separators, for example "0011AABBCCDD".
            dataGridViewNetDev.Rows[num].Cells[2].Value = BitConverter.ToString(macAdd).Replace("-", "");//MAC
            byte devTypeByte;
            devTypeByte = rd[106];
            // The device type is shown as its decimal byte value.
            dataGridViewNetDev.Rows[num].Cells[3].Value = devTypeByte.ToString() ;//设备类型

            // Only client and UDP modes target a device IP, so only they get the destination list
            // rebuilt from every row found so far.
            if ((comboBoxHostProtoType.Text == "TCP_Client") || (comboBoxHostProtoType.Text == "UDP"))
            {
                comboBoxIP.Items.Clear();
                for(int i = 0; i < NetDevNum; i++)
                {
                    comboBoxIP.Items.Add(dataGridViewNetDev.Rows[i].Cells[1].Value);
                }
                // A destination the user has already entered is kept; an empty one is filled from
                // the first device.
                if (comboBoxIP.Text == "")
                {
                    comboBoxIP.Text = dataGridViewNetDev.Rows[0].Cells[1].Value.ToString();
                }
            }
        }
        /// <summary>
        /// Refreshes only name and IP. The MAC is the identity key and cannot change, and the type
        /// column is left as it was.
        /// </summary>
        private void dataGridViewUpdat(int line, byte[] rd)
        {
            byte[] strinBuf;
            strinBuf = rd.Skip(41).Take(38).ToArray();
            byte[] devNameBuf = strinBuf.Skip(0).Take(strin_lengt(strinBuf, 0)).ToArray();
            dataGridViewNetDev.Rows[line].Cells[0].Value = Encoding.ASCII.GetString(devNameBuf);//设备名
            byte[] deviceIP;
            deviceIP = rd.Skip(3).Take(4).ToArray();
            dataGridViewNetDev.Rows[line].Cells[1].Value = ipByteToString(deviceIP);//ip
        }
        private void netDevSettiDispl(byte[] dd)
        {
            // Byte 59 is the addressing mode: 0 for manual, any other value for automatic.
            if (dd[59] == 0)
            {
                radioButtonManuaIP.Checked = true;
            }
            else
            {
                radioButtonAutoIP.Checked = true;
            }
            byte[] tempAddress;
            tempAddress = dd.Skip(3).Take(4).ToArray();
            textBoxDevIP.Text = ipByteToString(tempAddress);
            tempAddress = dd.Skip(7).Take(4).ToArray();
            textBoxDevSubMask.Text = ipByteToString(tempAddress);
            tempAddress = dd.Skip(11).Take(4).ToArray();
            textBoxDevGateway.Text = ipByteToString(tempAddress);
            tempAddress = dd.Skip(15).Take(4).ToArray();
            // A zero at byte 69 means the destination is the IPv4 address at bytes 15..18.
            // Otherwise bytes 69..104 hold a NUL-terminated UTF-8 host name of up to 36 bytes.
            if (dd[69] == 0)
            {
                textBoxDevDesti.Text = ipByteToString(tempAddress);
            }
            else
            {
                int length;
                length = 0;
                for (int i = 69; i < 105; i++)
                {
                    if(dd[i] == 0)
                    {
                        break;
                    }
                    length ++;
                }
                textBoxDevDesti.Text = Encoding.UTF8.GetString(dd, 69, length);
            }
            byte[] strinBuf;
            strinBuf = dd.Skip(41).Take(38).ToArray();
            byte[] devNameBuf = strinBuf.Skip(0).Take(strin_lengt(strinBuf, 0)).ToArray();
            textBoxDevName.Text = Encoding.ASCII.GetString(devNameBuf);//设备名
            int pro;
            pro = dd[23];
            // Protocol codes run from 1 to 5; any other value is shown as 5, the last combo entry.
            if ((pro > 5) || (pro < 1))
                pro = 5;
            comboBoxProtoType.SelectedIndex = (pro - 1);
            int temp;
            // The ports are read in the same byte order netDevSettiUpdat writes them, high byte
            // then low: destination at 21..22, local at 19..20.
            temp = u16_compo(dd[21], dd[22]);
            textBoxDevDestiPort.Text = temp.ToString();
            temp = u16_compo(dd[19], dd[20]);
            textBoxDevLocalPort.Text = temp.ToString();
        }
        /// <summary>
        /// Writes the panel's values into a record and returns that same array. Offsets mirror
        /// netDevSettiDispl, so a record read, edited and sent keeps every byte the panel does not
        /// cover.
        /// </summary>
        private byte[] netDevSettiUpdat(byte[] sd)
        {
            // Byte 2 becomes command 0x02 (configure), replacing the 0x01 of the stored reply.
            sd[2] = 0x02;//配置参数
            if (radioButtonManuaIP.Checked)
            {
                sd[59] = 0;
            }
            else
            {
                sd[59] = 1;
            }
            IPAddress address;
            byte[] tempAddress;
            // Parse errors here propagate to the caller, and the frame is then not sent.
            address = IPAddress.Parse(textBoxDevIP.Text);
            tempAddress = address.GetAddressBytes();
            for (int i = 0; i < 4; i++)
            {
                sd[3 + i] = tempAddress[i];
            }
            address = IPAddress.Parse(textBoxDevSubMask.Text);
            tempAddress = address.GetAddressBytes();
            for (int i = 0; i < 4; i++)
            {
                sd[7 + i] = tempAddress[i];
            }
            address = IPAddress.Parse(textBoxDevGateway.Text);
            tempAddress = address.GetAddressBytes();
            for (int i = 0; i < 4; i++)
            {
                sd[11 + i] = tempAddress[i];
            }
            byte[] strinBuf = Encoding.UTF8.GetBytes(textBoxDevDesti.Text);
            // Text starting with 1..9 is treated as an IPv4 literal. Anything else, including a
            // leading '0', is sent as a host name.
            if ((strinBuf[0] > '0') && (strinBuf[0] <= '9'))
            {
                sd[69] = 0;
                address = IPAddress.Parse(textBoxDevDesti.Text);
                tempAddress = address.GetAddressBytes();
                for (int i = 0; i < 4; i++)
                {
                    sd[15 + i] = tempAddress[i];
                }
            }
            else 
            {
                // A host name over 35 bytes only produces a message; the earlier bytes at 69
                // onward stay in the frame unchanged.
                sd[15] = 0;
                if (strinBuf.Length < 36)
                {
                    Buffer.BlockCopy(strinBuf,0,sd, 69, strinBuf.Length);
                    sd[69 + strinBuf.Length] = 0;
                }
                else
                {
                    richTextBoxStatu.Text = richTextBoxStatu.Text + "目的地址超限\r\n";
                }
            }
            strinBuf = Encoding.UTF8.GetBytes(textBoxDevName.Text);
            byte[] tempStrin;
            // The name is cut to 10 bytes. The zero-filled buffer pads shorter names, so "SPDev"
            // becomes five letters and five NULs in bytes 41..50.
            tempStrin = new byte[10];
            for (int i = 0; i < strinBuf.Length; i++)
            {
                tempStrin[i] = strinBuf[i];
                // The break comes after index 9 is copied, so exactly ten bytes can be taken.
                if (i > 8)
                    break;
            }
            for (int i = 0; i < 10; i++)
            {
                sd[41 + i] = tempStrin[i];
            }

            // Inverse of the display mapping: combo index 0 becomes protocol code 1.
            sd[23] = (byte)(comboBoxProtoType.SelectedIndex + 1);
            ushort tempPort;
            // Ports go out big-endian, so 5000 (0x1388) becomes 0x13 then 0x88. Values above 65535
            // make ToUInt16 throw.
            tempPort = Convert.ToUInt16(textBoxDevDestiPort.Text);
            sd[21] = (byte)( tempPort >> 8);
            sd[22] = (byte)tempPort;
            tempPort = Convert.ToUInt16(textBoxDevLocalPort.Text);
            sd[19] = (byte)(tempPort >> 8);
            sd[20] = (byte)tempPort;
            sd[107] = 0;
            return sd;
        }

        /// <summary>
        /// Enables only the fields the chosen device mode uses: a server has no destination, and a
        /// client does not use its local port.
        /// </summary>
        private void comboBoxProtoType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxProtoType.Text == "TCP_Server")
            {
                textBoxDevDesti.Enabled = false;
                textBoxDevDestiPort.Enabled = false;
                textBoxDevLocalPort.Enabled = true;
            }
            else if(comboBoxProtoType.Text == "TCP_Client")
            {
                textBoxDevDesti.Enabled = true;//目的
                textBoxDevDestiPort.Enabled = true;//目的端口
                textBoxDevLocalPort.Enabled = false;//设备端口没用
            }
            else
            {
                textBoxDevDesti.Enabled = true;//目的
                textBoxDevDestiPort.Enabled = true;//目的端口
                textBoxDevLocalPort.Enabled = true;
            }
        }

        private void radioButtonAutoIP_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both buttons when the choice changes, so each handler acts
            // only for the button that became checked.
            if (radioButtonAutoIP.Checked)
            {
                textBoxDevIP.Enabled = false;
                textBoxDevSubMask.Enabled = false;
                textBoxDevGateway.Enabled = false;
            }
        }

        private void radioButtonManuaIP_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonManuaIP.Checked)
            {
                textBoxDevIP.Enabled = true;
                textBoxDevSubMask.Enabled = true;
                textBoxDevGateway.Enabled = true;
            }
        }

        /// <summary>
        /// Only fills the panel; nothing is sent until buttonDevNetSet_Click.
        /// </summary>
        private void buttonDefauSetti_Click(object sender, EventArgs e)
        {
            textBoxDevIP.Text = "192.168.1.200";
            textBoxDevSubMask.Text = "255.255.255.0";
            textBoxDevGateway.Text = "192.168.1.1";
            textBoxDevName.Text = "SPDev";
            comboBoxProtoType.Text = "TCP_Server";
            textBoxDevDesti.Text = "192.168.1.100";
            textBoxDevDestiPort.Text = "5000";
            textBoxDevLocalPort.Text = "5000";
            // Checking manual mode also re-enables the address fields through
            // radioButtonManuaIP_CheckedChanged.
            radioButtonManuaIP.Checked = true;//选中手动模式
        }

        /// <summary>
        /// The command goes out to the search address (by default the broadcast) on port 1092, so
        /// a device set to an address on another subnet still receives it. The reply arrives on the discovery thread.
        /// </summary>
        private void buttonDevNetSet_Click(object sender, EventArgs e)
        {
            if (dataGridViewNetDev.SelectedRows.Count != 1)
                return;//如果不是一个被选中则返回
            int selectNum;
            selectNum = dataGridViewNetDev.SelectedRows[0].Index;
            byte[] devSetti;
            // Rows beyond NetDevNum have no stored record and are ignored.
            if (selectNum < NetDevNum)
            {
               
                // ToArray gives a fresh copy, so netDevSettiUpdat patches the frame without
                // changing the stored record.
                devSetti = NetDevData.Skip(selectNum * 170).Take(170).ToArray();
                IPEndPoint sendPoint = serverEndPoint;   // 与搜索同一地址
                byte[] tempdata;
                tempdata = netDevSettiUpdat(devSetti);
                udpClient.Send(tempdata, tempdata.Length, sendPoint);
                display_byte(tempdata, " eT: ");
            }
        }

        private void dataGridViewNetDev_SelectionChanged(object sender, EventArgs e)
        {
            int selectNum;
            if (dataGridViewNetDev.SelectedRows.Count != 1)
                return;//如果不是一个被选中则返回
            // With no records yet, the selection has nothing to display.
            if (NetDevNum != 0//避免第一次选中
                )
            {
                selectNum = dataGridViewNetDev.SelectedRows[0].Index;
                netDevSettiDispl(NetDevData.Skip(selectNum * 170).Take(170).ToArray());
            }
        }
        /// <summary>
        /// Besides relabelling, this sets the caption that buttonHostOpen_Click dispatches on, so
        /// the captions must match the strings tested there.
        /// </summary>
        private void comboBoxHostProtoType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxHostProtoType.Text == "TCP_Server")
            {
                labelPort.Text = "本机端口";
                labelIP.Text = "本机IP";
                buttonHostOpen.Text = "开始监听";
                // In server mode, comboBoxIP holds the local address to listen on.
                comboBoxIP.Text = comboBoxLocalIP.Text;
            }
            else if(comboBoxHostProtoType.Text == "TCP_Client")
            {
                labelPort.Text = "目的端口";
                labelIP.Text = "目的IP";
                buttonHostOpen.Text = "连接设备";
            }
            else
            {
                labelPort.Text = "本机/目的";
                labelIP.Text = "目的IP";
                buttonHostOpen.Text = "打开";
            }
            // Client and UDP modes fill comboBoxIP with the discovered device addresses.
            if (comboBoxHostProtoType.Text != "TCP_Server")
            {
                comboBoxIP.Items.Clear();//把所有的都删除
                for (int i = 0; i < NetDevNum; i++)
                {
                    comboBoxIP.Items.Add(dataGridViewNetDev.Rows[i].Cells[1].Value);
                }
                if (NetDevNum != 0)
                {
                    comboBoxIP.Text = dataGridViewNetDev.Rows[0].Cells[1].Value.ToString();
                }
            }
        }

        /// <summary>
        /// Closes the listening, client and UDP sockets and clears the device lists. Closing
        /// SocketWatch makes a blocked Accept throw, which ends WatchConnecting.
        /// </summary>
        void closeReset()
        {
            if (SocketWatch != null)
            {
                SocketWatch.Close();
            }
            if (curreSocket != null)
            {
                curreSocket.Close();
            }
            if (udpSend != null)
            {
                udpSend.Close();
            }
            curreSocket = null;
            SocketWatch = null;
            udpSend = null;
            isConneDev = false;
            device_id = 0;
            // lip_index still holds the node chosen when the link was opened; buttonHostOpen_Click
            // updates it only after calling this.
            treeView.Nodes[lip_index].Nodes.Clear();
            comboBoxDevList.Items.Clear();
            comboBoxDevAdd.Items.Clear();
            // Each accepted client socket is closed before the dictionary is emptied.
            foreach (Socket s in clientConnectionItems.Values) s.Close();
            clientConnectionItems.Clear();//清空字典设备记录
        }
        /// <summary>
        /// Binds the local socket to comboBoxLocalIP on the same port number as the target. The
        /// target endpoint is built from comboBoxIP and handed to the tcpClientRecei thread.
        /// </summary>
        void startTcpClient()
        {
            IPAddress pcIpObj;
            pcIpObj = IPAddress.Parse(comboBoxLocalIP.Text);
            IPEndPoint point;
            point = new IPEndPoint(pcIpObj, Convert.ToInt32(textBoxPort.Text));

            SocketWatch = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            SocketWatch.Bind(point);//将SocketWatch实例绑定到指定的IP地址

            pcIpObj = IPAddress.Parse(comboBoxIP.Text);
            point = new IPEndPoint(pcIpObj, Convert.ToUInt16(textBoxPort.Text));

            ParameterizedThreadStart ts = new ParameterizedThreadStart(tcpClientRecei);
            Thread thread = new Thread(ts);
            thread.IsBackground = true;
            thread.Start(point);
            buttonHostOpen.Text = "断开连接";
            // Locking the mode selector keeps the button caption, which is the connection state,
            // from being changed while a link is open.
            comboBoxHostProtoType.Enabled = false;//选择框不能改变
        }
        private void buttonHostOpen_Click(object sender, EventArgs e)
        {
            TreeNode selectNode;
            // The tree node at currentNodeIndex must be labelled "LIP..."; otherwise one is
            // selected through setSelecNode, and the click is abandoned if that fails.
            selectNode = treeView.Nodes[currentNodeIndex];//如果没有选中树的设备则返回
            if ((selectNode == null) || (!selectNode.Text.Substring(0,3).Equals("LIP")))
            {
                string temp;
                if (comboBoxHostProtoType.Text == "TCP_Server")
                {
                    temp = comboBoxIP.Text;
                }
                else
                {
                    temp = comboBoxLocalIP.Text;
                }
                if (!setSelecNode("LIP:" + temp))//没有树选中则设置
                {
                    return;
                }
            }
            // The caption is the state: each branch performs the transition and sets the caption
            // for the next click.
            if (buttonHostOpen.Text == "开始监听")
            {
                IPAddress pcIpObj;

                //获取用于监听的IP地址对象
                pcIpObj = IPAddress.Parse(comboBoxIP.Text);
                IPEndPoint point;
                point = new IPEndPoint(pcIpObj, Convert.ToInt32(textBoxPort.Text));

                Thread threadWatch = new Thread(WatchConnecting);
                SocketWatch = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                SocketWatch.Bind(point);//将SocketWatch实例绑定到指定的IP地址
                // Listen's argument is the backlog of pending connections. Accepted connections
                // are handled on WatchConnecting's thread.
                SocketWatch.Listen(20);//设置最多同时连接20个设备
                threadWatch.IsBackground = true;//设置为后台线程
                threadWatch.Start();
                buttonHostOpen.Text = "停止监听";
                comboBoxHostProtoType.Enabled = false;//选择框不能改变
            }
            else if (buttonHostOpen.Text == "停止监听")
            {
                Thread threadwatch = new Thread(WatchConnecting);
                threadwatch.Abort();
                buttonHostOpen.Text = "开始监听";
                comboBoxHostProtoType.Enabled = true;
                // closeReset closes SocketWatch, which is what actually ends the accept loop.
                closeReset();
            }
            else if (buttonHostOpen.Text == "连接设备")
            {
                startTcpClient();
            }
            else if(buttonHostOpen.Text == "断开连接")
            {
                ParameterizedThreadStart ts = new ParameterizedThreadStart(tcpClientRecei);
                Thread thread = new Thread(ts);
                thread.Abort();
                buttonHostOpen.Text = "连接设备";
                comboBoxHostProtoType.Enabled = true;
                closeReset();
            }
            else if(buttonHostOpen.Text == "打开")
            {
                ushort tempPort;
                tempPort = Convert.ToUInt16(textBoxPort.Text);
                udpSendPoint = new IPEndPoint(IPAddress.Parse(comboBoxIP.Text), tempPort);
                IPAddress pcIpObj= IPAddress.Parse(comboBoxLocalIP.Text);
                // The local UDP socket uses the same port number as the destination.
                udpSend = new UdpClient(new IPEndPoint(pcIpObj, tempPort));
                thread = new Thread(new ThreadStart(udpReceiDealApp));
                thread.IsBackground = true;
                thread.Start();
                buttonHostOpen.Text = "关闭";
                comboBoxHostProtoType.Enabled = false;//选择框不能改
                // UDP has no handshake, so the link counts as connected as soon as the socket is
                // bound.
                isConneDev = true;//相当于直接连接上设备
                pollType = pollTypeE.pollTypeFine;//设置为详细
                
            }
            else if (buttonHostOpen.Text == "关闭")
            {
                buttonHostOpen.Text = "打开";
                comboBoxHostProtoType.Enabled = true;
                thread = new Thread(new ThreadStart(udpReceiDealApp));
                thread.Abort();
                // closeReset closes udpSend, which ends the receive thread's use of it.
                closeReset();
            }
            // Saved after closeReset so the next close clears the node used by this open.
            lip_index = currentNodeIndex;//记住最后的值
        }
        private string GetCurrentTime()
        {
            // Gives an arrow followed by 24-hour hours, minutes, seconds and milliseconds.
            return DateTime.Now.ToString("->HH:mm:ss.fff");
        }
        /// <summary>
        /// 等待客户端连接，并且创建与之通信用的Socket，然后启动线程监听此连接端口发来的信息
        /// </summary>
        void WatchConnecting()
        {
            Socket connection;
            while (true)  //持续不断监听客户端的连接请求
            {
                //开始监听客户端连接请求
                try
                {
                    connection = SocketWatch.Accept(); //接受客户端连接，生成用于通信的Socket
                }
                catch (Exception)
                {
                    this.Invoke((EventHandler)delegate
                    {
                        richTextBoxStatu.Text = richTextBoxStatu.Text + "监听结束" + "\r\n";
                    });
                    break;
                }
                // The key is the remote "ip:port" string, so only a client returning from the same
                // port counts as a reconnect.
                string remoteIP = connection.RemoteEndPoint.ToString();
                if (clientConnectionItems.Keys.Contains(remoteIP))
                {
                    this.Invoke((EventHandler)delegate
                    {
                        richTextBoxStatu.Text = richTextBoxStatu.Text + "客户端重连" + remoteIP;
                        richTextBoxStatu.Text += "\r\n";
                    });
                    // The earlier socket for that key is only removed from the dictionary; Add
                    // would throw on a duplicate key.
                    clientConnectionItems.Remove(remoteIP);
                }
                clientConnectionItems.Add(remoteIP, connection); //把与客户端连接的Socket对象添加到键值对以客户端IP为索引到键值对里
                ParameterizedThreadStart pts = new ParameterizedThreadStart(receiClient);
                Thread thr = new Thread(pts);
                thr.IsBackground = true;
                // Each client gets its own background receiClient thread, which is given the
                // accepted socket.
                thr.Start(connection); //开启新线程，不断接收指定客户端的连接
            }
        }
    }
}
