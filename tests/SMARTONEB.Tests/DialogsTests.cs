/*
 * Opens four dialogs through the main form's own click handlers on an STA thread, each test
 * starting from a fresh working folder. A DialogAnswerer callback sets the dialog's NumericUpDown
 * values and picks the result. An OK followed by a Cancel then shows that only the OK edits reach
 * the form's fields and, once the form's retrieve method runs, the parameter objects it builds.
 * The reset test also uses reflection to check that the ValueChanged handlers of the interval
 * boxes are not stacked.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static SMARTONEB.Tests.TestSupport;

namespace SMARTONEB.Tests
{
    /// <summary>The four small dialogs, opened through the main form's own handlers.</summary>
    public class DialogsTests
    {
        /// <summary>
        /// The main form is disposed after each test, so no window is left open on the STA thread.
        /// </summary>
        static void WithMainForm(Action<geminiConfigToolForm> test)
        {
            OnSta(() =>
            {
                FreshWorkingFolder();
                using (geminiConfigToolForm form = new geminiConfigToolForm())
                    test(form);
            });
        }

        static void SetNUD(Form dialog, string name, decimal value)
        {
            Get<NumericUpDown>(dialog, name).Value = value;
        }

        [Fact]
        public void VibrationSettingsOkReachesTheMotionPacketAndCancelKeepsIt()
        {
            WithMainForm(form =>
            {
                // Motion reporting is selected first, and its handler is called directly because
                // setting Checked does not raise Click.
                Get<RadioButton>(form, "wMotionReportingRadioButton").Checked = true;
                Click(form, "wMotionReportingRadioButton_Click");
                using (new DialogAnswerer(d =>
                {
                    SetNUD(d, "vibrationSensorMotionNUD", 20);
                    SetNUD(d, "stateOfVibrationMotionNUD", 7);
                    SetNUD(d, "stateOfLackingVibrationMotionNUD", 9);
                    return DialogResult.OK;
                }))
                    Click(form, "vibrationFormButton_Click");
                // The Cancel pass sets 30, but the 20 from the OK pass must stay in place.
                using (new DialogAnswerer(d => { SetNUD(d, "vibrationSensorMotionNUD", 30); return DialogResult.Cancel; }))
                    Click(form, "vibrationFormButton_Click");

                Assert.Equal("20", form.myGemFormVibSensorMotion);
                Call(form, "retrieveMotionCOLConfigParameters");
                cMotionCOLParameters motion = Get<cMotionCOLParameters>(form, "geminiMotionCOLParameters");
                // Sensitivity sits in bits 2 to 6 of MotionBitFlags: 20 is stored as 0x50, and
                // masking with 0x7C then shifting right by 2 gives 20 back.
                Assert.Equal(20, (motion.MotionBitFlags & 0x7C) >> 2);
                Assert.Equal(7, motion.Attack);
                Assert.Equal(9, motion.Decay);
            });
        }

        [Fact]
        public void AccelerometerSettingsShowOnlyTheListedProductAndSplitTheThresholds()
        {
            WithMainForm(form =>
            {
                // With only C units listed, the B group box must be hidden; bShown starts true, so
                // the assert also fails if the dialog never opens.
                form._areAnySmartOneB = false;
                form._areAnySmartOneC = true;
                bool bShown = true;
                using (new DialogAnswerer(d =>
                {
                    bShown = Get<Control>(d, "smartOneBGroupBox").Visible;
                    SetNUD(d, "smartOneCSensorMotionNUD", 9);
                    SetNUD(d, "oneAxisNUD", 3.4m);
                    SetNUD(d, "twoAxesNUD", 1.5m);
                    return DialogResult.OK;
                }))
                    Click(form, "accelerometerFormButton_Click");
                using (new DialogAnswerer(d => { SetNUD(d, "oneAxisNUD", 9.9m); return DialogResult.Cancel; }))
                    Click(form, "accelerometerFormButton_Click");

                Assert.False(bShown);
                Assert.Equal("9", form.myGemFormS1CMotion);
                Call(form, "retrieveAccelerometerConfigParameters");
                cSmartOneCAccelerometerParameters accel = Get<cSmartOneCAccelerometerParameters>(form, "smartOneCAccelerometerParameters");
                // Each threshold is split into an integer byte and a tenths byte: 3.4 gives 3 and
                // 4, and 1.5 gives 1 and 5.
                Assert.Equal(new byte[] { 3, 4, 1, 5 }, new[] { accel.OneAxisInt, accel.OneAxisDec, accel.TwoAxesInt, accel.TwoAxesDec });
            });
        }

        [Fact]
        public void NewDefaultConfigurationResetsOnlyOnYes()
        {
            WithMainForm(form =>
            {
                form.myGemFormVibSensorMotion = "20";
                Get<NumericUpDown>(form, "accumulateCountDaysNUD").Value = 3;
                Get<NumericUpDown>(form, "inMotionIntervalHoursNUD").Value = 2;
                Get<NumericUpDown>(form, "inputIntervalMinsNUD").Value = 20;
                // Answering No must keep the edited values, and Yes must restore the defaults
                // checked below, 12 and 7.
                using (new DialogAnswerer(d => DialogResult.No))
                    Click(form, "newDefaultConfigurationToolStripMenuItem_Click");
                Assert.Equal("20", form.myGemFormVibSensorMotion);
                Assert.Equal(3, Get<NumericUpDown>(form, "accumulateCountDaysNUD").Value);
                using (new DialogAnswerer(d => DialogResult.Yes))
                    Click(form, "newDefaultConfigurationToolStripMenuItem_Click");
                Assert.Equal("12", form.myGemFormVibSensorMotion);
                Assert.Equal(7, Get<NumericUpDown>(form, "accumulateCountDaysNUD").Value);
                // The reset leaves each input interval box with its handler once.
                PropertyInfo events = typeof(System.ComponentModel.Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic);
                // Reads the private static key WinForms uses for ValueChanged in a component's
                // event list, then counts the delegates attached to each box; more than one would
                // mean the reset attached its handler again.
                object valueChanged = typeof(NumericUpDown).GetField("ValueChangedEvent", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                foreach (string box in new[] { "inputIntervalDaysNUD", "inputIntervalHoursNUD", "inputIntervalMinsNUD" })
                    Assert.Single(((System.ComponentModel.EventHandlerList)events.GetValue(Get<NumericUpDown>(form, box)))[valueChanged].GetInvocationList());
            });
        }

        [Fact]
        public void AboutShowsTheAssemblyAttributesAndCloses()
        {
            WithMainForm(form =>
            {
                using (DialogAnswerer answerer = new DialogAnswerer())
                {
                    Click(form, "aboutTalteviaToolStripMenuItem_Click");
                    Assert.True(answerer.SawText("Version 1.0.0.0"));
                    Assert.True(answerer.SawText("Copyright © Taltevia"));
                }
            });
        }
    }
}
