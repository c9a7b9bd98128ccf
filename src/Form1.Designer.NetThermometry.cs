/*
 * Lays out serial, network and temperature tabs, wiring their handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
namespace SP
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Expects the controls it configures to be constructed already.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelDevType.Size = new System.Drawing.Size(0, 12);
            this.labelDevType.TabIndex = 30;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(267, 243);
            this.label19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(89, 12);
            this.label19.TabIndex = 31;
            this.label19.Text = "接收帧间隔(mS)";
            // 
            // textBoxReceiInterval
            // 
            this.textBoxReceiInterval.Location = new System.Drawing.Point(364, 238);
            this.textBoxReceiInterval.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxReceiInterval.Name = "textBoxReceiInterval";
            this.textBoxReceiInterval.Size = new System.Drawing.Size(40, 21);
            this.textBoxReceiInterval.TabIndex = 30;
            this.textBoxReceiInterval.Text = "100";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(266, 198);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 12);
            this.label13.TabIndex = 27;
            this.label13.Text = "读取速率(mS)";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(197, 87);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(82, 15);
            this.label11.TabIndex = 12;
            this.label11.Text = "电脑端参数";
            this.label11.Click += new System.EventHandler(this.label11_Click);
            // 
            // textBoxPollTime
            // 
            this.textBoxPollTime.Location = new System.Drawing.Point(358, 194);
            this.textBoxPollTime.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxPollTime.Name = "textBoxPollTime";
            this.textBoxPollTime.Size = new System.Drawing.Size(45, 21);
            this.textBoxPollTime.TabIndex = 26;
            this.textBoxPollTime.Text = "1000";
            this.textBoxPollTime.TextChanged += new System.EventHandler(this.textBoxPollTime_TextChanged);
            // 
            // comboBoxCOMName
            // 
            this.comboBoxCOMName.FormattingEnabled = true;
            this.comboBoxCOMName.Location = new System.Drawing.Point(138, 154);
            this.comboBoxCOMName.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxCOMName.Name = "comboBoxCOMName";
            this.comboBoxCOMName.Size = new System.Drawing.Size(74, 20);
            this.comboBoxCOMName.TabIndex = 28;
            this.comboBoxCOMName.Text = "COM1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(266, 157);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "访问目标地址";
            // 
            // textBoxSlaveAdd
            // 
            this.textBoxSlaveAdd.Location = new System.Drawing.Point(358, 153);
            this.textBoxSlaveAdd.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxSlaveAdd.Name = "textBoxSlaveAdd";
            this.textBoxSlaveAdd.Size = new System.Drawing.Size(45, 21);
            this.textBoxSlaveAdd.TabIndex = 5;
            this.textBoxSlaveAdd.Text = "1";
            // 
            // comboBoxParity
            // 
            this.comboBoxParity.FormattingEnabled = true;
            this.comboBoxParity.Items.AddRange(new object[] {
            "NONE",
            "EVEN",
            "ODD"});
            this.comboBoxParity.Location = new System.Drawing.Point(138, 238);
            this.comboBoxParity.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxParity.Name = "comboBoxParity";
            this.comboBoxParity.Size = new System.Drawing.Size(75, 20);
            this.comboBoxParity.TabIndex = 7;
            this.comboBoxParity.Text = "NONE";
            this.comboBoxParity.SelectedIndexChanged += new System.EventHandler(this.comboBoxCOMRate_SelectedIndexChanged);
            // 
            // comboBoxStopBit
            // 
            this.comboBoxStopBit.FormattingEnabled = true;
            this.comboBoxStopBit.Items.AddRange(new object[] {
            "1bit",
            "0.5bit",
            "2bit",
            "1.5bit"});
            this.comboBoxStopBit.Location = new System.Drawing.Point(138, 279);
            this.comboBoxStopBit.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxStopBit.Name = "comboBoxStopBit";
            this.comboBoxStopBit.Size = new System.Drawing.Size(74, 20);
            this.comboBoxStopBit.TabIndex = 8;
            this.comboBoxStopBit.Text = "1bit";
            this.comboBoxStopBit.SelectedIndexChanged += new System.EventHandler(this.comboBoxCOMRate_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(83, 198);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 9;
            this.label8.Text = "波特率";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(83, 240);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 10;
            this.label9.Text = "校验值";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(83, 282);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 11;
            this.label10.Text = "停止位";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(83, 157);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 13;
            this.label12.Text = "串口号";
            // 
            // Net
            // 
            this.Net.Controls.Add(this.panel21);
            this.Net.Controls.Add(this.panel20);
            this.Net.Controls.Add(this.panel19);
            this.Net.Location = new System.Drawing.Point(4, 22);
            this.Net.Margin = new System.Windows.Forms.Padding(2);
            this.Net.Name = "Net";
            this.Net.Size = new System.Drawing.Size(859, 488);
            this.Net.TabIndex = 8;
            this.Net.Tag = "True";
            this.Net.Text = "网口参数";
            this.Net.UseVisualStyleBackColor = true;
            // 
            // panel21
            // 
            this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel21.Controls.Add(this.label78);
            this.panel21.Controls.Add(this.labelPort);
            this.panel21.Controls.Add(this.textBoxPort);
            this.panel21.Controls.Add(this.comboBoxIP);
            this.panel21.Controls.Add(this.labelIP);
            this.panel21.Controls.Add(this.buttonHostOpen);
            this.panel21.Controls.Add(this.comboBoxHostProtoType);
            this.panel21.Controls.Add(this.label75);
            this.panel21.Location = new System.Drawing.Point(2, 340);
            this.panel21.Margin = new System.Windows.Forms.Padding(2);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(435, 148);
            this.panel21.TabIndex = 25;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(180, 28);
            this.label78.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(77, 12);
            this.label78.TabIndex = 29;
            this.label78.Text = "本机网络参数";
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(243, 65);
            this.labelPort.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(53, 12);
            this.labelPort.TabIndex = 28;
            this.labelPort.Text = "目的端口";
            // 
            // textBoxPort
            // 
            this.textBoxPort.Location = new System.Drawing.Point(301, 62);
            this.textBoxPort.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new System.Drawing.Size(47, 21);
            this.textBoxPort.TabIndex = 27;
            this.textBoxPort.Text = "8002";
            // 
            // comboBoxIP
            // 
            this.comboBoxIP.FormattingEnabled = true;
            this.comboBoxIP.Location = new System.Drawing.Point(119, 99);
            this.comboBoxIP.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxIP.Name = "comboBoxIP";
            this.comboBoxIP.Size = new System.Drawing.Size(107, 20);
            this.comboBoxIP.TabIndex = 26;
            // 
            // labelIP
            // 
            this.labelIP.AutoSize = true;
            this.labelIP.Location = new System.Drawing.Point(64, 102);
            this.labelIP.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelIP.Name = "labelIP";
            this.labelIP.Size = new System.Drawing.Size(41, 12);
            this.labelIP.TabIndex = 25;
            this.labelIP.Text = "目的IP";
            // 
            // buttonHostOpen
            // 
            this.buttonHostOpen.Location = new System.Drawing.Point(245, 94);
            this.buttonHostOpen.Margin = new System.Windows.Forms.Padding(2);
            this.buttonHostOpen.Name = "buttonHostOpen";
            this.buttonHostOpen.Size = new System.Drawing.Size(101, 26);
            this.buttonHostOpen.TabIndex = 24;
            this.buttonHostOpen.Text = "连接设备";
            this.buttonHostOpen.UseVisualStyleBackColor = true;
            this.buttonHostOpen.Click += new System.EventHandler(this.buttonHostOpen_Click);
            // 
            // comboBoxHostProtoType
            // 
            this.comboBoxHostProtoType.FormattingEnabled = true;
            this.comboBoxHostProtoType.Items.AddRange(new object[] {
            "UDP",
            "TCP_Server",
            "TCP_Client"});
            this.comboBoxHostProtoType.Location = new System.Drawing.Point(119, 62);
            this.comboBoxHostProtoType.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxHostProtoType.Name = "comboBoxHostProtoType";
            this.comboBoxHostProtoType.Size = new System.Drawing.Size(107, 20);
            this.comboBoxHostProtoType.TabIndex = 23;
            this.comboBoxHostProtoType.Text = "TCP_Client";
            this.comboBoxHostProtoType.SelectedIndexChanged += new System.EventHandler(this.comboBoxHostProtoType_SelectedIndexChanged);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(64, 65);
            this.label75.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(53, 12);
            this.label75.TabIndex = 23;
            this.label75.Text = "协议类型";
            this.label75.Click += new System.EventHandler(this.label75_Click);
            // 
            // panel20
            // 
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel20.Controls.Add(this.richTextBox3);
            this.panel20.Controls.Add(this.buttonDevNetSet);
            this.panel20.Controls.Add(this.textBoxDevDestiPort);
            this.panel20.Controls.Add(this.textBoxDevDesti);
            this.panel20.Controls.Add(this.textBoxDevLocalPort);
            this.panel20.Controls.Add(this.label73);
            this.panel20.Controls.Add(this.label72);
            this.panel20.Controls.Add(this.label71);
            this.panel20.Controls.Add(this.label70);
            this.panel20.Controls.Add(this.comboBoxProtoType);
            this.panel20.Controls.Add(this.buttonDefauSetti);
            this.panel20.Controls.Add(this.textBoxDevName);
            this.panel20.Controls.Add(this.textBoxDevSubMask);
            this.panel20.Controls.Add(this.textBoxDevGateway);
            this.panel20.Controls.Add(this.textBoxDevIP);
            this.panel20.Controls.Add(this.label69);
            this.panel20.Controls.Add(this.label68);
            this.panel20.Controls.Add(this.label67);
            this.panel20.Controls.Add(this.label66);
            this.panel20.Controls.Add(this.radioButtonManuaIP);
            this.panel20.Controls.Add(this.radioButtonAutoIP);
            this.panel20.Location = new System.Drawing.Point(441, 2);
            this.panel20.Margin = new System.Windows.Forms.Padding(2);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(412, 486);
            this.panel20.TabIndex = 24;
            // 
            // richTextBox3
            // 
            this.richTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox3.Location = new System.Drawing.Point(167, 64);
            this.richTextBox3.Margin = new System.Windows.Forms.Padding(2);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.Size = new System.Drawing.Size(88, 20);
            this.richTextBox3.TabIndex = 23;
            this.richTextBox3.Text = "设备端网络参数";
            // 
            // buttonDevNetSet
            // 
            this.buttonDevNetSet.Location = new System.Drawing.Point(222, 390);
            this.buttonDevNetSet.Margin = new System.Windows.Forms.Padding(2);
            this.buttonDevNetSet.Name = "buttonDevNetSet";
            this.buttonDevNetSet.Size = new System.Drawing.Size(86, 28);
            this.buttonDevNetSet.TabIndex = 22;
            this.buttonDevNetSet.Text = "设置设备参数";
            this.buttonDevNetSet.UseVisualStyleBackColor = true;
            this.buttonDevNetSet.Click += new System.EventHandler(this.buttonDevNetSet_Click);
            // 
            // textBoxDevDestiPort
            // 
            this.textBoxDevDestiPort.Location = new System.Drawing.Point(167, 355);
            this.textBoxDevDestiPort.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDevDestiPort.Name = "textBoxDevDestiPort";
            this.textBoxDevDestiPort.Size = new System.Drawing.Size(43, 21);
            this.textBoxDevDestiPort.TabIndex = 21;
            // 
            // textBoxDevDesti
            // 
            this.textBoxDevDesti.Location = new System.Drawing.Point(167, 320);
            this.textBoxDevDesti.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDevDesti.Name = "textBoxDevDesti";
            this.textBoxDevDesti.Size = new System.Drawing.Size(142, 21);
            this.textBoxDevDesti.TabIndex = 20;
            // 
            // textBoxDevLocalPort
            // 
            this.textBoxDevLocalPort.Location = new System.Drawing.Point(266, 355);
            this.textBoxDevLocalPort.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDevLocalPort.Name = "textBoxDevLocalPort";
            this.textBoxDevLocalPort.Size = new System.Drawing.Size(43, 21);
            this.textBoxDevLocalPort.TabIndex = 19;
            this.textBoxDevLocalPort.Text = "5000";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(213, 358);
            this.label73.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(53, 12);
            this.label73.TabIndex = 18;
            this.label73.Text = "本地端口";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(102, 358);
            this.label72.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(53, 12);
            this.label72.TabIndex = 17;
            this.label72.Text = "目的端口";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(102, 322);
            this.label71.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(53, 12);
            this.label71.TabIndex = 16;
            this.label71.Text = "目的地址";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(102, 287);
            this.label70.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(53, 12);
            this.label70.TabIndex = 15;
            this.label70.Text = "协议类型";
            // 
            // comboBoxProtoType
            // 
            this.comboBoxProtoType.FormattingEnabled = true;
            this.comboBoxProtoType.Items.AddRange(new object[] {
            "UDP_Client",
            "UDP_Server",
            "TCP_Server",
            "TCP_Client",
            "Disable"});
            this.comboBoxProtoType.Location = new System.Drawing.Point(167, 285);
            this.comboBoxProtoType.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxProtoType.Name = "comboBoxProtoType";
            this.comboBoxProtoType.Size = new System.Drawing.Size(142, 20);
            this.comboBoxProtoType.TabIndex = 14;
            this.comboBoxProtoType.SelectedIndexChanged += new System.EventHandler(this.comboBoxProtoType_SelectedIndexChanged);
            // 
            // buttonDefauSetti
            // 
            this.buttonDefauSetti.Location = new System.Drawing.Point(104, 390);
            this.buttonDefauSetti.Margin = new System.Windows.Forms.Padding(2);
            this.buttonDefauSetti.Name = "buttonDefauSetti";
            this.buttonDefauSetti.Size = new System.Drawing.Size(86, 28);
            this.buttonDefauSetti.TabIndex = 13;
            this.buttonDefauSetti.Text = "出厂默认参数";
            this.buttonDefauSetti.UseVisualStyleBackColor = true;
            this.buttonDefauSetti.Click += new System.EventHandler(this.buttonDefauSetti_Click);
            // 
            // textBoxDevName
            // 
            this.textBoxDevName.Location = new System.Drawing.Point(167, 250);
            this.textBoxDevName.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDevName.Name = "textBoxDevName";
            this.textBoxDevName.Size = new System.Drawing.Size(142, 21);
            this.textBoxDevName.TabIndex = 12;
            // 
            // textBoxDevSubMask
            // 
            this.textBoxDevSubMask.Location = new System.Drawing.Point(167, 179);
            this.textBoxDevSubMask.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDevSubMask.Name = "textBoxDevSubMask";
            this.textBoxDevSubMask.Size = new System.Drawing.Size(142, 21);
            this.textBoxDevSubMask.TabIndex = 11;
            this.textBoxDevSubMask.Text = "255.255.255.0";
            // 
            // textBoxDevGateway
            // 
            this.textBoxDevGateway.Location = new System.Drawing.Point(167, 214);
            this.textBoxDevGateway.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDevGateway.Name = "textBoxDevGateway";
            this.textBoxDevGateway.Size = new System.Drawing.Size(142, 21);
            this.textBoxDevGateway.TabIndex = 10;
            this.textBoxDevGateway.Text = "192.168.100.200";
            // 
            // textBoxDevIP
            // 
            this.textBoxDevIP.Location = new System.Drawing.Point(167, 144);
            this.textBoxDevIP.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDevIP.Name = "textBoxDevIP";
            this.textBoxDevIP.Size = new System.Drawing.Size(142, 21);
            this.textBoxDevIP.TabIndex = 9;
            this.textBoxDevIP.Text = "192.168.100.200";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(102, 252);
            this.label69.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(41, 12);
            this.label69.TabIndex = 8;
            this.label69.Text = "设备名";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(102, 217);
            this.label68.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(29, 12);
            this.label68.TabIndex = 7;
            this.label68.Text = "网关";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(102, 182);
            this.label67.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(53, 12);
            this.label67.TabIndex = 6;
            this.label67.Text = "子网掩码";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(102, 146);
            this.label66.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(41, 12);
            this.label66.TabIndex = 5;
            this.label66.Text = "设备IP";
            // 
            // radioButtonManuaIP
            // 
            this.radioButtonManuaIP.AutoSize = true;
            this.radioButtonManuaIP.Location = new System.Drawing.Point(230, 114);
            this.radioButtonManuaIP.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonManuaIP.Name = "radioButtonManuaIP";
            this.radioButtonManuaIP.Size = new System.Drawing.Size(71, 16);
            this.radioButtonManuaIP.TabIndex = 4;
            this.radioButtonManuaIP.TabStop = true;
            this.radioButtonManuaIP.Text = "手动设置";
            this.radioButtonManuaIP.UseVisualStyleBackColor = true;
            this.radioButtonManuaIP.CheckedChanged += new System.EventHandler(this.radioButtonManuaIP_CheckedChanged);
            // 
            // radioButtonAutoIP
            // 
            this.radioButtonAutoIP.AutoSize = true;
            this.radioButtonAutoIP.Location = new System.Drawing.Point(128, 112);
            this.radioButtonAutoIP.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonAutoIP.Name = "radioButtonAutoIP";
            this.radioButtonAutoIP.Size = new System.Drawing.Size(83, 16);
            this.radioButtonAutoIP.TabIndex = 3;
            this.radioButtonAutoIP.TabStop = true;
            this.radioButtonAutoIP.Text = "自动(DHCP)";
            this.radioButtonAutoIP.UseVisualStyleBackColor = true;
            this.radioButtonAutoIP.CheckedChanged += new System.EventHandler(this.radioButtonAutoIP_CheckedChanged);
            // 
            // panel19
            // 
            this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel19.Controls.Add(this.buttonDevClear);
            this.panel19.Controls.Add(this.label74);
            this.panel19.Controls.Add(this.dataGridViewNetDev);
            this.panel19.Controls.Add(this.buttonNetSearc);
            this.panel19.Controls.Add(this.comboBoxLocalIP);
            this.panel19.Location = new System.Drawing.Point(2, 2);
            this.panel19.Margin = new System.Windows.Forms.Padding(2);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(435, 333);
            this.panel19.TabIndex = 23;
            // 
            // buttonDevClear
            // 
            this.buttonDevClear.Location = new System.Drawing.Point(210, 27);
            this.buttonDevClear.Margin = new System.Windows.Forms.Padding(2);
            this.buttonDevClear.Name = "buttonDevClear";
            this.buttonDevClear.Size = new System.Drawing.Size(56, 32);
            this.buttonDevClear.TabIndex = 4;
            this.buttonDevClear.Text = "清空";
            this.buttonDevClear.UseVisualStyleBackColor = true;
            this.buttonDevClear.Click += new System.EventHandler(this.buttonDevClear_Click);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(52, 35);
            this.label74.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(41, 12);
            this.label74.TabIndex = 3;
            this.label74.Text = "本机IP";
            // 
            // dataGridViewNetDev
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewNetDev.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewNetDev.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewNetDev.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewNetDev.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewNetDev.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column27,
            this.Column28,
            this.Column29,
            this.Column30});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewNetDev.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewNetDev.Location = new System.Drawing.Point(55, 67);
            this.dataGridViewNetDev.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewNetDev.Name = "dataGridViewNetDev";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewNetDev.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewNetDev.RowHeadersVisible = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewNetDev.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewNetDev.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewNetDev.Size = new System.Drawing.Size(317, 238);
            this.dataGridViewNetDev.TabIndex = 2;
            // 
            // Column27
            // 
            this.Column27.HeaderText = "设备名";
            this.Column27.Name = "Column27";
            this.Column27.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column27.Width = 62;
            // 
            // Column28
            // 
            this.Column28.HeaderText = "设备IP";
            this.Column28.Name = "Column28";
            this.Column28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column29
            // 
            this.Column29.HeaderText = "设备MAC";
            this.Column29.Name = "Column29";
            this.Column29.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column29.Width = 82;
            // 
            // Column30
            // 
            this.Column30.HeaderText = "版本";
            this.Column30.Name = "Column30";
            this.Column30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column30.Width = 50;
            // 
            // buttonNetSearc
            // 
            this.buttonNetSearc.Location = new System.Drawing.Point(271, 27);
            this.buttonNetSearc.Margin = new System.Windows.Forms.Padding(2);
            this.buttonNetSearc.Name = "buttonNetSearc";
            this.buttonNetSearc.Size = new System.Drawing.Size(101, 32);
            this.buttonNetSearc.TabIndex = 0;
            this.buttonNetSearc.Text = "搜索设备";
            this.buttonNetSearc.UseVisualStyleBackColor = true;
            this.buttonNetSearc.Click += new System.EventHandler(this.buttonNetSearc_Click);
            // 
            // comboBoxLocalIP
            // 
            this.comboBoxLocalIP.FormattingEnabled = true;
            this.comboBoxLocalIP.Location = new System.Drawing.Point(97, 33);
            this.comboBoxLocalIP.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxLocalIP.Name = "comboBoxLocalIP";
            this.comboBoxLocalIP.Size = new System.Drawing.Size(107, 20);
            this.comboBoxLocalIP.TabIndex = 1;
            // 
            // thermometry
            // 
            this.thermometry.Controls.Add(this.panel6);
            this.thermometry.Controls.Add(this.panel5);
            this.thermometry.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.thermometry.Location = new System.Drawing.Point(4, 22);
            this.thermometry.Margin = new System.Windows.Forms.Padding(2);
            this.thermometry.Name = "thermometry";
            this.thermometry.Padding = new System.Windows.Forms.Padding(2);
            this.thermometry.Size = new System.Drawing.Size(859, 488);
            this.thermometry.TabIndex = 1;
            this.thermometry.Tag = "False";
            this.thermometry.Text = "温度测量";
            this.thermometry.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.label37);
            this.panel6.Controls.Add(this.labelTempCha);
            this.panel6.Controls.Add(this.comboBoxTempCha);
            this.panel6.Controls.Add(this.label35);
            this.panel6.Controls.Add(this.buttonTempDeviceSet);
            this.panel6.Controls.Add(this.comboBoxTempSenserType);
            this.panel6.Controls.Add(this.comboBoxWireLine);
            this.panel6.Controls.Add(this.labelTempSenser);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Controls.Add(this.buttonTempDeviceRead);
            this.panel6.Controls.Add(this.label2);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Controls.Add(this.textBoxTempDevLimitUp);
            this.panel6.Controls.Add(this.label4);
            this.panel6.Controls.Add(this.textBoxTempDevLimitDown);
            this.panel6.Controls.Add(this.label3);
            this.panel6.Controls.Add(this.textBoxTempDevColdOffset);
            this.panel6.Controls.Add(this.textBoxTempDevDamping);
            this.panel6.Controls.Add(this.textBoxTempDevOffset);
            this.panel6.Location = new System.Drawing.Point(6, 5);
            this.panel6.Margin = new System.Windows.Forms.Padding(2);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(468, 481);
            this.panel6.TabIndex = 20;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(255, 213);
            this.label37.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(29, 12);
            this.label37.TabIndex = 21;
            this.label37.Text = "线制";
            // 
            // labelTempCha
            // 
            this.labelTempCha.AutoSize = true;
            this.labelTempCha.Location = new System.Drawing.Point(311, 122);
            this.labelTempCha.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTempCha.Name = "labelTempCha";
            this.labelTempCha.Size = new System.Drawing.Size(29, 12);
            this.labelTempCha.TabIndex = 20;
            this.labelTempCha.Text = "通道";
            this.labelTempCha.Visible = false;
            // 
            // comboBoxTempCha
            // 
            this.comboBoxTempCha.FormattingEnabled = true;
            this.comboBoxTempCha.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBoxTempCha.Location = new System.Drawing.Point(344, 120);
            this.comboBoxTempCha.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxTempCha.Name = "comboBoxTempCha";
            this.comboBoxTempCha.Size = new System.Drawing.Size(29, 20);
            this.comboBoxTempCha.TabIndex = 19;
            this.comboBoxTempCha.Text = "1";
            this.comboBoxTempCha.Visible = false;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("宋体", 10.8F);
            this.label35.Location = new System.Drawing.Point(205, 96);
            this.label35.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(67, 15);
            this.label35.TabIndex = 18;
            this.label35.Text = "参数设置";
            this.label35.Click += new System.EventHandler(this.label35_Click);
            // 
            // buttonTempDeviceSet
            // 
            this.buttonTempDeviceSet.Location = new System.Drawing.Point(293, 351);
            this.buttonTempDeviceSet.Margin = new System.Windows.Forms.Padding(2);
            this.buttonTempDeviceSet.Name = "buttonTempDeviceSet";
            this.buttonTempDeviceSet.Size = new System.Drawing.Size(78, 22);
            this.buttonTempDeviceSet.TabIndex = 16;
            this.buttonTempDeviceSet.Text = "设置参数";
            this.buttonTempDeviceSet.UseVisualStyleBackColor = true;
            this.buttonTempDeviceSet.Click += new System.EventHandler(this.buttonTempDeviceSet_Click);
            // 
            // comboBoxTempSenserType
            // 
            this.comboBoxTempSenserType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxTempSenserType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTempSenserType.Font = new System.Drawing.Font("宋体", 9F);
            this.comboBoxTempSenserType.FormattingEnabled = true;
            this.comboBoxTempSenserType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.comboBoxTempSenserType.ItemHeight = 18;
            this.comboBoxTempSenserType.Items.AddRange(new object[] {
            "B型(300℃~1800℃)",
            "E型(-200℃~950℃)",
            "J型(-200℃~1200℃)",
            "K型(-200℃~1370℃)",
            "N型(-200℃~1300℃)",
            "R型(-20℃~1750℃)",
            "S型(-20℃~1750℃)",
            "T型(-200℃~400℃)",
            "Pt100(-200℃~850℃)",
            "Pt500(-200-℃~250℃)",
            "Pt1000(-200℃~250℃)",
            "Cu50(-50℃~150℃)",
            "Cu100(-50℃~150℃)",
            "Ni100(-60℃~180℃)",
            "Ni500(-60℃~180℃)",
            "Ni1000(-60℃~150℃)",
            "未知类型"});
            this.comboBoxTempSenserType.Location = new System.Drawing.Point(146, 162);
            this.comboBoxTempSenserType.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxTempSenserType.Name = "comboBoxTempSenserType";
            this.comboBoxTempSenserType.Size = new System.Drawing.Size(227, 24);
            this.comboBoxTempSenserType.TabIndex = 3;
            this.comboBoxTempSenserType.SelectedIndexChanged += new System.EventHandler(this.comboBoxTempSenserType_SelectedIndexChanged);
            // 
            // comboBoxWireLine
            // 
            this.comboBoxWireLine.Enabled = false;
            this.comboBoxWireLine.FormattingEnabled = true;
            this.comboBoxWireLine.Items.AddRange(new object[] {
            "2-Wire",
            "3-Wire",
            "2,4-Wire"});
            this.comboBoxWireLine.Location = new System.Drawing.Point(296, 210);
            this.comboBoxWireLine.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxWireLine.Name = "comboBoxWireLine";
            this.comboBoxWireLine.Size = new System.Drawing.Size(76, 20);
            this.comboBoxWireLine.TabIndex = 17;
            this.comboBoxWireLine.Text = "3-Wire";
            // 
            // labelTempSenser
            // 
            this.labelTempSenser.AutoSize = true;
            this.labelTempSenser.Location = new System.Drawing.Point(102, 164);
            this.labelTempSenser.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTempSenser.Name = "labelTempSenser";
            this.labelTempSenser.Size = new System.Drawing.Size(41, 12);
            this.labelTempSenser.TabIndex = 4;
            this.labelTempSenser.Text = "分度号";
            this.labelTempSenser.Click += new System.EventHandler(this.labelTempSenser_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(100, 213);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "量程上限(℃)";
            // 
            // buttonTempDeviceRead
            // 
            this.buttonTempDeviceRead.Location = new System.Drawing.Point(104, 351);
            this.buttonTempDeviceRead.Margin = new System.Windows.Forms.Padding(2);
            this.buttonTempDeviceRead.Name = "buttonTempDeviceRead";
            this.buttonTempDeviceRead.Size = new System.Drawing.Size(80, 22);
            this.buttonTempDeviceRead.TabIndex = 15;
            this.buttonTempDeviceRead.Text = "读取参数";
            this.buttonTempDeviceRead.UseVisualStyleBackColor = true;
            this.buttonTempDeviceRead.Click += new System.EventHandler(this.buttonTempDeviceRead_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(100, 258);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "量程下限(℃)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(255, 305);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 14;
            this.label5.Text = "读数偏移(℃)";
            // 
            // textBoxTempDevLimitUp
            // 
            this.textBoxTempDevLimitUp.Location = new System.Drawing.Point(178, 210);
            this.textBoxTempDevLimitUp.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxTempDevLimitUp.Name = "textBoxTempDevLimitUp";
            this.textBoxTempDevLimitUp.Size = new System.Drawing.Size(48, 21);
            this.textBoxTempDevLimitUp.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(255, 258);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 13;
            this.label4.Text = "冷端偏移(℃)";
            // 
            // textBoxTempDevLimitDown
            // 
            this.textBoxTempDevLimitDown.Location = new System.Drawing.Point(178, 256);
            this.textBoxTempDevLimitDown.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxTempDevLimitDown.Name = "textBoxTempDevLimitDown";
            this.textBoxTempDevLimitDown.Size = new System.Drawing.Size(48, 21);
            this.textBoxTempDevLimitDown.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(100, 305);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "更新时间(秒)";
            // 
            // textBoxTempDevColdOffset
            // 
            this.textBoxTempDevColdOffset.Location = new System.Drawing.Point(333, 254);
            this.textBoxTempDevColdOffset.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxTempDevColdOffset.Name = "textBoxTempDevColdOffset";
            this.textBoxTempDevColdOffset.Size = new System.Drawing.Size(39, 21);
            this.textBoxTempDevColdOffset.TabIndex = 9;
            // 
            // textBoxTempDevDamping
            // 
            this.textBoxTempDevDamping.Location = new System.Drawing.Point(178, 302);
            this.textBoxTempDevDamping.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxTempDevDamping.Name = "textBoxTempDevDamping";
            this.textBoxTempDevDamping.Size = new System.Drawing.Size(48, 21);
            this.textBoxTempDevDamping.TabIndex = 11;
            // 
            // textBoxTempDevOffset
            // 
            this.textBoxTempDevOffset.Location = new System.Drawing.Point(333, 302);
            this.textBoxTempDevOffset.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxTempDevOffset.Name = "textBoxTempDevOffset";
            this.textBoxTempDevOffset.Size = new System.Drawing.Size(39, 21);
            this.textBoxTempDevOffset.TabIndex = 10;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.buttonCalibS1);
            this.panel5.Controls.Add(this.buttonCalibS2);
            this.panel5.Controls.Add(this.labelSenseStatu2);
            this.panel5.Controls.Add(this.labelTempC2);
            this.panel5.Controls.Add(this.labelC2);
            this.panel5.Controls.Add(this.label36);
            this.panel5.Controls.Add(this.labelTempe1);
            this.panel5.Controls.Add(this.buttonReadTemp);
            this.panel5.Controls.Add(this.labelSenseStatu);
            this.panel5.Controls.Add(this.labelTemp);
            this.panel5.Controls.Add(this.labelDeviceTemp);
            this.panel5.Location = new System.Drawing.Point(478, 5);
            this.panel5.Margin = new System.Windows.Forms.Padding(2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(378, 481);
            this.panel5.TabIndex = 19;
            // 
            // buttonCalibS1
            // 
            this.buttonCalibS1.Location = new System.Drawing.Point(144, 397);
            this.buttonCalibS1.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCalibS1.Name = "buttonCalibS1";
            this.buttonCalibS1.Size = new System.Drawing.Size(82, 24);
            this.buttonCalibS1.TabIndex = 25;
            this.buttonCalibS1.Text = "校准";
            this.buttonCalibS1.UseVisualStyleBackColor = true;
            this.buttonCalibS1.Visible = false;
            this.buttonCalibS1.Click += new System.EventHandler(this.buttonCalibS1_Click);
            // 
            // buttonCalibS2
            // 
            this.buttonCalibS2.Location = new System.Drawing.Point(144, 433);
            this.buttonCalibS2.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCalibS2.Name = "buttonCalibS2";
            this.buttonCalibS2.Size = new System.Drawing.Size(82, 24);
            this.buttonCalibS2.TabIndex = 24;
            this.buttonCalibS2.Text = "校准";
            this.buttonCalibS2.UseVisualStyleBackColor = true;
            this.buttonCalibS2.Visible = false;
            this.buttonCalibS2.Click += new System.EventHandler(this.buttonCalibS2_Click);
            // 
            // labelSenseStatu2
            // 
            this.labelSenseStatu2.AutoSize = true;
            this.labelSenseStatu2.Location = new System.Drawing.Point(142, 267);
            this.labelSenseStatu2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSenseStatu2.Name = "labelSenseStatu2";
            this.labelSenseStatu2.Size = new System.Drawing.Size(95, 12);
            this.labelSenseStatu2.TabIndex = 22;
            this.labelSenseStatu2.Text = "传感状态2：正常";
            this.labelSenseStatu2.Visible = false;
            // 
            // labelTempC2
            // 
            this.labelTempC2.AutoSize = true;
            this.labelTempC2.Font = new System.Drawing.Font("宋体", 18F);
            this.labelTempC2.Location = new System.Drawing.Point(185, 194);
            this.labelTempC2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTempC2.Name = "labelTempC2";
            this.labelTempC2.Size = new System.Drawing.Size(106, 24);
            this.labelTempC2.TabIndex = 21;
            this.labelTempC2.Text = "----.-℃";
            this.labelTempC2.Visible = false;
            // 
            // labelC2
            // 
            this.labelC2.AutoSize = true;
            this.labelC2.Location = new System.Drawing.Point(113, 202);
            this.labelC2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelC2.Name = "labelC2";
            this.labelC2.Size = new System.Drawing.Size(71, 12);
            this.labelC2.TabIndex = 20;
            this.labelC2.Text = "实时温度2：";
            this.labelC2.Visible = false;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("宋体", 10.8F);
            this.label36.Location = new System.Drawing.Point(154, 96);
            this.label36.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(67, 15);
            this.label36.TabIndex = 19;
            this.label36.Text = "数据测量";
            // 
            // labelTempe1
            // 
            this.labelTempe1.AutoSize = true;
            this.labelTempe1.Location = new System.Drawing.Point(113, 162);
            this.labelTempe1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTempe1.Name = "labelTempe1";
            this.labelTempe1.Size = new System.Drawing.Size(65, 12);
            this.labelTempe1.TabIndex = 19;
            this.labelTempe1.Text = "实时温度：";
            // 
            // buttonReadTemp
            // 
            this.buttonReadTemp.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonReadTemp.Location = new System.Drawing.Point(144, 339);
            this.buttonReadTemp.Margin = new System.Windows.Forms.Padding(2);
            this.buttonReadTemp.Name = "buttonReadTemp";
            this.buttonReadTemp.Size = new System.Drawing.Size(82, 24);
            this.buttonReadTemp.TabIndex = 1;
            this.buttonReadTemp.Text = "读取温度";
            this.buttonReadTemp.UseVisualStyleBackColor = true;
            this.buttonReadTemp.Click += new System.EventHandler(this.buttonReadTemp_Click);
            // 
            // labelSenseStatu
            // 
            this.labelSenseStatu.AutoSize = true;
            this.labelSenseStatu.Location = new System.Drawing.Point(142, 243);
            this.labelSenseStatu.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSenseStatu.Name = "labelSenseStatu";
            this.labelSenseStatu.Size = new System.Drawing.Size(95, 12);
            this.labelSenseStatu.TabIndex = 18;
            this.labelSenseStatu.Text = "传感状态1：正常";
            // 
            // labelTemp
            // 
            this.labelTemp.AutoSize = true;
            this.labelTemp.Font = new System.Drawing.Font("宋体", 18F);
            this.labelTemp.Location = new System.Drawing.Point(185, 151);
            this.labelTemp.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTemp.Name = "labelTemp";
            this.labelTemp.Size = new System.Drawing.Size(106, 24);
            this.labelTemp.TabIndex = 0;
            this.labelTemp.Text = "----.-℃";
            // 
            // labelDeviceTemp
            // 
            this.labelDeviceTemp.AutoSize = true;
            this.labelDeviceTemp.Location = new System.Drawing.Point(142, 292);
            this.labelDeviceTemp.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDeviceTemp.Name = "labelDeviceTemp";
            this.labelDeviceTemp.Size = new System.Drawing.Size(101, 12);
            this.labelDeviceTemp.TabIndex = 2;
            this.labelDeviceTemp.Text = "冷端温度：25.0℃";
            // 
            // MultiTemp
            // 
            this.MultiTemp.Controls.Add(this.panel7);
            this.MultiTemp.Location = new System.Drawing.Point(4, 22);
            this.MultiTemp.Margin = new System.Windows.Forms.Padding(2);
            this.MultiTemp.Name = "MultiTemp";
            this.MultiTemp.Size = new System.Drawing.Size(859, 488);
            this.MultiTemp.TabIndex = 9;
            this.MultiTemp.Tag = "False";
            this.MultiTemp.Text = "多路温度";
            this.MultiTemp.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.buttonFactoSet);
            this.panel7.Controls.Add(this.panel22);
            this.panel7.Controls.Add(this.dataGridViewMultiTempe);
            this.panel7.Controls.Add(this.buttonMultiTempeStop);
            this.panel7.Controls.Add(this.buttonMultiTempeRead);
            this.panel7.Controls.Add(this.buttonMultiTempeSettiWrite);
            this.panel7.Controls.Add(this.buttonMultiTempeSettiRead);
            this.panel7.Location = new System.Drawing.Point(2, 2);
            this.panel7.Margin = new System.Windows.Forms.Padding(2);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(857, 486);
            this.panel7.TabIndex = 21;
            // 
            // buttonFactoSet
            // 
            this.buttonFactoSet.Location = new System.Drawing.Point(472, 442);
            this.buttonFactoSet.Margin = new System.Windows.Forms.Padding(2);
            this.buttonFactoSet.Name = "buttonFactoSet";
            this.buttonFactoSet.Size = new System.Drawing.Size(88, 22);
            this.buttonFactoSet.TabIndex = 49;
            this.buttonFactoSet.Text = "恢复出厂设置";
            this.buttonFactoSet.UseVisualStyleBackColor = true;
            this.buttonFactoSet.Click += new System.EventHandler(this.buttonFactoSet_Click);
            // 
            // panel22
            // 
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel22.Controls.Add(this.numericUpDownOutpuValue);
            this.panel22.Controls.Add(this.buttonOutpuCalibHig);
            this.panel22.Controls.Add(this.buttonOutpuCalibMid);
            this.panel22.Controls.Add(this.buttonOutpuCalibLow);
            this.panel22.Controls.Add(this.buttonOutpuDefauHig);
            this.panel22.Controls.Add(this.buttonOutpuValueDec);
            this.panel22.Controls.Add(this.buttonOutpuValueAdd);
            this.panel22.Controls.Add(this.buttonOutpuDefauMid);
            this.panel22.Controls.Add(this.buttonOutpuDefauLow);
            this.panel22.Controls.Add(this.buttonMultiTempeOutpuWrite);
            this.panel22.Controls.Add(this.buttonMultiTempeOutpuRead);
            this.panel22.Controls.Add(this.comboBoxMultiTempeOutpuType);
            this.panel22.Controls.Add(this.label79);
            this.panel22.Controls.Add(this.comboBoxMultiTempeOutpuChann);
            this.panel22.Controls.Add(this.labelMTOut);
            this.panel22.Location = new System.Drawing.Point(2, 398);
            this.panel22.Margin = new System.Windows.Forms.Padding(2);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(395, 84);
            this.panel22.TabIndex = 48;
            // 
            // numericUpDownOutpuValue
            // 
            this.numericUpDownOutpuValue.Enabled = false;
            this.numericUpDownOutpuValue.Location = new System.Drawing.Point(164, 58);
            this.numericUpDownOutpuValue.Margin = new System.Windows.Forms.Padding(2);
            this.numericUpDownOutpuValue.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownOutpuValue.Minimum = new decimal(new int[] {
            9000,
            0,
            0,
            0});
            this.numericUpDownOutpuValue.Name = "numericUpDownOutpuValue";
            this.numericUpDownOutpuValue.Size = new System.Drawing.Size(63, 21);
            this.numericUpDownOutpuValue.TabIndex = 49;
            this.numericUpDownOutpuValue.Tag = "0";
            this.numericUpDownOutpuValue.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownOutpuValue.ValueChanged += new System.EventHandler(this.numericUpDownOutpuValue_ValueChanged);
            // 
            // buttonOutpuCalibHig
            // 
            this.buttonOutpuCalibHig.Enabled = false;
            this.buttonOutpuCalibHig.Location = new System.Drawing.Point(318, 30);
            this.buttonOutpuCalibHig.Margin = new System.Windows.Forms.Padding(2);
            this.buttonOutpuCalibHig.Name = "buttonOutpuCalibHig";
            this.buttonOutpuCalibHig.Size = new System.Drawing.Size(64, 22);
            this.buttonOutpuCalibHig.TabIndex = 47;
            this.buttonOutpuCalibHig.Text = "校准20mA";
            this.buttonOutpuCalibHig.UseVisualStyleBackColor = true;
            this.buttonOutpuCalibHig.Click += new System.EventHandler(this.buttonOutpuCalibHig_Click);
            // 
            // buttonOutpuCalibMid
            // 
            this.buttonOutpuCalibMid.Enabled = false;
            this.buttonOutpuCalibMid.Location = new System.Drawing.Point(241, 30);
            this.buttonOutpuCalibMid.Margin = new System.Windows.Forms.Padding(2);
            this.buttonOutpuCalibMid.Name = "buttonOutpuCalibMid";
            this.buttonOutpuCalibMid.Size = new System.Drawing.Size(64, 22);
            this.buttonOutpuCalibMid.TabIndex = 46;
            this.buttonOutpuCalibMid.Text = "校准12mA";
            this.buttonOutpuCalibMid.UseVisualStyleBackColor = true;
            this.buttonOutpuCalibMid.Click += new System.EventHandler(this.buttonOutpuCalibMid_Click);
            // 
            // buttonOutpuCalibLow
            // 
            this.buttonOutpuCalibLow.Enabled = false;
            this.buttonOutpuCalibLow.Location = new System.Drawing.Point(164, 30);
            this.buttonOutpuCalibLow.Margin = new System.Windows.Forms.Padding(2);
            this.buttonOutpuCalibLow.Name = "buttonOutpuCalibLow";
            this.buttonOutpuCalibLow.Size = new System.Drawing.Size(64, 22);
            this.buttonOutpuCalibLow.TabIndex = 45;
            this.buttonOutpuCalibLow.Text = "校准4mA";
            this.buttonOutpuCalibLow.UseVisualStyleBackColor = true;
            this.buttonOutpuCalibLow.Click += new System.EventHandler(this.buttonOutpuCalibLow_Click);
            // 
            // buttonOutpuDefauHig
            // 
            this.buttonOutpuDefauHig.Enabled = false;
            this.buttonOutpuDefauHig.Location = new System.Drawing.Point(318, 3);
            this.buttonOutpuDefauHig.Margin = new System.Windows.Forms.Padding(2);
            this.buttonOutpuDefauHig.Name = "buttonOutpuDefauHig";
            this.buttonOutpuDefauHig.Size = new System.Drawing.Size(64, 22);
            this.buttonOutpuDefauHig.TabIndex = 44;
            this.buttonOutpuDefauHig.Tag = "0";
            this.buttonOutpuDefauHig.Text = "20mA预设";
            this.buttonOutpuDefauHig.UseVisualStyleBackColor = true;
            this.buttonOutpuDefauHig.Click += new System.EventHandler(this.buttonOutpuDefauHig_Click);
            // 
            // buttonOutpuValueDec
            // 
            this.buttonOutpuValueDec.Enabled = false;
            this.buttonOutpuValueDec.Location = new System.Drawing.Point(318, 57);
            this.buttonOutpuValueDec.Margin = new System.Windows.Forms.Padding(2);
            this.buttonOutpuValueDec.Name = "buttonOutpuValueDec";
            this.buttonOutpuValueDec.Size = new System.Drawing.Size(64, 22);
            this.buttonOutpuValueDec.TabIndex = 43;
            this.buttonOutpuValueDec.Tag = "0";
            this.buttonOutpuValueDec.Text = "-10";
            this.buttonOutpuValueDec.UseVisualStyleBackColor = true;
            this.buttonOutpuValueDec.Click += new System.EventHandler(this.buttonOutpuValueDec_Click);
            // 
            // buttonOutpuValueAdd
            // 
            this.buttonOutpuValueAdd.Enabled = false;
            this.buttonOutpuValueAdd.Location = new System.Drawing.Point(241, 58);
            this.buttonOutpuValueAdd.Margin = new System.Windows.Forms.Padding(2);
            this.buttonOutpuValueAdd.Name = "buttonOutpuValueAdd";
            this.buttonOutpuValueAdd.Size = new System.Drawing.Size(64, 22);
            this.buttonOutpuValueAdd.TabIndex = 42;
            this.buttonOutpuValueAdd.Tag = "0";
            this.buttonOutpuValueAdd.Text = "+10";
            this.buttonOutpuValueAdd.UseVisualStyleBackColor = true;
            this.buttonOutpuValueAdd.Click += new System.EventHandler(this.buttonOutpuValueAdd_Click);
            // 
            // buttonOutpuDefauMid
            // 
            this.buttonOutpuDefauMid.Enabled = false;
            this.buttonOutpuDefauMid.Location = new System.Drawing.Point(241, 3);
            this.buttonOutpuDefauMid.Margin = new System.Windows.Forms.Padding(2);
            this.buttonOutpuDefauMid.Name = "buttonOutpuDefauMid";
            this.buttonOutpuDefauMid.Size = new System.Drawing.Size(64, 22);
            this.buttonOutpuDefauMid.TabIndex = 39;
            this.buttonOutpuDefauMid.Tag = "0";
            this.buttonOutpuDefauMid.Text = "12mA预设";
            this.buttonOutpuDefauMid.UseVisualStyleBackColor = true;
            this.buttonOutpuDefauMid.Click += new System.EventHandler(this.buttonOutpuDefauMid_Click);
            // 
            // buttonOutpuDefauLow
            // 
            this.buttonOutpuDefauLow.Enabled = false;
            this.buttonOutpuDefauLow.Location = new System.Drawing.Point(164, 3);
            this.buttonOutpuDefauLow.Margin = new System.Windows.Forms.Padding(2);
            this.buttonOutpuDefauLow.Name = "buttonOutpuDefauLow";
            this.buttonOutpuDefauLow.Size = new System.Drawing.Size(64, 22);
            this.buttonOutpuDefauLow.TabIndex = 37;
            this.buttonOutpuDefauLow.Tag = "0";
            this.buttonOutpuDefauLow.Text = "4mA预设";
            this.buttonOutpuDefauLow.UseVisualStyleBackColor = true;
            this.buttonOutpuDefauLow.Click += new System.EventHandler(this.buttonOutpuDefauLow_Click);
            // 
            // buttonMultiTempeOutpuWrite
            // 
            this.buttonMultiTempeOutpuWrite.Location = new System.Drawing.Point(74, 56);
            this.buttonMultiTempeOutpuWrite.Margin = new System.Windows.Forms.Padding(2);
            this.buttonMultiTempeOutpuWrite.Name = "buttonMultiTempeOutpuWrite";
            this.buttonMultiTempeOutpuWrite.Size = new System.Drawing.Size(57, 22);
            this.buttonMultiTempeOutpuWrite.TabIndex = 35;
            this.buttonMultiTempeOutpuWrite.Text = "设置";
            this.buttonMultiTempeOutpuWrite.UseVisualStyleBackColor = true;
            this.buttonMultiTempeOutpuWrite.Click += new System.EventHandler(this.buttonMultiTempeOutpuWrite_Click);
            // 
            // buttonMultiTempeOutpuRead
            // 
            this.buttonMultiTempeOutpuRead.Location = new System.Drawing.Point(8, 57);
            this.buttonMultiTempeOutpuRead.Margin = new System.Windows.Forms.Padding(2);
            this.buttonMultiTempeOutpuRead.Name = "buttonMultiTempeOutpuRead";
            this.buttonMultiTempeOutpuRead.Size = new System.Drawing.Size(57, 22);
            this.buttonMultiTempeOutpuRead.TabIndex = 34;
            this.buttonMultiTempeOutpuRead.Text = "读取";
            this.buttonMultiTempeOutpuRead.UseVisualStyleBackColor = true;
            this.buttonMultiTempeOutpuRead.Click += new System.EventHandler(this.buttonMultiTempeOutpuRead_Click);
            // 
            // comboBoxMultiTempeOutpuType
            // 
            this.comboBoxMultiTempeOutpuType.FormattingEnabled = true;
            this.comboBoxMultiTempeOutpuType.Items.AddRange(new object[] {
            "4-20mA",
            "0-20mA",
            "0-5V",
            "0-10V"});
            this.comboBoxMultiTempeOutpuType.Location = new System.Drawing.Point(72, 33);
            this.comboBoxMultiTempeOutpuType.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxMultiTempeOutpuType.Name = "comboBoxMultiTempeOutpuType";
            this.comboBoxMultiTempeOutpuType.Size = new System.Drawing.Size(60, 20);
            this.comboBoxMultiTempeOutpuType.TabIndex = 33;
            this.comboBoxMultiTempeOutpuType.Text = "4-20mA";
            this.comboBoxMultiTempeOutpuType.SelectedIndexChanged += new System.EventHandler(this.comboBoxMultiTempeOutpuType_SelectedIndexChanged);
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(5, 35);
            this.label79.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(59, 17);
            this.label79.TabIndex = 32;
            this.label79.Text = "输出类型";
            // 
            // comboBoxMultiTempeOutpuChann
            // 
            this.comboBoxMultiTempeOutpuChann.FormattingEnabled = true;
            this.comboBoxMultiTempeOutpuChann.Items.AddRange(new object[] {
            "通道1",
            "通道2",
            "通道3",
            "通道4",
            "通道5",
            "通道6",
            "通道7",
            "通道8"});
            this.comboBoxMultiTempeOutpuChann.Location = new System.Drawing.Point(72, 6);
            this.comboBoxMultiTempeOutpuChann.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxMultiTempeOutpuChann.Name = "comboBoxMultiTempeOutpuChann";
            this.comboBoxMultiTempeOutpuChann.Size = new System.Drawing.Size(60, 20);
            this.comboBoxMultiTempeOutpuChann.TabIndex = 31;
            this.comboBoxMultiTempeOutpuChann.Text = "通道1";
            // 
            // labelMTOut
            // 
            this.labelMTOut.Location = new System.Drawing.Point(5, 9);
            this.labelMTOut.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelMTOut.Name = "labelMTOut";
            this.labelMTOut.Size = new System.Drawing.Size(62, 17);
            this.labelMTOut.TabIndex = 0;
            this.labelMTOut.Text = "输出参考";
            this.labelMTOut.Click += new System.EventHandler(this.labelMTOut_Click);
            // 
            // dataGridViewMultiTempe
            // 
            this.dataGridViewMultiTempe.AllowUserToAddRows = false;
            this.dataGridViewMultiTempe.AllowUserToResizeColumns = false;
            this.dataGridViewMultiTempe.AllowUserToResizeRows = false;
            this.dataGridViewMultiTempe.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewMultiTempe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewMultiTempe.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewMultiTempe.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewMultiTempe.ColumnHeadersHeight = 30;
            this.dataGridViewMultiTempe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewMultiTempe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column31,
            this.Column32,
            this.Column33,
            this.Column34,
            this.Column35,
            this.Column36,
            this.Column37,
            this.Column38,
            this.Column39,
            this.Column40});
            this.dataGridViewMultiTempe.Location = new System.Drawing.Point(2, 4);
            this.dataGridViewMultiTempe.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewMultiTempe.Name = "dataGridViewMultiTempe";
            this.dataGridViewMultiTempe.RowHeadersWidth = 20;
            this.dataGridViewMultiTempe.RowTemplate.Height = 27;
            this.dataGridViewMultiTempe.Size = new System.Drawing.Size(850, 392);
            this.dataGridViewMultiTempe.TabIndex = 28;
            this.dataGridViewMultiTempe.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMultiTempe_CellContentClick);
            // 
            // Column31
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            this.Column31.DefaultCellStyle = dataGridViewCellStyle14;
            this.Column31.HeaderText = "参数名称";
            this.Column31.Name = "Column31";
            this.Column31.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column31.Width = 90;
            // 
            // Column32
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column32.DefaultCellStyle = dataGridViewCellStyle15;
            this.Column32.HeaderText = "通道1";
            this.Column32.Name = "Column32";
            this.Column32.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column32.Width = 90;
            // 
            // Column33
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column33.DefaultCellStyle = dataGridViewCellStyle16;
            this.Column33.HeaderText = "通道2";
            this.Column33.Name = "Column33";
            this.Column33.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column33.Width = 90;
            // 
            // Column34
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column34.DefaultCellStyle = dataGridViewCellStyle17;
            this.Column34.HeaderText = "通道3";
            this.Column34.Name = "Column34";
            this.Column34.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column34.Width = 90;
            // 
            // Column35
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column35.DefaultCellStyle = dataGridViewCellStyle18;
            this.Column35.HeaderText = "通道4";
            this.Column35.Name = "Column35";
            this.Column35.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column35.Width = 90;
        }
    }
}
