using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SP;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SP.Tests
{
    /// <summary>
    /// The device stand-in of stubs/ on one end of a socat pseudo-terminal pair; SP opens the
    /// other end, linked as /dev/ttySP&lt;n&gt; so that SerialPort.GetPortNames lists it.
    /// </summary>
    public sealed class Device : IDisposable
    {
        public readonly string Port;
        readonly Process socat;
        static int next;

        public Device(string profile, string mode = "")
        {
            Port = "/dev/ttySP" + Interlocked.Increment(ref next);
            string prof = Path.Combine(Root, "stubs/profiles/" + profile);
            socat = Process.Start(new ProcessStartInfo("socat",
                "pty,link=" + Port + ",raw,echo=0 \"EXEC:mono " + Exe + " " + prof + (mode == "" ? "" : " " + mode) + "\"") { UseShellExecute = false });
            for (int i = 0; i < 100 && !File.Exists(Port); i++) Thread.Sleep(50);
            Thread.Sleep(500);
        }

        public void Dispose()
        {
            Stop(socat);
        }

        /// <summary>
        /// SIGTERM, so that socat removes its link and ends the stand-in it started.
        /// </summary>
        public static void Stop(Process p)
        {
            Process.Start("kill", p.Id.ToString()).WaitForExit();
            p.WaitForExit(2000);
        }

        public static string Exe { get { return Path.Combine(Root, "stubs/StandIn/bin/Debug/net48/StandIn.exe"); } }

        public static string Root
        {
            get
            {
                string d = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(d, "SP.slnx"))) d = Path.GetDirectoryName(d);
                return d;
            }
        }
    }

    static class F
    {
        const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        public static object Call(object f, string name, params object[] args)
        {
            Type t = f as Type ?? f.GetType();
            return t.GetMethod(name, All).Invoke(f is Type ? null : f, args);
        }
        public static void Click(Form1 f, string handler) { Call(f, handler, null, EventArgs.Empty); }
        public static void Tab(Form1 f, int page) { Get<TabControl>(f, "tabControl").SelectedIndex = page; }
        public static T Get<T>(Form1 f, string name) { return (T)typeof(Form1).GetField(name, All).GetValue(f); }
        public static void Set(Form1 f, string name, object v) { typeof(Form1).GetField(name, All).SetValue(f, v); }
        public static string Text(Form1 f, string name) { return Get<Control>(f, name).Text; }
        public static string Cell(DataGridView g, int row, int col) { return Convert.ToString(g.Rows[row].Cells[col].Value); }

        /// <summary>
        /// Clicks a cell of a grid as the user does: the cell becomes current, then the content
        /// click handler runs.
        /// </summary>
        public static void ClickCell(Form1 f, DataGridView g, string handler, int row, int col)
        {
            g.CurrentCell = g.Rows[row].Cells[col];
            Call(f, handler, g, new DataGridViewCellEventArgs(col, row));
        }

        /// <summary>
        /// Puts a reply into the receive buffer as the port would and runs the receive timer.
        /// withCrc appends the frame's CRC-16/MODBUS over the body, low byte first.
        /// </summary>
        public static void Receive(Form1 f, byte[] frame, bool withCrc)
        {
            if (withCrc)
            {
                ushort crc = (ushort)Call(typeof(Form1).Assembly.GetType("SP.ModbusCrc16"), "Compute", (object)frame);
                frame = frame.Concat(new[] { (byte)crc, (byte)(crc >> 8) }).ToArray();
            }
            frame.CopyTo(Get<byte[]>(f, "rBuf"), 0);
            Set(f, "rNum", frame.Length);
            Call(f, "timerUart_Tick", null, EventArgs.Empty);
        }

        public static string Log(Form1 f) { return Get<RichTextBox>(f, "richTextBoxStatu").Text; }

        /// <summary>
        /// One poll-timer tick (sends the queued frame or the poll), then the receive timer
        /// until the reply is decoded.
        /// </summary>
        public static void Tick(Form1 f)
        {
            Call(f, "timerPoll_Tick", null, EventArgs.Empty);
            for (int i = 0; i < 12; i++)
            {
                Thread.Sleep(50);
                Call(f, "timerUart_Tick", null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Connects on the COM tab to the stand-in's port, as the user does: the port node,
        /// then 连接设备, then polls until the device is detected.
        /// </summary>
        public static Form1 Connect(Device d)
        {
            Form1 f = new Form1();
            f.Show();
            Get<ComboBox>(f, "comboBoxCOMName").Text = d.Port;
            Click(f, "buttonConneCOM_Click");
            for (int i = 0; i < 5 && Get<uint>(f, "device_id") == 0; i++) Tick(f);
            return f;
        }
    }
}

namespace SP.Tests
{
    /// <summary>
    /// The stand-in on a network transport (tcp-server, tcp-client or udp), on loopback.
    /// </summary>
    public sealed class NetDevice : IDisposable
    {
        readonly Process p;

        public NetDevice(string profile, params string[] mode)
        {
            p = Process.Start(new ProcessStartInfo("mono", Device.Exe + " " + Path.Combine(Device.Root, "stubs/profiles/" + profile) + " " + string.Join(" ", mode)) { UseShellExecute = false });
            Thread.Sleep(800);
        }

        public void Dispose()
        {
            p.Kill();
            p.WaitForExit(2000);
        }
    }

    static class N
    {
        /// <summary>
        /// Picks the "LIP:" node and the protocol on the Net tab, fills the address and port, and
        /// clicks the host link button; then polls, pumping the window's messages for the
        /// receive threads, until the device is detected.
        /// </summary>
        public static TreeNode Link(Form1 f, string proto, string ip, int port)
        {
            IntPtr handle = f.Handle;
            TreeView tree = F.Get<TreeView>(f, "treeView");
            TreeNode lip = tree.Nodes.Cast<TreeNode>().First(n => n.Text.StartsWith("LIP:"));
            tree.SelectedNode = lip;
            F.Call(f, "treeView_AfterSelect", tree, new TreeViewEventArgs(lip));
            F.Get<ComboBox>(f, "comboBoxHostProtoType").Text = proto;
            F.Get<ComboBox>(f, "comboBoxIP").Text = ip;
            F.Get<TextBox>(f, "textBoxPort").Text = port.ToString();
            F.Click(f, "buttonHostOpen_Click");
            for (int i = 0; i < 60 && lip.Nodes.Count == 0; i++)
            {
                if (i % 10 == 0) F.Call(f, "timerPoll_Tick", null, EventArgs.Empty);
                Thread.Sleep(50);
                Application.DoEvents();
            }
            return lip;
        }

        /// <summary>
        /// Pumps the window's messages until the condition holds or about 3 s have passed.
        /// </summary>
        public static void Pump(Func<bool> done)
        {
            for (int i = 0; i < 60 && !done(); i++)
            {
                Thread.Sleep(50);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// 搜索设备 once, then waits for the replies.
        /// </summary>
        public static void Search(Form1 f, Func<bool> done)
        {
            f.Show();
            F.Click(f, "buttonNetSearc_Click");
            Pump(done);
        }

        /// <summary>
        /// Closes the search socket, so its receive thread ends before the form goes.
        /// </summary>
        public static void EndSearch(Form1 f)
        {
            F.Get<System.Net.Sockets.UdpClient>(f, "udpClient").Close();
            Pump(() => F.Log(f).Contains("搜索异常"));
        }

        /// <summary>
        /// One temperature read over the link: 读取温度, one poll, the reply, 停止读取.
        /// </summary>
        public static string ReadTemp(Form1 f)
        {
            F.Click(f, "buttonReadTemp_Click");
            F.Call(f, "timerPoll_Tick", null, EventArgs.Empty);
            Pump(() => F.Get<Label>(f, "labelTemp").Text == "25.3℃");
            F.Click(f, "buttonReadTemp_Click");
            return F.Get<Label>(f, "labelTemp").Text;
        }

        /// <summary>
        /// The same button again closes the link; the receive threads end through Invoke.
        /// </summary>
        public static void Close(Form1 f)
        {
            F.Click(f, "buttonHostOpen_Click");
            for (int i = 0; i < 20; i++)
            {
                Thread.Sleep(50);
                Application.DoEvents();
            }
        }
    }
}
