/*
 * Covers the current, signal-input and analog-output pages of Form1 against simulated modules:
 * reading values, reading and writing settings, calibration commands and output clamping. AC and
 * Conve return the current and signal grids that most tests read. Write tests follow one pattern:
 * change a value, write it, blank the field, then read back, so a passing assert shows the value
 * came from the device and not from the edit. Calibration checks look for the exact command text,
 * ending in CRLF, in what F.Log returns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SP;
using Xunit;

namespace SP.Tests
{
    public class SignTests
    {
        static DataGridView AC(Form1 f) { return F.Get<DataGridView>(f, "dataGridViewAC"); }
        static DataGridView Conve(Form1 f) { return F.Get<DataGridView>(f, "dataGridViewConveRead"); }

        [Fact]
        public void CurrentReadShowsAllChannels()
        {
            using (Device d = new Device("curr0E.txt"))
            using (Form1 f = F.Connect(d))
            {
                // The first click starts continuous reading; after one F.Tick, column 8 of rows 0
                // to 3 holds the readings.
                F.Click(f, "buttonCurreRead_Click");
                F.Tick(f);
                Assert.Equal(new[] { "1.700", "50.0", "2007", "107" }, Enumerable.Range(0, 4).Select(r => F.Cell(AC(f), r, 8)));
                // The second click stops reading and brings back the button's idle caption.
                F.Click(f, "buttonCurreRead_Click");
                Assert.Equal("读取电流", F.Get<Button>(f, "buttonCurreRead").Text);
            }
        }

        [Fact]
        public void CurrentLimitsReadWriteReadBack()
        {
            using (Device d = new Device("curr0E.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Click(f, "buttonReadACSet_Click");
                F.Tick(f);
                // Settings sit in column 3; rows 6 and 7 are edited below, one of them to a
                // negative value.
                Assert.Equal("5A", F.Cell(AC(f), 5, 3));
                Assert.Equal("1000", F.Cell(AC(f), 6, 3));
                AC(f).Rows[6].Cells[3].Value = "1500";
                AC(f).Rows[7].Cells[3].Value = "-20";
                F.Click(f, "buttonACSet_Click");
                F.Tick(f);
                Assert.Contains("设置成功", F.Log(f));
                // Only row 6 is blanked before the read, so its 1500 must come back from the
                // device.
                AC(f).Rows[6].Cells[3].Value = "";
                F.Click(f, "buttonReadACSet_Click");
                F.Tick(f);
                Assert.Equal("1500", F.Cell(AC(f), 6, 3));
                Assert.Equal("-20", F.Cell(AC(f), 7, 3));
            }
        }

        [Fact]
        public void CurrentCalibrationOfSingleAndDualRangeModules()
        {
            using (Device d = new Device("curr0E.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Tab(f, 4);
                // The row 9, column 0 click comes first, then the value cell at row 10, column 2;
                // the command carries 1 and 10000 with no range field.
                F.ClickCell(f, AC(f), "dataGridViewAC_CellContentClick", 9, 0);
                F.ClickCell(f, AC(f), "dataGridViewAC_CellContentClick", 10, 2);
                F.Tick(f);
                Assert.Contains("__coc:1,10000#\r\n", F.Log(f));
                F.Click(f, "buttonCurreZero_Click");
                F.Tick(f);
                Assert.Contains("__coc:a,z#\r\n", F.Log(f));
            }
            // A second form on a dual-range module: its commands carry an extra l or h field
            // before the value, which the single-range command lacks. Row 9 gives l and row 10
            // gives h.
            using (Device d = new Device("curr5dual.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Tab(f, 4);
                F.ClickCell(f, AC(f), "dataGridViewAC_CellContentClick", 9, 0);
                F.ClickCell(f, AC(f), "dataGridViewAC_CellContentClick", 9, 3);
                F.Tick(f);
                Assert.Contains("__coc:2,l,3000#\r\n", F.Log(f));
                F.ClickCell(f, AC(f), "dataGridViewAC_CellContentClick", 10, 9);
                F.Tick(f);
                Assert.Contains("__coc:a,h,30000#\r\n", F.Log(f));
            }
        }

        [Fact]
        public void SignalReadShowsEachChannel()
        {
            using (Device d = new Device("ai1E.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Click(f, "buttonConveRead_Click");
                F.Tick(f);
                // Readings sit in column 2 of rows 1 to 3.
                Assert.Equal(new[] { "5.000", "100", "1001" }, new[] { 1, 2, 3 }.Select(r => F.Cell(Conve(f), r, 2)));
                F.Click(f, "buttonConveRead_Click");
                Assert.Equal("信号读取", F.Get<Button>(f, "buttonConveRead").Text);
            }
        }

        [Fact]
        public void SignalSettingsReadWriteReadBack()
        {
            using (Device d = new Device("ai1E.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Click(f, "buttonConveSettiRead_Click");
                F.Tick(f);
                // Row 7 holds range text in columns 1 to 3, and only column 3 is edited below.
                Assert.Equal(new[] { "0~5V", "0~10V", "4~20mA" }, new[] { 1, 2, 3 }.Select(c => F.Cell(Conve(f), 7, c)));
                Assert.Equal("100", F.Cell(Conve(f), 5, 3));
                Conve(f).Rows[5].Cells[3].Value = "250";
                Conve(f).Rows[6].Cells[3].Value = "-50";
                Conve(f).Rows[7].Cells[3].Value = "0~20mA";
                F.Click(f, "buttonSettiWrite_Click");
                F.Tick(f);
                Assert.Contains("设置成功", F.Log(f));
                // Both the number and the range are reset to other values before reading back, so
                // neither check can pass on the leftover edit.
                Conve(f).Rows[5].Cells[3].Value = "";
                Conve(f).Rows[7].Cells[3].Value = "0~5V";
                F.Click(f, "buttonConveSettiRead_Click");
                F.Tick(f);
                Assert.Equal(new[] { "250", "-50", "0~20mA" }, new[] { 5, 6, 7 }.Select(r => F.Cell(Conve(f), r, 3)));
            }
        }

        [Fact]
        public void InputCalibrationSendsPerRange()
        {
            using (Device d = new Device("ai1E.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Tab(f, 5);
                // The column-0 click comes first. After that, the row picks the value and the
                // column the number after VC: column 2 sends VC1 and column 4 sends VC3, row 9
                // gives 10000 and row 8 gives 0.
                F.ClickCell(f, Conve(f), "dataGridViewConveRead_CellContentClick", 8, 0);
                F.ClickCell(f, Conve(f), "dataGridViewConveRead_CellContentClick", 9, 2);
                F.Tick(f);
                Assert.Contains("__VC1:10000#\r\n", F.Log(f));
                F.ClickCell(f, Conve(f), "dataGridViewConveRead_CellContentClick", 8, 4);
                F.Tick(f);
                Assert.Contains("__VC3:0#\r\n", F.Log(f));
            }
        }

        [Fact]
        public void ReferenceOutputOfAnInputModule()
        {
            using (Device d = new Device("ai1E.txt"))
            using (Form1 f = F.Connect(d))
            {
                // An input module also has a reference output: value 3 with type index 2 is
                // written and then read back.
                F.Get<TextBox>(f, "textBoxAOValue1").Text = "3";
                F.Get<ComboBox>(f, "comboBoxAOType1").SelectedIndex = 2;
                F.Click(f, "buttonAOWrite_Click");
                F.Tick(f);
                Assert.Contains("设置成功", F.Log(f));
                F.Get<TextBox>(f, "textBoxAOValue1").Text = "";
                F.Get<ComboBox>(f, "comboBoxAOType1").SelectedIndex = 0;
                F.Click(f, "buttonAORead_Click");
                F.Tick(f);
                Assert.Equal("3", F.Get<TextBox>(f, "textBoxAOValue1").Text);
                Assert.Equal(2, F.Get<ComboBox>(f, "comboBoxAOType1").SelectedIndex);
                // 9 is refused with the input-error message before any F.Tick, so the click
                // handler itself rejects the value.
                F.Get<TextBox>(f, "textBoxAOValue1").Text = "9";
                F.Click(f, "buttonAOWrite_Click");
                Assert.Contains("输入有误", F.Log(f));
            }
        }

        [Fact]
        public void AnalogOutputsReadWriteClampedReadBack()
        {
            using (Device d = new Device("ao25.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Click(f, "buttonAORead_Click");
                F.Tick(f);
                // Output 1 of ao25.txt reads 12.000 before any write.
                Assert.Equal("12.000", F.Get<TextBox>(f, "textBoxAOValue1").Text);
                F.Get<ComboBox>(f, "comboBoxAOType2").SelectedIndex = 2;
                F.Get<TextBox>(f, "textBoxAOValue2").Text = "7";
                F.Get<TextBox>(f, "textBoxAOValue3").Text = "2.5";
                F.Click(f, "buttonAOWrite_Click");
                F.Tick(f);
                Assert.Contains("设置成功", F.Log(f));
                F.Get<TextBox>(f, "textBoxAOValue2").Text = "";
                F.Get<ComboBox>(f, "comboBoxAOType2").SelectedIndex = 0;
                F.Click(f, "buttonAORead_Click");
                F.Tick(f);
                // 7 comes back as 5.000, the top of the type-2 range whose calibration captions
                // run 1V, 3V, 5V; 2.5 on output 3 comes back as 4.000.
                Assert.Equal("5.000", F.Get<TextBox>(f, "textBoxAOValue2").Text);
                Assert.Equal(2, F.Get<ComboBox>(f, "comboBoxAOType2").SelectedIndex);
                Assert.Equal("4.000", F.Get<TextBox>(f, "textBoxAOValue3").Text);
                F.Get<TextBox>(f, "textBoxAOValue4").Text = "";
                // With output 4 left empty, the write click itself puts 4.000 in the box before
                // any F.Tick.
                F.Click(f, "buttonAOWrite_Click");
                Assert.Equal("4.000", F.Get<TextBox>(f, "textBoxAOValue4").Text);
            }
        }

        [Fact]
        public void OutputTypeSetsTheCalibrationCaptions()
        {
            using (Form1 f = new Form1())
            {
                // No device is needed, because the captions follow the selected type alone: index
                // 2 gives 1V, 3V and 5V, index 3 puts 10V on the high button, and index 1 puts 4mA
                // on the low button.
                F.Get<ComboBox>(f, "comboBoxAOType3").SelectedIndex = 2;
                Assert.Equal(new[] { "校准1V", "校准3V", "校准5V" }, new[] { "L", "M", "H" }.Select(x => F.Get<Button>(f, "buttonAOC" + x + "3").Text));
                F.Get<ComboBox>(f, "comboBoxAOType3").SelectedIndex = 3;
                Assert.Equal("校准10V", F.Get<Button>(f, "buttonAOCH3").Text);
                F.Get<ComboBox>(f, "comboBoxAOType3").SelectedIndex = 1;
                Assert.Equal("校准4mA", F.Get<Button>(f, "buttonAOCL3").Text);
            }
        }

        [Fact]
        public void OutputCalibrationUnlocksAndSends()
        {
            using (Device d = new Device("ao25.txt"))
            using (Form1 f = F.Connect(d))
            {
                // Clicking the label unlocks the fine-adjust controls.
                F.Click(f, "labelAOC_Click");
                Assert.True(F.Get<NumericUpDown>(f, "numericUpDownAOCV2").Enabled);
                // Handlers shared by several buttons are called with the sender, and the channel
                // comes from that button. Suffix 2 becomes V1 here and suffix 3 becomes M2 further
                // down, one less than the suffix each time.
                F.Call(f, "buttonAOCVAdd_Click", F.Get<Button>(f, "buttonAOCVAdd2"), EventArgs.Empty);
                F.Tick(f);
                Assert.Contains("__GP8600:V1,10932#\r\n", F.Log(f));
                NumericUpDown cv = F.Get<NumericUpDown>(f, "numericUpDownAOCV2");
                // From 65530, one step up stops at 65535, and from 9005 one step down lands on
                // 9000.
                cv.Value = 65530;
                F.Call(f, "buttonAOCVAdd_Click", F.Get<Button>(f, "buttonAOCVAdd2"), EventArgs.Empty);
                Assert.Equal(65535, cv.Value);
                cv.Value = 9005;
                F.Call(f, "buttonAOCVDec_Click", F.Get<Button>(f, "buttonAOCVDec2"), EventArgs.Empty);
                Assert.Equal(9000, cv.Value);
                F.Call(f, "buttonAOC_Click", F.Get<Button>(f, "buttonAOCM3"), EventArgs.Empty);
                F.Tick(f);
                Assert.Contains("__OCS:M2\r\n", F.Log(f));
            }
        }

        [Fact]
        public void CustomRangeSignalIsScaledByTen()
        {
            using (Form1 f = new Form1())
            {
                // pollType is set through reflection to pollTypeConveRead of the private nested
                // enum, so the reply below is parsed as a signal read without a device or a tick.
                F.Set(f, "pollType", Enum.Parse(typeof(Form1).GetNestedType("pollTypeE", System.Reflection.BindingFlags.NonPublic), "pollTypeConveRead"));
                // Column 1's range is set to 自定义 while column 2 keeps its default, so the same raw
                // value is scaled two ways.
                Conve(f).Rows[7].Cells[1].Value = "自定义";
                byte[] reply = new byte[69];
                reply[0] = 1; reply[1] = 3; reply[2] = 66;
                reply[3] = 0x04; reply[4] = 0xD2;     // 1234
                reply[5] = 0x04; reply[6] = 0xD2;
                // This is a 69-byte reply: address 1, function 3 and 66 data bytes, with the first
                // two registers both holding 1234.
                F.Receive(f, reply, true);
                // The custom range gives 1234 / 10 = 123.4, and the default range gives 1234 /
                // 1000 = 1.234.
                Assert.Equal("123.4", F.Cell(Conve(f), 1, 1));
                Assert.Equal("1.234", F.Cell(Conve(f), 1, 2));
            }
        }
    }
}
