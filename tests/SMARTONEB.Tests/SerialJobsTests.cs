/*
 * Runs List ESN(s), Read configuration from device and Load statistical information against the
 * units of stubs/units.sh, with UnitsFixture as the class's xUnit fixture. StartUnit restarts one
 * unit with a settings file of its own. FormListing fills the ESN list by hand, so a test can skip
 * the listing. Each test collects values on an STA thread through OnSta and asserts after that
 * thread ends. The read test reloads stubs/unit-b.conf in a finally block, so later tests do not
 * see its changed settings.
 */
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
            // A GUID in the name keeps each settings file apart. The file is deleted once units.sh
            // has started the unit and exited with code 0.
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
            // The four columns are filled as the listing fills them: ESN, firmware, port, and a
            // fourth value that every test here gives as 9600.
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
                    // Message boxes already open before the click are noted, so the search below
                    // finds only the one the listing leaves.
                    myMessageBox[] earlier = Application.OpenForms.OfType<myMessageBox>().ToArray();
                    using (new DialogAnswerer())
                    {
                        TestSupport.Click(form, "refreshESNButton_Click");
                        // The listing may take up to 120 seconds here, inside the 180-second limit
                        // given to OnSta.
                        Assert.True(TestSupport.PumpUntil(() => refresh.Visible, 120000), "ESN list not done");
                    }
                    // The listing's closing message is a window of the UI thread, not of the listing thread.
                    myMessageBox reminder = Application.OpenForms.OfType<myMessageBox>().Except(earlier).Single(m => m.myMessageBoxLabel.Text.StartsWith("If number of SMARTONEs connected"));
                    // InvokeRequired is false only when the window was created on the calling
                    // thread, which is the STA thread running the test.
                    Assert.False(reminder.InvokeRequired, "the listing's message box belongs to the listing thread");
                    // The box is still open after the answerer is disposed, so the test closes it
                    // itself.
                    reminder.Dispose();
                    rows = TestSupport.Get<ListView>(form, "firmwareESNListView").Items.Cast<ListViewItem>()
                        .Select(i => i.Text + " " + i.SubItems[1].Text + " " + i.SubItems[2].Text).ToArray();
                }
            }, 180000);
            // Each row reads ESN, firmware and port, as in "1234567 2117 /dev/ttyUSB0".
            Assert.Contains("1234567 2117 /dev/ttyUSB0", rows);
            Assert.Contains("2612345 34 /dev/ttyUSB1", rows);
        }

        [Fact]
        public void ReadConfigurationFillsTheFormFromTheUnit()
        {
            // The B unit holds vibration sensitivity 20 and 7 minutes to be in a state of vibration;
            // the C, listed after it, is the last unit the read probes again.
            StartUnit("port = /dev/ttyUSB0\nesn = 1234567\ntype = B\nfirmware = 2 1 1 7\n" +
                      "motion = 000A A8C0 05A0 0000 0000 D0 07 05 C8 00C8 00\n");
            string sensitivity = null;
            decimal stateOfVibration = 0;
            bool fromB = false;
            // The finally block reloads stubs/unit-b.conf even when the read fails, so the
            // settings given above do not reach later tests.
            try
            {
                TestSupport.OnSta(() =>
                {
                    using (geminiConfigToolForm form = FormListing("1234567", "2117", "/dev/ttyUSB0"))
                    using (new DialogAnswerer())
                    {
                        ListView list = TestSupport.Get<ListView>(form, "firmwareESNListView");
                        list.Items.Add(new ListViewItem(new[] { "2612345", "34", "/dev/ttyUSB1", "9600" }));
                        list.Items[0].Selected = true;
                        TestSupport.Click(form, "readConfigurationFromDeviceToolStripMenuItem_Click");
                        // Both values are read from the form's private fields by TestSupport.Get,
                        // after the read has filled them.
                        sensitivity = TestSupport.Get<string>(form, "myGemFormVibSensorMotion");
                        stateOfVibration = TestSupport.Get<decimal>(form, "myGemFormVibMotion");
                        // A message that mentions a request from the B shows that the read took
                        // the selected row as a B unit.
                        fromB = Application.OpenForms.OfType<myMessageBox>().Any(m => m.myMessageBoxLabel.Text.Contains("requested from SmartOne B"));
                    }
                }, 180000);
            }
            finally
            {
                StartUnit(File.ReadAllText(Path.Combine(TestSupport.RepositoryRoot(), "stubs/unit-b.conf")));
            }
            Assert.True(fromB, "the read was not taken as one from a SmartOne B");
            Assert.Equal("20", sensitivity);
            Assert.Equal(7, stateOfVibration);
        }

        [Fact]
        public void LoadStatisticalInformationShowsTheUnitsCounters()
        {
            string shown = null, shownUnplugged = null;
            bool timeoutShown = false;
            TestSupport.OnSta(() =>
            {
                using (geminiConfigToolForm form = FormListing("1234567", "2117", "/dev/ttyUSB0"))
                {
                    using (new DialogAnswerer(dialog =>
                    {
                        // Only the statistics window's text is kept; every dialog, that one
                        // included, is closed with OK.
                        if (dialog is statsForm) shown = TestSupport.Get<RichTextBox>(dialog, "statsRichTextBox").Text;
                        return DialogResult.OK;
                    }))
                        TestSupport.Click(form, "loadStatisticalInformationToolStripMenuItem_Click");

                    // Once the unit stops answering: its error, and not the earlier query's statistics.
                    Units.Unplug("ttyUSB0");
                    try
                    {
                        ListView list = TestSupport.Get<ListView>(form, "firmwareESNListView");
                        // The list is emptied and given the one row again before the second query.
                        list.Items.Clear();
                        list.Items.Add(new ListViewItem(new[] { "1234567", "2117", "/dev/ttyUSB0", "9600" }));
                        using (new DialogAnswerer(dialog =>
                        {
                            if (dialog is statsForm) shownUnplugged = TestSupport.Get<RichTextBox>(dialog, "statsRichTextBox").Text;
                            return DialogResult.OK;
                        }))
                            TestSupport.Click(form, "loadStatisticalInformationToolStripMenuItem_Click");
                        // The timeout shows as a visible message box whose title starts with Error
                        // 4509.
                        timeoutShown = Application.OpenForms.OfType<myMessageBox>().Any(m => m.Visible && m.Text.StartsWith("Error 4509"));
                    }
                    finally
                    {
                        // Plugging the port back in the finally block keeps ttyUSB0 answering for
                        // the other tests that share the units.
                        Units.Plug("ttyUSB0");
                    }
                }
            }, 240000);
            Assert.NotNull(shown);
            Assert.Contains("Diagnostic Information for ESN - 1234567", shown);
            Assert.Contains("ONE is in the At Rest Interval", shown);
            Assert.Contains("Number of Transmissions Since Last Diagnostic Message:\n   42\n", shown);
            Assert.True(timeoutShown, "no error for the unit that does not answer");
            // A null text means no statistics window opened for the silent unit, so the earlier
            // figures were not shown again.
            Assert.Null(shownUnplugged);
        }
    }
}
