/*
 * Checks the form at start-up and after detecting a device: the tab count and last tab title
 * ("insulation monitoring"), the port list in the tree, the Modbus CRC of a known frame, the log
 * entry for a reply whose CRC fails, and what detection writes into the tree, the device-type
 * label and a tab Tag.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SP;
using Xunit;

namespace SP.Tests
{
    public class BuildTests
    {
        [Fact]
        public void FormStartsWithItsTabsAndListsThePorts()
        {
            // The Device is created before the form, so its port already exists when the form
            // fills the tree.
            using (Device d = new Device("temp10.txt"))
            using (Form1 f = new Form1())
            {
                TabControl tabs = F.Get<TabControl>(f, "tabControl");
                Assert.Equal(12, tabs.TabPages.Count);
                Assert.Equal("绝缘监测", tabs.TabPages[11].Text);
                TreeView tree = F.Get<TreeView>(f, "treeView");
                Assert.Contains(d.Port, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
        }

        [Fact]
        public void ModbusCrcOfAKnownFrame()
        {
            Type crc = typeof(Form1).Assembly.GetType("SP.ModbusCrc16");
            // Slave 1, function 3 (read holding registers), start 0x0032, count 0x0028;
            // ComputeBytes must return the same CRC low byte first, the order Modbus puts on the
            // wire.
            byte[] frame = { 0x01, 0x03, 0x00, 0x32, 0x00, 0x28 };
            Assert.Equal((ushort)0x1BE4, (ushort)F.Call(crc, "Compute", (object)frame));
            Assert.Equal(new byte[] { 0xE4, 0x1B }, (byte[])F.Call(crc, "ComputeBytes", (object)frame));
        }

        [Fact]
        public void ReplyWithBadCrcIsReported()
        {
            using (Form1 f = new Form1())
            {
                // Slave 1, function 3, two data bytes 0x0010, then CRC bytes 00 00 that do not
                // match the frame, so the log must report received bad data.
                F.Receive(f, new byte[] { 0x01, 0x03, 0x02, 0x00, 0x10, 0x00, 0x00 }, false);
                Assert.Contains("收到错误数据", F.Log(f));
            }
        }

        [Fact]
        public void DetectsTheStandInOverAPty()
        {
            using (Device d = new Device("temp10.txt"))
            using (Form1 f = F.Connect(d))
            {
                TreeView tree = F.Get<TreeView>(f, "treeView");
                TreeNode port = tree.Nodes.Cast<TreeNode>().First(n => n.Text == d.Port);
                Assert.Equal("SP016:12345678,1", port.Nodes[0].Text);
                Assert.Equal("温度采集模块v100", F.Get<Label>(f, "labelDevType").Text);
                Assert.Equal("True", F.Get<TabControl>(f, "tabControl").TabPages[2].Tag.ToString());
            }
        }
    }
}
