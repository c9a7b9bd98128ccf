/*
 * Builds the Modbus RTU frames for the relay outputs and inputs, the channel-setting block write
 * and single-register presets. Each writer fills the shared tBuf, then sets tNum (frame length),
 * tType (request kind) and timerPoll.Interval, and echoes the frame with display_tBuf.
 * relayReceiCallB reads the reply against the request bytes still held in tBuf, so a new frame
 * must not replace tBuf before the reply is handled. The file also switches measurement polling on
 * and off, sends calibration text straight to the serial port, toggles hidden debug buttons, and
 * keeps thin wrappers for members of the older interface.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SP
{
    public partial class Form1 : Form
    {
        #region 旧界面(测试项树)用到的成员, 当前界面不创建其控件
        private TextBox textBoxC2, textBoxDCRangeRatio, textBoxTempOffset, textBoxCHURatio, textBoxCHUOffset, txtb, txtSend;
        private Panel panelAutoRead, panelDisplayClear;
        private RadioButton radioButtonProt485;
        private Label labelTestItem, labelMHEN, labelHost;
        private ComboBox comboBoxInsulCalibType, comboBoxHumiCalibType, comboBoxFrequDuty, comboBoxDCT, comboBoxDCInType, comboBoxCHUType, comboBoxAC;
        private CheckBox checkBoxOpenRegul, cbenlin;
        private Button buttonTempTestRead, buttonTempSensSet, buttonTempSensRead, buttonTempRegul, buttonMultiTempeTRead, buttonGain, buttonFrequDutySet, buttonFrequDutyRead,
            buttonEnergCPO, buttonDCRangeSet, buttonDCRangeRead, buttonDCCalib, buttonCurreCalib, buttonCHURangeSet, buttonCHURangeRead, buttonAutoReadFreq, buttonAutoReadCurre, buttonAutoCalib;

        enum TestItem { Energy, Energy2, Energy3, AD, Temper, Curre, In_humidity, SubDC, SubAC, Relay, Net, MultiHost, MultiTempe, Frequ, AISign, AdvanOperate, AutoReadAO, EnergyGear, ThreePhase, curre, insulation }
        /// <summary>
        /// Counted from the enum names, so it follows any change to TestItem; with the current list
        /// it is 21.
        /// </summary>
        int testItemNum = Enum.GetNames(typeof(TestItem)).Length;
        region testItem;
        struct protocol { public string[] preIssi; }
        protocol stringProtocol;
        bool isPolling, isChecking, modusRepet, ishostReadDataOK;
        int cmdTimeout, lastSetting;
        TreeNode currentNode;
        List<string> curDevInfo = new List<string>(), curDevInfoLastn = new List<string>(), richList = new List<string>(), comList = new List<string>();
        byte[] issueData, preIs5BIO, preIsThermometry, preIs_APD, preIsNet, preIsRelay;
        /// <summary>
        /// A plain alias for rNum; reads and writes go straight through with no checks.
        /// </summary>
        int recei_num { get { return rNum; } set { rNum = value; } }
        int ReadTimeout { get { return UartReceiInterval; } }

        /// <summary>
        /// buttonOpenCom_Click toggles the port, so it is only called when the port is closed; the
        /// result is read back from IsOpen, so a failed open returns false.
        /// </summary>
        bool openCom() { if (!serialPort.IsOpen) buttonOpenCom_Click(null, null); return serialPort.IsOpen; }
        /// <summary>
        /// The mirror of openCom: it toggles only when the port is open and reports success as the
        /// port now being closed.
        /// </summary>
        bool colseCom() { if (serialPort.IsOpen) buttonOpenCom_Click(null, null); return !serialPort.IsOpen; }
        // 串口参数由 buttonOpenCom_Click 在打开时设置
        bool setCom() { return !serialPort.IsOpen; }
        /// <summary>
        /// Acts only when the port is not closed and the connect button still shows "连接设备", which
        /// calls the connect handler as if that button were clicked.
        /// </summary>
        void statuChange(bool closed, int index = 0) { if (!closed && buttonConneCOM.Text.Equals("连接设备")) buttonConneCOM_Click(null, null); }
        void stop_thread() { timerUart.Enabled = false; }
        void stop_waiting() { tType_last = tTypeE.tTypeNone; }
        void readData() { dataTrans(issueData); }
        void recData(int n) { readData(); }
        void btnMsbx(string str) { MessageBox.Show(str); }
        void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e) { }  // timerUart 读取接收数据
        void socketClose(ref Socket s) { if (s != null) s.Close(); }
        void preConveData(ref List<string> last) { last = new List<string>(curDevInfo); }
        void variableInit() { rNum = 0; tNum = 0; }
        /// <summary>
        /// True whenever line is set; otherwise the text must be two-digit hex bytes, each
        /// optionally followed by a space. For example "01 03 0A" passes, while "1 03" and the
        /// empty string fail.
        /// </summary>
        bool dataRichListIntegrity(int n, string str, bool line) { return line || Regex.IsMatch(str, "^([0-9A-Fa-f]{2} ?)+$"); }
        /// <summary>
        /// Sends each non-empty comList entry in list order through strinDataTrans.
        /// </summary>
        void serialSend() { foreach (string s in comList) if (s != "") strinDataTrans(s); }
        void comboBoxMultiHostCOM_SelectedIndexChanged(object sender, EventArgs e) { }
        #endregion

        /// <summary>
        /// Modbus 06 写单个寄存器, 帧放入 tBuf 由 timerPoll 发送
        /// </summary>
        private void modbusPresetSingleReg(int reg, int value)
        {
            // Convert.ToInt32 throws on non-numeric address text. The byte cast keeps only the low
            // 8 bits, so 256 becomes 0.
            tBuf[0] = (byte)Convert.ToInt32(textBoxSlaveAdd.Text);
            tBuf[1] = 0x06;
            // Register and value go high byte first. For example, reg 0x0102 with value 500 gives
            // bytes 01 02 01 F4.
            tBuf[2] = (byte)(reg >> 8);
            tBuf[3] = (byte)reg;
            tBuf[4] = (byte)(value >> 8);
            tBuf[5] = (byte)value;
            // The CRC covers the six bytes before it, and its two bytes are stored in the order
            // ComputeBytes returns them.
            byte[] cSum = ModbusCrc16.ComputeBytes(tBuf.Skip(0).Take(6).ToArray());
            tBuf[6] = cSum[0];
            tBuf[7] = cSum[1];
            timerPoll.Interval = 80;
            tType = tTypeE.presetReg;
            // tNum tells the sender how many bytes of tBuf make up the frame. For a function 06
            // request that is always 8: 6 bytes of body plus 2 bytes of CRC.
            tNum = 8;
            display_tBuf(null);
        }

        #region 开关控制
        /// <summary>
        /// 填入从站地址和CRC后放入 tBuf, 由 timerPoll 发送
        /// </summary>
        private void relaySendCMD(byte[] cmd)
        {
            // n is the whole frame, including the two trailing CRC slots. Callers pass placeholder
            // zeros there and a dummy address at index 0, and both are overwritten below, which
            // changes the caller's array.
            int n = cmd.Length;
            int slaveAdd;
            // A bad address returns before tBuf, tNum or tType change, so no new frame is queued.
            if (!int.TryParse(textBoxSlaveAdd.Text, out slaveAdd))
            {
                displayMsg("设备地址错误");
                return;
            }
            cmd[0] = (byte)slaveAdd;
            // The CRC covers everything except the last two bytes. For an 8-byte coil frame it
            // covers bytes 0–5 and is written to bytes 6 and 7.
            byte[] cSum = ModbusCrc16.ComputeBytes(cmd.Skip(0).Take(n - 2).ToArray());
            cmd[n - 2] = cSum[0];
            cmd[n - 1] = cSum[1];
            // The request stays in tBuf after sending; the function 02 branch of relayReceiCallB
            // reads tBuf[3] and tBuf[5] from it.
            Array.Copy(cmd, tBuf, n);
            timerPoll.Interval = 80;
            tType = tTypeE.tTypeRelay;
            tNum = n;
            display_tBuf(null);
        }
        /// <summary>
        /// Chooses the branch by function code rd[1]. Only rd[3] is decoded, and bit i of it
        /// belongs to channel i+1.
        /// </summary>
        private void relayReceiCallB(byte[] rd)
        {
            Label[] outs = { labelRelayStatu1, labelRelayStatu2, labelRelayStatu3, labelRelayStatu4, labelRelayStatu5, labelRelayStatu6, labelRelayStatu7, labelRelayStatu8 };
            Label[] ins = { labelRelayInput1, labelRelayInput2, labelRelayInput3, labelRelayInput4, labelRelayInput5, labelRelayInput6, labelRelayInput7, labelRelayInput8 };
            display_rBuf();
            // For function 01, the low 8 bits of rd[3] map to outputs 1–8. For example, rd[3] =
            // 0x05 shows outputs 1 and 3 as "开" and the rest as "关".
            if (rd[1] == 0x01)
            {
                for (int i = 0; i < 8; i++)
                    relayLabel(outs[i], ((rd[3] >> i) & 1) == 1);
            }
            else if (rd[1] == 0x02)
            {
                // 单个输入的读取从请求中的地址开始
                for (int i = 0; i < tBuf[5] && tBuf[3] + i < 8; i++)
                    relayLabel(ins[tBuf[3] + i], ((rd[3] >> i) & 1) == 1);
            }
            else if (rd[1] == 0x05 || rd[1] == 0x0f)
            {
                // After a successful 05 or 0F write, all outputs are read again so the labels show
                // the device state. This queues a new function 01 frame into tBuf.
                displayMsg("设置成功");
                buttonRelayStatu_Click(null, null);
            }
            else displayMsg("返回错误");
        }
        /// <summary>
        /// The text set here is what relayTurn compares against, so the two strings must stay in
        /// step.
        /// </summary>
        private void relayLabel(Label lbl, bool on)
        {
            lbl.Text = on ? "开" : "关";
            lbl.BackColor = on ? Color.LightGreen : Color.Silver;
        }
        /// <summary>
        /// 05 写单个线圈: 输出 n 对应线圈 n-1, FF00 打开, 0000 关闭
        /// </summary>
        private void relayCoil(int n, bool on)
        {
            // Output n becomes coil address n-1 in the low address byte; for example, n = 3 gives
            // 00 02. Bytes 6 and 7 are CRC slots, and byte 0 is replaced by relaySendCMD.
            Byte[] cmdMsg = { 0x01,/*address*/ 0x05,/*code*/ 0x00, (byte)(n - 1), (byte)(on ? 0xff : 0x00), 0x00, 0x00, 0x00 };
            relaySendCMD(cmdMsg);
        }
        /// <summary>
        /// 反转: 写入与上次读到的状态相反的值
        /// </summary>
        private void relayTurn(int n, Label lbl)
        {
            // The decision comes from the label, not the device. Any text other than "开",
            // including the initial blank, sends "on".
            relayCoil(n, lbl.Text != "开");
        }
        private void relayAll(bool on)
        {
            // A DI8DO4 device gets 4 coils; every other device type gets 8.
            byte num = (byte)(devType == (int)devT.DI8DO4 ? 4 : 8);
            // Function 0F frame: start coil 0, quantity num, byte count 1, then one data byte.
            // Because the quantity is at most 8, 0xFF or 0x00 covers every coil in one byte.
            Byte[] cmdMsg = { 0x01,/*address*/ 0x0f,/*code*/ 0x00, 0x00, 0x00, num, 0x01, (byte)(on ? 0xff : 0x00), 0x00, 0x00 };
            relaySendCMD(cmdMsg);
        }
        private void buttonRelayStatu_Click(object sender, EventArgs e)
        {
            // Reads 8 coils starting at address 0; the reply goes to the function 01 branch of
            // relayReceiCallB.
            Byte[] cmdMsg = { 0x01,/*address*/ 0x01,/*code*/ 0x00, 0x00, 0x00, 0x08, 0x00, 0x00 };
            relaySendCMD(cmdMsg);
        }
        private void buttonRelayOpenAll_Click(object sender, EventArgs e) { relayAll(true); }
        private void buttonRelayCloseAll_Click(object sender, EventArgs e) { relayAll(false); }
        private void buttonRelayOpen1_Click(object sender, EventArgs e) { relayCoil(1, true); }
        private void buttonRelayOpen2_Click(object sender, EventArgs e) { relayCoil(2, true); }
        private void buttonRelayOpen3_Click(object sender, EventArgs e) { relayCoil(3, true); }
        private void buttonRelayOpen4_Click(object sender, EventArgs e) { relayCoil(4, true); }
        private void buttonRelayOpen5_Click(object sender, EventArgs e) { relayCoil(5, true); }
        private void buttonRelayOpen6_Click(object sender, EventArgs e) { relayCoil(6, true); }
        private void buttonRelayOpen7_Click(object sender, EventArgs e) { relayCoil(7, true); }
        private void buttonRelayOpen8_Click(object sender, EventArgs e) { relayCoil(8, true); }
        private void buttonRelayClose1_Click(object sender, EventArgs e) { relayCoil(1, false); }
        private void buttonRelayClose2_Click(object sender, EventArgs e) { relayCoil(2, false); }
        private void buttonRelayClose3_Click(object sender, EventArgs e) { relayCoil(3, false); }
        private void buttonRelayClose4_Click(object sender, EventArgs e) { relayCoil(4, false); }
        private void buttonRelayClose5_Click(object sender, EventArgs e) { relayCoil(5, false); }
        private void buttonRelayClose6_Click(object sender, EventArgs e) { relayCoil(6, false); }
        private void buttonRelayClose7_Click(object sender, EventArgs e) { relayCoil(7, false); }
        private void buttonRelayClose8_Click(object sender, EventArgs e) { relayCoil(8, false); }
        private void buttonRelayTurn1_Click(object sender, EventArgs e) { relayTurn(1, labelRelayStatu1); }
        private void buttonRelayTurn2_Click(object sender, EventArgs e) { relayTurn(2, labelRelayStatu2); }
        private void buttonRelayTurn3_Click(object sender, EventArgs e) { relayTurn(3, labelRelayStatu3); }
        private void buttonRelayTurn4_Click(object sender, EventArgs e) { relayTurn(4, labelRelayStatu4); }
        private void buttonRelayTurn5_Click(object sender, EventArgs e) { relayTurn(5, labelRelayStatu5); }
        private void buttonRelayTurn6_Click(object sender, EventArgs e) { relayTurn(6, labelRelayStatu6); }
        private void buttonRelayTurn7_Click(object sender, EventArgs e) { relayTurn(7, labelRelayStatu7); }
        private void buttonRelayTurn8_Click(object sender, EventArgs e) { relayTurn(8, labelRelayStatu8); }
        #endregion

        /// <summary>
        /// 在测量轮询和 pollTypeFine 之间切换, 按钮文字随之改变
        /// </summary>
        private void pollToggle(pollTypeE p, Button btn, string text)
        {
            // Without a connected device, the poll mode is left unchanged and only a status line
            // is appended.
            if (isConneDev == true)
            {
                // A different mode switches over directly, but only btn's text changes; a button
                // for the previously running mode keeps its current text.
                if (pollType != p)
                {
                    pollType = p;
                    btn.Text = "停止读取";
                }
                else
                {
                    pollType = pollTypeE.pollTypeFine;
                    btn.Text = text;
                }
            }
            else
            {
                richTextBoxStatu.Text += "请先连接设备\r\n";
            }
        }
        private void buttonFrequReadStart_Click(object sender, EventArgs e)
        {
            pollToggle(pollTypeE.pollTypeFrequRead, buttonFrequReadStart, "开始读取");
        }
        private void buttonEnergRead_Click(object sender, EventArgs e)
        {
            pollToggle(pollTypeE.pollTypeEnergRead, buttonEnergRead, "测量值读取");
        }
        private void buttonConveRead_Click(object sender, EventArgs e)
        {
            pollToggle(pollTypeE.pollTypeConveRead, buttonConveRead, "信号读取");
        }

        private void buttonConveSettiRead_Click(object sender, EventArgs e)
        {
            readDevSetti(tTypeE.tTypeConveSettiRead, 32);
        }

        /// <summary>
        /// curreSignalSetDisplay 的反向: 从寄存器 50 起写 24 个, 每通道上限/下限(第5、6行),
        /// 再写 66+i 的输入范围(第7行)
        /// </summary>
        private void buttonSettiWrite_Click(object sender, EventArgs e)
        {
            // The list position is the code written to the device, so the order must not change.
            // For example, "4~20mA" is written as 3, and unrecognised text also falls back to 3.
            string[] range = { "0~5V", "0~10V", "0~20mA", "4~20mA", "自定义" };
            tBuf[0] = (byte)Convert.ToInt32(textBoxSlaveAdd.Text);
            tBuf[1] = 0x10;
            tBuf[2] = 0x00;
            // Function 0x10 frame: start register 0x0032 (50), 24 registers, 48 data bytes. That
            // makes 7 header bytes + 48 data bytes + 2 CRC bytes = 57.
            tBuf[3] = 0x32;
            tBuf[4] = 0;
            tBuf[5] = 24;
            tBuf[6] = 48;
            int j;
            for (int div = 0; div < 8; div++)
            {
                // Channel div uses bytes 7+4*div to 10+4*div, so channel 0 fills bytes 7–10 and
                // channel 7 fills bytes 35–38. Each value keeps only its low 16 bits. An empty
                // cell converts to 0, and non-numeric text throws.
                j = Convert.ToInt32(dataGridViewConveRead.Rows[5].Cells[1 + div].Value);
                tBuf[7 + 4 * div] = (byte)(j >> 8);
                tBuf[8 + 4 * div] = (byte)(j);
                j = Convert.ToInt32(dataGridViewConveRead.Rows[6].Cells[1 + div].Value);
                tBuf[9 + 4 * div] = (byte)(j >> 8);
                tBuf[10 + 4 * div] = (byte)(j);
                j = Array.IndexOf(range, Convert.ToString(dataGridViewConveRead.Rows[7].Cells[1 + div].Value));
                if (j < 0) j = 3;
                // The range codes follow the limit block: channel 0 at bytes 39–40 and channel 7
                // at bytes 53–54, just before the CRC at 55.
                tBuf[39 + 2 * div] = 0;
                tBuf[40 + 2 * div] = (byte)(j);
            }
            byte[] byVfy = ModbusCrc16.ComputeBytes(tBuf.Skip(0).Take(55).ToArray());
            tBuf[55] = byVfy[0];
            tBuf[56] = byVfy[1];
            timerPoll.Interval = 80;
            // The reply to this write is handled under the tTypeTempDevSet request type.
            tType = tTypeE.tTypeTempDevSet;
            tNum = 57;
            display_tBuf(null);
        }

        /// <summary>
        /// 重新检测: 只在 device_id 为 0 时才发送检测帧
        /// </summary>
        private void buttonConneNew_Click(object sender, EventArgs e)
        {
            device_id = 0;
            pollType = pollTypeE.pollTypeFine;
        }

        /// <summary>
        /// 第二个校准点, 与 buttonCalibS1_Click 对应
        /// </summary>
        private void buttonCalibS2_Click(object sender, EventArgs e)
        {
            // Calibration commands are written as text directly to the serial port, bypassing tBuf
            // and timerPoll. The branch is chosen by exact button caption, and any other caption
            // sends nothing.
            if (serialPort.IsOpen == true)
            {
                if (buttonCalibS2.Text == "2.校准50mV")
                {
                    serialPort.Write("__vcc:50");
                }
                else if (buttonCalibS2.Text == "2.校准390Ω")
                {
                    serialPort.Write("__roc:390#");
                }
                else if (buttonCalibS2.Text == "2.校准1900Ω")
                {
                    serialPort.Write("__roc:1900#");
                }
                else if (buttonCalibS2.Text == "2.校准80Ω")
                {
                    serialPort.Write("__roc:80#");
                }
            }
        }

        /// <summary>
        /// 点击"分度号"进入/退出校准: 读取温度按钮变为第一个校准点
        /// </summary>
        private void labelTempSenser_Click(object sender, EventArgs e)
        {
            // On exit, the read button gets its caption back according to whether temperature
            // polling is still running.
            calibOn = !calibOn;
            if (calibOn)
            {
                calibChang(comboBoxTempSenserType.SelectedIndex);
            }
            else
            {
                buttonReadTemp.Text = pollType == pollTypeE.pollTypeTempRead ? "停止读取" : "读取温度";
                buttonCalibS2.Visible = false;
            }
        }

        /// <summary>
        /// 点击"参数设置"显示/隐藏两个校准按钮
        /// </summary>
        private void label35_Click(object sender, EventArgs e)
        {
            // The second button always takes the first one's visibility, so the pair shows and
            // hides together.
            buttonCalibS1.Visible = !buttonCalibS1.Visible;
            buttonCalibS2.Visible = buttonCalibS1.Visible;
            if (buttonCalibS1.Visible)
            {
                calibChang_debug(comboBoxTempSenserType.SelectedIndex);
            }
        }

        /// <summary>
        /// 点击"电脑端参数"显示/隐藏"打开串口"按钮
        /// </summary>
        private void label11_Click(object sender, EventArgs e)
        {
            // Enabled is tied to Visible, so a hidden open button cannot be triggered through the
            // keyboard either.
            buttonOpenCom.Visible = !buttonOpenCom.Visible;
            buttonOpenCom.Enabled = buttonOpenCom.Visible;
        }

        // 以下三个按钮在界面中禁用, 协议未定义
        private void buttonCPG_Click(object sender, EventArgs e) { }
        private void buttonCPO_Click(object sender, EventArgs e) { }
        private void buttonCalibPhase_Click(object sender, EventArgs e) { }
    }
}
