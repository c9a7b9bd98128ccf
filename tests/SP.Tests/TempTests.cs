/*
 * Checks the temperature pages of Form1 against simulated modules: two-channel reading with sensor
 * and cold-junction status, per-channel settings, sensor-type rules, calibration commands, the
 * multi-channel grid, the module's analog output and factory reset. Each device test connects a
 * fresh form, acts through handlers named as strings, and asserts on labels, boxes or what F.Log
 * returns. The last test forces pollType and feeds a hand-built reply, so the parsing is checked
 * with no device.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SP;
using Xunit;

namespace SP.Tests
{
    public class TempTests
    {
        static string Grid(Form1 f, int row, int col) { return F.Cell(F.Get<DataGridView>(f, "dataGridViewMultiTempe"), row, col); }

        [Fact]
        public void ReadTemperatureOfBothChannelsUntilStopped()
        {
            using (Device d = new Device("temp0F.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Tab(f, 2);
                F.Click(f, "buttonReadTemp_Click");
                F.Tick(f);
                // One F.Tick after starting, temp0F.txt gives 25.3℃ on channel 1, a normal sensor
                // 1, a disconnected sensor 2 and 22.1℃ cold junction.
                Assert.Equal("25.3℃", F.Text(f, "labelTemp"));
                Assert.Equal("传感状态1：正常", F.Text(f, "labelSenseStatu"));
                Assert.Equal("传感状态2：断开", F.Text(f, "labelSenseStatu2"));
                Assert.Equal("冷端温度：22.1℃", F.Text(f, "labelDeviceTemp"));
                // With the slave address emptied, the next F.Tick logs the address error, so the
                // box is read on every tick and not only when reading starts.
                F.Get<TextBox>(f, "textBoxSlaveAdd").Text = "";
                F.Tick(f);
                Assert.Contains("设备地址错误", F.Log(f));
                // Clicking again stops reading and restores the idle caption.
                F.Click(f, "buttonReadTemp_Click");
                Assert.Equal("读取温度", F.Text(f, "buttonReadTemp"));
            }
        }

        [Fact]
        public void SettingsReadWriteAndReadBackPerChannel()
        {
            using (Device d = new Device("temp0F.txt"))
            using (Form1 f = F.Connect(d))
            {
                // Channel 2 is chosen before reading, and its limits, offset, damping, sensor
                // index 8 and wiring index 2 all come from temp0F.txt.
                F.Get<ComboBox>(f, "comboBoxTempCha").Text = "2";
                F.Click(f, "buttonTempDeviceRead_Click");
                F.Tick(f);
                Assert.Equal("-50", F.Text(f, "textBoxTempDevLimitDown"));
                Assert.Equal("600", F.Text(f, "textBoxTempDevLimitUp"));
                Assert.Equal("-0.5", F.Text(f, "textBoxTempDevOffset"));
                Assert.Equal("2", F.Text(f, "textBoxTempDevDamping"));
                Assert.Equal(8, F.Get<ComboBox>(f, "comboBoxTempSenserType").SelectedIndex);
                Assert.Equal(2, F.Get<ComboBox>(f, "comboBoxWireLine").SelectedIndex);
                F.Get<TextBox>(f, "textBoxTempDevOffset").Text = "1.5";
                F.Click(f, "buttonTempDeviceSet_Click");
                F.Tick(f);
                Assert.Contains("设置成功", F.Log(f));
                // The offset is blanked before reading back, so the 1.5 must come from the device.
                F.Get<TextBox>(f, "textBoxTempDevOffset").Text = "";
                F.Click(f, "buttonTempDeviceRead_Click");
                F.Tick(f);
                Assert.Equal("1.5", F.Text(f, "textBoxTempDevOffset"));
                // Channel 1 still reads 0.5, so the write changed only channel 2.
                F.Get<ComboBox>(f, "comboBoxTempCha").Text = "1";
                F.Click(f, "buttonTempDeviceRead_Click");
                F.Tick(f);
                Assert.Equal("0.5", F.Text(f, "textBoxTempDevOffset"));
            }
        }

        [Fact]
        public void WiringIsEnabledOnlyForResistanceSensors()
        {
            using (Form1 f = new Form1())
            {
                f.Show();
                ComboBox type = F.Get<ComboBox>(f, "comboBoxTempSenserType");
                // Index 8 is the resistance type calibrated at 100Ω in the test below, and it
                // enables wiring; index 3, the millivolt type, and index 16 do not.
                type.SelectedIndex = 8;
                Assert.True(F.Get<ComboBox>(f, "comboBoxWireLine").Enabled);
                type.SelectedIndex = 3;
                Assert.False(F.Get<ComboBox>(f, "comboBoxWireLine").Enabled);
                type.SelectedIndex = 16;
                Assert.False(F.Get<ComboBox>(f, "comboBoxWireLine").Enabled);
            }
        }

        [Fact]
        public void CalibrationModesSendTheirPointsAndShowTheReply()
        {
            using (Device d = new Device("temp10.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Tab(f, 2);
                F.Get<ComboBox>(f, "comboBoxTempSenserType").SelectedIndex = 8;
                // With index 8 selected, the label click turns the read button into step 1 of
                // resistance calibration at 100Ω.
                F.Click(f, "labelTempSenser_Click");
                Assert.Equal("1.校准100Ω", F.Text(f, "buttonReadTemp"));
                // While calibrating, the read button sends the first point, 100, and S2 sends the
                // second, 390.
                F.Click(f, "buttonReadTemp_Click");
                F.Tick(f);
                Assert.Contains("__roc:100#", F.Log(f));
                F.Click(f, "buttonCalibS2_Click");
                F.Tick(f);
                Assert.Contains("__roc:390#", F.Log(f));
                // A second label click leaves calibration and restores the read caption.
                F.Click(f, "labelTempSenser_Click");
                Assert.Equal("读取温度", F.Text(f, "buttonReadTemp"));
                F.Get<ComboBox>(f, "comboBoxTempSenserType").SelectedIndex = 3;
                // For type 3, a different label opens millivolt calibration, whose two buttons
                // send the points 0 and 50.
                F.Click(f, "label35_Click");
                Assert.Equal("1.校准0mV", F.Text(f, "buttonCalibS1"));
                F.Click(f, "buttonCalibS1_Click");
                F.Tick(f);
                Assert.Contains("__vcc:0", F.Log(f));
                F.Click(f, "buttonCalibS2_Click");
                F.Tick(f);
                Assert.Contains("__vcc:50", F.Log(f));
            }
        }

        [Fact]
        public void MultiTemperatureReadFillsTheGrid()
        {
            using (Device d = new Device("mtemp1A.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Click(f, "buttonMultiTempeRead_Click");
                F.Tick(f);
                // One F.Tick fills the grid; the asserts sample columns 1, 2 and 4, including a
                // status cell.
                Assert.Equal("20.0", Grid(f, 0, 1));
                Assert.Equal("断开", Grid(f, 1, 2));
                Assert.Equal("23.0", Grid(f, 0, 4));
                Assert.Equal("21.5", Grid(f, 2, 4));
                F.Click(f, "buttonCommoStop_Click");
                Assert.NotEqual("MultiTempRead", F.Get<object>(f, "pollType").ToString());
            }
        }

        [Fact]
        public void MultiTemperatureSettingsReadWriteReadBack()
        {
            using (Device d = new Device("mtemp19.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Click(f, "buttonMultiTempeSettiRead_Click");
                F.Tick(f);
                // Settings sit in column 8. Only row 6 is edited below, and row 7 is checked again
                // after writing to show the other rows kept their values.
                Assert.Equal("-20", Grid(f, 7, 8));
                Assert.Equal("850", Grid(f, 6, 8));
                Assert.Equal("K型", Grid(f, 4, 8));
                Assert.Equal("1", Grid(f, 8, 8));
                F.Get<DataGridView>(f, "dataGridViewMultiTempe").Rows[6].Cells[8].Value = "900";
                F.Click(f, "buttonMultiTempeSettiWrite_Click");
                F.Tick(f);
                Assert.Contains("设置成功", F.Log(f));
                F.Get<DataGridView>(f, "dataGridViewMultiTempe").Rows[6].Cells[8].Value = "";
                F.Click(f, "buttonMultiTempeSettiRead_Click");
                F.Tick(f);
                Assert.Equal("900", Grid(f, 6, 8));
                Assert.Equal("-20", Grid(f, 7, 8));
            }
        }

        [Fact]
        public void HiddenRowUnlocksPerChannelCalibration()
        {
            using (Device d = new Device("mtemp1A.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Tab(f, 3);
                F.Click(f, "buttonMultiTempeSettiRead_Click");
                F.Tick(f);
                DataGridView g = F.Get<DataGridView>(f, "dataGridViewMultiTempe");
                // Clicking row 11, column 0 unlocks the calibration row, which then shows 校准0mV in
                // column 3. Clicking that cell sends VC2, so column 3 maps to one less, as on the
                // signal grid.
                F.ClickCell(f, g, "dataGridViewMultiTempe_CellContentClick", 11, 0);
                Assert.Equal("校准0mV", Grid(f, 11, 3));
                F.ClickCell(f, g, "dataGridViewMultiTempe_CellContentClick", 11, 3);
                F.Tick(f);
                Assert.Contains("__VC2:0mV\r\n", F.Log(f));
            }
        }

        [Fact]
        public void AnalogOutputSettingsOfTheTemperatureModule()
        {
            using (Device d = new Device("mtemp1A.txt"))
            using (Form1 f = F.Connect(d))
            {
                // Output channel index 5 and type index 2 are written, and both combos are reset
                // to 0 so the read must bring them back.
                F.Get<ComboBox>(f, "comboBoxMultiTempeOutpuChann").SelectedIndex = 5;
                F.Get<ComboBox>(f, "comboBoxMultiTempeOutpuType").SelectedIndex = 2;
                F.Click(f, "buttonMultiTempeOutpuWrite_Click");
                F.Tick(f);
                Assert.Contains("设置成功", F.Log(f));
                F.Get<ComboBox>(f, "comboBoxMultiTempeOutpuChann").SelectedIndex = 0;
                F.Get<ComboBox>(f, "comboBoxMultiTempeOutpuType").SelectedIndex = 0;
                // textBoxAOValue1 belongs to the analog-output page; it still reads x after this
                // read, so the read leaves that box alone.
                F.Get<TextBox>(f, "textBoxAOValue1").Text = "x";
                F.Click(f, "buttonMultiTempeOutpuRead_Click");
                F.Tick(f);
                Assert.Equal(5, F.Get<ComboBox>(f, "comboBoxMultiTempeOutpuChann").SelectedIndex);
                Assert.Equal(2, F.Get<ComboBox>(f, "comboBoxMultiTempeOutpuType").SelectedIndex);
                Assert.Equal("x", F.Get<TextBox>(f, "textBoxAOValue1").Text);
            }
        }

        [Fact]
        public void OutputReferenceUnlocksAndSendsCommands()
        {
            using (Device d = new Device("mtemp1A.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Click(f, "labelMTOut_Click");
                // Clicking the label unlocks the output calibration buttons.
                Assert.True(F.Get<Button>(f, "buttonOutpuCalibLow").Enabled);
                // The mid default sends 32767, half of the 65535 ceiling rounded down.
                F.Call(f, "buttonOutpuDefauMid_Click", F.Get<Button>(f, "buttonOutpuDefauMid"), EventArgs.Empty);
                F.Tick(f);
                Assert.Contains("__GP8600:V,32767#\r\n", F.Log(f));
                NumericUpDown v = F.Get<NumericUpDown>(f, "numericUpDownOutpuValue");
                // The limits match the analog-output page: up from 65530 stops at 65535, and down
                // from 9005 lands on 9000.
                v.Value = 65530;
                F.Call(f, "buttonOutpuValueAdd_Click", F.Get<Button>(f, "buttonOutpuValueAdd"), EventArgs.Empty);
                Assert.Equal(65535, v.Value);
                v.Value = 9005;
                F.Call(f, "buttonOutpuValueDec_Click", F.Get<Button>(f, "buttonOutpuValueDec"), EventArgs.Empty);
                Assert.Equal(9000, v.Value);
                F.Click(f, "buttonOutpuCalibHig_Click");
                F.Tick(f);
                Assert.Contains("__OCS:HIG", F.Log(f));
            }
        }

        [Fact]
        public void FactoryResetIsSentAndReported()
        {
            using (Device d = new Device("temp10.txt"))
            using (Form1 f = F.Connect(d))
            {
                // The 3 is overwritten by the read that follows, so only the written 9 is on the
                // device before the reset.
                F.Get<TextBox>(f, "textBoxTempDevOffset").Text = "3";
                F.Click(f, "buttonTempDeviceRead_Click");
                F.Tick(f);
                F.Get<TextBox>(f, "textBoxTempDevOffset").Text = "9";
                F.Click(f, "buttonTempDeviceSet_Click");
                F.Tick(f);
                F.Click(f, "buttonFactoSet_Click");
                F.Tick(f);
                Assert.Contains("恢复出厂成功", F.Log(f));
                F.Click(f, "buttonTempDeviceRead_Click");
                F.Tick(f);
                // Reading 0.5 again after the reset shows the reset undid the written offset of 9.
                Assert.Equal("0.5", F.Text(f, "textBoxTempDevOffset"));
            }
        }

        [Fact]
        public void TemperatureScalingSignAndStatusCodes()
        {
            using (Form1 f = new Form1())
            {
                // pollType is forced to pollTypeTempRead through reflection, so the hand-built
                // reply is parsed as a temperature read.
                F.Set(f, "pollType", Enum.Parse(typeof(Form1).GetNestedType("pollTypeE", System.Reflection.BindingFlags.NonPublic), "pollTypeTempRead"));
                F.Get<DataGridView>(f, "dataGridViewMultiTempe").Rows[4].Cells[1].Value = "K型";
                byte[] reply = new byte[51];
                // This is a 51-byte reply: address 1, function 3 and 48 data bytes.
                reply[0] = 1; reply[1] = 3; reply[2] = 48;
                reply[3] = 0xFF; reply[4] = 0x85;         // -12.3
                reply[14] = 2;                            // ch2 接错
                reply[19] = 0x00; reply[20] = 0xFA;       // 25.0
                F.Receive(f, reply, true);
                // 0xFF85 read as a signed 16-bit value is -123, shown divided by ten with its
                // sign. 0x00FA is 250, giving 25.0 for the cold junction, and status code 2 in
                // byte 14 shows as the wrong-wiring text for channel 2.
                Assert.Equal("-12.3℃", F.Text(f, "labelTemp"));
                Assert.Equal("传感状态2：接错", F.Text(f, "labelSenseStatu2"));
                Assert.Equal("冷端温度：25.0℃", F.Text(f, "labelDeviceTemp"));
            }
        }
    }
}
