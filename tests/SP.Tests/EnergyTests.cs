/*
 * Exercises the frequency, single-phase energy and three-phase panels against Devices created with
 * their own file names. Read buttons toggle: a first click starts reading and fills text boxes,
 * and a second stops and restores the caption. Set tests write values, then clear or change the
 * fields and read again, so what appears afterwards can only have come back from the device.
 * Calibration buttons need their panel unlocked by a label click first, and the log then shows the
 * device reply, with the entered value scaled to an integer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SP;
using Xunit;

namespace SP.Tests
{
    public class EnergyTests
    {
        /// <summary>
        /// Sets the text of any control found by name.
        /// </summary>
        static void Type(Form1 f, string name, string text) { F.Get<Control>(f, name).Text = text; }

        [Fact]
        public void FrequencyReadUntilStopped()
        {
            using (Device d = new Device("freq11.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Click(f, "buttonFrequReadStart_Click");
                F.Tick(f);
                Assert.Equal(new[] { "100000", "50.0", "100.0" }, new[] { "textBoxFrequ", "textBoxDuty", "textBoxRangeRatio" }.Select(n => F.Text(f, n)));
                // A second click stops reading and restores the start caption.
                F.Click(f, "buttonFrequReadStart_Click");
                Assert.Equal("开始读取", F.Text(f, "buttonFrequReadStart"));
            }
        }

        [Fact]
        public void FrequencyCalibrationIsWritten()
        {
            using (Device d = new Device("freq11.txt"))
            using (Form1 f = F.Connect(d))
            {
                Type(f, "textBoxFrequCalib", "50000");
                F.Click(f, "buttonFrequCalib_Click");
                F.Tick(f);
                Assert.Contains("设置成功", F.Log(f));
            }
        }

        [Fact]
        public void FrequencyRangeReadsBackWhatWasWritten()
        {
            using (Device d = new Device("freq11.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Click(f, "buttonFrequRangeRead_Click");
                F.Tick(f);
                Assert.Equal("100000", F.Text(f, "textBoxFrequRangeUp"));
                Assert.Equal("时钟：1000000", F.Text(f, "labelFrequClockSoure"));
                // The range is written as 60 up and 70000 down, and the read that follows must
                // return both unchanged.
                Type(f, "textBoxFrequRangeUp", "60");
                Type(f, "textBoxFrequRangeDown", "70000");
                F.Click(f, "buttonFrequRangeSet_Click");
                F.Tick(f);
                F.Click(f, "buttonFrequRangeRead_Click");
                F.Tick(f);
                Assert.Equal("60", F.Text(f, "textBoxFrequRangeUp"));
                Assert.Equal("70000", F.Text(f, "textBoxFrequRangeDown"));
            }
        }

        [Fact]
        public void EnergyMeasurementRead()
        {
            using (Device d = new Device("energ0D.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Click(f, "buttonEnergRead_Click");
                F.Tick(f);
                Assert.Equal(new[] { "220.00", "5.00", "11000", "200", "11018", "50.0", "123.45" },
                    new[] { "textBoxEnergVolta", "textBoxEnergCurre", "textBoxEnergP", "textBoxEnergPQ", "textBoxEnergPS", "textBoxEnergFrequ", "textBoxEnergE" }.Select(n => F.Text(f, n)));
                F.Click(f, "buttonEnergRead_Click");
                Assert.Equal("测量值读取", F.Text(f, "buttonEnergRead"));
            }
        }

        [Fact]
        public void EnergyOutputSettingsReadBackAndSetUnits()
        {
            using (Device d = new Device("energ0D.txt"))
            using (Form1 f = F.Connect(d))
            {
                // Negative limits check that signed values survive the write and the read-back.
                Type(f, "textBoxEnergRangeUp", "-70000");
                Type(f, "textBoxEnergRangeDown", "-500");
                // Range type 1 switches the label to amperes and output type 2 renames the low
                // calibration button to 1 V; both indexes go back to 0 before the read, so the
                // asserted 1 and 2 come from the device.
                F.Get<ComboBox>(f, "comboBoxEnergRangeType").SelectedIndex = 1;
                F.Get<ComboBox>(f, "comboBoxEnergOutpuType").SelectedIndex = 2;
                Assert.Equal("量程上限(A)", F.Text(f, "labelEnergRangeUp"));
                // The set handler is shared with the three-phase panel and picks its fields from
                // the sender, so the button is passed instead of null.
                F.Call(f, "buttonEnergRangeSet_Click", F.Get<Button>(f, "buttonEnergRangeSet"), EventArgs.Empty);
                F.Tick(f);
                Assert.Contains("设置成功", F.Log(f));
                F.Get<ComboBox>(f, "comboBoxEnergRangeType").SelectedIndex = 0;
                F.Get<ComboBox>(f, "comboBoxEnergOutpuType").SelectedIndex = 0;
                F.Click(f, "buttonEnergRangeRead_Click");
                F.Tick(f);
                Assert.Equal("-70000", F.Text(f, "textBoxEnergRangeUp"));
                Assert.Equal("-500", F.Text(f, "textBoxEnergRangeDown"));
                Assert.Equal(1, F.Get<ComboBox>(f, "comboBoxEnergRangeType").SelectedIndex);
                Assert.Equal(2, F.Get<ComboBox>(f, "comboBoxEnergOutpuType").SelectedIndex);
                Assert.Equal("校准1V", F.Text(f, "buttonEnergOutpuCalibLow"));
            }
        }

        [Fact]
        public void EnergyOutputCalibrationAfterARead()
        {
            using (Device d = new Device("energ0D.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Click(f, "buttonEnergRangeRead_Click");
                F.Tick(f);
                // The range read runs before the label click that unlocks the output calibration
                // buttons.
                F.Click(f, "labelEnergOutpu_Click");
                Assert.True(F.Get<Button>(f, "buttonEnergOutpuDefauMid").Enabled);
                F.Call(f, "buttonOutpuDefauMid_Click", F.Get<Button>(f, "buttonEnergOutpuDefauMid"), EventArgs.Empty);
                F.Tick(f);
                // Each output calibration button's log entry is the device reply, ending in CR LF.
                Assert.Contains("__GP8600:V,32767#\r\n", F.Log(f));
                F.Call(f, "buttonOutpuCalibLow_Click", F.Get<Button>(f, "buttonEnergOutpuCalibLow"), EventArgs.Empty);
                F.Tick(f);
                Assert.Contains("__OCS:LOW\r\n", F.Log(f));
            }
        }

        [Fact]
        public void EnergyMeasurementCalibration()
        {
            using (Device d = new Device("energ0D.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Click(f, "labelCalib_Click");
                Assert.True(F.Get<Button>(f, "buttonEnergCVH").Enabled);
                // An entered 220 shows as 22000 in the reply, a factor of 100.
                Type(f, "textBoxEnergCVH", "220");
                F.Click(f, "buttonEnergCVH_Click");
                F.Tick(f);
                Assert.Contains("__TPC:1,h,22000#\r\n", F.Log(f));
                // Text that is not a number is refused before any tick, so no reply is needed for
                // the input error to appear.
                Type(f, "textBoxEnergCPL", "abc");
                F.Click(f, "buttonEnergCPL_Click");
                Assert.Contains("输入有误", F.Log(f));
            }
        }

        [Fact]
        public void ThreePhaseGridLayout()
        {
            using (Device d = new Device("three0616.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Click(f, "buttonThreePhaseRead_Click");
                F.Tick(f);
                DataGridView g = F.Get<DataGridView>(f, "dataGridViewThreePhase");
                // Column 1 holds nine values by row; the cells at row 7 column 3 and row 4 column
                // 4 check that other columns are filled as well.
                Assert.Equal(new[] { "220.00", "5.00", "11000", "11000", "11018", "0.9986", "5.2", "0.0", "123.45" },
                    Enumerable.Range(0, 9).Select(r => F.Cell(g, r, 1)));
                Assert.Equal("240.0", F.Cell(g, 7, 3));
                Assert.Equal("11018", F.Cell(g, 4, 4));
                F.Click(f, "buttonThreePhaseRead_Click");
                Assert.Equal("电量读取", F.Text(f, "buttonThreePhaseRead"));
            }
        }

        [Fact]
        public void ThreePhaseOutputSettingsAndCalibration()
        {
            using (Device d = new Device("three0616.txt"))
            using (Form1 f = F.Connect(d))
            {
                // The shared set handler gets the three-phase button as sender; the up field is
                // emptied afterwards, so the 380 seen after the read comes back from the device.
                Type(f, "textBoxEnergTPRangeUp", "380");
                Type(f, "textBoxEnergTPRangeDown", "0");
                F.Call(f, "buttonEnergRangeSet_Click", F.Get<Button>(f, "buttonEnergTPRangeSet"), EventArgs.Empty);
                F.Tick(f);
                Type(f, "textBoxEnergTPRangeUp", "");
                F.Click(f, "buttonEnergTPRangeRead_Click");
                F.Tick(f);
                Assert.Equal("380", F.Text(f, "textBoxEnergTPRangeUp"));
                F.Click(f, "labelEnergTPOutpu_Click");
                Assert.True(F.Get<Button>(f, "buttonEnergTPOutpuCalibHig").Enabled);
            }
        }

        [Fact]
        public void ThreePhaseCalibrationGridAndZero()
        {
            using (Device d = new Device("three0616.txt"))
            using (Form1 f = F.Connect(d))
            {
                F.Tab(f, 9);
                DataGridView g = F.Get<DataGridView>(f, "dataGridViewThreePhase");
                // A click in row 9 column 0 comes before the click in row 11 column 2, whose
                // command reply is the one checked.
                F.ClickCell(f, g, "dataGridViewThreePhase_CellContentClick", 9, 0);
                F.ClickCell(f, g, "dataGridViewThreePhase_CellContentClick", 11, 2);
                F.Tick(f);
                Assert.Contains("__TPC:4,l,200#\r\n", F.Log(f));
                F.Click(f, "buttonThreePhaseZero_Click");
                F.Tick(f);
                // The zero button's reply is checked the same way.
                Assert.Contains("__TPC:a,z#\r\n", F.Log(f));
            }
        }
    }
}
