/*
 * Sets position, size, captions and event handlers for the relay output controls, the frequency
 * measurement tab and the energy output settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;//引入命名空间


namespace SP
{
    public partial class Form1 : Form
    {
        private void InitializeComponentPart5()
        {
            this.labelRelayStatu15.BackColor = System.Drawing.Color.Silver;
            this.labelRelayStatu15.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayStatu15.Location = new System.Drawing.Point(719, 90);
            this.labelRelayStatu15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayStatu15.Name = "labelRelayStatu15";
            this.labelRelayStatu15.Size = new System.Drawing.Size(38, 24);
            this.labelRelayStatu15.TabIndex = 78;
            this.labelRelayStatu15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRelayStatu14
            // 
            this.labelRelayStatu14.BackColor = System.Drawing.Color.Silver;
            this.labelRelayStatu14.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayStatu14.Location = new System.Drawing.Point(670, 90);
            this.labelRelayStatu14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayStatu14.Name = "labelRelayStatu14";
            this.labelRelayStatu14.Size = new System.Drawing.Size(38, 24);
            this.labelRelayStatu14.TabIndex = 77;
            this.labelRelayStatu14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRelayStatu13
            // 
            this.labelRelayStatu13.BackColor = System.Drawing.Color.Silver;
            this.labelRelayStatu13.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayStatu13.Location = new System.Drawing.Point(620, 90);
            this.labelRelayStatu13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayStatu13.Name = "labelRelayStatu13";
            this.labelRelayStatu13.Size = new System.Drawing.Size(38, 24);
            this.labelRelayStatu13.TabIndex = 76;
            this.labelRelayStatu13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRelayStatu12
            // 
            this.labelRelayStatu12.BackColor = System.Drawing.Color.Silver;
            this.labelRelayStatu12.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayStatu12.Location = new System.Drawing.Point(571, 90);
            this.labelRelayStatu12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayStatu12.Name = "labelRelayStatu12";
            this.labelRelayStatu12.Size = new System.Drawing.Size(38, 24);
            this.labelRelayStatu12.TabIndex = 75;
            this.labelRelayStatu12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRelayStatu11
            // 
            this.labelRelayStatu11.BackColor = System.Drawing.Color.Silver;
            this.labelRelayStatu11.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayStatu11.Location = new System.Drawing.Point(521, 90);
            this.labelRelayStatu11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayStatu11.Name = "labelRelayStatu11";
            this.labelRelayStatu11.Size = new System.Drawing.Size(38, 24);
            this.labelRelayStatu11.TabIndex = 74;
            this.labelRelayStatu11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRelayStatu10
            // 
            this.labelRelayStatu10.BackColor = System.Drawing.Color.Silver;
            this.labelRelayStatu10.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayStatu10.Location = new System.Drawing.Point(472, 90);
            this.labelRelayStatu10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayStatu10.Name = "labelRelayStatu10";
            this.labelRelayStatu10.Size = new System.Drawing.Size(38, 24);
            this.labelRelayStatu10.TabIndex = 73;
            this.labelRelayStatu10.Text = "  ";
            this.labelRelayStatu10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRelayStatu9
            // 
            this.labelRelayStatu9.BackColor = System.Drawing.Color.Silver;
            this.labelRelayStatu9.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayStatu9.Location = new System.Drawing.Point(422, 90);
            this.labelRelayStatu9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayStatu9.Name = "labelRelayStatu9";
            this.labelRelayStatu9.Size = new System.Drawing.Size(38, 24);
            this.labelRelayStatu9.TabIndex = 72;
            this.labelRelayStatu9.Text = "  ";
            this.labelRelayStatu9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelOutput16
            // 
            this.labelOutput16.Location = new System.Drawing.Point(767, 58);
            this.labelOutput16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelOutput16.Name = "labelOutput16";
            this.labelOutput16.Size = new System.Drawing.Size(45, 24);
            this.labelOutput16.TabIndex = 71;
            this.labelOutput16.Text = "输出16";
            this.labelOutput16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelOutput15
            // 
            this.labelOutput15.Location = new System.Drawing.Point(718, 58);
            this.labelOutput15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelOutput15.Name = "labelOutput15";
            this.labelOutput15.Size = new System.Drawing.Size(45, 24);
            this.labelOutput15.TabIndex = 70;
            this.labelOutput15.Text = "输出15";
            this.labelOutput15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelOutput14
            // 
            this.labelOutput14.Location = new System.Drawing.Point(668, 58);
            this.labelOutput14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelOutput14.Name = "labelOutput14";
            this.labelOutput14.Size = new System.Drawing.Size(45, 24);
            this.labelOutput14.TabIndex = 69;
            this.labelOutput14.Text = "输出14";
            this.labelOutput14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelOutput13
            // 
            this.labelOutput13.Location = new System.Drawing.Point(619, 58);
            this.labelOutput13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelOutput13.Name = "labelOutput13";
            this.labelOutput13.Size = new System.Drawing.Size(45, 24);
            this.labelOutput13.TabIndex = 68;
            this.labelOutput13.Text = "输出13";
            this.labelOutput13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelOutput12
            // 
            this.labelOutput12.Location = new System.Drawing.Point(569, 58);
            this.labelOutput12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelOutput12.Name = "labelOutput12";
            this.labelOutput12.Size = new System.Drawing.Size(45, 24);
            this.labelOutput12.TabIndex = 67;
            this.labelOutput12.Text = "输出12";
            this.labelOutput12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelOutput11
            // 
            this.labelOutput11.Location = new System.Drawing.Point(520, 58);
            this.labelOutput11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelOutput11.Name = "labelOutput11";
            this.labelOutput11.Size = new System.Drawing.Size(45, 24);
            this.labelOutput11.TabIndex = 66;
            this.labelOutput11.Text = "输出11";
            this.labelOutput11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelOutput10
            // 
            this.labelOutput10.Location = new System.Drawing.Point(468, 58);
            this.labelOutput10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelOutput10.Name = "labelOutput10";
            this.labelOutput10.Size = new System.Drawing.Size(45, 24);
            this.labelOutput10.TabIndex = 65;
            this.labelOutput10.Text = "输出10";
            this.labelOutput10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelOutput9
            // 
            this.labelOutput9.Location = new System.Drawing.Point(418, 58);
            this.labelOutput9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelOutput9.Name = "labelOutput9";
            this.labelOutput9.Size = new System.Drawing.Size(45, 24);
            this.labelOutput9.TabIndex = 64;
            this.labelOutput9.Text = "输出9";
            this.labelOutput9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelOutput8
            // 
            this.labelOutput8.Location = new System.Drawing.Point(371, 58);
            this.labelOutput8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelOutput8.Name = "labelOutput8";
            this.labelOutput8.Size = new System.Drawing.Size(45, 24);
            this.labelOutput8.TabIndex = 63;
            this.labelOutput8.Text = "输出8";
            this.labelOutput8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelOutput7
            // 
            this.labelOutput7.Location = new System.Drawing.Point(322, 58);
            this.labelOutput7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelOutput7.Name = "labelOutput7";
            this.labelOutput7.Size = new System.Drawing.Size(45, 24);
            this.labelOutput7.TabIndex = 62;
            this.labelOutput7.Text = "输出7";
            this.labelOutput7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelOutput6
            // 
            this.labelOutput6.Location = new System.Drawing.Point(272, 58);
            this.labelOutput6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelOutput6.Name = "labelOutput6";
            this.labelOutput6.Size = new System.Drawing.Size(45, 24);
            this.labelOutput6.TabIndex = 61;
            this.labelOutput6.Text = "输出6";
            this.labelOutput6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelOutput5
            // 
            this.labelOutput5.Location = new System.Drawing.Point(222, 58);
            this.labelOutput5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelOutput5.Name = "labelOutput5";
            this.labelOutput5.Size = new System.Drawing.Size(45, 24);
            this.labelOutput5.TabIndex = 60;
            this.labelOutput5.Text = "输出5";
            this.labelOutput5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelOutput4
            // 
            this.labelOutput4.Location = new System.Drawing.Point(172, 58);
            this.labelOutput4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelOutput4.Name = "labelOutput4";
            this.labelOutput4.Size = new System.Drawing.Size(45, 24);
            this.labelOutput4.TabIndex = 59;
            this.labelOutput4.Text = "输出4";
            this.labelOutput4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelOutput3
            // 
            this.labelOutput3.Location = new System.Drawing.Point(123, 58);
            this.labelOutput3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelOutput3.Name = "labelOutput3";
            this.labelOutput3.Size = new System.Drawing.Size(45, 24);
            this.labelOutput3.TabIndex = 58;
            this.labelOutput3.Text = "输出3";
            this.labelOutput3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelOutput2
            // 
            this.labelOutput2.Location = new System.Drawing.Point(74, 58);
            this.labelOutput2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelOutput2.Name = "labelOutput2";
            this.labelOutput2.Size = new System.Drawing.Size(45, 24);
            this.labelOutput2.TabIndex = 57;
            this.labelOutput2.Text = "输出2";
            this.labelOutput2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelOutput1
            // 
            this.labelOutput1.Location = new System.Drawing.Point(25, 58);
            this.labelOutput1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelOutput1.Name = "labelOutput1";
            this.labelOutput1.Size = new System.Drawing.Size(45, 24);
            this.labelOutput1.TabIndex = 56;
            this.labelOutput1.Text = "输出1";
            this.labelOutput1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonRelayOpen16
            // 
            this.buttonRelayOpen16.Location = new System.Drawing.Point(767, 121);
            this.buttonRelayOpen16.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayOpen16.Name = "buttonRelayOpen16";
            this.buttonRelayOpen16.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayOpen16.TabIndex = 55;
            this.buttonRelayOpen16.Text = "打开";
            this.buttonRelayOpen16.UseVisualStyleBackColor = true;
            // 
            // buttonRelayOpen15
            // 
            this.buttonRelayOpen15.Location = new System.Drawing.Point(718, 121);
            this.buttonRelayOpen15.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayOpen15.Name = "buttonRelayOpen15";
            this.buttonRelayOpen15.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayOpen15.TabIndex = 54;
            this.buttonRelayOpen15.Text = "打开";
            this.buttonRelayOpen15.UseVisualStyleBackColor = true;
            // 
            // buttonRelayOpen14
            // 
            this.buttonRelayOpen14.Location = new System.Drawing.Point(668, 121);
            this.buttonRelayOpen14.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayOpen14.Name = "buttonRelayOpen14";
            this.buttonRelayOpen14.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayOpen14.TabIndex = 53;
            this.buttonRelayOpen14.Text = "打开";
            this.buttonRelayOpen14.UseVisualStyleBackColor = true;
            // 
            // buttonRelayOpen13
            // 
            this.buttonRelayOpen13.Location = new System.Drawing.Point(619, 121);
            this.buttonRelayOpen13.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayOpen13.Name = "buttonRelayOpen13";
            this.buttonRelayOpen13.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayOpen13.TabIndex = 52;
            this.buttonRelayOpen13.Text = "打开";
            this.buttonRelayOpen13.UseVisualStyleBackColor = true;
            // 
            // buttonRelayOpen12
            // 
            this.buttonRelayOpen12.Location = new System.Drawing.Point(569, 121);
            this.buttonRelayOpen12.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayOpen12.Name = "buttonRelayOpen12";
            this.buttonRelayOpen12.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayOpen12.TabIndex = 51;
            this.buttonRelayOpen12.Text = "打开";
            this.buttonRelayOpen12.UseVisualStyleBackColor = true;
            // 
            // buttonRelayOpen11
            // 
            this.buttonRelayOpen11.Location = new System.Drawing.Point(520, 121);
            this.buttonRelayOpen11.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayOpen11.Name = "buttonRelayOpen11";
            this.buttonRelayOpen11.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayOpen11.TabIndex = 50;
            this.buttonRelayOpen11.Text = "打开";
            this.buttonRelayOpen11.UseVisualStyleBackColor = true;
            // 
            // buttonRelayOpen10
            // 
            this.buttonRelayOpen10.Location = new System.Drawing.Point(470, 121);
            this.buttonRelayOpen10.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayOpen10.Name = "buttonRelayOpen10";
            this.buttonRelayOpen10.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayOpen10.TabIndex = 49;
            this.buttonRelayOpen10.Text = "打开";
            this.buttonRelayOpen10.UseVisualStyleBackColor = true;
            // 
            // buttonRelayOpen9
            // 
            this.buttonRelayOpen9.Location = new System.Drawing.Point(421, 121);
            this.buttonRelayOpen9.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayOpen9.Name = "buttonRelayOpen9";
            this.buttonRelayOpen9.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayOpen9.TabIndex = 48;
            this.buttonRelayOpen9.Text = "打开";
            this.buttonRelayOpen9.UseVisualStyleBackColor = true;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("宋体", 12F);
            this.label91.Location = new System.Drawing.Point(376, 23);
            this.label91.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(88, 16);
            this.label91.TabIndex = 47;
            this.label91.Text = "开关量输出";
            // 
            // labelRelayStatu8
            // 
            this.labelRelayStatu8.BackColor = System.Drawing.Color.Silver;
            this.labelRelayStatu8.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayStatu8.Location = new System.Drawing.Point(375, 90);
            this.labelRelayStatu8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayStatu8.Name = "labelRelayStatu8";
            this.labelRelayStatu8.Size = new System.Drawing.Size(38, 24);
            this.labelRelayStatu8.TabIndex = 46;
            this.labelRelayStatu8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRelayStatu7
            // 
            this.labelRelayStatu7.BackColor = System.Drawing.Color.Silver;
            this.labelRelayStatu7.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayStatu7.Location = new System.Drawing.Point(326, 90);
            this.labelRelayStatu7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayStatu7.Name = "labelRelayStatu7";
            this.labelRelayStatu7.Size = new System.Drawing.Size(38, 24);
            this.labelRelayStatu7.TabIndex = 45;
            this.labelRelayStatu7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRelayStatu6
            // 
            this.labelRelayStatu6.BackColor = System.Drawing.Color.Silver;
            this.labelRelayStatu6.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayStatu6.Location = new System.Drawing.Point(276, 90);
            this.labelRelayStatu6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayStatu6.Name = "labelRelayStatu6";
            this.labelRelayStatu6.Size = new System.Drawing.Size(38, 24);
            this.labelRelayStatu6.TabIndex = 44;
            this.labelRelayStatu6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonRelayTurn8
            // 
            this.buttonRelayTurn8.Location = new System.Drawing.Point(371, 194);
            this.buttonRelayTurn8.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayTurn8.Name = "buttonRelayTurn8";
            this.buttonRelayTurn8.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayTurn8.TabIndex = 43;
            this.buttonRelayTurn8.Text = "反转";
            this.buttonRelayTurn8.UseVisualStyleBackColor = true;
            this.buttonRelayTurn8.Click += new System.EventHandler(this.buttonRelayTurn8_Click);
            // 
            // buttonRelayClose8
            // 
            this.buttonRelayClose8.Location = new System.Drawing.Point(371, 158);
            this.buttonRelayClose8.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayClose8.Name = "buttonRelayClose8";
            this.buttonRelayClose8.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayClose8.TabIndex = 42;
            this.buttonRelayClose8.Text = "关闭";
            this.buttonRelayClose8.UseVisualStyleBackColor = true;
            this.buttonRelayClose8.Click += new System.EventHandler(this.buttonRelayClose8_Click);
            // 
            // buttonRelayOpen8
            // 
            this.buttonRelayOpen8.Location = new System.Drawing.Point(371, 121);
            this.buttonRelayOpen8.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayOpen8.Name = "buttonRelayOpen8";
            this.buttonRelayOpen8.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayOpen8.TabIndex = 41;
            this.buttonRelayOpen8.Text = "打开";
            this.buttonRelayOpen8.UseVisualStyleBackColor = true;
            this.buttonRelayOpen8.Click += new System.EventHandler(this.buttonRelayOpen8_Click);
            // 
            // buttonRelayTurn7
            // 
            this.buttonRelayTurn7.Location = new System.Drawing.Point(322, 194);
            this.buttonRelayTurn7.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayTurn7.Name = "buttonRelayTurn7";
            this.buttonRelayTurn7.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayTurn7.TabIndex = 40;
            this.buttonRelayTurn7.Text = "反转";
            this.buttonRelayTurn7.UseVisualStyleBackColor = true;
            this.buttonRelayTurn7.Click += new System.EventHandler(this.buttonRelayTurn7_Click);
            // 
            // buttonRelayClose7
            // 
            this.buttonRelayClose7.Location = new System.Drawing.Point(322, 158);
            this.buttonRelayClose7.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayClose7.Name = "buttonRelayClose7";
            this.buttonRelayClose7.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayClose7.TabIndex = 39;
            this.buttonRelayClose7.Text = "关闭";
            this.buttonRelayClose7.UseVisualStyleBackColor = true;
            this.buttonRelayClose7.Click += new System.EventHandler(this.buttonRelayClose7_Click);
            // 
            // buttonRelayOpen7
            // 
            this.buttonRelayOpen7.Location = new System.Drawing.Point(322, 121);
            this.buttonRelayOpen7.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayOpen7.Name = "buttonRelayOpen7";
            this.buttonRelayOpen7.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayOpen7.TabIndex = 38;
            this.buttonRelayOpen7.Text = "打开";
            this.buttonRelayOpen7.UseVisualStyleBackColor = true;
            this.buttonRelayOpen7.Click += new System.EventHandler(this.buttonRelayOpen7_Click);
            // 
            // buttonRelayTurn6
            // 
            this.buttonRelayTurn6.Location = new System.Drawing.Point(272, 194);
            this.buttonRelayTurn6.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayTurn6.Name = "buttonRelayTurn6";
            this.buttonRelayTurn6.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayTurn6.TabIndex = 37;
            this.buttonRelayTurn6.Text = "反转";
            this.buttonRelayTurn6.UseVisualStyleBackColor = true;
            this.buttonRelayTurn6.Click += new System.EventHandler(this.buttonRelayTurn6_Click);
            // 
            // buttonRelayClose6
            // 
            this.buttonRelayClose6.Location = new System.Drawing.Point(272, 158);
            this.buttonRelayClose6.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayClose6.Name = "buttonRelayClose6";
            this.buttonRelayClose6.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayClose6.TabIndex = 36;
            this.buttonRelayClose6.Text = "关闭";
            this.buttonRelayClose6.UseVisualStyleBackColor = true;
            this.buttonRelayClose6.Click += new System.EventHandler(this.buttonRelayClose6_Click);
            // 
            // buttonRelayOpen6
            // 
            this.buttonRelayOpen6.Location = new System.Drawing.Point(272, 121);
            this.buttonRelayOpen6.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayOpen6.Name = "buttonRelayOpen6";
            this.buttonRelayOpen6.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayOpen6.TabIndex = 35;
            this.buttonRelayOpen6.Text = "打开";
            this.buttonRelayOpen6.UseVisualStyleBackColor = true;
            this.buttonRelayOpen6.Click += new System.EventHandler(this.buttonRelayOpen6_Click);
            // 
            // labelRelayStatu5
            // 
            this.labelRelayStatu5.BackColor = System.Drawing.Color.Silver;
            this.labelRelayStatu5.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayStatu5.Location = new System.Drawing.Point(226, 90);
            this.labelRelayStatu5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayStatu5.Name = "labelRelayStatu5";
            this.labelRelayStatu5.Size = new System.Drawing.Size(38, 24);
            this.labelRelayStatu5.TabIndex = 34;
            this.labelRelayStatu5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonRelayTurn5
            // 
            this.buttonRelayTurn5.Location = new System.Drawing.Point(223, 194);
            this.buttonRelayTurn5.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayTurn5.Name = "buttonRelayTurn5";
            this.buttonRelayTurn5.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayTurn5.TabIndex = 33;
            this.buttonRelayTurn5.Text = "反转";
            this.buttonRelayTurn5.UseVisualStyleBackColor = true;
            this.buttonRelayTurn5.Click += new System.EventHandler(this.buttonRelayTurn5_Click);
            // 
            // buttonRelayClose5
            // 
            this.buttonRelayClose5.Location = new System.Drawing.Point(223, 158);
            this.buttonRelayClose5.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayClose5.Name = "buttonRelayClose5";
            this.buttonRelayClose5.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayClose5.TabIndex = 32;
            this.buttonRelayClose5.Text = "关闭";
            this.buttonRelayClose5.UseVisualStyleBackColor = true;
            this.buttonRelayClose5.Click += new System.EventHandler(this.buttonRelayClose5_Click);
            // 
            // buttonRelayOpen5
            // 
            this.buttonRelayOpen5.Location = new System.Drawing.Point(223, 121);
            this.buttonRelayOpen5.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayOpen5.Name = "buttonRelayOpen5";
            this.buttonRelayOpen5.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayOpen5.TabIndex = 31;
            this.buttonRelayOpen5.Text = "打开";
            this.buttonRelayOpen5.UseVisualStyleBackColor = true;
            this.buttonRelayOpen5.Click += new System.EventHandler(this.buttonRelayOpen5_Click);
            // 
            // labelRelayStatu4
            // 
            this.labelRelayStatu4.BackColor = System.Drawing.Color.Silver;
            this.labelRelayStatu4.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayStatu4.Location = new System.Drawing.Point(177, 90);
            this.labelRelayStatu4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayStatu4.Name = "labelRelayStatu4";
            this.labelRelayStatu4.Size = new System.Drawing.Size(38, 24);
            this.labelRelayStatu4.TabIndex = 30;
            this.labelRelayStatu4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRelayStatu3
            // 
            this.labelRelayStatu3.BackColor = System.Drawing.Color.Silver;
            this.labelRelayStatu3.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayStatu3.Location = new System.Drawing.Point(128, 90);
            this.labelRelayStatu3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayStatu3.Name = "labelRelayStatu3";
            this.labelRelayStatu3.Size = new System.Drawing.Size(38, 24);
            this.labelRelayStatu3.TabIndex = 29;
            this.labelRelayStatu3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRelayStatu2
            // 
            this.labelRelayStatu2.BackColor = System.Drawing.Color.Silver;
            this.labelRelayStatu2.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayStatu2.Location = new System.Drawing.Point(78, 90);
            this.labelRelayStatu2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayStatu2.Name = "labelRelayStatu2";
            this.labelRelayStatu2.Size = new System.Drawing.Size(38, 24);
            this.labelRelayStatu2.TabIndex = 28;
            this.labelRelayStatu2.Text = "  ";
            this.labelRelayStatu2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonRelayOpenAll
            // 
            this.buttonRelayOpenAll.Location = new System.Drawing.Point(470, 242);
            this.buttonRelayOpenAll.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayOpenAll.Name = "buttonRelayOpenAll";
            this.buttonRelayOpenAll.Size = new System.Drawing.Size(94, 32);
            this.buttonRelayOpenAll.TabIndex = 27;
            this.buttonRelayOpenAll.Text = "打开所有输出";
            this.buttonRelayOpenAll.UseVisualStyleBackColor = true;
            this.buttonRelayOpenAll.Click += new System.EventHandler(this.buttonRelayOpenAll_Click);
            // 
            // buttonRelayCloseAll
            // 
            this.buttonRelayCloseAll.Location = new System.Drawing.Point(371, 242);
            this.buttonRelayCloseAll.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayCloseAll.Name = "buttonRelayCloseAll";
            this.buttonRelayCloseAll.Size = new System.Drawing.Size(94, 32);
            this.buttonRelayCloseAll.TabIndex = 26;
            this.buttonRelayCloseAll.Text = "关闭所有输出";
            this.buttonRelayCloseAll.UseVisualStyleBackColor = true;
            this.buttonRelayCloseAll.Click += new System.EventHandler(this.buttonRelayCloseAll_Click);
            // 
            // buttonRelayTurn4
            // 
            this.buttonRelayTurn4.Location = new System.Drawing.Point(173, 194);
            this.buttonRelayTurn4.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayTurn4.Name = "buttonRelayTurn4";
            this.buttonRelayTurn4.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayTurn4.TabIndex = 24;
            this.buttonRelayTurn4.Text = "反转";
            this.buttonRelayTurn4.UseVisualStyleBackColor = true;
            this.buttonRelayTurn4.Click += new System.EventHandler(this.buttonRelayTurn4_Click);
            // 
            // buttonRelayClose4
            // 
            this.buttonRelayClose4.Location = new System.Drawing.Point(173, 158);
            this.buttonRelayClose4.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayClose4.Name = "buttonRelayClose4";
            this.buttonRelayClose4.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayClose4.TabIndex = 23;
            this.buttonRelayClose4.Text = "关闭";
            this.buttonRelayClose4.UseVisualStyleBackColor = true;
            this.buttonRelayClose4.Click += new System.EventHandler(this.buttonRelayClose4_Click);
            // 
            // buttonRelayOpen4
            // 
            this.buttonRelayOpen4.Location = new System.Drawing.Point(173, 121);
            this.buttonRelayOpen4.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayOpen4.Name = "buttonRelayOpen4";
            this.buttonRelayOpen4.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayOpen4.TabIndex = 22;
            this.buttonRelayOpen4.Text = "打开";
            this.buttonRelayOpen4.UseVisualStyleBackColor = true;
            this.buttonRelayOpen4.Click += new System.EventHandler(this.buttonRelayOpen4_Click);
            // 
            // buttonRelayTurn3
            // 
            this.buttonRelayTurn3.Location = new System.Drawing.Point(124, 194);
            this.buttonRelayTurn3.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayTurn3.Name = "buttonRelayTurn3";
            this.buttonRelayTurn3.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayTurn3.TabIndex = 20;
            this.buttonRelayTurn3.Text = "反转";
            this.buttonRelayTurn3.UseVisualStyleBackColor = true;
            this.buttonRelayTurn3.Click += new System.EventHandler(this.buttonRelayTurn3_Click);
            // 
            // buttonRelayClose3
            // 
            this.buttonRelayClose3.Location = new System.Drawing.Point(124, 158);
            this.buttonRelayClose3.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayClose3.Name = "buttonRelayClose3";
            this.buttonRelayClose3.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayClose3.TabIndex = 19;
            this.buttonRelayClose3.Text = "关闭";
            this.buttonRelayClose3.UseVisualStyleBackColor = true;
            this.buttonRelayClose3.Click += new System.EventHandler(this.buttonRelayClose3_Click);
            // 
            // buttonRelayOpen3
            // 
            this.buttonRelayOpen3.Location = new System.Drawing.Point(124, 121);
            this.buttonRelayOpen3.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayOpen3.Name = "buttonRelayOpen3";
            this.buttonRelayOpen3.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayOpen3.TabIndex = 18;
            this.buttonRelayOpen3.Text = "打开";
            this.buttonRelayOpen3.UseVisualStyleBackColor = true;
            this.buttonRelayOpen3.Click += new System.EventHandler(this.buttonRelayOpen3_Click);
            // 
            // buttonRelayTurn2
            // 
            this.buttonRelayTurn2.Location = new System.Drawing.Point(74, 194);
            this.buttonRelayTurn2.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayTurn2.Name = "buttonRelayTurn2";
            this.buttonRelayTurn2.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayTurn2.TabIndex = 16;
            this.buttonRelayTurn2.Text = "反转";
            this.buttonRelayTurn2.UseVisualStyleBackColor = true;
            this.buttonRelayTurn2.Click += new System.EventHandler(this.buttonRelayTurn2_Click);
            // 
            // buttonRelayClose2
            // 
            this.buttonRelayClose2.Location = new System.Drawing.Point(74, 158);
            this.buttonRelayClose2.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayClose2.Name = "buttonRelayClose2";
            this.buttonRelayClose2.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayClose2.TabIndex = 15;
            this.buttonRelayClose2.Text = "关闭";
            this.buttonRelayClose2.UseVisualStyleBackColor = true;
            this.buttonRelayClose2.Click += new System.EventHandler(this.buttonRelayClose2_Click);
            // 
            // buttonRelayOpen2
            // 
            this.buttonRelayOpen2.Location = new System.Drawing.Point(74, 121);
            this.buttonRelayOpen2.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayOpen2.Name = "buttonRelayOpen2";
            this.buttonRelayOpen2.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayOpen2.TabIndex = 14;
            this.buttonRelayOpen2.Text = "打开";
            this.buttonRelayOpen2.UseVisualStyleBackColor = true;
            this.buttonRelayOpen2.Click += new System.EventHandler(this.buttonRelayOpen2_Click);
            // 
            // labelRelayStatu1
            // 
            this.labelRelayStatu1.BackColor = System.Drawing.Color.Silver;
            this.labelRelayStatu1.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayStatu1.Location = new System.Drawing.Point(28, 90);
            this.labelRelayStatu1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayStatu1.Name = "labelRelayStatu1";
            this.labelRelayStatu1.Size = new System.Drawing.Size(38, 24);
            this.labelRelayStatu1.TabIndex = 13;
            this.labelRelayStatu1.Text = "  ";
            this.labelRelayStatu1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonRelayStatu
            // 
            this.buttonRelayStatu.Location = new System.Drawing.Point(272, 242);
            this.buttonRelayStatu.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayStatu.Name = "buttonRelayStatu";
            this.buttonRelayStatu.Size = new System.Drawing.Size(94, 32);
            this.buttonRelayStatu.TabIndex = 12;
            this.buttonRelayStatu.Text = "读取所有输出";
            this.buttonRelayStatu.UseVisualStyleBackColor = true;
            this.buttonRelayStatu.Click += new System.EventHandler(this.buttonRelayStatu_Click);
            // 
            // buttonRelayTurn1
            // 
            this.buttonRelayTurn1.Location = new System.Drawing.Point(25, 194);
            this.buttonRelayTurn1.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayTurn1.Name = "buttonRelayTurn1";
            this.buttonRelayTurn1.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayTurn1.TabIndex = 8;
            this.buttonRelayTurn1.Text = "反转";
            this.buttonRelayTurn1.UseVisualStyleBackColor = true;
            this.buttonRelayTurn1.Click += new System.EventHandler(this.buttonRelayTurn1_Click);
            // 
            // buttonRelayClose1
            // 
            this.buttonRelayClose1.Location = new System.Drawing.Point(25, 158);
            this.buttonRelayClose1.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayClose1.Name = "buttonRelayClose1";
            this.buttonRelayClose1.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayClose1.TabIndex = 4;
            this.buttonRelayClose1.Text = "关闭";
            this.buttonRelayClose1.UseVisualStyleBackColor = true;
            this.buttonRelayClose1.Click += new System.EventHandler(this.buttonRelayClose1_Click);
            // 
            // buttonRelayOpen1
            // 
            this.buttonRelayOpen1.Location = new System.Drawing.Point(25, 121);
            this.buttonRelayOpen1.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayOpen1.Name = "buttonRelayOpen1";
            this.buttonRelayOpen1.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayOpen1.TabIndex = 0;
            this.buttonRelayOpen1.Text = "打开";
            this.buttonRelayOpen1.UseVisualStyleBackColor = true;
            this.buttonRelayOpen1.Click += new System.EventHandler(this.buttonRelayOpen1_Click);
            // 
            // frequ
            // 
            this.frequ.Controls.Add(this.panel17);
            this.frequ.Controls.Add(this.panel16);
            this.frequ.Controls.Add(this.panel15);
            this.frequ.Location = new System.Drawing.Point(4, 22);
            this.frequ.Margin = new System.Windows.Forms.Padding(2);
            this.frequ.Name = "frequ";
            this.frequ.Size = new System.Drawing.Size(859, 488);
            this.frequ.TabIndex = 7;
            this.frequ.Tag = "False";
            this.frequ.Text = "频率测量";
            this.frequ.UseVisualStyleBackColor = true;
            // 
            // panel17
            // 
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel17.Controls.Add(this.buttonFrequRangeRead);
            this.panel17.Controls.Add(this.buttonFrequRangeSet);
            this.panel17.Controls.Add(this.textBoxFrequRangeDown);
            this.panel17.Controls.Add(this.textBoxFrequRangeUp);
            this.panel17.Controls.Add(this.label63);
            this.panel17.Controls.Add(this.label64);
            this.panel17.Controls.Add(this.label65);
            this.panel17.Location = new System.Drawing.Point(290, 8);
            this.panel17.Margin = new System.Windows.Forms.Padding(2);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(278, 472);
            this.panel17.TabIndex = 11;
            // 
            // buttonFrequRangeRead
            // 
            this.buttonFrequRangeRead.Location = new System.Drawing.Point(70, 258);
            this.buttonFrequRangeRead.Margin = new System.Windows.Forms.Padding(2);
            this.buttonFrequRangeRead.Name = "buttonFrequRangeRead";
            this.buttonFrequRangeRead.Size = new System.Drawing.Size(128, 26);
            this.buttonFrequRangeRead.TabIndex = 17;
            this.buttonFrequRangeRead.Text = "读取量程";
            this.buttonFrequRangeRead.UseVisualStyleBackColor = true;
            this.buttonFrequRangeRead.Click += new System.EventHandler(this.buttonFrequRangeRead_Click);
            // 
            // buttonFrequRangeSet
            // 
            this.buttonFrequRangeSet.Location = new System.Drawing.Point(70, 310);
            this.buttonFrequRangeSet.Margin = new System.Windows.Forms.Padding(2);
            this.buttonFrequRangeSet.Name = "buttonFrequRangeSet";
            this.buttonFrequRangeSet.Size = new System.Drawing.Size(128, 26);
            this.buttonFrequRangeSet.TabIndex = 16;
            this.buttonFrequRangeSet.Text = "设置量程";
            this.buttonFrequRangeSet.UseVisualStyleBackColor = true;
            this.buttonFrequRangeSet.Click += new System.EventHandler(this.buttonFrequRangeSet_Click);
            // 
            // textBoxFrequRangeDown
            // 
            this.textBoxFrequRangeDown.Font = new System.Drawing.Font("宋体", 11F);
            this.textBoxFrequRangeDown.Location = new System.Drawing.Point(123, 214);
            this.textBoxFrequRangeDown.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxFrequRangeDown.Name = "textBoxFrequRangeDown";
            this.textBoxFrequRangeDown.Size = new System.Drawing.Size(76, 24);
            this.textBoxFrequRangeDown.TabIndex = 15;
            this.textBoxFrequRangeDown.Text = "40";
            // 
            // textBoxFrequRangeUp
            // 
            this.textBoxFrequRangeUp.Font = new System.Drawing.Font("宋体", 11F);
            this.textBoxFrequRangeUp.Location = new System.Drawing.Point(123, 166);
            this.textBoxFrequRangeUp.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxFrequRangeUp.Name = "textBoxFrequRangeUp";
            this.textBoxFrequRangeUp.Size = new System.Drawing.Size(76, 24);
            this.textBoxFrequRangeUp.TabIndex = 14;
            this.textBoxFrequRangeUp.Text = "60";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(104, 114);
            this.label63.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(53, 12);
            this.label63.TabIndex = 11;
            this.label63.Text = "量程设置";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(68, 218);
            this.label64.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(53, 12);
            this.label64.TabIndex = 13;
            this.label64.Text = "量程下限";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(68, 170);
            this.label65.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(53, 12);
            this.label65.TabIndex = 12;
            this.label65.Text = "量程上限";
            // 
            // panel16
            // 
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel16.Controls.Add(this.labelFrequClockSoure);
            this.panel16.Controls.Add(this.richTextBox2);
            this.panel16.Controls.Add(this.label60);
            this.panel16.Controls.Add(this.buttonFrequCalib);
            this.panel16.Controls.Add(this.label58);
            this.panel16.Controls.Add(this.textBoxFrequCalib);
            this.panel16.Location = new System.Drawing.Point(572, 8);
            this.panel16.Margin = new System.Windows.Forms.Padding(2);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(281, 472);
            this.panel16.TabIndex = 10;
            // 
            // labelFrequClockSoure
            // 
            this.labelFrequClockSoure.AutoSize = true;
            this.labelFrequClockSoure.Location = new System.Drawing.Point(86, 218);
            this.labelFrequClockSoure.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelFrequClockSoure.Name = "labelFrequClockSoure";
            this.labelFrequClockSoure.Size = new System.Drawing.Size(101, 12);
            this.labelFrequClockSoure.TabIndex = 12;
            this.labelFrequClockSoure.Text = "时钟：32000000Hz";
            // 
            // richTextBox2
            // 
            this.richTextBox2.BackColor = System.Drawing.SystemColors.Menu;
            this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox2.Location = new System.Drawing.Point(88, 170);
            this.richTextBox2.Margin = new System.Windows.Forms.Padding(2);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(94, 43);
            this.richTextBox2.TabIndex = 11;
            this.richTextBox2.Text = "建议输入频率至少1000Hz再校准";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(107, 114);
            this.label60.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(53, 12);
            this.label60.TabIndex = 9;
            this.label60.Text = "频率校准";
            // 
            // buttonFrequCalib
            // 
            this.buttonFrequCalib.Location = new System.Drawing.Point(76, 310);
            this.buttonFrequCalib.Margin = new System.Windows.Forms.Padding(2);
            this.buttonFrequCalib.Name = "buttonFrequCalib";
            this.buttonFrequCalib.Size = new System.Drawing.Size(128, 26);
            this.buttonFrequCalib.TabIndex = 8;
            this.buttonFrequCalib.Text = "校正频率";
            this.buttonFrequCalib.UseVisualStyleBackColor = true;
            this.buttonFrequCalib.Click += new System.EventHandler(this.buttonFrequCalib_Click);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(74, 266);
            this.label58.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(53, 12);
            this.label58.TabIndex = 7;
            this.label58.Text = "实际频率";
            // 
            // textBoxFrequCalib
            // 
            this.textBoxFrequCalib.Font = new System.Drawing.Font("宋体", 11F);
            this.textBoxFrequCalib.Location = new System.Drawing.Point(128, 262);
            this.textBoxFrequCalib.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxFrequCalib.Name = "textBoxFrequCalib";
            this.textBoxFrequCalib.Size = new System.Drawing.Size(76, 24);
            this.textBoxFrequCalib.TabIndex = 6;
            this.textBoxFrequCalib.Text = "1000";
            // 
            // panel15
            // 
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Controls.Add(this.textBoxRangeRatio);
            this.panel15.Controls.Add(this.label62);
            this.panel15.Controls.Add(this.label59);
            this.panel15.Controls.Add(this.buttonFrequReadStart);
            this.panel15.Controls.Add(this.textBoxDuty);
            this.panel15.Controls.Add(this.textBoxFrequ);
            this.panel15.Controls.Add(this.label57);
            this.panel15.Controls.Add(this.label56);
            this.panel15.Location = new System.Drawing.Point(8, 8);
            this.panel15.Margin = new System.Windows.Forms.Padding(2);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(278, 472);
            this.panel15.TabIndex = 9;
            // 
            // textBoxRangeRatio
            // 
            this.textBoxRangeRatio.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxRangeRatio.Font = new System.Drawing.Font("宋体", 11F);
            this.textBoxRangeRatio.Location = new System.Drawing.Point(135, 262);
            this.textBoxRangeRatio.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxRangeRatio.Name = "textBoxRangeRatio";
            this.textBoxRangeRatio.Size = new System.Drawing.Size(76, 24);
            this.textBoxRangeRatio.TabIndex = 8;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(62, 266);
            this.label62.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(71, 12);
            this.label62.TabIndex = 7;
            this.label62.Text = "量程占比(%)";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(110, 114);
            this.label59.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(53, 12);
            this.label59.TabIndex = 6;
            this.label59.Text = "频率测量";
            // 
            // buttonFrequReadStart
            // 
            this.buttonFrequReadStart.Location = new System.Drawing.Point(64, 310);
            this.buttonFrequReadStart.Margin = new System.Windows.Forms.Padding(2);
            this.buttonFrequReadStart.Name = "buttonFrequReadStart";
            this.buttonFrequReadStart.Size = new System.Drawing.Size(146, 26);
            this.buttonFrequReadStart.TabIndex = 4;
            this.buttonFrequReadStart.Text = "开始读取";
            this.buttonFrequReadStart.UseVisualStyleBackColor = true;
            this.buttonFrequReadStart.Click += new System.EventHandler(this.buttonFrequReadStart_Click);
            // 
            // textBoxDuty
            // 
            this.textBoxDuty.Font = new System.Drawing.Font("宋体", 11F);
            this.textBoxDuty.Location = new System.Drawing.Point(135, 214);
            this.textBoxDuty.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDuty.Name = "textBoxDuty";
            this.textBoxDuty.Size = new System.Drawing.Size(76, 24);
            this.textBoxDuty.TabIndex = 3;
            // 
            // textBoxFrequ
            // 
            this.textBoxFrequ.Font = new System.Drawing.Font("宋体", 11F);
            this.textBoxFrequ.Location = new System.Drawing.Point(135, 166);
            this.textBoxFrequ.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxFrequ.Name = "textBoxFrequ";
            this.textBoxFrequ.Size = new System.Drawing.Size(76, 24);
            this.textBoxFrequ.TabIndex = 2;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(62, 218);
            this.label57.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(59, 12);
            this.label57.TabIndex = 1;
            this.label57.Text = "占空比(%)";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(62, 170);
            this.label56.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(53, 12);
            this.label56.TabIndex = 0;
            this.label56.Text = "频率(Hz)";
            // 
            // energ
            // 
            this.energ.Controls.Add(this.panel25);
            this.energ.Controls.Add(this.panel18);
            this.energ.Controls.Add(this.panel9);
            this.energ.Controls.Add(this.panel8);
            this.energ.Location = new System.Drawing.Point(4, 22);
            this.energ.Margin = new System.Windows.Forms.Padding(2);
            this.energ.Name = "energ";
            this.energ.Size = new System.Drawing.Size(859, 488);
            this.energ.TabIndex = 4;
            this.energ.Tag = "False";
            this.energ.Text = "单相电能";
            this.energ.UseVisualStyleBackColor = true;
            // 
            // panel25
            // 
            this.panel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel25.Controls.Add(this.labelEnergOutpu);
            this.panel25.Controls.Add(this.numericUpDownEnergOutput);
            this.panel25.Controls.Add(this.buttonEnergOutpuCalibHig);
            this.panel25.Controls.Add(this.buttonEnergOutpuCalibMid);
            this.panel25.Controls.Add(this.buttonEnergOutpuCalibLow);
            this.panel25.Controls.Add(this.buttonEnergOutpuDefauHig);
            this.panel25.Controls.Add(this.buttonEnergOutpuValueDec);
            this.panel25.Controls.Add(this.buttonEnergOutpuValueAdd);
            this.panel25.Controls.Add(this.buttonEnergOutpuDefauMid);
            this.panel25.Controls.Add(this.buttonEnergOutpuDefauLow);
            this.panel25.Location = new System.Drawing.Point(449, 346);
            this.panel25.Margin = new System.Windows.Forms.Padding(2);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(403, 140);
            this.panel25.TabIndex = 59;
            // 
            // labelEnergOutpu
            // 
            this.labelEnergOutpu.AutoSize = true;
            this.labelEnergOutpu.Font = new System.Drawing.Font("宋体", 11F);
            this.labelEnergOutpu.Location = new System.Drawing.Point(169, 18);
            this.labelEnergOutpu.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelEnergOutpu.Name = "labelEnergOutpu";
            this.labelEnergOutpu.Size = new System.Drawing.Size(67, 15);
            this.labelEnergOutpu.TabIndex = 59;
            this.labelEnergOutpu.Text = "输出校准";
            this.labelEnergOutpu.Click += new System.EventHandler(this.labelEnergOutpu_Click);
            // 
            // numericUpDownEnergOutput
            // 
            this.numericUpDownEnergOutput.Enabled = false;
            this.numericUpDownEnergOutput.Location = new System.Drawing.Point(80, 98);
            this.numericUpDownEnergOutput.Margin = new System.Windows.Forms.Padding(2);
            this.numericUpDownEnergOutput.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownEnergOutput.Minimum = new decimal(new int[] {
            9000,
            0,
            0,
            0});
            this.numericUpDownEnergOutput.Name = "numericUpDownEnergOutput";
            this.numericUpDownEnergOutput.Size = new System.Drawing.Size(63, 21);
            this.numericUpDownEnergOutput.TabIndex = 58;
            this.numericUpDownEnergOutput.Tag = "1";
            this.numericUpDownEnergOutput.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownEnergOutput.ValueChanged += new System.EventHandler(this.numericUpDownOutpuValue_ValueChanged);
            // 
            // buttonEnergOutpuCalibHig
            // 
            this.buttonEnergOutpuCalibHig.Enabled = false;
            this.buttonEnergOutpuCalibHig.Location = new System.Drawing.Point(256, 72);
            this.buttonEnergOutpuCalibHig.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergOutpuCalibHig.Name = "buttonEnergOutpuCalibHig";
            this.buttonEnergOutpuCalibHig.Size = new System.Drawing.Size(64, 22);
            this.buttonEnergOutpuCalibHig.TabIndex = 57;
            this.buttonEnergOutpuCalibHig.Text = "校准20mA";
            this.buttonEnergOutpuCalibHig.UseVisualStyleBackColor = true;
            this.buttonEnergOutpuCalibHig.Click += new System.EventHandler(this.buttonOutpuCalibHig_Click);
            // 
            // buttonEnergOutpuCalibMid
            // 
            this.buttonEnergOutpuCalibMid.Enabled = false;
            this.buttonEnergOutpuCalibMid.Location = new System.Drawing.Point(169, 71);
            this.buttonEnergOutpuCalibMid.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergOutpuCalibMid.Name = "buttonEnergOutpuCalibMid";
            this.buttonEnergOutpuCalibMid.Size = new System.Drawing.Size(64, 22);
            this.buttonEnergOutpuCalibMid.TabIndex = 56;
            this.buttonEnergOutpuCalibMid.Text = "校准12mA";
            this.buttonEnergOutpuCalibMid.UseVisualStyleBackColor = true;
            this.buttonEnergOutpuCalibMid.Click += new System.EventHandler(this.buttonOutpuCalibMid_Click);
            // 
            // buttonEnergOutpuCalibLow
            // 
            this.buttonEnergOutpuCalibLow.Enabled = false;
            this.buttonEnergOutpuCalibLow.Location = new System.Drawing.Point(80, 71);
            this.buttonEnergOutpuCalibLow.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergOutpuCalibLow.Name = "buttonEnergOutpuCalibLow";
            this.buttonEnergOutpuCalibLow.Size = new System.Drawing.Size(64, 22);
            this.buttonEnergOutpuCalibLow.TabIndex = 55;
            this.buttonEnergOutpuCalibLow.Text = "校准4mA";
            this.buttonEnergOutpuCalibLow.UseVisualStyleBackColor = true;
            this.buttonEnergOutpuCalibLow.Click += new System.EventHandler(this.buttonOutpuCalibLow_Click);
            // 
            // buttonEnergOutpuDefauHig
            // 
            this.buttonEnergOutpuDefauHig.Enabled = false;
            this.buttonEnergOutpuDefauHig.Location = new System.Drawing.Point(256, 45);
            this.buttonEnergOutpuDefauHig.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergOutpuDefauHig.Name = "buttonEnergOutpuDefauHig";
            this.buttonEnergOutpuDefauHig.Size = new System.Drawing.Size(64, 22);
            this.buttonEnergOutpuDefauHig.TabIndex = 54;
            this.buttonEnergOutpuDefauHig.Tag = "1";
            this.buttonEnergOutpuDefauHig.Text = "20mA预设";
            this.buttonEnergOutpuDefauHig.UseVisualStyleBackColor = true;
            this.buttonEnergOutpuDefauHig.Click += new System.EventHandler(this.buttonOutpuDefauHig_Click);
            // 
            // buttonEnergOutpuValueDec
            // 
            this.buttonEnergOutpuValueDec.Enabled = false;
            this.buttonEnergOutpuValueDec.Location = new System.Drawing.Point(256, 98);
            this.buttonEnergOutpuValueDec.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergOutpuValueDec.Name = "buttonEnergOutpuValueDec";
            this.buttonEnergOutpuValueDec.Size = new System.Drawing.Size(64, 22);
            this.buttonEnergOutpuValueDec.TabIndex = 53;
            this.buttonEnergOutpuValueDec.Tag = "1";
            this.buttonEnergOutpuValueDec.Text = "-10";
            this.buttonEnergOutpuValueDec.UseVisualStyleBackColor = true;
            this.buttonEnergOutpuValueDec.Click += new System.EventHandler(this.buttonOutpuValueDec_Click);
            // 
            // buttonEnergOutpuValueAdd
            // 
            this.buttonEnergOutpuValueAdd.Enabled = false;
            this.buttonEnergOutpuValueAdd.Location = new System.Drawing.Point(169, 98);
            this.buttonEnergOutpuValueAdd.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergOutpuValueAdd.Name = "buttonEnergOutpuValueAdd";
            this.buttonEnergOutpuValueAdd.Size = new System.Drawing.Size(64, 22);
            this.buttonEnergOutpuValueAdd.TabIndex = 52;
            this.buttonEnergOutpuValueAdd.Tag = "1";
            this.buttonEnergOutpuValueAdd.Text = "+10";
            this.buttonEnergOutpuValueAdd.UseVisualStyleBackColor = true;
            this.buttonEnergOutpuValueAdd.Click += new System.EventHandler(this.buttonOutpuValueAdd_Click);
            // 
            // buttonEnergOutpuDefauMid
            // 
            this.buttonEnergOutpuDefauMid.Enabled = false;
            this.buttonEnergOutpuDefauMid.Location = new System.Drawing.Point(169, 44);
            this.buttonEnergOutpuDefauMid.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergOutpuDefauMid.Name = "buttonEnergOutpuDefauMid";
            this.buttonEnergOutpuDefauMid.Size = new System.Drawing.Size(64, 22);
            this.buttonEnergOutpuDefauMid.TabIndex = 51;
            this.buttonEnergOutpuDefauMid.Tag = "1";
            this.buttonEnergOutpuDefauMid.Text = "12mA预设";
            this.buttonEnergOutpuDefauMid.UseVisualStyleBackColor = true;
            this.buttonEnergOutpuDefauMid.Click += new System.EventHandler(this.buttonOutpuDefauMid_Click);
            // 
            // buttonEnergOutpuDefauLow
            // 
            this.buttonEnergOutpuDefauLow.Enabled = false;
            this.buttonEnergOutpuDefauLow.Location = new System.Drawing.Point(80, 44);
            this.buttonEnergOutpuDefauLow.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergOutpuDefauLow.Name = "buttonEnergOutpuDefauLow";
            this.buttonEnergOutpuDefauLow.Size = new System.Drawing.Size(64, 22);
            this.buttonEnergOutpuDefauLow.TabIndex = 50;
            this.buttonEnergOutpuDefauLow.Tag = "1";
            this.buttonEnergOutpuDefauLow.Text = "4mA预设";
            this.buttonEnergOutpuDefauLow.UseVisualStyleBackColor = true;
            this.buttonEnergOutpuDefauLow.Click += new System.EventHandler(this.buttonOutpuDefauLow_Click);
            // 
            // panel18
            // 
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel18.Controls.Add(this.label106);
            this.panel18.Controls.Add(this.comboBoxEnergOutpuType);
            this.panel18.Controls.Add(this.label81);
            this.panel18.Controls.Add(this.buttonEnergRangeRead);
            this.panel18.Controls.Add(this.buttonEnergRangeSet);
            this.panel18.Controls.Add(this.textBoxEnergRangeDown);
            this.panel18.Controls.Add(this.textBoxEnergRangeUp);
            this.panel18.Controls.Add(this.labelEnergRangeDown);
            this.panel18.Controls.Add(this.labelEnergRangeUp);
            this.panel18.Controls.Add(this.comboBoxEnergRangeType);
            this.panel18.Controls.Add(this.label34);
            this.panel18.Location = new System.Drawing.Point(2, 283);
            this.panel18.Margin = new System.Windows.Forms.Padding(2);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(444, 203);
            this.panel18.TabIndex = 40;
            // 
            // label106
            // 
            this.label106.Location = new System.Drawing.Point(40, 71);
            this.label106.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(59, 17);
            this.label106.TabIndex = 38;
            this.label106.Text = "输出类型";
            // 
            // comboBoxEnergOutpuType
            // 
            this.comboBoxEnergOutpuType.FormattingEnabled = true;
            this.comboBoxEnergOutpuType.Items.AddRange(new object[] {
            "4-20mA",
            "0-20mA",
            "0-5V",
            "0-10V"});
            this.comboBoxEnergOutpuType.Location = new System.Drawing.Point(120, 69);
            this.comboBoxEnergOutpuType.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEnergOutpuType.Name = "comboBoxEnergOutpuType";
            this.comboBoxEnergOutpuType.Size = new System.Drawing.Size(76, 20);
            this.comboBoxEnergOutpuType.TabIndex = 37;
            this.comboBoxEnergOutpuType.Tag = "";
            this.comboBoxEnergOutpuType.Text = "4-20mA";
            this.comboBoxEnergOutpuType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEnergOutpuType_SelectedIndexChanged);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("宋体", 11F);
            this.label81.Location = new System.Drawing.Point(196, 28);
            this.label81.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(67, 15);
            this.label81.TabIndex = 35;
            this.label81.Text = "输出设置";
            // 
            // buttonEnergRangeRead
            // 
            this.buttonEnergRangeRead.Location = new System.Drawing.Point(120, 150);
            this.buttonEnergRangeRead.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergRangeRead.Name = "buttonEnergRangeRead";
            this.buttonEnergRangeRead.Size = new System.Drawing.Size(75, 24);
            this.buttonEnergRangeRead.TabIndex = 23;
            this.buttonEnergRangeRead.Tag = "0";
            this.buttonEnergRangeRead.Text = "读取";
            this.buttonEnergRangeRead.UseVisualStyleBackColor = true;
            this.buttonEnergRangeRead.Click += new System.EventHandler(this.buttonEnergRangeRead_Click);
            // 
            // buttonEnergRangeSet
            // 
            this.buttonEnergRangeSet.Location = new System.Drawing.Point(315, 150);
            this.buttonEnergRangeSet.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergRangeSet.Name = "buttonEnergRangeSet";
            this.buttonEnergRangeSet.Size = new System.Drawing.Size(75, 24);
            this.buttonEnergRangeSet.TabIndex = 22;
            this.buttonEnergRangeSet.Tag = "energ";
            this.buttonEnergRangeSet.Text = "设置";
            this.buttonEnergRangeSet.UseVisualStyleBackColor = true;
            this.buttonEnergRangeSet.Click += new System.EventHandler(this.buttonEnergRangeSet_Click);
            // 
            // textBoxEnergRangeDown
            // 
            this.textBoxEnergRangeDown.Font = new System.Drawing.Font("宋体", 11F);
            this.textBoxEnergRangeDown.Location = new System.Drawing.Point(315, 105);
            this.textBoxEnergRangeDown.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEnergRangeDown.Name = "textBoxEnergRangeDown";
            this.textBoxEnergRangeDown.Size = new System.Drawing.Size(76, 24);
            this.textBoxEnergRangeDown.TabIndex = 21;
            this.textBoxEnergRangeDown.Text = "40";
            this.textBoxEnergRangeDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEnergRangeUp
            // 
            this.textBoxEnergRangeUp.Font = new System.Drawing.Font("宋体", 11F);
            this.textBoxEnergRangeUp.Location = new System.Drawing.Point(120, 105);
            this.textBoxEnergRangeUp.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEnergRangeUp.Name = "textBoxEnergRangeUp";
            this.textBoxEnergRangeUp.Size = new System.Drawing.Size(76, 24);
            this.textBoxEnergRangeUp.TabIndex = 20;
            this.textBoxEnergRangeUp.Text = "60";
            this.textBoxEnergRangeUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelEnergRangeDown
            // 
            this.labelEnergRangeDown.AutoSize = true;
            this.labelEnergRangeDown.Location = new System.Drawing.Point(237, 109);
            this.labelEnergRangeDown.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelEnergRangeDown.Name = "labelEnergRangeDown";
            this.labelEnergRangeDown.Size = new System.Drawing.Size(71, 12);
            this.labelEnergRangeDown.TabIndex = 19;
            this.labelEnergRangeDown.Text = "参考下限(V)";
            // 
            // labelEnergRangeUp
            // 
            this.labelEnergRangeUp.AutoSize = true;
            this.labelEnergRangeUp.Location = new System.Drawing.Point(40, 109);
            this.labelEnergRangeUp.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelEnergRangeUp.Name = "labelEnergRangeUp";
            this.labelEnergRangeUp.Size = new System.Drawing.Size(71, 12);
            this.labelEnergRangeUp.TabIndex = 18;
            this.labelEnergRangeUp.Text = "参考上限(V)";
            // 
            // comboBoxEnergRangeType
            // 
            this.comboBoxEnergRangeType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxEnergRangeType.FormattingEnabled = true;
            this.comboBoxEnergRangeType.Items.AddRange(new object[] {
            "有效电压",
            "有效电流",
            "有功功率",
            "无功功率",
            "视在功率",
            "功率因数",
            "相位角度",
            "交流频率"});
            this.comboBoxEnergRangeType.Location = new System.Drawing.Point(315, 69);
            this.comboBoxEnergRangeType.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEnergRangeType.Name = "comboBoxEnergRangeType";
            this.comboBoxEnergRangeType.Size = new System.Drawing.Size(76, 22);
            this.comboBoxEnergRangeType.TabIndex = 1;
            this.comboBoxEnergRangeType.Tag = "energ";
            this.comboBoxEnergRangeType.Text = "有效电压";
            this.comboBoxEnergRangeType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEnergRangeType_SelectedIndexChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(250, 71);
            this.label34.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(53, 12);
            this.label34.TabIndex = 0;
            this.label34.Text = "输出参考";
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.buttonEnergCPL);
            this.panel9.Controls.Add(this.textBoxEnergCPL);
            this.panel9.Controls.Add(this.buttonEnergCPH);
            this.panel9.Controls.Add(this.textBoxEnergCPH);
            this.panel9.Controls.Add(this.buttonEnergCIL);
            this.panel9.Controls.Add(this.textBoxEnergCIL);
            this.panel9.Controls.Add(this.buttonEnergCVH);
            this.panel9.Controls.Add(this.textBoxEnergCVH);
            this.panel9.Controls.Add(this.labelCalib);
            this.panel9.Controls.Add(this.labelVCOffset);
            this.panel9.Controls.Add(this.label52);
            this.panel9.Controls.Add(this.buttonEnergVCO);
            this.panel9.Controls.Add(this.label51);
            this.panel9.Controls.Add(this.buttonEnergCVL);
            this.panel9.Controls.Add(this.label50);
            this.panel9.Controls.Add(this.buttonEnergCIH);
            this.panel9.Controls.Add(this.textBoxEnergPAOS);
            this.panel9.Controls.Add(this.textBoxEnergCVL);
            this.panel9.Controls.Add(this.textBoxEnergPhaseA);
            this.panel9.Controls.Add(this.textBoxEnergCIH);
            this.panel9.Controls.Add(this.buttonCPO);
        }
    }
}
