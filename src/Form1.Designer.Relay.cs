/*
 * Sets the position, text and event handlers of the analog-output controls, the signal-grid
 * controls and the relay tab's input and output controls.
 */
namespace SP
{
    partial class Form1
    {
        /// <summary>
        /// Every control it touches must already be constructed, because this method only sets
        /// properties and never creates them.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // comboBoxAOType4
            // 
            this.comboBoxAOType4.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxAOType4.Name = "comboBoxAOType4";
            this.comboBoxAOType4.Size = new System.Drawing.Size(66, 20);
            this.comboBoxAOType4.TabIndex = 93;
            this.comboBoxAOType4.Text = "4-20mA";
            this.comboBoxAOType4.SelectedIndexChanged += new System.EventHandler(this.comboBoxAOType_SelectedIndexChanged);
            // 
            // labelAIC3
            // 
            this.labelAIC3.Location = new System.Drawing.Point(261, 6);
            this.labelAIC3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAIC3.Name = "labelAIC3";
            this.labelAIC3.Size = new System.Drawing.Size(64, 20);
            this.labelAIC3.TabIndex = 86;
            this.labelAIC3.Text = "通道3";
            this.labelAIC3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxAOValue3
            // 
            this.textBoxAOValue3.Location = new System.Drawing.Point(261, 62);
            this.textBoxAOValue3.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxAOValue3.Name = "textBoxAOValue3";
            this.textBoxAOValue3.Size = new System.Drawing.Size(66, 21);
            this.textBoxAOValue3.TabIndex = 85;
            this.textBoxAOValue3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboBoxAOType3
            // 
            this.comboBoxAOType3.FormattingEnabled = true;
            this.comboBoxAOType3.Items.AddRange(new object[] {
            "4-20mA",
            "0-20mA",
            "0-5V",
            "0-10V"});
            this.comboBoxAOType3.Location = new System.Drawing.Point(261, 39);
            this.comboBoxAOType3.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxAOType3.Name = "comboBoxAOType3";
            this.comboBoxAOType3.Size = new System.Drawing.Size(66, 20);
            this.comboBoxAOType3.TabIndex = 84;
            this.comboBoxAOType3.Text = "4-20mA";
            this.comboBoxAOType3.SelectedIndexChanged += new System.EventHandler(this.comboBoxAOType_SelectedIndexChanged);
            // 
            // labelAIC2
            // 
            this.labelAIC2.Location = new System.Drawing.Point(182, 6);
            this.labelAIC2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAIC2.Name = "labelAIC2";
            this.labelAIC2.Size = new System.Drawing.Size(64, 20);
            this.labelAIC2.TabIndex = 77;
            this.labelAIC2.Text = "通道2";
            this.labelAIC2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxAOValue2
            // 
            this.textBoxAOValue2.Location = new System.Drawing.Point(182, 62);
            this.textBoxAOValue2.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxAOValue2.Name = "textBoxAOValue2";
            this.textBoxAOValue2.Size = new System.Drawing.Size(66, 21);
            this.textBoxAOValue2.TabIndex = 76;
            this.textBoxAOValue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboBoxAOType2
            // 
            this.comboBoxAOType2.FormattingEnabled = true;
            this.comboBoxAOType2.Items.AddRange(new object[] {
            "4-20mA",
            "0-20mA",
            "0-5V",
            "0-10V"});
            this.comboBoxAOType2.Location = new System.Drawing.Point(182, 39);
            this.comboBoxAOType2.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxAOType2.Name = "comboBoxAOType2";
            this.comboBoxAOType2.Size = new System.Drawing.Size(66, 20);
            this.comboBoxAOType2.TabIndex = 75;
            this.comboBoxAOType2.Text = "4-20mA";
            this.comboBoxAOType2.SelectedIndexChanged += new System.EventHandler(this.comboBoxAOType_SelectedIndexChanged);
            // 
            // labelAOValue
            // 
            this.labelAOValue.Location = new System.Drawing.Point(32, 62);
            this.labelAOValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAOValue.Name = "labelAOValue";
            this.labelAOValue.Size = new System.Drawing.Size(56, 18);
            this.labelAOValue.TabIndex = 63;
            this.labelAOValue.Text = "输出值";
            this.labelAOValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(32, 38);
            this.label90.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(56, 18);
            this.label90.TabIndex = 62;
            this.label90.Text = "输出类型";
            this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAIC1
            // 
            this.labelAIC1.Location = new System.Drawing.Point(102, 6);
            this.labelAIC1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAIC1.Name = "labelAIC1";
            this.labelAIC1.Size = new System.Drawing.Size(64, 20);
            this.labelAIC1.TabIndex = 61;
            this.labelAIC1.Text = "通道1";
            this.labelAIC1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxAOValue1
            // 
            this.textBoxAOValue1.Location = new System.Drawing.Point(102, 62);
            this.textBoxAOValue1.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxAOValue1.Name = "textBoxAOValue1";
            this.textBoxAOValue1.Size = new System.Drawing.Size(66, 21);
            this.textBoxAOValue1.TabIndex = 60;
            this.textBoxAOValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboBoxAOType1
            // 
            this.comboBoxAOType1.FormattingEnabled = true;
            this.comboBoxAOType1.Items.AddRange(new object[] {
            "4-20mA",
            "0-20mA",
            "0-5V",
            "0-10V"});
            this.comboBoxAOType1.Location = new System.Drawing.Point(102, 39);
            this.comboBoxAOType1.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxAOType1.Name = "comboBoxAOType1";
            this.comboBoxAOType1.Size = new System.Drawing.Size(66, 20);
            this.comboBoxAOType1.TabIndex = 59;
            this.comboBoxAOType1.Text = "4-20mA";
            this.comboBoxAOType1.SelectedIndexChanged += new System.EventHandler(this.comboBoxAOType_SelectedIndexChanged);
            // 
            // buttonAORead
            // 
            this.buttonAORead.Location = new System.Drawing.Point(748, 35);
            this.buttonAORead.Margin = new System.Windows.Forms.Padding(2);
            this.buttonAORead.Name = "buttonAORead";
            this.buttonAORead.Size = new System.Drawing.Size(81, 24);
            this.buttonAORead.TabIndex = 7;
            this.buttonAORead.Text = "读取";
            this.buttonAORead.UseVisualStyleBackColor = true;
            this.buttonAORead.Click += new System.EventHandler(this.buttonAORead_Click);
            // 
            // buttonAOWrite
            // 
            this.buttonAOWrite.Location = new System.Drawing.Point(748, 62);
            this.buttonAOWrite.Margin = new System.Windows.Forms.Padding(2);
            this.buttonAOWrite.Name = "buttonAOWrite";
            this.buttonAOWrite.Size = new System.Drawing.Size(81, 24);
            this.buttonAOWrite.TabIndex = 8;
            this.buttonAOWrite.Text = "设置";
            this.buttonAOWrite.UseVisualStyleBackColor = true;
            this.buttonAOWrite.Click += new System.EventHandler(this.buttonAOWrite_Click);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("宋体", 11F);
            this.label88.Location = new System.Drawing.Point(755, 11);
            this.label88.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(67, 15);
            this.label88.TabIndex = 6;
            this.label88.Text = "信号输出";
            // 
            // panel14
            // 
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.label87);
            this.panel14.Controls.Add(this.buttonConveSettiRead);
            this.panel14.Controls.Add(this.buttonSettiWrite);
            this.panel14.Controls.Add(this.buttonConveRead);
            this.panel14.Controls.Add(this.dataGridViewConveRead);
            this.panel14.Location = new System.Drawing.Point(8, 8);
            this.panel14.Margin = new System.Windows.Forms.Padding(2);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(844, 234);
            this.panel14.TabIndex = 6;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("宋体", 11F);
            this.label87.Location = new System.Drawing.Point(755, 27);
            this.label87.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(67, 15);
            this.label87.TabIndex = 5;
            this.label87.Text = "信号采集";
            // 
            // buttonConveSettiRead
            // 
            this.buttonConveSettiRead.Location = new System.Drawing.Point(748, 134);
            this.buttonConveSettiRead.Margin = new System.Windows.Forms.Padding(2);
            this.buttonConveSettiRead.Name = "buttonConveSettiRead";
            this.buttonConveSettiRead.Size = new System.Drawing.Size(81, 24);
            this.buttonConveSettiRead.TabIndex = 3;
            this.buttonConveSettiRead.Text = "参数读取";
            this.buttonConveSettiRead.UseVisualStyleBackColor = true;
            this.buttonConveSettiRead.Click += new System.EventHandler(this.buttonConveSettiRead_Click);
            // 
            // buttonSettiWrite
            // 
            this.buttonSettiWrite.Location = new System.Drawing.Point(748, 163);
            this.buttonSettiWrite.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSettiWrite.Name = "buttonSettiWrite";
            this.buttonSettiWrite.Size = new System.Drawing.Size(81, 24);
            this.buttonSettiWrite.TabIndex = 4;
            this.buttonSettiWrite.Text = "参数设置";
            this.buttonSettiWrite.UseVisualStyleBackColor = true;
            this.buttonSettiWrite.Click += new System.EventHandler(this.buttonSettiWrite_Click);
            // 
            // buttonConveRead
            // 
            this.buttonConveRead.Location = new System.Drawing.Point(748, 81);
            this.buttonConveRead.Margin = new System.Windows.Forms.Padding(2);
            this.buttonConveRead.Name = "buttonConveRead";
            this.buttonConveRead.Size = new System.Drawing.Size(81, 24);
            this.buttonConveRead.TabIndex = 2;
            this.buttonConveRead.Text = "信号读取";
            this.buttonConveRead.UseVisualStyleBackColor = true;
            this.buttonConveRead.Click += new System.EventHandler(this.buttonConveRead_Click);
            // 
            // dataGridViewConveRead
            // 
            this.dataGridViewConveRead.AllowUserToAddRows = false;
            this.dataGridViewConveRead.AllowUserToResizeColumns = false;
            this.dataGridViewConveRead.AllowUserToResizeRows = false;
            this.dataGridViewConveRead.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewConveRead.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewConveRead.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewConveRead.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewConveRead.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewConveRead.Location = new System.Drawing.Point(18, 6);
            this.dataGridViewConveRead.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewConveRead.Name = "dataGridViewConveRead";
            this.dataGridViewConveRead.RowHeadersVisible = false;
            this.dataGridViewConveRead.RowHeadersWidth = 28;
            this.dataGridViewConveRead.Size = new System.Drawing.Size(713, 223);
            this.dataGridViewConveRead.TabIndex = 1;
            this.dataGridViewConveRead.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewConveRead_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn1.HeaderText = "参数名";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 72;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn2.HeaderText = "通道1";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 80;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn3.HeaderText = "通道2";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 80;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn4.HeaderText = "通道3";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 80;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn5.HeaderText = "通道4";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 80;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn6.HeaderText = "通道5";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 80;
            // 
            // dataGridViewTextBoxColumn7
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn7.HeaderText = "通道6";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn7.Width = 80;
            // 
            // dataGridViewTextBoxColumn8
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn8.HeaderText = "通道7";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.Width = 80;
            // 
            // dataGridViewTextBoxColumn9
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn9.HeaderText = "通道8";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn9.Width = 80;
            // 
            // relay
            // 
            this.relay.Controls.Add(this.panel11);
            this.relay.Controls.Add(this.panel10);
            this.relay.Location = new System.Drawing.Point(4, 22);
            this.relay.Margin = new System.Windows.Forms.Padding(2);
            this.relay.Name = "relay";
            this.relay.Size = new System.Drawing.Size(859, 488);
            this.relay.TabIndex = 6;
            this.relay.Tag = "False";
            this.relay.Text = "开关控制";
            this.relay.UseVisualStyleBackColor = true;
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.buttonAutoReadInput);
            this.panel11.Controls.Add(this.buttonRelayReadInput);
            this.panel11.Controls.Add(this.buttonRelayInput16);
            this.panel11.Controls.Add(this.buttonRelayInput15);
            this.panel11.Controls.Add(this.buttonRelayInput14);
            this.panel11.Controls.Add(this.buttonRelayInput13);
            this.panel11.Controls.Add(this.buttonRelayInput12);
            this.panel11.Controls.Add(this.buttonRelayInput11);
            this.panel11.Controls.Add(this.buttonRelayInput10);
            this.panel11.Controls.Add(this.buttonRelayInput9);
            this.panel11.Controls.Add(this.buttonRelayInput8);
            this.panel11.Controls.Add(this.buttonRelayInput7);
            this.panel11.Controls.Add(this.buttonRelayInput6);
            this.panel11.Controls.Add(this.buttonRelayInput5);
            this.panel11.Controls.Add(this.buttonRelayInput4);
            this.panel11.Controls.Add(this.buttonRelayInput3);
            this.panel11.Controls.Add(this.buttonRelayInput2);
            this.panel11.Controls.Add(this.buttonRelayInput1);
            this.panel11.Controls.Add(this.label124);
            this.panel11.Controls.Add(this.labelInput16);
            this.panel11.Controls.Add(this.labelRelayInput16);
            this.panel11.Controls.Add(this.labelInput15);
            this.panel11.Controls.Add(this.labelRelayInput15);
            this.panel11.Controls.Add(this.labelInput14);
            this.panel11.Controls.Add(this.labelRelayInput14);
            this.panel11.Controls.Add(this.labelInput13);
            this.panel11.Controls.Add(this.labelRelayInput13);
            this.panel11.Controls.Add(this.labelInput12);
            this.panel11.Controls.Add(this.labelRelayInput12);
            this.panel11.Controls.Add(this.labelInput11);
            this.panel11.Controls.Add(this.labelRelayInput11);
            this.panel11.Controls.Add(this.labelInput10);
            this.panel11.Controls.Add(this.labelRelayInput10);
            this.panel11.Controls.Add(this.labelInput9);
            this.panel11.Controls.Add(this.labelRelayInput9);
            this.panel11.Controls.Add(this.labelInput8);
            this.panel11.Controls.Add(this.labelRelayInput8);
            this.panel11.Controls.Add(this.labelInput7);
            this.panel11.Controls.Add(this.labelRelayInput7);
            this.panel11.Controls.Add(this.labelInput6);
            this.panel11.Controls.Add(this.labelRelayInput6);
            this.panel11.Controls.Add(this.labelInput5);
            this.panel11.Controls.Add(this.labelRelayInput5);
            this.panel11.Controls.Add(this.labelInput4);
            this.panel11.Controls.Add(this.labelRelayInput4);
            this.panel11.Controls.Add(this.labelInput3);
            this.panel11.Controls.Add(this.labelRelayInput3);
            this.panel11.Controls.Add(this.labelInput2);
            this.panel11.Controls.Add(this.labelRelayInput2);
            this.panel11.Controls.Add(this.labelInput1);
            this.panel11.Controls.Add(this.labelRelayInput1);
            this.panel11.Location = new System.Drawing.Point(8, 310);
            this.panel11.Margin = new System.Windows.Forms.Padding(2);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(848, 177);
            this.panel11.TabIndex = 32;
            // 
            // buttonAutoReadInput
            // 
            this.buttonAutoReadInput.Location = new System.Drawing.Point(423, 138);
            this.buttonAutoReadInput.Margin = new System.Windows.Forms.Padding(2);
            this.buttonAutoReadInput.Name = "buttonAutoReadInput";
            this.buttonAutoReadInput.Size = new System.Drawing.Size(92, 32);
            this.buttonAutoReadInput.TabIndex = 66;
            this.buttonAutoReadInput.Text = "自动读取输入";
            this.buttonAutoReadInput.UseVisualStyleBackColor = true;
            this.buttonAutoReadInput.Click += new System.EventHandler(this.buttonAutoReadInput_Click);
            // 
            // buttonRelayReadInput
            // 
            this.buttonRelayReadInput.Location = new System.Drawing.Point(324, 138);
            this.buttonRelayReadInput.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayReadInput.Name = "buttonRelayReadInput";
            this.buttonRelayReadInput.Size = new System.Drawing.Size(92, 32);
            this.buttonRelayReadInput.TabIndex = 65;
            this.buttonRelayReadInput.Text = "读取所有输入";
            this.buttonRelayReadInput.UseVisualStyleBackColor = true;
            this.buttonRelayReadInput.Click += new System.EventHandler(this.buttonRelayReadInput_Click);
            // 
            // buttonRelayInput16
            // 
            this.buttonRelayInput16.Location = new System.Drawing.Point(769, 102);
            this.buttonRelayInput16.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayInput16.Name = "buttonRelayInput16";
            this.buttonRelayInput16.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayInput16.TabIndex = 64;
            this.buttonRelayInput16.Text = "读取";
            this.buttonRelayInput16.UseVisualStyleBackColor = true;
            // 
            // buttonRelayInput15
            // 
            this.buttonRelayInput15.Location = new System.Drawing.Point(719, 102);
            this.buttonRelayInput15.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayInput15.Name = "buttonRelayInput15";
            this.buttonRelayInput15.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayInput15.TabIndex = 63;
            this.buttonRelayInput15.Text = "读取";
            this.buttonRelayInput15.UseVisualStyleBackColor = true;
            // 
            // buttonRelayInput14
            // 
            this.buttonRelayInput14.Location = new System.Drawing.Point(670, 102);
            this.buttonRelayInput14.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayInput14.Name = "buttonRelayInput14";
            this.buttonRelayInput14.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayInput14.TabIndex = 62;
            this.buttonRelayInput14.Text = "读取";
            this.buttonRelayInput14.UseVisualStyleBackColor = true;
            // 
            // buttonRelayInput13
            // 
            this.buttonRelayInput13.Location = new System.Drawing.Point(620, 102);
            this.buttonRelayInput13.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayInput13.Name = "buttonRelayInput13";
            this.buttonRelayInput13.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayInput13.TabIndex = 61;
            this.buttonRelayInput13.Text = "读取";
            this.buttonRelayInput13.UseVisualStyleBackColor = true;
            // 
            // buttonRelayInput12
            // 
            this.buttonRelayInput12.Location = new System.Drawing.Point(571, 102);
            this.buttonRelayInput12.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayInput12.Name = "buttonRelayInput12";
            this.buttonRelayInput12.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayInput12.TabIndex = 60;
            this.buttonRelayInput12.Text = "读取";
            this.buttonRelayInput12.UseVisualStyleBackColor = true;
            // 
            // buttonRelayInput11
            // 
            this.buttonRelayInput11.Location = new System.Drawing.Point(521, 102);
            this.buttonRelayInput11.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayInput11.Name = "buttonRelayInput11";
            this.buttonRelayInput11.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayInput11.TabIndex = 59;
            this.buttonRelayInput11.Text = "读取";
            this.buttonRelayInput11.UseVisualStyleBackColor = true;
            // 
            // buttonRelayInput10
            // 
            this.buttonRelayInput10.Location = new System.Drawing.Point(472, 102);
            this.buttonRelayInput10.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayInput10.Name = "buttonRelayInput10";
            this.buttonRelayInput10.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayInput10.TabIndex = 58;
            this.buttonRelayInput10.Text = "读取";
            this.buttonRelayInput10.UseVisualStyleBackColor = true;
            // 
            // buttonRelayInput9
            // 
            this.buttonRelayInput9.Location = new System.Drawing.Point(422, 102);
            this.buttonRelayInput9.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayInput9.Name = "buttonRelayInput9";
            this.buttonRelayInput9.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayInput9.TabIndex = 57;
            this.buttonRelayInput9.Text = "读取";
            this.buttonRelayInput9.UseVisualStyleBackColor = true;
            // 
            // buttonRelayInput8
            // 
            this.buttonRelayInput8.Location = new System.Drawing.Point(373, 102);
            this.buttonRelayInput8.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayInput8.Name = "buttonRelayInput8";
            this.buttonRelayInput8.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayInput8.TabIndex = 56;
            this.buttonRelayInput8.Text = "读取";
            this.buttonRelayInput8.UseVisualStyleBackColor = true;
            this.buttonRelayInput8.Click += new System.EventHandler(this.buttonRelayInput8_Click);
            // 
            // buttonRelayInput7
            // 
            this.buttonRelayInput7.Location = new System.Drawing.Point(323, 102);
            this.buttonRelayInput7.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayInput7.Name = "buttonRelayInput7";
            this.buttonRelayInput7.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayInput7.TabIndex = 55;
            this.buttonRelayInput7.Text = "读取";
            this.buttonRelayInput7.UseVisualStyleBackColor = true;
            this.buttonRelayInput7.Click += new System.EventHandler(this.buttonRelayInput7_Click);
            // 
            // buttonRelayInput6
            // 
            this.buttonRelayInput6.Location = new System.Drawing.Point(274, 102);
            this.buttonRelayInput6.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayInput6.Name = "buttonRelayInput6";
            this.buttonRelayInput6.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayInput6.TabIndex = 54;
            this.buttonRelayInput6.Text = "读取";
            this.buttonRelayInput6.UseVisualStyleBackColor = true;
            this.buttonRelayInput6.Click += new System.EventHandler(this.buttonRelayInput6_Click);
            // 
            // buttonRelayInput5
            // 
            this.buttonRelayInput5.Location = new System.Drawing.Point(224, 102);
            this.buttonRelayInput5.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayInput5.Name = "buttonRelayInput5";
            this.buttonRelayInput5.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayInput5.TabIndex = 53;
            this.buttonRelayInput5.Text = "读取";
            this.buttonRelayInput5.UseVisualStyleBackColor = true;
            this.buttonRelayInput5.Click += new System.EventHandler(this.buttonRelayInput5_Click);
            // 
            // buttonRelayInput4
            // 
            this.buttonRelayInput4.Location = new System.Drawing.Point(175, 102);
            this.buttonRelayInput4.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayInput4.Name = "buttonRelayInput4";
            this.buttonRelayInput4.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayInput4.TabIndex = 52;
            this.buttonRelayInput4.Text = "读取";
            this.buttonRelayInput4.UseVisualStyleBackColor = true;
            this.buttonRelayInput4.Click += new System.EventHandler(this.buttonRelayInput4_Click);
            // 
            // buttonRelayInput3
            // 
            this.buttonRelayInput3.Location = new System.Drawing.Point(125, 102);
            this.buttonRelayInput3.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayInput3.Name = "buttonRelayInput3";
            this.buttonRelayInput3.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayInput3.TabIndex = 51;
            this.buttonRelayInput3.Text = "读取";
            this.buttonRelayInput3.UseVisualStyleBackColor = true;
            this.buttonRelayInput3.Click += new System.EventHandler(this.buttonRelayInput3_Click);
            // 
            // buttonRelayInput2
            // 
            this.buttonRelayInput2.Location = new System.Drawing.Point(76, 102);
            this.buttonRelayInput2.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayInput2.Name = "buttonRelayInput2";
            this.buttonRelayInput2.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayInput2.TabIndex = 50;
            this.buttonRelayInput2.Text = "读取";
            this.buttonRelayInput2.UseVisualStyleBackColor = true;
            this.buttonRelayInput2.Click += new System.EventHandler(this.buttonRelayInput2_Click);
            // 
            // buttonRelayInput1
            // 
            this.buttonRelayInput1.Location = new System.Drawing.Point(26, 102);
            this.buttonRelayInput1.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayInput1.Name = "buttonRelayInput1";
            this.buttonRelayInput1.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayInput1.TabIndex = 49;
            this.buttonRelayInput1.Text = "读取";
            this.buttonRelayInput1.UseVisualStyleBackColor = true;
            this.buttonRelayInput1.Click += new System.EventHandler(this.buttonRelayInput1_Click);
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Font = new System.Drawing.Font("宋体", 12F);
            this.label124.Location = new System.Drawing.Point(375, 15);
            this.label124.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(88, 16);
            this.label124.TabIndex = 48;
            this.label124.Text = "开关量输入";
            // 
            // labelInput16
            // 
            this.labelInput16.Location = new System.Drawing.Point(769, 42);
            this.labelInput16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInput16.Name = "labelInput16";
            this.labelInput16.Size = new System.Drawing.Size(45, 24);
            this.labelInput16.TabIndex = 45;
            this.labelInput16.Text = "输入16";
            this.labelInput16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRelayInput16
            // 
            this.labelRelayInput16.BackColor = System.Drawing.Color.Silver;
            this.labelRelayInput16.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayInput16.Location = new System.Drawing.Point(770, 74);
            this.labelRelayInput16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayInput16.Name = "labelRelayInput16";
            this.labelRelayInput16.Size = new System.Drawing.Size(42, 24);
            this.labelRelayInput16.TabIndex = 44;
            this.labelRelayInput16.Text = "0";
            this.labelRelayInput16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInput15
            // 
            this.labelInput15.Location = new System.Drawing.Point(719, 42);
            this.labelInput15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInput15.Name = "labelInput15";
            this.labelInput15.Size = new System.Drawing.Size(45, 24);
            this.labelInput15.TabIndex = 43;
            this.labelInput15.Text = "输入15";
            this.labelInput15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRelayInput15
            // 
            this.labelRelayInput15.BackColor = System.Drawing.Color.Silver;
            this.labelRelayInput15.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayInput15.Location = new System.Drawing.Point(721, 74);
            this.labelRelayInput15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayInput15.Name = "labelRelayInput15";
            this.labelRelayInput15.Size = new System.Drawing.Size(42, 24);
            this.labelRelayInput15.TabIndex = 42;
            this.labelRelayInput15.Text = "0";
            this.labelRelayInput15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInput14
            // 
            this.labelInput14.Location = new System.Drawing.Point(670, 42);
            this.labelInput14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInput14.Name = "labelInput14";
            this.labelInput14.Size = new System.Drawing.Size(45, 24);
            this.labelInput14.TabIndex = 41;
            this.labelInput14.Text = "输入14";
            this.labelInput14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRelayInput14
            // 
            this.labelRelayInput14.BackColor = System.Drawing.Color.Silver;
            this.labelRelayInput14.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayInput14.Location = new System.Drawing.Point(671, 74);
            this.labelRelayInput14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayInput14.Name = "labelRelayInput14";
            this.labelRelayInput14.Size = new System.Drawing.Size(42, 24);
            this.labelRelayInput14.TabIndex = 40;
            this.labelRelayInput14.Text = "0";
            this.labelRelayInput14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInput13
            // 
            this.labelInput13.Location = new System.Drawing.Point(620, 42);
            this.labelInput13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInput13.Name = "labelInput13";
            this.labelInput13.Size = new System.Drawing.Size(45, 24);
            this.labelInput13.TabIndex = 39;
            this.labelInput13.Text = "输入13";
            this.labelInput13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRelayInput13
            // 
            this.labelRelayInput13.BackColor = System.Drawing.Color.Silver;
            this.labelRelayInput13.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayInput13.Location = new System.Drawing.Point(622, 74);
            this.labelRelayInput13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayInput13.Name = "labelRelayInput13";
            this.labelRelayInput13.Size = new System.Drawing.Size(42, 24);
            this.labelRelayInput13.TabIndex = 38;
            this.labelRelayInput13.Text = "0";
            this.labelRelayInput13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInput12
            // 
            this.labelInput12.Location = new System.Drawing.Point(571, 42);
            this.labelInput12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInput12.Name = "labelInput12";
            this.labelInput12.Size = new System.Drawing.Size(45, 24);
            this.labelInput12.TabIndex = 37;
            this.labelInput12.Text = "输入12";
            this.labelInput12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRelayInput12
            // 
            this.labelRelayInput12.BackColor = System.Drawing.Color.Silver;
            this.labelRelayInput12.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayInput12.Location = new System.Drawing.Point(572, 74);
            this.labelRelayInput12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayInput12.Name = "labelRelayInput12";
            this.labelRelayInput12.Size = new System.Drawing.Size(42, 24);
            this.labelRelayInput12.TabIndex = 36;
            this.labelRelayInput12.Text = "0";
            this.labelRelayInput12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInput11
            // 
            this.labelInput11.Location = new System.Drawing.Point(521, 42);
            this.labelInput11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInput11.Name = "labelInput11";
            this.labelInput11.Size = new System.Drawing.Size(45, 24);
            this.labelInput11.TabIndex = 35;
            this.labelInput11.Text = "输入11";
            this.labelInput11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRelayInput11
            // 
            this.labelRelayInput11.BackColor = System.Drawing.Color.Silver;
            this.labelRelayInput11.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayInput11.Location = new System.Drawing.Point(523, 74);
            this.labelRelayInput11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayInput11.Name = "labelRelayInput11";
            this.labelRelayInput11.Size = new System.Drawing.Size(42, 24);
            this.labelRelayInput11.TabIndex = 34;
            this.labelRelayInput11.Text = "0";
            this.labelRelayInput11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInput10
            // 
            this.labelInput10.Location = new System.Drawing.Point(472, 42);
            this.labelInput10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInput10.Name = "labelInput10";
            this.labelInput10.Size = new System.Drawing.Size(45, 24);
            this.labelInput10.TabIndex = 33;
            this.labelInput10.Text = "输入10";
            this.labelInput10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRelayInput10
            // 
            this.labelRelayInput10.BackColor = System.Drawing.Color.Silver;
            this.labelRelayInput10.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayInput10.Location = new System.Drawing.Point(473, 74);
            this.labelRelayInput10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayInput10.Name = "labelRelayInput10";
            this.labelRelayInput10.Size = new System.Drawing.Size(42, 24);
            this.labelRelayInput10.TabIndex = 32;
            this.labelRelayInput10.Text = "0";
            this.labelRelayInput10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInput9
            // 
            this.labelInput9.Location = new System.Drawing.Point(422, 42);
            this.labelInput9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInput9.Name = "labelInput9";
            this.labelInput9.Size = new System.Drawing.Size(45, 24);
            this.labelInput9.TabIndex = 31;
            this.labelInput9.Text = "输入9";
            this.labelInput9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRelayInput9
            // 
            this.labelRelayInput9.BackColor = System.Drawing.Color.Silver;
            this.labelRelayInput9.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayInput9.Location = new System.Drawing.Point(424, 74);
            this.labelRelayInput9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayInput9.Name = "labelRelayInput9";
            this.labelRelayInput9.Size = new System.Drawing.Size(42, 24);
            this.labelRelayInput9.TabIndex = 30;
            this.labelRelayInput9.Text = "0";
            this.labelRelayInput9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInput8
            // 
            this.labelInput8.Location = new System.Drawing.Point(373, 42);
            this.labelInput8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInput8.Name = "labelInput8";
            this.labelInput8.Size = new System.Drawing.Size(45, 24);
            this.labelInput8.TabIndex = 29;
            this.labelInput8.Text = "输入8";
            this.labelInput8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRelayInput8
            // 
            this.labelRelayInput8.BackColor = System.Drawing.Color.Silver;
            this.labelRelayInput8.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayInput8.Location = new System.Drawing.Point(374, 74);
            this.labelRelayInput8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayInput8.Name = "labelRelayInput8";
            this.labelRelayInput8.Size = new System.Drawing.Size(42, 24);
            this.labelRelayInput8.TabIndex = 28;
            this.labelRelayInput8.Text = "0";
            this.labelRelayInput8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInput7
            // 
            this.labelInput7.Location = new System.Drawing.Point(323, 42);
            this.labelInput7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInput7.Name = "labelInput7";
            this.labelInput7.Size = new System.Drawing.Size(45, 24);
            this.labelInput7.TabIndex = 27;
            this.labelInput7.Text = "输入7";
            this.labelInput7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRelayInput7
            // 
            this.labelRelayInput7.BackColor = System.Drawing.Color.Silver;
            this.labelRelayInput7.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayInput7.Location = new System.Drawing.Point(325, 74);
            this.labelRelayInput7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayInput7.Name = "labelRelayInput7";
            this.labelRelayInput7.Size = new System.Drawing.Size(42, 24);
            this.labelRelayInput7.TabIndex = 26;
            this.labelRelayInput7.Text = "0";
            this.labelRelayInput7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInput6
            // 
            this.labelInput6.Location = new System.Drawing.Point(274, 42);
            this.labelInput6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInput6.Name = "labelInput6";
            this.labelInput6.Size = new System.Drawing.Size(45, 24);
            this.labelInput6.TabIndex = 25;
            this.labelInput6.Text = "输入6";
            this.labelInput6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRelayInput6
            // 
            this.labelRelayInput6.BackColor = System.Drawing.Color.Silver;
            this.labelRelayInput6.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayInput6.Location = new System.Drawing.Point(275, 74);
            this.labelRelayInput6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayInput6.Name = "labelRelayInput6";
            this.labelRelayInput6.Size = new System.Drawing.Size(42, 24);
            this.labelRelayInput6.TabIndex = 24;
            this.labelRelayInput6.Text = "0";
            this.labelRelayInput6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInput5
            // 
            this.labelInput5.Location = new System.Drawing.Point(224, 42);
            this.labelInput5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInput5.Name = "labelInput5";
            this.labelInput5.Size = new System.Drawing.Size(45, 24);
            this.labelInput5.TabIndex = 23;
            this.labelInput5.Text = "输入5";
            this.labelInput5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRelayInput5
            // 
            this.labelRelayInput5.BackColor = System.Drawing.Color.Silver;
            this.labelRelayInput5.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayInput5.Location = new System.Drawing.Point(226, 74);
            this.labelRelayInput5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayInput5.Name = "labelRelayInput5";
            this.labelRelayInput5.Size = new System.Drawing.Size(42, 24);
            this.labelRelayInput5.TabIndex = 22;
            this.labelRelayInput5.Text = "0";
            this.labelRelayInput5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInput4
            // 
            this.labelInput4.Location = new System.Drawing.Point(175, 42);
            this.labelInput4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInput4.Name = "labelInput4";
            this.labelInput4.Size = new System.Drawing.Size(45, 24);
            this.labelInput4.TabIndex = 21;
            this.labelInput4.Text = "输入4";
            this.labelInput4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRelayInput4
            // 
            this.labelRelayInput4.BackColor = System.Drawing.Color.Silver;
            this.labelRelayInput4.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayInput4.Location = new System.Drawing.Point(176, 74);
            this.labelRelayInput4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayInput4.Name = "labelRelayInput4";
            this.labelRelayInput4.Size = new System.Drawing.Size(42, 24);
            this.labelRelayInput4.TabIndex = 20;
            this.labelRelayInput4.Text = "0";
            this.labelRelayInput4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInput3
            // 
            this.labelInput3.Location = new System.Drawing.Point(125, 42);
            this.labelInput3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInput3.Name = "labelInput3";
            this.labelInput3.Size = new System.Drawing.Size(45, 24);
            this.labelInput3.TabIndex = 19;
            this.labelInput3.Text = "输入3";
            this.labelInput3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRelayInput3
            // 
            this.labelRelayInput3.BackColor = System.Drawing.Color.Silver;
            this.labelRelayInput3.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayInput3.Location = new System.Drawing.Point(127, 74);
            this.labelRelayInput3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayInput3.Name = "labelRelayInput3";
            this.labelRelayInput3.Size = new System.Drawing.Size(42, 24);
            this.labelRelayInput3.TabIndex = 18;
            this.labelRelayInput3.Text = "0";
            this.labelRelayInput3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInput2
            // 
            this.labelInput2.Location = new System.Drawing.Point(76, 42);
            this.labelInput2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInput2.Name = "labelInput2";
            this.labelInput2.Size = new System.Drawing.Size(45, 24);
            this.labelInput2.TabIndex = 17;
            this.labelInput2.Text = "输入2";
            this.labelInput2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRelayInput2
            // 
            this.labelRelayInput2.BackColor = System.Drawing.Color.Silver;
            this.labelRelayInput2.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayInput2.Location = new System.Drawing.Point(77, 74);
            this.labelRelayInput2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayInput2.Name = "labelRelayInput2";
            this.labelRelayInput2.Size = new System.Drawing.Size(42, 24);
            this.labelRelayInput2.TabIndex = 16;
            this.labelRelayInput2.Text = "0";
            this.labelRelayInput2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInput1
            // 
            this.labelInput1.Location = new System.Drawing.Point(26, 42);
            this.labelInput1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInput1.Name = "labelInput1";
            this.labelInput1.Size = new System.Drawing.Size(45, 24);
            this.labelInput1.TabIndex = 15;
            this.labelInput1.Text = "输入1";
            this.labelInput1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRelayInput1
            // 
            this.labelRelayInput1.BackColor = System.Drawing.Color.Silver;
            this.labelRelayInput1.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayInput1.Location = new System.Drawing.Point(28, 74);
            this.labelRelayInput1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayInput1.Name = "labelRelayInput1";
            this.labelRelayInput1.Size = new System.Drawing.Size(42, 24);
            this.labelRelayInput1.TabIndex = 14;
            this.labelRelayInput1.Text = "0";
            this.labelRelayInput1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.buttonRelayTurn16);
            this.panel10.Controls.Add(this.buttonRelayClose16);
            this.panel10.Controls.Add(this.buttonRelayTurn15);
            this.panel10.Controls.Add(this.buttonRelayClose15);
            this.panel10.Controls.Add(this.buttonRelayTurn14);
            this.panel10.Controls.Add(this.buttonRelayClose14);
            this.panel10.Controls.Add(this.buttonRelayTurn13);
            this.panel10.Controls.Add(this.buttonRelayClose13);
            this.panel10.Controls.Add(this.buttonRelayTurn12);
            this.panel10.Controls.Add(this.buttonRelayClose12);
            this.panel10.Controls.Add(this.buttonRelayTurn11);
            this.panel10.Controls.Add(this.buttonRelayClose11);
            this.panel10.Controls.Add(this.buttonRelayTurn10);
            this.panel10.Controls.Add(this.buttonRelayClose10);
            this.panel10.Controls.Add(this.buttonRelayTurn9);
            this.panel10.Controls.Add(this.buttonRelayClose9);
            this.panel10.Controls.Add(this.labelRelayStatu16);
            this.panel10.Controls.Add(this.labelRelayStatu15);
            this.panel10.Controls.Add(this.labelRelayStatu14);
            this.panel10.Controls.Add(this.labelRelayStatu13);
            this.panel10.Controls.Add(this.labelRelayStatu12);
            this.panel10.Controls.Add(this.labelRelayStatu11);
            this.panel10.Controls.Add(this.labelRelayStatu10);
            this.panel10.Controls.Add(this.labelRelayStatu9);
            this.panel10.Controls.Add(this.labelOutput16);
            this.panel10.Controls.Add(this.labelOutput15);
            this.panel10.Controls.Add(this.labelOutput14);
            this.panel10.Controls.Add(this.labelOutput13);
            this.panel10.Controls.Add(this.labelOutput12);
            this.panel10.Controls.Add(this.labelOutput11);
            this.panel10.Controls.Add(this.labelOutput10);
            this.panel10.Controls.Add(this.labelOutput9);
            this.panel10.Controls.Add(this.labelOutput8);
            this.panel10.Controls.Add(this.labelOutput7);
            this.panel10.Controls.Add(this.labelOutput6);
            this.panel10.Controls.Add(this.labelOutput5);
            this.panel10.Controls.Add(this.labelOutput4);
            this.panel10.Controls.Add(this.labelOutput3);
            this.panel10.Controls.Add(this.labelOutput2);
            this.panel10.Controls.Add(this.labelOutput1);
            this.panel10.Controls.Add(this.buttonRelayOpen16);
            this.panel10.Controls.Add(this.buttonRelayOpen15);
            this.panel10.Controls.Add(this.buttonRelayOpen14);
            this.panel10.Controls.Add(this.buttonRelayOpen13);
            this.panel10.Controls.Add(this.buttonRelayOpen12);
            this.panel10.Controls.Add(this.buttonRelayOpen11);
            this.panel10.Controls.Add(this.buttonRelayOpen10);
            this.panel10.Controls.Add(this.buttonRelayOpen9);
            this.panel10.Controls.Add(this.label91);
            this.panel10.Controls.Add(this.labelRelayStatu8);
            this.panel10.Controls.Add(this.labelRelayStatu7);
            this.panel10.Controls.Add(this.labelRelayStatu6);
            this.panel10.Controls.Add(this.buttonRelayTurn8);
            this.panel10.Controls.Add(this.buttonRelayClose8);
            this.panel10.Controls.Add(this.buttonRelayOpen8);
            this.panel10.Controls.Add(this.buttonRelayTurn7);
            this.panel10.Controls.Add(this.buttonRelayClose7);
            this.panel10.Controls.Add(this.buttonRelayOpen7);
            this.panel10.Controls.Add(this.buttonRelayTurn6);
            this.panel10.Controls.Add(this.buttonRelayClose6);
            this.panel10.Controls.Add(this.buttonRelayOpen6);
            this.panel10.Controls.Add(this.labelRelayStatu5);
            this.panel10.Controls.Add(this.buttonRelayTurn5);
            this.panel10.Controls.Add(this.buttonRelayClose5);
            this.panel10.Controls.Add(this.buttonRelayOpen5);
            this.panel10.Controls.Add(this.labelRelayStatu4);
            this.panel10.Controls.Add(this.labelRelayStatu3);
            this.panel10.Controls.Add(this.labelRelayStatu2);
            this.panel10.Controls.Add(this.buttonRelayOpenAll);
            this.panel10.Controls.Add(this.buttonRelayCloseAll);
            this.panel10.Controls.Add(this.buttonRelayTurn4);
            this.panel10.Controls.Add(this.buttonRelayClose4);
            this.panel10.Controls.Add(this.buttonRelayOpen4);
            this.panel10.Controls.Add(this.buttonRelayTurn3);
            this.panel10.Controls.Add(this.buttonRelayClose3);
            this.panel10.Controls.Add(this.buttonRelayOpen3);
            this.panel10.Controls.Add(this.buttonRelayTurn2);
            this.panel10.Controls.Add(this.buttonRelayClose2);
            this.panel10.Controls.Add(this.buttonRelayOpen2);
            this.panel10.Controls.Add(this.labelRelayStatu1);
            this.panel10.Controls.Add(this.buttonRelayStatu);
            this.panel10.Controls.Add(this.buttonRelayTurn1);
            this.panel10.Controls.Add(this.buttonRelayClose1);
            this.panel10.Controls.Add(this.buttonRelayOpen1);
            this.panel10.Location = new System.Drawing.Point(8, 8);
            this.panel10.Margin = new System.Windows.Forms.Padding(2);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(848, 297);
            this.panel10.TabIndex = 31;
            // 
            // buttonRelayTurn16
            // 
            this.buttonRelayTurn16.Location = new System.Drawing.Point(767, 194);
            this.buttonRelayTurn16.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayTurn16.Name = "buttonRelayTurn16";
            this.buttonRelayTurn16.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayTurn16.TabIndex = 95;
            this.buttonRelayTurn16.Text = "反转";
            this.buttonRelayTurn16.UseVisualStyleBackColor = true;
            // 
            // buttonRelayClose16
            // 
            this.buttonRelayClose16.Location = new System.Drawing.Point(767, 158);
            this.buttonRelayClose16.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayClose16.Name = "buttonRelayClose16";
            this.buttonRelayClose16.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayClose16.TabIndex = 94;
            this.buttonRelayClose16.Text = "关闭";
            this.buttonRelayClose16.UseVisualStyleBackColor = true;
            // 
            // buttonRelayTurn15
            // 
            this.buttonRelayTurn15.Location = new System.Drawing.Point(718, 194);
            this.buttonRelayTurn15.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayTurn15.Name = "buttonRelayTurn15";
            this.buttonRelayTurn15.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayTurn15.TabIndex = 93;
            this.buttonRelayTurn15.Text = "反转";
            this.buttonRelayTurn15.UseVisualStyleBackColor = true;
            // 
            // buttonRelayClose15
            // 
            this.buttonRelayClose15.Location = new System.Drawing.Point(718, 158);
            this.buttonRelayClose15.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayClose15.Name = "buttonRelayClose15";
            this.buttonRelayClose15.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayClose15.TabIndex = 92;
            this.buttonRelayClose15.Text = "关闭";
            this.buttonRelayClose15.UseVisualStyleBackColor = true;
            // 
            // buttonRelayTurn14
            // 
            this.buttonRelayTurn14.Location = new System.Drawing.Point(668, 194);
            this.buttonRelayTurn14.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayTurn14.Name = "buttonRelayTurn14";
            this.buttonRelayTurn14.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayTurn14.TabIndex = 91;
            this.buttonRelayTurn14.Text = "反转";
            this.buttonRelayTurn14.UseVisualStyleBackColor = true;
            // 
            // buttonRelayClose14
            // 
            this.buttonRelayClose14.Location = new System.Drawing.Point(668, 158);
            this.buttonRelayClose14.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayClose14.Name = "buttonRelayClose14";
            this.buttonRelayClose14.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayClose14.TabIndex = 90;
            this.buttonRelayClose14.Text = "关闭";
            this.buttonRelayClose14.UseVisualStyleBackColor = true;
            // 
            // buttonRelayTurn13
            // 
            this.buttonRelayTurn13.Location = new System.Drawing.Point(619, 194);
            this.buttonRelayTurn13.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayTurn13.Name = "buttonRelayTurn13";
            this.buttonRelayTurn13.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayTurn13.TabIndex = 89;
            this.buttonRelayTurn13.Text = "反转";
            this.buttonRelayTurn13.UseVisualStyleBackColor = true;
            // 
            // buttonRelayClose13
            // 
            this.buttonRelayClose13.Location = new System.Drawing.Point(619, 158);
            this.buttonRelayClose13.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayClose13.Name = "buttonRelayClose13";
            this.buttonRelayClose13.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayClose13.TabIndex = 88;
            this.buttonRelayClose13.Text = "关闭";
            this.buttonRelayClose13.UseVisualStyleBackColor = true;
            // 
            // buttonRelayTurn12
            // 
            this.buttonRelayTurn12.Location = new System.Drawing.Point(569, 194);
            this.buttonRelayTurn12.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayTurn12.Name = "buttonRelayTurn12";
            this.buttonRelayTurn12.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayTurn12.TabIndex = 87;
            this.buttonRelayTurn12.Text = "反转";
            this.buttonRelayTurn12.UseVisualStyleBackColor = true;
            // 
            // buttonRelayClose12
            // 
            this.buttonRelayClose12.Location = new System.Drawing.Point(569, 158);
            this.buttonRelayClose12.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayClose12.Name = "buttonRelayClose12";
            this.buttonRelayClose12.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayClose12.TabIndex = 86;
            this.buttonRelayClose12.Text = "关闭";
            this.buttonRelayClose12.UseVisualStyleBackColor = true;
            // 
            // buttonRelayTurn11
            // 
            this.buttonRelayTurn11.Location = new System.Drawing.Point(520, 194);
            this.buttonRelayTurn11.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayTurn11.Name = "buttonRelayTurn11";
            this.buttonRelayTurn11.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayTurn11.TabIndex = 85;
            this.buttonRelayTurn11.Text = "反转";
            this.buttonRelayTurn11.UseVisualStyleBackColor = true;
            // 
            // buttonRelayClose11
            // 
            this.buttonRelayClose11.Location = new System.Drawing.Point(520, 158);
            this.buttonRelayClose11.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayClose11.Name = "buttonRelayClose11";
            this.buttonRelayClose11.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayClose11.TabIndex = 84;
            this.buttonRelayClose11.Text = "关闭";
            this.buttonRelayClose11.UseVisualStyleBackColor = true;
            // 
            // buttonRelayTurn10
            // 
            this.buttonRelayTurn10.Location = new System.Drawing.Point(470, 194);
            this.buttonRelayTurn10.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayTurn10.Name = "buttonRelayTurn10";
            this.buttonRelayTurn10.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayTurn10.TabIndex = 83;
            this.buttonRelayTurn10.Text = "反转";
            this.buttonRelayTurn10.UseVisualStyleBackColor = true;
            // 
            // buttonRelayClose10
            // 
            this.buttonRelayClose10.Location = new System.Drawing.Point(470, 158);
            this.buttonRelayClose10.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayClose10.Name = "buttonRelayClose10";
            this.buttonRelayClose10.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayClose10.TabIndex = 82;
            this.buttonRelayClose10.Text = "关闭";
            this.buttonRelayClose10.UseVisualStyleBackColor = true;
            // 
            // buttonRelayTurn9
            // 
            this.buttonRelayTurn9.Location = new System.Drawing.Point(421, 194);
            this.buttonRelayTurn9.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayTurn9.Name = "buttonRelayTurn9";
            this.buttonRelayTurn9.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayTurn9.TabIndex = 81;
            this.buttonRelayTurn9.Text = "反转";
            this.buttonRelayTurn9.UseVisualStyleBackColor = true;
            // 
            // buttonRelayClose9
            // 
            this.buttonRelayClose9.Location = new System.Drawing.Point(421, 158);
            this.buttonRelayClose9.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRelayClose9.Name = "buttonRelayClose9";
            this.buttonRelayClose9.Size = new System.Drawing.Size(45, 32);
            this.buttonRelayClose9.TabIndex = 80;
            this.buttonRelayClose9.Text = "关闭";
            this.buttonRelayClose9.UseVisualStyleBackColor = true;
            // 
            // labelRelayStatu16
            // 
            this.labelRelayStatu16.BackColor = System.Drawing.Color.Silver;
            this.labelRelayStatu16.Font = new System.Drawing.Font("宋体", 12F);
            this.labelRelayStatu16.Location = new System.Drawing.Point(769, 90);
            this.labelRelayStatu16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelayStatu16.Name = "labelRelayStatu16";
            this.labelRelayStatu16.Size = new System.Drawing.Size(38, 24);
            this.labelRelayStatu16.TabIndex = 79;
            this.labelRelayStatu16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        }
    }
}
