/*
 * Tests the hub port, which opens separately from the main connection, and the
 * insulation-monitoring tab. Hub commands go out from the read and set buttons and are decoded by
 * the hub receive timer, which HubReply runs after a pause, so every check of a hub reply comes
 * after it. One test builds its own pseudo-terminal pair with socat to feed the form a hand-made
 * reply. Insulation tests read measurements, alarm thresholds and reference resistors, write new
 * values, clear a field and read again, and send calibration commands whose replies land in the
 * log.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SP;
using Xunit;

namespace SP.Tests
{
    public class HubInsulTests
    {

        /// <summary>
        /// Shows the form, enters the port name in the hub combo box and clicks open; the caller
        /// disposes of the form.
        /// </summary>
        static Form1 OpenHub(string port)
        {
            Form1 f = new Form1();
            f.Show();
            F.Get<ComboBox>(f, "comboBoxMultiHostCOM").Text = port;
            F.Click(f, "buttonComOpen_Click");
            return f;
        }

        /// <summary>
        /// Lets the hub answer, then runs the hub port's receive timer once, as it fires.
        /// </summary>
        static void HubReply(Form1 f)
        {
            Thread.Sleep(400);
            F.Call(f, "timerUartMH_Tick", null, EventArgs.Empty);
        }

        [Fact]
        public void HubPortOpensWithItsSettingsAndCloses()
        {
            using (Device d = new Device("hub.txt"))
            using (Form1 f = new Form1())
            {
                f.Show();
                // Read and set before the port is open must log that the serial port is not open.
                F.Click(f, "buttonMultiHostRead_Click");
                F.Click(f, "buttonMultiHostSet_Click");
                Assert.Contains("串口未打开", F.Log(f));
                F.Get<ComboBox>(f, "comboBoxMultiHostCOM").Text = d.Port;
                // An empty rate makes the open fail with an open error in the log.
                F.Get<ComboBox>(f, "comboBoxMultiHostRate").Text = "";
                F.Click(f, "buttonComOpen_Click");
                Assert.Contains("串口打开错误", F.Log(f));
                F.Get<ComboBox>(f, "comboBoxMultiHostRate").Text = "19200";
                F.Get<ComboBox>(f, "comboBoxMultiHostDataBit").Text = "7bit";
                F.Click(f, "buttonComOpen_Click");
                SerialPort mh = F.Get<SerialPort>(f, "serialPortMH");
                Assert.True(mh.IsOpen);
                Assert.Equal(19200, mh.BaudRate);
                Assert.Equal(7, mh.DataBits);
                // The open button toggles, so a second click closes the port.
                F.Click(f, "buttonComOpen_Click");
                Assert.False(mh.IsOpen);
            }
        }

        [Fact]
        public void HubConfigurationsOfTwoAndSixMasters()
        {
            using (Device d = new Device("hub.txt"))
            using (Form1 f = OpenHub(d.Port))
            {
                F.Click(f, "buttonMultiHostRead_Click");
                HubReply(f);
                Assert.Contains("读取成功", F.Log(f));
                // hub.txt reports a two-master layout, so node 6's controls stay disabled;
                // hub6.txt below reports six masters and fills them.
                Assert.Equal("二主一从", F.Text(f, "labelMultiHost"));
                Assert.Equal(3, F.Get<ComboBox>(f, "comboBoxNode1Rate").SelectedIndex);
                Assert.Equal(2, F.Get<ComboBox>(f, "comboBoxNode1Stop").SelectedIndex);
                Assert.Equal("7bit", F.Text(f, "comboBoxNode1DataBit"));
                Assert.Equal(1, F.Get<ComboBox>(f, "comboBoxNode2Parity").SelectedIndex);
                Assert.Equal(500, F.Get<NumericUpDown>(f, "numericUpDownCentrOverTime").Value);
                Assert.False(F.Get<ComboBox>(f, "comboBoxNode6Rate").Enabled);
            }
            using (Device d = new Device("hub6.txt"))
            using (Form1 f = OpenHub(d.Port))
            {
                F.Click(f, "buttonMultiHostRead_Click");
                HubReply(f);
                Assert.Equal("六主一从", F.Text(f, "labelMultiHost"));
                Assert.Equal(2, F.Get<ComboBox>(f, "comboBoxNode6Rate").SelectedIndex);
                Assert.Equal(1, F.Get<ComboBox>(f, "comboBoxNode6Stop").SelectedIndex);
                Assert.Equal(1000, F.Get<NumericUpDown>(f, "numericUpDownCentrOverTime").Value);
            }
        }

        [Fact]
        public void HubReplyWithABadChecksumIsRefused()
        {
            string a = "/dev/ttySP90", b = "/tmp/sp-hub-peer";
            // socat links two raw pseudo-terminals with echo off: the form opens a, and the test
            // writes through b.
            Process socat = Process.Start(new ProcessStartInfo("socat", "pty,link=" + a + ",raw,echo=0 pty,link=" + b + ",raw,echo=0") { UseShellExecute = false });
            // Waits up to 100 × 50 ms = 5 s for socat to create link b before it is opened.
            for (int i = 0; i < 100 && !File.Exists(b); i++) Thread.Sleep(50);
            try
            {
                using (SerialPort peer = new SerialPort(b))
                using (Form1 f = OpenHub(a))
                {
                    peer.Open();
                    // A 21-byte reply that is zero except for its first and last bytes fails the
                    // checksum, so the log must show a checksum error.
                    byte[] reply = new byte[21];
                    reply[0] = 1; reply[20] = 2;
                    peer.Write(reply, 0, 21);
                    HubReply(f);
                    Assert.Contains("返回校验错误", F.Log(f));
                }
            }
            finally
            {
                // Runs in finally so socat is handed to Device.Stop even when an assertion fails.
                Device.Stop(socat);
            }
        }

        [Fact]
        public void HubSettingsAreWrittenAndReadBack()
        {
            using (Device d = new Device("hub.txt"))
            using (Form1 f = OpenHub(d.Port))
            {
                F.Click(f, "buttonMultiHostRead_Click");
                HubReply(f);
                // Three settings are changed and written, then reset before the read, so the
                // asserted 6, 2 and 800 come from the hub.
                F.Get<ComboBox>(f, "comboBoxNode2Rate").SelectedIndex = 6;
                F.Get<ComboBox>(f, "comboBoxCentrParity").SelectedIndex = 2;
                F.Get<NumericUpDown>(f, "numericUpDownCentrOverTime").Value = 800;
                F.Click(f, "buttonMultiHostSet_Click");
                HubReply(f);
                Assert.Contains("写入成功", F.Log(f));
                F.Get<ComboBox>(f, "comboBoxNode2Rate").SelectedIndex = 0;
                F.Get<ComboBox>(f, "comboBoxCentrParity").SelectedIndex = 0;
                F.Click(f, "buttonMultiHostRead_Click");
                HubReply(f);
                Assert.Equal(6, F.Get<ComboBox>(f, "comboBoxNode2Rate").SelectedIndex);
                Assert.Equal(2, F.Get<ComboBox>(f, "comboBoxCentrParity").SelectedIndex);
                Assert.Equal(800, F.Get<NumericUpDown>(f, "numericUpDownCentrOverTime").Value);
            }
        }

        [Fact]
        public void InsulationReadShowsResistanceVoltageAndAlarms()
        {
            using (Device d = new Device("insul0701.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Tab(f, 11);
                Assert.Equal(11, F.Get<TabControl>(f, "tabControl").SelectedIndex);
                F.Click(f, "buttonInsulRead_Click");
                F.Tick(f);
                Assert.Equal(new[] { "1000.0", "2000.0", "220.0" }, new[] { "textBoxInsulRp", "textBoxInsulRn", "textBoxInsulDC" }.Select(n => F.Text(f, n)));
                // The three alarm labels cover the three states: no alarm, alarm raised and no
                // input.
                Assert.Equal(new[] { "未报警", "发生报警", "无输入" }, new[] { "labelInsulAlarmRp", "labelInsulAlarmRn", "labelInsulAlarmDC" }.Select(n => F.Text(f, n)));
                // The shared stop handler gets the insulation stop button as sender; after it, a
                // cleared field stays empty through another tick, so no further readings arrive.
                F.Call(f, "buttonCommoStop_Click", F.Get<Button>(f, "buttonInsulStop"), EventArgs.Empty);
                F.Get<TextBox>(f, "textBoxInsulRp").Text = "";
                F.Tick(f);
                Assert.Equal("", F.Text(f, "textBoxInsulRp"));
            }
        }

        [Fact]
        public void InsulationAlarmThresholdsReadBack()
        {
            using (Device d = new Device("insul0701.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Click(f, "buttonInsulAlarmRead_Click");
                F.Tick(f);
                Assert.Equal("500.0", F.Text(f, "textBoxInsulAlarmR"));
                Assert.Equal("100.0", F.Text(f, "textBoxInsulAlarmDC"));
                // New thresholds are written, and an empty DC field is then refused with an input
                // error; DC is refilled and R emptied so the read must restore both written
                // values.
                F.Get<TextBox>(f, "textBoxInsulAlarmR").Text = "1234.5";
                F.Get<TextBox>(f, "textBoxInsulAlarmDC").Text = "36.5";
                F.Click(f, "buttonInsulAlarmWrite_Click");
                F.Tick(f);
                Assert.Contains("设置成功", F.Log(f));
                F.Get<TextBox>(f, "textBoxInsulAlarmDC").Text = "";
                F.Click(f, "buttonInsulAlarmWrite_Click");
                Assert.Contains("输入有误", F.Log(f));
                F.Get<TextBox>(f, "textBoxInsulAlarmDC").Text = "36.5";
                F.Get<TextBox>(f, "textBoxInsulAlarmR").Text = "";
                F.Click(f, "buttonInsulAlarmRead_Click");
                F.Tick(f);
                Assert.Equal("1234.5", F.Text(f, "textBoxInsulAlarmR"));
                Assert.Equal("36.5", F.Text(f, "textBoxInsulAlarmDC"));
            }
        }

        [Fact]
        public void ReferenceAndCalibrationPanelsUnlockInOrder()
        {
            using (Form1 f = new Form1())
            {
                // Clicking the calibration label first does not enable the resistor write button;
                // the same click does once the reference-resistor label has been clicked.
                F.Click(f, "labelInsulCalib_Click");
                Assert.False(F.Get<Button>(f, "buttonInsulResisWrite").Enabled);
                F.Click(f, "labelInsulResisSet_Click");
                F.Click(f, "labelInsulCalib_Click");
                Assert.True(F.Get<Button>(f, "buttonInsulResisWrite").Enabled);
                Assert.True(F.Get<TextBox>(f, "textBoxInsulDCN").Enabled);
            }
        }

        [Fact]
        public void ReferenceResistorsReadBack()
        {
            using (Device d = new Device("insul0701.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Click(f, "buttonInsulResisRead_Click");
                F.Tick(f);
                Assert.Equal("65602536", F.Text(f, "textBoxInsulDividRP"));
                Assert.Equal("1004", F.Text(f, "textBoxInsulSamplRP"));
                // Only some fields change before the write; the divider field is then cleared, so
                // its 2000000 after the read comes back from the device.
                F.Get<TextBox>(f, "textBoxInsulDividRP").Text = "2000000";
                F.Get<TextBox>(f, "textBoxInsulSamplRN").Text = "4700";
                F.Get<TextBox>(f, "textBoxInsulStabiRN").Text = "100000";
                F.Click(f, "buttonInsulResisWrite_Click");
                F.Tick(f);
                Assert.Contains("设置成功", F.Log(f));
                F.Get<TextBox>(f, "textBoxInsulDividRP").Text = "";
                F.Click(f, "buttonInsulResisRead_Click");
                F.Tick(f);
                Assert.Equal("2000000", F.Text(f, "textBoxInsulDividRP"));
                Assert.Equal("4700", F.Text(f, "textBoxInsulSamplRN"));
                Assert.Equal("100000", F.Text(f, "textBoxInsulStabiRN"));
            }
        }

        [Fact]
        public void CalibrationCommandsShowTheDeviceReply()
        {
            using (Device d = new Device("insul0701.txt"))
            using (Form1 f = F.Connect(d))
            {
                // Each calibration command is followed by one round, and the log must hold the
                // device's reply.
                F.Click(f, "buttonInsulCalibEnabl_Click");
                F.Tick(f);
                Assert.Contains("__TDC:ON#", F.Log(f));
                F.Click(f, "buttonInsulOffset_Click");
                F.Tick(f);
                Assert.Contains("__OFFSE#", F.Log(f));
                F.Get<TextBox>(f, "textBoxInsulDCP").Text = "100";
                F.Get<TextBox>(f, "textBoxInsulDCN").Text = "50.5";
                F.Click(f, "buttonInsulDCCalib_Click");
                F.Tick(f);
                // The entered 100 and 50.5 appear as 1000 and 505, ten times the input.
                Assert.Contains("__TDC:1000,505#", F.Log(f));
                F.Get<TextBox>(f, "textBoxInsulDCSamplP").Text = "1.2";
                F.Get<TextBox>(f, "textBoxInsulDCSamplN").Text = "0.8";
                F.Click(f, "buttonInsulDCSamplCalib_Click");
                F.Tick(f);
                // The entered 1.2 and 0.8 appear as 1200 and 800, a thousand times the input.
                Assert.Contains("__TDC:I,1200,800#", F.Log(f));
                F.Click(f, "buttonInsulCalibDisab_Click");
                F.Tick(f);
                Assert.Contains("__TDC:OFF#", F.Log(f));
            }
        }
    }
}
