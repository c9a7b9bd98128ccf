/*
 * Sets the layout, choice lists and defaults of the serial-link and insulation controls, and wires
 * their buttons to click handlers.
 */
using System;
using System.Collections.Generic;

namespace SP
{
    public partial class Form1
    {
        /// <summary>
        /// Every control field must already exist before this call, because it only sets their
        /// properties.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.comboBoxNode4Stop.Items.AddRange(new object[] {
            "1bit",
            "0.5bit",
            "2bit",
            "1.5bit"});
            this.comboBoxNode4Stop.Location = new System.Drawing.Point(453, 226);
            this.comboBoxNode4Stop.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxNode4Stop.Name = "comboBoxNode4Stop";
            this.comboBoxNode4Stop.Size = new System.Drawing.Size(61, 20);
            this.comboBoxNode4Stop.TabIndex = 73;
            this.comboBoxNode4Stop.Text = "1bit";
            // 
            // comboBoxNode4Parity
            // 
            this.comboBoxNode4Parity.FormattingEnabled = true;
            this.comboBoxNode4Parity.Items.AddRange(new object[] {
            "NONE",
            "EVEN",
            "ODD"});
            this.comboBoxNode4Parity.Location = new System.Drawing.Point(363, 226);
            this.comboBoxNode4Parity.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxNode4Parity.Name = "comboBoxNode4Parity";
            this.comboBoxNode4Parity.Size = new System.Drawing.Size(61, 20);
            this.comboBoxNode4Parity.TabIndex = 71;
            this.comboBoxNode4Parity.Text = "NONE";
            // 
            // comboBoxNode4Rate
            // 
            this.comboBoxNode4Rate.FormattingEnabled = true;
            this.comboBoxNode4Rate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200"});
            this.comboBoxNode4Rate.Location = new System.Drawing.Point(183, 226);
            this.comboBoxNode4Rate.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxNode4Rate.Name = "comboBoxNode4Rate";
            this.comboBoxNode4Rate.Size = new System.Drawing.Size(61, 20);
            this.comboBoxNode4Rate.TabIndex = 72;
            this.comboBoxNode4Rate.Text = "19200";
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Enabled = false;
            this.numericUpDown4.Location = new System.Drawing.Point(633, 184);
            this.numericUpDown4.Margin = new System.Windows.Forms.Padding(2);
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(60, 21);
            this.numericUpDown4.TabIndex = 70;
            // 
            // numericUpDownNode3FrameT
            // 
            this.numericUpDownNode3FrameT.Location = new System.Drawing.Point(543, 184);
            this.numericUpDownNode3FrameT.Margin = new System.Windows.Forms.Padding(2);
            this.numericUpDownNode3FrameT.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownNode3FrameT.Name = "numericUpDownNode3FrameT";
            this.numericUpDownNode3FrameT.Size = new System.Drawing.Size(60, 21);
            this.numericUpDownNode3FrameT.TabIndex = 69;
            this.numericUpDownNode3FrameT.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // comboBoxNode3Stop
            // 
            this.comboBoxNode3Stop.FormattingEnabled = true;
            this.comboBoxNode3Stop.Items.AddRange(new object[] {
            "1bit",
            "0.5bit",
            "2bit",
            "1.5bit"});
            this.comboBoxNode3Stop.Location = new System.Drawing.Point(453, 186);
            this.comboBoxNode3Stop.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxNode3Stop.Name = "comboBoxNode3Stop";
            this.comboBoxNode3Stop.Size = new System.Drawing.Size(61, 20);
            this.comboBoxNode3Stop.TabIndex = 68;
            this.comboBoxNode3Stop.Text = "1bit";
            // 
            // comboBoxNode3Parity
            // 
            this.comboBoxNode3Parity.FormattingEnabled = true;
            this.comboBoxNode3Parity.Items.AddRange(new object[] {
            "NONE",
            "EVEN",
            "ODD"});
            this.comboBoxNode3Parity.Location = new System.Drawing.Point(363, 186);
            this.comboBoxNode3Parity.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxNode3Parity.Name = "comboBoxNode3Parity";
            this.comboBoxNode3Parity.Size = new System.Drawing.Size(61, 20);
            this.comboBoxNode3Parity.TabIndex = 66;
            this.comboBoxNode3Parity.Text = "NONE";
            // 
            // comboBoxNode3Rate
            // 
            this.comboBoxNode3Rate.FormattingEnabled = true;
            this.comboBoxNode3Rate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200"});
            this.comboBoxNode3Rate.Location = new System.Drawing.Point(183, 186);
            this.comboBoxNode3Rate.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxNode3Rate.Name = "comboBoxNode3Rate";
            this.comboBoxNode3Rate.Size = new System.Drawing.Size(61, 20);
            this.comboBoxNode3Rate.TabIndex = 67;
            this.comboBoxNode3Rate.Text = "19200";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(122, 228);
            this.label83.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(47, 12);
            this.label83.TabIndex = 64;
            this.label83.Text = "主机端4";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(122, 188);
            this.label84.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(47, 12);
            this.label84.TabIndex = 65;
            this.label84.Text = "主机端3";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(280, 24);
            this.label77.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(41, 12);
            this.label77.TabIndex = 63;
            this.label77.Text = "数据位";
            // 
            // comboBoxNode2DataBit
            // 
            this.comboBoxNode2DataBit.FormattingEnabled = true;
            this.comboBoxNode2DataBit.Items.AddRange(new object[] {
            "7bit",
            "8bit"});
            this.comboBoxNode2DataBit.Location = new System.Drawing.Point(273, 146);
            this.comboBoxNode2DataBit.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxNode2DataBit.Name = "comboBoxNode2DataBit";
            this.comboBoxNode2DataBit.Size = new System.Drawing.Size(61, 20);
            this.comboBoxNode2DataBit.TabIndex = 62;
            this.comboBoxNode2DataBit.Text = "8bit";
            // 
            // comboBoxNode1DataBit
            // 
            this.comboBoxNode1DataBit.FormattingEnabled = true;
            this.comboBoxNode1DataBit.Items.AddRange(new object[] {
            "7bit",
            "8bit"});
            this.comboBoxNode1DataBit.Location = new System.Drawing.Point(273, 106);
            this.comboBoxNode1DataBit.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxNode1DataBit.Name = "comboBoxNode1DataBit";
            this.comboBoxNode1DataBit.Size = new System.Drawing.Size(61, 20);
            this.comboBoxNode1DataBit.TabIndex = 61;
            this.comboBoxNode1DataBit.Text = "8bit";
            // 
            // comboBoxCentrDataBit
            // 
            this.comboBoxCentrDataBit.FormattingEnabled = true;
            this.comboBoxCentrDataBit.Items.AddRange(new object[] {
            "7bit",
            "8bit"});
            this.comboBoxCentrDataBit.Location = new System.Drawing.Point(273, 66);
            this.comboBoxCentrDataBit.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxCentrDataBit.Name = "comboBoxCentrDataBit";
            this.comboBoxCentrDataBit.Size = new System.Drawing.Size(61, 20);
            this.comboBoxCentrDataBit.TabIndex = 60;
            this.comboBoxCentrDataBit.Text = "8bit";
            // 
            // buttonMultiHostSet
            // 
            this.buttonMultiHostSet.Location = new System.Drawing.Point(626, 344);
            this.buttonMultiHostSet.Margin = new System.Windows.Forms.Padding(2);
            this.buttonMultiHostSet.Name = "buttonMultiHostSet";
            this.buttonMultiHostSet.Size = new System.Drawing.Size(67, 28);
            this.buttonMultiHostSet.TabIndex = 58;
            this.buttonMultiHostSet.Text = "设置参数";
            this.buttonMultiHostSet.UseVisualStyleBackColor = true;
            this.buttonMultiHostSet.Click += new System.EventHandler(this.buttonMultiHostSet_Click);
            // 
            // buttonMultiHostRead
            // 
            this.buttonMultiHostRead.Location = new System.Drawing.Point(536, 344);
            this.buttonMultiHostRead.Margin = new System.Windows.Forms.Padding(2);
            this.buttonMultiHostRead.Name = "buttonMultiHostRead";
            this.buttonMultiHostRead.Size = new System.Drawing.Size(67, 28);
            this.buttonMultiHostRead.TabIndex = 57;
            this.buttonMultiHostRead.Text = "读取参数";
            this.buttonMultiHostRead.UseVisualStyleBackColor = true;
            this.buttonMultiHostRead.Click += new System.EventHandler(this.buttonMultiHostRead_Click);
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.Enabled = false;
            this.numericUpDown5.Location = new System.Drawing.Point(633, 144);
            this.numericUpDown5.Margin = new System.Windows.Forms.Padding(2);
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(60, 21);
            this.numericUpDown5.TabIndex = 51;
            // 
            // numericUpDownNode2FrameT
            // 
            this.numericUpDownNode2FrameT.Location = new System.Drawing.Point(543, 144);
            this.numericUpDownNode2FrameT.Margin = new System.Windows.Forms.Padding(2);
            this.numericUpDownNode2FrameT.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownNode2FrameT.Name = "numericUpDownNode2FrameT";
            this.numericUpDownNode2FrameT.Size = new System.Drawing.Size(60, 21);
            this.numericUpDownNode2FrameT.TabIndex = 50;
            this.numericUpDownNode2FrameT.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // comboBoxNode2Stop
            // 
            this.comboBoxNode2Stop.FormattingEnabled = true;
            this.comboBoxNode2Stop.Items.AddRange(new object[] {
            "1bit",
            "0.5bit",
            "2bit",
            "1.5bit"});
            this.comboBoxNode2Stop.Location = new System.Drawing.Point(453, 146);
            this.comboBoxNode2Stop.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxNode2Stop.Name = "comboBoxNode2Stop";
            this.comboBoxNode2Stop.Size = new System.Drawing.Size(61, 20);
            this.comboBoxNode2Stop.TabIndex = 49;
            this.comboBoxNode2Stop.Text = "1bit";
            // 
            // comboBoxNode2Parity
            // 
            this.comboBoxNode2Parity.FormattingEnabled = true;
            this.comboBoxNode2Parity.Items.AddRange(new object[] {
            "NONE",
            "EVEN",
            "ODD"});
            this.comboBoxNode2Parity.Location = new System.Drawing.Point(363, 146);
            this.comboBoxNode2Parity.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxNode2Parity.Name = "comboBoxNode2Parity";
            this.comboBoxNode2Parity.Size = new System.Drawing.Size(61, 20);
            this.comboBoxNode2Parity.TabIndex = 47;
            this.comboBoxNode2Parity.Text = "NONE";
            // 
            // comboBoxNode2Rate
            // 
            this.comboBoxNode2Rate.FormattingEnabled = true;
            this.comboBoxNode2Rate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200"});
            this.comboBoxNode2Rate.Location = new System.Drawing.Point(183, 146);
            this.comboBoxNode2Rate.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxNode2Rate.Name = "comboBoxNode2Rate";
            this.comboBoxNode2Rate.Size = new System.Drawing.Size(61, 20);
            this.comboBoxNode2Rate.TabIndex = 48;
            this.comboBoxNode2Rate.Text = "19200";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Enabled = false;
            this.numericUpDown3.Location = new System.Drawing.Point(633, 104);
            this.numericUpDown3.Margin = new System.Windows.Forms.Padding(2);
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(60, 21);
            this.numericUpDown3.TabIndex = 46;
            // 
            // numericUpDownNode1FrameT
            // 
            this.numericUpDownNode1FrameT.Location = new System.Drawing.Point(543, 104);
            this.numericUpDownNode1FrameT.Margin = new System.Windows.Forms.Padding(2);
            this.numericUpDownNode1FrameT.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownNode1FrameT.Name = "numericUpDownNode1FrameT";
            this.numericUpDownNode1FrameT.Size = new System.Drawing.Size(60, 21);
            this.numericUpDownNode1FrameT.TabIndex = 45;
            this.numericUpDownNode1FrameT.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // comboBoxNode1Stop
            // 
            this.comboBoxNode1Stop.FormattingEnabled = true;
            this.comboBoxNode1Stop.Items.AddRange(new object[] {
            "1bit",
            "0.5bit",
            "2bit",
            "1.5bit"});
            this.comboBoxNode1Stop.Location = new System.Drawing.Point(453, 106);
            this.comboBoxNode1Stop.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxNode1Stop.Name = "comboBoxNode1Stop";
            this.comboBoxNode1Stop.Size = new System.Drawing.Size(61, 20);
            this.comboBoxNode1Stop.TabIndex = 44;
            this.comboBoxNode1Stop.Text = "1bit";
            // 
            // comboBoxNode1Parity
            // 
            this.comboBoxNode1Parity.FormattingEnabled = true;
            this.comboBoxNode1Parity.Items.AddRange(new object[] {
            "NONE",
            "EVEN",
            "ODD"});
            this.comboBoxNode1Parity.Location = new System.Drawing.Point(363, 106);
            this.comboBoxNode1Parity.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxNode1Parity.Name = "comboBoxNode1Parity";
            this.comboBoxNode1Parity.Size = new System.Drawing.Size(61, 20);
            this.comboBoxNode1Parity.TabIndex = 42;
            this.comboBoxNode1Parity.Text = "NONE";
            // 
            // comboBoxNode1Rate
            // 
            this.comboBoxNode1Rate.FormattingEnabled = true;
            this.comboBoxNode1Rate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200"});
            this.comboBoxNode1Rate.Location = new System.Drawing.Point(183, 106);
            this.comboBoxNode1Rate.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxNode1Rate.Name = "comboBoxNode1Rate";
            this.comboBoxNode1Rate.Size = new System.Drawing.Size(61, 20);
            this.comboBoxNode1Rate.TabIndex = 43;
            this.comboBoxNode1Rate.Text = "19200";
            // 
            // numericUpDownCentrOverTime
            // 
            this.numericUpDownCentrOverTime.Location = new System.Drawing.Point(633, 64);
            this.numericUpDownCentrOverTime.Margin = new System.Windows.Forms.Padding(2);
            this.numericUpDownCentrOverTime.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.numericUpDownCentrOverTime.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownCentrOverTime.Name = "numericUpDownCentrOverTime";
            this.numericUpDownCentrOverTime.Size = new System.Drawing.Size(60, 21);
            this.numericUpDownCentrOverTime.TabIndex = 41;
            this.numericUpDownCentrOverTime.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // numericUpDownCentrFrameT
            // 
            this.numericUpDownCentrFrameT.Location = new System.Drawing.Point(543, 64);
            this.numericUpDownCentrFrameT.Margin = new System.Windows.Forms.Padding(2);
            this.numericUpDownCentrFrameT.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.numericUpDownCentrFrameT.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownCentrFrameT.Name = "numericUpDownCentrFrameT";
            this.numericUpDownCentrFrameT.Size = new System.Drawing.Size(60, 21);
            this.numericUpDownCentrFrameT.TabIndex = 40;
            this.numericUpDownCentrFrameT.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // comboBoxCentrStop
            // 
            this.comboBoxCentrStop.FormattingEnabled = true;
            this.comboBoxCentrStop.Items.AddRange(new object[] {
            "1bit",
            "0.5bit",
            "2bit",
            "1.5bit"});
            this.comboBoxCentrStop.Location = new System.Drawing.Point(453, 66);
            this.comboBoxCentrStop.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxCentrStop.Name = "comboBoxCentrStop";
            this.comboBoxCentrStop.Size = new System.Drawing.Size(61, 20);
            this.comboBoxCentrStop.TabIndex = 39;
            this.comboBoxCentrStop.Text = "1bit";
            // 
            // comboBoxCentrParity
            // 
            this.comboBoxCentrParity.FormattingEnabled = true;
            this.comboBoxCentrParity.Items.AddRange(new object[] {
            "NONE",
            "EVEN",
            "ODD"});
            this.comboBoxCentrParity.Location = new System.Drawing.Point(363, 66);
            this.comboBoxCentrParity.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxCentrParity.Name = "comboBoxCentrParity";
            this.comboBoxCentrParity.Size = new System.Drawing.Size(61, 20);
            this.comboBoxCentrParity.TabIndex = 38;
            this.comboBoxCentrParity.Text = "NONE";
            // 
            // comboBoxCentrRate
            // 
            this.comboBoxCentrRate.FormattingEnabled = true;
            this.comboBoxCentrRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200"});
            this.comboBoxCentrRate.Location = new System.Drawing.Point(183, 66);
            this.comboBoxCentrRate.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxCentrRate.Name = "comboBoxCentrRate";
            this.comboBoxCentrRate.Size = new System.Drawing.Size(61, 20);
            this.comboBoxCentrRate.TabIndex = 38;
            this.comboBoxCentrRate.Text = "19200";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 11F);
            this.label20.Location = new System.Drawing.Point(122, 68);
            this.label20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(52, 15);
            this.label20.TabIndex = 0;
            this.label20.Text = "从机端";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(632, 24);
            this.label28.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.TabIndex = 8;
            this.label28.Text = "超时(mS)";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(122, 148);
            this.label22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(47, 12);
            this.label22.TabIndex = 2;
            this.label22.Text = "主机端2";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(370, 24);
            this.label27.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(41, 12);
            this.label27.TabIndex = 7;
            this.label27.Text = "校验位";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(122, 108);
            this.label23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(47, 12);
            this.label23.TabIndex = 3;
            this.label23.Text = "主机端1";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(464, 24);
            this.label26.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(41, 12);
            this.label26.TabIndex = 6;
            this.label26.Text = "停止位";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(542, 24);
            this.label25.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 12);
            this.label25.TabIndex = 5;
            this.label25.Text = "帧间隔(mS)";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(194, 24);
            this.label24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 12);
            this.label24.TabIndex = 4;
            this.label24.Text = "波特率";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.buttonMHEN);
            this.panel3.Controls.Add(this.label76);
            this.panel3.Controls.Add(this.comboBoxMultiHostDataBit);
            this.panel3.Controls.Add(this.label33);
            this.panel3.Controls.Add(this.buttonComOpen);
            this.panel3.Controls.Add(this.comboBoxMultiHostStop);
            this.panel3.Controls.Add(this.comboBoxMultiHostCOM);
            this.panel3.Controls.Add(this.comboBoxMultiHostParity);
            this.panel3.Controls.Add(this.label31);
            this.panel3.Controls.Add(this.label30);
            this.panel3.Controls.Add(this.comboBoxMultiHostRate);
            this.panel3.Controls.Add(this.label32);
            this.panel3.Controls.Add(this.label29);
            this.panel3.Location = new System.Drawing.Point(8, 8);
            this.panel3.Margin = new System.Windows.Forms.Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(844, 88);
            this.panel3.TabIndex = 37;
            // 
            // buttonMHEN
            // 
            this.buttonMHEN.Location = new System.Drawing.Point(718, 46);
            this.buttonMHEN.Margin = new System.Windows.Forms.Padding(2);
            this.buttonMHEN.Name = "buttonMHEN";
            this.buttonMHEN.Size = new System.Drawing.Size(60, 23);
            this.buttonMHEN.TabIndex = 61;
            this.buttonMHEN.Text = "激活";
            this.buttonMHEN.UseVisualStyleBackColor = true;
            this.buttonMHEN.Visible = false;
            this.buttonMHEN.Click += new System.EventHandler(this.buttonMHEN_Click);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(279, 26);
            this.label76.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(41, 12);
            this.label76.TabIndex = 60;
            this.label76.Text = "数据位";
            // 
            // comboBoxMultiHostDataBit
            // 
            this.comboBoxMultiHostDataBit.FormattingEnabled = true;
            this.comboBoxMultiHostDataBit.Items.AddRange(new object[] {
            "7bit",
            "8bit"});
            this.comboBoxMultiHostDataBit.Location = new System.Drawing.Point(273, 49);
            this.comboBoxMultiHostDataBit.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxMultiHostDataBit.Name = "comboBoxMultiHostDataBit";
            this.comboBoxMultiHostDataBit.Size = new System.Drawing.Size(61, 20);
            this.comboBoxMultiHostDataBit.TabIndex = 59;
            this.comboBoxMultiHostDataBit.Text = "8bit";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(118, 51);
            this.label33.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 12);
            this.label33.TabIndex = 59;
            this.label33.Text = "电脑串口";
            // 
            // buttonComOpen
            // 
            this.buttonComOpen.Location = new System.Drawing.Point(633, 46);
            this.buttonComOpen.Margin = new System.Windows.Forms.Padding(2);
            this.buttonComOpen.Name = "buttonComOpen";
            this.buttonComOpen.Size = new System.Drawing.Size(60, 23);
            this.buttonComOpen.TabIndex = 37;
            this.buttonComOpen.Text = "打开";
            this.buttonComOpen.UseVisualStyleBackColor = true;
            this.buttonComOpen.Click += new System.EventHandler(this.buttonComOpen_Click);
            // 
            // comboBoxMultiHostStop
            // 
            this.comboBoxMultiHostStop.FormattingEnabled = true;
            this.comboBoxMultiHostStop.Items.AddRange(new object[] {
            "1bit",
            "0.5bit",
            "2bit",
            "1.5bit"});
            this.comboBoxMultiHostStop.Location = new System.Drawing.Point(453, 49);
            this.comboBoxMultiHostStop.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxMultiHostStop.Name = "comboBoxMultiHostStop";
            this.comboBoxMultiHostStop.Size = new System.Drawing.Size(61, 20);
            this.comboBoxMultiHostStop.TabIndex = 31;
            this.comboBoxMultiHostStop.Text = "1bit";
            // 
            // comboBoxMultiHostCOM
            // 
            this.comboBoxMultiHostCOM.FormattingEnabled = true;
            this.comboBoxMultiHostCOM.Location = new System.Drawing.Point(543, 49);
            this.comboBoxMultiHostCOM.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxMultiHostCOM.Name = "comboBoxMultiHostCOM";
            this.comboBoxMultiHostCOM.Size = new System.Drawing.Size(61, 20);
            this.comboBoxMultiHostCOM.TabIndex = 36;
            this.comboBoxMultiHostCOM.Text = "COM1";
            // 
            // comboBoxMultiHostParity
            // 
            this.comboBoxMultiHostParity.FormattingEnabled = true;
            this.comboBoxMultiHostParity.Items.AddRange(new object[] {
            "NONE",
            "EVEN",
            "ODD"});
            this.comboBoxMultiHostParity.Location = new System.Drawing.Point(363, 49);
            this.comboBoxMultiHostParity.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxMultiHostParity.Name = "comboBoxMultiHostParity";
            this.comboBoxMultiHostParity.Size = new System.Drawing.Size(61, 20);
            this.comboBoxMultiHostParity.TabIndex = 30;
            this.comboBoxMultiHostParity.Text = "NONE";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(462, 26);
            this.label31.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(41, 12);
            this.label31.TabIndex = 34;
            this.label31.Text = "停止位";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(369, 26);
            this.label30.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(41, 12);
            this.label30.TabIndex = 33;
            this.label30.Text = "校验位";
            // 
            // comboBoxMultiHostRate
            // 
            this.comboBoxMultiHostRate.FormattingEnabled = true;
            this.comboBoxMultiHostRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200"});
            this.comboBoxMultiHostRate.Location = new System.Drawing.Point(183, 49);
            this.comboBoxMultiHostRate.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxMultiHostRate.Name = "comboBoxMultiHostRate";
            this.comboBoxMultiHostRate.Size = new System.Drawing.Size(61, 20);
            this.comboBoxMultiHostRate.TabIndex = 29;
            this.comboBoxMultiHostRate.Text = "9600";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(549, 26);
            this.label32.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(41, 12);
            this.label32.TabIndex = 35;
            this.label32.Text = "串口号";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(193, 26);
            this.label29.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(41, 12);
            this.label29.TabIndex = 32;
            this.label29.Text = "波特率";
            // 
            // insul
            // 
            this.insul.Controls.Add(this.panel30);
            this.insul.Controls.Add(this.panel29);
            this.insul.Controls.Add(this.panel28);
            this.insul.Controls.Add(this.panel27);
            this.insul.Location = new System.Drawing.Point(4, 22);
            this.insul.Margin = new System.Windows.Forms.Padding(2);
            this.insul.Name = "insul";
            this.insul.Size = new System.Drawing.Size(859, 488);
            this.insul.TabIndex = 11;
            this.insul.Tag = "False";
            this.insul.Text = "绝缘监测";
            this.insul.UseVisualStyleBackColor = true;
            // 
            // panel30
            // 
            this.panel30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel30.Controls.Add(this.buttonInsulCalibDisab);
            this.panel30.Controls.Add(this.buttonInsulCalibEnabl);
            this.panel30.Controls.Add(this.label110);
            this.panel30.Controls.Add(this.buttonInsulDCSamplCalib);
            this.panel30.Controls.Add(this.label109);
            this.panel30.Controls.Add(this.label55);
            this.panel30.Controls.Add(this.textBoxInsulDCSamplN);
            this.panel30.Controls.Add(this.textBoxInsulDCN);
            this.panel30.Controls.Add(this.labelInsulCalib);
            this.panel30.Controls.Add(this.label100);
            this.panel30.Controls.Add(this.textBoxInsulDCSamplP);
            this.panel30.Controls.Add(this.buttonInsulDCCalib);
            this.panel30.Controls.Add(this.label99);
            this.panel30.Controls.Add(this.textBoxInsulDCP);
            this.panel30.Controls.Add(this.buttonInsulOffset);
            this.panel30.Location = new System.Drawing.Point(395, 241);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(461, 244);
            this.panel30.TabIndex = 50;
            // 
            // buttonInsulCalibDisab
            // 
            this.buttonInsulCalibDisab.Enabled = false;
            this.buttonInsulCalibDisab.Location = new System.Drawing.Point(340, 155);
            this.buttonInsulCalibDisab.Margin = new System.Windows.Forms.Padding(2);
            this.buttonInsulCalibDisab.Name = "buttonInsulCalibDisab";
            this.buttonInsulCalibDisab.Size = new System.Drawing.Size(77, 28);
            this.buttonInsulCalibDisab.TabIndex = 48;
            this.buttonInsulCalibDisab.Tag = "";
            this.buttonInsulCalibDisab.Text = "正常模式";
            this.buttonInsulCalibDisab.UseVisualStyleBackColor = true;
            this.buttonInsulCalibDisab.Click += new System.EventHandler(this.buttonInsulCalibDisab_Click);
            // 
            // buttonInsulCalibEnabl
            // 
            this.buttonInsulCalibEnabl.Enabled = false;
            this.buttonInsulCalibEnabl.Location = new System.Drawing.Point(340, 114);
            this.buttonInsulCalibEnabl.Margin = new System.Windows.Forms.Padding(2);
            this.buttonInsulCalibEnabl.Name = "buttonInsulCalibEnabl";
            this.buttonInsulCalibEnabl.Size = new System.Drawing.Size(77, 28);
            this.buttonInsulCalibEnabl.TabIndex = 47;
            this.buttonInsulCalibEnabl.Tag = "false";
            this.buttonInsulCalibEnabl.Text = "校准模式";
            this.buttonInsulCalibEnabl.UseVisualStyleBackColor = true;
            this.buttonInsulCalibEnabl.Click += new System.EventHandler(this.buttonInsulCalibEnabl_Click);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(74, 59);
            this.label110.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(59, 12);
            this.label110.TabIndex = 46;
            this.label110.Text = "输入为0时";
            // 
            // buttonInsulDCSamplCalib
            // 
            this.buttonInsulDCSamplCalib.Enabled = false;
            this.buttonInsulDCSamplCalib.Location = new System.Drawing.Point(120, 189);
            this.buttonInsulDCSamplCalib.Margin = new System.Windows.Forms.Padding(2);
            this.buttonInsulDCSamplCalib.Name = "buttonInsulDCSamplCalib";
            this.buttonInsulDCSamplCalib.Size = new System.Drawing.Size(96, 26);
            this.buttonInsulDCSamplCalib.TabIndex = 45;
            this.buttonInsulDCSamplCalib.Text = "采样电压校准";
            this.buttonInsulDCSamplCalib.UseVisualStyleBackColor = true;
            this.buttonInsulDCSamplCalib.Click += new System.EventHandler(this.buttonInsulDCSamplCalib_Click);
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(131, 100);
            this.label109.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(65, 12);
            this.label109.TabIndex = 44;
            this.label109.Text = "采样电压mV";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(231, 100);
            this.label55.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(59, 12);
            this.label55.TabIndex = 43;
            this.label55.Text = "母线电压V";
            // 
            // textBoxInsulDCSamplN
            // 
            this.textBoxInsulDCSamplN.Enabled = false;
            this.textBoxInsulDCSamplN.Location = new System.Drawing.Point(134, 155);
            this.textBoxInsulDCSamplN.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxInsulDCSamplN.Name = "textBoxInsulDCSamplN";
            this.textBoxInsulDCSamplN.Size = new System.Drawing.Size(63, 21);
            this.textBoxInsulDCSamplN.TabIndex = 42;
            this.textBoxInsulDCSamplN.Text = "2110.0";
            // 
            // textBoxInsulDCN
            // 
            this.textBoxInsulDCN.Enabled = false;
            this.textBoxInsulDCN.Location = new System.Drawing.Point(233, 155);
            this.textBoxInsulDCN.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxInsulDCN.Name = "textBoxInsulDCN";
            this.textBoxInsulDCN.Size = new System.Drawing.Size(63, 21);
            this.textBoxInsulDCN.TabIndex = 41;
            this.textBoxInsulDCN.Text = "110.0";
            // 
            // labelInsulCalib
            // 
            this.labelInsulCalib.AutoSize = true;
            this.labelInsulCalib.Font = new System.Drawing.Font("宋体", 11F);
            this.labelInsulCalib.Location = new System.Drawing.Point(199, 14);
            this.labelInsulCalib.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInsulCalib.Name = "labelInsulCalib";
            this.labelInsulCalib.Size = new System.Drawing.Size(67, 15);
            this.labelInsulCalib.TabIndex = 37;
            this.labelInsulCalib.Text = "测量校准";
            this.labelInsulCalib.Click += new System.EventHandler(this.labelInsulCalib_Click);
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(74, 158);
            this.label100.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(29, 12);
            this.label100.TabIndex = 33;
            this.label100.Text = "负端";
            // 
            // textBoxInsulDCSamplP
            // 
            this.textBoxInsulDCSamplP.Enabled = false;
            this.textBoxInsulDCSamplP.Location = new System.Drawing.Point(134, 121);
            this.textBoxInsulDCSamplP.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxInsulDCSamplP.Name = "textBoxInsulDCSamplP";
            this.textBoxInsulDCSamplP.Size = new System.Drawing.Size(63, 21);
            this.textBoxInsulDCSamplP.TabIndex = 32;
            this.textBoxInsulDCSamplP.Text = "2110.0";
            // 
            // buttonInsulDCCalib
            // 
            this.buttonInsulDCCalib.Enabled = false;
            this.buttonInsulDCCalib.Location = new System.Drawing.Point(220, 189);
            this.buttonInsulDCCalib.Margin = new System.Windows.Forms.Padding(2);
            this.buttonInsulDCCalib.Name = "buttonInsulDCCalib";
            this.buttonInsulDCCalib.Size = new System.Drawing.Size(97, 26);
            this.buttonInsulDCCalib.TabIndex = 31;
            this.buttonInsulDCCalib.Text = "母线电压校准";
            this.buttonInsulDCCalib.UseVisualStyleBackColor = true;
            this.buttonInsulDCCalib.Click += new System.EventHandler(this.buttonInsulDCCalib_Click);
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(74, 124);
            this.label99.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(29, 12);
            this.label99.TabIndex = 30;
            this.label99.Text = "正端";
            // 
            // textBoxInsulDCP
            // 
            this.textBoxInsulDCP.Enabled = false;
            this.textBoxInsulDCP.Location = new System.Drawing.Point(233, 121);
            this.textBoxInsulDCP.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxInsulDCP.Name = "textBoxInsulDCP";
            this.textBoxInsulDCP.Size = new System.Drawing.Size(63, 21);
            this.textBoxInsulDCP.TabIndex = 29;
            this.textBoxInsulDCP.Text = "110.0";
            // 
            // buttonInsulOffset
            // 
            this.buttonInsulOffset.Enabled = false;
            this.buttonInsulOffset.Location = new System.Drawing.Point(134, 53);
            this.buttonInsulOffset.Margin = new System.Windows.Forms.Padding(2);
            this.buttonInsulOffset.Name = "buttonInsulOffset";
            this.buttonInsulOffset.Size = new System.Drawing.Size(162, 25);
            this.buttonInsulOffset.TabIndex = 17;
            this.buttonInsulOffset.Text = "Offset校准";
            this.buttonInsulOffset.UseVisualStyleBackColor = true;
            this.buttonInsulOffset.Click += new System.EventHandler(this.buttonInsulOffset_Click);
            // 
            // panel29
            // 
            this.panel29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel29.Controls.Add(this.textBoxInsulStabiRN);
            this.panel29.Controls.Add(this.label54);
            this.panel29.Controls.Add(this.textBoxInsulStabiRP);
            this.panel29.Controls.Add(this.labelInsulResisSet);
            this.panel29.Controls.Add(this.label97);
            this.panel29.Controls.Add(this.textBoxInsulSamplRN);
            this.panel29.Controls.Add(this.label98);
            this.panel29.Controls.Add(this.textBoxInsulDividRN);
            this.panel29.Controls.Add(this.label95);
            this.panel29.Controls.Add(this.textBoxInsulSamplRP);
            this.panel29.Controls.Add(this.buttonInsulResisWrite);
            this.panel29.Controls.Add(this.buttonInsulResisRead);
            this.panel29.Controls.Add(this.label96);
            this.panel29.Controls.Add(this.textBoxInsulDividRP);
            this.panel29.Location = new System.Drawing.Point(395, 3);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(461, 234);
            this.panel29.TabIndex = 49;
            // 
            // textBoxInsulStabiRN
            // 
            this.textBoxInsulStabiRN.Enabled = false;
            this.textBoxInsulStabiRN.Location = new System.Drawing.Point(298, 147);
            this.textBoxInsulStabiRN.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxInsulStabiRN.Name = "textBoxInsulStabiRN";
            this.textBoxInsulStabiRN.Size = new System.Drawing.Size(60, 21);
            this.textBoxInsulStabiRN.TabIndex = 40;
            this.textBoxInsulStabiRN.Text = "1000000";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(296, 67);
            this.label54.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(53, 12);
            this.label54.TabIndex = 39;
            this.label54.Text = "稳定电阻";
            // 
            // textBoxInsulStabiRP
            // 
            this.textBoxInsulStabiRP.Enabled = false;
            this.textBoxInsulStabiRP.Location = new System.Drawing.Point(298, 105);
            this.textBoxInsulStabiRP.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxInsulStabiRP.Name = "textBoxInsulStabiRP";
            this.textBoxInsulStabiRP.Size = new System.Drawing.Size(60, 21);
            this.textBoxInsulStabiRP.TabIndex = 38;
            this.textBoxInsulStabiRP.Text = "1000000";
            // 
            // labelInsulResisSet
            // 
            this.labelInsulResisSet.AutoSize = true;
            this.labelInsulResisSet.Font = new System.Drawing.Font("宋体", 11F);
            this.labelInsulResisSet.Location = new System.Drawing.Point(186, 24);
            this.labelInsulResisSet.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInsulResisSet.Name = "labelInsulResisSet";
            this.labelInsulResisSet.Size = new System.Drawing.Size(97, 15);
            this.labelInsulResisSet.TabIndex = 36;
            this.labelInsulResisSet.Tag = "0";
            this.labelInsulResisSet.Text = "参考电阻设置";
            this.labelInsulResisSet.Click += new System.EventHandler(this.labelInsulResisSet_Click);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(111, 150);
            this.label97.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(29, 12);
            this.label97.TabIndex = 28;
            this.label97.Text = "负端";
            // 
            // textBoxInsulSamplRN
            // 
            this.textBoxInsulSamplRN.Enabled = false;
            this.textBoxInsulSamplRN.Location = new System.Drawing.Point(223, 147);
            this.textBoxInsulSamplRN.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxInsulSamplRN.Name = "textBoxInsulSamplRN";
            this.textBoxInsulSamplRN.Size = new System.Drawing.Size(60, 21);
            this.textBoxInsulSamplRN.TabIndex = 27;
            this.textBoxInsulSamplRN.Text = "1000";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(144, 66);
            this.label98.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(53, 12);
            this.label98.TabIndex = 26;
            this.label98.Text = "分压电阻";
            // 
            // textBoxInsulDividRN
            // 
            this.textBoxInsulDividRN.Enabled = false;
            this.textBoxInsulDividRN.Location = new System.Drawing.Point(146, 147);
            this.textBoxInsulDividRN.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxInsulDividRN.Name = "textBoxInsulDividRN";
            this.textBoxInsulDividRN.Size = new System.Drawing.Size(60, 21);
            this.textBoxInsulDividRN.TabIndex = 25;
            this.textBoxInsulDividRN.Text = "51000";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(225, 67);
            this.label95.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(53, 12);
            this.label95.TabIndex = 24;
            this.label95.Text = "采样电阻";
            // 
            // textBoxInsulSamplRP
            // 
            this.textBoxInsulSamplRP.Enabled = false;
            this.textBoxInsulSamplRP.Location = new System.Drawing.Point(223, 105);
            this.textBoxInsulSamplRP.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxInsulSamplRP.Name = "textBoxInsulSamplRP";
            this.textBoxInsulSamplRP.Size = new System.Drawing.Size(60, 21);
            this.textBoxInsulSamplRP.TabIndex = 23;
            this.textBoxInsulSamplRP.Text = "1000";
            // 
            // buttonInsulResisWrite
            // 
            this.buttonInsulResisWrite.Enabled = false;
            this.buttonInsulResisWrite.Location = new System.Drawing.Point(259, 186);
            this.buttonInsulResisWrite.Margin = new System.Windows.Forms.Padding(2);
            this.buttonInsulResisWrite.Name = "buttonInsulResisWrite";
            this.buttonInsulResisWrite.Size = new System.Drawing.Size(76, 28);
            this.buttonInsulResisWrite.TabIndex = 22;
            this.buttonInsulResisWrite.Text = "设置";
            this.buttonInsulResisWrite.UseVisualStyleBackColor = true;
            this.buttonInsulResisWrite.Click += new System.EventHandler(this.buttonInsulResisWrite_Click);
            // 
            // buttonInsulResisRead
            // 
            this.buttonInsulResisRead.Enabled = false;
            this.buttonInsulResisRead.Location = new System.Drawing.Point(159, 186);
            this.buttonInsulResisRead.Margin = new System.Windows.Forms.Padding(2);
            this.buttonInsulResisRead.Name = "buttonInsulResisRead";
            this.buttonInsulResisRead.Size = new System.Drawing.Size(77, 28);
            this.buttonInsulResisRead.TabIndex = 21;
            this.buttonInsulResisRead.Text = "读取";
            this.buttonInsulResisRead.UseVisualStyleBackColor = true;
            this.buttonInsulResisRead.Click += new System.EventHandler(this.buttonInsulResisRead_Click);
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(111, 109);
            this.label96.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(29, 12);
            this.label96.TabIndex = 19;
            this.label96.Text = "正端";
            // 
            // textBoxInsulDividRP
            // 
            this.textBoxInsulDividRP.Enabled = false;
            this.textBoxInsulDividRP.Location = new System.Drawing.Point(146, 105);
            this.textBoxInsulDividRP.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxInsulDividRP.Name = "textBoxInsulDividRP";
            this.textBoxInsulDividRP.Size = new System.Drawing.Size(60, 21);
            this.textBoxInsulDividRP.TabIndex = 18;
            this.textBoxInsulDividRP.Text = "51000";
            // 
            // panel28
            // 
            this.panel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel28.Controls.Add(this.label101);
            this.panel28.Controls.Add(this.buttonInsulStop);
            this.panel28.Controls.Add(this.buttonInsulRead);
            this.panel28.Controls.Add(this.labelInsulAlarmDC);
            this.panel28.Controls.Add(this.labelInsulAlarmRn);
            this.panel28.Controls.Add(this.labelInsulAlarmRp);
            this.panel28.Controls.Add(this.label49);
            this.panel28.Controls.Add(this.label48);
            this.panel28.Controls.Add(this.label47);
            this.panel28.Controls.Add(this.textBoxInsulDC);
            this.panel28.Controls.Add(this.textBoxInsulRn);
            this.panel28.Controls.Add(this.textBoxInsulRp);
            this.panel28.Location = new System.Drawing.Point(3, 3);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(388, 258);
            this.panel28.TabIndex = 48;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Font = new System.Drawing.Font("宋体", 11F);
            this.label101.Location = new System.Drawing.Point(186, 24);
            this.label101.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(67, 15);
            this.label101.TabIndex = 34;
            this.label101.Text = "状态读取";
            // 
            // buttonInsulStop
            // 
            this.buttonInsulStop.Location = new System.Drawing.Point(218, 202);
            this.buttonInsulStop.Margin = new System.Windows.Forms.Padding(2);
            this.buttonInsulStop.Name = "buttonInsulStop";
            this.buttonInsulStop.Size = new System.Drawing.Size(76, 27);
            this.buttonInsulStop.TabIndex = 16;
            this.buttonInsulStop.Text = "停止读取";
            this.buttonInsulStop.UseVisualStyleBackColor = true;
            this.buttonInsulStop.Click += new System.EventHandler(this.buttonCommoStop_Click);
            // 
            // buttonInsulRead
            // 
            this.buttonInsulRead.Location = new System.Drawing.Point(120, 202);
            this.buttonInsulRead.Margin = new System.Windows.Forms.Padding(2);
            this.buttonInsulRead.Name = "buttonInsulRead";
            this.buttonInsulRead.Size = new System.Drawing.Size(81, 27);
            this.buttonInsulRead.TabIndex = 15;
            this.buttonInsulRead.Text = "开始读取";
            this.buttonInsulRead.UseVisualStyleBackColor = true;
            this.buttonInsulRead.Click += new System.EventHandler(this.buttonInsulRead_Click);
            // 
            // labelInsulAlarmDC
            // 
            this.labelInsulAlarmDC.AutoSize = true;
            this.labelInsulAlarmDC.Location = new System.Drawing.Point(272, 156);
            this.labelInsulAlarmDC.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInsulAlarmDC.Name = "labelInsulAlarmDC";
            this.labelInsulAlarmDC.Size = new System.Drawing.Size(41, 12);
            this.labelInsulAlarmDC.TabIndex = 8;
            this.labelInsulAlarmDC.Text = "无输入";
            // 
            // labelInsulAlarmRn
            // 
            this.labelInsulAlarmRn.AutoSize = true;
            this.labelInsulAlarmRn.Location = new System.Drawing.Point(272, 108);
            this.labelInsulAlarmRn.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInsulAlarmRn.Name = "labelInsulAlarmRn";
            this.labelInsulAlarmRn.Size = new System.Drawing.Size(41, 12);
            this.labelInsulAlarmRn.TabIndex = 7;
            this.labelInsulAlarmRn.Text = "未报警";
            // 
            // labelInsulAlarmRp
            // 
            this.labelInsulAlarmRp.AutoSize = true;
            this.labelInsulAlarmRp.Location = new System.Drawing.Point(272, 66);
            this.labelInsulAlarmRp.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInsulAlarmRp.Name = "labelInsulAlarmRp";
            this.labelInsulAlarmRp.Size = new System.Drawing.Size(41, 12);
            this.labelInsulAlarmRp.TabIndex = 6;
            this.labelInsulAlarmRp.Text = "未报警";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(88, 109);
            this.label49.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label49.Name = "label49";
        }
    }
}
