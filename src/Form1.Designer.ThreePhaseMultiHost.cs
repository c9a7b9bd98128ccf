namespace SP
{
    partial class Form1
    {
        private void InitializeComponentPart6()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.buttonCalibPhase);
            this.panel9.Controls.Add(this.buttonCPG);
            this.panel9.Controls.Add(this.textBoxEnergPAGain);
            this.panel9.Location = new System.Drawing.Point(449, 8);
            this.panel9.Margin = new System.Windows.Forms.Padding(2);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(404, 334);
            this.panel9.TabIndex = 39;
            // 
            // buttonEnergCPL
            // 
            this.buttonEnergCPL.Enabled = false;
            this.buttonEnergCPL.Location = new System.Drawing.Point(123, 182);
            this.buttonEnergCPL.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergCPL.Name = "buttonEnergCPL";
            this.buttonEnergCPL.Size = new System.Drawing.Size(79, 21);
            this.buttonEnergCPL.TabIndex = 48;
            this.buttonEnergCPL.Text = "小功率校正";
            this.buttonEnergCPL.UseVisualStyleBackColor = true;
            this.buttonEnergCPL.Click += new System.EventHandler(this.buttonEnergCPL_Click);
            // 
            // textBoxEnergCPL
            // 
            this.textBoxEnergCPL.Enabled = false;
            this.textBoxEnergCPL.Location = new System.Drawing.Point(66, 182);
            this.textBoxEnergCPL.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEnergCPL.Name = "textBoxEnergCPL";
            this.textBoxEnergCPL.Size = new System.Drawing.Size(54, 21);
            this.textBoxEnergCPL.TabIndex = 49;
            this.textBoxEnergCPL.Text = "100";
            // 
            // buttonEnergCPH
            // 
            this.buttonEnergCPH.Enabled = false;
            this.buttonEnergCPH.Location = new System.Drawing.Point(265, 182);
            this.buttonEnergCPH.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergCPH.Name = "buttonEnergCPH";
            this.buttonEnergCPH.Size = new System.Drawing.Size(77, 21);
            this.buttonEnergCPH.TabIndex = 46;
            this.buttonEnergCPH.Text = "大功率校正";
            this.buttonEnergCPH.UseVisualStyleBackColor = true;
            this.buttonEnergCPH.Click += new System.EventHandler(this.buttonEnergCPH_Click);
            // 
            // textBoxEnergCPH
            // 
            this.textBoxEnergCPH.Enabled = false;
            this.textBoxEnergCPH.Location = new System.Drawing.Point(206, 183);
            this.textBoxEnergCPH.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEnergCPH.Name = "textBoxEnergCPH";
            this.textBoxEnergCPH.Size = new System.Drawing.Size(54, 21);
            this.textBoxEnergCPH.TabIndex = 47;
            this.textBoxEnergCPH.Text = "4400";
            // 
            // buttonEnergCIL
            // 
            this.buttonEnergCIL.Enabled = false;
            this.buttonEnergCIL.Location = new System.Drawing.Point(123, 142);
            this.buttonEnergCIL.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergCIL.Name = "buttonEnergCIL";
            this.buttonEnergCIL.Size = new System.Drawing.Size(79, 21);
            this.buttonEnergCIL.TabIndex = 44;
            this.buttonEnergCIL.Text = "小电流校正";
            this.buttonEnergCIL.UseVisualStyleBackColor = true;
            this.buttonEnergCIL.Click += new System.EventHandler(this.buttonEnergCIL_Click);
            // 
            // textBoxEnergCIL
            // 
            this.textBoxEnergCIL.Enabled = false;
            this.textBoxEnergCIL.Location = new System.Drawing.Point(66, 142);
            this.textBoxEnergCIL.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEnergCIL.Name = "textBoxEnergCIL";
            this.textBoxEnergCIL.Size = new System.Drawing.Size(54, 21);
            this.textBoxEnergCIL.TabIndex = 45;
            this.textBoxEnergCIL.Text = "2.00";
            // 
            // buttonEnergCVH
            // 
            this.buttonEnergCVH.Enabled = false;
            this.buttonEnergCVH.Location = new System.Drawing.Point(263, 102);
            this.buttonEnergCVH.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergCVH.Name = "buttonEnergCVH";
            this.buttonEnergCVH.Size = new System.Drawing.Size(79, 21);
            this.buttonEnergCVH.TabIndex = 43;
            this.buttonEnergCVH.Text = "高电压校正";
            this.buttonEnergCVH.UseVisualStyleBackColor = true;
            this.buttonEnergCVH.Click += new System.EventHandler(this.buttonEnergCVH_Click);
            // 
            // textBoxEnergCVH
            // 
            this.textBoxEnergCVH.Enabled = false;
            this.textBoxEnergCVH.Location = new System.Drawing.Point(206, 102);
            this.textBoxEnergCVH.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEnergCVH.Name = "textBoxEnergCVH";
            this.textBoxEnergCVH.Size = new System.Drawing.Size(54, 21);
            this.textBoxEnergCVH.TabIndex = 42;
            this.textBoxEnergCVH.Text = "220.00";
            // 
            // labelCalib
            // 
            this.labelCalib.AutoSize = true;
            this.labelCalib.Font = new System.Drawing.Font("宋体", 11F);
            this.labelCalib.Location = new System.Drawing.Point(177, 27);
            this.labelCalib.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCalib.Name = "labelCalib";
            this.labelCalib.Size = new System.Drawing.Size(67, 15);
            this.labelCalib.TabIndex = 41;
            this.labelCalib.Text = "测量校准";
            this.labelCalib.Click += new System.EventHandler(this.labelCalib_Click);
            // 
            // labelVCOffset
            // 
            this.labelVCOffset.AutoSize = true;
            this.labelVCOffset.Enabled = false;
            this.labelVCOffset.Location = new System.Drawing.Point(64, 70);
            this.labelVCOffset.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelVCOffset.Name = "labelVCOffset";
            this.labelVCOffset.Size = new System.Drawing.Size(131, 12);
            this.labelVCOffset.TabIndex = 38;
            this.labelVCOffset.Text = "电压电流输入为0时校正";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Enabled = false;
            this.label52.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label52.Location = new System.Drawing.Point(65, 309);
            this.label52.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(65, 12);
            this.label52.TabIndex = 37;
            this.label52.Text = "额定5%系数";
            // 
            // buttonEnergVCO
            // 
            this.buttonEnergVCO.Enabled = false;
            this.buttonEnergVCO.Location = new System.Drawing.Point(208, 66);
            this.buttonEnergVCO.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergVCO.Name = "buttonEnergVCO";
            this.buttonEnergVCO.Size = new System.Drawing.Size(134, 21);
            this.buttonEnergVCO.TabIndex = 14;
            this.buttonEnergVCO.Text = "电压电流Offset校正";
            this.buttonEnergVCO.UseVisualStyleBackColor = true;
            this.buttonEnergVCO.Click += new System.EventHandler(this.buttonEnergVCO_Click);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Enabled = false;
            this.label51.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label51.Location = new System.Drawing.Point(64, 270);
            this.label51.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(83, 12);
            this.label51.TabIndex = 36;
            this.label51.Text = "功率因数0.5时";
            // 
            // buttonEnergCVL
            // 
            this.buttonEnergCVL.Enabled = false;
            this.buttonEnergCVL.Location = new System.Drawing.Point(123, 102);
            this.buttonEnergCVL.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergCVL.Name = "buttonEnergCVL";
            this.buttonEnergCVL.Size = new System.Drawing.Size(79, 21);
            this.buttonEnergCVL.TabIndex = 15;
            this.buttonEnergCVL.Text = "低电压校正";
            this.buttonEnergCVL.UseVisualStyleBackColor = true;
            this.buttonEnergCVL.Click += new System.EventHandler(this.buttonEnergCVL_Click);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Enabled = false;
            this.label50.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label50.Location = new System.Drawing.Point(64, 230);
            this.label50.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(77, 12);
            this.label50.TabIndex = 35;
            this.label50.Text = "额定100%系数";
            // 
            // buttonEnergCIH
            // 
            this.buttonEnergCIH.Enabled = false;
            this.buttonEnergCIH.Location = new System.Drawing.Point(265, 142);
            this.buttonEnergCIH.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergCIH.Name = "buttonEnergCIH";
            this.buttonEnergCIH.Size = new System.Drawing.Size(77, 21);
            this.buttonEnergCIH.TabIndex = 16;
            this.buttonEnergCIH.Text = "大电流校正";
            this.buttonEnergCIH.UseVisualStyleBackColor = true;
            this.buttonEnergCIH.Click += new System.EventHandler(this.buttonEnergCIH_Click);
            // 
            // textBoxEnergPAOS
            // 
            this.textBoxEnergPAOS.Enabled = false;
            this.textBoxEnergPAOS.ForeColor = System.Drawing.Color.MidnightBlue;
            this.textBoxEnergPAOS.Location = new System.Drawing.Point(157, 306);
            this.textBoxEnergPAOS.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEnergPAOS.Name = "textBoxEnergPAOS";
            this.textBoxEnergPAOS.Size = new System.Drawing.Size(72, 21);
            this.textBoxEnergPAOS.TabIndex = 30;
            // 
            // textBoxEnergCVL
            // 
            this.textBoxEnergCVL.Enabled = false;
            this.textBoxEnergCVL.Location = new System.Drawing.Point(66, 102);
            this.textBoxEnergCVL.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEnergCVL.Name = "textBoxEnergCVL";
            this.textBoxEnergCVL.Size = new System.Drawing.Size(54, 21);
            this.textBoxEnergCVL.TabIndex = 20;
            this.textBoxEnergCVL.Text = "50.00";
            // 
            // textBoxEnergPhaseA
            // 
            this.textBoxEnergPhaseA.Enabled = false;
            this.textBoxEnergPhaseA.ForeColor = System.Drawing.Color.MidnightBlue;
            this.textBoxEnergPhaseA.Location = new System.Drawing.Point(157, 266);
            this.textBoxEnergPhaseA.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEnergPhaseA.Name = "textBoxEnergPhaseA";
            this.textBoxEnergPhaseA.Size = new System.Drawing.Size(72, 21);
            this.textBoxEnergPhaseA.TabIndex = 29;
            // 
            // textBoxEnergCIH
            // 
            this.textBoxEnergCIH.Enabled = false;
            this.textBoxEnergCIH.Location = new System.Drawing.Point(206, 142);
            this.textBoxEnergCIH.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEnergCIH.Name = "textBoxEnergCIH";
            this.textBoxEnergCIH.Size = new System.Drawing.Size(54, 21);
            this.textBoxEnergCIH.TabIndex = 21;
            this.textBoxEnergCIH.Text = "20.00";
            // 
            // buttonCPO
            // 
            this.buttonCPO.Enabled = false;
            this.buttonCPO.ForeColor = System.Drawing.Color.MidnightBlue;
            this.buttonCPO.Location = new System.Drawing.Point(238, 306);
            this.buttonCPO.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCPO.Name = "buttonCPO";
            this.buttonCPO.Size = new System.Drawing.Size(104, 21);
            this.buttonCPO.TabIndex = 28;
            this.buttonCPO.Text = "有功Offset校正";
            this.buttonCPO.UseVisualStyleBackColor = true;
            this.buttonCPO.Click += new System.EventHandler(this.buttonCPO_Click);
            // 
            // buttonCalibPhase
            // 
            this.buttonCalibPhase.Enabled = false;
            this.buttonCalibPhase.ForeColor = System.Drawing.Color.MidnightBlue;
            this.buttonCalibPhase.Location = new System.Drawing.Point(238, 266);
            this.buttonCalibPhase.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCalibPhase.Name = "buttonCalibPhase";
            this.buttonCalibPhase.Size = new System.Drawing.Size(104, 21);
            this.buttonCalibPhase.TabIndex = 27;
            this.buttonCalibPhase.Text = "相位校正";
            this.buttonCalibPhase.UseVisualStyleBackColor = true;
            this.buttonCalibPhase.Click += new System.EventHandler(this.buttonCalibPhase_Click);
            // 
            // buttonCPG
            // 
            this.buttonCPG.Enabled = false;
            this.buttonCPG.ForeColor = System.Drawing.Color.MidnightBlue;
            this.buttonCPG.Location = new System.Drawing.Point(238, 226);
            this.buttonCPG.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCPG.Name = "buttonCPG";
            this.buttonCPG.Size = new System.Drawing.Size(104, 21);
            this.buttonCPG.TabIndex = 25;
            this.buttonCPG.Text = "有功增益校正";
            this.buttonCPG.UseVisualStyleBackColor = true;
            this.buttonCPG.Click += new System.EventHandler(this.buttonCPG_Click);
            // 
            // textBoxEnergPAGain
            // 
            this.textBoxEnergPAGain.Enabled = false;
            this.textBoxEnergPAGain.ForeColor = System.Drawing.Color.MidnightBlue;
            this.textBoxEnergPAGain.Location = new System.Drawing.Point(157, 226);
            this.textBoxEnergPAGain.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEnergPAGain.Name = "textBoxEnergPAGain";
            this.textBoxEnergPAGain.Size = new System.Drawing.Size(72, 21);
            this.textBoxEnergPAGain.TabIndex = 26;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.label89);
            this.panel8.Controls.Add(this.textBoxEnergPQ);
            this.panel8.Controls.Add(this.label80);
            this.panel8.Controls.Add(this.textBoxEnergRangeRatio);
            this.panel8.Controls.Add(this.label61);
            this.panel8.Controls.Add(this.textBoxEnergPF);
            this.panel8.Controls.Add(this.label39);
            this.panel8.Controls.Add(this.label40);
            this.panel8.Controls.Add(this.label41);
            this.panel8.Controls.Add(this.label42);
            this.panel8.Controls.Add(this.label43);
            this.panel8.Controls.Add(this.label44);
            this.panel8.Controls.Add(this.buttonEnergRead);
            this.panel8.Controls.Add(this.label45);
            this.panel8.Controls.Add(this.textBoxEnergE);
            this.panel8.Controls.Add(this.textBoxEnergPS);
            this.panel8.Controls.Add(this.textBoxEnergFrequ);
            this.panel8.Controls.Add(this.textBoxEnergAngle);
            this.panel8.Controls.Add(this.textBoxEnergCurre);
            this.panel8.Controls.Add(this.textBoxEnergVolta);
            this.panel8.Controls.Add(this.textBoxEnergP);
            this.panel8.Controls.Add(this.label46);
            this.panel8.Location = new System.Drawing.Point(2, 8);
            this.panel8.Margin = new System.Windows.Forms.Padding(2);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(444, 271);
            this.panel8.TabIndex = 38;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(35, 164);
            this.label89.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(71, 12);
            this.label89.TabIndex = 36;
            this.label89.Text = "无功功率(W)";
            // 
            // textBoxEnergPQ
            // 
            this.textBoxEnergPQ.Location = new System.Drawing.Point(120, 162);
            this.textBoxEnergPQ.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEnergPQ.Name = "textBoxEnergPQ";
            this.textBoxEnergPQ.Size = new System.Drawing.Size(76, 21);
            this.textBoxEnergPQ.TabIndex = 35;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("宋体", 11F);
            this.label80.Location = new System.Drawing.Point(196, 27);
            this.label80.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(52, 15);
            this.label80.TabIndex = 34;
            this.label80.Text = "测量值";
            // 
            // textBoxEnergRangeRatio
            // 
            this.textBoxEnergRangeRatio.Enabled = false;
            this.textBoxEnergRangeRatio.Location = new System.Drawing.Point(315, 194);
            this.textBoxEnergRangeRatio.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEnergRangeRatio.Name = "textBoxEnergRangeRatio";
            this.textBoxEnergRangeRatio.Size = new System.Drawing.Size(76, 21);
            this.textBoxEnergRangeRatio.TabIndex = 33;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Enabled = false;
            this.label61.Location = new System.Drawing.Point(250, 196);
            this.label61.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(53, 12);
            this.label61.TabIndex = 32;
            this.label61.Text = "量程占比";
            // 
            // textBoxEnergPF
            // 
            this.textBoxEnergPF.Enabled = false;
            this.textBoxEnergPF.Location = new System.Drawing.Point(315, 66);
            this.textBoxEnergPF.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEnergPF.Name = "textBoxEnergPF";
            this.textBoxEnergPF.Size = new System.Drawing.Size(76, 21);
            this.textBoxEnergPF.TabIndex = 24;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(34, 68);
            this.label39.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(71, 12);
            this.label39.TabIndex = 0;
            this.label39.Text = "有效电压(V)";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(34, 100);
            this.label40.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(71, 12);
            this.label40.TabIndex = 1;
            this.label40.Text = "有效电流(A)";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(35, 132);
            this.label41.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(71, 12);
            this.label41.TabIndex = 2;
            this.label41.Text = "有功功率(W)";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(35, 196);
            this.label42.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(71, 12);
            this.label42.TabIndex = 3;
            this.label42.Text = "视在功率(W)";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(231, 164);
            this.label43.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(83, 12);
            this.label43.TabIndex = 4;
            this.label43.Text = "消耗电量(kWh)";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Enabled = false;
            this.label44.Location = new System.Drawing.Point(237, 103);
            this.label44.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(77, 12);
            this.label44.TabIndex = 5;
            this.label44.Text = "相位角度(°)";
            // 
            // buttonEnergRead
            // 
            this.buttonEnergRead.Location = new System.Drawing.Point(174, 230);
            this.buttonEnergRead.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergRead.Name = "buttonEnergRead";
            this.buttonEnergRead.Size = new System.Drawing.Size(105, 24);
            this.buttonEnergRead.TabIndex = 31;
            this.buttonEnergRead.Text = "测量值读取";
            this.buttonEnergRead.UseVisualStyleBackColor = true;
            this.buttonEnergRead.Click += new System.EventHandler(this.buttonEnergRead_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(239, 132);
            this.label45.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(77, 12);
            this.label45.TabIndex = 6;
            this.label45.Text = "交流频率(Hz)";
            // 
            // textBoxEnergE
            // 
            this.textBoxEnergE.Location = new System.Drawing.Point(315, 162);
            this.textBoxEnergE.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEnergE.Name = "textBoxEnergE";
            this.textBoxEnergE.Size = new System.Drawing.Size(76, 21);
            this.textBoxEnergE.TabIndex = 7;
            // 
            // textBoxEnergPS
            // 
            this.textBoxEnergPS.Location = new System.Drawing.Point(120, 194);
            this.textBoxEnergPS.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEnergPS.Name = "textBoxEnergPS";
            this.textBoxEnergPS.Size = new System.Drawing.Size(76, 21);
            this.textBoxEnergPS.TabIndex = 8;
            // 
            // textBoxEnergFrequ
            // 
            this.textBoxEnergFrequ.Location = new System.Drawing.Point(315, 130);
            this.textBoxEnergFrequ.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEnergFrequ.Name = "textBoxEnergFrequ";
            this.textBoxEnergFrequ.Size = new System.Drawing.Size(76, 21);
            this.textBoxEnergFrequ.TabIndex = 9;
            // 
            // textBoxEnergAngle
            // 
            this.textBoxEnergAngle.Enabled = false;
            this.textBoxEnergAngle.Location = new System.Drawing.Point(315, 98);
            this.textBoxEnergAngle.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEnergAngle.Name = "textBoxEnergAngle";
            this.textBoxEnergAngle.Size = new System.Drawing.Size(76, 21);
            this.textBoxEnergAngle.TabIndex = 10;
            // 
            // textBoxEnergCurre
            // 
            this.textBoxEnergCurre.Location = new System.Drawing.Point(120, 98);
            this.textBoxEnergCurre.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEnergCurre.Name = "textBoxEnergCurre";
            this.textBoxEnergCurre.Size = new System.Drawing.Size(76, 21);
            this.textBoxEnergCurre.TabIndex = 11;
            // 
            // textBoxEnergVolta
            // 
            this.textBoxEnergVolta.Location = new System.Drawing.Point(120, 66);
            this.textBoxEnergVolta.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEnergVolta.Name = "textBoxEnergVolta";
            this.textBoxEnergVolta.Size = new System.Drawing.Size(76, 21);
            this.textBoxEnergVolta.TabIndex = 12;
            // 
            // textBoxEnergP
            // 
            this.textBoxEnergP.Location = new System.Drawing.Point(120, 130);
            this.textBoxEnergP.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEnergP.Name = "textBoxEnergP";
            this.textBoxEnergP.Size = new System.Drawing.Size(76, 21);
            this.textBoxEnergP.TabIndex = 13;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Enabled = false;
            this.label46.Location = new System.Drawing.Point(250, 68);
            this.label46.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(53, 12);
            this.label46.TabIndex = 23;
            this.label46.Text = "功率因数";
            // 
            // threePhase
            // 
            this.threePhase.Controls.Add(this.panel26);
            this.threePhase.Controls.Add(this.panel24);
            this.threePhase.Controls.Add(this.label21);
            this.threePhase.Controls.Add(this.buttonThreePhaseZero);
            this.threePhase.Controls.Add(this.buttonThreePhaseSettiRead);
            this.threePhase.Controls.Add(this.buttonThreePhaseSettiWrite);
            this.threePhase.Controls.Add(this.buttonThreePhaseRead);
            this.threePhase.Controls.Add(this.dataGridViewThreePhase);
            this.threePhase.Location = new System.Drawing.Point(4, 22);
            this.threePhase.Margin = new System.Windows.Forms.Padding(2);
            this.threePhase.Name = "threePhase";
            this.threePhase.Size = new System.Drawing.Size(859, 488);
            this.threePhase.TabIndex = 10;
            this.threePhase.Tag = "False";
            this.threePhase.Text = "三相电能";
            this.threePhase.UseVisualStyleBackColor = true;
            // 
            // panel26
            // 
            this.panel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel26.Controls.Add(this.labelEnergTPOutpu);
            this.panel26.Controls.Add(this.numericUpDownEnergTPOutput);
            this.panel26.Controls.Add(this.buttonEnergTPOutpuCalibHig);
            this.panel26.Controls.Add(this.buttonEnergTPOutpuCalibMid);
            this.panel26.Controls.Add(this.buttonEnergTPOutpuCalibLow);
            this.panel26.Controls.Add(this.buttonEnergTPOutpuDefauHig);
            this.panel26.Controls.Add(this.buttonEnergTPOutpuValueDec);
            this.panel26.Controls.Add(this.buttonEnergTPOutpuValueAdd);
            this.panel26.Controls.Add(this.buttonEnergTPOutpuDefauMid);
            this.panel26.Controls.Add(this.buttonEnergTPOutpuDefauLow);
            this.panel26.Location = new System.Drawing.Point(616, 313);
            this.panel26.Margin = new System.Windows.Forms.Padding(2);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(242, 122);
            this.panel26.TabIndex = 59;
            // 
            // labelEnergTPOutpu
            // 
            this.labelEnergTPOutpu.AutoSize = true;
            this.labelEnergTPOutpu.Font = new System.Drawing.Font("宋体", 11F);
            this.labelEnergTPOutpu.Location = new System.Drawing.Point(88, 9);
            this.labelEnergTPOutpu.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelEnergTPOutpu.Name = "labelEnergTPOutpu";
            this.labelEnergTPOutpu.Size = new System.Drawing.Size(67, 15);
            this.labelEnergTPOutpu.TabIndex = 59;
            this.labelEnergTPOutpu.Text = "输出校准";
            this.labelEnergTPOutpu.Click += new System.EventHandler(this.labelEnergTPOutpu_Click);
            // 
            // numericUpDownEnergTPOutput
            // 
            this.numericUpDownEnergTPOutput.Enabled = false;
            this.numericUpDownEnergTPOutput.Location = new System.Drawing.Point(11, 89);
            this.numericUpDownEnergTPOutput.Margin = new System.Windows.Forms.Padding(2);
            this.numericUpDownEnergTPOutput.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownEnergTPOutput.Minimum = new decimal(new int[] {
            9000,
            0,
            0,
            0});
            this.numericUpDownEnergTPOutput.Name = "numericUpDownEnergTPOutput";
            this.numericUpDownEnergTPOutput.Size = new System.Drawing.Size(63, 21);
            this.numericUpDownEnergTPOutput.TabIndex = 58;
            this.numericUpDownEnergTPOutput.Tag = "2";
            this.numericUpDownEnergTPOutput.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownEnergTPOutput.ValueChanged += new System.EventHandler(this.numericUpDownOutpuValue_ValueChanged);
            // 
            // buttonEnergTPOutpuCalibHig
            // 
            this.buttonEnergTPOutpuCalibHig.Enabled = false;
            this.buttonEnergTPOutpuCalibHig.Location = new System.Drawing.Point(166, 62);
            this.buttonEnergTPOutpuCalibHig.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergTPOutpuCalibHig.Name = "buttonEnergTPOutpuCalibHig";
            this.buttonEnergTPOutpuCalibHig.Size = new System.Drawing.Size(64, 22);
            this.buttonEnergTPOutpuCalibHig.TabIndex = 57;
            this.buttonEnergTPOutpuCalibHig.Text = "校准20mA";
            this.buttonEnergTPOutpuCalibHig.UseVisualStyleBackColor = true;
            this.buttonEnergTPOutpuCalibHig.Click += new System.EventHandler(this.buttonOutpuCalibHig_Click);
            // 
            // buttonEnergTPOutpuCalibMid
            // 
            this.buttonEnergTPOutpuCalibMid.Enabled = false;
            this.buttonEnergTPOutpuCalibMid.Location = new System.Drawing.Point(88, 62);
            this.buttonEnergTPOutpuCalibMid.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergTPOutpuCalibMid.Name = "buttonEnergTPOutpuCalibMid";
            this.buttonEnergTPOutpuCalibMid.Size = new System.Drawing.Size(64, 22);
            this.buttonEnergTPOutpuCalibMid.TabIndex = 56;
            this.buttonEnergTPOutpuCalibMid.Text = "校准12mA";
            this.buttonEnergTPOutpuCalibMid.UseVisualStyleBackColor = true;
            this.buttonEnergTPOutpuCalibMid.Click += new System.EventHandler(this.buttonOutpuCalibMid_Click);
            // 
            // buttonEnergTPOutpuCalibLow
            // 
            this.buttonEnergTPOutpuCalibLow.Enabled = false;
            this.buttonEnergTPOutpuCalibLow.Location = new System.Drawing.Point(11, 62);
            this.buttonEnergTPOutpuCalibLow.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergTPOutpuCalibLow.Name = "buttonEnergTPOutpuCalibLow";
            this.buttonEnergTPOutpuCalibLow.Size = new System.Drawing.Size(64, 22);
            this.buttonEnergTPOutpuCalibLow.TabIndex = 55;
            this.buttonEnergTPOutpuCalibLow.Text = "校准4mA";
            this.buttonEnergTPOutpuCalibLow.UseVisualStyleBackColor = true;
            this.buttonEnergTPOutpuCalibLow.Click += new System.EventHandler(this.buttonOutpuCalibLow_Click);
            // 
            // buttonEnergTPOutpuDefauHig
            // 
            this.buttonEnergTPOutpuDefauHig.Enabled = false;
            this.buttonEnergTPOutpuDefauHig.Location = new System.Drawing.Point(166, 34);
            this.buttonEnergTPOutpuDefauHig.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergTPOutpuDefauHig.Name = "buttonEnergTPOutpuDefauHig";
            this.buttonEnergTPOutpuDefauHig.Size = new System.Drawing.Size(64, 22);
            this.buttonEnergTPOutpuDefauHig.TabIndex = 54;
            this.buttonEnergTPOutpuDefauHig.Tag = "2";
            this.buttonEnergTPOutpuDefauHig.Text = "20mA预设";
            this.buttonEnergTPOutpuDefauHig.UseVisualStyleBackColor = true;
            this.buttonEnergTPOutpuDefauHig.Click += new System.EventHandler(this.buttonOutpuDefauHig_Click);
            // 
            // buttonEnergTPOutpuValueDec
            // 
            this.buttonEnergTPOutpuValueDec.Enabled = false;
            this.buttonEnergTPOutpuValueDec.Location = new System.Drawing.Point(166, 88);
            this.buttonEnergTPOutpuValueDec.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergTPOutpuValueDec.Name = "buttonEnergTPOutpuValueDec";
            this.buttonEnergTPOutpuValueDec.Size = new System.Drawing.Size(64, 22);
            this.buttonEnergTPOutpuValueDec.TabIndex = 53;
            this.buttonEnergTPOutpuValueDec.Tag = "2";
            this.buttonEnergTPOutpuValueDec.Text = "-10";
            this.buttonEnergTPOutpuValueDec.UseVisualStyleBackColor = true;
            this.buttonEnergTPOutpuValueDec.Click += new System.EventHandler(this.buttonOutpuValueDec_Click);
            // 
            // buttonEnergTPOutpuValueAdd
            // 
            this.buttonEnergTPOutpuValueAdd.Enabled = false;
            this.buttonEnergTPOutpuValueAdd.Location = new System.Drawing.Point(88, 89);
            this.buttonEnergTPOutpuValueAdd.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergTPOutpuValueAdd.Name = "buttonEnergTPOutpuValueAdd";
            this.buttonEnergTPOutpuValueAdd.Size = new System.Drawing.Size(64, 22);
            this.buttonEnergTPOutpuValueAdd.TabIndex = 52;
            this.buttonEnergTPOutpuValueAdd.Tag = "2";
            this.buttonEnergTPOutpuValueAdd.Text = "+10";
            this.buttonEnergTPOutpuValueAdd.UseVisualStyleBackColor = true;
            this.buttonEnergTPOutpuValueAdd.Click += new System.EventHandler(this.buttonOutpuValueAdd_Click);
            // 
            // buttonEnergTPOutpuDefauMid
            // 
            this.buttonEnergTPOutpuDefauMid.Enabled = false;
            this.buttonEnergTPOutpuDefauMid.Location = new System.Drawing.Point(88, 34);
            this.buttonEnergTPOutpuDefauMid.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergTPOutpuDefauMid.Name = "buttonEnergTPOutpuDefauMid";
            this.buttonEnergTPOutpuDefauMid.Size = new System.Drawing.Size(64, 22);
            this.buttonEnergTPOutpuDefauMid.TabIndex = 51;
            this.buttonEnergTPOutpuDefauMid.Tag = "2";
            this.buttonEnergTPOutpuDefauMid.Text = "12mA预设";
            this.buttonEnergTPOutpuDefauMid.UseVisualStyleBackColor = true;
            this.buttonEnergTPOutpuDefauMid.Click += new System.EventHandler(this.buttonOutpuDefauMid_Click);
            // 
            // buttonEnergTPOutpuDefauLow
            // 
            this.buttonEnergTPOutpuDefauLow.Enabled = false;
            this.buttonEnergTPOutpuDefauLow.Location = new System.Drawing.Point(11, 34);
            this.buttonEnergTPOutpuDefauLow.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergTPOutpuDefauLow.Name = "buttonEnergTPOutpuDefauLow";
            this.buttonEnergTPOutpuDefauLow.Size = new System.Drawing.Size(64, 22);
            this.buttonEnergTPOutpuDefauLow.TabIndex = 50;
            this.buttonEnergTPOutpuDefauLow.Tag = "2";
            this.buttonEnergTPOutpuDefauLow.Text = "4mA预设";
            this.buttonEnergTPOutpuDefauLow.UseVisualStyleBackColor = true;
            this.buttonEnergTPOutpuDefauLow.Click += new System.EventHandler(this.buttonOutpuDefauLow_Click);
            // 
            // panel24
            // 
            this.panel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel24.Controls.Add(this.label107);
            this.panel24.Controls.Add(this.comboBoxEnergTPOutpuType);
            this.panel24.Controls.Add(this.label105);
            this.panel24.Controls.Add(this.buttonEnergTPRangeRead);
            this.panel24.Controls.Add(this.buttonEnergTPRangeSet);
            this.panel24.Controls.Add(this.textBoxEnergTPRangeDown);
            this.panel24.Controls.Add(this.textBoxEnergTPRangeUp);
            this.panel24.Controls.Add(this.labelEnergTPRangeDown);
            this.panel24.Controls.Add(this.labelEnergTPRangeUp);
            this.panel24.Controls.Add(this.comboBoxEnergTPRangeType);
            this.panel24.Controls.Add(this.label108);
            this.panel24.Location = new System.Drawing.Point(616, 64);
            this.panel24.Margin = new System.Windows.Forms.Padding(2);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(243, 244);
            this.panel24.TabIndex = 47;
            // 
            // label107
            // 
            this.label107.Location = new System.Drawing.Point(50, 46);
            this.label107.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(59, 17);
            this.label107.TabIndex = 48;
            this.label107.Text = "输出类型";
            // 
            // comboBoxEnergTPOutpuType
            // 
            this.comboBoxEnergTPOutpuType.FormattingEnabled = true;
            this.comboBoxEnergTPOutpuType.Items.AddRange(new object[] {
            "4-20mA",
            "0-20mA",
            "0-5V",
            "0-10V"});
            this.comboBoxEnergTPOutpuType.Location = new System.Drawing.Point(125, 44);
            this.comboBoxEnergTPOutpuType.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEnergTPOutpuType.Name = "comboBoxEnergTPOutpuType";
            this.comboBoxEnergTPOutpuType.Size = new System.Drawing.Size(73, 20);
            this.comboBoxEnergTPOutpuType.TabIndex = 47;
            this.comboBoxEnergTPOutpuType.Text = "4-20mA";
            this.comboBoxEnergTPOutpuType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEnergTPOutpuType_SelectedIndexChanged);
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("宋体", 11F);
            this.label105.Location = new System.Drawing.Point(88, 11);
            this.label105.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(67, 15);
            this.label105.TabIndex = 45;
            this.label105.Text = "输出设置";
            // 
            // buttonEnergTPRangeRead
            // 
            this.buttonEnergTPRangeRead.Location = new System.Drawing.Point(38, 213);
            this.buttonEnergTPRangeRead.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergTPRangeRead.Name = "buttonEnergTPRangeRead";
            this.buttonEnergTPRangeRead.Size = new System.Drawing.Size(72, 24);
            this.buttonEnergTPRangeRead.TabIndex = 44;
            this.buttonEnergTPRangeRead.Tag = "0";
            this.buttonEnergTPRangeRead.Text = "读取量程";
            this.buttonEnergTPRangeRead.UseVisualStyleBackColor = true;
            this.buttonEnergTPRangeRead.Click += new System.EventHandler(this.buttonEnergTPRangeRead_Click);
            // 
            // buttonEnergTPRangeSet
            // 
            this.buttonEnergTPRangeSet.Location = new System.Drawing.Point(125, 213);
            this.buttonEnergTPRangeSet.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEnergTPRangeSet.Name = "buttonEnergTPRangeSet";
            this.buttonEnergTPRangeSet.Size = new System.Drawing.Size(72, 24);
            this.buttonEnergTPRangeSet.TabIndex = 43;
            this.buttonEnergTPRangeSet.Tag = "energTP";
            this.buttonEnergTPRangeSet.Text = "设置量程";
            this.buttonEnergTPRangeSet.UseVisualStyleBackColor = true;
            this.buttonEnergTPRangeSet.Click += new System.EventHandler(this.buttonEnergRangeSet_Click);
            // 
            // textBoxEnergTPRangeDown
            // 
            this.textBoxEnergTPRangeDown.Font = new System.Drawing.Font("宋体", 11F);
            this.textBoxEnergTPRangeDown.Location = new System.Drawing.Point(125, 165);
            this.textBoxEnergTPRangeDown.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEnergTPRangeDown.Name = "textBoxEnergTPRangeDown";
            this.textBoxEnergTPRangeDown.Size = new System.Drawing.Size(73, 24);
            this.textBoxEnergTPRangeDown.TabIndex = 42;
            this.textBoxEnergTPRangeDown.Text = "40";
            this.textBoxEnergTPRangeDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEnergTPRangeUp
            // 
            this.textBoxEnergTPRangeUp.Font = new System.Drawing.Font("宋体", 11F);
            this.textBoxEnergTPRangeUp.Location = new System.Drawing.Point(125, 120);
            this.textBoxEnergTPRangeUp.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEnergTPRangeUp.Name = "textBoxEnergTPRangeUp";
            this.textBoxEnergTPRangeUp.Size = new System.Drawing.Size(73, 24);
            this.textBoxEnergTPRangeUp.TabIndex = 41;
            this.textBoxEnergTPRangeUp.Text = "60";
            this.textBoxEnergTPRangeUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelEnergTPRangeDown
            // 
            this.labelEnergTPRangeDown.AutoSize = true;
            this.labelEnergTPRangeDown.Location = new System.Drawing.Point(47, 169);
            this.labelEnergTPRangeDown.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelEnergTPRangeDown.Name = "labelEnergTPRangeDown";
            this.labelEnergTPRangeDown.Size = new System.Drawing.Size(71, 12);
            this.labelEnergTPRangeDown.TabIndex = 40;
            this.labelEnergTPRangeDown.Text = "量程下限(V)";
            // 
            // labelEnergTPRangeUp
            // 
            this.labelEnergTPRangeUp.AutoSize = true;
            this.labelEnergTPRangeUp.Location = new System.Drawing.Point(47, 124);
            this.labelEnergTPRangeUp.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelEnergTPRangeUp.Name = "labelEnergTPRangeUp";
            this.labelEnergTPRangeUp.Size = new System.Drawing.Size(71, 12);
            this.labelEnergTPRangeUp.TabIndex = 39;
            this.labelEnergTPRangeUp.Text = "量程上限(V)";
            // 
            // comboBoxEnergTPRangeType
            // 
            this.comboBoxEnergTPRangeType.Items.AddRange(new object[] {
            "有效电压",
            "有效电流",
            "有功功率",
            "无功功率",
            "视在功率",
            "功率因数",
            "相位角度",
            "交流频率"});
            this.comboBoxEnergTPRangeType.Location = new System.Drawing.Point(125, 80);
            this.comboBoxEnergTPRangeType.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEnergTPRangeType.Name = "comboBoxEnergTPRangeType";
            this.comboBoxEnergTPRangeType.Size = new System.Drawing.Size(73, 20);
            this.comboBoxEnergTPRangeType.TabIndex = 38;
            this.comboBoxEnergTPRangeType.Tag = "energTP";
            this.comboBoxEnergTPRangeType.Text = "有效电压";
            this.comboBoxEnergTPRangeType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEnergRangeType_SelectedIndexChanged);
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(50, 82);
            this.label108.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(53, 12);
            this.label108.TabIndex = 37;
            this.label108.Text = "输出参考";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("宋体", 12F);
            this.label21.Location = new System.Drawing.Point(383, 26);
            this.label21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(72, 16);
            this.label21.TabIndex = 11;
            this.label21.Text = "三相电能";
            // 
            // buttonThreePhaseZero
            // 
            this.buttonThreePhaseZero.Location = new System.Drawing.Point(291, 440);
            this.buttonThreePhaseZero.Margin = new System.Windows.Forms.Padding(2);
            this.buttonThreePhaseZero.Name = "buttonThreePhaseZero";
            this.buttonThreePhaseZero.Size = new System.Drawing.Size(118, 28);
            this.buttonThreePhaseZero.TabIndex = 10;
            this.buttonThreePhaseZero.Text = "电压电流归零";
            this.buttonThreePhaseZero.UseVisualStyleBackColor = true;
            this.buttonThreePhaseZero.Visible = false;
            this.buttonThreePhaseZero.Click += new System.EventHandler(this.buttonThreePhaseZero_Click);
            // 
            // buttonThreePhaseSettiRead
            // 
            this.buttonThreePhaseSettiRead.Enabled = false;
            this.buttonThreePhaseSettiRead.Location = new System.Drawing.Point(9, 440);
            this.buttonThreePhaseSettiRead.Margin = new System.Windows.Forms.Padding(2);
            this.buttonThreePhaseSettiRead.Name = "buttonThreePhaseSettiRead";
            this.buttonThreePhaseSettiRead.Size = new System.Drawing.Size(80, 28);
            this.buttonThreePhaseSettiRead.TabIndex = 8;
            this.buttonThreePhaseSettiRead.Text = "读取参数";
            this.buttonThreePhaseSettiRead.UseVisualStyleBackColor = true;
            // 
            // buttonThreePhaseSettiWrite
            // 
            this.buttonThreePhaseSettiWrite.Enabled = false;
            this.buttonThreePhaseSettiWrite.Location = new System.Drawing.Point(93, 440);
            this.buttonThreePhaseSettiWrite.Margin = new System.Windows.Forms.Padding(2);
            this.buttonThreePhaseSettiWrite.Name = "buttonThreePhaseSettiWrite";
            this.buttonThreePhaseSettiWrite.Size = new System.Drawing.Size(80, 28);
            this.buttonThreePhaseSettiWrite.TabIndex = 9;
            this.buttonThreePhaseSettiWrite.Text = "设置参数";
            this.buttonThreePhaseSettiWrite.UseVisualStyleBackColor = true;
            // 
            // buttonThreePhaseRead
            // 
            this.buttonThreePhaseRead.Location = new System.Drawing.Point(532, 440);
            this.buttonThreePhaseRead.Margin = new System.Windows.Forms.Padding(2);
            this.buttonThreePhaseRead.Name = "buttonThreePhaseRead";
            this.buttonThreePhaseRead.Size = new System.Drawing.Size(80, 28);
            this.buttonThreePhaseRead.TabIndex = 7;
            this.buttonThreePhaseRead.Text = "测量读取";
            this.buttonThreePhaseRead.UseVisualStyleBackColor = true;
            this.buttonThreePhaseRead.Click += new System.EventHandler(this.buttonThreePhaseRead_Click);
            // 
            // dataGridViewThreePhase
            // 
            this.dataGridViewThreePhase.AllowUserToAddRows = false;
            this.dataGridViewThreePhase.AllowUserToDeleteRows = false;
            this.dataGridViewThreePhase.AllowUserToResizeColumns = false;
            this.dataGridViewThreePhase.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewThreePhase.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewThreePhase.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewThreePhase.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewThreePhase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewThreePhase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.name,
            this.A,
            this.B,
            this.C,
            this.合});
            this.dataGridViewThreePhase.Location = new System.Drawing.Point(9, 62);
            this.dataGridViewThreePhase.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewThreePhase.Name = "dataGridViewThreePhase";
            this.dataGridViewThreePhase.RowHeadersVisible = false;
            this.dataGridViewThreePhase.RowTemplate.Height = 27;
            this.dataGridViewThreePhase.Size = new System.Drawing.Size(603, 373);
            this.dataGridViewThreePhase.TabIndex = 0;
            this.dataGridViewThreePhase.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewThreePhase_CellContentClick);
            // 
            // name
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.name.DefaultCellStyle = dataGridViewCellStyle3;
            this.name.HeaderText = "名称";
            this.name.Name = "name";
            this.name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.name.Width = 120;
            // 
            // A
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.A.DefaultCellStyle = dataGridViewCellStyle4;
            this.A.HeaderText = "A";
            this.A.Name = "A";
            this.A.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.A.Width = 120;
            // 
            // B
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.B.DefaultCellStyle = dataGridViewCellStyle5;
            this.B.HeaderText = "B";
            this.B.Name = "B";
            this.B.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.B.Width = 120;
            // 
            // C
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.C.DefaultCellStyle = dataGridViewCellStyle6;
            this.C.HeaderText = "C";
            this.C.Name = "C";
            this.C.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.C.Width = 120;
            // 
            // 合
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.合.DefaultCellStyle = dataGridViewCellStyle7;
            this.合.HeaderText = "合";
            this.合.Name = "合";
            this.合.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.合.Width = 120;
            // 
            // MultiHost
            // 
            this.MultiHost.Controls.Add(this.panel4);
            this.MultiHost.Controls.Add(this.panel3);
            this.MultiHost.Location = new System.Drawing.Point(4, 22);
            this.MultiHost.Margin = new System.Windows.Forms.Padding(2);
            this.MultiHost.Name = "MultiHost";
            this.MultiHost.Size = new System.Drawing.Size(859, 488);
            this.MultiHost.TabIndex = 2;
            this.MultiHost.Tag = "True";
            this.MultiHost.Text = "多主一从";
            this.MultiHost.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.labelMultiHost);
            this.panel4.Controls.Add(this.comboBoxNode6DataBit);
            this.panel4.Controls.Add(this.comboBoxNode5DataBit);
            this.panel4.Controls.Add(this.numericUpDown7);
            this.panel4.Controls.Add(this.numericUpDownNode6FrameT);
            this.panel4.Controls.Add(this.comboBoxNode6Stop);
            this.panel4.Controls.Add(this.comboBoxNode6Parity);
            this.panel4.Controls.Add(this.comboBoxNode6Rate);
            this.panel4.Controls.Add(this.numericUpDown9);
            this.panel4.Controls.Add(this.numericUpDownNode5FrameT);
            this.panel4.Controls.Add(this.comboBoxNode5Stop);
            this.panel4.Controls.Add(this.comboBoxNode5Parity);
            this.panel4.Controls.Add(this.comboBoxNode5Rate);
            this.panel4.Controls.Add(this.label85);
            this.panel4.Controls.Add(this.label86);
            this.panel4.Controls.Add(this.comboBoxNode4DataBit);
            this.panel4.Controls.Add(this.comboBoxNode3DataBit);
            this.panel4.Controls.Add(this.numericUpDown1);
            this.panel4.Controls.Add(this.numericUpDownNode4FrameT);
            this.panel4.Controls.Add(this.comboBoxNode4Stop);
            this.panel4.Controls.Add(this.comboBoxNode4Parity);
            this.panel4.Controls.Add(this.comboBoxNode4Rate);
            this.panel4.Controls.Add(this.numericUpDown4);
            this.panel4.Controls.Add(this.numericUpDownNode3FrameT);
            this.panel4.Controls.Add(this.comboBoxNode3Stop);
            this.panel4.Controls.Add(this.comboBoxNode3Parity);
            this.panel4.Controls.Add(this.comboBoxNode3Rate);
            this.panel4.Controls.Add(this.label83);
            this.panel4.Controls.Add(this.label84);
            this.panel4.Controls.Add(this.label77);
            this.panel4.Controls.Add(this.comboBoxNode2DataBit);
            this.panel4.Controls.Add(this.comboBoxNode1DataBit);
            this.panel4.Controls.Add(this.comboBoxCentrDataBit);
            this.panel4.Controls.Add(this.buttonMultiHostSet);
            this.panel4.Controls.Add(this.buttonMultiHostRead);
            this.panel4.Controls.Add(this.numericUpDown5);
            this.panel4.Controls.Add(this.numericUpDownNode2FrameT);
            this.panel4.Controls.Add(this.comboBoxNode2Stop);
            this.panel4.Controls.Add(this.comboBoxNode2Parity);
            this.panel4.Controls.Add(this.comboBoxNode2Rate);
            this.panel4.Controls.Add(this.numericUpDown3);
            this.panel4.Controls.Add(this.numericUpDownNode1FrameT);
            this.panel4.Controls.Add(this.comboBoxNode1Stop);
            this.panel4.Controls.Add(this.comboBoxNode1Parity);
            this.panel4.Controls.Add(this.comboBoxNode1Rate);
            this.panel4.Controls.Add(this.numericUpDownCentrOverTime);
            this.panel4.Controls.Add(this.numericUpDownCentrFrameT);
            this.panel4.Controls.Add(this.comboBoxCentrStop);
            this.panel4.Controls.Add(this.comboBoxCentrParity);
            this.panel4.Controls.Add(this.comboBoxCentrRate);
            this.panel4.Controls.Add(this.label20);
            this.panel4.Controls.Add(this.label28);
            this.panel4.Controls.Add(this.label22);
            this.panel4.Controls.Add(this.label27);
            this.panel4.Controls.Add(this.label23);
            this.panel4.Controls.Add(this.label26);
            this.panel4.Controls.Add(this.label25);
            this.panel4.Controls.Add(this.label24);
            this.panel4.Location = new System.Drawing.Point(8, 101);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(844, 388);
            this.panel4.TabIndex = 38;
            // 
            // labelMultiHost
            // 
            this.labelMultiHost.AutoSize = true;
            this.labelMultiHost.Font = new System.Drawing.Font("宋体", 11F);
            this.labelMultiHost.Location = new System.Drawing.Point(360, 350);
            this.labelMultiHost.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelMultiHost.Name = "labelMultiHost";
            this.labelMultiHost.Size = new System.Drawing.Size(67, 15);
            this.labelMultiHost.TabIndex = 92;
            this.labelMultiHost.Text = "多主一从";
            // 
            // comboBoxNode6DataBit
            // 
            this.comboBoxNode6DataBit.FormattingEnabled = true;
            this.comboBoxNode6DataBit.Items.AddRange(new object[] {
            "7bit",
            "8bit"});
            this.comboBoxNode6DataBit.Location = new System.Drawing.Point(273, 306);
            this.comboBoxNode6DataBit.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxNode6DataBit.Name = "comboBoxNode6DataBit";
            this.comboBoxNode6DataBit.Size = new System.Drawing.Size(61, 20);
            this.comboBoxNode6DataBit.TabIndex = 91;
            this.comboBoxNode6DataBit.Text = "8bit";
            // 
            // comboBoxNode5DataBit
            // 
            this.comboBoxNode5DataBit.FormattingEnabled = true;
            this.comboBoxNode5DataBit.Items.AddRange(new object[] {
            "7bit",
            "8bit"});
            this.comboBoxNode5DataBit.Location = new System.Drawing.Point(273, 266);
            this.comboBoxNode5DataBit.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxNode5DataBit.Name = "comboBoxNode5DataBit";
            this.comboBoxNode5DataBit.Size = new System.Drawing.Size(61, 20);
            this.comboBoxNode5DataBit.TabIndex = 90;
            this.comboBoxNode5DataBit.Text = "8bit";
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.Enabled = false;
            this.numericUpDown7.Location = new System.Drawing.Point(633, 304);
            this.numericUpDown7.Margin = new System.Windows.Forms.Padding(2);
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.Size = new System.Drawing.Size(60, 21);
            this.numericUpDown7.TabIndex = 89;
            // 
            // numericUpDownNode6FrameT
            // 
            this.numericUpDownNode6FrameT.Location = new System.Drawing.Point(543, 304);
            this.numericUpDownNode6FrameT.Margin = new System.Windows.Forms.Padding(2);
            this.numericUpDownNode6FrameT.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownNode6FrameT.Name = "numericUpDownNode6FrameT";
            this.numericUpDownNode6FrameT.Size = new System.Drawing.Size(60, 21);
            this.numericUpDownNode6FrameT.TabIndex = 88;
            this.numericUpDownNode6FrameT.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // comboBoxNode6Stop
            // 
            this.comboBoxNode6Stop.FormattingEnabled = true;
            this.comboBoxNode6Stop.Items.AddRange(new object[] {
            "1bit",
            "0.5bit",
            "2bit",
            "1.5bit"});
            this.comboBoxNode6Stop.Location = new System.Drawing.Point(453, 306);
            this.comboBoxNode6Stop.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxNode6Stop.Name = "comboBoxNode6Stop";
            this.comboBoxNode6Stop.Size = new System.Drawing.Size(61, 20);
            this.comboBoxNode6Stop.TabIndex = 87;
            this.comboBoxNode6Stop.Text = "1bit";
            // 
            // comboBoxNode6Parity
            // 
            this.comboBoxNode6Parity.FormattingEnabled = true;
            this.comboBoxNode6Parity.Items.AddRange(new object[] {
            "NONE",
            "EVEN",
            "ODD"});
            this.comboBoxNode6Parity.Location = new System.Drawing.Point(363, 306);
            this.comboBoxNode6Parity.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxNode6Parity.Name = "comboBoxNode6Parity";
            this.comboBoxNode6Parity.Size = new System.Drawing.Size(61, 20);
            this.comboBoxNode6Parity.TabIndex = 85;
            this.comboBoxNode6Parity.Text = "NONE";
            // 
            // comboBoxNode6Rate
            // 
            this.comboBoxNode6Rate.FormattingEnabled = true;
            this.comboBoxNode6Rate.Items.AddRange(new object[] {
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
            this.comboBoxNode6Rate.Location = new System.Drawing.Point(183, 306);
            this.comboBoxNode6Rate.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxNode6Rate.Name = "comboBoxNode6Rate";
            this.comboBoxNode6Rate.Size = new System.Drawing.Size(61, 20);
            this.comboBoxNode6Rate.TabIndex = 86;
            this.comboBoxNode6Rate.Text = "19200";
            // 
            // numericUpDown9
            // 
            this.numericUpDown9.Enabled = false;
            this.numericUpDown9.Location = new System.Drawing.Point(633, 264);
            this.numericUpDown9.Margin = new System.Windows.Forms.Padding(2);
            this.numericUpDown9.Name = "numericUpDown9";
            this.numericUpDown9.Size = new System.Drawing.Size(60, 21);
            this.numericUpDown9.TabIndex = 84;
            // 
            // numericUpDownNode5FrameT
            // 
            this.numericUpDownNode5FrameT.Location = new System.Drawing.Point(543, 264);
            this.numericUpDownNode5FrameT.Margin = new System.Windows.Forms.Padding(2);
            this.numericUpDownNode5FrameT.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownNode5FrameT.Name = "numericUpDownNode5FrameT";
            this.numericUpDownNode5FrameT.Size = new System.Drawing.Size(60, 21);
            this.numericUpDownNode5FrameT.TabIndex = 83;
            this.numericUpDownNode5FrameT.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // comboBoxNode5Stop
            // 
            this.comboBoxNode5Stop.FormattingEnabled = true;
            this.comboBoxNode5Stop.Items.AddRange(new object[] {
            "1bit",
            "0.5bit",
            "2bit",
            "1.5bit"});
            this.comboBoxNode5Stop.Location = new System.Drawing.Point(453, 266);
            this.comboBoxNode5Stop.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxNode5Stop.Name = "comboBoxNode5Stop";
            this.comboBoxNode5Stop.Size = new System.Drawing.Size(61, 20);
            this.comboBoxNode5Stop.TabIndex = 82;
            this.comboBoxNode5Stop.Text = "1bit";
            // 
            // comboBoxNode5Parity
            // 
            this.comboBoxNode5Parity.FormattingEnabled = true;
            this.comboBoxNode5Parity.Items.AddRange(new object[] {
            "NONE",
            "EVEN",
            "ODD"});
            this.comboBoxNode5Parity.Location = new System.Drawing.Point(363, 266);
            this.comboBoxNode5Parity.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxNode5Parity.Name = "comboBoxNode5Parity";
            this.comboBoxNode5Parity.Size = new System.Drawing.Size(61, 20);
            this.comboBoxNode5Parity.TabIndex = 80;
            this.comboBoxNode5Parity.Text = "NONE";
            // 
            // comboBoxNode5Rate
            // 
            this.comboBoxNode5Rate.FormattingEnabled = true;
            this.comboBoxNode5Rate.Items.AddRange(new object[] {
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
            this.comboBoxNode5Rate.Location = new System.Drawing.Point(183, 266);
            this.comboBoxNode5Rate.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxNode5Rate.Name = "comboBoxNode5Rate";
            this.comboBoxNode5Rate.Size = new System.Drawing.Size(61, 20);
            this.comboBoxNode5Rate.TabIndex = 81;
            this.comboBoxNode5Rate.Text = "19200";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(122, 308);
            this.label85.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(47, 12);
            this.label85.TabIndex = 78;
            this.label85.Text = "主机端6";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(122, 268);
            this.label86.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(47, 12);
            this.label86.TabIndex = 79;
            this.label86.Text = "主机端5";
            // 
            // comboBoxNode4DataBit
            // 
            this.comboBoxNode4DataBit.FormattingEnabled = true;
            this.comboBoxNode4DataBit.Items.AddRange(new object[] {
            "7bit",
            "8bit"});
            this.comboBoxNode4DataBit.Location = new System.Drawing.Point(273, 226);
            this.comboBoxNode4DataBit.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxNode4DataBit.Name = "comboBoxNode4DataBit";
            this.comboBoxNode4DataBit.Size = new System.Drawing.Size(61, 20);
            this.comboBoxNode4DataBit.TabIndex = 77;
            this.comboBoxNode4DataBit.Text = "8bit";
            // 
            // comboBoxNode3DataBit
            // 
            this.comboBoxNode3DataBit.FormattingEnabled = true;
            this.comboBoxNode3DataBit.Items.AddRange(new object[] {
            "7bit",
            "8bit"});
            this.comboBoxNode3DataBit.Location = new System.Drawing.Point(273, 186);
            this.comboBoxNode3DataBit.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxNode3DataBit.Name = "comboBoxNode3DataBit";
            this.comboBoxNode3DataBit.Size = new System.Drawing.Size(61, 20);
            this.comboBoxNode3DataBit.TabIndex = 76;
            this.comboBoxNode3DataBit.Text = "8bit";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Enabled = false;
            this.numericUpDown1.Location = new System.Drawing.Point(633, 224);
            this.numericUpDown1.Margin = new System.Windows.Forms.Padding(2);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(60, 21);
            this.numericUpDown1.TabIndex = 75;
            // 
            // numericUpDownNode4FrameT
            // 
            this.numericUpDownNode4FrameT.Location = new System.Drawing.Point(543, 224);
            this.numericUpDownNode4FrameT.Margin = new System.Windows.Forms.Padding(2);
            this.numericUpDownNode4FrameT.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownNode4FrameT.Name = "numericUpDownNode4FrameT";
            this.numericUpDownNode4FrameT.Size = new System.Drawing.Size(60, 21);
            this.numericUpDownNode4FrameT.TabIndex = 74;
            this.numericUpDownNode4FrameT.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // comboBoxNode4Stop
            // 
            this.comboBoxNode4Stop.FormattingEnabled = true;
        }
    }
}
