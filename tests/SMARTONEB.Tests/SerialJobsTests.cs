using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SMARTONEB.Tests
{
    /// <summary>List ESN(s), Read configuration from device and Load statistical information against the stand-in units.</summary>
    public class SerialJobsTests : IClassFixture<UnitsFixture>
    {
        /// <summary>Restarts one stand-in unit with the given settings lines (stubs/units.sh start FILE).</summary>
        static void StartUnit(string settings)
        {
            string file = Path.Combine(Path.GetTempPath(), "smartone-unit-" + Guid.NewGuid().ToString("N") + ".conf");
            File.WriteAllText(file, settings);
            ProcessStartInfo info = new ProcessStartInfo("bash", "stubs/units.sh start " + file)
            {
                WorkingDirectory = TestSupport.RepositoryRoot(),
                UseShellExecute = false
            };
            using (Process process = Process.Start(info))
            {
                Assert.True(process.WaitForExit(60000), "units.sh start timed out");
                Assert.Equal(0, process.ExitCode);
            }
            File.Delete(file);
        }

        /// <summary>A shown main form whose ESN list holds the one unit, as List ESN(s) lists it.</summary>
        static geminiConfigToolForm FormListing(string esn, string firmware, string port)
        {
            TestSupport.FreshWorkingFolder();
            geminiConfigToolForm form = new geminiConfigToolForm();
            form.Show();
            TestSupport.Get<ListView>(form, "firmwareESNListView").Items.Add(new ListViewItem(new[] { esn, firmware, port, "9600" }));
            return form;
        }

        [Fact]
        public void ListEsnsListsBothUnitsWithFirmwareAndPort()
        {
            string[] rows = null;
            TestSupport.OnSta(() =>
            {
                TestSupport.FreshWorkingFolder();
                using (geminiConfigToolForm form = new geminiConfigToolForm())
                {
                    form.Show();
                    Button refresh = TestSupport.Get<Button>(form, "refreshESNButton");
                    using (new DialogAnswerer())
                    {
                        TestSupport.Click(form, "refreshESNButton_Click");
                        Assert.True(TestSupport.PumpUntil(() => refresh.Visible, 120000), "ESN list not done");
                    }
                    rows = TestSupport.Get<ListView>(form, "firmwareESNListView").Items.Cast<ListViewItem>()
                        .Select(i => i.Text + " " + i.SubItems[1].Text + " " + i.SubItems[2].Text).ToArray();
                }
            }, 180000);
            Assert.Contains("1234567 2117 /dev/ttyUSB0", rows);
            Assert.Contains("2612345 34 /dev/ttyUSB1", rows);
        }

        [Fact]
        public void ReadConfigurationFillsTheFormFromTheUnit()
        {
            // The C unit holds a statistics interval of one day and a one-axis threshold of 3.5.
            StartUnit("port = /dev/ttyUSB1\nesn = 2612345\ntype = C\nfirmware = 3 4 1 2\n" +
                      "motion = 0000 05A0 05A0 0000 0000 30 05 05 C8 00C8 00\naccel = 03 05 02 00\n");
            decimal statisticsDays = 0;
            byte oneAxisInt = 0, oneAxisDec = 0;
            ushort statisticsInterval = 0;
            try
            {
                TestSupport.OnSta(() =>
                {
                    using (geminiConfigToolForm form = FormListing("2612345", "34", "/dev/ttyUSB1"))
                    using (new DialogAnswerer())
                    {
                        TestSupport.Click(form, "readConfigurationFromDeviceToolStripMenuItem_Click");
                        statisticsInterval = TestSupport.Get<cS1CMotionCOLParameters>(form, "smartOneCMotionCOLParameters").StatisticsInterval;
                        statisticsDays = TestSupport.Get<NumericUpDown>(form, "statisticsIntervalDaysNUD").Value;
                        cSmartOneCAccelerometerParameters accelerometer = TestSupport.Get<cSmartOneCAccelerometerParameters>(form, "smartOneCAccelerometerParameters");
                        oneAxisInt = accelerometer.OneAxisInt;
                        oneAxisDec = accelerometer.OneAxisDec;
                    }
                }, 180000);
            }
            finally
            {
                StartUnit(File.ReadAllText(Path.Combine(TestSupport.RepositoryRoot(), "stubs/unit-c.conf")));
            }
            Assert.Equal(1440, statisticsInterval);
            Assert.Equal(1, statisticsDays);
            Assert.Equal(3, oneAxisInt);
            Assert.Equal(5, oneAxisDec);
        }

        [Fact]
        public void LoadStatisticalInformationShowsTheUnitsCounters()
        {
            string shown = null;
            TestSupport.OnSta(() =>
            {
                using (geminiConfigToolForm form = FormListing("1234567", "2117", "/dev/ttyUSB0"))
                using (new DialogAnswerer(dialog =>
                {
                    if (dialog is statsForm) shown = TestSupport.Get<RichTextBox>(dialog, "statsRichTextBox").Text;
                    return DialogResult.OK;
                }))
                {
                    TestSupport.Click(form, "loadStatisticalInformationToolStripMenuItem_Click");
                }
            }, 180000);
            Assert.NotNull(shown);
            Assert.Contains("Diagnostic Information for ESN - 1234567", shown);
            Assert.Contains("ONE is in the At Rest Interval", shown);
            Assert.Contains("Number of Transmissions Since Last Diagnostic Message:\n   42\n", shown);
        }
    }
}
