/*
 * Drives the relay page of Form1 against simulated serial Device modules: detection, reading
 * outputs, switching outputs singly or all at once, and reading inputs one at a time, all together
 * or on every poll. Outputs and Inputs collect the eight status labels in channel order, where 开
 * marks on and 关 off. The last two tests need no device: they check the Modbus RTU frames the form
 * builds and how it reports an exception reply.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SP;
using Xunit;

namespace SP.Tests
{
    public class RelayTests
    {
        static string[] Outputs(Form1 f)
        {
            return Enumerable.Range(1, 8).Select(i => F.Get<Label>(f, "labelRelayStatu" + i).Text).ToArray();
        }
        static string[] Inputs(Form1 f)
        {
            return Enumerable.Range(1, 8).Select(i => F.Get<Label>(f, "labelRelayInput" + i).Text).ToArray();
        }

        [Fact]
        public void DetectionUnlocksTheTabAndReadsTheOutputs()
        {
            using (Device d = new Device("relay23.txt"))
            using (Form1 f = F.Connect(d))
            {
                // Detecting a relay module sets the Tag of tab page 6 to True.
                Assert.Equal("True", F.Get<TabControl>(f, "tabControl").TabPages[6].Tag.ToString());
                F.Tick(f);
                // relay23.txt starts with outputs 1 and 3 on and the rest off.
                Assert.Equal(new[] { "开", "关", "开", "关", "关", "关", "关", "关" }, Outputs(f));
            }
        }

        [Fact]
        public void AModuleFoundLaterEnablesTheChannelsItHas()
        {
            using (Device d = new Device("relay23.txt"))
            using (Device d2 = new Device("relay24.txt"))
            using (Form1 f = F.Connect(d))
            {
                // With relay23.txt connected, the input buttons stay disabled.
                Assert.False(F.Get<Button>(f, "buttonRelayInput1").Enabled);
                F.Click(f, "buttonConneCOM_Click");
                F.Get<ComboBox>(f, "comboBoxCOMName").Text = d2.Port;
                F.Click(f, "buttonConneCOM_Click");
                // Detecting the second module is given up to five ticks, stopping early once
                // device_id is no longer 0.
                for (int i = 0; i < 5 && F.Get<uint>(f, "device_id") == 0; i++) F.Tick(f);
                Assert.True(F.Get<Button>(f, "buttonRelayInput1").Enabled);
                // relay24.txt has four outputs, so output 5 stays disabled until the reply below.
                Assert.False(F.Get<Button>(f, "buttonRelayOpen5").Enabled);
                byte[] ba = new byte[83];
                // This is an 83-byte read reply: address 1, function 3 and 80 data bytes, with
                // three bytes set near the end. Afterwards output 5 and input 9 are enabled, so
                // channel availability follows this reply and not only the detected module.
                ba[0] = 1; ba[1] = 3; ba[2] = 80; ba[0x4b] = 0x12; ba[0x4c] = 0xBA; ba[0x4d] = 0x99;
                F.Receive(f, ba, true);
                Assert.True(F.Get<Button>(f, "buttonRelayOpen5").Enabled);
                Assert.True(F.Get<Label>(f, "labelRelayInput9").Enabled);
            }
        }

        [Fact]
        public void OutputOpenCloseAndToggleFollowTheDevice()
        {
            using (Device d = new Device("relay23.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Tick(f);
                F.Click(f, "buttonRelayOpen2_Click");
                F.Tick(f);
                Assert.Contains("设置成功", F.Log(f));
                F.Tick(f);
                F.Click(f, "buttonRelayClose1_Click");
                F.Tick(f);
                F.Tick(f);
                F.Click(f, "buttonRelayTurn3_Click");
                F.Tick(f);
                F.Tick(f);
                F.Click(f, "buttonRelayTurn8_Click");
                F.Tick(f);
                F.Tick(f);
                // Traced from the start values: open 2 turns it on, close 1 turns it off, toggle 3
                // goes from on to off, and toggle 8 goes from off to on. The other channels keep
                // their start values.
                Assert.Equal(new[] { "关", "开", "关", "关", "关", "关", "关", "开" }, Outputs(f));
            }
        }

        [Fact]
        public void AllOutputsOfTheFourOutputModule()
        {
            using (Device d = new Device("relay24.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Tick(f);
                F.Click(f, "buttonRelayOpenAll_Click");
                F.Tick(f);
                F.Tick(f);
                // Open-all reaches only the four outputs this module has; channels 5 to 8 stay
                // off.
                Assert.Equal(new[] { "开", "开", "开", "开", "关", "关", "关", "关" }, Outputs(f));
                F.Click(f, "buttonRelayCloseAll_Click");
                F.Tick(f);
                F.Tick(f);
                Assert.Equal(Enumerable.Repeat("关", 8), Outputs(f));
            }
        }

        [Fact]
        public void InputsReadAllAndOneByOne()
        {
            using (Device d = new Device("relay24.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Tick(f);
                F.Click(f, "buttonRelayReadInput_Click");
                F.Tick(f);
                // relay24.txt reports inputs 1, 4 and 8 on.
                Assert.Equal(new[] { "开", "关", "关", "开", "关", "关", "关", "开" }, Inputs(f));
                // Blanking inputs 4 and 3 shows that the single read below refills only input 4.
                F.Get<Label>(f, "labelRelayInput4").Text = "";
                F.Get<Label>(f, "labelRelayInput3").Text = "";
                F.Click(f, "buttonRelayInput4_Click");
                F.Tick(f);
                Assert.Equal("开", F.Get<Label>(f, "labelRelayInput4").Text);
                Assert.Equal("", F.Get<Label>(f, "labelRelayInput3").Text);
            }
        }

        [Fact]
        public void AutoReadInputsOnEachPollUntilStopped()
        {
            using (Device d = new Device("relay24.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Tick(f);
                // The same button starts automatic reading here and stops it further down.
                F.Click(f, "buttonAutoReadInput_Click");
                F.Tick(f);
                F.Tick(f);
                Assert.Equal("开", F.Get<Label>(f, "labelRelayInput8").Text);
                // After the label is blanked, two more ticks refill it with no click, so inputs
                // are read on each poll while the mode is on.
                F.Get<Label>(f, "labelRelayInput8").Text = "";
                F.Tick(f);
                F.Tick(f);
                Assert.Equal("开", F.Get<Label>(f, "labelRelayInput8").Text);
                F.Click(f, "buttonAutoReadInput_Click");
                F.Get<Label>(f, "labelRelayInput8").Text = "";
                F.Tick(f);
                F.Tick(f);
                // The label is still empty after two ticks, so stopping the mode ends the
                // automatic reads.
                Assert.Equal("", F.Get<Label>(f, "labelRelayInput8").Text);
            }
        }

        [Fact]
        public void RelayFramesCarryAddressFunctionAndCrc()
        {
            using (Form1 f = new Form1())
            {
                // Slave address 5 becomes the first byte of both frames below.
                F.Get<TextBox>(f, "textBoxSlaveAdd").Text = "5";
                F.Click(f, "buttonRelayOpen3_Click");
                byte[] t = F.Get<byte[]>(f, "tBuf");
                Assert.Equal(8, F.Get<int>(f, "tNum"));
                // This is write single coil (function 5) for output 3 at coil address 2, with
                // 0xFF00 meaning on, followed by the two CRC bytes: 8 bytes in all.
                Assert.Equal(new byte[] { 0x05, 0x05, 0x00, 0x02, 0xFF, 0x00, 0x2C, 0x7E }, t.Take(8).ToArray());
                // t is not fetched again, so the next check expects the close-all frame to be
                // written into the same tBuf array.
                F.Click(f, "buttonRelayCloseAll_Click");
                // This is write multiple coils (function 0x0F) from coil 0 for 8 coils, with one
                // data byte of 0 for all off; with the 2 CRC bytes the frame is 10 bytes.
                Assert.Equal(new byte[] { 0x05, 0x0F, 0x00, 0x00, 0x00, 0x08, 0x01, 0x00 }, t.Take(8).ToArray());
                Assert.Equal(10, F.Get<int>(f, "tNum"));
            }
        }

        [Fact]
        public void RelayErrorReplyIsReported()
        {
            using (Form1 f = new Form1())
            {
                // This is an exception reply: 0x81 is function 1 with its high bit set, 2 is the
                // exception code, and the CRC follows.
                F.Call(f, "relayReceiCallB", (object)new byte[] { 0x01, 0x81, 0x02, 0xC1, 0x91 });
                Assert.Contains("返回错误", F.Log(f));
            }
        }
    }
}
