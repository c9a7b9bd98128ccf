/*
 * Drives a serial test form: timerPoll either sends one frame a button handler queued, reports a
 * reply timeout, or sends one periodic Modbus read for the selected pollType. Handlers for
 * temperature, current and device settings queue frames by filling tBuf, setting tNum and tType
 * and cutting timerPoll.Interval to 80 ms. The next tick sends the frame, records tType_last and
 * restores PollInterval. A second port, serialPortMH, exchanges a port-configuration block with
 * its own bit packing and one-byte sum; each request arms timerUartMH, whose single tick reads and
 * decodes the reply. Log lines go to richTextBoxStatu, and hex dumps appear only while
 * checkBoxDisplayPoll is checked.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO.Ports;

namespace SP
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds a fixed-point value from four bytes: the 16-bit value from b[2],b[3] counts
        /// thousandths and is added to the 16-bit value from b[0],b[1] as the whole part, so pairs
        /// giving 12 and 250 yield 12.25.
        /// </summary>
        double double_compo(byte[] b)
        {
            int ll = u16_compo(b[2], b[3]);
            double a = ll;
            a /= 1000;
            ll = u16_compo(b[0], b[1]);
            a += ll;
            return a;
        }

        /// <summary>
        /// Same layout as double_compo, but both halves go through s16_compo, so either half can be
        /// negative and they are simply added; halves of 3 and -500 give 2.5.
        /// </summary>
        double double_compo_s(byte[] b)//双字组合23 01
        {
            int ll = s16_compo(b[2], b[3]);
            double a = ll;
            a /= 1000;
            ll = s16_compo(b[0], b[1]);
            a += ll;
            return a;
        }

        /// <summary>
        /// Parses plain decimal digits only. Any non-digit, including a sign, space or decimal
        /// point, returns 0. An empty string also returns 0. The result feeds the baud rates, and
        /// the callers refuse to open a port at a rate that is not positive.
        /// </summary>
        private int decim_strin_to_uint(string str)
        {
            int temp = 0;
            int i = 0;
            char[] c = str.ToCharArray();
            while (i != str.Length)
            {
                if (c[i] > '9' || c[i] < '0')
                {
                    return 0;
                }
                // Shifts the running value one decimal place and adds the digit; for "9600", temp
                // goes 9, 96, 960, 9600.
                temp = c[i] - 48 + temp * 10;
                i++;
                // The check runs after the seventeenth digit, so any text of 17 or more characters
                // returns 0 and at most 16 digits are accepted.
                if (i > 16)
                {
                    return 0;
                }
            }
            return temp;
        }

        /// <summary>
        /// Maps a nibble 0–15 to an uppercase hex digit: 0–9 add 48 to give '0'–'9', and 10–15 add
        /// 55 in total to give 'A'–'F', so 11 gives 'B'.
        /// </summary>
        private char hexad_ascii(byte value)
        {
            if (value < 10)
            {
                return ((char)(value + 48));
            }
            return ((char)(value - 10 + 65));
        }
        /// <summary>
        /// Formats the first len bytes as uppercase hex pairs separated by single spaces, capping
        /// len at 256; {0x01, 0xAB} gives "01 AB".
        /// </summary>
        private string hexad_to_strin_space(byte[] buf, int len)
        {
            if (len > 256)
            {
                len = 256;
            }
            string str = "";
            char[] ch = new char[3 * len];
            for (int i = 0; i < len; i++)
            {
                ch[3 * i] = hexad_ascii((byte)((buf[i] >> 4) & 0xf));
                ch[3 * i + 1] = hexad_ascii((byte)((buf[i]) & 0xf));
                ch[3 * i + 2] = ' ';
            }
            // Copies every char except the last, which drops the trailing space; with len 0 the
            // bound is -1 and the result is an empty string.
            for (int i = 0; i < 3 * len - 1; i++)
            {
                str += ch[i];
            }
            return (str);
        }

        /// <summary>
        /// Each tick does at most one of three things, tested in order: send a queued frame, report
        /// a reply timeout, or send one periodic poll. A queued frame therefore holds polling back
        /// by at least one tick.
        /// </summary>
        private void timerPoll_Tick(object sender, EventArgs e)
        {
            // A handler has queued a frame: exactly tNum bytes of tBuf are sent, and tType is kept
            // in tType_last as the awaited reply only when dataTrans reports success.
            if (tNum != 0)//发送数据
            {
                if (dataTrans(tBuf.Skip(0).Take(tNum).ToArray()))
                {
                    tType_last = tType;
                }
                // Clearing tNum and tType empties the queue whether or not the send succeeded, and
                // restoring PollInterval undoes the 80 ms interval the handlers set to get the
                // frame out quickly.
                tNum = 0;
                tType = tTypeE.tTypeNone;
                timerPoll.Interval = PollInterval;
            }
            else if (tType_last != tTypeE.tTypeNone)
            {
                // tType_last is still set one full tick after the send, so the wait is reported as
                // timed out and cleared; periodic polling resumes on the following tick.
                tType_last = tTypeE.tTypeNone;
                displayMsg("等待应答超时");
            }
            ///周期轮询
            else if (pollType == pollTypeE.pollTypeFine && isConneDev)
            {
                // Fine polling sends only when device_id is 0; any other id makes this branch send
                // nothing.
                if (device_id == 0)
                {
                    byte[] buf = cmdFrameFine();
                    dataTrans(buf);
                    display_byte(buf, " T: ");
                }
            }
            else if ((pollType == pollTypeE.pollTypeTempRead || pollType == pollTypeE.pollTypeCurreRead || pollType == pollTypeE.pollTypeFrequRead || pollType == pollTypeE.pollTypeConveRead || pollType == pollTypeE.threePhaseRead || pollType == pollTypeE.pollTypeEnergRead || pollType == pollTypeE.MultiTempRead || pollType == pollTypeE.insulRead) && isConneDev == true)
            {
                // Modbus read request: slave address, function 0x03, start register 0x0001,
                // register count 0x0018 (24), then two check bytes filled in below.
                byte[] buf = { 1, 3, 0, 1, 0, 24, 0, 0 };
                int slaveAdd;
                // A non-numeric address ends this tick without sending and skips the log-size
                // check below. The (byte) cast keeps only the low eight bits, so 257 becomes
                // address 1.
                if (!int.TryParse(textBoxSlaveAdd.Text, out slaveAdd))
                {
                    displayMsg("设备地址错误");
                    return;
                }
                buf[0] = (byte)slaveAdd;
                // Only the low count byte changes: 33, 48 or 52 registers for the named types, and
                // 24 for the remaining read types.
                if (pollType == pollTypeE.pollTypeCurreRead || pollType == pollTypeE.pollTypeConveRead)
                {
                    buf[5] = 33;//读取33个
                }else if(pollType==pollTypeE.MultiTempRead){
                    buf[5] = 48;
                }
                else if (pollType == pollTypeE.threePhaseRead)
                {
                    buf[5] = 52;
                }
                // The check covers the six header bytes, and the two bytes ComputeBytes returns go
                // to positions 6 and 7 in the order returned.
                byte[] sbuf = buf.Skip(0).Take(6).ToArray();
                byte[] byVfy = ModbusCrc16.ComputeBytes(sbuf);
                buf[6] = byVfy[0];
                buf[7] = byVfy[1];
                // The result of dataTrans is ignored and tType_last is not set here, so a missing
                // poll reply produces no timeout message.
                dataTrans(buf);
                if (checkBoxDisplayPoll.Checked==true)
                {
                    display_byte(buf, " T: ");
                }
            }
            else if (pollType == pollTypeE.ReadInput && isConneDev == true)
            {
                // ReadInput polling reuses the relay-input button handler, passing null sender and
                // args.
                buttonRelayReadInput_Click(null, null);
            }
            // Runs after every branch except the address error's early return: once the log
            // exceeds 20480 characters and auto-clear is checked, the whole text is replaced.
            if (richTextBoxStatu.Text.Length > 20480 && checkBoxDisplClear.Checked == true)//清空
            {
                richTextBoxStatu.Text = "0";
            }
        }


        private void buttonReadTemp_Click(object sender, EventArgs e)
        {
            if (isConneDev == true)
            {
                // While calibChang has relabelled this button with a text starting "1.", a click
                // sends the matching calibration string on serialPort and leaves polling alone. A
                // "1." label not listed here sends nothing.
                if (buttonReadTemp.Text.Substring(0, 2) == "1.")
                {
                    if (buttonReadTemp.Text == "1.校准0mV")
                    {
                        string str = "__vcc:0";
                        serialPort.Write(str);
                    }
                    else if (buttonReadTemp.Text == "1.校准100Ω")
                    {
                        string str = "__roc:100#";
                        serialPort.Write(str);
                    }
                    else if (buttonReadTemp.Text == "1.校准50Ω")
                    {
                        string str = "__roc:50#";
                        serialPort.Write(str);
                    }
                    else if (buttonReadTemp.Text == "1.校准500Ω")
                    {
                        string str = "__roc:500#";
                        serialPort.Write(str);
                    }
                    return;
                }
                // Otherwise the button toggles between temperature polling and fine polling, and
                // its label names the action the next click will perform.
                if (pollType != pollTypeE.pollTypeTempRead)
                {                    
                    pollType = pollTypeE.pollTypeTempRead;
                    buttonReadTemp.Text = "停止读取";
                }
                else
                {
                    pollType = pollTypeE.pollTypeFine;
                    buttonReadTemp.Text = "读取温度";
                }
            }
            else
            {
                richTextBoxStatu.Text += "请先连接设备\r\n";
            }
        }

        private void richTextBoxStatu_TextChanged(object sender, EventArgs e)
        {
            // Moving the caret to the end and scrolling keeps the newest log line in view after
            // every append.
            richTextBoxStatu.SelectionStart = richTextBoxStatu.TextLength;
            richTextBoxStatu.ScrollToCaret();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            richTextBoxStatu.Text = "";
        }
        private void buttonTempDeviceRead_Click(object sender, EventArgs e)
        {
            readDevSetti(tTypeE.tTypeTempDevRead, 32);
        }
		/// <summary>
		/// Appends one log line: a "-&gt;HH:mm:ss.fff" timestamp, the caller's tag and a hex dump
		/// of the whole array. Nothing is logged while checkBoxDisplayPoll is unchecked.
		/// </summary>
		private void display_byte(byte[] by, string str)
		{
            if (checkBoxDisplayPoll.Checked == false)
            {
                return;
            }
            DateTime dt = System.DateTime.Now;
            richTextBoxStatu.Text += dt.ToString("->HH:mm:ss.fff");
            richTextBoxStatu.Text += str;
            richTextBoxStatu.Text += hexad_to_strin_space(by, by.Length);
			richTextBoxStatu.Text += "\r\n";
		}
        
        /// <summary>
        /// Logs the queued frame by reading the first tNum bytes of tBuf, so it must run after tNum
        /// is set; sender is unused.
        /// </summary>
        private void display_tBuf(Object sender)
        {
            if (checkBoxDisplayPoll.Checked == false)
            {
                return;
            }
            DateTime dt = System.DateTime.Now;
            richTextBoxStatu.Text += dt.ToString("->HH:mm:ss.fff");
            richTextBoxStatu.Text += " T: ";
            richTextBoxStatu.Text += hexad_to_strin_space(tBuf, tNum);
            richTextBoxStatu.Text += "\r\n";
        }
        /// <summary>
        /// Logs the first rNum bytes of rBuf as a received frame, under the same checkbox rule.
        /// </summary>
        private void display_rBuf(Object sender = null)
        {
            if (checkBoxDisplayPoll.Checked == false)
            {
                return;
            }
            DateTime dt = System.DateTime.Now;
            richTextBoxStatu.Text += dt.ToString("->HH:mm:ss.fff");
            richTextBoxStatu.Text += " R: ";
            richTextBoxStatu.Text += hexad_to_strin_space(rBuf, rNum);
            richTextBoxStatu.Text += "\r\n";
        }
        /// <summary>
        /// Status messages are logged whatever the state of checkBoxDisplayPoll.
        /// </summary>
        private void displayMsg(string str)
        {
            DateTime dt = System.DateTime.Now;
            richTextBoxStatu.Text += dt.ToString("->HH:mm:ss.fff");
            richTextBoxStatu.Text += " : " + str + "\r\n";
        }
        private void buttonTempDeviceSet_Click(object sender, EventArgs e)
        {
            int tt = 0;
            int dat;
            int div = 0;
            double val;
            // Write request: function 0x10 to 32 registers from 0x0032, carrying 64 data bytes in
            // tBuf[7..70]. Non-numeric address or value text throws before tNum is set, so nothing
            // is queued.
            tBuf[0] = (byte)Convert.ToInt32(textBoxSlaveAdd.Text);
            tBuf[1] = 0x10;
            tBuf[2] = 0x00;
            tBuf[3] = 0x32;
            // For the second channel of a devType 0x0F device, every field moves to channel two's
            // slot: +4 bytes for the limit pair and +2 bytes for each single-register field.
            if (devType == 0x0F && comboBoxTempCha.Text == "2")//两路温度
            {
                tt =1;
            }
            tBuf[4] = 0;
            tBuf[5] = 32;
            tBuf[6] = 64;
            // Starts from the 64 bytes held in devSettiData, so every byte not overwritten below
            // is sent exactly as held there.
            Buffer.BlockCopy(devSettiData, 0, tBuf, 7, 64);
            
            // Limits sit at byte 7 (low, then high) for channel one or at byte 11 for channel two.
            // Each is scaled by 10 and stored high byte first, so 25.37 becomes 253 = 0x00 0xFD
            // and -5 becomes -50 = 0xFF 0xCE.
            div = 7 +4*tt;//四个字节，0,1,2,3
            val = Convert.ToDouble(textBoxTempDevLimitDown.Text);
            dat = (int)(val * 10);
            tBuf[div++] = (byte)(dat >> 8);
            tBuf[div++] = (byte)(dat);
                //温度下限char
            val = Convert.ToDouble(textBoxTempDevLimitUp.Text);
            dat = (int)(val * 10);
            tBuf[div++] = (byte)(dat >> 8);
            tBuf[div] = (byte)(dat);//温度上限char
            // The remaining fields are tables with one register per channel: cold offset at byte
            // 39, offset at 47 and damping at 55. Each is +2 for channel two and held in tenths
            // like the limits.
            div = 39 + 2 * tt;
            val = Convert.ToDouble(textBoxTempDevColdOffset.Text);
            dat = (int)(val * 10);
            tBuf[div++] = (byte)(dat >> 8);
            tBuf[div] = (byte)(dat);
            div = 47 + 2 * tt;
            val = Convert.ToDouble(textBoxTempDevOffset.Text);
            dat = (int)(val * 10);
            tBuf[div++] = (byte)(dat >> 8);
            tBuf[div] = (byte)(dat);
            div = 55 + 2 * tt;
            val = Convert.ToDouble(textBoxTempDevDamping.Text);
            dat = (int)(val * 10);
            tBuf[div++] = (byte)(dat >> 8);
            tBuf[div] = (byte)(dat);

            ///传感器类型
            div = 23 + 2 * tt;
            // Sensor type (byte 23) and wiring (byte 31) are sent as the combo boxes'
            // SelectedIndex, so item order is the value sent; an empty selection (-1) goes out as
            // 0xFF 0xFF.
            dat = comboBoxTempSenserType.SelectedIndex;
            tBuf[div++] = (byte)(dat >> 8);
            tBuf[div] = (byte)(dat);
            
            div = 31 + 2 * tt;
            dat = comboBoxWireLine.SelectedIndex;
            tBuf[div++] = (byte)(dat >> 8);
            tBuf[div] = (byte)(dat);
            // The check bytes cover the 7-byte header plus 64 data bytes and fill tBuf[71..72],
            // giving a 73-byte frame.
            byte[] byVfy = ModbusCrc16.ComputeBytes(tBuf.Skip(0).Take(71).ToArray());
            tBuf[71] = byVfy[0];
            tBuf[72] = byVfy[1];
            // The short interval together with tNum and tType hands the frame to timerPoll_Tick,
            // which sends it on its next tick.
            timerPoll.Interval = 80;
            tType = tTypeE.tTypeTempDevSet;
            tNum = 73;
            display_tBuf(null);
        }

       

        /// <summary>
        /// Queues an 8-byte read of the 4 registers from 0x0052 that buttonDevSet_Click writes.
        /// </summary>
        private void buttonDevRead_Click(object sender, EventArgs e)
        {
            tBuf[0] = (byte)Convert.ToInt32(textBoxSlaveAdd.Text);
            tBuf[1] = 0x03;
            tBuf[2] = 0x00;
            tBuf[3] = 0x52;
            tBuf[4] = 0x00;
            tBuf[5] = 0x04;
            byte[] byVfy = ModbusCrc16.ComputeBytes(tBuf.Skip(0).Take(6).ToArray());
            tBuf[6] = byVfy[0];
            tBuf[7] = byVfy[1];
            timerPoll.Interval = 80;
            tType = tTypeE.tTypeDevRead;
            tNum = 8;
            display_tBuf(null);
        }
        /// <summary>
        /// Queues a 17-byte write of 4 registers from 0x0052: the new address, then rate, parity
        /// and stop-bit codes, each as a 16-bit big-endian value. The three codes are SelectedIndex
        /// values, so item order sets what is sent.
        /// </summary>
        private void buttonDevSet_Click(object sender, EventArgs e)
        {
            tBuf[0] = (byte)Convert.ToInt32(textBoxSlaveAdd.Text);
            tBuf[1] = 0x10;
            tBuf[2] = 0x00;
            tBuf[3] = 0x52;
            tBuf[4] = 0;
            tBuf[5] = 4;
            tBuf[6] = 8;
            // The address text is parsed as a decimal int, and only its low 16 bits are sent.
            int j = Convert.ToInt32(comboBoxDevAdd.Text);
            tBuf[7] = (byte)(j >> 8);
            tBuf[8] = (byte)(j);
            j = comboBoxDevRate.SelectedIndex;
            tBuf[9] = (byte)(j >> 8);
            tBuf[10] = (byte)(j);
            j = comboBoxDevParity.SelectedIndex;
            tBuf[11] = (byte)(j >> 8);
            tBuf[12] = (byte)(j);
            j = comboBoxDevStopBit.SelectedIndex;
            tBuf[13] = (byte)(j >> 8);
            tBuf[14] = (byte)(j);
            byte[] byVfy = ModbusCrc16.ComputeBytes(tBuf.Skip(0).Take(15).ToArray());
            tBuf[15] = byVfy[0];
            tBuf[16] = byVfy[1];
            timerPoll.Interval = 80;
            tType = tTypeE.tTypeDevSet;
            tNum = 17;
            display_tBuf(null);
        }

        /// <summary>
        /// Calls the three refresh routines in turn, passing null arguments.
        /// </summary>
        private void buttonPortRefre_Click(object sender, EventArgs e)
        {
            seriaPortDispl(null, null);
            localHostIP(null, true);
            portRefreReconne(null, null);
        }

        /// <summary>
        /// A valid interval restarts timerPoll with it; values outside 50..30000 ms fall back to
        /// 1000 ms, so 20 gives 1000.
        /// </summary>
        private void textBoxPollTime_TextChanged(object sender, EventArgs e)
        {
            try
            {
                PollInterval = Convert.ToInt32(textBoxPollTime.Text);
                // Disabling and re-enabling the timer restarts its countdown with the new
                // interval.
                timerPoll.Enabled = false;
                if (PollInterval < 50 || PollInterval > 30000)
                {
                    PollInterval = 1000;
                }
                timerPoll.Interval = PollInterval;
                timerPoll.Enabled = true;
            }
            catch
            {
                // Text that is not an int (empty, too large or non-numeric) throws before the
                // timer is touched, so the previous interval stays. A specific prefix on text
                // longer than five characters reveals buttonActiv instead.
                if (textBoxPollTime.Text.Length > 5)
                {
                    if (textBoxPollTime.Text.Substring(0, 5).Equals("act32"))//激活功能
                    {
                        buttonActiv.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Only sensor indices 8 to 15 allow the wiring choice; every other type disables the box
        /// and sets its text to 2-Wire.
        /// </summary>
        private void comboBoxTempSenserType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int dd = comboBoxTempSenserType.SelectedIndex;
            if (dd > 7 && dd < 16)
            {
                comboBoxWireLine.Enabled = true;
            }
            else
            {
                comboBoxWireLine.Enabled = false;
                comboBoxWireLine.Text = "2-Wire";
            }
        }

        /// <summary>
        /// Toggles serialPortMH: an open port is closed and the button reset, otherwise the port is
        /// configured from the combo boxes and opened.
        /// </summary>
        private void buttonComOpen_Click(object sender, EventArgs e)
        {
            if (serialPortMH.IsOpen == true)
            {
                serialPortMH.Close();
                buttonComOpen.Text = "打开";
                buttonComOpen.BackColor = Color.Transparent;
                return;
            }
            if (comboBoxMultiHostCOM.Text != null)
            {
                serialPortMH.PortName = comboBoxMultiHostCOM.Text;
                // Rate text that is not plain digits, or that parses to 0, reports an error and
                // leaves the port closed; "9600" passes and is parsed again for BaudRate.
                if (decim_strin_to_uint(comboBoxMultiHostRate.Text) <= 0)
                {
                    richTextBoxStatu.Text += "串口打开错误\r\n";
                    return;
                }
                serialPortMH.BaudRate = decim_strin_to_uint(comboBoxMultiHostRate.Text);
                // Any parity text other than ODD or EVEN means none. Data bits are set to 8 here
                // and become 7 below only when 7bit is chosen.
                if (comboBoxMultiHostParity.Text == "ODD")
                {
                    serialPortMH.Parity = Parity.Odd;
					serialPortMH.DataBits = 8;
                }
                else if (comboBoxMultiHostParity.Text == "EVEN")
                {
                    serialPortMH.Parity = Parity.Even;
					serialPortMH.DataBits = 8;
                }
                else
                {
                    serialPortMH.Parity = Parity.None;
					serialPortMH.DataBits = 8;
                }
                // Stop bits default to one unless 1.5bit or 2bit is selected.
                if (comboBoxMultiHostStop.Text == "1.5bit")
                {
                    serialPortMH.StopBits = StopBits.OnePointFive;
                }
                else if (comboBoxMultiHostStop.Text == "2bit")
                {
                    serialPortMH.StopBits = StopBits.Two;
                }
                else
                {
                    serialPortMH.StopBits = StopBits.One;
                }
                if ((comboBoxMultiHostDataBit.Text).Equals("7bit"))
                {
                    serialPortMH.DataBits = 7;
                }
                // Any exception from Open is reported, and the button keeps its closed caption and
                // colour.
                try
                {
                    serialPortMH.Open();
                    buttonComOpen.Text = "关闭";
                    buttonComOpen.BackColor = Color.LightGreen;
                }
                catch
                {
                    richTextBoxStatu.Text += "串口打开错误\r\n";
                }
            }
        }

        /// <summary>
        /// Drains stale input, sends the __mhr request and arms timerUartMH. Its single tick reads
        /// and decodes the reply, so the timer interval must cover the whole reply.
        /// </summary>
        private void buttonMultiHostRead_Click(object sender, EventArgs e)
        {
            if (!serialPortMH.IsOpen)
            {
                displayMsg("串口未打开");
                return;
            }
            byte[] Rxb = new byte[serialPortMH.BytesToRead];
            if (Rxb.Length > 0) serialPortMH.Read(Rxb, 0, Rxb.Length);//清空过时数据 (Mono 读 0 字节会一直等待)
            string str = "__mhr";
            serialPortMH.Write(str);
            timerUartMH.Enabled = true;
            display_byte(Encoding.ASCII.GetBytes(str), " T: ");
        }

        private void buttonMultiHostSet_Click(object sender, EventArgs e)
        {
            if (!serialPortMH.IsOpen)
            {
                displayMsg("串口未打开");
                return;
            }
            // Builds the write frame in a local 46-byte array that hides the tBuf field. It holds
            // five header bytes, one 4-byte block per port (config byte, frame interval, data
            // bits, 0), eight timing bytes, four extra zeros for the six-node layout, and a
            // one-byte sum.
            byte[] tBuf = new byte[46];

            tBuf[0] = 0x5f;//数据开始
            tBuf[1] = 0x5f;//数据开始
            tBuf[2] = 0x6D;
            tBuf[3] = 0x68;
            tBuf[4] = 0x77;
            // Config byte: rate index in the low bits, stop-bit index shifted to bits 4–5 and
            // parity index to bits 6–7. Rate 3, parity 2 and stop 0 give 0x83 before the bit move
            // below.
            tBuf[5] = (byte)(comboBoxCentrRate.SelectedIndex);//波特率
            tBuf[5] |= (byte)((comboBoxCentrParity.SelectedIndex) << 6);
            tBuf[5] |= (byte)((comboBoxCentrStop.SelectedIndex) << 4);
            tBuf[6] = (byte)numericUpDownCentrFrameT.Value;//帧间隔时间
            tBuf[7] = 8;
            if ((comboBoxCentrDataBit.Text).Equals("7bit"))
            {
                tBuf[7] = 7;
            }
            tBuf[8] = 0;

            tBuf[9] = (byte)(comboBoxNode1Rate.SelectedIndex);//波特率
            tBuf[9] |= (byte)((comboBoxNode1Parity.SelectedIndex) << 6);
            tBuf[9] |= (byte)((comboBoxNode1Stop.SelectedIndex) << 4);
            tBuf[10] = (byte)numericUpDownNode1FrameT.Value;//帧间隔时间
            tBuf[11] = 8;
            if ((comboBoxNode1DataBit.Text).Equals("7bit"))
            {
                tBuf[11] = 7;
            }
            tBuf[12] = 0;

            tBuf[13] = (byte)(comboBoxNode2Rate.SelectedIndex);//波特率
            tBuf[13] |= (byte)((comboBoxNode2Parity.SelectedIndex) << 6);
            tBuf[13] |= (byte)((comboBoxNode2Stop.SelectedIndex) << 4);
            tBuf[14] = (byte)numericUpDownNode2FrameT.Value;//帧间隔时间
            tBuf[15] = 8;
            if ((comboBoxNode2DataBit.Text).Equals("7bit"))
            {
                tBuf[15] = 7;
            }
            tBuf[16] = 0;
            // j marks the end of the port blocks: 17 for the centre plus two nodes, or 33 when the
            // label starts with the six-node text and nodes 3–6 are added.
            int j = 17;
            if (labelMultiHost.Text.Substring(0, 1).Equals("六"))
            {
                j = 33;
                tBuf[17] = (byte)(comboBoxNode3Rate.SelectedIndex);//波特率
                tBuf[17] |= (byte)((comboBoxNode3Parity.SelectedIndex) << 6);
                tBuf[17] |= (byte)((comboBoxNode3Stop.SelectedIndex) << 4);
                tBuf[18] = (byte)numericUpDownNode3FrameT.Value;//帧间隔时间
                tBuf[19] = 8;
                if ((comboBoxNode3DataBit.Text).Equals("7bit"))
                {
                    tBuf[19] = 7;
                }
                tBuf[20] = 0;

                tBuf[21] = (byte)(comboBoxNode4Rate.SelectedIndex);//波特率
                tBuf[21] |= (byte)((comboBoxNode4Parity.SelectedIndex) << 6);
                tBuf[21] |= (byte)((comboBoxNode4Stop.SelectedIndex) << 4);
                tBuf[22] = (byte)numericUpDownNode4FrameT.Value;//帧间隔时间
                tBuf[23] = 8;
                if ((comboBoxNode4DataBit.Text).Equals("7bit"))
                {
                    tBuf[23] = 7;
                }
                tBuf[24] = 0;

                tBuf[25] = (byte)(comboBoxNode5Rate.SelectedIndex);//波特率
                tBuf[25] |= (byte)((comboBoxNode5Parity.SelectedIndex) << 6);
                tBuf[25] |= (byte)((comboBoxNode5Stop.SelectedIndex) << 4);
                tBuf[26] = (byte)numericUpDownNode5FrameT.Value;//帧间隔时间
                tBuf[27] = 8;
                if ((comboBoxNode5DataBit.Text).Equals("7bit"))
                {
                    tBuf[27] = 7;
                }
                tBuf[28] = 0;

                tBuf[29] = (byte)(comboBoxNode6Rate.SelectedIndex);//波特率
                tBuf[29] |= (byte)((comboBoxNode6Parity.SelectedIndex) << 6);
                tBuf[29] |= (byte)((comboBoxNode6Stop.SelectedIndex) << 4);
                tBuf[30] = (byte)numericUpDownNode6FrameT.Value;//帧间隔时间
                tBuf[31] = 8;
                if ((comboBoxNode6DataBit.Text).Equals("7bit"))
                {
                    tBuf[31] = 7;
                }
                tBuf[32] = 0;
            }
            // Eight fixed timing bytes follow the port blocks. Only the centre timeout comes from
            // the form, in units of 10 ms, so 500 ms is sent as 50.
            tBuf[j++] = 5;//repeat bits
            tBuf[j++] = 3;//11 min to minifit outer
            tBuf[j++] = 8;//master time out
            tBuf[j++] = 0;//master hold time * 10
            tBuf[j++] = (byte)(numericUpDownCentrOverTime.Value /10);//center time out *10ms
            tBuf[j++] = 0;//out end
            tBuf[j++] = 0;//out start
            tBuf[j++] = 0;//out connect
            // j is 41 only in the six-node layout, which appends four zero bytes and ends at 45;
            // the two-node layout ends at 25.
            if (j == 41)
            {
                tBuf[j++] = 0;//back
                tBuf[j++] = 0;
                tBuf[j++] = 0;
                tBuf[j++] = 0;
            }
            // For each block, bit 7 of the config byte moves into bit 6 of the data-bit byte so
            // the config byte stays below 0x80. 0x83 with data bits 8 becomes 0x03 and 0x48, and
            // multiHostDisplay reverses the move.
            for (int i = 0; i < (j - 5) / 5; i++)
            {
                tBuf[4 * i + 7] &= 0x3F;
                tBuf[4 * i + 7] |= (byte)((tBuf[4 * i + 5] & 0x80)>>1);
                tBuf[4 * i + 5] &= 0x7f;
            }
            // The checksum is the byte-wrapping sum of bytes 5..j-1, stored at j, so 26 bytes are
            // sent for two nodes and 46 for six; bytes summing to 0x1F3 give 0xF3.
            byte sys = 0;
            for (int i = 5; i < j; i++)
            {
                sys += tBuf[i];
            }
            tBuf[j++] = (sys);
            // Input is drained before the write so the timer tick reads only this reply.
            byte[] Rxb = new byte[serialPortMH.BytesToRead];
            if (Rxb.Length > 0) serialPortMH.Read(Rxb, 0, Rxb.Length);//清空过时数据 (Mono 读 0 字节会一直等待)
            serialPortMH.Write(tBuf, 0, j);
            timerUartMH.Enabled = true;

            display_byte(tBuf, " T: ");
        }
        /// <summary>
        /// Runs once per request: it stops itself, then treats whatever bytes have arrived as the
        /// whole reply, and an empty buffer counts as failure.
        /// </summary>
        private void timerUartMH_Tick(object sender, EventArgs e)
        {
            timerUartMH.Enabled = false;
            if (serialPortMH.BytesToRead == 0)
            {
                displayMsg("操作失败");
                return;
            }
            byte[] Bodx = new byte[serialPortMH.BytesToRead];
            serialPortMH.Read(Bodx, 0, Bodx.Length);
            display_byte(Bodx, " R: ");
            // Reply length decides the meaning: 4 bytes acknowledge a write, 21 or 41 bytes are a
            // two- or six-node settings block with a trailing check byte, and anything else is
            // shown as ASCII text.
            if (Bodx.Length == 4)
            {
                displayMsg("写入成功");
            }
            else if ((Bodx.Length == 21)||(Bodx.Length == 41))
            {
                // Only the low 7 bits of the sum of all but the last byte must match the last
                // byte, so a sum of 0x93 matches a check byte of 0x13.
                byte sys = 0;
                for (int i = 0; i < Bodx.Length - 1; i++)
                {
                    sys += Bodx[i];
                }
                if (((sys ^ Bodx[Bodx.Length - 1]) & 0x7f) == 0)
                {
                    multiHostDisplay(Bodx);
                    displayMsg("读取成功");
                    return;
                }
                displayMsg("返回校验错误");
                return;
            }
            else
            {
                richTextBoxStatu.Text += Encoding.ASCII.GetString(Bodx);
            }
        }
        //解码，配置参数
        private void multiHostDisplay(byte[] dd)
        {
            //解码
            for (int i = 0; i < (dd.Length - 1) / 5; i++)//通道
            {
                // Decodes each 4-byte block in place, reversing the write-side move: bit 6 of the
                // data-bit byte returns to bit 7 of the config byte, and the data-bit byte keeps
                // only its low four bits. The array is modified, and (21-1)/5 or (41-1)/5 gives 4
                // or 8 passes.
                dd[4 * i] &= 0x7F;
                dd[4 * i]|= (byte)((dd[4 * i + 2]&0x40)<<1);
                dd[4 * i + 2] &= 0x0f;
            }
            //center
            comboBoxCentrRate.SelectedIndex = (dd[0]&0x0f);
            // Fields are read at the offsets the write frame used, less its five header bytes:
            // rate in bits 0–3, parity in bits 6–7 and stop in bits 4–5, followed by frame
            // interval and data bits.
            comboBoxCentrParity.SelectedIndex = (dd[0]>>6)&0x03; ;
            comboBoxCentrStop.SelectedIndex = (dd[0]>>4)&0x03; ;
            numericUpDownCentrFrameT.Value = dd[1];
            // Any data-bit value other than 7 is shown as 8bit.
            if (dd[2] == 7)
            {
                comboBoxCentrDataBit.Text = "7bit";
            }
            else
            {
                comboBoxCentrDataBit.Text = "8bit";
            }
            //Node1
            comboBoxNode1Rate.SelectedIndex = (dd[4] & 0x0f);
            comboBoxNode1Parity.SelectedIndex = (dd[4] >> 6) & 0x03; ;
            comboBoxNode1Stop.SelectedIndex = (dd[4] >> 4) & 0x03; ;
            numericUpDownNode1FrameT.Value = dd[5];
            if (dd[6] == 7)
            {
                comboBoxNode1DataBit.Text = "7bit";
            }
            else
            {
                comboBoxNode1DataBit.Text = "8bit";
            }
            //Node2
            comboBoxNode2Rate.SelectedIndex = (dd[8] & 0x0f);
            comboBoxNode2Parity.SelectedIndex = (dd[8] >> 6) & 0x03; ;
            comboBoxNode2Stop.SelectedIndex = (dd[8] >> 4) & 0x03; ;
            numericUpDownNode2FrameT.Value = dd[9];
            if (dd[10] == 7)
            {
                comboBoxNode2DataBit.Text = "7bit";
            }
            else
            {
                comboBoxNode2DataBit.Text = "8bit";
            }

            // Length 21 is the two-node layout: nodes 3–6 are disabled and the centre timeout is
            // read from byte 16. Otherwise the six-node layout reads it from byte 32 and fills
            // nodes 3–6. Both multiply by 10, so 50 shows 500, and the label set here picks the
            // layout buttonMultiHostSet_Click builds next.
            int tmo = 0;
            if (dd.Length == 21)//二主
            {
                labelMultiHost.Text = "二主一从";
                comboBoxNode3Rate.Enabled = false;
                comboBoxNode4Rate.Enabled = false;
                comboBoxNode5Rate.Enabled = false;
                comboBoxNode6Rate.Enabled = false;

                comboBoxNode3Parity.Enabled = false;
                comboBoxNode4Parity.Enabled = false;
                comboBoxNode5Parity.Enabled = false;
                comboBoxNode6Parity.Enabled = false;

                comboBoxNode3Stop.Enabled = false;
                comboBoxNode4Stop.Enabled = false;
                comboBoxNode5Stop.Enabled = false;
                comboBoxNode6Stop.Enabled = false;

                numericUpDownNode3FrameT.Enabled = false;
                numericUpDownNode4FrameT.Enabled = false;
                numericUpDownNode5FrameT.Enabled = false;
                numericUpDownNode6FrameT.Enabled = false;

                comboBoxNode3DataBit.Enabled = false;
                comboBoxNode4DataBit.Enabled = false;
                comboBoxNode5DataBit.Enabled = false;
                comboBoxNode6DataBit.Enabled = false;
                tmo = dd[16];
                numericUpDownCentrOverTime.Value = tmo*10;
            }
            else
            {
                labelMultiHost.Text = "六主一从";
                comboBoxNode3Rate.Enabled = true;
                comboBoxNode4Rate.Enabled = true;
                comboBoxNode5Rate.Enabled = true;
                comboBoxNode6Rate.Enabled = true;

                comboBoxNode3Parity.Enabled = true;
                comboBoxNode4Parity.Enabled = true;
                comboBoxNode5Parity.Enabled = true;
                comboBoxNode6Parity.Enabled = true;

                comboBoxNode3Stop.Enabled = true;
                comboBoxNode4Stop.Enabled = true;
                comboBoxNode5Stop.Enabled = true;
                comboBoxNode6Stop.Enabled = true;

                numericUpDownNode3FrameT.Enabled = true;
                numericUpDownNode4FrameT.Enabled = true;
                numericUpDownNode5FrameT.Enabled = true;
                numericUpDownNode6FrameT.Enabled = true;

                comboBoxNode3DataBit.Enabled = true;
                comboBoxNode4DataBit.Enabled = true;
                comboBoxNode5DataBit.Enabled = true;
                comboBoxNode6DataBit.Enabled = true;

                tmo = dd[32];
                numericUpDownCentrOverTime.Value = tmo*10;
                //Node3
                comboBoxNode3Rate.SelectedIndex = (dd[12] & 0x0f);
                comboBoxNode3Parity.SelectedIndex = (dd[12] >> 6) & 0x03; ;
                comboBoxNode3Stop.SelectedIndex = (dd[12] >> 4) & 0x03; ;
                numericUpDownNode3FrameT.Value = dd[13];
                if (dd[14] == 7)
                {
                    comboBoxNode3DataBit.Text = "7bit";
                }
                else
                {
                    comboBoxNode3DataBit.Text = "8bit";
                }
                //Node4
                comboBoxNode4Rate.SelectedIndex = (dd[16] & 0x0f);
                comboBoxNode4Parity.SelectedIndex = (dd[16] >> 6) & 0x03; ;
                comboBoxNode4Stop.SelectedIndex = (dd[16] >> 4) & 0x03; ;
                numericUpDownNode4FrameT.Value = dd[17];
                if (dd[18] == 7)
                {
                    comboBoxNode4DataBit.Text = "7bit";
                }
                else
                {
                    comboBoxNode4DataBit.Text = "8bit";
                }
                //Node5
                comboBoxNode5Rate.SelectedIndex = (dd[20] & 0x0f);
                comboBoxNode5Parity.SelectedIndex = (dd[20] >> 6) & 0x03; ;
                comboBoxNode5Stop.SelectedIndex = (dd[20] >> 4) & 0x03; ;
                numericUpDownNode5FrameT.Value = dd[21];
                if (dd[22] == 7)
                {
                    comboBoxNode5DataBit.Text = "7bit";
                }
                else
                {
                    comboBoxNode5DataBit.Text = "8bit";
                }
                //Node6
                comboBoxNode6Rate.SelectedIndex = (dd[24] & 0x0f);
                comboBoxNode6Parity.SelectedIndex = (dd[24] >> 6) & 0x03; ;
                comboBoxNode6Stop.SelectedIndex = (dd[24] >> 4) & 0x03; ;
                numericUpDownNode6FrameT.Value = dd[25];
                if (dd[26] == 7)
                {
                    comboBoxNode6DataBit.Text = "7bit";
                }
                else
                {
                    comboBoxNode6DataBit.Text = "8bit";
                }
            }
        }

        /// <summary>
        /// Hands current polling to pollToggle, along with this button and its idle caption.
        /// </summary>
        private void buttonCurreRead_Click(object sender, EventArgs e)
        {
            pollToggle(pollTypeE.pollTypeCurreRead, buttonCurreRead, "读取电流");
        }

        private void buttonReadACSet_Click(object sender, EventArgs e)
        {
            readDevSetti(tTypeE.tTypeCurreDevRead, 32);
        }

        /// <summary>
        /// Queues a 41-byte write of 16 registers from 0x0032. For each of the 8 channel columns
        /// (cells 1–8), the row 6 and row 7 values are stored as 16-bit big-endian pairs, 4 bytes
        /// per channel from byte 7.
        /// </summary>
        private void buttonACSet_Click(object sender, EventArgs e)
        {
            tBuf[0] = (byte)Convert.ToInt32(textBoxSlaveAdd.Text);
            tBuf[1] = 0x10;
            tBuf[2] = 0x00;
            tBuf[3] = 0x32;
            tBuf[4] = 0;
            tBuf[5] = 16;
            tBuf[6] = 32;
            int j;
            int div;
            for (div = 0; div < 8; div++)
            {
                // Cells go through Convert.ToInt32, so a null cell gives 0 and non-numeric text
                // throws before anything is queued; only the low 16 bits are sent.
                j = Convert.ToInt32(dataGridViewAC.Rows[6].Cells[1+div].Value);
                tBuf[7 + 4 * div] = (byte)(j >> 8);
                tBuf[8 + 4 * div] = (byte)(j);
                j = Convert.ToInt32(dataGridViewAC.Rows[7].Cells[1 + div].Value);
                tBuf[9 + 4 * div] = (byte)(j >> 8);
                tBuf[10 + 4 * div] = (byte)(j);
            }
            byte[] byVfy = ModbusCrc16.ComputeBytes(tBuf.Skip(0).Take(39).ToArray());
            tBuf[39] = byVfy[0];
            tBuf[40] = byVfy[1];
            timerPoll.Interval = 80;
            tType = tTypeE.tTypeTempDevSet;
            tNum = 41;
            display_tBuf(null);
        }

        /// <summary>
        /// Relabels the read button for the first calibration step and shows the second-step button
        /// for sensor indices 3, 8, 9 and 11; any other index changes nothing.
        /// </summary>
        private void calibChang(int sel)
        {
            if (sel == 3)
            {
                buttonReadTemp.Text = "1.校准0mV";
                buttonCalibS2.Text = "2.校准50mV";
                buttonCalibS2.Visible = true;
            }
            else if (sel == 8)
            {
                buttonReadTemp.Text = "1.校准100Ω";
                buttonCalibS2.Text = "2.校准390Ω";
                buttonCalibS2.Visible = true;
            }
            else if (sel == 9)
            {
                buttonReadTemp.Text = "1.校准500Ω";
                buttonCalibS2.Text = "2.校准1900Ω";
                buttonCalibS2.Visible = true;
            }
            else if (sel == 11)
            {
                buttonReadTemp.Text = "1.校准50Ω";
                buttonCalibS2.Text = "2.校准80Ω";
                buttonCalibS2.Visible = true;
            }
        }

        /// <summary>
        /// Applies the same mapping to the dedicated calibration buttons, enabling them for those
        /// four indices and disabling them for any other.
        /// </summary>
        private void calibChang_debug(int sel)
        {
            buttonCalibS1.Enabled=true;
            buttonCalibS2.Enabled=true;
            if (sel == 3)
            {
                buttonCalibS1.Text = "1.校准0mV";
                buttonCalibS2.Text = "2.校准50mV";
            }
            else if (sel == 8)
            {
                buttonCalibS1.Text = "1.校准100Ω";
                buttonCalibS2.Text = "2.校准390Ω";
            }
            else if (sel == 9)
            {
                buttonCalibS1.Text = "1.校准500Ω";
                buttonCalibS2.Text = "2.校准1900Ω";
            }
            else if (sel == 11)
            {
                buttonCalibS1.Text = "1.校准50Ω";
                buttonCalibS2.Text = "2.校准80Ω";
            }
            else
            {
                buttonCalibS1.Enabled = false;
                buttonCalibS2.Enabled = false;
            }
        }

        /// <summary>
        /// Sends the first-step calibration string for the current label, and only while serialPort
        /// is open; a label outside the four known texts sends nothing.
        /// </summary>
        private void buttonCalibS1_Click(object sender, EventArgs e)
        {
            if (serialPort.IsOpen == true)
            {
                if (buttonCalibS1.Text == "1.校准0mV")
                {
                    string str = "__vcc:0";
                    serialPort.Write(str);
                }
                else if (buttonCalibS1.Text == "1.校准100Ω")
                {
                    string str = "__roc:100#";
                    serialPort.Write(str);
                }
                else if (buttonCalibS1.Text == "1.校准50Ω")
                {
                    string str = "__roc:50#";
                    serialPort.Write(str);
                }
                else if (buttonCalibS1.Text == "1.校准500Ω")
                {
                    string str = "__roc:500#";
                    serialPort.Write(str);
                }
            }
        }



    }
}
