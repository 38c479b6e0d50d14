/*
 * Drives the main form's Program and Open programming history commands against the two units run
 * by stubs/units.sh. It checks the per-unit results, the history files and the settings loaded
 * back into the form. The constructor starts the units and Dispose stops them. Each test body runs
 * on an STA thread through OnSta, after FreshWorkingFolder, so the history files start empty.
 * ListedForm must come before Program, which needs both units listed and returns only once the
 * form's controls are enabled again.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static SMARTONEB.Tests.TestSupport;

namespace SMARTONEB.Tests
{
    /// <summary>Program (programmingGeminisForm) and Open programming history (programmingHistoryForm).</summary>
    public class ProgrammingTests : IDisposable
    {
        /// <summary>
        /// These are the binary and text history files, both under the working folder that
        /// FreshWorkingFolder sets, so their lengths count only the current test's runs.
        /// </summary>
        const string BHist = "C:/Taltevia/Files/History.bhist2";
        const string THist = "C:/Taltevia/Files/History.thist2";

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets freshly started units and
        /// stops them when it ends.
        /// </summary>
        public ProgrammingTests() { Units.Start(); }
        public void Dispose() { Units.Stop(); }

        /// <summary>The main form, shown, with both stand-in units listed by its List ESN(s) button.</summary>
        static geminiConfigToolForm ListedForm()
        {
            geminiConfigToolForm form = new geminiConfigToolForm();
            form.Show();
            // The handler is called directly and the listing then runs while PumpUntil pumps
            // messages. It is done when both units are listed and the List ESN(s) button is
            // visible again.
            Click(form, "refreshESNButton_Click");
            ListView list = Get<ListView>(form, "firmwareESNListView");
            Assert.True(PumpUntil(() => list.Items.Count == 2 && Get<Button>(form, "refreshESNButton").Visible, 60000), "units not listed");
            return form;
        }

        /// <summary>Program, close the programming window when it is done; returns its per-unit results.</summary>
        static string[] Program(geminiConfigToolForm form)
        {
            programmingGeminisForm programming = null;
            string[] results = null;
            // Every other modal dialog is closed with OK. The programming window gets a null
            // answer, so it stays open until its results have been read.
            using (new DialogAnswerer(f =>
            {
                if (!(f is programmingGeminisForm)) return DialogResult.OK;
                programming = (programmingGeminisForm)f;
                return null;
            }))
            {
                Click(form, "programButton_Click");
                // The main form's controls are locked as soon as programming starts, before any
                // unit is done.
                Assert.False(Get<Button>(form, "refreshESNButton").Enabled);
                Assert.True(PumpUntil(() => programming != null && Get<Button>(programming, "closeButton").Visible, 60000), "programming not done");
                // The answerer acts on the dialog's own thread, so reading the list and closing
                // the window go through Invoke. Each result is the ESN plus the third column, as
                // in "1234567 Programmed".
                programming.Invoke(new Action(() =>
                {
                    results = Get<ListView>(programming, "programmingListView").Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + " " + i.SubItems[2].Text).ToArray();
                    Get<Button>(programming, "closeButton").PerformClick();
                }));
            }
            // The timer gives the controls back once the programming status says done.
            Assert.True(PumpUntil(() => Get<Button>(form, "refreshESNButton").Enabled), "controls not back");
            return results;
        }

        [Fact]
        public void ProgramWritesTheSettingsIntoBothUnitsAndAppendsTheHistory()
        {
            OnSta(() =>
            {
                FreshWorkingFolder();
                geminiConfigToolForm form = ListedForm();
                Get<CheckBox>(form, "input1ChangeState_EnabledCheckBox").Checked = true;

                // Results follow list order, with the 1234567 unit first. Each programmed unit
                // adds 95 bytes to the binary history and one line to the text history.
                Assert.Equal(new[] { "1234567 Programmed", "2612345 Programmed" }, Program(form));
                Assert.Equal(2 * 95, new FileInfo(BHist).Length);
                Assert.Equal(2, File.ReadAllLines(THist).Length);

                // Read configuration from device on the C unit shows the programmed setting.
                Get<CheckBox>(form, "input1ChangeState_EnabledCheckBox").Checked = false;
                // The box was cleared first, so only the read can turn it back on; row 1 is the
                // 2612345 unit.
                Get<ListView>(form, "firmwareESNListView").Items[1].Selected = true;
                using (new DialogAnswerer())
                    Click(form, "readConfigurationFromDeviceToolStripMenuItem_Click");
                Assert.True(Get<CheckBox>(form, "input1ChangeState_EnabledCheckBox").Checked);

                // The newest history record loads back into the form.
                Get<CheckBox>(form, "input1ChangeState_EnabledCheckBox").Checked = false;
                // OK is pressed without picking an entry, so this checks what the history window
                // loads by default.
                using (new DialogAnswerer(f =>
                {
                    if (!(f is programmingHistoryForm)) return DialogResult.OK;
                    Get<Button>(f, "okButton").PerformClick();
                    return null;
                }))
                    Click(form, "openProgrammingHistoryToolStripMenuItem_Click");
                Assert.True(Get<CheckBox>(form, "input1ChangeState_EnabledCheckBox").Checked);

                // Program again with both units still listed: it asks for a new listing and gives
                // the mode of operation back.
                using (DialogAnswerer answers = new DialogAnswerer())
                {
                    Click(form, "programButton_Click");
                    Assert.True(answers.SawText("Please Refresh ESNs"));
                }
                Assert.True(Get<GroupBox>(form, "modeOfOperationGroupBox").Enabled);
                form.Dispose();
            });
        }

        [Fact]
        public void AUnitThatStopsAnsweringIsReportedFailedWhileTheOtherIsProgrammed()
        {
            OnSta(() =>
            {
                FreshWorkingFolder();
                geminiConfigToolForm form = ListedForm();
                // Unplugging ttyUSB0 after listing leaves the 1234567 unit listed but silent, so
                // programming reaches it and times out.
                Units.Unplug("ttyUSB0");

                Assert.Equal(new[] { "1234567 No Response (Timeout)", "2612345 Programmed" }, Program(form));
                // Only the answering unit leaves a 95-byte binary record and a text line. The
                // failure goes to the error log with its status and port.
                Assert.Equal(95, new FileInfo(BHist).Length);
                Assert.Single(File.ReadAllLines(THist));
                Assert.Contains("No Response (Timeout),/dev/ttyUSB0", File.ReadAllText("C:/Taltevia/Files/Error.Log2"));
                form.Dispose();
            });
        }

        [Fact]
        public void OpenProgrammingHistoryLoadsThePickedRecordIntoTheForm()
        {
            OnSta(() =>
            {
                FreshWorkingFolder();
                geminiConfigToolForm form = new geminiConfigToolForm();
                form.Show();
                // Two runs: the older one with input 1 change of state on (setup bit 0), the newer without.
                foreach (byte input1Setup in new byte[] { 0x01, 0x00 })
                {
                    // No units are listed here. Each run's history is written directly, older run
                    // first, without programming anything.
                    myProgrammingInfo info = PacketBuildersTests.Defaults();
                    info.OpParameters.Input1Setup = input1Setup;
                    // Tracking without motion reporting, as the form sends it.
                    info.MotionParameters.MotionBitFlags = 0x30;
                    info.s1CMotionParameters.MotionBitFlagsC = 0x30;
                    // The settings go into ProgrammingData and its update calls run before
                    // writeHistory is called by reflection, on a programming window that is never
                    // shown.
                    ProgrammingData.Set(info);
                    ProgrammingData.updateAccumCountConfig();
                    ProgrammingData.updateOpCfg();
                    ProgrammingData.updateMotCfg();
                    ProgrammingData.updateMotCfgC();
                    ProgrammingData.updateAccConfig();
                    using (programmingGeminisForm programming = new programmingGeminisForm())
                        Call(programming, "writeHistory", "1234567", "/dev/ttyUSB0");
                }

                string[] listed = null;
                // Inside the modal history window this captures the listed runs, picks index 0 and
                // presses OK; every other dialog gets OK.
                using (new DialogAnswerer(f =>
                {
                    if (!(f is programmingHistoryForm)) return DialogResult.OK;
                    ListBox runs = Get<ListBox>(f, "historyListBox");
                    listed = runs.Items.Cast<string>().ToArray();
                    runs.SelectedIndex = 0;
                    Get<Button>(f, "okButton").PerformClick();
                    return null;
                }))
                    Click(form, "openProgrammingHistoryToolStripMenuItem_Click");

                Assert.Equal(2, listed.Length);
                Assert.Contains("ESN 1234567 - /dev/ttyUSB0", listed[0]);
                // Index 0 is the older run, the only one with input 1 change of state on, so a
                // checked box shows the picked record was loaded.
                Assert.True(Get<CheckBox>(form, "input1ChangeState_EnabledCheckBox").Checked);
                form.Dispose();
            });
        }
    }
}
