using System;
using System.Linq;
using System.Windows.Forms;
using SP;
using Xunit;

namespace SP.Tests
{
    public class NetTests
    {
        [Fact]
        public void DetectsOverUdp()
        {
            using (new NetDevice("temp10.txt", "udp", "15021"))
            using (Form1 f = new Form1())
            {
                TreeNode lip = N.Link(f, "UDP", "127.0.0.1", 15021);
                Assert.Equal("SP016:12345678,1,127.0.0.1:15021", lip.Nodes[0].Text);
                N.Close(f);
                Assert.Empty(lip.Nodes);
            }
        }

        [Fact]
        public void DetectsAsTcpClient()
        {
            using (new NetDevice("temp10.txt", "tcp-server", "15022"))
            using (Form1 f = new Form1())
            {
                TreeNode lip = N.Link(f, "TCP_Client", "127.0.0.1", 15022);
                Assert.Equal("SP016:12345678,1,127.0.0.1:15022", lip.Nodes[0].Text);
                N.Close(f);
                Assert.Empty(lip.Nodes);
            }
        }

        [Fact]
        public void DetectsAsTcpServer()
        {
            using (Form1 f = new Form1())
            {
                IntPtr h = f.Handle;
                TreeView tree = F.Get<TreeView>(f, "treeView");
                string ip = tree.Nodes.Cast<TreeNode>().First(n => n.Text.StartsWith("LIP:")).Text.Substring(4);
                using (new NetDevice("temp10.txt", "tcp-client", ip, "15023"))
                {
                    TreeNode lip = N.Link(f, "TCP_Server", ip, 15023);
                    Assert.StartsWith("SP016:12345678,1," + ip + ":", lip.Nodes[0].Text);
                    N.Close(f);
                    Assert.Empty(lip.Nodes);
                }
            }
        }
    }
}
