/*
 * Exercises the main configuration form through its private handlers. These cover the mode radio
 * buttons that rebuild the tab controls, interval spinners that clamp one another, a profile named
 * before the form is shown, the exit menu item and the times-of-day list. Most tests go through
 * WithForm, which prepares a fresh working folder and a default DialogAnswerer and shows a new
 * form before handing it to the test body. Pages flattens a tab control's page names into one
 * comma-separated string, so the page order after each mode change is checked in a single
 * assertion. Mode reproduces a user's click on a radio button.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static SMARTONEB.Tests.TestSupport;

namespace SMARTONEB.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Each call gets its own folder and form, and the using blocks dispose the form and the
        /// answerer even when an assertion in the body throws.
        /// </summary>
        static void WithForm(Action<geminiConfigToolForm> act)
        {
            OnSta(() =>
            {
                FreshWorkingFolder();
                using (new DialogAnswerer())
                using (geminiConfigToolForm form = new geminiConfigToolForm())
                {
                    form.Show();
                    act(form);
                }
            });
        }

        static string Pages(object form, string tabControl)
        {
            // Removing "TabPage" from each name gives short labels; for example, a page named
            // optionsTabPage becomes options.
            return string.Join(",", Get<TabControl>(form, tabControl).TabPages.Cast<TabPage>().Select(p => p.Name.Replace("TabPage", "")));
        }

        static void Mode(object form, string radio)
        {
            // The handler name is built from the radio name plus _Click, and that handler does the
            // reconfiguring the tests assert.
            Get<RadioButton>(form, radio).Checked = true;
            Click(form, radio + "_Click");
        }

        [Fact]
        public void ModeHandlersMoveTheTabPages()
        {
            WithForm(form =>
            {
                // The starting layout is the same one that wMotionReportingRadioButton gives at
                // the end of this test.
                Assert.Equal("modeOfOperation,motionSettings,locationMessages,inputSettings,options", Pages(form, "mainTabControl"));
                Assert.Equal(2, Get<TabControl>(form, "accumulateCountMessageTabControl").TabCount);

                // Relocation swaps motionSettings and locationMessages for insideSquare and gives
                // the input message interval control a third page, for vibration.
                Mode(form, "relocationModeRadioButton");
                Assert.Equal("modeOfOperation,insideSquare,inputSettings,options", Pages(form, "mainTabControl"));
                Assert.Equal("inputMessageIntervalInput1,inputMessageIntervalInput2,inputMessageIntervalVib", Pages(form, "inputMessageIntervalTabControl"));

                // Change of location shows the same main pages as relocation.
                Mode(form, "changeOfLocationModeRadioButton");
                Assert.Equal("modeOfOperation,insideSquare,inputSettings,options", Pages(form, "mainTabControl"));

                // Back to tracking: the reset leaves it without motion reporting and without the vibration pages.
                Mode(form, "trackingModeRadioButton");
                Assert.Equal("modeOfOperation,locationMessages,inputSettings,options", Pages(form, "mainTabControl"));
                Assert.True(Get<RadioButton>(form, "woMotionReportingRadioButton").Checked);
                Assert.Equal("inputStateMessageInput1,inputStateMessageInput2", Pages(form, "inputStateMessageTabControl"));

                // Turning motion reporting on restores the starting page list and raises the
                // accumulate-count tab count from two to three.
                Mode(form, "wMotionReportingRadioButton");
                Assert.Equal("modeOfOperation,motionSettings,locationMessages,inputSettings,options", Pages(form, "mainTabControl"));
                Assert.Equal(3, Get<TabControl>(form, "accumulateCountMessageTabControl").TabCount);
            });
        }

        [Fact]
        public void IntervalSpinnersClampAsTheirHandlersSay()
        {
            WithForm(form =>
            {
                // Location interval: at least 35 minutes, and no hours or minutes from 45 days on.
                Get<NumericUpDown>(form, "hoursNUD").Value = 0;
                // The hours are zeroed first so that the 10 minutes fall under the floor and are
                // raised.
                Get<NumericUpDown>(form, "minsNUD").Value = 10;
                Assert.Equal(35, Get<NumericUpDown>(form, "minsNUD").Value);
                // At 45 days the hours maximum drops to 0, and the minutes, which read 35 just
                // before, are reset to 0.
                Get<NumericUpDown>(form, "daysNUD").Value = 45;
                Assert.Equal(0, Get<NumericUpDown>(form, "hoursNUD").Maximum);
                Assert.Equal(0, Get<NumericUpDown>(form, "minsNUD").Value);

                // Change of location: outside at rest has a 35-minute floor, and in motion stays below at rest.
                Mode(form, "changeOfLocationModeRadioButton");
                // Once the days are zeroed the minutes read 35, the floor for the at-rest
                // interval.
                Get<NumericUpDown>(form, "intervalOutsideCOLAtRestDaysNUD").Value = 0;
                Assert.Equal(35, Get<NumericUpDown>(form, "intervalOutsideCOLAtRestMinsNUD").Value);
                Get<NumericUpDown>(form, "intervalOutsideCOLAtRestHoursNUD").Value = 2;
                // Trace: at rest is 2 h 35 min, and asking 3 h for in motion would exceed it, so
                // in motion becomes 2 h 34 min, one minute below at rest.
                Get<NumericUpDown>(form, "intervalOutsideCOLInMotionHoursNUD").Value = 3;
                Assert.Equal(2, Get<NumericUpDown>(form, "intervalOutsideCOLInMotionHoursNUD").Value);
                Assert.Equal(34, Get<NumericUpDown>(form, "intervalOutsideCOLInMotionMinsNUD").Value);

                // With motion reporting, an at-rest interval of 1 d 1 h added over a 2-day in-motion
                // one puts in motion at whole days below it, and its boxes still clamp afterwards.
                Mode(form, "trackingModeRadioButton");
                Mode(form, "wMotionReportingRadioButton");
                // The list is cleared before the add so that this at-rest entry is the only one in
                // play.
                Click(form, "clearButton_Click");
                Get<NumericUpDown>(form, "inMotionIntervalDaysNUD").Value = 2;
                Get<NumericUpDown>(form, "daysNUD").Value = 1;
                Get<NumericUpDown>(form, "hoursNUD").Value = 1;
                // Trace: at rest becomes 1 d 1 h and in motion was 2 d, so in motion is lowered to
                // 1 d 0 h 0 min, not to one minute below as in the change-of-location case.
                Click(form, "addButton_Click");
                Assert.Equal(new decimal[] { 1, 0, 0 }, new[] { "Days", "Hours", "Mins" }.Select(p => Get<NumericUpDown>(form, "inMotionInterval" + p + "NUD").Value));
                // With the days dropped to 0, in motion reads 0 h 0 min, so the minutes box is
                // raised to its floor of 5.
                Get<NumericUpDown>(form, "inMotionIntervalDaysNUD").Value = 0;
                Assert.Equal(5, Get<NumericUpDown>(form, "inMotionIntervalMinsNUD").Value);
            });
        }

        [Fact]
        public void FileGivenAtStartIsLoadedIntoTheForm()
        {
            OnSta(() =>
            {
                string profile = Path.Combine(FreshWorkingFolder(), "profile.gcfg3");
                using (new DialogAnswerer())
                {
                    // A first form writes the profile by hand so that the second form can be given
                    // the file name before it is ever shown.
                    using (geminiConfigToolForm saver = new geminiConfigToolForm())
                    {
                        // This form is never shown, yet its handlers still run when they are
                        // called directly.
                        Mode(saver, "changeOfLocationModeRadioButton");
                        Get<NumericUpDown>(saver, "insideSquareDistanceNUD").Value = 500;
                        // The steps of saveConfigurationToolStripMenuItem_Click after its file dialog.
                        foreach (string part in new[] { "Operational", "MotionCOL", "AccumCount", "Accelerometer" })
                            Call(saver, "retrieve" + part + "ConfigParameters");
                        // Each parameter object is passed to the update method of its config
                        // object before updateFileWriteBuffer packs them all.
                        Call(Get<object>(saver, "myOpConfig"), "updateOperationalConfigParameters", Get<object>(saver, "geminiOperationalConfigParameters"));
                        Call(Get<object>(saver, "myMotionConfig"), "updateMotionCOLConfigParameters", Get<object>(saver, "geminiMotionCOLParameters"));
                        Call(Get<object>(saver, "myAccumConfig"), "updateAccumCountConfigParameters", Get<object>(saver, "geminiAccumCountParameters"));
                        Call(Get<object>(saver, "myAccelerometerConfig"), "updateSmartOneCAccelerationParameters", Get<object>(saver, "smartOneCAccelerometerParameters"));
                        Call(Get<object>(saver, "myS1CMotionConfig"), "updateS1CMotionCOLConfigParameters", Get<object>(saver, "smartOneCMotionCOLParameters"));
                        Call(saver, "updateFileWriteBuffer");
                        // fileWriteBuffer holds the packed profile, which is written here without
                        // the save dialog.
                        File.WriteAllBytes(profile, Get<byte[]>(saver, "fileWriteBuffer"));
                    }
                    using (geminiConfigToolForm form = new geminiConfigToolForm())
                    {
                        // fileName is set before Show, and the assertions follow Show with no
                        // other call, so the file must be read while the form is being shown.
                        form.fileName = profile;
                        form.Show();
                        Assert.True(Get<RadioButton>(form, "changeOfLocationModeRadioButton").Checked);
                        Assert.Contains("insideSquare", Pages(form, "mainTabControl"));
                        Assert.Equal(500, Get<NumericUpDown>(form, "insideSquareDistanceNUD").Value);
                    }
                }
            });
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            WithForm(form =>
            {
                Get<ToolStripMenuItem>(form, "exitToolStripMenuItem").PerformClick();
                // IsDisposed shows that the form was closed and disposed, not only hidden.
                Assert.True(form.IsDisposed);
            });
        }

        [Fact]
        public void TimesOfDayAreAddedSpacedRemovedAndCleared()
        {
            OnSta(() =>
            {
                FreshWorkingFolder();
                using (DialogAnswerer answers = new DialogAnswerer())
                using (geminiConfigToolForm form = new geminiConfigToolForm())
                {
                    form.Show();
                    Get<RadioButton>(form, "timesOfDayMessageRadioButton").Checked = true;
                    ListBox times = Get<ListBox>(form, "timeIntervalListBox");
                    // Trace of the four adds: 08:00 is kept, 08:20 is refused, the first 12:00 is
                    // kept and the second is a duplicate, which leaves two entries.
                    foreach (int[] time in new[] { new[] { 8, 0 }, new[] { 8, 20 }, new[] { 12, 0 }, new[] { 12, 0 } })
                    {
                        Get<NumericUpDown>(form, "hoursNUD").Value = time[0];
                        Get<NumericUpDown>(form, "minsNUD").Value = time[1];
                        Click(form, "addButton_Click");
                    }
                    // 08:20 is closer than 35 minutes to 08:00, and 12:00 is there already.
                    Assert.Equal(2, times.Items.Count);
                    // The warnings can arrive after the clicks return, so the message loop is
                    // pumped for up to 5000 ms until both texts have been seen.
                    Assert.True(PumpUntil(() => answers.SawText("Minimum Interval is 35 minutes!") && answers.SawText("You already have this time!"), 5000));
                    Assert.Contains("08:00 Local Time", times.Items[0].ToString());

                    // Removing index 0 takes out 08:00 and leaves 12:00 as the single entry.
                    times.SelectedIndex = 0;
                    Click(form, "removeButton_Click");
                    Assert.Contains("12:00 Local Time", times.Items.Cast<object>().Single().ToString());
                    Click(form, "clearButton_Click");
                    Assert.Empty(times.Items);
                    // Clearing also resets every GMT_TimesArray slot to the string 65535, not only
                    // the list box.
                    Assert.All(Get<string[]>(form, "GMT_TimesArray"), t => Assert.Equal("65535", t));
                }
            });
        }
    }
}
