/*
 * Drives the form's device configuration pages from button, label, combo box and grid events. Text
 * commands for output values and calibration are built by string replacement and sent through
 * strinDataTrans, or as UTF-8 bytes through dataTrans for the converter grid. Modbus RTU frames
 * are written into the shared tBuf together with their CRC. After that, tNum holds the frame
 * length, tType the expected reply kind and timerPoll an 80 ms interval, and then
 * display_tBuf(null) is called; relay input requests go through relaySendCMD instead. devType
 * decides between the eight-channel AO layout and the single-channel AI layout, and several
 * handlers take the channel from a digit at a fixed position in a control's name.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Xml.Serialization;
using System.Media;


namespace SP
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Steps one of three up-down controls down by 10, picking it by the button's Tag (0, 1 or
        /// 2 index the array below). Math.Max keeps the result at or above Minimum, because
        /// NumericUpDown throws when Value is set outside Minimum..Maximum; 5 with Minimum 0
        /// becomes 0, not -5. A Tag outside 0..2 throws IndexOutOfRangeException.
        /// </summary>
        private void buttonOutpuValueDec_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            NumericUpDown[] numericUpDownOutput = { numericUpDownOutpuValue, numericUpDownEnergOutput, numericUpDownEnergTPOutput };
            NumericUpDown nud = numericUpDownOutput[Convert.ToInt32(btn.Tag)];
            nud.Value = Math.Max(nud.Value - 10, nud.Minimum);
        }

        /// <summary>
        /// Sends the output value as a text command and echoes it to the status box. The template's
        /// single "x" is replaced with the decimal value, so 250 gives "__GP8600:V,250#" followed
        /// by CRLF; here the terminator is part of the sent string, unlike the calibration commands
        /// below.
        /// </summary>
        private void numericUpDownOutpuValue_ValueChanged(object sender, EventArgs e)
        {
            string str;
            NumericUpDown numericUpDownOutpuValue = (NumericUpDown)sender;
            str = "__GP8600:V,x#\r\n";
            str = str.Replace("x", numericUpDownOutpuValue.Value.ToString());
            strinDataTrans(str);
            richTextBoxStatu.Text += str;
        }

        /// <summary>
        /// Sends the low calibration command with no line terminator; CRLF is added only to the
        /// status-box echo. The mid and high buttons follow the same pattern with their own suffix.
        /// </summary>
        private void buttonOutpuCalibLow_Click(object sender, EventArgs e)
        {
            strinDataTrans("__OCS:LOW");
            richTextBoxStatu.Text += "__OCS:LOW\r\n";
        }

        private void buttonOutpuCalibMid_Click(object sender, EventArgs e)
        {
            strinDataTrans("__OCS:MID");
            richTextBoxStatu.Text += "__OCS:MID\r\n";
        }

        private void buttonOutpuCalibHig_Click(object sender, EventArgs e)
        {
            strinDataTrans("__OCS:HIG");
            richTextBoxStatu.Text += "__OCS:HIG\r\n";
        }
        /// <summary>
        /// Builds a Modbus RTU read-holding-registers request (function 0x03) in the shared tBuf.
        /// Register address and count are single bytes behind zero high bytes, so only registers
        /// 0..255 and counts up to 255 can be requested. For slave 1, add 0x9a and num 2 the frame
        /// is 01 03 00 9A 00 02 followed by the two CRC bytes.
        /// </summary>
        private void readHoldReg(tTypeE tT, byte add,byte num)
        {
            // The slave address comes from the text box; non-numeric text throws FormatException,
            // and values above 255 wrap when cast to byte (300 becomes 44).
            tBuf[0] = (byte)Convert.ToInt32(textBoxSlaveAdd.Text);
            tBuf[1] = 0x03;
            tBuf[2] = 0x00;
            tBuf[3] = add;
            tBuf[4] = 0;
            tBuf[5] = num;
            // The CRC covers exactly the six header bytes, and its two bytes are stored in the
            // order ComputeBytes returns them.
            byte[] cSum = ModbusCrc16.ComputeBytes(tBuf.Skip(0).Take(6).ToArray());
            tBuf[6] = cSum[0];
            tBuf[7] = cSum[1];
            // Interval, tType and tNum (8 = six header bytes plus CRC) are all set before
            // display_tBuf, so they describe the frame just written.
            timerPoll.Interval = 80;
            tType = tT;
            tNum = 8;
            display_tBuf(null);
        }
        /// <summary>
        /// Reads the two holding registers starting at 0x9A, the same pair that
        /// buttonMultiTempeOutpuWrite_Click writes.
        /// </summary>
        private void buttonMultiTempeOutpuRead_Click(object sender, EventArgs e)
        {
            readHoldReg(tTypeE.tTypeMultiTempeOutputRead, 0x9a, 0x02);
        }

        /// <summary>
        /// Writes two registers starting at 0x9A with function 0x10. Byte 6 is the data byte count
        /// (4 = 2 registers x 2 bytes), and each register is a zero high byte followed by a combo
        /// box index as low byte. No selection (-1) is cast to 0xFF. The 11-byte body plus CRC
        /// gives the 13-byte frame recorded in tNum.
        /// </summary>
        private void buttonMultiTempeOutpuWrite_Click(object sender, EventArgs e)
        {
            tBuf[0] = (byte)Convert.ToInt32(textBoxSlaveAdd.Text);
            tBuf[1] = 0x10;
            tBuf[2] = 0x00;
            tBuf[3] = 0x9a;
            tBuf[4] = 0;
            tBuf[5] = 0x02;
            tBuf[6] = 4;
            tBuf[7] = 0;
            tBuf[8] = (byte)(comboBoxMultiTempeOutpuChann.SelectedIndex);
            tBuf[9] = 0;
            tBuf[10] = (byte)(comboBoxMultiTempeOutpuType.SelectedIndex);
            byte[] cSum = ModbusCrc16.ComputeBytes(tBuf.Skip(0).Take(11).ToArray());
            tBuf[11] = cSum[0];
            tBuf[12] = cSum[1];
            timerPoll.Interval = 80;
            tType = tTypeE.tTypeTempDevSet;
            tNum = 13;
            display_tBuf(null);
        }

        /// <summary>
        /// Writes one register through modbusPresetSingleReg with the fixed register and value
        /// shown.
        /// </summary>
        private void buttonFactoSet_Click(object sender, EventArgs e)
        {
            modbusPresetSingleReg(0x51, 0xF061);
        }

        /// <summary>
        /// Leaves NetDevNum at 0 and the device grid holding 64 freshly added rows whose first cell
        /// is empty.
        /// </summary>
        private void buttonDevClear_Click(object sender, EventArgs e)
        {
            NetDevNum = 0;
            for (int i = 0; i < 64; i++)
            {
                dataGridViewNetDev.Rows.Clear();
            }
            for (int i = 0; i < 64; i++)
            {
                dataGridViewNetDev.Rows.Add(new Object[] { "" });
            }
        }
        /// <summary>
        /// Sends a Modbus read-discrete-inputs request (function 0x02) to fixed slave 1, starting
        /// at input 0 with count 8, so all eight inputs come back in one reply. The two trailing
        /// zero bytes sit where a Modbus RTU frame carries its CRC, and relaySendCMD receives the
        /// array as it stands.
        /// </summary>
        private void buttonRelayReadInput_Click(object sender, EventArgs e)
        {
            Byte[] cmdMsg = { 0x01,/*address*/ 0x02,/*code*/ 0x00, 0x00, 0x00, 0x08, 0x00, 0x00 };
            relaySendCMD(cmdMsg);
        }
        /// <summary>
        /// Each single-input button differs only in byte 3, the start address: input N reads
        /// address N-1 with count 1, so Input1 reads 0 and Input8 reads 7.
        /// </summary>
        private void buttonRelayInput1_Click(object sender, EventArgs e)
        {
            Byte[] cmdMsg = { 0x01,/*address*/ 0x02,/*code*/ 0x00, 0x00, 0x00, 0x01, 0x00, 0x00 };
            relaySendCMD(cmdMsg);
        }

        private void buttonRelayInput2_Click(object sender, EventArgs e)
        {
            Byte[] cmdMsg = { 0x01,/*address*/ 0x02,/*code*/ 0x00, 0x01, 0x00, 0x01, 0x00, 0x00 };
            relaySendCMD(cmdMsg);
        }

        private void buttonRelayInput3_Click(object sender, EventArgs e)
        {
            Byte[] cmdMsg = { 0x01,/*address*/ 0x02,/*code*/ 0x00, 0x02, 0x00, 0x01, 0x00, 0x00 };
            relaySendCMD(cmdMsg);
        }

        private void buttonRelayInput4_Click(object sender, EventArgs e)
        {
            Byte[] cmdMsg = { 0x01,/*address*/ 0x02,/*code*/ 0x00, 0x03, 0x00, 0x01, 0x00, 0x00 };
            relaySendCMD(cmdMsg);
        }

        private void buttonRelayInput5_Click(object sender, EventArgs e)
        {
            Byte[] cmdMsg = { 0x01,/*address*/ 0x02,/*code*/ 0x00, 0x04, 0x00, 0x01, 0x00, 0x00 };
            relaySendCMD(cmdMsg);
        }

        private void buttonRelayInput6_Click(object sender, EventArgs e)
        {
            Byte[] cmdMsg = { 0x01,/*address*/ 0x02,/*code*/ 0x00, 0x05, 0x00, 0x01, 0x00, 0x00 };
            relaySendCMD(cmdMsg);
        }

        private void buttonRelayInput7_Click(object sender, EventArgs e)
        {
            Byte[] cmdMsg = { 0x01,/*address*/ 0x02,/*code*/ 0x00, 0x06, 0x00, 0x01, 0x00, 0x00 };
            relaySendCMD(cmdMsg);
        }

        private void buttonRelayInput8_Click(object sender, EventArgs e)
        {
            Byte[] cmdMsg = { 0x01,/*address*/ 0x02,/*code*/ 0x00, 0x07, 0x00, 0x01, 0x00, 0x00 };
            relaySendCMD(cmdMsg);
        }

        /// <summary>
        /// Toggles automatic input polling. From any pollType other than ReadInput it switches to
        /// ReadInput and the caption offers to stop. From ReadInput it returns to pollTypeFine and
        /// the caption offers to start again.
        /// </summary>
        private void buttonAutoReadInput_Click(object sender, EventArgs e)
        {
            if (pollType != pollTypeE.ReadInput)
            {
                pollType = pollTypeE.ReadInput;
                buttonAutoReadInput.Text = "停止自动读取";
            }
            else
            {
                pollType = pollTypeE.pollTypeFine;
                buttonAutoReadInput.Text = "自动读取输入";
            }
        }

        /// <summary>
        /// Chooses the read by devType. AO8 and AO2 use readDevSetti for 32 registers. AI8, AIH8,
        /// type 0x1f and any type whose high nibble is 1 (0x10..0x1F) read the two registers at
        /// 0x9A. Any other type does nothing.
        /// </summary>
        private void buttonAORead_Click(object sender, EventArgs e)
        {
            if (devType == (int)devT.AO8 || devType == (int)devT.AO2)
            {
                readDevSetti(tTypeE.tTypeAOSettiRead, 32);
            }
            else if ((devType == (int)devT.AI8) || (devType == (int)devT.AIH8) || (devType == 0x1f) || ((devType & 0xf0) == 0x10))
            {
                readHoldReg(tTypeE.tTypeMultiTempeOutputRead, 0x9a, 0x02);
            }

        }

        /// <summary>
        /// Writes the channel settings for the current device type. The AO branch sends one
        /// 32-register block, and the AI branch sends only the channel/type pair taken from the
        /// first row of controls. Other device types send nothing.
        /// </summary>
        private void buttonAOWrite_Click(object sender, EventArgs e)
        {
            TextBox[] textBoxAOValue = { textBoxAOValue1, textBoxAOValue2, textBoxAOValue3, textBoxAOValue4, textBoxAOValue5, textBoxAOValue6, textBoxAOValue7, textBoxAOValue8 };
            ComboBox[] comboBoxAOType = { comboBoxAOType1, comboBoxAOType2, comboBoxAOType3, comboBoxAOType4, comboBoxAOType5, comboBoxAOType6, comboBoxAOType7, comboBoxAOType8 };
            if (devType == (int)devT.AO8 || devType == (int)devT.AO2)
            {
                tBuf[0] = (byte)Convert.ToInt32(textBoxSlaveAdd.Text);
                // Function 0x10 at register 0x0032, 0x20 = 32 registers, 0x40 = 64 data bytes. The
                // block is four groups of eight registers: values at bytes 7..22, zeros at 23..38,
                // type indices at 39..54 and zeros at 55..70. That makes the body 71 bytes, with
                // the CRC at 71 and 72.
                tBuf[1] = 0x10;
                tBuf[2] = 0x00;
                tBuf[3] = 0x32;
                tBuf[4] = 0;
                tBuf[5] = 0x20;
                tBuf[6] = 0x40;
                for (int i = 0; i < 8; i++)
                {
                    textBoxAOValue_TextChanged(textBoxAOValue[i], null);
                    double d = Convert.ToDouble(textBoxAOValue[i].Text);
                    // The value is sent in thousandths, big-endian, with any further fraction
                    // truncated. For example, 12.5 gives 12500 = 0x30D4, so byte 7+2i is 0x30 and
                    // 8+2i is 0xD4. The clamped maximum of 20 gives 20000, which still fits in 16
                    // bits.
                    int cSum = (int)(d * 1000);
                    tBuf[7 + 2 * i] = (byte)(cSum >> 8);
                    tBuf[8 + 2 * i] = (byte)(cSum);
                    tBuf[23 + 2 * i] = 0;
                    tBuf[24 + 2 * i] = 0;
                    cSum = comboBoxAOType[i].SelectedIndex;
                    // No selection (-1) or an index above 4 is sent as type 0.
                    if ((cSum < 0) || (cSum > 4))
                    {
                        cSum = 0;
                    }
                    tBuf[39 + 2 * i] = (byte)(cSum >> 8);
                    tBuf[40 + 2 * i] = (byte)(cSum);
                    tBuf[55 + 2 * i] = 0;
                    tBuf[56 + 2 * i] = 0;
                }
                byte[] cSum1 = ModbusCrc16.ComputeBytes(tBuf.Skip(0).Take(71).ToArray());
                tBuf[71] = cSum1[0];
                tBuf[72] = cSum1[1];
                timerPoll.Interval = 80;
                tType = tTypeE.tTypeTempDevSet;
                tNum = 73;
                display_tBuf(null);
            }
            else if ((devType == (int)devT.AI8) || (devType == (int)devT.AIH8) || (devType == 0x1f) || ((devType & 0xf0) == 0x10))
            {
                tBuf[0] = (byte)Convert.ToInt32(textBoxSlaveAdd.Text);
                tBuf[1] = 0x10;
                tBuf[2] = 0x00;
                tBuf[3] = 0x9a;
                tBuf[4] = 0;
                tBuf[5] = 0x02;
                tBuf[6] = 4;
                tBuf[7] = 0;
                // In this branch textBoxAOValue1 holds a 1-based channel number, not a value;
                // Convert.ToByte throws on text that is not a whole number from 0 to 255.
                tBuf[8] = Convert.ToByte(textBoxAOValue1.Text);
                tBuf[9] = 0;
                tBuf[10] = (byte)comboBoxAOType1.SelectedIndex;
                // Subtracting 1 makes the channel 0-based. An entry of 0 wraps the byte to 255, so
                // the single check below rejects both 0 and anything above 8. A rejected entry
                // returns before the CRC, tType and tNum are touched.
                tBuf[8] -= 1;
                if (tBuf[8] > 7)
                {
                    displayMsg("输入有误");
                    return;
                }
                byte[] cSum = ModbusCrc16.ComputeBytes(tBuf.Skip(0).Take(11).ToArray());
                tBuf[11] = cSum[0];
                tBuf[12] = cSum[1];
                timerPoll.Interval = 80;
                tType = tTypeE.tTypeTempDevSet;
                tNum = 13;
                display_tBuf(null);
            }
        }

        /// <summary>
        /// Sends a live output value for one channel as a text command. "n" becomes the control's
        /// Tag and "x" its value, so Tag "3" with value 120 gives "__GP8600:V3,120#". For AI8, AIH8
        /// and type 0x1f the channel is dropped and "__GP8600:V,120#" is sent; types 0x10..0x1E
        /// keep the channel form here. No line terminator is appended.
        /// </summary>
        private void numericUpDownAOCV_ValueChanged(object sender, EventArgs e)
        {
            string str;
            NumericUpDown numericUpDownAOCV = (NumericUpDown)sender;
            str = "__GP8600:Vn,x#";
            str = str.Replace("n", numericUpDownAOCV.Tag.ToString());
            if((devType == (int)devT.AI8) || (devType == (int)devT.AIH8) || (devType == 0x1f))
            {
                str = "__GP8600:V,x#";
            }
            str = str.Replace("x", numericUpDownAOCV.Value.ToString());
            displayMsg(str);
            strinDataTrans(str);
        }

        /// <summary>
        /// Takes the channel from index 13 of the button name, the digit after "buttonAOCVAdd", so
        /// renaming the button changes the lookup and a shorter name throws. The value rises by 10,
        /// capped at Maximum because out-of-range values throw.
        /// </summary>
        private void buttonAOCVAdd_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            NumericUpDown[] numericUpDownAOCV = { numericUpDownAOCV1, numericUpDownAOCV2, numericUpDownAOCV3, numericUpDownAOCV4, numericUpDownAOCV5, numericUpDownAOCV6, numericUpDownAOCV7, numericUpDownAOCV8 };
            int i = Convert.ToInt32(btn.Name.Substring(13, 1)) - 1;
            numericUpDownAOCV[i].Value = Math.Min(numericUpDownAOCV[i].Value + 10, numericUpDownAOCV[i].Maximum);
        }

        /// <summary>
        /// Mirrors the add handler: the digit after "buttonAOCVDec" picks the channel, and the
        /// value drops by 10 but not below Minimum.
        /// </summary>
        private void buttonAOCVDec_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            NumericUpDown[] numericUpDownAOCV = { numericUpDownAOCV1, numericUpDownAOCV2, numericUpDownAOCV3, numericUpDownAOCV4, numericUpDownAOCV5, numericUpDownAOCV6, numericUpDownAOCV7, numericUpDownAOCV8 };
            int i = Convert.ToInt32(btn.Name.Substring(13, 1)) - 1;
            numericUpDownAOCV[i].Value = Math.Max(numericUpDownAOCV[i].Value - 10, numericUpDownAOCV[i].Minimum);
        }

        /// <summary>
        /// Builds a calibration command from the button name alone. Character 9 is the point letter
        /// (L, M or H) and character 10 the 1-based channel digit, so buttonAOCM3 sends "__OCS:M2".
        /// The caption that comboBoxAOType_SelectedIndexChanged rewrites plays no part.
        /// </summary>
        private void buttonAOC_Click(object sender, EventArgs e)
        {
            string str;
            Button btn = (Button)sender;
            int num = Convert.ToInt32(btn.Name.Substring(10, 1)) - 1;
            str = "__OCS:yx";
            str = str.Replace("y", btn.Name.Substring(9, 1));
            str = str.Replace("x", num.ToString());
            displayMsg(str);
            strinDataTrans(str);
        }

        /// <summary>
        /// Relabels one channel's three calibration buttons to match its output type; the channel
        /// is the digit at index 14 of the combo name, after "comboBoxAOType". Indexes below 2
        /// (including no selection) show 4/12/20 mA, 2 shows 1/3/5 V and 3 shows 2/6/10 V. Any
        /// higher index leaves the captions unchanged.
        /// </summary>
        private void comboBoxAOType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Button[] buttonAO_4_12_20 = { buttonAOCL1, buttonAOCL2, buttonAOCL3, buttonAOCL4, buttonAOCL5, buttonAOCL6, buttonAOCL7, buttonAOCL8 };
            Button[] buttonAO20_12_4_5 = { buttonAOCM1, buttonAOCM2, buttonAOCM3, buttonAOCM4, buttonAOCM5, buttonAOCM6, buttonAOCM7, buttonAOCM8 };
            Button[] buttonAO20_12_4_10 = { buttonAOCH1, buttonAOCH2, buttonAOCH3, buttonAOCH4, buttonAOCH5, buttonAOCH6, buttonAOCH7, buttonAOCH8 };
            ComboBox cbo = (ComboBox)sender;
            {
                int i = Convert.ToInt32(cbo.Name.Substring(14, 1)) - 1;
                if (cbo.SelectedIndex < 2)
                {
                    buttonAO_4_12_20[i].Text = "校准4mA";
                    buttonAO20_12_4_5[i].Text = "校准12mA";
                    buttonAO20_12_4_10[i].Text = "校准20mA";

                }
                else if (cbo.SelectedIndex == 2)
                {
                    buttonAO_4_12_20[i].Text = "校准1V";
                    buttonAO20_12_4_5[i].Text = "校准3V";
                    buttonAO20_12_4_10[i].Text = "校准5V";
                }
                else if (cbo.SelectedIndex == 3)
                {
                    buttonAO_4_12_20[i].Text = "校准2V";
                    buttonAO20_12_4_5[i].Text = "校准6V";
                    buttonAO20_12_4_10[i].Text = "校准10V";
                }

            }
        }

        /// <summary>
        /// This clamps the text to the range selected for that channel. Index 0 is 4..20, 1 is
        /// 0..20 and 2 is 0..5. Anything else, including no selection, is 0..10. Text that is not a
        /// number counts as 0 and is always written back. For example, 25 on index 2 becomes
        /// "5.000", and an empty box on index 0 becomes "4.000".
        /// </summary>
        private void textBoxAOValue_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            double z;
            // d stays NaN for unparsable text, so it can never equal z, while z, which TryParse
            // sets to 0 on failure, is the number that gets clamped.
            double d = double.TryParse(txt.Text, out z) ? z : double.NaN;
            ComboBox[] comboBoxAOType = { comboBoxAOType1, comboBoxAOType2, comboBoxAOType3, comboBoxAOType4, comboBoxAOType5, comboBoxAOType6, comboBoxAOType7, comboBoxAOType8 };
            // The channel digit sits at index 14 of the box name, after "textBoxAOValue"; i is
            // then reused to hold that channel's type index.
            int i = Convert.ToInt32(txt.Name.Substring(14, 1))-1;
            i = comboBoxAOType[i].SelectedIndex;
            if (i == 0)
            {
                if (z < 4.0) { z = 4.0; }
                if (z > 20.0) { z = 20.0; }
            }
            else if (i == 1)
            {
                if (z < 0.0) { z = 0.0; }
                if (z > 20.0) { z = 20.0; }
            }
            else if (i == 2)
            {
                if (z < 0.0) { z = 0.0; }
                if (z > 5.0) { z = 5.0; }
            }
            else
            {
                if (z < 0.0) { z = 0.0; }
                if (z > 10.0) { z = 10.0; }
            }
            // buttonAOWrite_Click calls this directly with a null e. When it runs from
            // TextChanged, the write below re-enters the handler; the second pass parses the new
            // "F3" text back to the same z, so it stops without writing again.
            if (d != z)
            {
                txt.Text = z.ToString("F3");
            }
        }

        /// <summary>
        /// Sets the focused channel's up-down to the number on the clicked label, or to that number
        /// plus 10 if it already holds it. With label "100", a value of 50 becomes 100 and a value
        /// of 100 becomes 110. Only the first focused control among the eight changes, and nothing
        /// happens if none has focus. Label text that is not an integer throws, as does a result
        /// outside the control's range.
        /// </summary>
        private void labelAOCD_Click(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            NumericUpDown[] numericUpDownAOCV = { numericUpDownAOCV1, numericUpDownAOCV2, numericUpDownAOCV3, numericUpDownAOCV4, numericUpDownAOCV5, numericUpDownAOCV6, numericUpDownAOCV7, numericUpDownAOCV8 };
            for (int i = 0; i < 8; i++)
            {
                if (numericUpDownAOCV[i].ContainsFocus)
                {
                    if (numericUpDownAOCV[i].Value == Convert.ToInt32(lbl.Text))
                    {
                        numericUpDownAOCV[i].Value = Convert.ToInt32(lbl.Text) + 10;
                    }
                    else
                    {
                        numericUpDownAOCV[i].Value = Convert.ToInt32(lbl.Text);
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Uses the grid's first selected cell rather than e to find the click. Row 7 holds each
        /// column's range text, row 8 the low-point cells and row 9 the high-point cells, with
        /// columns 1..8 as channels.
        /// </summary>
        private void dataGridViewConveRead_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            string str = null;
            int iRow = this.dataGridViewConveRead.SelectedCells[0].RowIndex;
            int iCol = this.dataGridViewConveRead.SelectedCells[0].ColumnIndex;
            string strRang = dataGridViewConveRead.Rows[7].Cells[iCol].Value.ToString();
            // The first click on row 8, column 0 while calibEnable is false switches to
            // calibration mode. It labels rows 8 and 9, replaces cells 1..8 of both rows with
            // button cells, attaches the value-changed handler, and runs that handler once to set
            // the row-9 captions from row 7. It then returns without sending anything.
            if (iCol == 0 && iRow == 8)
            {
                if (calibEnable == false)
                {
                    calibEnable= true;
                    dataGridViewConveRead.Rows[8].Cells[0].Value = "低点校准";
                    dataGridViewConveRead.Rows[9].Cells[0].Value = "高点校准";


                    DataGridViewButtonCell D = new DataGridViewButtonCell();
                    DataGridViewButtonCell D1 = new DataGridViewButtonCell();
                    DataGridViewButtonCell D2 = new DataGridViewButtonCell();
                    DataGridViewButtonCell D3 = new DataGridViewButtonCell();
                    DataGridViewButtonCell D4 = new DataGridViewButtonCell();
                    DataGridViewButtonCell D5 = new DataGridViewButtonCell();
                    DataGridViewButtonCell D6 = new DataGridViewButtonCell();
                    DataGridViewButtonCell D7 = new DataGridViewButtonCell();

                    DataGridViewButtonCell E = new DataGridViewButtonCell();
                    DataGridViewButtonCell E1 = new DataGridViewButtonCell();
                    DataGridViewButtonCell E2 = new DataGridViewButtonCell();
                    DataGridViewButtonCell E3 = new DataGridViewButtonCell();
                    DataGridViewButtonCell E4 = new DataGridViewButtonCell();
                    DataGridViewButtonCell E5 = new DataGridViewButtonCell();
                    DataGridViewButtonCell E6 = new DataGridViewButtonCell();
                    DataGridViewButtonCell E7 = new DataGridViewButtonCell();
                    D.Value = "校准0";
                    D1.Value = "校准0";
                    D2.Value = "校准0";
                    D3.Value = "校准0";
                    D4.Value = "校准0";
                    D5.Value = "校准0";
                    D6.Value = "校准0";
                    D7.Value = "校准0";

                    E.Value = "校准5V";
                    E1.Value = "校准5V";
                    E2.Value = "校准5V";
                    E3.Value = "校准5V";
                    E4.Value = "校准5V";
                    E5.Value = "校准5V";
                    E6.Value = "校准5V";
                    E7.Value = "校准5V";
                    dataGridViewConveRead.Rows[8].Cells[1] = D;
                    dataGridViewConveRead.Rows[8].Cells[2] = D1;
                    dataGridViewConveRead.Rows[8].Cells[3] = D2;
                    dataGridViewConveRead.Rows[8].Cells[4] = D3;
                    dataGridViewConveRead.Rows[8].Cells[5] = D4;
                    dataGridViewConveRead.Rows[8].Cells[6] = D5;
                    dataGridViewConveRead.Rows[8].Cells[7] = D6;
                    dataGridViewConveRead.Rows[8].Cells[8] = D7;
                    dataGridViewConveRead.Rows[9].Cells[1] = E;
                    dataGridViewConveRead.Rows[9].Cells[2] = E1;
                    dataGridViewConveRead.Rows[9].Cells[3] = E2;
                    dataGridViewConveRead.Rows[9].Cells[4] = E3;
                    dataGridViewConveRead.Rows[9].Cells[5] = E4;
                    dataGridViewConveRead.Rows[9].Cells[6] = E5;
                    dataGridViewConveRead.Rows[9].Cells[7] = E6;
                    dataGridViewConveRead.Rows[9].Cells[8] = E7;
                    dataGridViewConveRead.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridViewConveRead_CellValueChanged);
                    dataGridViewConveRead_CellValueChanged(null, null);
                    return;
                }
            }


            if (iRow == 8)
            {
                // Rows 8 and 9 send whether or not calibration mode is on. Column c becomes
                // channel digit c-1 through character arithmetic, so column 1 gives "__VC0:0#" and
                // column 8 gives "__VC7:0#"; column 0 sends nothing. The text goes out as UTF-8
                // bytes through dataTrans.
                str = "__VCx:0#";
                if ((str != null) && (iCol > 0) && (iCol < 9))
                {
                    str = str.Replace('x', (char)(iCol + '0' - 1));
                    dataTrans(Encoding.UTF8.GetBytes(str));
                    richTextBoxStatu.Text += str + "\r\n";
                }
            }
            else if (iRow == 9)
            {
                // The high-point target follows the column's range text: 5000 for 0~5V, 10000 for
                // 0~10V and for the custom range, and 20 for anything else. Column 3 set to 0~10V
                // sends "__VC2:10000#".
                if (strRang.Equals("0~5V"))
                {
                    str = "__VCx:5000#";
                }
                else if (strRang.Equals("0~10V"))
                {
                    str = "__VCx:10000#";
                }
                else if (strRang.Equals("自定义"))
                {
                    str = "__VCx:10000#";
                }
                else
                {
                    str = "__VCx:20#";
                }
                if ((str != null) && (iCol > 0) && (iCol < 9))
                {
                    str = str.Replace('x', (char)(iCol + '0' - 1));
                    dataTrans(Encoding.UTF8.GetBytes(str));
                    richTextBoxStatu.Text += str + "\r\n";
                }
            }

        }


        /// <summary>
        /// Recomputes every row-9 caption from row 7 and ignores sender and e, which is why it can
        /// be called with nulls. 0~5V gives a 5 V caption, 0~10V a 10 V caption, the custom range a
        /// high-point caption, and any other text 20 mA. These match the targets sent on row-9
        /// clicks. A row-7 cell with a null value throws NullReferenceException here.
        /// </summary>
        private void dataGridViewConveRead_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            for (int i = 1; i < 9; i ++)
            {
                string strRang = dataGridViewConveRead.Rows[7].Cells[i].Value.ToString();
                if (strRang.Equals("0~5V"))
                {
                    dataGridViewConveRead.Rows[9].Cells[i].Value = "校准5V";
                }
                else if (strRang.Equals("0~10V"))
                {
                    dataGridViewConveRead.Rows[9].Cells[i].Value = "校准10V";
                }
                else if (strRang.Equals("自定义"))
                {
                    dataGridViewConveRead.Rows[9].Cells[i].Value = "校准高点";
                }
                else
                {
                    dataGridViewConveRead.Rows[9].Cells[i].Value = "校准20mA";
                }
            }
        }

        /// <summary>
        /// Toggles the AO calibration controls together, using numericUpDownAOCV1.Enabled as the
        /// current state: if it is enabled, everything is turned off, otherwise on. For AI8, AIH8,
        /// type 0x1f and types 0x10..0x1F, only the labels in labelAOC and channel 1's controls
        /// change. Other types switch all 40 buttons, all eight up-downs and the labels.
        /// </summary>
        private void labelAOC_Click(object sender, EventArgs e)
        {
            bool en = true;
            if (numericUpDownAOCV1.Enabled == true)
            {
                en = false;
            }
            NumericUpDown[] numericUpDownCV = { numericUpDownAOCV1, numericUpDownAOCV2, numericUpDownAOCV3, numericUpDownAOCV4, numericUpDownAOCV5, numericUpDownAOCV6, numericUpDownAOCV7, numericUpDownAOCV8 };
            Label[] labelAOC = { labelAOAdjust, labelAOC1, labelAOC2, labelAOC3, labelAOCDL, labelAOCDM, labelAOCDH, labelAOCDM };
            Button[] buttonAOC = { buttonAOCL1, buttonAOCL2, buttonAOCL3, buttonAOCL4, buttonAOCL5, buttonAOCL6, buttonAOCL7, buttonAOCL8,
                                   buttonAOCM1, buttonAOCM2, buttonAOCM3, buttonAOCM4, buttonAOCM5, buttonAOCM6, buttonAOCM7, buttonAOCM8,
                                   buttonAOCH1, buttonAOCH2, buttonAOCH3, buttonAOCH4, buttonAOCH5, buttonAOCH6, buttonAOCH7, buttonAOCH8,
                                   buttonAOCVAdd1, buttonAOCVAdd2, buttonAOCVAdd3, buttonAOCVAdd4, buttonAOCVAdd5, buttonAOCVAdd6, buttonAOCVAdd7, buttonAOCVAdd8,
                                   buttonAOCVDec1, buttonAOCVDec2, buttonAOCVDec3, buttonAOCVDec4, buttonAOCVDec5, buttonAOCVDec6, buttonAOCVDec7, buttonAOCVDec8
                                 };
            if ((devType == (int)devT.AI8) || (devType == (int)devT.AIH8) || (devType == 0x1f) || (devType & 0xf0) == 0x10)
            {
                for (int i = 0; i < 8; i++)
                {
                    labelAOC[i].Enabled = en;
                }
                numericUpDownAOCV1.Enabled = en;
                buttonAOCL1.Enabled = en;
                buttonAOCM1.Enabled = en;
                buttonAOCH1.Enabled = en;
                buttonAOCVAdd1.Enabled = en;
                buttonAOCVDec1.Enabled = en;
            }
            else
            {
                for (int i = 0; i < 40; i++)
                {
                    buttonAOC[i].Enabled = en;
                }
                for (int i = 0; i < 8; i++)
                {
                    numericUpDownCV[i].Enabled = en;
                    labelAOC[i].Enabled = en;
                }
            }
        }
        /// <summary>
        /// Enables or disables the type box, value box and label of channels 2..8. Channel 1's
        /// controls are not touched, so they keep their state whatever en is.
        /// </summary>
        private void aoOpen(bool en)
        {
            ComboBox[] comboBoxAIType = { comboBoxAOType2, comboBoxAOType3, comboBoxAOType4, comboBoxAOType5, comboBoxAOType6, comboBoxAOType7, comboBoxAOType8 };
            TextBox[] textBoxAIValue = { textBoxAOValue2, textBoxAOValue3, textBoxAOValue4, textBoxAOValue5, textBoxAOValue6, textBoxAOValue7, textBoxAOValue8 };
            Label[] labelAOCI = { labelAIC2, labelAIC3, labelAIC4, labelAIC5, labelAIC6, labelAIC7, labelAIC8 };
            for (int i = 0; i < 7; i++)
            {
                comboBoxAIType[i].Enabled = en;
                textBoxAIValue[i].Enabled = en;
                labelAOCI[i].Enabled = en;
            }
        }

        /// <summary>
        /// Toggles the output calibration panel. buttonOutpuCalibLow's Enabled state stands for the
        /// eight buttons and the value box, so if it is enabled they are all turned off, otherwise
        /// on.
        /// </summary>
        private void labelMTOut_Click(object sender, EventArgs e)
        {
            bool en = true;
            if (buttonOutpuCalibLow.Enabled == true)
            {
                en = false;
            }
            Button[] buttonOutpuCalib = { buttonOutpuCalibLow, buttonOutpuCalibMid, buttonOutpuCalibHig,
                                          buttonOutpuDefauLow,buttonOutpuDefauMid,buttonOutpuDefauHig,
                                          buttonOutpuValueAdd,buttonOutpuValueDec };
            for (int i = 0; i < 8; i++)
            {
                buttonOutpuCalib[i].Enabled = en;
            }
            numericUpDownOutpuValue.Enabled = en;
        }
    }
}
