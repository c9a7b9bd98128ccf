/*
 * Sets up the main form when it is created. It declares the byte buffers and poll settings, and a
 * search endpoint on UDP-style port 1092 whose address comes from the searchAddress app setting.
 * The constructor runs the designer setup, lists serial ports in the device tree, then appends the
 * local IPv4 addresses as 'LIP:' nodes, and lays out the fixed rows of several parameter grids.
 * Those grid rows are added in sequence and then styled by index, so their order matters. Tab
 * switching is gated by each page's Tag, and a click on a tree node picks a tab from the first
 * five characters of the node text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Net;


namespace SP
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fixed sizes of 4096, 256 and 64 bytes, zero-filled by the runtime when the form is
        /// constructed.
        /// </summary>
        byte[]  rBuf=new byte[4096];
        byte[] tBuf=new byte[256];
        byte[] devSettiData=new byte[64];
        /// <summary>
        /// The poll type starts at pollTypeFine.
        /// </summary>
        pollTypeE pollType=pollTypeE.pollTypeFine;
        int PollInterval=1000;//ms

        //网络
        // 查找地址取自配置文件 searchAddress, 默认广播 255.255.255.255
        IPEndPoint serverEndPoint = new IPEndPoint(IPAddress.Parse(System.Configuration.ConfigurationManager.AppSettings["searchAddress"] ?? "255.255.255.255"), 1092);
        /// <summary>
        /// 1024*21+256 works out to 21,760 bytes.
        /// </summary>
        byte[] NetDevData = new byte[1024*21+256];

        /// <summary>
        /// Starts empty. The default string comparer is ordinal and case-sensitive, so keys that
        /// differ only in letter case are separate entries.
        /// </summary>
        Dictionary<string, Socket> clientConnectionItems = new Dictionary<string, Socket>();

        /// <summary>
        /// Field initializers, including reading the searchAddress setting, run before this body.
        /// IPAddress.Parse throws FormatException on a malformed setting, which stops the form from
        /// being constructed.
        /// </summary>
        public Form1()
        {
            // Must come first, because every control touched below is created here.
            InitializeComponent();
            // Both arguments are ignored, so nulls are passed. When any port exists it clears the
            // tree, so it must run before localHostIP; in the other order the 'LIP:' nodes would
            // be wiped.
            seriaPortDispl(null,null);
            localHostIP(null,true);
            // Both owner-draw handlers below read items from one fixed combo box each, not from
            // sender, so each handler suits only the control it is attached to here.
            treeView.MouseClick +=treeView_MouseClick;

            comboBoxTempSenserType.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
            comboBoxEnergRangeType.DrawItem += new DrawItemEventHandler(ComboBox_DrawItemEnerg);

            // Rows are later referenced by index. The final layout is: 0–3 readouts, 4 spacer, 5
            // range, 6 upper limit, 7 lower limit, 8 spacer, 9–10 filler. Adding or removing a row
            // above any of these shifts every Height and ReadOnly setting that follows onto the
            // wrong row.
            dataGridViewAC.Rows.Add(new object[] { "电流(A)" });
            dataGridViewAC.Rows.Add(new object[] { "频率(Hz)" });
            dataGridViewAC.Rows.Add(new object[] { "数码值" });
            dataGridViewAC.Rows.Add(new object[] { "工程值" });
            dataGridViewAC.Rows.Add(new object[] { "" });
            dataGridViewAC.Rows[4].Height = 8;
            dataGridViewAC.Rows.Add(new object[] { "量程(只读)" });
            // Only rows 0–3 and 5 are locked. Rows 6 and 7, the two limit rows added next, stay
            // editable.
            dataGridViewAC.Rows[0].ReadOnly = true;
            dataGridViewAC.Rows[1].ReadOnly = true;
            dataGridViewAC.Rows[2].ReadOnly = true;
            dataGridViewAC.Rows[3].ReadOnly = true;
            dataGridViewAC.Rows[5].ReadOnly = true;
            dataGridViewAC.Rows.Add(new object[] { "工程值上限" });
            dataGridViewAC.Rows.Add(new object[] { "工程值下限" });
            dataGridViewAC.Rows.Add(new object[] { "" });
            dataGridViewAC.Rows[8].Height = 8;
            dataGridViewAC.Rows.Add(new object[] { "        " });
            dataGridViewAC.Rows.Add(new object[] { "" });

            // Final layout: 0 spacer, 1–3 read-only readouts, 4 spacer, 5–6 range limits, 7
            // input-range selectors, 8–9 filler.
            dataGridViewConveRead.Rows.Add(new object[] { "" });
            dataGridViewConveRead.Rows[0].Height = 8;
            dataGridViewConveRead.Rows.Add(new object[] { "信号值" });
            dataGridViewConveRead.Rows.Add(new object[] { "量程值" });
            dataGridViewConveRead.Rows.Add(new object[] { "数码值" });
            dataGridViewConveRead.Rows[1].ReadOnly = true;
            dataGridViewConveRead.Rows[2].ReadOnly = true;
            dataGridViewConveRead.Rows[3].ReadOnly = true;
            dataGridViewConveRead.Rows.Add(new object[] { "" });
            dataGridViewConveRead.Rows[4].Height = 8;
            dataGridViewConveRead.Rows.Add(new object[] { "量程上限" });
            dataGridViewConveRead.Rows.Add(new object[] { "量程下限" });
            dataGridViewConveRead.Rows.Add(new object[] { "输入范围" });
            dataGridViewConveRead.Rows.Add(new object[] { "        " });
            dataGridViewConveRead.Rows.Add(new object[] { "" });

            // Each grid position gets its own cell instance, because a DataGridViewCell can sit in
            // only one place in a grid.
            DataGridViewComboBoxCell col4cb1 = new DataGridViewComboBoxCell();
            DataGridViewComboBoxCell col4cb2 = new DataGridViewComboBoxCell();
            DataGridViewComboBoxCell col4cb3 = new DataGridViewComboBoxCell();
            DataGridViewComboBoxCell col4cb4 = new DataGridViewComboBoxCell();
            DataGridViewComboBoxCell col4cb5 = new DataGridViewComboBoxCell();
            DataGridViewComboBoxCell col4cb6 = new DataGridViewComboBoxCell();
            DataGridViewComboBoxCell col4cb7 = new DataGridViewComboBoxCell();
            DataGridViewComboBoxCell col4cb8 = new DataGridViewComboBoxCell();

            // Only columns 1 and 2 offer the fifth "自定义" entry. Columns 3–8 are limited to the
            // four standard ranges.
            col4cb1.DataSource = new string[] { "0~5V", "0~10V", "0~20mA", "4~20mA", "自定义" };
            col4cb2.DataSource = new string[] { "0~5V", "0~10V", "0~20mA", "4~20mA", "自定义" };
            col4cb3.DataSource = new string[] { "0~5V", "0~10V", "0~20mA", "4~20mA" };
            col4cb4.DataSource = new string[] { "0~5V", "0~10V", "0~20mA", "4~20mA" };
            col4cb5.DataSource = new string[] { "0~5V", "0~10V", "0~20mA", "4~20mA" };
            col4cb6.DataSource = new string[] { "0~5V", "0~10V", "0~20mA", "4~20mA" };
            col4cb7.DataSource = new string[] { "0~5V", "0~10V", "0~20mA", "4~20mA" };
            col4cb8.DataSource = new string[] { "0~5V", "0~10V", "0~20mA", "4~20mA" };
            // Column 0 keeps the row label. Cells 1–8 are swapped for the drop-down cells, so the
            // grid needs at least nine columns.
            dataGridViewConveRead.Rows[7].Cells[1] = col4cb1;
            dataGridViewConveRead.Rows[7].Cells[2] = col4cb2;
            dataGridViewConveRead.Rows[7].Cells[3] = col4cb3;
            dataGridViewConveRead.Rows[7].Cells[4] = col4cb4;
            dataGridViewConveRead.Rows[7].Cells[5] = col4cb5;
            dataGridViewConveRead.Rows[7].Cells[6] = col4cb6;
            dataGridViewConveRead.Rows[7].Cells[7] = col4cb7;
            dataGridViewConveRead.Rows[7].Cells[8] = col4cb8;
            // A newly placed cell has no value, so a default is set afterwards. "0~5V" appears in
            // all eight lists, so it is valid in every column.
            dataGridViewConveRead.Rows[7].Cells[1].Value = "0~5V";
            dataGridViewConveRead.Rows[7].Cells[2].Value = "0~5V";
            dataGridViewConveRead.Rows[7].Cells[3].Value = "0~5V";
            dataGridViewConveRead.Rows[7].Cells[4].Value = "0~5V";
            dataGridViewConveRead.Rows[7].Cells[5].Value = "0~5V";
            dataGridViewConveRead.Rows[7].Cells[6].Value = "0~5V";
            dataGridViewConveRead.Rows[7].Cells[7].Value = "0~5V";
            dataGridViewConveRead.Rows[7].Cells[8].Value = "0~5V";

            //多路温度采集
            dataGridViewMultiTempe.Rows.Add(new object[] { "温度值" });
            // Final layout: 0–2 readouts, 3 grey spacer, 4 sensor type, 5 wiring, 6–10 editable
            // parameters, 11–13 filler.
            dataGridViewMultiTempe.Rows.Add(new object[] { "传感器状态" });
            dataGridViewMultiTempe.Rows.Add(new object[] { "冷端温度" });
            dataGridViewMultiTempe.Rows.Add(new object[] { "" });
            dataGridViewMultiTempe.Rows[3].Height = 10;
            // Colours columns 0–8 of the spacer. This also assumes at least nine columns exist.
            for (int i = 0; i < 9; i++) { dataGridViewMultiTempe.Rows[3].Cells[i].Style.BackColor = Color.LightGray; }
            
            dataGridViewMultiTempe.Rows.Add(new object[] { "分度号" });            
            DataGridViewComboBoxCell c1 = new DataGridViewComboBoxCell();
            DataGridViewComboBoxCell c2 = new DataGridViewComboBoxCell();
            DataGridViewComboBoxCell c3 = new DataGridViewComboBoxCell();
            DataGridViewComboBoxCell c4 = new DataGridViewComboBoxCell();
            DataGridViewComboBoxCell c5 = new DataGridViewComboBoxCell();
            DataGridViewComboBoxCell c6 = new DataGridViewComboBoxCell();
            DataGridViewComboBoxCell c7 = new DataGridViewComboBoxCell();
            DataGridViewComboBoxCell c8 = new DataGridViewComboBoxCell();
            // Columns 1–4 list 17 types ending with "RES". Columns 5–8 list the same first 16
            // without "RES".
            c1.DataSource = new string[] { "B型", "E型", "J型", "K型", "N型", "R型", "S型", "T型", "Pt100", "Pt500", "Pt1000", "Cu50", "Cu100", "Ni100", "Ni500", "Ni1000", "RES" };
            c2.DataSource = new string[] { "B型", "E型", "J型", "K型", "N型", "R型", "S型", "T型", "Pt100", "Pt500", "Pt1000", "Cu50", "Cu100", "Ni100", "Ni500", "Ni1000", "RES" };
            c3.DataSource = new string[] { "B型", "E型", "J型", "K型", "N型", "R型", "S型", "T型", "Pt100", "Pt500", "Pt1000", "Cu50", "Cu100", "Ni100", "Ni500", "Ni1000", "RES" };
            c4.DataSource = new string[] { "B型", "E型", "J型", "K型", "N型", "R型", "S型", "T型", "Pt100", "Pt500", "Pt1000", "Cu50", "Cu100", "Ni100", "Ni500", "Ni1000", "RES" };
            c5.DataSource = new string[] { "B型", "E型", "J型", "K型", "N型", "R型", "S型", "T型", "Pt100", "Pt500", "Pt1000", "Cu50", "Cu100", "Ni100", "Ni500", "Ni1000", };
            c6.DataSource = new string[] { "B型", "E型", "J型", "K型", "N型", "R型", "S型", "T型", "Pt100", "Pt500", "Pt1000", "Cu50", "Cu100", "Ni100", "Ni500", "Ni1000", };
            c7.DataSource = new string[] { "B型", "E型", "J型", "K型", "N型", "R型", "S型", "T型", "Pt100", "Pt500", "Pt1000", "Cu50", "Cu100", "Ni100", "Ni500", "Ni1000", };
            c8.DataSource = new string[] { "B型", "E型", "J型", "K型", "N型", "R型", "S型", "T型", "Pt100", "Pt500", "Pt1000", "Cu50", "Cu100", "Ni100", "Ni500", "Ni1000", };
            // Row 4 is the "分度号" row added just above. Column 0 keeps its label.
            dataGridViewMultiTempe.Rows[4].Cells[1] = c1;
            dataGridViewMultiTempe.Rows[4].Cells[2] = c2;
            dataGridViewMultiTempe.Rows[4].Cells[3] = c3;
            dataGridViewMultiTempe.Rows[4].Cells[4] = c4;
            dataGridViewMultiTempe.Rows[4].Cells[5] = c5;
            dataGridViewMultiTempe.Rows[4].Cells[6] = c6;
            dataGridViewMultiTempe.Rows[4].Cells[7] = c7;
            dataGridViewMultiTempe.Rows[4].Cells[8] = c8;
            // "K型" is present in all eight lists, so this default is valid for every column.
            dataGridViewMultiTempe.Rows[4].Cells[1].Value = "K型";
            dataGridViewMultiTempe.Rows[4].Cells[2].Value = "K型";
            dataGridViewMultiTempe.Rows[4].Cells[3].Value = "K型";
            dataGridViewMultiTempe.Rows[4].Cells[4].Value = "K型";
            dataGridViewMultiTempe.Rows[4].Cells[5].Value = "K型";
            dataGridViewMultiTempe.Rows[4].Cells[6].Value = "K型";
            dataGridViewMultiTempe.Rows[4].Cells[7].Value = "K型";
            dataGridViewMultiTempe.Rows[4].Cells[8].Value = "K型";

            // This becomes row 5, holding the wiring selector for columns 1–8, each with the same
            // three choices.
            dataGridViewMultiTempe.Rows.Add(new object[] { "接线制" });
            DataGridViewComboBoxCell c11 = new DataGridViewComboBoxCell();
            DataGridViewComboBoxCell c12 = new DataGridViewComboBoxCell();
            DataGridViewComboBoxCell c13 = new DataGridViewComboBoxCell();
            DataGridViewComboBoxCell c14 = new DataGridViewComboBoxCell();
            DataGridViewComboBoxCell c15 = new DataGridViewComboBoxCell();
            DataGridViewComboBoxCell c16 = new DataGridViewComboBoxCell();
            DataGridViewComboBoxCell c17 = new DataGridViewComboBoxCell();
            DataGridViewComboBoxCell c18 = new DataGridViewComboBoxCell();
            c11.DataSource = new string[] { "2线", "3线", "4线" };
            c12.DataSource = new string[] { "2线", "3线", "4线" };
            c13.DataSource = new string[] { "2线", "3线", "4线" };
            c14.DataSource = new string[] { "2线", "3线", "4线" };
            c15.DataSource = new string[] { "2线", "3线", "4线" };
            c16.DataSource = new string[] { "2线", "3线", "4线" };
            c17.DataSource = new string[] { "2线", "3线", "4线" };
            c18.DataSource = new string[] { "2线", "3线", "4线" };
            dataGridViewMultiTempe.Rows[5].Cells[1] = c11;
            dataGridViewMultiTempe.Rows[5].Cells[2] = c12;
            dataGridViewMultiTempe.Rows[5].Cells[3] = c13;
            dataGridViewMultiTempe.Rows[5].Cells[4] = c14;
            dataGridViewMultiTempe.Rows[5].Cells[5] = c15;
            dataGridViewMultiTempe.Rows[5].Cells[6] = c16;
            dataGridViewMultiTempe.Rows[5].Cells[7] = c17;
            dataGridViewMultiTempe.Rows[5].Cells[8] = c18;
            // "2线" is the first entry of every wiring list.
            dataGridViewMultiTempe.Rows[5].Cells[1].Value = "2线";
            dataGridViewMultiTempe.Rows[5].Cells[2].Value = "2线";
            dataGridViewMultiTempe.Rows[5].Cells[3].Value = "2线";
            dataGridViewMultiTempe.Rows[5].Cells[4].Value = "2线";
            dataGridViewMultiTempe.Rows[5].Cells[5].Value = "2线";
            dataGridViewMultiTempe.Rows[5].Cells[6].Value = "2线";
            dataGridViewMultiTempe.Rows[5].Cells[7].Value = "2线";
            dataGridViewMultiTempe.Rows[5].Cells[8].Value = "2线";

            // Rows 6–10 are left as ordinary editable text cells. Rows 11–13 are filler.
            dataGridViewMultiTempe.Rows.Add(new object[] { "量程上限" });
            dataGridViewMultiTempe.Rows.Add(new object[] { "量程下限" });
            dataGridViewMultiTempe.Rows.Add(new object[] { "刷新时间" });
            dataGridViewMultiTempe.Rows.Add(new object[] { "冷端偏移" });
            dataGridViewMultiTempe.Rows.Add(new object[] { "读数偏移" });
            dataGridViewMultiTempe.Rows.Add(new object[] { "        " });
            dataGridViewMultiTempe.Rows.Add(new object[] { "" });
            dataGridViewMultiTempe.Rows.Add(new object[] { "" });

            // Setting SelectedIndex to 0 needs at least one item from the designer; an empty list
            // throws ArgumentOutOfRangeException.
            comboBoxMultiTempeOutpuChann.SelectedIndex = 0;
            comboBoxMultiTempeOutpuType.SelectedIndex = 0;

            //三相综合参数
            dataGridViewThreePhase.Rows.Add(new object[] { "有效电压V" });
            // Rows 0–8 carry the quantity labels, following the first label added above. Rows 9–13
            // are blank filler.
            dataGridViewThreePhase.Rows.Add(new object[] { "有效电流A" });
            dataGridViewThreePhase.Rows.Add(new object[] { "有功功率W" });
            dataGridViewThreePhase.Rows.Add(new object[] { "无功功率W" });
            dataGridViewThreePhase.Rows.Add(new object[] { "视在功率W" });
            dataGridViewThreePhase.Rows.Add(new object[] { "功率因数" });
            dataGridViewThreePhase.Rows.Add(new object[] { "功率角" });
            dataGridViewThreePhase.Rows.Add(new object[] { "电压夹角" });
            dataGridViewThreePhase.Rows.Add(new object[] { "电量kWh" });
            dataGridViewThreePhase.Rows.Add(new object[] { "        " });
            dataGridViewThreePhase.Rows.Add(new object[] { " " });
            dataGridViewThreePhase.Rows.Add(new object[] { " " });
            dataGridViewThreePhase.Rows.Add(new object[] { " " });
            dataGridViewThreePhase.Rows.Add(new object[] { " " });

            //网络设备的数据
            for (int j = 0; j < 64; j++)
            {
                // Creates 64 blank rows up front, one label cell each.
                dataGridViewNetDev.Rows.Add(new object[] { "" });
            }
            // Attached after the 64 rows are added, so adding those rows during construction never
            // runs the selection handler.
            dataGridViewNetDev.SelectionChanged += new EventHandler(dataGridViewNetDev_SelectionChanged);

            tabControl.Selecting +=tabControl_Selecting;
        }
        /// <summary>
        /// Blocks switching to a tab whose Tag text converts to false. Example: Tag "False" cancels
        /// the switch, Tag "True" lets it proceed, and a Tag whose text is empty is always allowed.
        /// </summary>
        private void tabControl_Selecting(object sender,TabControlCancelEventArgs e)
        {
            if (!String.IsNullOrEmpty(e.TabPage.Tag.ToString()) && !Convert.ToBoolean(e.TabPage.Tag))
            {
                e.Cancel = true;//使所选tabpage无效
            }
        }
        /// <summary>
        /// Draws an item's text 3 pixels below the top of its bounds, on the standard background
        /// and focus rectangle.
        /// </summary>
        private void ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // DrawItem can be raised with Index -1 when there is no item to draw, and indexing
            // Items with it would throw.
            if (e.Index < 0)
            {
                return;
            }
            e.DrawBackground();
            e.DrawFocusRectangle();

            using (SolidBrush brush = new SolidBrush(e.ForeColor))
                e.Graphics.DrawString(comboBoxTempSenserType.Items[e.Index].ToString(), e.Font, brush, e.Bounds.X, e.Bounds.Y + 3);
        }
        /// <summary>
        /// Same drawing as ComboBox_DrawItem, but the text comes from comboBoxEnergRangeType.
        /// </summary>
        private void ComboBox_DrawItemEnerg(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
            {
                return;
            }
            e.DrawBackground();
            e.DrawFocusRectangle();

            using (SolidBrush brush = new SolidBrush(e.ForeColor))
                e.Graphics.DrawString(comboBoxEnergRangeType.Items[e.Index].ToString(), e.Font, brush, e.Bounds.X, e.Bounds.Y + 3);
        }
        /// <summary>
        /// Has the EventHandler signature so it can also serve as an event handler; neither
        /// argument is read.
        /// </summary>
        void seriaPortDispl(object sender, EventArgs e)
        {   
            string[] ports=SerialPort.GetPortNames();
            // With no ports found, the tree and both combo lists keep their previous contents and
            // the tab is not changed.
            if (ports.Length > 0)
            {          
                treeView.Nodes.Clear();
                comboBoxCOMName.Items.Clear();
                for (int i = 0; i < ports.Length; i++)
                {
                    treeView.Nodes.Add(ports[i]);
                    comboBoxCOMName.Items.Add(ports[i]);
                    comboBoxMultiHostCOM.Items.Add(ports[i]);
                }
                // Preselects the last name returned. Example: for the array {"COM1","COM3"}, the
                // text becomes "COM3".
                comboBoxCOMName.Text = ports[ports.Length - 1];

                // Jumps back to the first tab after a successful refresh.
                tabControl.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Adds each IPv4 address of every running, non-loopback adapter as a tree node and as an
        /// entry in both IP combo boxes. The sender argument is unused.
        /// </summary>
        void localHostIP(object sender, bool sign)
        {
            Console.WriteLine("Available Network Interfaces:");
            NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces()
                       .Where(nic => nic.OperationalStatus == OperationalStatus.Up && nic.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                       .ToArray();

            // The list is cleared once, so comboBoxLocalIP holds the addresses of every adapter,
            // as the tree and comboBoxIP do.
            comboBoxLocalIP.Items.Clear();
            for (int i = 0; i < adapters.Length; i++)
            {
                foreach (UnicastIPAddressInformation ip in adapters[i].GetIPProperties().UnicastAddresses)
                {
                    // Skips IPv6 and other families, so an adapter with only IPv6 addresses adds
                    // nothing.
                    if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        string ipName = ip.Address.ToString();

                        // The 'LIP:' prefix keeps these nodes from matching a device code on
                        // click. For example, "LIP:1" has 'P' as its third character, which
                        // matches no branch in treeView_MouseClick.
                        treeView.Nodes.Add("LIP:" + ipName);
                        comboBoxLocalIP.Items.Add(ipName);
                        comboBoxIP.Items.Add(ipName);

                        // With several addresses, say A then B, each pass overwrites
                        // comboBoxLocalIP.Text, so it ends on B. comboBoxIP.Text is set only while
                        // it is empty, so it keeps A.
                        if (sign)
                        {
                            comboBoxLocalIP.Text = ipName;
                            // Fills comboBoxIP only while the listen button still reads "开始监听" and
                            // no address has been chosen, so an address the user already entered
                            // is kept.
                            if ((buttonHostOpen.Text == "开始监听") && (comboBoxIP.Text == ""))
                            {                                
                                comboBoxIP.Text = ipName;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Chooses the tab for the selected node from the first five characters of its text,
        /// matched as an exact device code first and then by single characters.
        /// </summary>
        private void treeView_MouseClick(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;//一个都没有被选择

            TreeNode selectNode = treeView.SelectedNode;//被选择的节点
            // Substring(0, 5) below would throw on shorter text. Port names like "COM3" are
            // skipped here.
            if (selectNode.Text.Length < 5) return;//节点必须不少于5个字符

            string s1 = selectNode.Text.Substring(0, 5);
            // Exact codes are tested before the fallback, so a listed code such as "SP035" goes to
            // the relay tab even though its third character is '0'.
            if (s1.Equals("SP016") || s1.Equals("SP015"))
            {
                tabControl.SelectedIndex = (int)TPI.tempe;
            }      
            else if (s1.Equals("SP014"))//SP014标准通讯协议
            {
                tabControl.SelectedIndex = (int)TPI.curre;
            }
            else if (s1.Equals("SP013"))//SP013标准协议-2
            {
                tabControl.SelectedIndex = (int)TPI.energ;
            }            
            else if (s1.Equals("SPxB9") || s1.Equals("SP037") || s1.Equals("SP030") ||
                s1.Equals("SP041") || s1.Equals("SP045") || s1.Equals("SP031"))//互感器AD 比例变换系数编程
            {
                tabControl.SelectedIndex = (int)TPI.sign;
            }
            else if (s1.Equals("SPxBA") || s1.Equals("SP035") || s1.Equals("SP036"))
            {
                tabControl.SelectedIndex = (int)TPI.relay;
            }
            else if (s1.Equals("SP017"))
            {
                tabControl.SelectedIndex = (int)TPI.frequ;
            }
            else if (s1.Equals("SP026") || s1.Equals("SP025"))
            {
                tabControl.SelectedIndex = (int)TPI.tempe_multi;
            }
            else
            {
                // Fallback on the third character. Example: "SP512" gives '5', which selects the
                // current tab. Any other character, such as 'M' from "COM10", leaves the tab
                // unchanged.
                string s2 = s1.Substring(2, 1);
                if (s2.Equals("1"))
                {
                    tabControl.SelectedIndex = (int)TPI.sign;
                }
                else if (s2.Equals("2"))
                {
                    tabControl.SelectedIndex = (int)TPI.relay;
                }
                else if (s2.Equals("3"))
                {
                    tabControl.SelectedIndex = (int)TPI.tempe_multi;
                }
                else if (s2.Equals("5"))
                {
                    tabControl.SelectedIndex = (int)TPI.curre;
                }
                else if (s2.Equals("6"))
                {
                    // For third character '6', the fifth character splits the choice. Example:
                    // "SP606" goes to the three-phase tab, while "SP601" goes to the energy tab.
                    string s3 = s1.Substring(4, 1);
                    if (s3.Equals("6"))
                    {
                        tabControl.SelectedIndex = (int)TPI.threePhase;
                    }
                    else
                    {
                        tabControl.SelectedIndex = (int)TPI.energ;
                    }
                }
                else if (s2.Equals("7"))
                {
                    tabControl.SelectedIndex = (int)TPI.insul;
                }
            }
        } 
    }
}
