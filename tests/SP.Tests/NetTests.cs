/*
 * Exercises the network side of Form1: linking to simulated NetDevice endpoints over UDP and in
 * both TCP roles, then searching for, listing, editing and clearing network modules. In most tests
 * the simulated device is created before the form and is disposed after it. Controls, fields and
 * handlers are named as strings. The last two tests need no device: they pass 170-byte records
 * straight into the form's record routines to check the field layout and how duplicate modules are
 * recognised.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SP;
using Xunit;

namespace SP.Tests
{
    public class NetTests
    {
        /// <summary>
        /// Each row pairs the simulated device's transport with the form's link mode that should
        /// reach it: a UDP device with UDP mode, and a device acting as TCP server with the form as
        /// TCP client. Each row and each test uses its own port, so runs do not collide.
        /// </summary>
        [Theory]
        [InlineData("udp", "UDP", 15021)]
        [InlineData("tcp-server", "TCP_Client", 15022)]
        public void DetectsAndReadsOverUdpOrAsTcpClient(string transport, string mode, int port)
        {
            // The device exists before the form links to it and outlives the form, because the
            // using blocks are disposed in reverse order.
            using (new NetDevice("temp10.txt", transport, port.ToString()))
            using (Form1 f = new Form1())
            {
                TreeNode lip = N.Link(f, mode, "127.0.0.1", port);
                Assert.Equal("SP016:12345678,1,127.0.0.1:" + port, lip.Nodes[0].Text);
                Assert.Equal("25.3℃", N.ReadTemp(f));
                N.Close(f);
                // After the close call the link node has no children, so a closed connection is
                // removed from the tree, not left in it.
                Assert.Empty(lip.Nodes);
            }
        }

        [Fact]
        public void DetectsAndReadsAsTcpServer()
        {
            using (Form1 f = new Form1())
            {
                // Reading Handle forces the form's window handle to be created here, before any
                // device connects.
                IntPtr h = f.Handle;
                TreeView tree = F.Get<TreeView>(f, "treeView");
                // The local address is the first tree node whose text starts with LIP:, with those
                // four characters cut off, so the device dials an address the form itself lists.
                string ip = tree.Nodes.Cast<TreeNode>().First(n => n.Text.StartsWith("LIP:")).Text.Substring(4);
                using (new NetDevice("temp10.txt", "tcp-client", ip, "15023"))
                {
                    TreeNode lip = N.Link(f, "TCP_Server", ip, 15023);
                    // Only the prefix is compared because the operating system picks the client's
                    // source port.
                    Assert.StartsWith("SP016:12345678,1," + ip + ":", lip.Nodes[0].Text);
                    Assert.Equal("25.3℃", N.ReadTemp(f));
                    // A second adapter's node after this one, and a client that is never listed
                    // leaves: the walk for its node stays among this node's children.
                    tree.Nodes.Add("LIP:198.51.100.1");
                    // The hub.txt device connects and is disposed within this one statement, so it
                    // is gone before the pumps that follow.
                    using (new NetDevice("hub.txt", "tcp-client", ip, "15023")) N.Pump(() => false);
                    N.Pump(() => false);
                    // Exactly one child remains under the link, the original device, after the
                    // short-lived client has come and gone.
                    Assert.Single(lip.Nodes);
                    F.Click(f, "label75_Click");
                    // The expected text is the link's child node text followed by CRLF.
                    Assert.Contains(lip.Nodes[0].Text + "\r\n", F.Log(f));
                    N.Close(f);
                    Assert.Empty(lip.Nodes);
                }
            }
        }
    

        /// <summary>
        /// Column 0 is the module name column, which later tests read to find LAB2.
        /// </summary>
        static string Cell(Form1 f, int row, int col)
        {
            return F.Cell(F.Get<DataGridView>(f, "dataGridViewNetDev"), row, col);
        }

        [Fact]
        public void SearchFindsTheModuleAndUpdatesItWhenFoundAgain()
        {
            using (new NetDevice("net.txt", "discovery"))
            using (Form1 f = new Form1())
            {
                // The wait ends when exactly one module is counted, so the asserts below see the
                // grid filled from the single net.txt module.
                N.Search(f, () => F.Get<int>(f, "NetDevNum") == 1);
                Assert.Equal(new[] { "SPNET", "127.0.0.1", "020000000001", "10" }, Enumerable.Range(0, 4).Select(c => Cell(f, 0, c)));
                // With the name blanked, the next search can only refill it by rewriting the
                // existing row.
                F.Get<DataGridView>(f, "dataGridViewNetDev").Rows[0].Cells[0].Value = "";
                // Searching for the same module again logs the exists-and-updated message instead
                // of adding a row, and the count stays at 1.
                N.Search(f, () => F.Log(f).Contains("设备已存在,更新成功"));
                N.Pump(() => Cell(f, 0, 0) != "");
                Assert.Equal("SPNET", Cell(f, 0, 0));
                Assert.Equal(1, F.Get<int>(f, "NetDevNum"));
                N.EndSearch(f);
            }
        }

        [Fact]
        public void ModuleSettingsAreShownEditedAndStored()
        {
            using (new NetDevice("net.txt", "discovery"))
            using (Form1 f = new Form1())
            {
                N.Search(f, () => F.Get<int>(f, "NetDevNum") == 1);
                // After the search, the settings panel already shows the net.txt module's values,
                // with manual addressing selected.
                Assert.Equal("127.0.0.1", F.Get<TextBox>(f, "textBoxDevIP").Text);
                Assert.Equal("255.0.0.0", F.Get<TextBox>(f, "textBoxDevSubMask").Text);
                Assert.Equal("1093", F.Get<TextBox>(f, "textBoxDevDestiPort").Text);
                Assert.Equal("502", F.Get<TextBox>(f, "textBoxDevLocalPort").Text);
                Assert.True(F.Get<RadioButton>(f, "radioButtonManuaIP").Checked);
                F.Get<TextBox>(f, "textBoxDevName").Text = "LAB2";
                F.Get<TextBox>(f, "textBoxDevLocalPort").Text = "4001";
                // The test waits for the success message, then searches until the grid shows LAB2,
                // which shows the module kept the edit, including the new local port of 4001.
                F.Click(f, "buttonDevNetSet_Click");
                N.Pump(() => F.Log(f).Contains("网络参数设置成功"));
                Assert.Contains("网络参数设置成功", F.Log(f));
                N.Search(f, () => Cell(f, 0, 0) == "LAB2");
                Assert.Equal("LAB2", Cell(f, 0, 0));
                Assert.Equal("4001", F.Get<TextBox>(f, "textBoxDevLocalPort").Text);
                N.EndSearch(f);
            }
        }

        [Fact]
        public void ProtocolAndAddressModeEnableTheirFieldsAndDefaultsFill()
        {
            using (Form1 f = new Form1())
            {
                f.Show();
                F.Click(f, "buttonDefauSetti_Click");
                Assert.Equal("192.168.1.200", F.Get<TextBox>(f, "textBoxDevIP").Text);
                Assert.Equal("SPDev", F.Get<TextBox>(f, "textBoxDevName").Text);
                Assert.False(F.Get<TextBox>(f, "textBoxDevDesti").Enabled);
                Assert.True(F.Get<TextBox>(f, "textBoxDevLocalPort").Enabled);
                // Switching to TCP_Client reverses both: the destination box opens and the local
                // port box locks.
                F.Get<ComboBox>(f, "comboBoxProtoType").Text = "TCP_Client";
                Assert.True(F.Get<TextBox>(f, "textBoxDevDesti").Enabled);
                Assert.False(F.Get<TextBox>(f, "textBoxDevLocalPort").Enabled);
                // Automatic addressing locks the IP box, and returning to manual opens it again.
                F.Get<RadioButton>(f, "radioButtonAutoIP").Checked = true;
                Assert.False(F.Get<TextBox>(f, "textBoxDevIP").Enabled);
                F.Get<RadioButton>(f, "radioButtonManuaIP").Checked = true;
                Assert.True(F.Get<TextBox>(f, "textBoxDevIP").Enabled);
            }
        }

        [Fact]
        public void ClearEmptiesTheList()
        {
            using (new NetDevice("net.txt", "discovery"))
            using (Form1 f = new Form1())
            {
                N.Search(f, () => F.Get<int>(f, "NetDevNum") == 1);
                F.Click(f, "buttonDevClear_Click");
                // Clearing resets the count to 0, and cell 0,0 then reads as empty text.
                Assert.Equal(0, F.Get<int>(f, "NetDevNum"));
                Assert.Equal("", Cell(f, 0, 0));
                N.EndSearch(f);
            }
        }

        [Fact]
        public void RecordRoundTripsThroughThePanel()
        {
            using (Form1 f = new Form1())
            {
                // Only the bytes set below differ from zero, and each one is tied to an assertion
                // that follows.
                byte[] rec = new byte[170];
                rec[0] = (byte)'S'; rec[1] = (byte)'P'; rec[2] = 1;
                new byte[] { 10, 1, 2, 3, 255, 255, 0, 0, 10, 1, 2, 254 }.CopyTo(rec, 3);
                // Bytes 19 to 20 and 21 to 22 are big-endian ports: 0x1388 is 5000 for the local
                // port and 0x03E8 is 1000 for the destination port. Byte 23 = 3 leads to protocol
                // index 2, and byte 59 = 1 leads to automatic addressing.
                rec[19] = 0x13; rec[20] = 0x88; rec[21] = 0x03; rec[22] = 0xE8; rec[23] = 3; rec[59] = 1;
                // The name starts at byte 41 and the destination host at byte 69, which the host
                // assert reads back as host.lan.
                System.Text.Encoding.ASCII.GetBytes("NODE7").CopyTo(rec, 41);
                System.Text.Encoding.ASCII.GetBytes("host.lan").CopyTo(rec, 69);
                F.Call(f, "netDevSettiDispl", (object)rec);
                Assert.Equal("10.1.2.3", F.Get<TextBox>(f, "textBoxDevIP").Text);
                Assert.Equal("host.lan", F.Get<TextBox>(f, "textBoxDevDesti").Text);
                Assert.Equal("5000", F.Get<TextBox>(f, "textBoxDevLocalPort").Text);
                Assert.Equal("1000", F.Get<TextBox>(f, "textBoxDevDestiPort").Text);
                Assert.Equal(2, F.Get<ComboBox>(f, "comboBoxProtoType").SelectedIndex);
                Assert.True(F.Get<RadioButton>(f, "radioButtonAutoIP").Checked);
                // ToArray passes a copy, so the comparisons below run against the untouched rec;
                // the returned record carries 2 at byte 2 where the input had 1.
                byte[] back = (byte[])F.Call(f, "netDevSettiUpdat", (object)rec.ToArray());
                Assert.Equal(2, back[2]);
                // Bytes 3 to 69 and 69 to 78 must come back unchanged, so displaying the record
                // and writing it back preserves address, ports, type, name and host byte for byte.
                Assert.Equal(rec.Skip(3).Take(67).ToArray(), back.Skip(3).Take(67).ToArray());
                Assert.Equal(rec.Skip(69).Take(10).ToArray(), back.Skip(69).Take(10).ToArray());
            }
        }

        [Fact]
        public void ModulesAreToldApartByMac()
        {
            using (Form1 f = new Form1())
            {
                f.Show();
                byte[] a = new byte[170], b = new byte[170];
                // The two records differ only at byte 39, so that byte alone makes b count as a
                // second module.
                a[39] = 1; b[39] = 2;
                Assert.True((bool)F.Call(f, "is_new_netDev", (object)a));
                Assert.True((bool)F.Call(f, "is_new_netDev", (object)b));
                // Changing another byte of a and offering it again is not a new module: the stored
                // copy is updated in place (the first record's byte 3 becomes 9), and the count
                // stays at 2.
                a[3] = 9;
                Assert.False((bool)F.Call(f, "is_new_netDev", (object)a));
                Assert.Equal(9, F.Get<byte[]>(f, "NetDevData")[3]);
                Assert.Equal(2, F.Get<int>(f, "NetDevNum"));
            }
        }
    }
}
