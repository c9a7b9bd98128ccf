/*
 * Drives a device's calibration and readings from the form's controls. Clicks on grid cells,
 * buttons and labels become ASCII command strings sent through dataTrans, or a Modbus write frame
 * built in tBuf. The AC current grid and the three-phase grid each turn rows 9 and up into button
 * cells on a click of their first-column cell, and after that send one command per button click.
 * The reference value for those commands comes from the first column. Several labels enable or
 * disable groups of inputs, some gated by a Tag string that another handler sets, and polling
 * starts or stops by setting the shared pollType field when isConneDev allows it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;


namespace SP
{
    public partial class Form1 : Form
    {
        #region 事件们
        /// <summary>
        /// The cell position comes from the first selected cell, not from e. A click on row 9,
        /// column 0 builds the calibration buttons. Later clicks on rows 9 or 10 send "__coc:"
        /// commands, and their layout depends on whether devType has either of the bits in 0xC000
        /// set.
        /// </summary>
        private void dataGridViewAC_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int row = dataGridViewAC.SelectedCells[0].RowIndex;
            int col = dataGridViewAC.SelectedCells[0].ColumnIndex;//判断选中某个cell的位置
            if (col == 0 && row == 9)
            {
                // calibEnableAC is set here and never cleared in this method, so the buttons are
                // built only on the first such click.
                if (!calibEnableAC)
                {
                    //启动校准
                    calibEnableAC = true;
                    // bc to bc7 always end up in row 10, columns 1 to 8. In the 0xC000 mode their
                    // labels are changed to the high set before they are placed.
                    DataGridViewButtonCell bc = new DataGridViewButtonCell();
                    DataGridViewButtonCell bc1 = new DataGridViewButtonCell();
                    DataGridViewButtonCell bc2 = new DataGridViewButtonCell();
                    DataGridViewButtonCell bc3 = new DataGridViewButtonCell();
                    DataGridViewButtonCell bc4 = new DataGridViewButtonCell();
                    DataGridViewButtonCell bc5 = new DataGridViewButtonCell();
                    DataGridViewButtonCell bc6 = new DataGridViewButtonCell();
                    DataGridViewButtonCell bc7 = new DataGridViewButtonCell();
                    bc.Value = "校准1";
                    bc1.Value = "校准2";
                    bc2.Value = "校准3";
                    bc3.Value = "校准4";
                    bc4.Value = "校准5";
                    bc5.Value = "校准6";
                    bc6.Value = "校准7";
                    bc7.Value = "校准8";

                    // With neither bit of 0xC000 set, row 9 holds the value each channel's row 10
                    // button sends, 10000 by default. Column 0 is relabelled, which overwrites the
                    // cell that was clicked.
                    if ((devType & 0xC000) == 0)
                    {
                        dataGridViewAC.Rows[9].Cells[1].Value = "10000";
                        dataGridViewAC.Rows[9].Cells[2].Value = "10000";
                        dataGridViewAC.Rows[9].Cells[3].Value = "10000";
                        dataGridViewAC.Rows[9].Cells[4].Value = "10000";
                        dataGridViewAC.Rows[9].Cells[5].Value = "10000";
                        dataGridViewAC.Rows[9].Cells[6].Value = "10000";
                        dataGridViewAC.Rows[9].Cells[7].Value = "10000";
                        dataGridViewAC.Rows[9].Cells[8].Value = "10000";
                        dataGridViewAC.Rows[9].Cells[0].Value = "实际电流mA";
                        dataGridViewAC.Rows[10].Cells[0].Value = "校准电流";
                    }
                    else
                    {
                        // In the other mode each channel gets a low button in row 9 and a high
                        // button in row 10. Column 0 of those rows holds the shared low and high
                        // values that every button in the row sends.
                        DataGridViewButtonCell bc8 = new DataGridViewButtonCell();
                        DataGridViewButtonCell bc9 = new DataGridViewButtonCell();
                        bc8.Value = "L";
                        bc9.Value = "H";
                        // Column 9 gets an L button in row 9 and an H button in row 10. Both send
                        // 'a' in place of a channel digit.
                        dataGridViewAC.Rows[9].Cells[9] = bc8;
                        dataGridViewAC.Rows[10].Cells[9] = bc9;


                        DataGridViewButtonCell bc10 = new DataGridViewButtonCell();
                        DataGridViewButtonCell bc11 = new DataGridViewButtonCell();
                        DataGridViewButtonCell bc12 = new DataGridViewButtonCell();
                        DataGridViewButtonCell bc13 = new DataGridViewButtonCell();
                        DataGridViewButtonCell bc14 = new DataGridViewButtonCell();
                        DataGridViewButtonCell bc15 = new DataGridViewButtonCell();
                        DataGridViewButtonCell bc16 = new DataGridViewButtonCell();
                        DataGridViewButtonCell bc17 = new DataGridViewButtonCell();
                        bc10.Value = "校准低1";
                        bc11.Value = "校准低2";
                        bc12.Value = "校准低3";
                        bc13.Value = "校准低4";
                        bc14.Value = "校准低5";
                        bc15.Value = "校准低6";
                        bc16.Value = "校准低7";
                        bc17.Value = "校准低8";
                        dataGridViewAC.Rows[9].Cells[1] = bc10;
                        dataGridViewAC.Rows[9].Cells[2] = bc11;
                        dataGridViewAC.Rows[9].Cells[3] = bc12;
                        dataGridViewAC.Rows[9].Cells[4] = bc13;
                        dataGridViewAC.Rows[9].Cells[5] = bc14;
                        dataGridViewAC.Rows[9].Cells[6] = bc15;
                        dataGridViewAC.Rows[9].Cells[7] = bc16;
                        dataGridViewAC.Rows[9].Cells[8] = bc17;

                        bc.Value = "校准高1";
                        bc1.Value = "校准高2";
                        bc2.Value = "校准高3";
                        bc3.Value = "校准高4";
                        bc4.Value = "校准高5";
                        bc5.Value = "校准高6";
                        bc6.Value = "校准高7";
                        bc7.Value = "校准高8";
                        // These two cells replace the per-channel values of the other mode: 3000
                        // is sent by every low button and 30000 by every high button, unless the
                        // user edits them.
                        dataGridViewAC.Rows[9].Cells[0].Value = "3000";
                        dataGridViewAC.Rows[10].Cells[0].Value = "30000";
                        // The zero button is shown only in this branch, so it appears only for
                        // devices with a 0xC000 bit set.
                        buttonCurreZero.Visible = true;
                    }
                    // This runs for both modes, so row 10, columns 1 to 8 become buttons either
                    // way.
                    dataGridViewAC.Rows[10].Cells[1] = bc;
                    dataGridViewAC.Rows[10].Cells[2] = bc1;
                    dataGridViewAC.Rows[10].Cells[3] = bc2;
                    dataGridViewAC.Rows[10].Cells[4] = bc3;
                    dataGridViewAC.Rows[10].Cells[5] = bc4;
                    dataGridViewAC.Rows[10].Cells[6] = bc5;
                    dataGridViewAC.Rows[10].Cells[7] = bc6;
                    dataGridViewAC.Rows[10].Cells[8] = bc7;
                }
            }
            else if (row == 10)
            {

                // Only columns 1 to 9 send. Column 0 of row 10 holds a label or a value and is
                // ignored.
                if (col > 0 && col < 10)
                {
                    // The value is inserted at index 8, just before '#', and only then is 'x'
                    // replaced. (char)(col + '/') maps column 1 to '0' and column 2 to '1',
                    // because '/' is the character before '0'. Example: column 1 with 10000 in row
                    // 9 gives "__coc:0,10000#".
                    string strCich = "__coc:x,#";
                    if ((devType & 0xC000) == 0)
                    {
                        strCich = strCich.Insert(8, dataGridViewAC.Rows[9].Cells[col].Value.ToString());
                        strCich = strCich.Replace('x', (char)(col + '/'));
                    }
                    else
                    {
                        // Inserting "h," at 8 and then the value at 10 gives the high-point form.
                        // Example: column 3 with 30000 in row 10, column 0 gives
                        // "__coc:2,h,30000#".
                        strCich = strCich.Insert(8, "h,");
                        strCich = strCich.Insert(10, dataGridViewAC.Rows[10].Cells[0].Value.ToString());
                        if (col == 9)
                            strCich = strCich.Replace('x', 'a');
                        else
                            strCich = strCich.Replace('x', (char)(col + '/'));
                    }
                    // The command goes out as UTF-8 bytes through dataTrans and is echoed to the
                    // status box, so the user sees each command sent.
                    byte[] byteChar = Encoding.UTF8.GetBytes(strCich);
                    dataTrans(byteChar);
                    richTextBoxStatu.Text += strCich + "\r\n";
                }

            }
            else if(row == 9 )
            {
                // Row 9 sends only in the 0xC000 mode. In the other mode it holds values for row
                // 10, and clicks on it do nothing.
                if ((devType & 0xC000) != 0)
                {
                    // Index 10 is the '#', so the low value from row 9, column 0 lands just before
                    // it. Example: column 2 with 3000 gives "__coc:1,l,3000#".
                    string strCich = "__coc:x,l,#";
                    strCich = strCich.Insert(10, dataGridViewAC.Rows[9].Cells[0].Value.ToString());
                    if (col == 9)
                        strCich = strCich.Replace('x', 'a');
                    else
                        strCich = strCich.Replace('x', (char)(col + '/'));
                    byte[] byteChar = Encoding.UTF8.GetBytes(strCich);
                    dataTrans(byteChar);
                    richTextBoxStatu.Text += strCich + "\r\n";
                }
            }
        }
        /// <summary>
        /// Sends the zero command for the AC channels. Unlike the calibration clicks, it does not
        /// echo to the status box.
        /// </summary>
        private void buttonCurreZero_Click(object sender, EventArgs e)
        {
            string strCich = "__coc:a,z#";
            byte[] byteChar = Encoding.UTF8.GetBytes(strCich);
            dataTrans(byteChar);
        }
        /// <summary>
        /// Works like the AC grid, on rows 9 to 12 and columns 1 to 4. Rows 9 and 10 are low and
        /// high voltage, and rows 11 and 12 are low and high current. Column 0 of each row holds
        /// the reference value that the row's buttons send, multiplied by 100.
        /// </summary>
        private void dataGridViewThreePhase_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int row = dataGridViewThreePhase.SelectedCells[0].RowIndex;
            int col = dataGridViewThreePhase.SelectedCells[0].ColumnIndex;//判断选中某个cell的位置
            if(col == 0 && row == 9)
            {
                // Eight spaces in row 9, column 0 mark the grid as not yet set up. Writing "48.00"
                // there makes later clicks skip this block, so set-up runs once while that cell
                // holds a value.
                if(dataGridViewThreePhase.Rows[9].Cells[0].Value.ToString().Equals("        "))
                {
                    // These are the default references: 48.00 and 320.00 for low and high voltage,
                    // 2.00 and 30.00 for low and high current. Users can edit them before clicking
                    // a button.
                    dataGridViewThreePhase.Rows[9].Cells[0].Value = "48.00";
                    dataGridViewThreePhase.Rows[10].Cells[0].Value = "320.00";
                    dataGridViewThreePhase.Rows[11].Cells[0].Value = "2.00";
                    dataGridViewThreePhase.Rows[12].Cells[0].Value = "30.00";
                    DataGridViewButtonCell bc = new DataGridViewButtonCell();
                    DataGridViewButtonCell bc1 = new DataGridViewButtonCell();
                    DataGridViewButtonCell bc2 = new DataGridViewButtonCell();
                    DataGridViewButtonCell bc3 = new DataGridViewButtonCell();
                    DataGridViewButtonCell bc4 = new DataGridViewButtonCell();
                    DataGridViewButtonCell bc5 = new DataGridViewButtonCell();
                    DataGridViewButtonCell bc6 = new DataGridViewButtonCell();
                    DataGridViewButtonCell bc7 = new DataGridViewButtonCell();
                    DataGridViewButtonCell bc8 = new DataGridViewButtonCell();
                    DataGridViewButtonCell bc9 = new DataGridViewButtonCell();
                    DataGridViewButtonCell bc10 = new DataGridViewButtonCell();
                    DataGridViewButtonCell bc11 = new DataGridViewButtonCell();
                    DataGridViewButtonCell bc12 = new DataGridViewButtonCell();
                    DataGridViewButtonCell bc13 = new DataGridViewButtonCell();
                    DataGridViewButtonCell bc14 = new DataGridViewButtonCell();
                    DataGridViewButtonCell bc15 = new DataGridViewButtonCell();
                    bc.Value = "低电压校准a";
                    bc1.Value = "低电压校准b";
                    bc2.Value = "低电压校准c";
                    bc3.Value = "低电压校准abc";
                    bc4.Value = "高电压校准a";
                    bc5.Value = "高电压校准b";
                    bc6.Value = "高电压校准c";
                    bc7.Value = "高电压校准abc";
                    bc8.Value = "小电流校准a";
                    bc9.Value = "小电流校准b";
                    bc10.Value = "小电流校准c";
                    bc11.Value = "小电流校准abc";
                    bc12.Value = "大电流校准a";
                    bc13.Value = "大电流校准b";
                    bc14.Value = "大电流校准c";
                    bc15.Value = "大电流校准abc";
                    dataGridViewThreePhase.Rows[9].Cells[1] = bc;
                    dataGridViewThreePhase.Rows[9].Cells[2] = bc1;
                    dataGridViewThreePhase.Rows[9].Cells[3] = bc2;
                    dataGridViewThreePhase.Rows[9].Cells[4] = bc3;
                    dataGridViewThreePhase.Rows[10].Cells[1] = bc4;
                    dataGridViewThreePhase.Rows[10].Cells[2] = bc5;
                    dataGridViewThreePhase.Rows[10].Cells[3] = bc6;
                    dataGridViewThreePhase.Rows[10].Cells[4] = bc7;
                    dataGridViewThreePhase.Rows[11].Cells[1] = bc8;
                    dataGridViewThreePhase.Rows[11].Cells[2] = bc9;
                    dataGridViewThreePhase.Rows[11].Cells[3] = bc10;
                    dataGridViewThreePhase.Rows[11].Cells[4] = bc11;
                    dataGridViewThreePhase.Rows[12].Cells[1] = bc12;
                    dataGridViewThreePhase.Rows[12].Cells[2] = bc13;
                    dataGridViewThreePhase.Rows[12].Cells[3] = bc14;
                    dataGridViewThreePhase.Rows[12].Cells[4] = bc15;
                    // The three-phase zero button appears only once the buttons exist.
                    buttonThreePhaseZero.Visible = true;
                }
            }
            else if(col > 0)
            {
                // Each row builds "__TPC:<ch>,<l|h>,<value>#". In the voltage rows, columns 1 to 3
                // map to '0' to '2' through '/', and column 4, the abc button, sends 'v'.
                if (row == 9)
                {
                    string strCich = "__TPC:x,l,#";
                    if (col == 4)
                        strCich = strCich.Replace('x', 'v');
                    else
                        strCich = strCich.Replace('x', (char)(col + '/'));
                    double dou = System.Convert.ToDouble(dataGridViewThreePhase.Rows[9].Cells[0].Value);
                    int num = (int)(dou * 100);
                    strCich = strCich.Insert(10, num.ToString());
                    byte[] byteChar = Encoding.UTF8.GetBytes(strCich);
                    dataTrans(byteChar);
                    richTextBoxStatu.Text += strCich + "\r\n";
                }else if(row == 10)
                {
                    // The high-voltage row uses the same channel mapping as row 9 with 'h'.
                    // Example: 320.00 becomes 32000, so column 4 sends "__TPC:v,h,32000#".
                    string strCich = "__TPC:x,h,#";
                    if (col == 4)
                        strCich = strCich.Replace('x', 'v');
                    else
                        strCich = strCich.Replace('x', (char)(col + '/'));
                    double dou = System.Convert.ToDouble(dataGridViewThreePhase.Rows[10].Cells[0].Value);
                    int num = (int)(dou * 100);
                    strCich = strCich.Insert(10, num.ToString());
                    byte[] byteChar = Encoding.UTF8.GetBytes(strCich);
                    dataTrans(byteChar);
                    richTextBoxStatu.Text += strCich + "\r\n";
                }else if(row == 11)
                {
                    // The current rows offset from '2' instead of '/', so columns 1 to 3 become
                    // '3' to '5' and the abc column sends 'i'. Example: row 11, column 2 with 2.00
                    // gives "__TPC:4,l,200#".
                    string strCich = "__TPC:x,l,#";
                    if (col == 4)
                        strCich = strCich.Replace('x', 'i');
                    else
                        strCich = strCich.Replace('x', (char)(col + '2'));
                    double dou = System.Convert.ToDouble(dataGridViewThreePhase.Rows[11].Cells[0].Value);
                    int num = (int)(dou * 100);
                    strCich = strCich.Insert(10, num.ToString());
                    byte[] byteChar = Encoding.UTF8.GetBytes(strCich);
                    dataTrans(byteChar);
                    richTextBoxStatu.Text += strCich + "\r\n";
                }else if(row == 12)
                {
                    // The high-current row uses the same mapping as row 11 with 'h'. Example:
                    // 30.00 is sent as 3000.
                    string strCich = "__TPC:x,h,#";
                    if (col == 4)
                        strCich = strCich.Replace('x', 'i');
                    else
                        strCich = strCich.Replace('x', (char)(col + '2'));
                    double dou = System.Convert.ToDouble(dataGridViewThreePhase.Rows[12].Cells[0].Value);
                    int num = (int)(dou * 100);
                    strCich = strCich.Insert(10, num.ToString());
                    byte[] byteChar = Encoding.UTF8.GetBytes(strCich);
                    dataTrans(byteChar);
                    richTextBoxStatu.Text += strCich + "\r\n";
                }
            }
        }
        /// <summary>
        /// Toggles the shared pollType between threePhaseRead and pollTypeNone, and the button text
        /// shows which state this handler last set. If another poll type is active, the first click
        /// switches it to threePhaseRead.
        /// </summary>
        private void buttonThreePhaseRead_Click(object sender, EventArgs e)
        {
            //开启三相能量的轮询
            if(isConneDev)
            {
                if (pollType != pollTypeE.threePhaseRead)
                {
                    pollType = pollTypeE.threePhaseRead;
                    buttonThreePhaseRead.Text = "停止读取";
                }
                else
                {
                    pollType = pollTypeE.pollTypeNone;
                    buttonThreePhaseRead.Text = "电量读取";
                }
            }
            else
            {
                richTextBoxStatu.Text += "请先连接设备\r\n";
            }
        }
        /// <summary>
        /// Sends the same "__TPC:a,z#" string as buttonEnergVCO_Click, without a status echo.
        /// </summary>
        private void buttonThreePhaseZero_Click(object sender, EventArgs e)
        {
            string strCich = "__TPC:a,z#";
            byte[] byteChar = Encoding.UTF8.GetBytes(strCich);
            dataTrans(byteChar);
        }
        #endregion
        #region 能量模块
        /// <summary>
        /// labelVCOffset.Enabled serves as the toggle flag. All fourteen energy calibration
        /// controls switch together to the opposite of its current state.
        /// </summary>
        private void labelCalib_Click(object sender, EventArgs e)
        {
            if (!labelVCOffset.Enabled)
            {
                labelVCOffset.Enabled = true;
                buttonEnergVCO.Enabled = true;
                textBoxEnergCVL.Enabled = true;
                textBoxEnergCVH.Enabled = true;
                buttonEnergCVL.Enabled = true;
                buttonEnergCVH.Enabled = true;
                textBoxEnergCIL.Enabled = true;
                textBoxEnergCIH.Enabled = true;
                buttonEnergCIL.Enabled = true;
                buttonEnergCIH.Enabled = true;
                textBoxEnergCPL.Enabled = true;
                textBoxEnergCPH.Enabled = true;
                buttonEnergCPL.Enabled = true;
                buttonEnergCPH.Enabled = true;
            }
            else
            {
                labelVCOffset.Enabled = false;
                buttonEnergVCO.Enabled = false;
                textBoxEnergCVL.Enabled =false;
                textBoxEnergCVH.Enabled = false;
                buttonEnergCVL.Enabled = false;
                buttonEnergCVH.Enabled = false;
                textBoxEnergCIL.Enabled = false;
                textBoxEnergCIH.Enabled = false;
                buttonEnergCIL.Enabled = false;
                buttonEnergCIH.Enabled = false;
                textBoxEnergCPL.Enabled = false;
                textBoxEnergCPH.Enabled = false;
                buttonEnergCPL.Enabled = false;
                buttonEnergCPH.Enabled = false;
            }
        }
        /// <summary>
        /// Builds "__TPC:&lt;cha&gt;,&lt;hl&gt;,&lt;value&gt;#" from a text box. 'x' and 'y' are
        /// replaced first, then the value goes in at index 10, just before '#'. The value is scaled
        /// by 100 and truncated, except for cha '2', where integer division by 100 keeps only the
        /// whole part: "123.45" becomes 12345 and then 123. Example: cha '1', hl 'h', "220.5" sends
        /// "__TPC:1,h,22050#".
        /// </summary>
        private void energCalib(char cha,char hl,string text)
        {
            string strCich = "__TPC:x,y,#";
            strCich = strCich.Replace('x', cha);
            strCich = strCich.Replace('y', hl);
            // Any exception in this block, from parsing or from dataTrans, is logged as bad input.
            // A parse failure happens before the send, so nothing is transmitted in that case.
            try
            {
                double dou = System.Convert.ToDouble(text);
                int num = (int)(dou * 100);
                if (cha == '2') num /= 100;//单位是0.01的量要在发送的时候除回来
                strCich = strCich.Insert(10, num.ToString());
                byte[] byteChar = Encoding.UTF8.GetBytes(strCich);
                dataTrans(byteChar);
                richTextBoxStatu.Text += strCich + "\r\n";//记录发送指令
            }
            catch
            {
                richTextBoxStatu.Text += "输入有误\r\n";
            }
        }
        /// <summary>
        /// The buttons named CV pass '1', CI pass '0' and CP pass '2', each with 'h' or 'l' for the
        /// high or low point.
        /// </summary>
        private void buttonEnergCVH_Click(object sender, EventArgs e)
        {
            energCalib('1', 'h', textBoxEnergCVH.Text);
        }
        private void buttonEnergCVL_Click(object sender, EventArgs e)
        {
            energCalib('1', 'l', textBoxEnergCVL.Text);
        }
        private void buttonEnergCIH_Click(object sender, EventArgs e)
        {
            energCalib('0', 'h', textBoxEnergCIH.Text);
        }
        private void buttonEnergCIL_Click(object sender, EventArgs e)
        {
            energCalib('0', 'l', textBoxEnergCIL.Text);
        }
        private void buttonEnergCPH_Click(object sender, EventArgs e)
        {
            energCalib('2', 'h', textBoxEnergCPH.Text);
        }
        private void buttonEnergCPL_Click(object sender, EventArgs e)
        {
            energCalib('2', 'l', textBoxEnergCPL.Text);
        }
        /// <summary>
        /// Sends the same string as buttonThreePhaseZero_Click.
        /// </summary>
        private void buttonEnergVCO_Click(object sender, EventArgs e)
        {
            string strCich = "__TPC:a,z#";
            byte[] byteChar = Encoding.UTF8.GetBytes(strCich);
            dataTrans(byteChar);
        }
        private void buttonEnergTPRangeRead_Click(object sender, EventArgs e)
        {
            // Tag "1" is what labelEnergTPOutpu_Click checks before it unlocks the output
            // controls. It is set as soon as readDevSetti returns.
            readDevSetti(tTypeE.tTypeEnergTPSettiRead,16);
            buttonEnergTPRangeRead.Tag = "1";
        }

        /// <summary>
        /// Only enables the nine output controls; no branch here disables them again. Before a
        /// read, the user gets a prompt in the status box instead.
        /// </summary>
        private void labelEnergTPOutpu_Click(object sender, EventArgs e)
        {
            if (buttonEnergTPRangeRead.Tag.ToString().Equals("1"))
            {
                buttonEnergTPOutpuDefauLow.Enabled = true;
                buttonEnergTPOutpuDefauMid.Enabled = true;
                buttonEnergTPOutpuDefauHig.Enabled = true;
                buttonEnergTPOutpuCalibLow.Enabled = true;
                buttonEnergTPOutpuCalibMid.Enabled = true;
                buttonEnergTPOutpuCalibHig.Enabled = true;
                numericUpDownEnergTPOutput.Enabled = true;
                buttonEnergTPOutpuValueAdd.Enabled = true;
                buttonEnergTPOutpuValueDec.Enabled = true;
            }
            else
            {
                richTextBoxStatu.Text += "请先读取输出设置\r\n";
            }
        }

        /// <summary>
        /// Uses the same gate as labelEnergTPOutpu_Click, but for the other output group and
        /// buttonEnergRangeRead.Tag.
        /// </summary>
        private void labelEnergOutpu_Click(object sender, EventArgs e)
        {
            if (buttonEnergRangeRead.Tag.ToString().Equals("1"))
            {
                buttonEnergOutpuDefauLow.Enabled = true;
                buttonEnergOutpuDefauMid.Enabled = true;
                buttonEnergOutpuDefauHig.Enabled = true;
                buttonEnergOutpuCalibLow.Enabled = true;
                buttonEnergOutpuCalibMid.Enabled = true;
                buttonEnergOutpuCalibHig.Enabled = true;
                numericUpDownEnergOutput.Enabled = true;
                buttonEnergOutpuValueAdd.Enabled = true;
                buttonEnergOutpuValueDec.Enabled = true;
            }
            else
            {
                richTextBoxStatu.Text += "请先读取输出设置\r\n";
            }
        }

        /// <summary>
        /// Relabels the six output buttons for the selected output type. Indices 0 and 1 both give
        /// 4/12/20 mA, 2 gives 1/3/5 V and 3 gives 2/6/10 V. An index of -1, with nothing selected,
        /// falls into the mA branch, and indices above 3 leave the labels unchanged.
        /// </summary>
        private void comboBoxEnergTPOutpuType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEnergTPOutpuType.SelectedIndex < 2)
            {
                buttonEnergTPOutpuCalibLow.Text = "校准4mA";
                buttonEnergTPOutpuCalibMid.Text = "校准12mA";
                buttonEnergTPOutpuCalibHig.Text = "校准20mA";
                buttonEnergTPOutpuDefauLow.Text = "预设4mA";
                buttonEnergTPOutpuDefauMid.Text = "预设12mA";
                buttonEnergTPOutpuDefauHig.Text = "预设20mA";
            }
            else if (comboBoxEnergTPOutpuType.SelectedIndex == 2)
            {
                buttonEnergTPOutpuCalibLow.Text = "校准1V";
                buttonEnergTPOutpuCalibMid.Text = "校准3V";
                buttonEnergTPOutpuCalibHig.Text = "校准5V";
                buttonEnergTPOutpuDefauLow.Text = "预设1V";
                buttonEnergTPOutpuDefauMid.Text = "预设3V";
                buttonEnergTPOutpuDefauHig.Text = "预设5V";
            }
            else if(comboBoxEnergTPOutpuType.SelectedIndex == 3)
            {
                buttonEnergTPOutpuCalibLow.Text = "校准2V";
                buttonEnergTPOutpuCalibMid.Text = "校准6V";
                buttonEnergTPOutpuCalibHig.Text = "校准10V";
                buttonEnergTPOutpuDefauLow.Text = "预设2V";
                buttonEnergTPOutpuDefauMid.Text = "预设6V";
                buttonEnergTPOutpuDefauHig.Text = "预设10V";
            }
        }

        /// <summary>
        /// Uses the same index-to-label mapping as the TP version, for the other output group's
        /// buttons.
        /// </summary>
        private void comboBoxEnergOutpuType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEnergOutpuType.SelectedIndex < 2)
            {
                buttonEnergOutpuCalibLow.Text = "校准4mA";
                buttonEnergOutpuCalibMid.Text = "校准12mA";
                buttonEnergOutpuCalibHig.Text = "校准20mA";
                buttonEnergOutpuDefauLow.Text = "预设4mA";
                buttonEnergOutpuDefauMid.Text = "预设12mA";
                buttonEnergOutpuDefauHig.Text = "预设20mA";
            }
            else if (comboBoxEnergOutpuType.SelectedIndex == 2)
            {
                buttonEnergOutpuCalibLow.Text = "校准1V";
                buttonEnergOutpuCalibMid.Text = "校准3V";
                buttonEnergOutpuCalibHig.Text = "校准5V";
                buttonEnergOutpuDefauLow.Text = "预设1V";
                buttonEnergOutpuDefauMid.Text = "预设3V";
                buttonEnergOutpuDefauHig.Text = "预设5V";
            }
            else if (comboBoxEnergOutpuType.SelectedIndex == 3)
            {
                buttonEnergOutpuCalibLow.Text = "校准2V";
                buttonEnergOutpuCalibMid.Text = "校准6V";
                buttonEnergOutpuCalibHig.Text = "校准10V";
                buttonEnergOutpuDefauLow.Text = "预设2V";
                buttonEnergOutpuDefauMid.Text = "预设6V";
                buttonEnergOutpuDefauHig.Text = "预设10V";
            }
        }
        #endregion
        #region 底部按钮
        /// <summary>
        /// Stops any polling by setting pollType to pollTypeNone. It also clears the back colour of
        /// the insulation and multi-temperature read buttons, which buttonInsulRead_Click sets to
        /// GreenYellow when polling starts.
        /// </summary>
        private void buttonCommoStop_Click(object sender, EventArgs e)
        {
            Button bt = (Button)sender;
            if (isConneDev)
            {
                pollType = pollTypeE.pollTypeNone;
                buttonInsulRead.BackColor = Color.Transparent;
                buttonMultiTempeRead.BackColor = Color.Transparent;

            }
            else
            {
                displayMsg("没有连接设备");
            }
        }
        #endregion
        #region 绝缘模块
        /// <summary>
        /// Only marks the Tag with "click". labelInsulCalib_Click reads that tag as permission to
        /// unlock the insulation calibration controls.
        /// </summary>
        private void labelInsulResisSet_Click(object sender, EventArgs e)
        {
            labelInsulResisSet.Tag = "click";
        }
        /// <summary>
        /// The ten text boxes and seven buttons are always set to one shared state. Without the
        /// "click" tag, every click disables them all. With it, tx[0] stands for the group: a click
        /// enables all when it was disabled and disables all when it was enabled.
        /// </summary>
        private void labelInsulCalib_Click(object sender, EventArgs e)
        {
            TextBox[] tx = { textBoxInsulDividRP ,textBoxInsulDividRN,textBoxInsulSamplRP,
                textBoxInsulSamplRN,textBoxInsulStabiRP,textBoxInsulStabiRN,textBoxInsulDCP,textBoxInsulDCN,
                textBoxInsulDCSamplP,textBoxInsulDCSamplN};
            Button[] bn = { buttonInsulResisRead, buttonInsulResisWrite ,buttonInsulOffset,
            buttonInsulDCCalib,buttonInsulDCSamplCalib,buttonInsulCalibEnabl,buttonInsulCalibDisab};
            bool changed = false;
            if (labelInsulResisSet.Tag.ToString().Equals("click"))
            {
                if (!tx[0].Enabled)
                    changed = true;//如果有双击且原本是不可编辑则使能
            }
            // The loop bounds 10 and 7 match the array lengths above, so adding a control to
            // either array needs the bound changed too.
            for (int i = 0; i < 10; i++)
            {
                tx[i].Enabled = changed;
            }
            for (int i = 0; i < 7; i++)
            {
                bn[i].Enabled = changed;
            }
        }
        private void buttonInsulAlarmRead_Click(object sender, EventArgs e)
        {
            // Passes 50, the register address that buttonInsulAlarmWrite_Click writes the alarm
            // settings to, together with 4 and the insulSettiRead type.
            readHoldReg(tTypeE.insulSettiRead, 50, 4);
        }
        private void buttonInsulResisRead_Click(object sender, EventArgs e)
        {
            // insulResisDispl reads 20 data bytes, rd[3] to rd[22], which is the ten 16-bit
            // registers asked for here.
            readHoldReg(tTypeE.insulResisRead, 102,  10);
        }
        private void buttonInsulRead_Click(object sender, EventArgs e)
        {
            if (isConneDev)
            {
                // Starts insulation polling through the shared pollType and highlights the button.
                // buttonCommoStop_Click undoes both.
                pollType = pollTypeE.insulRead;
                buttonInsulRead.BackColor = Color.GreenYellow;
            }
            else
            {
                displayMsg("请先连接设备");
            }
        }
        /// <summary>
        /// rd is a reply frame whose data starts at rd[3]. The 32-bit alarm resistance arrives low
        /// word first, the order buttonInsulAlarmWrite_Click packs it in, so the second register's
        /// bytes are passed first. Scaling mirrors the write: a raw 500000 shows as 500.0, and a DC
        /// raw value of 245 shows as 24.5.
        /// </summary>
        private void insulSettiDispl(byte[] rd)
        {
            uint alarmR = (uint)s32_compo(rd[5], rd[6], rd[3], rd[4]);
            double ar = alarmR / 1000.0;
            double alarmDC = u16_compo(rd[7], rd[8]);
            alarmDC /= 10.0;
            textBoxInsulAlarmR.Text = ar.ToString("F1");
            textBoxInsulAlarmDC.Text = alarmDC.ToString("F1");
        }
        /// <summary>
        /// Data from rd[3] holds two 32-bit values for dividRP and dividRN, then two 16-bit values
        /// for samplRP and samplRN, then two 32-bit values for stabiRP and stabiRN. Each 32-bit
        /// value is low word first, as in insulSettiDispl, and all are shown without scaling.
        /// </summary>
        private void insulResisDispl(byte[] rd)
        {
            uint dividRP = (uint)s32_compo(rd[5], rd[6],rd[3], rd[4]);
            uint dividRN = (uint)s32_compo(rd[9], rd[10],rd[7], rd[8]);
            uint samplRP = (uint)u16_compo(rd[11], rd[12]);
            uint samplRN = (uint)u16_compo(rd[13], rd[14]);
            uint stabiRP = (uint)s32_compo(rd[17], rd[18], rd[15], rd[16]);
            uint stabiRN = (uint)s32_compo(rd[21], rd[22], rd[19], rd[20]);
            textBoxInsulDividRP.Text = dividRP.ToString();
            textBoxInsulDividRN.Text = dividRN.ToString();
            textBoxInsulSamplRP.Text = samplRP.ToString();
            textBoxInsulSamplRN.Text = samplRN.ToString();
            textBoxInsulStabiRP.Text = stabiRP.ToString();
            textBoxInsulStabiRN.Text = stabiRN.ToString();
        }
        private void buttonInsulAlarmWrite_Click(object sender, EventArgs e)
        {
            double ar, ad;
            // Both fields are parsed before tBuf is touched, so bad text returns without changing
            // the buffer.
            if (!double.TryParse(textBoxInsulAlarmR.Text, out ar) || !double.TryParse(textBoxInsulAlarmDC.Text, out ad))
            {
                displayMsg("输入有误");
                return;
            }
            // Example: 500.0 in the resistance box becomes 500000, and 24.5 in the DC box becomes
            // 245.
            int air = (int)(ar * 1000);//阻值单位kΩ，发送整数
            int adc = (int)(ad * 10);//DC电压单位V,发送整数；
            // Convert.ToInt32 sits outside the TryParse check and throws on non-numeric slave
            // address text. The byte cast keeps only the low 8 bits.
            tBuf[0] = (byte)Convert.ToInt32(textBoxSlaveAdd.Text);
            // 0x10 is the Modbus write-multiple-registers function. The frame has start address
            // 0x0032 (50), a quantity of 3 registers, a byte count of 6, and then six data bytes.
            tBuf[1] = 0x10;
            tBuf[2] = 0x00;
            tBuf[3] = 50;//绝缘设置
            tBuf[4] = 0x00;
            tBuf[5] = 0x03;
            tBuf[6] = 6;
            // The resistance goes out low 16-bit word first, with each word high byte first.
            // Example: 500000 is 0x0007A120, giving A1 20 00 07 in tBuf[7] to tBuf[10].
            tBuf[7] = (byte)(air >> 8);//高位写在前面
            tBuf[8] = (byte)air;
            tBuf[9] = (byte)(air >> 24);//高位写在前面
            tBuf[10] = (byte)(air >> 16);
            // The DC value fills one register, so only its low 16 bits are sent.
            tBuf[11] = (byte)(adc >> 8);
            tBuf[12] = (byte)adc;
            byte[] ba;
            // The CRC covers the 13 bytes before it and is stored in tBuf[13] and tBuf[14] in the
            // order ComputeBytes returns them.
            ba = ModbusCrc16.ComputeBytes(Enumerable.Take(Enumerable.Skip(tBuf, 0), 13).ToArray());
            tBuf[13] = ba[0];
            tBuf[14] = ba[1];
            // The interval, tType and tNum are set before display_tBuf is called. tNum is 15, the
            // length of the frame from tBuf[0] through the CRC in tBuf[14].
            timerPoll.Interval = 80;
            tType = tTypeE.tTypeTempDevSet;
            tNum = 15;
            display_tBuf(null);
        }
        #endregion
    }
}
