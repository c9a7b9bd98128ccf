/*
 * Sets up the insulation and alarm panels, port tree, status log and timers, then resumes every
 * container's layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;   //读文件
using System.Threading;   //线程

namespace SP
{ 
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each control used here must already be constructed before this runs.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("COM");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // 
            // label49
            // 
            this.label49.Size = new System.Drawing.Size(95, 12);
            this.label49.TabIndex = 5;
            this.label49.Text = "负端对地电阻KΩ";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(88, 156);
            this.label48.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(83, 12);
            this.label48.TabIndex = 4;
            this.label48.Text = "直流母线电压V";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(88, 67);
            this.label47.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(95, 12);
            this.label47.TabIndex = 3;
            this.label47.Text = "正端对地电阻KΩ";
            // 
            // textBoxInsulDC
            // 
            this.textBoxInsulDC.Location = new System.Drawing.Point(187, 153);
            this.textBoxInsulDC.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxInsulDC.Name = "textBoxInsulDC";
            this.textBoxInsulDC.Size = new System.Drawing.Size(76, 21);
            this.textBoxInsulDC.TabIndex = 2;
            // 
            // textBoxInsulRn
            // 
            this.textBoxInsulRn.Location = new System.Drawing.Point(187, 106);
            this.textBoxInsulRn.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxInsulRn.Name = "textBoxInsulRn";
            this.textBoxInsulRn.Size = new System.Drawing.Size(76, 21);
            this.textBoxInsulRn.TabIndex = 1;
            // 
            // textBoxInsulRp
            // 
            this.textBoxInsulRp.Location = new System.Drawing.Point(187, 63);
            this.textBoxInsulRp.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxInsulRp.Name = "textBoxInsulRp";
            this.textBoxInsulRp.Size = new System.Drawing.Size(76, 21);
            this.textBoxInsulRp.TabIndex = 0;
            // 
            // panel27
            // 
            this.panel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel27.Controls.Add(this.label82);
            this.panel27.Controls.Add(this.label102);
            this.panel27.Controls.Add(this.buttonInsulAlarmWrite);
            this.panel27.Controls.Add(this.buttonInsulAlarmRead);
            this.panel27.Controls.Add(this.label94);
            this.panel27.Controls.Add(this.textBoxInsulAlarmDC);
            this.panel27.Controls.Add(this.label93);
            this.panel27.Controls.Add(this.textBoxInsulAlarmR);
            this.panel27.Location = new System.Drawing.Point(3, 265);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(388, 220);
            this.panel27.TabIndex = 47;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(37, 188);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(305, 12);
            this.label82.TabIndex = 38;
            this.label82.Text = "直流电源系统门阀值参考:220V对应25KΩ,110V对应10KΩ";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("宋体", 11F);
            this.label102.Location = new System.Drawing.Point(159, 18);
            this.label102.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(67, 15);
            this.label102.TabIndex = 35;
            this.label102.Text = "报警设置";
            // 
            // buttonInsulAlarmWrite
            // 
            this.buttonInsulAlarmWrite.Location = new System.Drawing.Point(213, 147);
            this.buttonInsulAlarmWrite.Margin = new System.Windows.Forms.Padding(2);
            this.buttonInsulAlarmWrite.Name = "buttonInsulAlarmWrite";
            this.buttonInsulAlarmWrite.Size = new System.Drawing.Size(76, 26);
            this.buttonInsulAlarmWrite.TabIndex = 14;
            this.buttonInsulAlarmWrite.Text = "设置";
            this.buttonInsulAlarmWrite.UseVisualStyleBackColor = true;
            this.buttonInsulAlarmWrite.Click += new System.EventHandler(this.buttonInsulAlarmWrite_Click);
            // 
            // buttonInsulAlarmRead
            // 
            this.buttonInsulAlarmRead.Location = new System.Drawing.Point(124, 147);
            this.buttonInsulAlarmRead.Margin = new System.Windows.Forms.Padding(2);
            this.buttonInsulAlarmRead.Name = "buttonInsulAlarmRead";
            this.buttonInsulAlarmRead.Size = new System.Drawing.Size(72, 26);
            this.buttonInsulAlarmRead.TabIndex = 13;
            this.buttonInsulAlarmRead.Text = "读取";
            this.buttonInsulAlarmRead.UseVisualStyleBackColor = true;
            this.buttonInsulAlarmRead.Click += new System.EventHandler(this.buttonInsulAlarmRead_Click);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(102, 107);
            this.label94.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(95, 12);
            this.label94.TabIndex = 12;
            this.label94.Text = "母线电压报警值V";
            // 
            // textBoxInsulAlarmDC
            // 
            this.textBoxInsulAlarmDC.Location = new System.Drawing.Point(213, 104);
            this.textBoxInsulAlarmDC.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxInsulAlarmDC.Name = "textBoxInsulAlarmDC";
            this.textBoxInsulAlarmDC.Size = new System.Drawing.Size(76, 21);
            this.textBoxInsulAlarmDC.TabIndex = 11;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(102, 66);
            this.label93.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(107, 12);
            this.label93.TabIndex = 10;
            this.label93.Text = "对地电阻报警值KΩ";
            // 
            // textBoxInsulAlarmR
            // 
            this.textBoxInsulAlarmR.Location = new System.Drawing.Point(213, 63);
            this.textBoxInsulAlarmR.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxInsulAlarmR.Name = "textBoxInsulAlarmR";
            this.textBoxInsulAlarmR.Size = new System.Drawing.Size(76, 21);
            this.textBoxInsulAlarmR.TabIndex = 9;
            // 
            // treeView
            // 
            this.treeView.ItemHeight = 22;
            this.treeView.Location = new System.Drawing.Point(9, 30);
            this.treeView.Margin = new System.Windows.Forms.Padding(2);
            this.treeView.Name = "treeView";
            treeNode1.Name = "串口";
            treeNode1.Text = "COM";
            this.treeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.treeView.Size = new System.Drawing.Size(148, 582);
            this.treeView.TabIndex = 5;
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            // 
            // richTextBoxStatu
            // 
            this.richTextBoxStatu.Location = new System.Drawing.Point(160, 525);
            this.richTextBoxStatu.Margin = new System.Windows.Forms.Padding(2);
            this.richTextBoxStatu.Name = "richTextBoxStatu";
            this.richTextBoxStatu.Size = new System.Drawing.Size(865, 86);
            this.richTextBoxStatu.TabIndex = 6;
            this.richTextBoxStatu.Text = "";
            this.richTextBoxStatu.TextChanged += new System.EventHandler(this.richTextBoxStatu_TextChanged);
            // 
            // timerPoll
            // 
            this.timerPoll.Enabled = true;
            this.timerPoll.Interval = 1000;
            this.timerPoll.Tick += new System.EventHandler(this.timerPoll_Tick);
            // 
            // timerUart
            // 
            this.timerUart.Enabled = true;
            this.timerUart.Tick += new System.EventHandler(this.timerUart_Tick);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(160, 615);
            this.button1.Margin = new System.Windows.Forms.Padding(2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(69, 22);
            this.button1.TabIndex = 7;
            this.button1.Text = "清空状态";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 9F);
            this.label6.Location = new System.Drawing.Point(9, 15);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(113, 12);
            this.label6.TabIndex = 8;
            this.label6.Text = "本机端口或目标选定";
            // 
            // checkBoxDisplayPoll
            // 
            this.checkBoxDisplayPoll.AutoSize = true;
            this.checkBoxDisplayPoll.Location = new System.Drawing.Point(307, 620);
            this.checkBoxDisplayPoll.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxDisplayPoll.Name = "checkBoxDisplayPoll";
            this.checkBoxDisplayPoll.Size = new System.Drawing.Size(72, 16);
            this.checkBoxDisplayPoll.TabIndex = 9;
            this.checkBoxDisplayPoll.Text = "显示数据";
            this.checkBoxDisplayPoll.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisplClear
            // 
            this.checkBoxDisplClear.AutoSize = true;
            this.checkBoxDisplClear.Checked = true;
            this.checkBoxDisplClear.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDisplClear.Location = new System.Drawing.Point(234, 620);
            this.checkBoxDisplClear.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxDisplClear.Name = "checkBoxDisplClear";
            this.checkBoxDisplClear.Size = new System.Drawing.Size(72, 16);
            this.checkBoxDisplClear.TabIndex = 10;
            this.checkBoxDisplClear.Text = "自动清空";
            this.checkBoxDisplClear.UseMnemonic = false;
            this.checkBoxDisplClear.UseVisualStyleBackColor = true;
            // 
            // timerUartMH
            // 
            this.timerUartMH.Interval = 200;
            this.timerUartMH.Tick += new System.EventHandler(this.timerUartMH_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1033, 644);
            this.Controls.Add(this.checkBoxDisplClear);
            this.Controls.Add(this.checkBoxDisplayPoll);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.richTextBoxStatu);
            this.Controls.Add(this.treeView);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.buttonPortRefre);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Form1";
            this.Text = "恒远设备配置软件V1.2";
            this.tabControl.ResumeLayout(false);
            this.COM.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Net.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNetDev)).EndInit();
            this.thermometry.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.MultiTemp.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOutpuValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMultiTempe)).EndInit();
            this.curre.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAC)).EndInit();
            this.sign.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAOCV8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAOCV1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAOCV7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAOCV2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAOCV6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAOCV3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAOCV4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAOCV5)).EndInit();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConveRead)).EndInit();

            this.relay.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.frequ.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.energ.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEnergOutput)).EndInit();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.threePhase.ResumeLayout(false);
            this.threePhase.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEnergTPOutput)).EndInit();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewThreePhase)).EndInit();
            this.MultiHost.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNode6FrameT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNode5FrameT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNode4FrameT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNode3FrameT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNode2FrameT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNode1FrameT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCentrOverTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCentrFrameT)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.insul.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }


}
