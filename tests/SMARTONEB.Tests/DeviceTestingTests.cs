/*
 * Runs the vibration-test and ADC dialogs against the two serial units that Units starts once for
 * this class, each test running its forms on an STA thread through TestSupport.OnSta. One test
 * goes through the main form: it refreshes the ESN list, opens the vibration test from the menu,
 * and inside the dialog callback starts polling, shakes one unit and stops. The other tests build
 * the dialogs directly from two fixed list rows. They check that an unplugged port affects only
 * its own row and that ADC readings are converted.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SMARTONEB.Tests
{
    /// <summary>Starts the stand-in units once for the device-testing tests.</summary>
    public sealed class UnitsFixture : IDisposable
    {
        /// <summary>
        /// Through IClassFixture, xUnit creates this once before the first test of
        /// DeviceTestingTests and disposes it after the last, so the units run across all three
        /// tests.
        /// </summary>
        public UnitsFixture() { Units.Start(); }
        public void Dispose() { Units.Stop(); }
    }

    /// <summary>Tools > Device testing: vibSensorTestingForm and Test2Form against the stand-in units.</summary>
    public class DeviceTestingTests : IClassFixture<UnitsFixture>
    {
        const string B = "1234567", C = "2612345";

        /// <summary>The stand-in units as the main form's listViewAdd lists them: ESN, firmware, port, baud.</summary>
        static ListViewItem[] StandInUnits()
        {
            // Each row is ESN, firmware, port and baud; B sits on ttyUSB0 and C on ttyUSB1, which
            // the Shake and Unplug calls below rely on.
            return new[]
            {
                new ListViewItem(new String[] { B, "2117", "/dev/ttyUSB0", "9600" }),
                new ListViewItem(new String[] { C, "2117", "/dev/ttyUSB1", "9600" })
            };
        }

        static string Cell(ListView rows, string esn, int column)
        {
            // First throws when no row has that ESN, so a missing unit fails the test instead of
            // yielding an empty cell.
            return rows.Items.Cast<ListViewItem>().First(i => i.Text == esn).SubItems[column].Text;
        }

        [Fact]
        public void VibrationTestFromTheMenuReportsOnlyTheShakenUnit()
        {
            string vibrationB = null, vibrationC = null, accumBefore = null, accumAfter = null;
            bool stopped = false;
            TestSupport.OnSta(() =>
            {
                TestSupport.FreshWorkingFolder();
                using (geminiConfigToolForm form = new geminiConfigToolForm())
                {
                    form.Show();
                    ListView listed = TestSupport.Get<ListView>(form, "firmwareESNListView");
                    Button refresh = TestSupport.Get<Button>(form, "refreshESNButton");
                    using (new DialogAnswerer())
                    {
                        TestSupport.Click(form, "refreshESNButton_Click");
                        // The refresh button becoming visible again marks the end of the ESN scan,
                        // with up to 120000 ms allowed.
                        Assert.True(TestSupport.PumpUntil(() => refresh.Visible, 120000), "ESN list not done");
                    }
                    // Where drops any other listed units, so only the presence and order of B and
                    // C are checked.
                    Assert.Equal(new[] { B, C }, listed.Items.Cast<ListViewItem>().Select(i => i.Text).Where(e => e == B || e == C));

                    using (new DialogAnswerer(dialog =>
                    {
                        if (!(dialog is vibSensorTestingForm)) return DialogResult.OK;
                        ListView rows = TestSupport.Get<ListView>(dialog, "vibSensorListView");
                        TestSupport.Click(dialog, "startButton_Click");
                        // Column 3 is read as the count and column 2 as the vibration state; both
                        // units need a count before the shake so the before value is a real
                        // reading.
                        TestSupport.PumpUntil(() => Cell(rows, B, 3) != "" && Cell(rows, C, 3) != "");
                        accumBefore = Cell(rows, B, 3);
                        Units.Shake("ttyUSB0");
                        TestSupport.PumpUntil(() => Cell(rows, B, 2) == "Detected");
                        vibrationB = Cell(rows, B, 2);
                        vibrationC = Cell(rows, C, 2);
                        accumAfter = Cell(rows, B, 3);
                        TestSupport.Click(dialog, "stopButton_Click");
                        // Polling counts as stopped once the Start button is enabled again.
                        stopped = TestSupport.PumpUntil(() => TestSupport.Get<Button>(dialog, "startButton").Enabled);
                        TestSupport.Click(dialog, "closeButton_Click");
                        return null;
                    }))
                    {
                        TestSupport.Click(form, "testVibrationSensorSensitivityToolStripMenuItem_Click");
                    }
                }
            }, 240000);
            Assert.Equal("Detected", vibrationB);
            Assert.Equal("None", vibrationC);
            // The shake must raise B's count by exactly one, for example 4 before and 5 after.
            Assert.Equal(int.Parse(accumBefore) + 1, int.Parse(accumAfter));
            Assert.True(stopped, "polling did not stop");
        }

        [Fact]
        public void UnpluggedUnitShowsItsErrorWhileTheOtherIsStillPolled()
        {
            // Unplugging before the dialog opens and plugging back in finally keeps ttyUSB1 usable
            // for the other tests sharing the fixture, even when an assertion fails.
            Units.Unplug("ttyUSB1");
            try
            {
                TestSupport.OnSta(() =>
                {
                    TestSupport.FreshWorkingFolder();
                    using (vibSensorTestingForm dialog = new vibSensorTestingForm(StandInUnits()))
                    {
                        dialog.Show();
                        ListView rows = TestSupport.Get<ListView>(dialog, "vibSensorListView");
                        TestSupport.Click(dialog, "startButton_Click");
                        Assert.True(TestSupport.PumpUntil(() => Cell(rows, C, 2) != ""), "no result for the unplugged unit");
                        // The unplugged unit's status cell must hold an error text, while B on the
                        // other port still reports its shake below.
                        Assert.StartsWith("Error: ", Cell(rows, C, 2));
                        Units.Shake("ttyUSB0");
                        Assert.True(TestSupport.PumpUntil(() => Cell(rows, B, 2) == "Detected"), "shaken unit no longer polled");
                        // Closing while polling waits for the poll thread, which closes the ports.
                        dialog.Close();
                    }
                    // Once the dialog is disposed, the error log must hold an exception line
                    // tagged vib that ends with the unplugged port's path.
                    Assert.Matches(@"\|vib\| Exception -> .*,/dev/ttyUSB1", File.ReadAllText("C:/Taltevia/Files/Error.Log2"));
                });
            }
            finally
            {
                Units.Plug("ttyUSB1");
            }
        }

        [Fact]
        public void Test2FormShowsTheConvertedAdcReadingOfEachUnit()
        {
            TestSupport.OnSta(() =>
            {
                TestSupport.FreshWorkingFolder();
                using (Test2Form form = new Test2Form(StandInUnits()))
                {
                    form.Show();
                    ListView rows = TestSupport.Get<ListView>(form, "test2ListView");
                    Assert.True(TestSupport.PumpUntil(() => Cell(rows, C, 2) != ""), "no ADC reading");
                    // The stand-in's raw reading 36700: ((36700 / 65536) - 0.45) * 30.
                    Assert.Equal(3.29993, double.Parse(Cell(rows, B, 2)), 5);
                    // 36700 / 65536 is 0.5599976; less 0.45 that is 0.1099976, and times 30 it is
                    // 3.2999268, which matches to five decimal places.
                    Assert.Equal(3.29993, double.Parse(Cell(rows, C, 2)), 5);
                }
            });
        }
    }
}
