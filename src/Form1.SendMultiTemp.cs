/*
 * Moves bytes between the network, the serial port and a multi-channel temperature settings grid.
 * Receive loops for a TCP server session, a TCP client and UDP run blocking reads and marshal each
 * chunk to the UI thread, where e2u copies it into rBuf and runs timerUart_Tick as if it came from
 * the serial port. Outgoing data goes through dataTrans, which routes by the selected tree node to
 * serialPort or to tcpip_send. The settings buttons pack grid cells into Modbus write frames
 * (function 0x10) in tBuf and set tNum and tType. The calibration cells send short text commands
 * through dataTrans.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.IO.Ports;

namespace SP
{
    public partial class Form1 : Form
    {
        #region TCP服务端设置

        /// <summary>
        /// Handles one accepted client socket. It sets curreSocket to that socket, so tcpip_send in
        /// TCP_Server mode always answers the most recent client. It also sets isConneDev, which
        /// buttonMultiTempeRead_Click checks. The loop blocks in Receive, so this must run on a
        /// worker thread, and all UI work goes through Invoke. It ends when the peer closes
        /// (Receive returns 0) or when Receive throws, and the exception is swallowed.
        /// </summary>
        private void receiClient(object socketclientpara)//接收TCPserver的Client数据
        {            
            // Each Receive returns at most 512 bytes, so a longer message reaches e2u as several
            // separate chunks.
            Byte[] receiClientBuf = new Byte[512];
            Socket socketServer = socketclientpara as Socket;
            // The captured string is what the cleanup step after the loop compares against the
            // tree node text.
            string remote = socketServer.RemoteEndPoint.ToString();   // 关闭后的 socket 不能再取地址
            isConneDev = true;
            device_id = 0;
            pollType = pollTypeE.pollTypeFine;
            curreSocket = socketServer;
            try
            {
                while (true)
                {
                    // Receive returns 0 only on a graceful close by the peer, and that value ends
                    // the loop through the else branch.
                    int receiLng = socketServer.Receive(receiClientBuf);
                    if (receiLng > 0)
                    {
                        // Copies exactly receiLng bytes into a new array, so the delegate never
                        // sees the shared receive buffer being overwritten by the next Receive.
                        byte[] receiBuf = receiClientBuf.Skip(0).Take(receiLng).ToArray();
                        curreIPEndPoint = socketServer.RemoteEndPoint as IPEndPoint;
                        // Invoke is synchronous, so the worker waits until e2u has finished before
                        // it reads again.
                        this.Invoke((EventHandler)delegate
                        {//客户端连接             
                            e2u(receiBuf);
                        });
                    }
                    else break;
                }
            }
            catch (Exception)
            {
            }
            this.Invoke((EventHandler)delegate
            {//列表中移除断开的设备；
                TreeNode tnode = treeView.Nodes[lip_index].FirstNode;
                while(tnode != null)
                {
                    string[] strs = tnode.Text.Split(',');
                    if(remote.Equals(strs[2]))
                    {
                        tnode.Remove();
                        break;
                    }
                    else tnode = tnode.NextNode;
                }
                // tnode is non-null only when the loop broke on a match. The removed node still
                // keeps its Text, so it can be reported.
                if (tnode != null) richTextBoxStatu.Text += (tnode.Text + "已断开\r\n");
            });
            
            // The socket is closed only after the UI cleanup has run, on both the graceful-close
            // path and the exception path.
            socketServer.Close();
        }

        /// <summary>
        /// Connects SocketWatch to the given endpoint and relays everything it receives to e2u.
        /// reConned becomes true only on a graceful close, and then the final UI step calls
        /// startTcpClient after closeReset, which reconnects automatically. A receive exception
        /// closes SocketWatch without reconnecting. A failed Connect is swallowed by the outer
        /// catch and also ends without a reconnect.
        /// </summary>
        private void tcpClientRecei(object ipendpoint)
        {
            // As in receiClient, at most 512 bytes are delivered per Receive, and each chunk is
            // passed on separately.
            Byte[] receiServerBuf = new Byte[512];
            IPEndPoint point = ipendpoint as IPEndPoint;
            bool reConned = false;
            isConneDev = true;
            device_id = 0;
            pollType = pollTypeE.pollTypeFine;
            // curreSocket is pointed at SocketWatch here, although tcpip_send in TCP_Client mode
            // writes to SocketWatch directly.
            curreSocket = SocketWatch;
            try
            {
                // Connect blocks the worker thread. If it throws, control skips straight to the
                // outer catch and then to the closeReset step.
                SocketWatch.Connect(point);
                tType_last = tTypeE.tTypeNone;
                pollType = pollTypeE.pollTypeFine;
                try
                {
                    while (true)
                    {
                        int receiLng = SocketWatch.Receive(receiServerBuf);
                        if (receiLng > 0)
                        {
                            byte[] receiBuf = receiServerBuf.Skip(0).Take(receiLng).ToArray();
                            this.Invoke((EventHandler)delegate
                            {
                                // The endpoint is read on the UI thread just before e2u, so
                                // handlers reached from e2u see the current peer.
                                curreIPEndPoint = SocketWatch.RemoteEndPoint as IPEndPoint;
                                e2u(receiBuf);
                            });
                        }
                        else
                        {
                            this.Invoke((EventHandler)delegate
                            {
                                richTextBoxStatu.Text += "TcpClient断开\r\n";
                            });
                            reConned = true;
                            break;
                        }
                    }
                }
                catch (Exception)
                {
                    // An exception in Receive, for example when the socket is closed from
                    // elsewhere, lands here. It is reported as a disconnect, and reConned stays
                    // false.
                    this.Invoke((EventHandler)delegate
                    {
                        richTextBoxStatu.Text += "TCPClient断开\r\n";
                    });
                    SocketWatch.Close();
                }
            }
            catch (Exception)
            {
            }
            // Runs on every exit path, including a failed Connect. The reconnect happens only
            // after closeReset has reset the connection state.
            this.Invoke((EventHandler)delegate
            {//连接内部产生退出                
                closeReset();
                if (reConned) startTcpClient();
            });            
        }
        #endregion

        #region 收发处理部分

        /// <summary>
        /// Blocking UDP receive loop for a worker thread. Receive overwrites udpSendPoint with each
        /// sender's address, so tcpip_send in UDP mode replies to whoever sent last. The loop has
        /// no normal exit, so it stops only when Receive throws, for example when udpSend is
        /// closed, and then it reports the end.
        /// </summary>
        private void udpReceiDealApp()//udp方式接收处理
        {
            try
            {
                while (true)
                {
                    byte[] receiBuf = udpSend.Receive(ref udpSendPoint);
                    this.Invoke((EventHandler)delegate
                    {//客户端连接                        
                        // Copied on the UI thread. This keeps curreIPEndPoint in step with the
                        // datagram e2u is about to process.
                        curreIPEndPoint = udpSendPoint;
                        e2u(receiBuf);
                    });
                }
            }
            catch (Exception)
            {
                this.Invoke((EventHandler)delegate
                {
                    richTextBoxStatu.Text += "UDP结束\r\n";
                });
            }
        }

        #endregion / 收发处理部分
        /// <summary>
        /// Builds an 8-byte Modbus RTU read frame: function 0x03, start register 0x0032, count
        /// 0x0028 (40 registers). Byte 0 is the slave address from textBoxSlaveAdd. Bytes 6 and 7
        /// are the CRC computed over the first six bytes, in the order ComputeBytes returns them.
        /// It also records eCmd.Fine in issue_cmd.
        /// </summary>
        private byte[] cmdFrameFine()
        {
            issue_cmd = eCmd.Fine;
            byte[] rdCmdFrame = new byte[] { 0x01, 0x03, 0x00, 0x32, 0x00, 0x28, 0x00, 0x00 };
            // Convert.ToInt32 throws on non-numeric text. The byte cast keeps only the low 8 bits
            // in the default unchecked context, so "300" becomes 44.
            rdCmdFrame[0] = (byte)Convert.ToInt32(textBoxSlaveAdd.Text);
            byte[] crc = ModbusCrc16.ComputeBytes(rdCmdFrame.Skip(0).Take(6).ToArray());
            rdCmdFrame[6] = crc[0];
            rdCmdFrame[7] = crc[1];
            return rdCmdFrame;
        }
        private void analy_recei_data(byte[] rd)
        {
            eCmd cmd = issue_cmd;            
        }
        /// <summary>
        /// Chooses the transport from the protocol combo text. "TCP_Server" sends to curreSocket
        /// (the last client accepted by receiClient), "TCP_Client" sends to SocketWatch, and
        /// anything else sends a UDP datagram to udpSendPoint. The TCP branches report to the
        /// status box when they are not connected. The UDP branch silently does nothing while
        /// udpSend is null.
        /// </summary>
        private void tcpip_send(string ipep, byte[] sd)
        {//向目标发送数据； ipep 为指定目标，可为null
            if (this.comboBoxHostProtoType.Text == "TCP_Server")
            {//tcpserver服务方式
                if (curreSocket != null && curreSocket.Connected)
                {
                    curreSocket.Send(sd);
                }
                else
                {
                    richTextBoxStatu.Text += "连接出错\r\n";
                }
            }
            else if (this.comboBoxHostProtoType.Text == "TCP_Client")
            {//tcpclient方式
                if (SocketWatch != null && SocketWatch.Connected)
                {
                    SocketWatch.Send(sd);
                }
                else
                {
                    richTextBoxStatu.Text += "未连接服务端\r\n";
                }
            }
            else
            {//UDP方式
                // udpSendPoint is the address udpReceiDealApp last received from, so the reply
                // goes back to that sender.
                if (udpSend != null) udpSend.Send(sd, sd.Length, udpSendPoint);
            }
        }
        /// <summary>
        /// Must run on the UI thread, which is why every receive loop calls it through Invoke. Data
        /// longer than rBuf is truncated to rBuf.Length. Bytes in rBuf past rNum are left as they
        /// were.
        /// </summary>
        private void e2u(byte[] rd)
        {//网络收到的数据交给串口接收处理
            int len = Math.Min(rd.Length, rBuf.Length);
            Array.Copy(rd, rBuf, len);
            rNum = len;
            // The flag is true only while timerUart_Tick runs synchronously here, so that handler
            // can tell network data from serial data. It is cleared immediately afterwards.
            is_from_tcpip = true;
            timerUart_Tick(null, null);
            is_from_tcpip = false;
        }
        private bool strinDataTrans(string str)
        {
            // The string is encoded as UTF-8, so non-ASCII characters take more than one byte
            // each.
            byte[] bufferx = System.Text.Encoding.UTF8.GetBytes(str);
            return dataTrans(bufferx);            
        }
        /// <summary>
        /// Returns false only when no node is selected, or when a serial node's port is closed. A
        /// failed serial write is reported and still returns true. Every network branch returns
        /// true whether or not tcpip_send could send.
        /// </summary>
        private bool dataTrans(byte[] td)
        {
            TreeNode rNd = treeView.SelectedNode;
            if (rNd == null)
            {
                displayMsg("请先从左边列表选择端口");
                return false;
            }
            // The node text prefix selects the transport: "SP" nodes route by their parent, "CO"
            // or a "/dev/" port name means the serial port, and anything else goes to the network.
            string ss = rNd.Text.Substring(0, 2);
            if (ss.Equals("SP"))
            {
                // An "SP" node whose parent is a COM or /dev/ port writes without checking IsOpen.
                // A closed port surfaces as an exception in the catch below. The parent's text
                // must be at least three characters long for Substring to succeed.
                if (rNd.Parent.Text.Substring(0, 3).Equals("COM") || rNd.Parent.Text.StartsWith("/dev/"))
                {
                    try
                    {
                        serialPort.Write(td, 0, td.Length);
                    }
                    catch
                    {
                        displayMsg("COM口出错，请重新连接");
                    }
                }
                else
                {
                    // For an "SP" node under a network parent, the third comma field of the node
                    // text is taken as the target.
                    string[] strs = rNd.Text.Split(',');
                    tcpip_send(strs[2], td);
                }
            }
            else if (ss.Equals("CO") || rNd.Text.StartsWith("/dev/"))
            {
                if (serialPort.IsOpen)
                {
                    try
                    {
                        serialPort.Write(td, 0, td.Length);
                    }
                    catch
                    {
                        // Setting pollType to none after a write failure stops the active poll
                        // mode.
                        pollType = pollTypeE.pollTypeNone;
                        displayMsg("COM口出错，请重新连接");
                    }
                }
                else
                {
                    displayMsg("串口未打开");
                    // Leaving poll mode here means a closed port ends polling, not just this one
                    // send.
                    pollType = pollTypeE.pollTypeNone;
                    return false;
                }
            }
            else
                tcpip_send(null, td);            
                    
            return true;
        }
        /// <summary>
        /// Searches only the top-level nodes and selects the first one whose text matches exactly.
        /// It returns false and leaves the selection unchanged when nothing matches.
        /// </summary>
        private bool setSelecNode(string ns)
        {
            for(int i=0;i<treeView.Nodes.Count;i++)
            {
                if (treeView.Nodes[i].Text.Equals(ns)) {
                    treeView.SelectedNode = treeView.Nodes[i];   
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Lists every child of the lip_index group in the status box, one line per child. It does
        /// nothing if the group is empty.
        /// </summary>
        private void label75_Click(object sender, EventArgs e)
        {
            TreeNode tn = treeView.Nodes[lip_index].FirstNode;
            if (tn == null) return;
            do
            {
                richTextBoxStatu.Text += (tn.Text + "\r\n");
            } while ((tn = tn.NextNode) != null);            
        }
        private void buttonActiv_Click(object sender, EventArgs e)
        {//MH378B-2
            if (serialPort.IsOpen)
            {
                // Needs textBoxPollTime.Text to be at least six characters long, or Substring
                // throws. Any sixth character other than "1" or "z" sends nothing.
                if (textBoxPollTime.Text.Substring(5, 1).Equals("1"))
                {//被动方式
                    serialPort.Write("__activ:463E7C19,x");
                }
                else if (textBoxPollTime.Text.Substring(5, 1).Equals("z"))
                {//MHadapter 
                    serialPort.Write("__activ:F7B68A27,x");
                }
            }
        }
        /// <summary>
        /// Alternates between the two activation strings on each click by the parity of n. With n =
        /// 0 the first string is sent, with n = 1 the second, and so on. It then enables
        /// timerUartMH. Nothing happens while serialPortMH is closed.
        /// </summary>
        private void buttonMHEN_Click(object sender, EventArgs e)
        {
            if (serialPortMH.IsOpen)
            {
                if((n&0x01)==0)
                    serialPortMH.Write("__activ:463E7C19,x");
                else serialPortMH.Write("__activ:F7B68A27,x");
                timerUartMH.Enabled = true;
                n += 1;
            }
        }
        /// <summary>
        /// Only sets the poll mode and colours the button. devType 15 and 16 use the two-channel
        /// temperature read mode instead of MultiTempRead.
        /// </summary>
        private void buttonMultiTempeRead_Click(object sender, EventArgs e)
        {
            if (isConneDev)
            {
                pollType = pollTypeE.MultiTempRead;
                buttonMultiTempeRead.BackColor = Color.GreenYellow;
                if (devType == 16 || devType == 15)
                {
                    pollType = pollTypeE.pollTypeTempRead;
                }
            }
            else
            {
                displayMsg("请先连接设备");
            }
        }
        /// <summary>
        /// Maps a sensor-type label to the code written into the settings frames. "K型" is not
        /// listed, so it and any unknown text both fall through to 3.
        /// </summary>
        private int senseTypeIndex(string st)
        {
            if (st.Equals("B型")) return 0;
            else if (st.Equals("E型")) return 1;
            else if (st.Equals("J型")) return 2;
            else if (st.Equals("N型")) return 4;
            else if (st.Equals("R型")) return 5;
            else if (st.Equals("S型")) return 6;
            else if (st.Equals("T型")) return 7;
            else if (st.Equals("Pt100")) return 8;
            else if (st.Equals("Pt500")) return 9;
            else if (st.Equals("Pt1000")) return 10;
            else if (st.Equals("Cu50")) return 11;
            else if (st.Equals("Cu100")) return 12;
            else if (st.Equals("Ni100")) return 13;
            else if (st.Equals("Ni500")) return 14;
            else if (st.Equals("Ni1000")) return 15;
            else if (st.Equals("RES")) return 16;
            else return 3;
        }
        /// <summary>
        /// "2线" maps to 0 and "4线" maps to 2. Every other string, including a three-wire label,
        /// maps to 1.
        /// </summary>
        private int wireTypeIndex(string wt)
        {
            if (wt.Equals("2线")) return 0;
            else if (wt.Equals("4线")) return 2;
            return 1;
        }
        /// <summary>
        /// Builds a Modbus write-multiple-registers frame in tBuf: slave, 0x10, start 0x00C8, 32
        /// registers and 64 data bytes, or 64 registers and 128 bytes with 8 channels for devType
        /// 25. Each channel i owns a 16-byte block starting at 7 + 16*i. Values come from grid
        /// column i + 1, rows 4 to 10. Devices with devType 15 or 16 use the two-channel layout in
        /// buttonTempDeviceSet_2C instead.
        /// </summary>
        private void buttonMultiTempeSettiWrite_Click(object sender, EventArgs e)
        {
            if (devType == 16 || devType == 15)
            {//2通道设备专用
                buttonTempDeviceSet_2C();
                return;
            }
            int cc;
            int i=0,j=4;
            const int xp = 16;
            tBuf[0] = (byte)Convert.ToInt32(textBoxSlaveAdd.Text);
            tBuf[1] = 0x10;
            tBuf[2] = 0x00;
            tBuf[3] = 0xc8;
            tBuf[4] = 0x00;
            tBuf[5] = 0x20;
            tBuf[6] = 0x40;
            if (devType == 25)
            {//共8通道
                tBuf[5] = 0x40;
                tBuf[6] = 0x80;
                j = 8;
            }

            for (; i<j; i++)
            {
                // Inside a channel block, the offsets are: +0 range upper, +2 range lower, +4
                // alarm lower, +6 cold-junction value, +8 sensor type, +10 wire type, +12 alarm
                // upper. For channel 1 the sensor type lands at bytes 31 and 32.
                int dg = 15 + xp*i;
                // Rows 4 and 5 call Value.ToString(), so an empty (null) cell throws.
                cc = senseTypeIndex(dataGridViewMultiTempe.Rows[4].Cells[i + 1].Value.ToString());//传感器类型
                tBuf[dg++] = (byte)((cc >> 8) & 0xff);//传感器类型
                tBuf[dg] = (byte)(cc & 0xff);//传感器类型
                dg = 17 + xp * i;
                cc = wireTypeIndex(dataGridViewMultiTempe.Rows[5].Cells[i + 1].Value.ToString());//线制类型
                tBuf[dg++] = (byte)((cc >> 8) & 0xff);//线制类型
                tBuf[dg] = (byte)(cc & 0xff);//线制类型

                dg = 7 + xp * i;
                double cs = Convert.ToDouble(dataGridViewMultiTempe.Rows[7].Cells[i + 1].Value);//传感器量程上限

                // Values are scaled by 10, truncated toward zero and written high byte first. For
                // example, 150.5 becomes 1505 = 0x05E1, stored as 0x05, 0xE1, and -20.0 becomes
                // -200, stored as 0xFF, 0x38 (16-bit two's complement).
                cc = (int)(cs * 10.0);//传感器量程上限
                tBuf[dg++] = (byte)((cc >> 8) & 0xff);//传感器量程上限
                tBuf[dg++] = (byte)(cc & 0xff);//传感器量程上限   


                cs = Convert.ToDouble(dataGridViewMultiTempe.Rows[6].Cells[i + 1].Value);//传感器量程下限
                cc = (int)(cs * 10.0);//传感器量程下限
                tBuf[dg++] = (byte)((cc >> 8) & 0xff);//传感器量程下限
                tBuf[dg] = (byte)(cc & 0xff);//传感器量程下限

                dg = 19 + xp * i;
                cs = Convert.ToDouble(dataGridViewMultiTempe.Rows[8].Cells[i + 1].Value);//通道报警上限
                cc = (int)(cs * 10.0);//通道报警上限
                tBuf[dg++] = (byte)((cc >> 8) & 0xff);//通道报警上限
                tBuf[dg] = (byte)(cc & 0xff);//通道报警上限

                dg = 11 + xp * i;
                cs = Convert.ToDouble(dataGridViewMultiTempe.Rows[9].Cells[i + 1].Value);//通道报警下限
                cc = (int)(cs * 10.0);//通道报警下限
                tBuf[dg++] = (byte)((cc >> 8) & 0xff);//通道报警下限
                tBuf[dg] = (byte)(cc & 0xff);//通道报警下限

                dg = 13 + xp * i;
                cs = Convert.ToDouble(dataGridViewMultiTempe.Rows[10].Cells[i + 1].Value);//冷端温度补偿
                cc = (int)(cs * 10.0);//冷端温度补偿
                tBuf[dg++] = (byte)((cc >> 8) & 0xff);//* 10 精确到1位小数
                tBuf[dg] = (byte)(cc & 0xff);//低字节  
            }

            // tBuf[6] is the byte count, and 7 header bytes come before the data, so the CRC goes
            // right after the data. That is position 71 for 4 channels, giving tNum 73, or 135 for
            // 8 channels, giving tNum 137.
            int check_sum = tBuf[6] + 7;
            byte[] crc = ModbusCrc16.ComputeBytes(tBuf.Skip(0).Take(check_sum).ToArray());          
            tBuf[check_sum++] = crc[0];
            tBuf[check_sum++] = crc[1];
            // The frame is only staged here: tBuf, tNum and tType together describe it.
            // display_tBuf is called last, once the frame is complete.
            timerPoll.Interval = 80;
            tType = tTypeE.tTypeTempDevSet;
            tNum = check_sum;
            display_tBuf(null);  
        }
        /// <summary>
        /// Two-channel variant for devType 15 and 16. It uses start register 0x0032 (the same start
        /// as cmdFrameFine's read), 32 registers and 64 bytes. The layout groups by field rather
        /// than by channel. Range upper and lower for channel i sit at 7 + 4*i. Then come two-byte
        /// slots at 23 + 2*i (sensor type), 31 (wire), 39 (alarm lower), 47 (cold junction) and 55
        /// (alarm upper). The CRC covers bytes 0 to 70 and occupies 71 and 72, so tNum is always
        /// 73.
        /// </summary>
        private void buttonTempDeviceSet_2C()
        {
            int cc;
            int i = 0,j=2;            
            tBuf[0] = (byte)Convert.ToInt32(textBoxSlaveAdd.Text);
            tBuf[1] = 0x10;
            tBuf[2] = 0x00;
            tBuf[3] = 0x32;
            tBuf[4] = 0x00;
            tBuf[5] = 0x20;
            tBuf[6] = 0x40;
            i = 0;
            for (; i < j; i++)
            {
                // For channel 1 the range fields start at 11, right after channel 0's four bytes
                // at 7 to 10.
                int dg = 7 + 4 * i;
                double cs = Convert.ToDouble(dataGridViewMultiTempe.Rows[7].Cells[i + 1].Value);//传感器量程上限
                cc = (int)(cs * 10.0);//传感器量程上限
                tBuf[dg++] = (byte)((cc >> 8) & 0xff);//传感器量程上限
                tBuf[dg++] = (byte)(cc & 0xff);//传感器量程上限   

                cs = Convert.ToDouble(dataGridViewMultiTempe.Rows[6].Cells[i + 1].Value);//传感器量程下限
                cc = (int)(cs * 10.0);//传感器量程下限
                tBuf[dg++] = (byte)((cc >> 8) & 0xff);//传感器量程下限
                tBuf[dg] = (byte)(cc & 0xff);//传感器量程下限

                dg = 39 + 2 * i;//设备寄存器地址偏移
                cs = Convert.ToDouble(dataGridViewMultiTempe.Rows[9].Cells[i + 1].Value);//通道报警下限
                cc = (int)(cs * 10.0);//通道报警下限
                tBuf[dg++] = (byte)((cc >> 8) & 0xff);//通道报警下限
                tBuf[dg] = (byte)(cc & 0xff);//通道报警下限

                dg = 47 + 2 * i;//设备寄存器地址偏移
                cs = Convert.ToDouble(dataGridViewMultiTempe.Rows[10].Cells[i + 1].Value);//冷端温度补偿
                cc = (int)(cs * 10.0);//冷端温度补偿
                tBuf[dg++] = (byte)((cc >> 8) & 0xff);//* 10 精确到1位小数
                tBuf[dg] = (byte)(cc & 0xff);//低字节  

                dg = 55 + 2 * i;//设备寄存器地址偏移
                cs = Convert.ToDouble(dataGridViewMultiTempe.Rows[8].Cells[i + 1].Value);//通道报警上限
                cc = (int)(cs * 10.0);//通道报警上限
                tBuf[dg++] = (byte)((cc >> 8) & 0xff);//通道报警上限
                tBuf[dg] = (byte)(cc & 0xff);//通道报警上限

                dg = 23 + 2 * i;//设备寄存器地址偏移
                cc = senseTypeIndex(dataGridViewMultiTempe.Rows[4].Cells[i + 1].Value.ToString());//传感器类型
                tBuf[dg++] = (byte)((cc >> 8) & 0xff);//传感器类型
                tBuf[dg] = (byte)(cc & 0xff);//传感器类型

                dg = 31 + 2 * i;
                cc = wireTypeIndex(dataGridViewMultiTempe.Rows[5].Cells[i + 1].Value.ToString());//线制类型
                tBuf[dg++] = (byte)((cc >> 8) & 0xff);//线制类型
                tBuf[dg] = (byte)(cc & 0xff);//线制类型
            }

            byte[] crc = ModbusCrc16.ComputeBytes(tBuf.Skip(0).Take(71).ToArray());
            tBuf[71] = crc[0];
            tBuf[72] = crc[1];
            timerPoll.Interval = 80;
            tType = tTypeE.tTypeTempDevSet;
            tNum = 73;
            display_tBuf(null);
        }
     
        /// <summary>
        /// For devType 15 and 16, reads the two-channel settings with readDevSetti. Otherwise it
        /// passes 0xC8 and 0x20 to readDevSetti2, or 0x40 for devType 25. These are the same values
        /// the write frame uses for its start register and register count.
        /// </summary>
        private void buttonMultiTempeSettiRead_Click(object sender, EventArgs e)
        {//根据设备型号区分
            if (devType == 16 || devType == 15)
            {//2通道设备专用
                readDevSetti(tTypeE.tTypeTempDevRead, 0x20);
                return;
            }
            byte te = 0x20;
            if (devType == 25) te = 0x40;
            readDevSetti2(tTypeE.tTypeMultiTempeSettiRead, 0xc8, te);
        }
        /// <summary>
        /// Recomputes rows 11 to 13 and the wire-type cell for all eight channel columns whenever
        /// any cell changes. The grid therefore needs at least 9 columns and 14 rows. It ignores
        /// its arguments, so it can be called with nulls. It is only subscribed once calibration
        /// mode is turned on in dataGridViewMultiTempe_CellContentClick.
        /// </summary>
        private void dataGridViewMultiTempe_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            bool haRes = false;
            for (int i = 1; i < 9; i++)
            {
                string s = dataGridViewMultiTempe.Rows[4].Cells[i].Value.ToString();
                if (s.Equals("K型"))
                {
                    dataGridViewMultiTempe.Rows[11].Cells[i].Value = "校准0mV";
                    dataGridViewMultiTempe.Rows[12].Cells[i].Value = "校准50mV";
                }
                else if (s.Equals("Pt100"))
                {
                    dataGridViewMultiTempe.Rows[11].Cells[i].Value = "校准100Ω";
                    dataGridViewMultiTempe.Rows[12].Cells[i].Value = "校准390Ω";
                }
                else if (s.Equals("Cu50"))
                {
                    dataGridViewMultiTempe.Rows[11].Cells[i].Value = "校准50Ω";
                    dataGridViewMultiTempe.Rows[12].Cells[i].Value = "校准80Ω";
                }
                else if (s.Equals("Pt500"))
                {
                    dataGridViewMultiTempe.Rows[11].Cells[i].Value = "校准500Ω";
                    dataGridViewMultiTempe.Rows[12].Cells[i].Value = "校准1900Ω";
                }
                else if (s.Equals("RES"))
                {
                    dataGridViewMultiTempe.Rows[11].Cells[i].Value = "校准低电阻";
                    dataGridViewMultiTempe.Rows[12].Cells[i].Value = "校准中电阻";
                    dataGridViewMultiTempe.Rows[13].Cells[i].Value = "校准高电阻";
                    haRes = true;
                }
                else
                {
                    dataGridViewMultiTempe.Rows[11].Cells[i].Value = "";
                    dataGridViewMultiTempe.Rows[12].Cells[i].Value = "";
                }

                if (!s.Equals("RES")) dataGridViewMultiTempe.Rows[13].Cells[i].Value = "";

                // The wire cell is unlocked first, so changing a channel from a thermocouple back
                // to a resistance type makes it editable again.
                dataGridViewMultiTempe.Rows[5].Cells[i].ReadOnly= false;
                // Thermocouple types always force the wire type to "2线" and lock the cell. This
                // means the write frame sends wire code 0 for them.
                if(s.Equals("B型")||s.Equals("E型")||s.Equals("J型")||s.Equals("K型")||s.Equals("N型")||s.Equals("R型")||s.Equals("S型")||s.Equals("T型"))
                {
                    dataGridViewMultiTempe.Rows[5].Cells[i].ReadOnly = true;
                    dataGridViewMultiTempe.Rows[5].Cells[i].Value = "2线";
                }
            }                              
            // When any channel uses RES, column 0 of rows 11 to 13 holds the resistance values
            // that the RES calibration commands embed. The defaults 0, 22000 and 47000 are filled
            // in only while the cell still shows the "校准1" label, so values the user has edited
            // survive later changes.
            if(haRes)
            {
                if (dataGridViewMultiTempe.Rows[11].Cells[0].Value.ToString().Equals("校准1"))
                {
                    dataGridViewMultiTempe.Rows[11].Cells[0].Value = "0";
                    dataGridViewMultiTempe.Rows[12].Cells[0].Value = "22000";
                    dataGridViewMultiTempe.Rows[13].Cells[0].Value = "47000";
                }
            }
            else
            {
                dataGridViewMultiTempe.Rows[11].Cells[0].Value = "校准1";
                dataGridViewMultiTempe.Rows[12].Cells[0].Value = "校准2";
                dataGridViewMultiTempe.Rows[13].Cells[0].Value = "";
            }                     
        }
        /// <summary>
        /// The first click on row 11, column 0 switches calibration mode on. It turns rows 11 and
        /// 12 of columns 1 to 8 into buttons, subscribes the CellValueChanged handler and runs it
        /// once to set the labels. calibEnableMT prevents a second subscription. After that, clicks
        /// in rows 11 to 13 of columns 1 to 8 send a calibration text command for that channel
        /// through dataTrans.
        /// </summary>
        private void dataGridViewMultiTempe_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            string calibInf = null;
            // The clicked cell is taken from SelectedCells[0], not from the event arguments.
            int rowIndex = dataGridViewMultiTempe.SelectedCells[0].RowIndex;
            int colIndex = dataGridViewMultiTempe.SelectedCells[0].ColumnIndex;
            // The sensor type in row 4 of the clicked column decides which command template
            // applies. A type with no template leaves calibInf null, and nothing is sent.
            string str = dataGridViewMultiTempe.Rows[4].Cells[colIndex].Value.ToString();
            if (colIndex == 0 && rowIndex == 11)
            {
                if (!calibEnableMT)
                {
                    calibEnableMT = true;
                    dataGridViewMultiTempe.Rows[11].Cells[0].Value = "校准1";
                    dataGridViewMultiTempe.Rows[12].Cells[0].Value = "校准2";
                    DataGridViewButtonCell buttonCell1 = new DataGridViewButtonCell();
                    DataGridViewButtonCell buttonCell2 = new DataGridViewButtonCell();
                    DataGridViewButtonCell buttonCell3 = new DataGridViewButtonCell();
                    DataGridViewButtonCell buttonCell4 = new DataGridViewButtonCell();
                    DataGridViewButtonCell buttonCell5 = new DataGridViewButtonCell();
                    DataGridViewButtonCell buttonCell6 = new DataGridViewButtonCell();
                    DataGridViewButtonCell buttonCell7 = new DataGridViewButtonCell();
                    DataGridViewButtonCell buttonCell8 = new DataGridViewButtonCell();
                    DataGridViewButtonCell buttonCell9 = new DataGridViewButtonCell();
                    DataGridViewButtonCell buttonCell10 = new DataGridViewButtonCell();
                    DataGridViewButtonCell buttonCell11 = new DataGridViewButtonCell();
                    DataGridViewButtonCell buttonCell12 = new DataGridViewButtonCell();
                    DataGridViewButtonCell buttonCell13 = new DataGridViewButtonCell();
                    DataGridViewButtonCell buttonCell14 = new DataGridViewButtonCell();
                    DataGridViewButtonCell buttonCell15 = new DataGridViewButtonCell();
                    DataGridViewButtonCell buttonCell16 = new DataGridViewButtonCell();
                    buttonCell1.Value = "校准0mv";
                    buttonCell2.Value = "校准0mv";
                    buttonCell3.Value = "校准0mv";
                    buttonCell4.Value = "校准0mv";
                    buttonCell5.Value = "校准0mv";
                    buttonCell6.Value = "校准0mv";
                    buttonCell7.Value = "校准0mv";
                    buttonCell8.Value = "校准0mv";

                    buttonCell9.Value = "校准50mv";
                    buttonCell10.Value = "校准50mv";
                    buttonCell11.Value = "校准50mv";
                    buttonCell12.Value = "校准50mv";
                    buttonCell13.Value = "校准50mv";
                    buttonCell14.Value = "校准50mv";
                    buttonCell15.Value = "校准50mv";
                    buttonCell16.Value = "校准50mv";

                    dataGridViewMultiTempe.Rows[11].Cells[1] = buttonCell1;
                    dataGridViewMultiTempe.Rows[11].Cells[2] = buttonCell2;
                    dataGridViewMultiTempe.Rows[11].Cells[3] = buttonCell3;
                    dataGridViewMultiTempe.Rows[11].Cells[4] = buttonCell4;
                    dataGridViewMultiTempe.Rows[11].Cells[5] = buttonCell5;
                    dataGridViewMultiTempe.Rows[11].Cells[6] = buttonCell6;
                    dataGridViewMultiTempe.Rows[11].Cells[7] = buttonCell7;
                    dataGridViewMultiTempe.Rows[11].Cells[8] = buttonCell8;

                    dataGridViewMultiTempe.Rows[12].Cells[1] = buttonCell9;
                    dataGridViewMultiTempe.Rows[12].Cells[2] = buttonCell10;
                    dataGridViewMultiTempe.Rows[12].Cells[3] = buttonCell11;
                    dataGridViewMultiTempe.Rows[12].Cells[4] = buttonCell12;
                    dataGridViewMultiTempe.Rows[12].Cells[5] = buttonCell13;
                    dataGridViewMultiTempe.Rows[12].Cells[6] = buttonCell14;
                    dataGridViewMultiTempe.Rows[12].Cells[7] = buttonCell15;
                    dataGridViewMultiTempe.Rows[12].Cells[8] = buttonCell16;

                    dataGridViewMultiTempe.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewMultiTempe_CellValueChanged);
                    // Run once immediately so the new button cells get type-specific labels before
                    // any value changes.
                    dataGridViewMultiTempe_CellValueChanged(null, null);
                }
            }
            else if (rowIndex == 11)
            {
                if (str.Equals("K型"))
                {
                    calibInf = "__VCx:0mV";
                }
                else if (str.Equals("Pt100"))
                {
                    calibInf = "__RCx:100#";
                }
                else if (str.Equals("Cu50"))
                {
                    calibInf = "__RCx:50#";
                }
                else if (str.Equals("Pt500"))
                {
                    calibInf = "__RCx:500#";                    
                }
                else if (str.Equals("RES"))
                {
                    calibInf = "__RCx:RL,#";
                    // Index 9 is just before the final '#', so the column-0 value is spliced in.
                    // With the default "0" this gives "__RCx:RL,0#".
                    calibInf = calibInf.Insert(9, dataGridViewMultiTempe.Rows[11].Cells[0].Value.ToString());                    
                }
                if (calibInf != null && colIndex > 0 && colIndex < 9)
                {
                    // The 'x' becomes the channel digit: colIndex + 0x2F turns column 1 into '0'
                    // and column 8 into '7'. For example, "__RCx:100#" clicked in column 3 is sent
                    // as "__RC2:100#".
                    calibInf = calibInf.Replace('x', (char)(colIndex + 0x2f));
                    dataTrans(Encoding.UTF8.GetBytes(calibInf));
                    richTextBoxStatu.Text += (calibInf + "\r\n");
                }
            }
            else if (rowIndex == 12)
            {
                if (str.Equals("K型"))
                {
                    calibInf = "__VCx:50mV";
                }
                else if (str.Equals("Pt100"))
                {
                    calibInf = "__RCx:390#";
                }
                else if (str.Equals("Cu50"))
                {
                    calibInf = "__RCx:80#";
                }
                else if (str.Equals("Pt500"))
                {
                    calibInf = "__RCx:1900#";
                }
                else if (str.Equals("RES"))
                {
                    calibInf = "__RCx:RM,#";
                    // With the default 22000 in row 12, column 0, the mid-range command becomes
                    // "__RCx:RM,22000#" before the channel digit is substituted.
                    calibInf = calibInf.Insert(9, dataGridViewMultiTempe.Rows[12].Cells[0].Value.ToString());
                }
                if (calibInf != null && colIndex > 0 && colIndex < 9)
                {
                    calibInf = calibInf.Replace('x', (char)(colIndex + 0x2f));
                    dataTrans(Encoding.UTF8.GetBytes(calibInf));
                    richTextBoxStatu.Text += (calibInf + "\r\n");
                }
            }
            else if (rowIndex == 13)
            {
                // Row 13 only has a command for RES channels, and it takes the high value from row
                // 13, column 0.
                if (str.Equals("RES"))
                {
                    calibInf = "__RCx:RH,#";
                    calibInf = calibInf.Insert(9, dataGridViewMultiTempe.Rows[13].Cells[0].Value.ToString());
                }
                if (calibInf != null && colIndex > 0 && colIndex < 9)
                {
                    calibInf = calibInf.Replace('x', (char)(colIndex + 0x2f));
                    dataTrans(Encoding.UTF8.GetBytes(calibInf));
                    richTextBoxStatu.Text += (calibInf + "\r\n");
                }
            }
        }
        /// <summary>
        /// Relabels the six output calibration and preset buttons. Indexes 0 and 1 share the
        /// current labels, 2 and 3 give the two voltage ranges, and any other index leaves the
        /// labels as they are.
        /// </summary>
        private void comboBoxMultiTempeOutpuType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxMultiTempeOutpuType.SelectedIndex < 2)
            {
                buttonOutpuCalibLow.Text = "校准4mA";
                buttonOutpuCalibMid.Text = "校准12mA";
                buttonOutpuCalibHig.Text = "校准20mA";

                buttonOutpuDefauLow.Text = "预设4mA";
                buttonOutpuDefauMid.Text = "预设12mA";
                buttonOutpuDefauHig.Text = "预设20mA";
            }
            else if (comboBoxMultiTempeOutpuType.SelectedIndex == 2)
            {
                buttonOutpuCalibLow.Text = "校准1V";
                buttonOutpuCalibMid.Text = "校准3V";
                buttonOutpuCalibHig.Text = "校准5V";

                buttonOutpuDefauLow.Text = "预设1V";
                buttonOutpuDefauMid.Text = "预设3V";
                buttonOutpuDefauHig.Text = "预设5V";
            }
            else if (comboBoxMultiTempeOutpuType.SelectedIndex == 3)
            {
                buttonOutpuCalibLow.Text = "校准2V";
                buttonOutpuCalibMid.Text = "校准6V";
                buttonOutpuCalibHig.Text = "校准10V";

                buttonOutpuDefauLow.Text = "预设2V";
                buttonOutpuDefauMid.Text = "预设6V";
                buttonOutpuDefauHig.Text = "预设10V";
            }
        }
        private void buttonOutpuDefauLow_Click(object sender, EventArgs e)
        {
            // The button's Tag (0, 1 or 2) picks which of the three NumericUpDown controls the
            // preset applies to. Any other Tag value throws on the array index.
            Button a = (Button)sender;
            NumericUpDown[] nuds = new NumericUpDown[3];
            nuds[0] = numericUpDownOutpuValue;
            nuds[1] = numericUpDownEnergOutput;
            nuds[2] = numericUpDownEnergTPOutput;
            NumericUpDown nmrUpDwn = nuds[Convert.ToInt32(a.Tag)];
            // Repeated clicks toggle between the preset and the preset plus 10: 10922, then 10932,
            // then 10922 again. Assigning a value outside the control's Minimum and Maximum
            // throws.
            if (nmrUpDwn.Value == 10922) nmrUpDwn.Value = 10932;
            else nmrUpDwn.Value = 10922;
        }
        private void buttonOutpuDefauMid_Click(object sender, EventArgs e)
        {
            Button a = (Button)sender;
            NumericUpDown[] nuds = new NumericUpDown[3];
            nuds[0] = numericUpDownOutpuValue;
            nuds[1] = numericUpDownEnergOutput;
            nuds[2] = numericUpDownEnergTPOutput;
            NumericUpDown nmrUpDwn = nuds[Convert.ToInt32(a.Tag)];
            // Same toggle as the low preset: 32767, then 32777, then back to 32767.
            if (nmrUpDwn.Value == 32767) nmrUpDwn.Value = 32777;
            else nmrUpDwn.Value = 32767;
        }
        private void buttonOutpuDefauHig_Click(object sender, EventArgs e)
        {
            Button a = (Button)sender; 
            NumericUpDown[] nuds = new NumericUpDown[3];
            nuds[0] = numericUpDownOutpuValue;
            nuds[1] = numericUpDownEnergOutput;
            nuds[2] = numericUpDownEnergTPOutput;
            NumericUpDown nmrUpDwn = nuds[Convert.ToInt32(a.Tag)];
            // Same toggle: 54612, then 54622, then back. The target control's Maximum must allow
            // 54622.
            if (nmrUpDwn.Value == 54612) nmrUpDwn.Value = 54622;
            else nmrUpDwn.Value = 54612;
        }
        private void buttonOutpuValueAdd_Click(object sender, EventArgs e)
        {
            Button a = (Button)sender;
            NumericUpDown[] nuds = new NumericUpDown[3];
            nuds[0] = numericUpDownOutpuValue;
            nuds[1] = numericUpDownEnergOutput;
            nuds[2] = numericUpDownEnergTPOutput;
            // Tag selects the control exactly as in the preset buttons. For example, with Maximum
            // 100 a value of 95 becomes 100 rather than 105.
            NumericUpDown nmrUpDwn = nuds[Convert.ToInt32(a.Tag)];
            // Stops at the control's Maximum.
            nmrUpDwn.Value = Math.Min(nmrUpDwn.Value + 10, nmrUpDwn.Maximum);
        }
    }

}
