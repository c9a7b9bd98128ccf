/*
 * Drives the main serial connection through the form's handlers against a Device: refreshing
 * ports, picking tree nodes, disconnecting, changing port settings, the bounds on the poll and
 * receive intervals, reading and setting the device's own address and rate, the hidden activation
 * button and the status log. Most tests follow a handler call with a read of the log or a control,
 * so each assertion sees what the device's reply produced. Tab Tags read True after detection and
 * False after disconnect, and with no device the tab control falls back to tab 0.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using SP;
using Xunit;

namespace SP.Tests
{
    public class ConnectionTests
    {
        /// <summary>
        /// Finds the tree root whose text equals the device's port name; First throws if that root
        /// has been dropped.
        /// </summary>
        static TreeNode PortNode(Form1 f, Device d)
        {
            return F.Get<TreeView>(f, "treeView").Nodes.Cast<TreeNode>().First(n => n.Text == d.Port);
        }

        [Fact]
        public void RefreshKeepsAnOpenPortConnected()
        {
            using (Device d = new Device("temp10.txt"))
            using (Form1 f = F.Connect(d))
            {
                // Refreshing the list must not close the open port, change the button back from
                // its disconnect caption, or lose the selected port node.
                F.Click(f, "buttonPortRefre_Click");
                Assert.True(F.Get<SerialPort>(f, "serialPort").IsOpen);
                Assert.Equal("断开连接", F.Get<Button>(f, "buttonConneCOM").Text);
                Assert.Equal(d.Port, F.Get<TreeView>(f, "treeView").SelectedNode.Text);
                F.Tick(f);
                Assert.Equal("SP016:12345678,1", PortNode(f, d).Nodes[0].Text);
            }
        }

        [Fact]
        public void TreeClicksPickPortAddressAndDevice()
        {
            using (Device d = new Device("temp10.txt"))
            using (Form1 f = F.Connect(d))
            {
                TreeView tree = F.Get<TreeView>(f, "treeView");
                TabControl tabs = F.Get<TabControl>(f, "tabControl");
                // The local-IP root is labelled "LIP:" plus the address, so Substring(4) is what
                // the combo box must show after the node is picked.
                TreeNode lip = tree.Nodes.Cast<TreeNode>().First(n => n.Text.StartsWith("LIP:"));
                tree.SelectedNode = lip;
                Assert.Equal(1, tabs.SelectedIndex);
                Assert.Equal(lip.Text.Substring(4), F.Get<ComboBox>(f, "comboBoxLocalIP").Text);
                tree.SelectedNode = PortNode(f, d);
                Assert.Equal(0, tabs.SelectedIndex);
                Assert.Equal(d.Port, F.Get<ComboBox>(f, "comboBoxCOMName").Text);
                // The slave address is set to 7 and the lower limit emptied, so both values
                // checked below must come from selecting the device node: the address goes back to
                // 1 and -200 is read from the device.
                F.Get<TextBox>(f, "textBoxSlaveAdd").Text = "7";
                F.Get<TextBox>(f, "textBoxTempDevLimitDown").Text = "";
                tree.SelectedNode = PortNode(f, d).Nodes[0];
                Assert.Equal(2, tabs.SelectedIndex);
                Assert.Equal("1", F.Get<TextBox>(f, "textBoxSlaveAdd").Text);
                // Ten receive-timer runs 50 ms apart give the reply about half a second to arrive
                // and be decoded.
                for (int i = 0; i < 10; i++) { System.Threading.Thread.Sleep(50); F.Call(f, "timerUart_Tick", null, EventArgs.Empty); }
                Assert.Equal("-200", F.Get<TextBox>(f, "textBoxTempDevLimitDown").Text);
            }
        }

        [Fact]
        public void DisconnectClosesClearsAndLocks()
        {
            using (Device d = new Device("temp10.txt"))
            using (Form1 f = F.Connect(d))
            {
                TabControl tabs = F.Get<TabControl>(f, "tabControl");
                // The Tag is set by hand so the check below shows that disconnect clears tab 11 as
                // well as tab 2.
                tabs.TabPages[11].Tag = true;
                F.Click(f, "buttonConneCOM_Click");
                Assert.False(F.Get<SerialPort>(f, "serialPort").IsOpen);
                Assert.Empty(PortNode(f, d).Nodes);
                Assert.Equal("连接设备", F.Get<Button>(f, "buttonConneCOM").Text);
                Assert.Equal("False", tabs.TabPages[2].Tag.ToString());
                Assert.Equal("False", tabs.TabPages[11].Tag.ToString());
            }
        }

        [Fact]
        public void PortSettingsChangeReopensThePort()
        {
            using (Device d = new Device("temp10.txt"))
            using (Form1 f = F.Connect(d))
            {
                SerialPort port = F.Get<SerialPort>(f, "serialPort");
                // Each change must take effect on the port while it stays open, as the checks
                // below confirm.
                F.Get<ComboBox>(f, "comboBoxCOMRate").SelectedItem = "19200";
                F.Get<ComboBox>(f, "comboBoxParity").SelectedItem = "EVEN";
                F.Get<ComboBox>(f, "comboBoxStopBit").SelectedItem = "2bit";
                Assert.True(port.IsOpen);
                Assert.Equal(19200, port.BaudRate);
                Assert.Equal(Parity.Even, port.Parity);
                Assert.Equal(StopBits.Two, port.StopBits);
            }
        }

        [Fact]
        public void PollAndReceiveIntervalsKeepTheirBounds()
        {
            using (Form1 f = new Form1())
            {
                TextBox poll = F.Get<TextBox>(f, "textBoxPollTime");
                // 49 and 30001 both fall back to 1000, while 30000 is kept, so 30000 is accepted
                // as the upper bound.
                poll.Text = "49";
                Assert.Equal(1000, F.Get<int>(f, "PollInterval"));
                poll.Text = "30000";
                Assert.Equal(30000, F.Get<int>(f, "PollInterval"));
                poll.Text = "30001";
                Assert.Equal(1000, F.Get<int>(f, "PollInterval"));
                // A receive interval of 9 is replaced by 100 once the open button is clicked; 2000
                // is kept as typed.
                F.Get<TextBox>(f, "textBoxReceiInterval").Text = "9";
                F.Click(f, "buttonOpenCom_Click");
                Assert.Equal(100, F.Get<int>(f, "UartReceiInterval"));
                F.Get<TextBox>(f, "textBoxReceiInterval").Text = "2000";
                F.Click(f, "buttonOpenCom_Click");
                F.Click(f, "buttonOpenCom_Click");
                Assert.Equal(2000, F.Get<int>(f, "UartReceiInterval"));
            }
        }

        [Fact]
        public void DeviceCommSettingsAreReadBack()
        {
            using (Device d = new Device("temp10.txt"))
            using (Form1 f = F.Connect(d))
            {
                // Index 0 is set first, so the expected index 3 can only come from the read.
                F.Get<ComboBox>(f, "comboBoxDevRate").SelectedIndex = 0;
                F.Click(f, "buttonDevRead_Click");
                F.Tick(f);
                Assert.Contains("读取成功", F.Log(f));
                Assert.Equal("1", F.Get<ComboBox>(f, "comboBoxDevAdd").Text);
                Assert.Equal(3, F.Get<ComboBox>(f, "comboBoxDevRate").SelectedIndex);
            }
        }

        [Fact]
        public void NewAddressIsSetAndFoundAsASecondDevice()
        {
            using (Device d = new Device("temp10.txt"))
            using (Form1 f = F.Connect(d))
            {
                // Address 2 is written to the device; connecting to slave 2 then adds a second
                // node beside the first, with the digit after the comma following the address.
                F.Get<ComboBox>(f, "comboBoxDevAdd").Text = "2";
                F.Click(f, "buttonDevSet_Click");
                F.Tick(f);
                Assert.Contains("设置成功", F.Log(f));
                F.Get<TextBox>(f, "textBoxSlaveAdd").Text = "2";
                F.Click(f, "buttonConneNew_Click");
                F.Tick(f);
                Assert.Equal(new[] { "SP016:12345678,1", "SP016:12345678,2" }, PortNode(f, d).Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
        }

        [Fact]
        public void HiddenActivationSendsAndShowsTheReply()
        {
            using (Device d = new Device("temp10.txt"))
            using (Form1 f = F.Connect(d))
            {
                f.Show();
                // This text in the poll-time box reveals the activation button; the form is shown
                // first because Visible reports false for a control on a hidden form.
                F.Get<TextBox>(f, "textBoxPollTime").Text = "act32z";
                Assert.True(F.Get<Button>(f, "buttonActiv").Visible);
                F.Click(f, "buttonActiv_Click");
                F.Tick(f);
                Assert.Contains("__activ:F7B68A27,x", F.Log(f));
            }
        }

        [Fact]
        public void StatusLogShowsFramesClearsTrimsAndTimesOut()
        {
            using (Device d = new Device("temp10.txt"))
            using (Form1 f = F.Connect(d))
            {
                // With poll display on, the log shows each sent frame after " T:" and each reply
                // after " R:"; here a read of 4 registers from 0x0052 at slave 1 and its 8-byte
                // answer.
                F.Get<CheckBox>(f, "checkBoxDisplayPoll").Checked = true;
                F.Click(f, "buttonDevRead_Click");
                F.Tick(f);
                Assert.Contains(" T: 01 03 00 52 00 04", F.Log(f));
                Assert.Contains(" R: 01 03 08 00 01", F.Log(f));
                F.Click(f, "button1_Click");
                Assert.Equal("", F.Log(f));
                // Nothing answers at address 9, so the next poll tick logs a reply timeout.
                F.Get<TextBox>(f, "textBoxSlaveAdd").Text = "9";
                F.Click(f, "buttonDevRead_Click");
                F.Tick(f);
                F.Call(f, "timerPoll_Tick", null, EventArgs.Empty);
                Assert.Contains("等待应答超时", F.Log(f));
                // A log of 20481 characters, one over 20480, is cleared by the next poll tick, and
                // "0" is all that remains.
                F.Get<RichTextBox>(f, "richTextBoxStatu").Text = new string('x', 20481);
                F.Call(f, "timerPoll_Tick", null, EventArgs.Empty);
                Assert.Equal("0", F.Log(f));
            }
        }

        [Fact]
        public void DeviceTabsStayLockedUntilDetected()
        {
            using (Form1 f = new Form1())
            {
                f.Show();
                TabControl tabs = F.Get<TabControl>(f, "tabControl");
                // With no device detected, choosing tab 11 or tab 2 is undone and tab 0 stays
                // selected.
                tabs.SelectedIndex = 11;
                Assert.Equal(0, tabs.SelectedIndex);
                tabs.SelectedIndex = 2;
                Assert.Equal(0, tabs.SelectedIndex);
            }
        }

        [Fact]
        public void GenericTypeDecodesIntoModelNameAndTab()
        {
            using (Device d = new Device("three0616.txt"))
            using (Form1 f = F.Connect(d))
            {
                // This device's type decodes to model SP616 in the node and sets the Tag of tab 9
                // instead of tab 2.
                Assert.Equal("SP616:12345683,1", PortNode(f, d).Nodes[0].Text);
                Assert.Equal("True", F.Get<TabControl>(f, "tabControl").TabPages[9].Tag.ToString());
            }
        }

        [Fact]
        public void AReplyIsDecodedOnlyOnceItStopsGrowing()
        {
            using (Device d = new Device("temp10.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Click(f, "buttonDevRead_Click");
                // The first receive tick after the reply has arrived does not decode it; only the
                // second does, once the received data has stayed the same across two ticks.
                F.Call(f, "timerPoll_Tick", null, EventArgs.Empty);
                System.Threading.Thread.Sleep(300);
                F.Call(f, "timerUart_Tick", null, EventArgs.Empty);
                Assert.DoesNotContain("读取成功", F.Log(f));
                F.Call(f, "timerUart_Tick", null, EventArgs.Empty);
                Assert.Contains("读取成功", F.Log(f));
            }
        }
    }
}
