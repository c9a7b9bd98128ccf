/*
 * Reads serial replies on a timer and decodes each complete frame into the form's labels, grids
 * and text boxes. A frame counts as complete once the port's pending byte count stops changing
 * between two ticks. The bytes then go into the shared rBuf, with their length in rNum, and rNum
 * goes back to zero after decoding. Decoding first checks for plain-text mode, then a failed CRC
 * check, then the pending request type in tType_last, which each handler clears. Last comes the
 * current poll mode in pollType. Identification replies set devType, and later polls read devType
 * back to pick a channel count or a decoder.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;

namespace SP
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Called on every timer tick. One tick can both finish a read and decode the frame,
        /// because the decode block reads rNum again after the read step has set it. The decoders
        /// index rBuf in the usual Modbus reply layout: byte 0 is the address, byte 1 the function
        /// code, byte 2 the byte count, and register n sits at bytes 3+2n and 4+2n.
        /// </summary>
        private void timerUart_Tick(object sender, EventArgs e)
        {
            if (serialPort.IsOpen)
            {
                // The count is taken as final only when it matches the previous tick. For example,
                // a tick with 20 bytes waiting stores lastNum = 20. If 45 are waiting on the next
                // tick, lastNum becomes 45. If 45 are still waiting a tick later, the code reads
                // them. Once lastNum is 261 or more, a changed count no longer resets it, and the
                // else branch reads lastNum bytes straight away. With nothing waiting and lastNum
                // at zero, neither branch runs.
                if (lastNum != serialPort.BytesToRead && lastNum < 261)
                {
                    lastNum = serialPort.BytesToRead;
                }
                else if (lastNum != 0x00)
                {
                    // Reads exactly lastNum bytes into rBuf, starting at offset rNum. Bytes that
                    // arrived after the count was last taken stay in the port for the next frame.
                    serialPort.Read(rBuf, rNum, lastNum);
                    // rNum is set to the frame length, not added to it. That is why the decode
                    // block below must reset rNum to zero after each frame.
                    rNum = lastNum;
                    // Clearing lastNum makes the next frame start its quiet-count check from zero.
                    lastNum = 0;
                }
            }

            // Decoding runs only when a frame is waiting. The branches are tried in order, so
            // plain-text mode and a failed CRC check both come before any request or poll
            // handling.
            if (rNum != 0x00)
            {
                //根据命令解包
                if (buttonReadTemp.Text.Substring(0, 2) == "1." || isStringCMD == true)
                {
                    // In text mode the first rNum bytes are appended to the status box as ASCII,
                    // with no CRC check and no Modbus parsing.
                    richTextBoxStatu.Text += Encoding.ASCII.GetString(rBuf.Skip(0).Take(rNum).ToArray());
                    // isStringCMD only covers one reply: it is cleared as soon as that reply has
                    // been shown.
                    isStringCMD = false;
                }
                else if (rBuf_crc_error() == true)
                {
                    // A frame that fails the CRC check but ends in CR LF is treated as a text
                    // line. For example, "OK\r\n" with rNum = 4 shows "OK". The rNum > 2 guard
                    // stops rBuf[rNum - 2] from indexing below zero. This branch leaves tType_last
                    // set, so the next frame is still matched against the pending request.
                    if (rNum > 2 && rBuf[rNum - 2] == 0x0d && rBuf[rNum - 1] == 0x0a)
                        displayMsg(Encoding.ASCII.GetString(rBuf.Skip(0).Take(rNum - 2).ToArray()));
                    else
                    {
                        // Any other frame that fails the CRC check is passed to display_rBuf, and
                        // the message "received erroneous data" follows.
                        display_rBuf();
                        displayMsg("收到错误数据");
                    }
                }
                else if (tType_last == tTypeE.tTypeTempDevSet)
                {
                    // The reply to the temperature-module settings write counts as successful only
                    // if byte 1 echoes function code 0x10, the Modbus write-multiple-registers
                    // code.
                    display_rBuf();
                    if (rBuf[1] == 0x10) displayMsg("设置成功"); else displayMsg("返回错误");
                    // Each request handler resets tType_last to tTypeNone. This lets later frames
                    // fall through to the poll-mode branches.
                    tType_last = tTypeE.tTypeNone;
                }
                else if (tType_last == tTypeE.tTypeDevSet)
                {
                    display_rBuf();
                    // For the device settings write, byte 3 must also match. In a Modbus 0x10
                    // reply, bytes 2 and 3 echo the starting register address, so byte 3 is its
                    // low byte.
                    if (rBuf[1] == 0x10 && rBuf[3] == 0x52) displayMsg("设置成功"); else displayMsg("返回错误");
                    tType_last = tTypeE.tTypeNone;
                }
                else if (tType_last == tTypeE.tTypeTempDevRead)
                {
                    display_rBuf();
                    tType_last = tTypeE.tTypeNone;
                    // A byte count of 0x40 means 64 data bytes, or 32 registers. Any other count
                    // is reported as a returned error.
                    if (rBuf[2] == 0x40)
                    {
                        // Keeps a copy of the 64 data bytes, starting after the 3-byte header, in
                        // devSettiData. Both display routines that follow receive the whole of
                        // rBuf.
                        Array.Copy(rBuf.Skip(3).Take(0x40).ToArray(), devSettiData, 0x40);
                        tempDeviceSetDisplay(rBuf);
                        multiTempDeviceSetDisplay2C(rBuf);
                        displayMsg("读取成功");
         
                    }
                    else displayMsg("返回错误");
                }
                else if (tType_last == tTypeE.tTypeMultiTempeSettiRead)
                {
                    display_rBuf();
                    tType_last = tTypeE.tTypeNone;
                    // The multi-temperature settings block may come back as 64 or 128 data bytes,
                    // and both are accepted.
                    if (rBuf[2] == 0x40 || rBuf[2] == 0x80)
                    {
                        multiTempDeviceSetDisplay(rBuf);
                        displayMsg("读取成功");
                    }
                    else displayMsg("返回错误");
                }
                else if (tType_last == tTypeE.tTypeMultiTempeOutputRead)
                {
                    display_rBuf();
                    tType_last = tTypeE.tTypeNone;
                    // The output reply must carry exactly 4 data bytes, which is two registers.
                    // The device-type test below then picks the decoder.
                    if (rBuf[2] == 4)
                    {
                        // These device types, and a generic family type with one output
                        // (0x01xy with x = 1), decode the 4-byte output reply with
                        // aiOutpuDisplay. All others, the temperature modules too, use the
                        // multi-temperature layout.
                        if (devType == (int)devT.AI8 || devType == (int)devT.AIH8 || devType == 0x1f || (devType > 0xff && (devType & 0xf0) == 0x10))
                            aiOutpuDisplay(rBuf);
                        else
                            multiTempOutpuDisplay(rBuf);
                        displayMsg("读取成功");
                    }
                    else displayMsg("返回错误");
                }
                else if (tType_last == tTypeE.tTypeCurreDevRead)
                {
                    display_rBuf();
                    tType_last = tTypeE.tTypeNone;
                    // The AC current module's settings must fill 0x40 bytes, the same size as the
                    // temperature settings.
                    if (rBuf[2] == 0x40)
                    {
                        curreDeviceSetDisplay(rBuf);
                        displayMsg("读取成功");
                    }
                    else displayMsg("返回错误");
                }
                else if (tType_last == tTypeE.tTypeAOSettiRead) {
                    display_rBuf();
                    tType_last = tTypeE.tTypeNone;
                    // The analog output settings also use a 0x40-byte block.
                    if (rBuf[2] == 0x40) {
                        AOSetDisplay(rBuf);
                        displayMsg("读取成功");
                    } else displayMsg("返回错误");
                } else if (tType_last == tTypeE.tTypeConveSettiRead)
                {
                    display_rBuf();
                    tType_last = tTypeE.tTypeNone;
                    // The signal-conversion settings reply must carry 0x40 data bytes before
                    // curreSignalSetDisplay runs.
                    if (rBuf[2] == 0x40)
                    {
                        curreSignalSetDisplay(rBuf);
                        displayMsg("读取成功");
                    }
                    else displayMsg("返回错误");
                }
                else if (tType_last == tTypeE.tTypeFrequSettiRead)
                {
                    display_rBuf();
                    tType_last = tTypeE.tTypeNone;
                    // Frequency-module settings are a 0x10-byte block, which is 8 registers.
                    if (rBuf[2] == 0x10)
                    {
                        frequDeviceSetDisplay(rBuf);
                        displayMsg("读取成功");
                    }
                    else displayMsg("返回错误");
                }
                else if (tType_last == tTypeE.tTypeEnergSettiRead)
                {
                    display_rBuf();
                    tType_last = tTypeE.tTypeNone;
                    // Energy-module settings are a 0x20-byte block, which is 16 registers.
                    if (rBuf[2] == 0x20)
                    {
                        energDeviceSetDisplay(rBuf);
                        displayMsg("读取成功");
                    }
                    else displayMsg("返回错误");
                }
                else if (tType_last == tTypeE.tTypeEnergTPSettiRead)
                {
                    // The energy TP settings reply has no byte-count check. It is always decoded
                    // and always reported as a successful read.
                    display_rBuf();
                    tType_last = tTypeE.tTypeNone;
                    energTPDeviceSetDisplay(rBuf);
                    displayMsg("读取成功");
                }
                else if (tType_last == tTypeE.tTypeDevRead)
                {
                    display_rBuf();
                    tType_last = tTypeE.tTypeNone;
                    // The device read expects 8 data bytes, or 4 registers.
                    if (rBuf[2] == 0x08)
                    {
                        devSetDisplay(rBuf);
                        displayMsg("读取成功");
                    }
                    else displayMsg("返回错误");
                }
                else if (tType_last == tTypeE.tTypeRelay)
                {
                    // Only the relay handler gets a trimmed array of exactly rNum bytes. The other
                    // handlers receive the whole rBuf, including any stale bytes past the frame.
                    relayReceiCallB(rBuf.Skip(0).Take(rNum).ToArray());
                    tType_last = tTypeE.tTypeNone;
                }
                else if (tType_last == tTypeE.insulSettiRead)
                {
                    // The insulation settings and resistance replies are decoded without a
                    // byte-count check. Their buffer is shown after the decoding.
                    insulSettiDispl(rBuf);
                    tType_last = tTypeE.tTypeNone;
                    display_rBuf();
                }
                else if (tType_last == tTypeE.insulResisRead)
                {
                    insulResisDispl(rBuf);
                    tType_last = tTypeE.tTypeNone;
                    display_rBuf();
                }
                else if (tType_last != tTypeE.tTypeNone)
                {
                    // Any other pending request only has its buffer shown. The factory-reset
                    // message depends on bytes 3 and 4 of the sent frame in tBuf, not on the
                    // reply's contents.
                    if (tType_last == tTypeE.presetReg && tBuf[3] == 0x51 && tBuf[4] == 0xf0)
                        displayMsg("恢复出厂成功");
                    tType_last = tTypeE.tTypeNone;
                    display_rBuf();
                }
                else if (pollType == pollTypeE.pollTypeFine)
                {
                    // The identification reply carries the device type byte at offset 0x4c.
                    devType = rBuf[0x4c];     //例如 16

                    UInt32 temp;
                    // The 32-bit device number is assembled big-endian from four bytes. Relay
                    // modules (0xba) and air switches (0xb9) take the four consecutive bytes 0x4b
                    // to 0x4e.
                    if (devType == 0xba || devType == 0xb9)  //0xba继电器, 0xb9空气开关
                    {
                        temp = rBuf[0x4b];
                        temp <<= 8; temp |= rBuf[0x4c];
                        temp <<= 8; temp |= rBuf[0x4d];
                        temp <<= 8; temp |= rBuf[0x4e];
                    }
                    else
                    {
                        // Other modules skip bytes 0x4f and 0x50, which hold the software version.
                        // Their number comes from 0x4d, 0x4e, 0x51 and 0x52.
                        temp = rBuf[0x4d];
                        temp <<= 8; temp |= rBuf[0x4e];
                        temp <<= 8; temp |= rBuf[0x51];
                        temp <<= 8; temp |= rBuf[0x52];
                        // The sub-type byte at 0x4b becomes the high byte of devType. For example,
                        // a sub-type of 0x01 and a type byte of 0x12 give devType 0x0112. A
                        // sub-type of zero leaves the plain type byte, so the single-byte type
                        // checks below still match.
                        int subType = rBuf[0x4b];       //子类型，区分32路，双路功能等 
                        subType <<= 8;
                        devType |= subType;     //devType例如 0x1600, 16
                    }

                    // A click on a device in the tree forces a full refresh, even for a device
                    // already known. Otherwise is_new_device, given the 32-bit number, decides
                    // whether this is a new device.
                    if (is_treeView_click == true || is_new_device(temp))   //判定是否为新设备
                    {
                        // The version is two bytes, high byte first, shown in decimal. For
                        // example, 0x00 followed by 0x66 gives "v102".
                        int swVersion = rBuf[0x4f];
                        swVersion <<= 8; swVersion |= rBuf[0x50];
                        string swVerStr = "v" + swVersion.ToString();

                        // The buffer is shown before the type check. An unrecognized type
                        // therefore still has its buffer displayed, but nothing else changes.
                        display_rBuf();
                        // Accepts the listed single-byte types and any type with a nonzero
                        // sub-type (devType > 0xff). Types not listed here change nothing else,
                        // and is_treeView_click keeps its value.
                        if (devType == 0x0010 || devType == 0x000e || devType == 0x000f ||
                            devType == 0x000d || devType == 0x0011 || devType == 0x00ba ||
                            devType == 0x00b9 || devType == (int)devT.AO8 || devType == (int)devT.AI8
                            || devType == (int)devT.AIH8 || devType == 0x001a || devType == 0x0019
                            || devType == (int)devT.DO8 || devType == (int)devT.DI8DO4 || devType == (int)devT.AO2 || devType == 0x1f
                            || devType > 0xff)
                        {
                            // "SP016:" is the default prefix and is kept only for type 0x0010.
                            // Every other branch below replaces it.
                            string identifying = "SP016:";
                            if (devType == 0x0010 || devType == 0x000f)
                            {
                                // The two-channel module (0x0f) shows its channel-2 controls, and
                                // the one-channel module (0x10) hides them. Both then go through
                                // the same two settings displays.
                                if (devType == 0x000f)
                                {
                                    identifying = "SP015:";
                                    labelDevType.Text = "两路温度采集模块";
                                    labelTempCha.Visible = true;
                                    labelC2.Visible = true;
                                    labelTempC2.Visible = true;
                                    comboBoxTempCha.Visible = true;
                                    labelSenseStatu2.Visible = true;
                                    labelTempe1.Text = "实时温度1：";
                                    // Numbering the status label as channel 1 matches the "1" that
                                    // the temperature poll inserts while the channel-2 controls
                                    // are visible.
                                    labelSenseStatu.Text = "传感状态1：正常";
                                }
                                else
                                {
                                    labelDevType.Text = "温度采集模块";
                                    labelTempCha.Visible = false;
                                    labelC2.Visible = false;
                                    labelTempC2.Visible = false;
                                    comboBoxTempCha.Visible = false;
                                    labelSenseStatu2.Visible = false;
                                    labelTempe1.Text = "实时温度：";
                                    labelSenseStatu.Text = "传感状态：正常";

                                    // Besides the temperature page, only the single-channel module
                                    // also flags the multi-temperature page in its Tag.
                                    tabControl.TabPages[(int)TPI.tempe_multi].Tag = true;
                                }

                                // The identification reply is handed to the same settings decoders
                                // used for an explicit settings read, so the settings panels fill
                                // as soon as the device is found.
                                tempDeviceSetDisplay(rBuf);
                                multiTempDeviceSetDisplay2C(rBuf);
                                tabControl.TabPages[(int)TPI.tempe].Tag = true;

                            }
                            else if (devType == 0x1a || devType == 0x19)
                            {
                                // Eight-channel (0x19) and four-channel (0x1a) temperature modules
                                // use the older multi-temperature layout decoder. Their channel
                                // count is chosen again later from devType during polling.
                                if (devType == 0x19)
                                {
                                    identifying = "SP025:";
                                    labelDevType.Text = "八路温度采集模块";
                                }
                                else
                                {
                                    identifying = "SP026:";
                                    labelDevType.Text = "四路温度采集模块";
                                }

                                multiTempDeviceSetDisplayOld(rBuf);
                                tabControl.TabPages[(int)TPI.tempe_multi].Tag = true;
                            }
                            else if (devType == 0x000e)
                            {
                                // The AC current module fills its settings from the identification
                                // reply and flags the current page.
                                identifying = "SP014:";
                                curreDeviceSetDisplay(rBuf);
                                labelDevType.Text = "交流电流采集模块";
                                tabControl.TabPages[(int)TPI.curre].Tag = true;
                            }
                            else if (devType == 0x000d)
                            {
                                // The energy module decodes its settings from the same reply and
                                // flags the energy page.
                                identifying = "SP013:";
                                energDeviceSetDisplay(rBuf);
                                labelDevType.Text = "电量测量测量";
                                tabControl.TabPages[(int)TPI.energ].Tag = true;
                            }
                            else if (devType == 0x00b9 || devType == (int)devT.AO8 || devType == (int)devT.AO2)
                            {
                                // AO8 and AO2 share one set-up, and AO2 then overwrites only the
                                // prefix and the label. The read and write controls for the
                                // conversion grid are disabled while the analog output panel is
                                // opened.
                                if (devType == (int)devT.AO8 || devType == (int)devT.AO2)
                                {
                                    identifying = "SP037:";
                                    labelDevType.Text = "模拟输出8路";
                                    AOSetDisplay(rBuf);
                                    if(devType == (int)devT.AO2) {
                                        identifying = "SP045:";
                                        labelDevType.Text = "模拟输出2路";
                                    }
                                    buttonConveRead.Enabled = false;
                                    buttonConveSettiRead.Enabled = false;
                                    buttonSettiWrite.Enabled = false;
                                    dataGridViewConveRead.Enabled = false;
                                    aoOpen(true);
                                }
                                else
                                {
                                    // The 0xb9 module keeps its own prefix, fills the
                                    // signal-conversion settings and shares the signal page with
                                    // the analog modules.
                                    identifying = "SPxB9:";
                                    curreSignalSetDisplay(rBuf);
                                    labelDevType.Text = "信号采集模块";
                                }
                                tabControl.TabPages[(int)TPI.sign].Tag = true;
                            }
                            else if (devType == 0x00ba)
                            {
                                identifying = "SPxBA:";
                                labelDevType.Text = "继电器控制模块";
                                tabControl.TabPages[(int)TPI.relay].Tag = true;
                                // A module found earlier may have disabled part of the panel.
                                foreach (Control c in panel10.Controls) c.Enabled = true;
                                foreach (Control c in panel11.Controls) c.Enabled = true;
                                // The status button handler is called directly with null sender
                                // and arguments, so it must not rely on either.
                                buttonRelayStatu_Click(null, null);
                            }
                            else if (devType == (int)devT.AI8 || devType == (int)devT.AIH8 || devType == 0x1f)
                            {
                                // AI8, AIH8 and type 0x1f share one branch, and only AIH8 gets a
                                // different prefix.
                                identifying = "SP030:";

                                if (devType == (int)devT.AIH8) identifying = "SP041:";

                                curreSignalSetDisplay(rBuf);
                                labelDevType.Text = "信号采集模块";
                                tabControl.TabPages[(int)TPI.sign].Tag = true;
                                // The conversion grid is re-enabled and the analog output panel is
                                // closed, undoing what an earlier AO8 or AO2 set-up may have left.
                                dataGridViewConveRead.Enabled = true;
                                aoOpen(false);
                                labelAOValue.Text = "参考通道";

                            }
                            else if (devType == (int)devT.DO8)   //8路输出
                            {
                                // The 8-output module disables all 16 inputs and outputs 9 to 16.
                                identifying = "SP035:";

                                labelDevType.Text = "8路输出";
                                tabControl.TabPages[(int)TPI.relay].Tag = true;
                                buttonRelayStatu_Click(null, null);
                                
                                labelInput1.Enabled = false;
                                labelInput2.Enabled = false;
                                labelInput3.Enabled = false;
                                labelInput4.Enabled = false;
                                labelInput5.Enabled = false;
                                labelInput6.Enabled = false;
                                labelInput7.Enabled = false;
                                labelInput8.Enabled = false;
                                labelInput9.Enabled = false;
                                labelInput10.Enabled = false;
                                labelInput11.Enabled = false;
                                labelInput12.Enabled = false;
                                labelInput13.Enabled = false;
                                labelInput14.Enabled = false;
                                labelInput15.Enabled = false;
                                labelInput16.Enabled = false;
                                labelRelayInput1.Enabled = false;
                                labelRelayInput2.Enabled = false;
                                labelRelayInput3.Enabled = false;
                                labelRelayInput4.Enabled = false;
                                labelRelayInput5.Enabled = false;
                                labelRelayInput6.Enabled = false;
                                labelRelayInput7.Enabled = false;
                                labelRelayInput8.Enabled = false;
                                labelRelayInput9.Enabled = false;
                                labelRelayInput10.Enabled = false;
                                labelRelayInput11.Enabled = false;
                                labelRelayInput12.Enabled = false;
                                labelRelayInput13.Enabled = false;
                                labelRelayInput14.Enabled = false;
                                labelRelayInput15.Enabled = false;
                                labelRelayInput16.Enabled = false;
                                buttonRelayInput1.Enabled = false;
                                buttonRelayInput2.Enabled = false;
                                buttonRelayInput3.Enabled = false;
                                buttonRelayInput4.Enabled = false;
                                buttonRelayInput5.Enabled = false;
                                buttonRelayInput6.Enabled = false;
                                buttonRelayInput7.Enabled = false;
                                buttonRelayInput8.Enabled = false;
                                buttonRelayInput16.Enabled = false;
                                buttonRelayInput9.Enabled = false;
                                buttonRelayInput10.Enabled = false;
                                buttonRelayInput11.Enabled = false;
                                buttonRelayInput12.Enabled = false;
                                buttonRelayInput13.Enabled = false;
                                buttonRelayInput14.Enabled = false;
                                buttonRelayInput15.Enabled = false;
                                labelOutput9.Enabled = false;
                                labelOutput10.Enabled = false;
                                labelOutput11.Enabled = false;
                                labelOutput12.Enabled = false;
                                labelOutput13.Enabled = false;
                                labelOutput14.Enabled = false;
                                labelOutput15.Enabled = false;
                                labelOutput16.Enabled = false;
                                labelRelayStatu9.Enabled = false;
                                labelRelayStatu10.Enabled = false;
                                labelRelayStatu11.Enabled = false;
                                labelRelayStatu12.Enabled = false;
                                labelRelayStatu13.Enabled = false;
                                labelRelayStatu14.Enabled = false;
                                labelRelayStatu15.Enabled = false;
                                labelRelayStatu16.Enabled = false;
                                buttonRelayOpen9.Enabled = false;
                                buttonRelayOpen10.Enabled = false;
                                buttonRelayOpen11.Enabled = false;
                                buttonRelayOpen12.Enabled = false;
                                buttonRelayOpen13.Enabled = false;
                                buttonRelayOpen14.Enabled = false;
                                buttonRelayOpen15.Enabled = false;
                                buttonRelayOpen16.Enabled = false;
                                buttonRelayClose9.Enabled = false;
                                buttonRelayClose10.Enabled = false;
                                buttonRelayClose11.Enabled = false;
                                buttonRelayClose12.Enabled = false;
                                buttonRelayClose13.Enabled = false;
                                buttonRelayClose14.Enabled = false;
                                buttonRelayClose15.Enabled = false;
                                buttonRelayClose16.Enabled = false;
                                buttonRelayTurn9.Enabled = false;
                                buttonRelayTurn10.Enabled = false;
                                buttonRelayTurn11.Enabled = false;
                                buttonRelayTurn12.Enabled = false;
                                buttonRelayTurn13.Enabled = false;
                                buttonRelayTurn14.Enabled = false;
                                buttonRelayTurn15.Enabled = false;
                                buttonRelayTurn16.Enabled = false;

                                // Outputs 5 to 8 are re-enabled explicitly, because an earlier
                                // 4-output module disables them.
                                labelOutput5.Enabled = true;
                                labelOutput6.Enabled = true;
                                labelOutput7.Enabled = true;
                                labelOutput8.Enabled = true;
                                labelRelayStatu5.Enabled = true;
                                labelRelayStatu6.Enabled = true;
                                labelRelayStatu7.Enabled = true;
                                labelRelayStatu8.Enabled = true;
                                buttonRelayOpen5.Enabled = true;
                                buttonRelayOpen6.Enabled = true;
                                buttonRelayOpen7.Enabled = true;
                                buttonRelayOpen8.Enabled = true;
                                buttonRelayClose5.Enabled = true;
                                buttonRelayClose6.Enabled = true;
                                buttonRelayClose7.Enabled = true;
                                buttonRelayClose8.Enabled = true;
                                buttonRelayTurn5.Enabled = true;
                                buttonRelayTurn6.Enabled = true;
                                buttonRelayTurn7.Enabled = true;
                                buttonRelayTurn8.Enabled = true;
                                }
                            else if (devType == (int)devT.DI8DO4)   //4路输出8路输入
                            {
                                // Like the 8-output branch, this one flags the relay page and
                                // requests relay status before adjusting which controls are
                                // enabled.
                                identifying = "SP036:";

                                labelDevType.Text = "4路输出8路输入";
                                tabControl.TabPages[(int)TPI.relay].Tag = true;
                                buttonRelayStatu_Click(null, null);

                                // The 4-output, 8-input module keeps inputs 1-8 and outputs 1-4.
                                // Everything above those is disabled. The input panel is enabled
                                // first because an 8-output module found earlier disables it.
                                foreach (Control c in panel11.Controls) c.Enabled = true;
                                labelInput9.Enabled = false;
                                labelInput10.Enabled = false;
                                labelInput11.Enabled = false;
                                labelInput12.Enabled = false;
                                labelInput13.Enabled = false;
                                labelInput14.Enabled = false;
                                labelInput15.Enabled = false;
                                labelInput16.Enabled = false;
                               
                                
                                labelRelayInput9.Enabled = false;
                                labelRelayInput10.Enabled = false;
                                labelRelayInput11.Enabled = false;
                                labelRelayInput12.Enabled = false;
                                labelRelayInput13.Enabled = false;
                                labelRelayInput14.Enabled = false;
                                labelRelayInput15.Enabled = false;
                                labelRelayInput16.Enabled = false;
                                buttonRelayInput16.Enabled = false;
                                buttonRelayInput9.Enabled = false;
                                buttonRelayInput10.Enabled = false;
                                buttonRelayInput11.Enabled = false;
                                buttonRelayInput12.Enabled = false;
                                buttonRelayInput13.Enabled = false;
                                buttonRelayInput14.Enabled = false;
                                buttonRelayInput15.Enabled = false;
                                // Outputs 5 to 16 are disabled, leaving outputs 1 to 4 usable.
                                labelOutput5.Enabled = false;
                                labelOutput6.Enabled = false;
                                labelOutput7.Enabled = false;
                                labelOutput8.Enabled = false;
                                labelOutput9.Enabled = false;
                                labelOutput10.Enabled = false;
                                labelOutput11.Enabled = false;
                                labelOutput12.Enabled = false;
                                labelOutput13.Enabled = false;
                                labelOutput14.Enabled = false;
                                labelOutput15.Enabled = false;
                                labelOutput16.Enabled = false;
                                
                                labelRelayStatu5.Enabled = false;
                                labelRelayStatu6.Enabled = false;
                                labelRelayStatu7.Enabled = false;
                                labelRelayStatu8.Enabled = false;
                                labelRelayStatu9.Enabled = false;
                                labelRelayStatu10.Enabled = false;
                                labelRelayStatu11.Enabled = false;
                                labelRelayStatu12.Enabled = false;
                                labelRelayStatu13.Enabled = false;
                                labelRelayStatu14.Enabled = false;
                                labelRelayStatu15.Enabled = false;
                                labelRelayStatu16.Enabled = false;
                               
                                
                                buttonRelayOpen5.Enabled = false;
                                buttonRelayOpen6.Enabled = false;
                                buttonRelayOpen7.Enabled = false;
                                buttonRelayOpen8.Enabled = false;
                                buttonRelayOpen9.Enabled = false;
                                buttonRelayOpen10.Enabled = false;
                                buttonRelayOpen11.Enabled = false;
                                buttonRelayOpen12.Enabled = false;
                                buttonRelayOpen13.Enabled = false;
                                buttonRelayOpen14.Enabled = false;
                                buttonRelayOpen15.Enabled = false;
                                buttonRelayOpen16.Enabled = false;
                                buttonRelayClose5.Enabled = false;
                                buttonRelayClose6.Enabled = false;
                                buttonRelayClose7.Enabled = false;
                                buttonRelayClose8.Enabled = false;
                                buttonRelayClose9.Enabled = false;
                                buttonRelayClose10.Enabled = false;
                                buttonRelayClose11.Enabled = false;
                                buttonRelayClose12.Enabled = false;
                                buttonRelayClose13.Enabled = false;
                                buttonRelayClose14.Enabled = false;
                                buttonRelayClose15.Enabled = false;
                                buttonRelayClose16.Enabled = false;
                                buttonRelayTurn5.Enabled = false;
                                buttonRelayTurn6.Enabled = false;
                                buttonRelayTurn7.Enabled = false;
                                buttonRelayTurn8.Enabled = false;
                                buttonRelayTurn9.Enabled = false;
                                buttonRelayTurn10.Enabled = false;
                                buttonRelayTurn11.Enabled = false;
                                buttonRelayTurn12.Enabled = false;
                                buttonRelayTurn13.Enabled = false;
                                buttonRelayTurn14.Enabled = false;
                                buttonRelayTurn15.Enabled = false;
                                buttonRelayTurn16.Enabled = false;
                            }
                            else if (devType == 0x0011)
                            {
                                // The frequency module (0x11) decodes its settings from the
                                // identification reply and flags the frequency page.
                                identifying = "SP017:";

                                labelDevType.Text = "频率测量测量模块";
                                tabControl.TabPages[(int)TPI.frequ].Tag = true;
                                frequDeviceSetDisplay(rBuf);
                            }
                            else
                            {
                                // Generic types are split into three fields: bits 8 to 13 give the
                                // family, bits 4 to 7 give x and bits 0 to 3 give y. For example,
                                // 0x0112 gives family 1, x = 1 and y = 2.
                                int type = (devType >> 8) & 0x3f;
                                int x = (devType >> 4) & 0xf;
                                int y = (devType >> 0) & 0xf;

                                // Nibbles above 8 are mapped to multiples of 8. For example, 0x9
                                // becomes 1*8 = 8, and 0xC becomes 4*8 = 32. Values past 9 are
                                // later printed as the character that many places after '0', not
                                // as digits.
                                if (x > 8) x = (x & 0x07) * 8;
                                if (y > 8) y = (y & 0x07) * 8;

                                identifying = "SP";
                                // Families 0 to 9 are printed as a digit. Higher families count
                                // back from 'z': family 0x3f gives 'z', 0x3e gives 'y', and family
                                // 10 gives 'z' - 53, which is 'E'.
                                if (type < 10) { identifying += (char)(type + '0'); }
                                else { identifying += (char)('z' - (0x3f - type)); }

                                // For example, family 1 with x = 1 and y = 2 gives the prefix
                                // "SP112:".
                                identifying += (char)(x + '0');
                                identifying += (char)(y + '0');
                                identifying += ':';

                                string devTypeDescr;

                                // Family 1 is an analog module with x outputs and y inputs, and it
                                // uses the signal page.
                                if (type == 0x01)
                                {
                                    tabControl.TabPages[(int)TPI.sign].Tag = true;
                                    devTypeDescr = "模拟x输出y输入";

                                    // Input settings are decoded only when the module has at least
                                    // one input.
                                    if (y != 0)
                                    {
                                        curreSignalSetDisplay(rBuf);
                                        dataGridViewConveRead.Enabled = true;
                                    }

                                    // A module with exactly one output closes the analog output
                                    // panel and relabels the value column, the same set-up as AI8.
                                    if (x == 1)
                                    {
                                        aoOpen(false);
                                        labelAOValue.Text = "参考通道";
                                    }

                                    // Columns 1 to y are unmasked and the rest are masked. For
                                    // example, y = 4 unmasks channels 1 to 4 and masks 5 to 8.
                                    // When y is 8 or more, no channel is masked.
                                    for (int n = 1; n < 9; n++)
                                    {
                                        if (n < y + 1)
                                            dataGridViewConveRead_ComMask(n, false);
                                        else
                                            dataGridViewConveRead_ComMask(n, true);
                                    }
                                }
                                else if (type == 0x5)
                                {
                                    // Family 5 is AC measurement with y inputs, and it reuses the
                                    // AC current settings decoder.
                                    tabControl.TabPages[(int)TPI.curre].Tag = true;
                                    devTypeDescr = "交流测量y输入";
                                    curreDeviceSetDisplay(rBuf);
                                }
                                else if (type == 0x06)
                                {
                                    // In family 6, y = 6 selects the three-phase page. Any other y
                                    // is treated as single-phase energy.
                                    if(y == 6) {
                                        tabControl.TabPages[(int)TPI.threePhase].Tag = true;
                                        devTypeDescr = "三相电测量";
                                    }
                                    else {
                                        tabControl.TabPages[(int)TPI.energ].Tag = true;
                                        devTypeDescr = "单相电量测量";
                                    }
                                }
                                else if (type == 0x07)
                                {
                                    // Family 7 is insulation resistance, and its settings are
                                    // decoded from this reply.
                                    tabControl.TabPages[(int)TPI.insul].Tag = true;
                                    devTypeDescr = "绝缘电阻测量";
                                    insulSettiDispl(rBuf);
                                }
                                else
                                {
                                    // Unknown families end the tick at once. rNum is cleared so
                                    // the frame is not decoded again, and the label, tree,
                                    // is_treeView_click and device settings display are left
                                    // unchanged.
                                    rNum = 0;
                                    return;
                                }

                                // Only the literal letters x and y in the description are
                                // replaced. For example, family 1 with x = 1 and y = 2 reads
                                // "模拟1输出2输入".
                                devTypeDescr = devTypeDescr.Replace('x', (char)(x + '0'));
                                devTypeDescr = devTypeDescr.Replace('y', (char)(y + '0'));
                                labelDevType.Text = devTypeDescr;

                            }

                            // Every accepted type, generic or named, gets the version text
                            // appended after its description.
                            labelDevType.Text += swVerStr;

                            // A refresh from a tree click skips this block, so the same device is
                            // not added to the tree twice.
                            if (is_treeView_click == false)
                            {
                                // Clears the Tag flag of the Modbus acquisition page, at index 10.
                                tabControl.TabPages[10].Tag = false;   //modbus采集页面

                                // The identifier becomes prefix, 8 hex digits of the device
                                // number, a comma and the slave address. For example, number
                                // 0x0000ABCD and address 1 give "SP112:0000ABCD,1".
                                identifying += temp.ToString("X8");

                                identifying += ',';
                                identifying += textBoxSlaveAdd.Text;

                                // A device reached over TCP/IP also gets its endpoint appended and
                                // goes under the tree node at lip_index. A serial device goes
                                // under the node of the port last used.
                                if (is_from_tcpip == true)
                                {
                                    identifying += ',';
                                    identifying += curreIPEndPoint.ToString();

                                    treeView.Nodes[lip_index].Nodes.Add(identifying);
                                    treeView.Nodes[lip_index].Expand();
                                }
                                else
                                {
                                    treeView.Nodes[lastPortNameIndex].Nodes.Add(identifying);
                                    treeView.Nodes[lastPortNameIndex].Expand();
                                }

                                // The device list box shows the number alone, without prefix or
                                // address.
                                comboBoxDevList.Text = temp.ToString("X8");

                                // The status text gets the identifier with "设备号" (device number)
                                // in front and a line break after it.
                                identifying = identifying.Insert(0, "设备号");
                                identifying += "\r\n";
                                richTextBoxStatu.Text += identifying;

                                buttonConneNew.Enabled = true;
                                buttonConneNew.Text = "连接新设备";
                            }
                            // The tree-click flag is consumed here, so the next identification
                            // reply goes through the is_new_device check again.
                            is_treeView_click = false;

                            // Passes the 11 bytes from 0x40 to 0x4a, which end just before the
                            // sub-type byte at 0x4b.
                            devSetDisplay(rBuf.Skip(0x40).Take(11).ToArray());  //uid也是设备固件版本信息 
                        }//end   if(devType...)
                        //若是未知设备号则什么也不做
                    }
                    else if (checkBoxDisplayPoll.Checked)
                        display_rBuf();               // 普通轮询信息
                }
                else if (pollType == pollTypeE.pollTypeTempRead)
                {
                    //温度
                    int tempu32 = s16_compo(rBuf[3], rBuf[4]);
                    // Channel 1 is read from register 0 as signed. When the sensor type in row 4
                    // of the grid maps to index 16, it is read as unsigned instead. The value is
                    // in tenths, so a composed 253 shows "25.3".
                    if (senseTypeIndex(dataGridViewMultiTempe.Rows[4].Cells[1].Value.ToString()) == 16)
                        tempu32 = u16_compo(rBuf[3], rBuf[4]);
                    double tempd = tempu32;
                    tempd /= 10;
                    string wendu = tempd.ToString("F1");

                    // The status is in the low byte of register 4. A value of 1 means disconnected
                    // and 2 means miswired. In both cases the temperature cell and label keep
                    // their previous value and only the status changes.
                    if (rBuf[12] == 1)
                    {
                        labelSenseStatu.Text = "传感状态：断开";
                        labelSenseStatu.BackColor = Color.LightYellow;
                        dataGridViewMultiTempe.Rows[1].Cells[1].Value = "断开";
                        dataGridViewMultiTempe.Rows[1].Cells[1].Style.ForeColor = Color.Red;
                        dataGridViewMultiTempe.Rows[0].Cells[1].Style.ForeColor = Color.Black;
                    }
                    else if (rBuf[12] == 2)
                    {
                        labelSenseStatu.Text = "传感状态：接错";
                        labelSenseStatu.BackColor = Color.LightYellow;
                        dataGridViewMultiTempe.Rows[1].Cells[1].Value = "接错";
                        dataGridViewMultiTempe.Rows[1].Cells[1].Style.ForeColor = Color.Red;
                        dataGridViewMultiTempe.Rows[0].Cells[1].Style.ForeColor = Color.Black;
                    }
                    else
                    {
                        dataGridViewMultiTempe.Rows[1].Cells[1].Value = "正常";
                        dataGridViewMultiTempe.Rows[0].Cells[1].Value = wendu;
                        dataGridViewMultiTempe.Rows[1].Cells[1].Style.ForeColor = Color.Black;
                        dataGridViewMultiTempe.Rows[0].Cells[1].Style.ForeColor = Color.Green;

                        labelSenseStatu.Text = "传感状态：正常";
                        labelSenseStatu.BackColor = Color.Transparent;
                        wendu += "℃";
                        labelTemp.Text = wendu;            //温度显示
                    }

                    // In two-channel mode a "1" goes in after the fourth character. For example,
                    // "传感状态：断开" becomes "传感状态1：断开".
                    if (labelTempCha.Visible == true)
                        labelSenseStatu.Text = labelSenseStatu.Text.Insert(4, "1");

                    //温度2
                    tempu32 = s16_compo(rBuf[5], rBuf[6]);
                    // Channel 2 is always read as signed, from register 1. Its status is in the
                    // low byte of register 5 and follows the same 1 and 2 codes.
                    tempd = tempu32;
                    tempd /= 10;
                    wendu = tempd.ToString("F1");

                    if (rBuf[14] == 1)
                    {
                        labelSenseStatu2.Text = "传感状态2：断开";
                        labelSenseStatu2.BackColor = Color.LightYellow;
                        dataGridViewMultiTempe.Rows[1].Cells[2].Value = "断开";
                    }
                    else if (rBuf[14] == 2)
                    {
                        labelSenseStatu2.Text = "传感状态2：接错";
                        labelSenseStatu2.BackColor = Color.LightYellow;
                        dataGridViewMultiTempe.Rows[1].Cells[2].Value = "接错";
                    }
                    else
                    {
                        dataGridViewMultiTempe.Rows[1].Cells[2].Value = "正常";
                        dataGridViewMultiTempe.Rows[0].Cells[2].Value = wendu;
                        labelSenseStatu2.Text = "传感状态2：正常";
                        labelSenseStatu2.BackColor = Color.Transparent;
                        wendu += "℃";
                        labelTempC2.Text = wendu;            //温度显示
                    }

                    //传感器底部温度
                    tempu32 = s16_compo(rBuf[19], rBuf[20]);
                    // The cold-junction temperature comes from register 8, in tenths. It is
                    // written to both channel columns of row 2 and to the device temperature
                    // label.
                    tempd = tempu32;
                    tempd /= 10;
                    wendu = tempd.ToString("F1");
                    dataGridViewMultiTempe.Rows[2].Cells[1].Value = wendu;
                    dataGridViewMultiTempe.Rows[2].Cells[2].Value = wendu;
                    wendu += "℃";
                    wendu = wendu.Insert(0, "冷端温度：");
                    labelDeviceTemp.Text = wendu;            //设备温度显示
                
                    display_rBuf();
                }
                else if (pollType == pollTypeE.MultiTempRead)
                {
                    // The channel count comes from the devType stored at identification: 8 for
                    // type 0x19 and 4 for everything else. A devType from some other module still
                    // reads 4 channels.
                    int chNum = 4;

                    if (devType == 0x0019) chNum = 8;

                    for (int i = 0; i < chNum; i++)
                    {
                        // Channel i's temperature is register i, in tenths.
                        int tempu32 = s16_compo(rBuf[3 + i * 2], rBuf[4 + i * 2]);

                        double tempd = tempu32;
                        tempd /= 10;
                        string wendu = tempd.ToString("F1");

                        // Each column is first reset to the fault look, with a red status and
                        // "0.0" in black. A normal status then overwrites it, so a faulty channel
                        // never shows a stale reading.
                        dataGridViewMultiTempe.Rows[1].Cells[1 + i].Style.ForeColor = Color.Red;
                        dataGridViewMultiTempe.Rows[0].Cells[1 + i].Style.ForeColor = Color.Black;
                        dataGridViewMultiTempe.Rows[0].Cells[1 + i].Value = "0.0";

                        // Channel i's status is the low byte of register 16+i. The 1 and 2 codes
                        // match the two-channel module.
                        if (rBuf[36 + i * 2] == 1)
                        {
                            dataGridViewMultiTempe.Rows[1].Cells[1 + i].Value = "断开";
                        }
                        else if (rBuf[36 + i * 2] == 2)
                        {
                            dataGridViewMultiTempe.Rows[1].Cells[1 + i].Value = "接错";
                        }
                        else
                        {
                            dataGridViewMultiTempe.Rows[1].Cells[1 + i].Value = "正常";
                            dataGridViewMultiTempe.Rows[1].Cells[1 + i].Style.ForeColor = Color.Black;
                            dataGridViewMultiTempe.Rows[0].Cells[1 + i].Value = wendu;
                            dataGridViewMultiTempe.Rows[0].Cells[1 + i].Style.ForeColor = Color.Green;
                        }

                        // Channel i's cold-junction temperature is register 32+i, in tenths. With
                        // 8 channels this reaches byte 82.
                        tempu32 = s16_compo(rBuf[67 + i * 2], rBuf[68 + i * 2]);
                        tempd = tempu32;
                        tempd /= 10;

                        wendu = tempd.ToString("F1");
                        dataGridViewMultiTempe.Rows[2].Cells[1 + i].Value = wendu;
                    }

                    display_rBuf();
                }
                else if (pollType == pollTypeE.pollTypeCurreRead)   //电流测量心跳包
                {
                    int tempu32;
                    double tempd;

                    // Eight AC channels are read, with four registers per channel spread across
                    // four blocks of 8 registers.
                    for (int i = 0; i < 8; i++)
                    {
                        // Registers 0 to 7 are unsigned thousandths. For example, a composed 1500
                        // shows "1.500".
                        tempu32 = u16_compo(rBuf[3 + 2 * i], rBuf[4 + 2 * i]);
                        tempd = tempu32;
                        tempd /= 1000;
                        dataGridViewAC.Rows[0].Cells[1 + i].Value = tempd.ToString("F3");

                        // Registers 8 to 15 are signed tenths. Registers 16 to 23 and 24 to 31 are
                        // shown as raw signed integers.
                        tempu32 = s16_compo(rBuf[19 + 2 * i], rBuf[20 + 2 * i]);
                        tempd = tempu32;
                        tempd /= 10;
                        dataGridViewAC.Rows[1].Cells[1 + i].Value = tempd.ToString("F1");

                        tempu32 = s16_compo(rBuf[35 + 2 * i], rBuf[36 + 2 * i]);
                        dataGridViewAC.Rows[2].Cells[1 + i].Value = (tempu32).ToString();

                        tempu32 = s16_compo(rBuf[51 + 2 * i], rBuf[52 + 2 * i]);
                        dataGridViewAC.Rows[3].Cells[1 + i].Value = tempu32.ToString();
                    }

                    if (checkBoxDisplayPoll.Checked)
                        display_rBuf();
                }
                else if (pollType == pollTypeE.pollTypeEnergRead)
                {
                    int tempu32;
                    double tempd;

                    // Voltage is register 0, unsigned, in hundredths. For example, a composed
                    // 22000 shows "220.00".
                    tempu32 = u16_compo(rBuf[3], rBuf[4]);
                    tempd = tempu32;
                    tempd /= 100;
                    textBoxEnergVolta.Text = tempd.ToString("F2");

                    // Current is register 1, signed, in hundredths.
                    tempu32 = s16_compo(rBuf[5], rBuf[6]);
                    tempd = tempu32;
                    tempd /= 100;
                    textBoxEnergCurre.Text = tempd.ToString("F2");

                    // Each 32-bit value spans two registers and is passed to s32_compo with the
                    // later register's bytes first. For example, bytes 9 and 10 come before bytes
                    // 7 and 8. The values come from registers 2 to 3, 4 to 5 and 6 to 7.
                    int u32 = s32_compo(rBuf[9], rBuf[10], rBuf[7], rBuf[8]);
                    textBoxEnergP.Text = u32.ToString();
                    u32 = s32_compo(rBuf[13], rBuf[14], rBuf[11], rBuf[12]);
                    textBoxEnergPQ.Text = u32.ToString();
                    u32 = s32_compo(rBuf[17], rBuf[18], rBuf[15], rBuf[16]);
                    textBoxEnergPS.Text = u32.ToString();

                    // Frequency is register 10, signed, in tenths.
                    tempu32 = s16_compo(rBuf[23], rBuf[24]);
                    tempd = tempu32;
                    tempd /= 10;
                    textBoxEnergFrequ.Text = tempd.ToString("F1");

                    // The energy count in registers 12 to 13 is cast to UInt32 before scaling by
                    // 100. Values with the top bit set therefore show as large positives, not
                    // negatives.
                    UInt32 tempu32_32 = (UInt32)s32_compo(rBuf[29], rBuf[30], rBuf[27], rBuf[28]);
                    tempd = tempu32_32;
                    tempd /= 100;
                    textBoxEnergE.Text = tempd.ToString("F2");

                    if (checkBoxDisplayPoll.Checked)
                        display_rBuf();
                }
                else if (pollType == pollTypeE.pollTypeConveRead)  //电量变送
                {
                    // Each of the 8 conversion channels uses register i, register 8+i and register
                    // 16+i.
                    for (int i = 0; i < 8; i++)
                    {
                        int tempu32;
                        double tempd;

                        tempu32 = u16_compo(rBuf[3 + 2 * i], rBuf[4 + 2 * i]);
                        tempd = tempu32;

                        // The scale depends on the setting in row 7. A channel set to "自定义"
                        // (custom) shows tenths, and any other setting shows thousandths. For
                        // example, a raw 1234 shows "123.4" or "1.234".
                        if (dataGridViewConveRead.Rows[7].Cells[1 + i].Value.ToString().Equals("自定义"))
                        {
                            tempd /= 10;
                            dataGridViewConveRead.Rows[1].Cells[1 + i].Value = tempd.ToString("F1");
                        }
                        else
                        {
                            tempd /= 1000;
                            dataGridViewConveRead.Rows[1].Cells[1 + i].Value = tempd.ToString("F3");
                        }

                        // Rows 2 and 3 show registers 8 to 15 and 16 to 23 as raw signed integers.
                        tempu32 = s16_compo(rBuf[19 + 2 * i], rBuf[20 + 2 * i]);
                        dataGridViewConveRead.Rows[2].Cells[1 + i].Value = (tempu32).ToString();

                        tempu32 = s16_compo(rBuf[35 + 2 * i], rBuf[36 + 2 * i]);
                        dataGridViewConveRead.Rows[3].Cells[1 + i].Value = tempu32.ToString();
                    }

                    if (checkBoxDisplayPoll.Checked)
                        display_rBuf();
                }
                else if (pollType == pollTypeE.pollTypeFrequRead)
                {
                    // The frequency is the 32-bit value in registers 0 to 1, later register first,
                    // shown unscaled.
                    int u32 = s32_compo(rBuf[5], rBuf[6], rBuf[3], rBuf[4]);
                    textBoxFrequ.Text = u32.ToString();

                    UInt32 tempu32; double tempd;

                    // Duty cycle is register 8 and range ratio is register 12. Both are unsigned
                    // and in tenths.
                    tempu32 = (UInt32)u16_compo(rBuf[19], rBuf[20]);
                    tempd = tempu32;
                    tempd /= 10;
                    textBoxDuty.Text = tempd.ToString("F1");

                    tempu32 = (UInt32)u16_compo(rBuf[27], rBuf[28]);
                    tempd = tempu32;
                    tempd /= 10;
                    textBoxRangeRatio.Text = tempd.ToString("F1");

                    if (checkBoxDisplayPoll.Checked)
                        display_rBuf();
                }
                else if (pollType == pollTypeE.threePhaseRead)
                {
                    // Each of the four columns takes values from several register blocks. Rows 6
                    // and 7 have only three columns.
                    for (int i = 0; i < 4; i++)  //线组1-4
                    {
                        int tempu32;
                        Int32 u32;
                        double tempd;

                        // Row 0 is registers 0 to 3, unsigned, in hundredths. Row 1 is registers 4
                        // to 7, signed, in hundredths.
                        tempu32 = u16_compo(rBuf[3 + 2 * i], rBuf[4 + 2 * i]);
                        tempd = tempu32;
                        tempd /= 100;
                        dataGridViewThreePhase.Rows[0].Cells[1 + i].Value = tempd.ToString("F2");

                        tempu32 = s16_compo(rBuf[11 + 2 * i], rBuf[12 + 2 * i]);
                        tempd = tempu32;
                        tempd /= 100;
                        dataGridViewThreePhase.Rows[1].Cells[1 + i].Value = tempd.ToString("F2");

                        // Rows 2, 3 and 4 are 32-bit values starting at registers 8, 16 and 24,
                        // two registers per column. Each is passed with the later register first.
                        u32 = s32_compo(rBuf[21 + 4 * i], rBuf[22 + 4 * i], rBuf[19 + 4 * i], rBuf[20 + 4 * i]);
                        dataGridViewThreePhase.Rows[2].Cells[1 + i].Value = u32.ToString();

                        u32 = s32_compo(rBuf[37 + 4 * i], rBuf[38 + 4 * i], rBuf[35 + 4 * i], rBuf[36 + 4 * i]);
                        dataGridViewThreePhase.Rows[3].Cells[1 + i].Value = u32.ToString();

                        u32 = s32_compo(rBuf[53 + 4 * i], rBuf[54 + 4 * i], rBuf[51 + 4 * i], rBuf[52 + 4 * i]);
                        dataGridViewThreePhase.Rows[4].Cells[1 + i].Value = u32.ToString();

                        // Row 5 is registers 32 to 35, signed, in ten-thousandths. For example, a
                        // composed 9876 shows "0.9876".
                        tempu32 = s16_compo(rBuf[67 + 2 * i], rBuf[68 + 2 * i]);
                        tempd = tempu32;
                        tempd /= 10000;
                        dataGridViewThreePhase.Rows[5].Cells[1 + i].Value = tempd.ToString("F4");

                        // Rows 6 and 7 read registers 36 to 38 and 39 to 41, signed, in tenths,
                        // for the first three columns only.
                        if (i < 3)
                        {
                            tempu32 = s16_compo(rBuf[75 + 2 * i], rBuf[76 + 2 * i]);
                            tempd = tempu32;
                            tempd /= 10;
                            dataGridViewThreePhase.Rows[6].Cells[1 + i].Value = tempd.ToString("F1");

                            tempu32 = s16_compo(rBuf[81 + 2 * i], rBuf[82 + 2 * i]);
                            tempd = tempu32;
                            tempd /= 10;
                            dataGridViewThreePhase.Rows[7].Cells[1 + i].Value = tempd.ToString("F1");
                        }

                        // Row 8 is a 32-bit value starting at register 42, two registers per
                        // column, read as unsigned and in hundredths. The last column reaches byte
                        // 102.
                        UInt32 u32_task = (UInt32)s32_compo(rBuf[89 + 4 * i], rBuf[90 + 4 * i], rBuf[87 + 4 * i], rBuf[88 + 4 * i]);
                        tempd = u32_task;
                        tempd /= 100;
                        dataGridViewThreePhase.Rows[8].Cells[1 + i].Value = tempd.ToString("F2");
                    }

                    if (checkBoxDisplayPoll.Checked)
                        display_rBuf();
                }
                else if (pollType == pollTypeE.insulRead)
                {
                    // The positive and negative insulation resistances are 32-bit values in
                    // registers 0 to 1 and 2 to 3, later register first. They are cast to unsigned
                    // and shown in thousandths with one decimal.
                    UInt32 rp_u32 = (UInt32)s32_compo(rBuf[5], rBuf[6], rBuf[3], rBuf[4]);
                    UInt32 rn_u32 = (UInt32)s32_compo(rBuf[9], rBuf[10], rBuf[7], rBuf[8]);

                    double rp_d = rp_u32; double rn_d = rn_u32; double dc_u16;
                    rp_d /= 1000; rn_d /= 1000;

                    // The DC value is register 4 in tenths. Register 5 holds the alarm bits tested
                    // below.
                    int rp_u16 = u16_compo(rBuf[11], rBuf[12]); dc_u16 = rp_u16; dc_u16 /= 10;
                    int alarm_result = u16_compo(rBuf[13], rBuf[14]);

                    textBoxInsulRp.Text = rp_d.ToString("F1");
                    textBoxInsulRn.Text = rn_d.ToString("F1");
                    textBoxInsulDC.Text = dc_u16.ToString("F1");

                    // All three alarm labels are reset to "未报警" (no alarm) on every frame, so a
                    // cleared bit returns its label to normal.
                    labelInsulAlarmRp.Text = "未报警";
                    labelInsulAlarmRn.Text = "未报警";
                    labelInsulAlarmDC.Text = "未报警";

                    labelInsulAlarmRp.BackColor = Color.Transparent;
                    labelInsulAlarmRn.BackColor = Color.Transparent;
                    labelInsulAlarmDC.BackColor = Color.Transparent;

                    // Bit 0x01 flags Rp, bit 0x02 flags Rn and bit 0x04 flags the DC value.
                    if((alarm_result & 0x01) == 0x01) {
                        labelInsulAlarmRp.Text = "发生报警";
                        labelInsulAlarmRp.BackColor = Color.Red;

                    }
                    if((alarm_result & 0x02) == 0x02) {
                        labelInsulAlarmRn.Text = "发生报警";
                        labelInsulAlarmRn.BackColor = Color.Red;
                    }

                    if((alarm_result & 0x04) == 0x04) {
                        labelInsulAlarmDC.Text = "发生报警";
                        labelInsulAlarmDC.BackColor = Color.Red;
                    }

                    // Bit 0x10 is tested last, so "无输入" (no input) in yellow replaces a DC alarm
                    // set by bit 0x04 in the same frame.
                    if((alarm_result & 0x10) == 0x10) {
                        labelInsulAlarmDC.Text = "无输入";
                        labelInsulAlarmDC.BackColor = Color.Yellow;
                    }
                }
                else
                    display_rBuf();

                // Marks the frame as consumed, so the next tick does not decode it again and the
                // next read starts at offset zero.
                rNum = 0;
            }
        }
    }
}
