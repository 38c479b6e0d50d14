/*
 * Fills the configuration form's controls from parameter objects the form already holds
 * (geminiMotionCOLParameters, smartOneCMotionCOLParameters, geminiOperationalConfigParameters,
 * geminiAccumCountParameters, smartOneCAccelerometerParameters). The one method decodes bit fields
 * to choose the operating mode, report schedule and input options, and splits minute counts into
 * day, hour and minute spinners. It calls the form's own click, changed and add handlers directly,
 * so dependent controls update as they would for a user. loadOrReset is held true for the whole
 * fill and restored at the end. Some parameter fields are rewritten in place during the fill. Any
 * exception stops the fill, shows a message, and the form is still refreshed.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Management;
using System.Resources;

namespace SMARTONEB
{
    public partial class geminiConfigToolForm : Form
        {
            /// <summary>
            /// Populates each section in a fixed order: mode and schedule, then COL fields, input
            /// 1, input 2, vibration, the accumulate/count interval, battery and statistics. Later
            /// sections can overwrite checkboxes set by earlier ones, as
            /// accumCountMessageIntervalCheckBox is by the inputs and then by AccumTXRate.
            /// myESNVariable is used only for the isSmartOneC checks and one log line.
            /// </summary>
            private void updateFormParametersFromDevice(uint myESNVariable)
            {

                // The caller's loadOrReset is kept so it can be put back at the end. The flag
                // stays true throughout, so any handler that reads it during this fill sees it
                // set, including handlers raised by the control writes below.
                bool tempLoadOrReset;
                tempLoadOrReset = loadOrReset;
                loadOrReset = true;
                try
                {
                    // Starts on the first tab and runs the clear handler, so every control begins
                    // from the cleared state before device values are applied.
                    mainTabControl.SelectedIndex = 0;
                    clearButton_Click(this, EventArgs.Empty);
                    // Declared without a value; each branch below assigns it from isSmartOneC
                    // before reading it.
                    bool isSmartOneCDevice;
                    //Duty Cycle
                    if (((geminiMotionCOLParameters.MotionBitFlags & 0x3) == 0) || ((smartOneCMotionCOLParameters.MotionBitFlagsC & 0x3) == 0))
                    {
                        // Each radio assignment is followed by an explicit call to its click
                        // handler, because setting Checked in code raises CheckedChanged but not
                        // Click.
                        trackingModeRadioButton.Checked = true;
                        trackingModeRadioButton_Click(this, EventArgs.Empty);
                        // Bit 0x80 in either flag byte selects reporting with motion and loads the
                        // motion sensitivity fields. Otherwise the without-motion radio is chosen
                        // and those fields are left alone.
                        if (((geminiMotionCOLParameters.MotionBitFlags & 0x80) != 0) || ((smartOneCMotionCOLParameters.MotionBitFlagsC & 0x80) != 0))
                        {
                            // modeOfOperation is assigned only on this path; the other modes leave
                            // it as it was.
                            modeOfOperation = Mode_Of_Operation.StandardWO;
                            wMotionReportingRadioButton.Checked = true;
                            wMotionReportingRadioButton_Click(this, EventArgs.Empty);
                            // A zero in-motion interval unchecks the in-motion message; a nonzero
                            // one is loaded into the spinners after the schedule is done.
                            if (geminiMotionCOLParameters.InMotionInterval == 0)
                                inMotionMessageCheckBox.Checked = false;
                            isSmartOneCDevice = isSmartOneC(myESNVariable);
                            readingConfigFromDevice = true;
                            // The sensitivity level is bits 2 to 6 of the flag byte shifted down
                            // by two, giving 0 to 31. For example, flags 0x33 masked with 0x7C
                            // give 0x30 = 48, and 48 / 4 = 12.
                            myGemFormS1CMotion = Convert.ToString((smartOneCMotionCOLParameters.MotionBitFlagsC & 0x7C) / 4);
                            myGemFormVibSensorMotion = Convert.ToString((geminiMotionCOLParameters.MotionBitFlags & 0x7C) / 4);
                            // Only the detected family's own level is kept. A device for which
                            // isSmartOneC is true keeps the C level and gets "12" as the
                            // vibration-sensor level. Any other device keeps the vibration level
                            // and gets "4" as the C level. readingConfigFromDevice is set just
                            // above, so one branch runs and clears it.
                            if ((readingConfigFromDevice == true) && (isSmartOneCDevice == true))
                            {
                                myGemFormVibSensorMotion = "12";
                                readingConfigFromDevice = false;
                            }
                            else
                                if (readingConfigFromDevice == true)
                                {
                                    myGemFormS1CMotion = "4";
                                    readingConfigFromDevice = false;
                                }
                            // Attack and Decay are copied unchanged into the form's decimal
                            // fields.
                            myGemFormVibMotion = Convert.ToDecimal(geminiMotionCOLParameters.Attack);
                            myGemFormLackingVibMotion = Convert.ToDecimal(geminiMotionCOLParameters.Decay);
                            // The whole and tenth parts are kept separately here as well as in
                            // combined form below.
                            myGemFormOneAxisInt = Convert.ToDecimal(smartOneCAccelerometerParameters.OneAxisInt);
                            myGemFormOneAxisDec = Convert.ToDecimal(smartOneCAccelerometerParameters.OneAxisDec);
                            myGemFormTwoAxesInt = Convert.ToDecimal(smartOneCAccelerometerParameters.TwoAxesInt);
                            myGemFormTwoAxesDec = Convert.ToDecimal(smartOneCAccelerometerParameters.TwoAxesDec);
                            // The combined value is Int + 0.1 × Dec, computed in double and then
                            // converted. For example, Int 2 and Dec 5 give 2.5. A Dec of 10 or
                            // more carries into the whole part, so 2 and 12 give 3.2.
                            myGemFormOneAxis = Convert.ToDecimal(smartOneCAccelerometerParameters.OneAxisInt + 0.1 * smartOneCAccelerometerParameters.OneAxisDec);
                            myGemFormTwoAxes = Convert.ToDecimal(smartOneCAccelerometerParameters.TwoAxesInt + 0.1 * smartOneCAccelerometerParameters.TwoAxesDec);
                            // Logs the four raw accelerometer parts, separated by pipes.
                            logWrite.generalLogWriting(" |1400| " + myGemFormOneAxisInt + "|" + myGemFormOneAxisDec + "|" + myGemFormTwoAxesInt + "|" + myGemFormTwoAxesDec);

                        }
                        else
                        {
                            // Without motion reporting, the sensitivity fields keep whatever the
                            // clear handler left.
                            woMotionReportingRadioButton.Checked = true;
                            woMotionReportingRadioButton_Click(this, EventArgs.Empty);
                        }
                        // Bit 0x80 of Channel_Interval chooses the schedule. When it is clear, one
                        // repeating period comes from Interval1. When it is set, up to twelve
                        // times of day come from Interval1 to Interval12.
                        if ((geminiOperationalConfigParameters.Channel_Interval & 0x80) == 0)
                        {
                            intervalMessageRadioButton.Checked = true;
                            // The changed handler is called even though setting Checked raises it
                            // on a change. This makes it run when the radio was already checked.
                            intervalMessageRadioButton_CheckedChanged(this, EventArgs.Empty);
                            // The clear handler runs again after the mode handler, so the add
                            // below starts from that cleared state.
                            clearButton_Click(this, EventArgs.Empty);
                            // In interval mode a zero Interval1 adds nothing, and the spinners
                            // stay cleared.
                            if (geminiOperationalConfigParameters.Interval1 != 0)
                            {

                                // Minutes are split into days, hours and minutes, each step
                                // subtracting what the earlier spinners took. For 1500: days =
                                // 1500/24/60 floored = 1, hours = (1500 − 1440)/60 = 1, minutes =
                                // 1500 − 1440 − 60 = 0. A Value setter throws if its result falls
                                // outside the spinner's Minimum and Maximum, and that ends in the
                                // catch below.
                                daysNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval1 / 24 / 60));
                                hoursNUD.Value = Math.Floor((geminiOperationalConfigParameters.Interval1 - daysNUD.Value * 24 * 60) / 60);
                                minsNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval1 - daysNUD.Value * 24 * 60 - hoursNUD.Value * 60));
                                // Runs the add button's handler with the three spinners holding
                                // Interval1, as a press of the button would.
                                addButton_Click(this, EventArgs.Empty);

                            }

                        }
                        else
                        {
                            // UpdateFromDevice is true only around the two assignments to the
                            // times-of-day controls, and it is false again before the slots are
                            // added.
                            UpdateFromDevice = true;
                            if (!timesOfDayMessageRadioButton.Checked)
                                timesOfDayMessageRadioButton.Checked = true;
                            // If any time-of-day slot has a nonzero message type, the times-of-day
                            // option is checked. The AccumTXRate check below relies on this checkbox.
                            if ((geminiAccumCountParameters.MessageTypeToD01 > 0) || ((geminiAccumCountParameters.MessageTypeToD23 > 0) || ((geminiAccumCountParameters.MessageTypeToD45 > 0) || ((geminiAccumCountParameters.MessageTypeToD67 > 0) || ((geminiAccumCountParameters.MessageTypeToD89 > 0) || ((geminiAccumCountParameters.MessageTypeToD1011 > 0)))))))
                                TimeOfDay_CB.Checked = true;
                            UpdateFromDevice = false;



                            // A slot stored as 1440 is folded to 0 before conversion. Both the
                            // fold and the GMT_Calc2 result are written back into
                            // geminiOperationalConfigParameters itself, so any later read of
                            // Interval1 in this method sees the converted value.
                            if (geminiOperationalConfigParameters.Interval1 == 1440)
                                geminiOperationalConfigParameters.Interval1 = 0;
                            // GMT_Calc2 takes the field by ref, and its result replaces the stored
                            // minute value before the split.
                            GMT_Calc2(ref geminiOperationalConfigParameters.Interval1);
                            clearButton_Click(this, EventArgs.Empty);
                            // The same day, hour and minute split as in interval mode. A converted
                            // value of 570, for example, shows as 0 d, 9 h, 30 m.
                            daysNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval1 / 24 / 60));
                            hoursNUD.Value = Math.Floor((geminiOperationalConfigParameters.Interval1 - daysNUD.Value * 24 * 60) / 60);
                            minsNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval1 - daysNUD.Value * 24 * 60 - hoursNUD.Value * 60));
                            // Each MessageTypeToD byte covers two slots: the low nibble for the
                            // odd-numbered interval and the high nibble for the even one. So ToD01
                            // serves Interval1 and 2, ToD23 serves 3 and 4, up to ToD1011 for 11
                            // and 12. A nonzero nibble selects accumulation and zero selects
                            // location. For example, ToD01 = 0x10 makes slot 1 location and slot 2
                            // accumulation.
                            if ((geminiAccumCountParameters.MessageTypeToD01 & 0xF) > 0)
                                accumulationRB.Checked = true;
                            else
                                locationRadioButton.Checked = true;

                            // Slot 1 is added even when its value is 0. Slots 2 to 12 below are
                            // added only when nonzero. A slot stored as 1440 still passes that
                            // test, is then folded to 0, and is added.
                            addButton_Click(this, EventArgs.Empty);
                            // Repeats slot 1's steps: fold 1440, GMT_Calc2, split, take the type
                            // from ToD01's high nibble, add.
                            if (geminiOperationalConfigParameters.Interval2 != 0)
                            {
                                if (geminiOperationalConfigParameters.Interval2 == 1440)
                                    geminiOperationalConfigParameters.Interval2 = 0;
                                GMT_Calc2(ref geminiOperationalConfigParameters.Interval2);
                                daysNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval2 / 24 / 60));
                                hoursNUD.Value = Math.Floor((geminiOperationalConfigParameters.Interval2 - daysNUD.Value * 24 * 60) / 60);
                                minsNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval2 - daysNUD.Value * 24 * 60 - hoursNUD.Value * 60));
                                if ((geminiAccumCountParameters.MessageTypeToD01 & 0xF0) > 0)
                                    accumulationRB.Checked = true;
                                else
                                    locationRadioButton.Checked = true;

                                addButton_Click(this, EventArgs.Empty);
                            }
                            // Slot 3 uses the low nibble of ToD23; slot 4 below uses its high
                            // nibble.
                            if (geminiOperationalConfigParameters.Interval3 != 0)
                            {
                                if (geminiOperationalConfigParameters.Interval3 == 1440)
                                    geminiOperationalConfigParameters.Interval3 = 0;
                                GMT_Calc2(ref geminiOperationalConfigParameters.Interval3);
                                daysNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval3 / 24 / 60));
                                hoursNUD.Value = Math.Floor((geminiOperationalConfigParameters.Interval3 - daysNUD.Value * 24 * 60) / 60);
                                minsNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval3 - daysNUD.Value * 24 * 60 - hoursNUD.Value * 60));
                                if ((geminiAccumCountParameters.MessageTypeToD23 & 0xF) > 0)
                                    accumulationRB.Checked = true;
                                else
                                    locationRadioButton.Checked = true;

                                addButton_Click(this, EventArgs.Empty);
                            }
                            if (geminiOperationalConfigParameters.Interval4 != 0)
                            {
                                if (geminiOperationalConfigParameters.Interval4 == 1440)
                                    geminiOperationalConfigParameters.Interval4 = 0;
                                GMT_Calc2(ref geminiOperationalConfigParameters.Interval4);
                                daysNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval4 / 24 / 60));
                                hoursNUD.Value = Math.Floor((geminiOperationalConfigParameters.Interval4 - daysNUD.Value * 24 * 60) / 60);
                                minsNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval4 - daysNUD.Value * 24 * 60 - hoursNUD.Value * 60));
                                if ((geminiAccumCountParameters.MessageTypeToD23 & 0xF0) > 0)
                                    accumulationRB.Checked = true;
                                else
                                    locationRadioButton.Checked = true;
                                addButton_Click(this, EventArgs.Empty);
                            }
                            // Slots 5 and 6 read ToD45, slots 7 and 8 read ToD67, slots 9 and 10
                            // read ToD89, and slots 11 and 12 read ToD1011, low nibble first.
                            if (geminiOperationalConfigParameters.Interval5 != 0)
                            {
                                if (geminiOperationalConfigParameters.Interval5 == 1440)
                                    geminiOperationalConfigParameters.Interval5 = 0;
                                GMT_Calc2(ref geminiOperationalConfigParameters.Interval5);
                                daysNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval5 / 24 / 60));
                                hoursNUD.Value = Math.Floor((geminiOperationalConfigParameters.Interval5 - daysNUD.Value * 24 * 60) / 60);
                                minsNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval5 - daysNUD.Value * 24 * 60 - hoursNUD.Value * 60));
                                if ((geminiAccumCountParameters.MessageTypeToD45 & 0xF) > 0)
                                    accumulationRB.Checked = true;
                                else
                                    locationRadioButton.Checked = true;
                                addButton_Click(this, EventArgs.Empty);
                            }
                            if (geminiOperationalConfigParameters.Interval6 != 0)
                            {
                                if (geminiOperationalConfigParameters.Interval6 == 1440)
                                    geminiOperationalConfigParameters.Interval6 = 0;
                                GMT_Calc2(ref geminiOperationalConfigParameters.Interval6);
                                daysNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval6 / 24 / 60));
                                hoursNUD.Value = Math.Floor((geminiOperationalConfigParameters.Interval6 - daysNUD.Value * 24 * 60) / 60);
                                minsNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval6 - daysNUD.Value * 24 * 60 - hoursNUD.Value * 60));
                                if ((geminiAccumCountParameters.MessageTypeToD45 & 0xF0) > 0)
                                    accumulationRB.Checked = true;
                                else
                                    locationRadioButton.Checked = true;
                                addButton_Click(this, EventArgs.Empty);
                            }
                            if (geminiOperationalConfigParameters.Interval7 != 0)
                            {
                                if (geminiOperationalConfigParameters.Interval7 == 1440)
                                    geminiOperationalConfigParameters.Interval7 = 0;
                                GMT_Calc2(ref geminiOperationalConfigParameters.Interval7);
                                daysNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval7 / 24 / 60));
                                hoursNUD.Value = Math.Floor((geminiOperationalConfigParameters.Interval7 - daysNUD.Value * 24 * 60) / 60);
                                minsNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval7 - daysNUD.Value * 24 * 60 - hoursNUD.Value * 60));
                                if ((geminiAccumCountParameters.MessageTypeToD67 & 0xF) > 0)
                                    accumulationRB.Checked = true;
                                else
                                    locationRadioButton.Checked = true;
                                addButton_Click(this, EventArgs.Empty);
                            }
                            if (geminiOperationalConfigParameters.Interval8 != 0)
                            {
                                if (geminiOperationalConfigParameters.Interval8 == 1440)
                                    geminiOperationalConfigParameters.Interval8 = 0;
                                GMT_Calc2(ref geminiOperationalConfigParameters.Interval8);
                                daysNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval8 / 24 / 60));
                                hoursNUD.Value = Math.Floor((geminiOperationalConfigParameters.Interval8 - daysNUD.Value * 24 * 60) / 60);
                                minsNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval8 - daysNUD.Value * 24 * 60 - hoursNUD.Value * 60));
                                if ((geminiAccumCountParameters.MessageTypeToD67 & 0xF0) > 0)
                                    accumulationRB.Checked = true;
                                else
                                    locationRadioButton.Checked = true;
                                addButton_Click(this, EventArgs.Empty);
                            }
                            if (geminiOperationalConfigParameters.Interval9 != 0)
                            {
                                if (geminiOperationalConfigParameters.Interval9 == 1440)
                                    geminiOperationalConfigParameters.Interval9 = 0;
                                GMT_Calc2(ref geminiOperationalConfigParameters.Interval9);
                                daysNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval9 / 24 / 60));
                                hoursNUD.Value = Math.Floor((geminiOperationalConfigParameters.Interval9 - daysNUD.Value * 24 * 60) / 60);
                                minsNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval9 - daysNUD.Value * 24 * 60 - hoursNUD.Value * 60));
                                if ((geminiAccumCountParameters.MessageTypeToD89 & 0xF) > 0)
                                    accumulationRB.Checked = true;
                                else
                                    locationRadioButton.Checked = true;
                                addButton_Click(this, EventArgs.Empty);
                            }
                            if (geminiOperationalConfigParameters.Interval10 != 0)
                            {
                                if (geminiOperationalConfigParameters.Interval10 == 1440)
                                    geminiOperationalConfigParameters.Interval10 = 0;
                                GMT_Calc2(ref geminiOperationalConfigParameters.Interval10);
                                daysNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval10 / 24 / 60));
                                hoursNUD.Value = Math.Floor((geminiOperationalConfigParameters.Interval10 - daysNUD.Value * 24 * 60) / 60);
                                minsNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval10 - daysNUD.Value * 24 * 60 - hoursNUD.Value * 60));
                                if ((geminiAccumCountParameters.MessageTypeToD89 & 0xF0) > 0)
                                    accumulationRB.Checked = true;
                                else
                                    locationRadioButton.Checked = true;
                                addButton_Click(this, EventArgs.Empty);
                            }
                            if (geminiOperationalConfigParameters.Interval11 != 0)
                            {
                                if (geminiOperationalConfigParameters.Interval11 == 1440)
                                    geminiOperationalConfigParameters.Interval11 = 0;
                                GMT_Calc2(ref geminiOperationalConfigParameters.Interval11);
                                daysNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval11 / 24 / 60));
                                hoursNUD.Value = Math.Floor((geminiOperationalConfigParameters.Interval11 - daysNUD.Value * 24 * 60) / 60);
                                minsNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval11 - daysNUD.Value * 24 * 60 - hoursNUD.Value * 60));
                                if ((geminiAccumCountParameters.MessageTypeToD1011 & 0xF) > 0)
                                    accumulationRB.Checked = true;
                                else
                                    locationRadioButton.Checked = true;
                                addButton_Click(this, EventArgs.Empty);
                            }
                            if (geminiOperationalConfigParameters.Interval12 != 0)
                            {
                                if (geminiOperationalConfigParameters.Interval12 == 1440)
                                    geminiOperationalConfigParameters.Interval12 = 0;
                                GMT_Calc2(ref geminiOperationalConfigParameters.Interval12);
                                daysNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval12 / 24 / 60));
                                hoursNUD.Value = Math.Floor((geminiOperationalConfigParameters.Interval12 - daysNUD.Value * 24 * 60) / 60);
                                minsNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval12 - daysNUD.Value * 24 * 60 - hoursNUD.Value * 60));
                                if ((geminiAccumCountParameters.MessageTypeToD1011 & 0xF0) > 0)
                                    accumulationRB.Checked = true;
                                else
                                    locationRadioButton.Checked = true;
                                addButton_Click(this, EventArgs.Empty);
                            }
                        }
                        // The in-motion spinners are loaded only for a nonzero value; with zero
                        // they keep the cleared state.
                        if (geminiMotionCOLParameters.InMotionInterval != 0)
                        {
                            if ((geminiOperationalConfigParameters.Channel_Interval & 0x80) == 0)
                            {
                                // In interval mode the shown in-motion interval is capped at
                                // Interval1 once Interval1 is 35 or more. Below 35 the device
                                // value shows unchanged. With Interval1 60 and InMotion 90 the
                                // spinners show 60 (0 d 1 h 0 m). With Interval1 20 and InMotion
                                // 90 they show 90 (0 d 1 h 30 m).
                                if ((geminiMotionCOLParameters.InMotionInterval <= geminiOperationalConfigParameters.Interval1 && geminiOperationalConfigParameters.Interval1 >= 35) || geminiOperationalConfigParameters.Interval1 < 35)
                                {
                                    inMotionIntervalDaysNUD.Value = Math.Floor(Convert.ToDecimal(geminiMotionCOLParameters.InMotionInterval / 24 / 60));
                                    inMotionIntervalHoursNUD.Value = Math.Floor((geminiMotionCOLParameters.InMotionInterval - inMotionIntervalDaysNUD.Value * 24 * 60) / 60);
                                    // The parentheses differ from the other splits, but the result
                                    // is the same: the minutes left after whole days and hours.
                                    inMotionIntervalMinsNUD.Value = Math.Floor(Convert.ToDecimal(geminiMotionCOLParameters.InMotionInterval - inMotionIntervalDaysNUD.Value * 24 * 60) - inMotionIntervalHoursNUD.Value * 60);
                                }
                                else
                                {
                                    inMotionIntervalDaysNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval1 / 24 / 60));
                                    inMotionIntervalHoursNUD.Value = Math.Floor((geminiOperationalConfigParameters.Interval1 - inMotionIntervalDaysNUD.Value * 24 * 60) / 60);
                                    inMotionIntervalMinsNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval1 - inMotionIntervalDaysNUD.Value * 24 * 60) - inMotionIntervalHoursNUD.Value * 60);
                                }
                            }
                            else
                            {
                                // In times-of-day mode the device's in-motion interval is shown
                                // without the cap.
                                inMotionIntervalDaysNUD.Value = Math.Floor(Convert.ToDecimal(geminiMotionCOLParameters.InMotionInterval / 24 / 60));
                                inMotionIntervalHoursNUD.Value = Math.Floor((geminiMotionCOLParameters.InMotionInterval - inMotionIntervalDaysNUD.Value * 24 * 60) / 60);
                                inMotionIntervalMinsNUD.Value = Math.Floor(Convert.ToDecimal(geminiMotionCOLParameters.InMotionInterval - inMotionIntervalDaysNUD.Value * 24 * 60) - inMotionIntervalHoursNUD.Value * 60);
                            }
                        }
                    }
                    //Change of Location Mode
                    else
                            if (((geminiMotionCOLParameters.MotionBitFlags & 0x3) == 1) || ((smartOneCMotionCOLParameters.MotionBitFlagsC & 0x3) == 1))
                        {
                            // Change-of-location settings themselves are loaded in the shared
                            // block below.
                            changeOfLocationModeRadioButton.Checked = true;
                            changeOfLocationModeRadioButton_Click(this, EventArgs.Empty);
                        }
                    //Relocation Mode
                    else
                                if (((geminiMotionCOLParameters.MotionBitFlags & 0x3) == 2) || ((geminiMotionCOLParameters.MotionBitFlags & 0x3) == 3) || (((smartOneCMotionCOLParameters.MotionBitFlagsC & 0x3) == 2) || ((smartOneCMotionCOLParameters.MotionBitFlagsC & 0x3) == 3)))
                                {
                            relocationModeRadioButton.Checked = true;
                            relocationModeRadioButton_Click(this, EventArgs.Empty);
                                    // Mode value 2 unchecks the at-rest message and 3 checks it;
                                    // the test again takes either byte.
                                    if (((geminiMotionCOLParameters.MotionBitFlags & 0x3) == 2) || ((smartOneCMotionCOLParameters.MotionBitFlagsC & 0x3) == 2))
                                        relocationAtRestMessageCheckBox.Checked = false;
                            else
                                        relocationAtRestMessageCheckBox.Checked = true;
                        }
                        // Runs for mode values 1 to 3 in either byte, so change of location and
                        // relocation share these fields. Because of the OR across the two bytes,
                        // this block also runs after the tracking branch when one byte's mode is 0
                        // and the other's is nonzero.
                        if (((geminiMotionCOLParameters.MotionBitFlags & 0x3) == 1) || ((geminiMotionCOLParameters.MotionBitFlags & 0x3) == 2) || ((geminiMotionCOLParameters.MotionBitFlags & 0x3) == 3) || (((smartOneCMotionCOLParameters.MotionBitFlagsC & 0x3) == 1) || ((smartOneCMotionCOLParameters.MotionBitFlagsC & 0x3) == 2) || ((smartOneCMotionCOLParameters.MotionBitFlagsC & 0x3) == 3)))
                        {
                            // Turns off the control event handlers while the COL fields are
                            // written, so that each write does not trigger handlers on the others.
                            // They are turned back on once the COL fields are written.
                            turnOFFButtonInterrupts();
                            // The distance unit choice is reset to index 0 before the raw
                            // COLSquareSize is written into the spinner.
                            insideSquareDistanceComboBox.SelectedIndex = 0;
                            insideSquareDistanceNUD.Value = Convert.ToDecimal(geminiMotionCOLParameters.COLSquareSize);
                            // A zero InCOLSOLVInterval leaves the inside-COL interval disabled; a
                            // nonzero value enables it and is split like the others.
                            if (geminiMotionCOLParameters.InCOLSOLVInterval != 0)
                            {
                                insideCOLIntervalEnabledCheckBox.Checked = true;
                                intervalInsideCOLDaysNUD.Value = Math.Floor(Convert.ToDecimal(geminiMotionCOLParameters.InCOLSOLVInterval / 24 / 60));
                                intervalInsideCOLHoursNUD.Value = Math.Floor((geminiMotionCOLParameters.InCOLSOLVInterval - intervalInsideCOLDaysNUD.Value * 24 * 60) / 60);
                                intervalInsideCOLMinsNUD.Value = Math.Floor(Convert.ToDecimal(geminiMotionCOLParameters.InCOLSOLVInterval - intervalInsideCOLDaysNUD.Value * 24 * 60 - intervalInsideCOLHoursNUD.Value * 60));
                            }
                            else
                                insideCOLIntervalEnabledCheckBox.Checked = false;
                            // Interval1 also serves as the outside-COL at-rest interval, and zero
                            // leaves it unchecked. On the times-of-day path above, Interval1 has
                            // already been folded and passed through GMT_Calc2.
                            if (geminiOperationalConfigParameters.Interval1 == 0)
                                outsideCOLAtRestIntervalCheckBox.Checked = false;
                            else
                            {
                                outsideCOLAtRestIntervalCheckBox.Checked = true;
                                intervalOutsideCOLAtRestDaysNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval1 / 24 / 60));
                                intervalOutsideCOLAtRestHoursNUD.Value = Math.Floor((geminiOperationalConfigParameters.Interval1 - intervalOutsideCOLAtRestDaysNUD.Value * 24 * 60) / 60);
                                intervalOutsideCOLAtRestMinsNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.Interval1 - intervalOutsideCOLAtRestDaysNUD.Value * 24 * 60 - intervalOutsideCOLAtRestHoursNUD.Value * 60));
                            }
                            // The ESN is checked again here and logged together with the result.
                            isSmartOneCDevice = isSmartOneC(myESNVariable);
                            logWrite.generalLogWriting("1784 my Esn " + myESNVariable + "_isSmartOneC " + isSmartOneCDevice);
                            // Both raw sensitivity levels are kept on this path, with no
                            // substitution by device family.
                            myGemFormS1CMotion = Convert.ToString((smartOneCMotionCOLParameters.MotionBitFlagsC & 0x7C) / 4);
                            myGemFormVibSensorMotion = Convert.ToString((geminiMotionCOLParameters.MotionBitFlags & 0x7C) / 4);
                    

                            myGemFormS1CMotion = Convert.ToString((smartOneCMotionCOLParameters.MotionBitFlagsC & 0x7C) / 4);
                            myGemFormVibMotion = Convert.ToDecimal(geminiMotionCOLParameters.Attack);
                            myGemFormLackingVibMotion = Convert.ToDecimal(geminiMotionCOLParameters.Decay);
                            myGemFormOneAxis =
                                Convert.ToDecimal(smartOneCAccelerometerParameters.OneAxisInt + 0.1 * smartOneCAccelerometerParameters.OneAxisDec);
                            myGemFormTwoAxes =
                                Convert.ToDecimal(smartOneCAccelerometerParameters.TwoAxesInt + 0.1 * smartOneCAccelerometerParameters.TwoAxesDec);

                            // Convert.ToByte throws OverflowException for values above 255 or
                            // below 0. That sends control to the catch, leaving the inputs,
                            // vibration, battery and statistics sections unfilled.
                            myGemFormOneAxisInt = Convert.ToByte(smartOneCAccelerometerParameters.OneAxisInt);
                            myGemFormOneAxisDec = Convert.ToByte(smartOneCAccelerometerParameters.OneAxisDec);
                            myGemFormTwoAxesInt = Convert.ToByte(smartOneCAccelerometerParameters.TwoAxesInt);
                            myGemFormTwoAxesDec = Convert.ToByte(smartOneCAccelerometerParameters.TwoAxesDec);

                            // The COL determination interval comes from InCOLSOVInterval, using
                            // the same day, hour and minute split.
                            COLDeterminationIntervalDaysNUD.Value = Math.Floor(Convert.ToDecimal(geminiMotionCOLParameters.InCOLSOVInterval / 24 / 60));
                            COLDeterminationIntervalHoursNUD.Value = Math.Floor((geminiMotionCOLParameters.InCOLSOVInterval - COLDeterminationIntervalDaysNUD.Value * 24 * 60) / 60);
                            COLDeterminationIntervalMinsNUD.Value = Math.Floor(Convert.ToDecimal(geminiMotionCOLParameters.InCOLSOVInterval - COLDeterminationIntervalDaysNUD.Value * 24 * 60 - COLDeterminationIntervalHoursNUD.Value * 60));
                            //Interval Outside COL in Motion
                            intervalOutsideCOLInMotionDaysNUD.Value = Math.Floor(Convert.ToDecimal(geminiMotionCOLParameters.InMotionInterval / 24 / 60));
                            intervalOutsideCOLInMotionHoursNUD.Value = Math.Floor((geminiMotionCOLParameters.InMotionInterval - intervalOutsideCOLInMotionDaysNUD.Value * 24 * 60) / 60);
                            intervalOutsideCOLInMotionMinsNUD.Value = Math.Floor(Convert.ToDecimal(geminiMotionCOLParameters.InMotionInterval - intervalOutsideCOLInMotionDaysNUD.Value * 24 * 60 - intervalOutsideCOLInMotionHoursNUD.Value * 60));
                            // Handlers are switched back on only after every COL spinner is
                            // written. The outside-COL-in-motion handler is then called once by
                            // hand, so it sees the complete set.
                            turnONButtonInterrupts();
                            intervalOutsideCOLInMotion_NUD(this, EventArgs.Empty);
                            // Blocks the calling thread, the UI thread when this runs from a form
                            // event, for 100 ms before the inputs are loaded.
                            Thread.Sleep(100);
                        }

                        // The input setup byte is decoded below as follows. Bits 0 to 1 are the
                        // change-state edge (3 both, 2 opens, 1 closes). 0x04 is the send-message
                        // choice, 0x08 accumulate, 0x10 opened or closed for accumulate and count,
                        // 0x20 count, 0x40 the not-normal interval, and 0x80 opened or closed for
                        // that interval. With none of the edge, interval, accumulate or count bits
                        // set, the four checkboxes are cleared instead.
                        if (((geminiOperationalConfigParameters.Input1Setup & 0x3) != 0) || (((geminiOperationalConfigParameters.Input1Setup & 0x40) > 0) || (((geminiOperationalConfigParameters.Input1Setup & 0x8) > 0) || ((geminiOperationalConfigParameters.Input1Setup & 0x20) > 0))))
                        {

                            if ((geminiOperationalConfigParameters.Input1Setup & 0x3) > 0)
                            {
                                input1ChangeState_EnabledCheckBox.Checked = true;
                                // Bit 0x04 set picks combo entry 1, and clear picks entry 0.
                                if ((geminiOperationalConfigParameters.Input1Setup & 0x04) > 0)
                                    input1SendMessage_ComboBox.SelectedIndex = 1;
                                else
                                    input1SendMessage_ComboBox.SelectedIndex = 0;
                                if ((geminiOperationalConfigParameters.Input1Setup & 0x3) == 3)
                                {
                                    input1BothRadioButton.Checked = true;
                                    // Opens and closes share one click handler, called after
                                    // whichever radio is set; both has its own.
                                    input1BothRadioButton_Click(this, EventArgs.Empty);
                                }
                                else
                                    if ((geminiOperationalConfigParameters.Input1Setup & 0x3) == 2)
                                    {
                                        input1OpensRadioButton.Checked = true;
                                        input1OpensClosesRadioButton_Click(this, EventArgs.Empty);
                                    }
                                    else
                                        if ((geminiOperationalConfigParameters.Input1Setup & 0x3) == 1)
                                        {
                                            input1ClosesRadioButton.Checked = true;
                                            input1OpensClosesRadioButton_Click(this, EventArgs.Empty);
                                        }
                            }
                            if ((geminiOperationalConfigParameters.Input1Setup & 0x40) > 0)
                            {
                                input1Interval_EnabledCheckBox.Checked = true;
                                // ContactNotNormalInterval is a single device value. Input 1,
                                // input 2 and vibration all write it into the same inputInterval
                                // spinners, so the last enabled section sets them.
                                inputIntervalDaysNUD.Value = Convert.ToDecimal(geminiOperationalConfigParameters.ContactNotNormalInterval / 24 / 60);
                                inputIntervalHoursNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.ContactNotNormalInterval - inputIntervalDaysNUD.Value * 24 * 60) / 60);
                                inputIntervalMinsNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.ContactNotNormalInterval - inputIntervalDaysNUD.Value * 24 * 60 - inputIntervalHoursNUD.Value * 60));
                                // Bit 0x80 set picks the Opened radio, and clear picks Closed.
                                if ((geminiOperationalConfigParameters.Input1Setup & 0x80) > 0)
                                    input1IntervalOpenedRadioButton.Checked = true;
                                else
                                    input1IntervalClosedRadioButton.Checked = true;
                            }
                            else
                                input1Interval_EnabledCheckBox.Checked = false;
                            if ((geminiOperationalConfigParameters.Input1Setup & 0x8) > 0)
                            {
                                accumulateInput1CheckBox.Checked = true;
                                // Bit 0x10 is shared by accumulate and count, so both write the
                                // same opened/closed radio pair.
                                if ((geminiOperationalConfigParameters.Input1Setup & 0x10) > 0)
                                    accumulateCountInput1OpenedRadioButton.Checked = true;
                                else
                                    accumulateCountInput1ClosedRadioButton.Checked = true;
                                // The spinner shows Contact1AccumModulo divided by 6; a stored 72,
                                // for example, shows as 12.
                                input1AccumHoursNUD.Value = Convert.ToDecimal(geminiAccumCountParameters.Contact1AccumModulo / 6);
                            }
                            else
                            {
                                accumulateInput1CheckBox.Checked = false;
                            }
                            if ((geminiOperationalConfigParameters.Input1Setup & 0x20) > 0)
                            {
                                countInput1CheckBox.Checked = true;
                                if ((geminiOperationalConfigParameters.Input1Setup & 0x10) > 0)
                                    accumulateCountInput1OpenedRadioButton.Checked = true;
                                else
                                    accumulateCountInput1ClosedRadioButton.Checked = true;
                                // A stored 255 is shown as 0 and is also written back as 0 into
                                // geminiAccumCountParameters.
                                if (geminiAccumCountParameters.Contact1CountModulo == 255)
                                    geminiAccumCountParameters.Contact1CountModulo = 0;
                                input1CountEventsNUD.Value = Convert.ToDecimal(geminiAccumCountParameters.Contact1CountModulo);
                            }
                            else
                            {
                                countInput1CheckBox.Checked = false;
                            }

                            // If this input neither accumulates nor counts, the accumulate/count
                            // message interval is unchecked. A later input, or the AccumTXRate check
                            // below, can change it again.
                            if (((geminiOperationalConfigParameters.Input1Setup & 0x20) <= 0) && ((geminiOperationalConfigParameters.Input1Setup & 0x8) <= 0))
                                accumCountMessageIntervalCheckBox.Checked = false;

                        }
                        else
                        {
                            // With none of input 1's bits set, all four of its features are shown
                            // off.
                            input1ChangeState_EnabledCheckBox.Checked = false;
                            input1Interval_EnabledCheckBox.Checked = false;
                            accumulateInput1CheckBox.Checked = false;
                            countInput1CheckBox.Checked = false;
                        }
                        // Input 2 is decoded from Input2Setup with the same bit layout as input 1.
                        if (((geminiOperationalConfigParameters.Input2Setup & 0x3) != 0) || (((geminiOperationalConfigParameters.Input2Setup & 0x40) > 0) || (((geminiOperationalConfigParameters.Input2Setup & 0x8) > 0) || ((geminiOperationalConfigParameters.Input2Setup & 0x20) > 0))))
                        {
                            if ((geminiOperationalConfigParameters.Input2Setup & 0x3) > 0)
                            {
                                input2ChangeState_EnabledCheckBox.Checked = true;
                                if ((geminiOperationalConfigParameters.Input2Setup & 0x04) > 0)
                                    input2SendMessage_ComboBox.SelectedIndex = 1;
                                else
                                    input2SendMessage_ComboBox.SelectedIndex = 0;
                                if ((geminiOperationalConfigParameters.Input2Setup & 0x3) == 3)
                                {
                                    input2BothRadioButton.Checked = true;
                                    input2BothRadioButton_Click(this, EventArgs.Empty);
                                }
                                else
                                    if ((geminiOperationalConfigParameters.Input2Setup & 0x3) == 2)
                                    {
                                        input2OpensRadioButton.Checked = true;
                                        input2OpensClosesRadioButton_Click(this, EventArgs.Empty);
                                    }
                                    else
                                        if ((geminiOperationalConfigParameters.Input2Setup & 0x3) == 1)
                                        {
                                            input2ClosesRadioButton.Checked = true;
                                            input2OpensClosesRadioButton_Click(this, EventArgs.Empty);
                                        }
                            }
                            if ((geminiOperationalConfigParameters.Input2Setup & 0x40) > 0)
                            {
                                input2Interval_EnabledCheckBox.Checked = true;
                                inputIntervalDaysNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.ContactNotNormalInterval / 24 / 60));
                                inputIntervalHoursNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.ContactNotNormalInterval - inputIntervalDaysNUD.Value * 24 * 60) / 60);
                                inputIntervalMinsNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.ContactNotNormalInterval - inputIntervalDaysNUD.Value * 24 * 60 - inputIntervalHoursNUD.Value * 60));
                                if ((geminiOperationalConfigParameters.Input2Setup & 0x80) > 0)
                                    input2IntervalOpenedRadioButton.Checked = true;
                                else
                                    input2IntervalClosedRadioButton.Checked = true;
                            }
                            else
                                input2Interval_EnabledCheckBox.Checked = false;
                            if ((geminiOperationalConfigParameters.Input2Setup & 0x8) > 0)
                            {
                                accumulateInput2CheckBox.Checked = true;
                                if ((geminiOperationalConfigParameters.Input2Setup & 0x10) > 0)
                                    accumulateCountInput2OpenedRadioButton.Checked = true;
                                else
                                    accumulateCountInput2ClosedRadioButton.Checked = true;
                                // Same divide-by-6 display as input 1: a stored 72 shows as 12.
                                input2AccumHoursNUD.Value = Convert.ToDecimal(geminiAccumCountParameters.Contact2AccumModulo / 6);
                            }
                            else
                            {
                                accumulateInput2CheckBox.Checked = false;
                            }
                            if ((geminiOperationalConfigParameters.Input2Setup & 0x20) > 0)
                            {
                                countInput2CheckBox.Checked = true;
                                if ((geminiOperationalConfigParameters.Input2Setup & 0x10) > 0)
                                    accumulateCountInput2OpenedRadioButton.Checked = true;
                                else
                                    accumulateCountInput2ClosedRadioButton.Checked = true;
                                // As for input 1, a stored 255 becomes 0 both on screen and in the
                                // parameter object.
                                if (geminiAccumCountParameters.Contact2CountModulo == 255)
                                    geminiAccumCountParameters.Contact2CountModulo = 0;
                                input2CountEventsNUD.Value = Convert.ToDecimal(geminiAccumCountParameters.Contact2CountModulo);
                            }
                            else
                            {
                                countInput2CheckBox.Checked = false;
                            }

                            // Same rule as input 1: with neither accumulate nor count set, the
                            // accumulate/count interval is unchecked, pending the AccumTXRate
                            // check.
                            if (((geminiOperationalConfigParameters.Input2Setup & 0x20) <= 0) && ((geminiOperationalConfigParameters.Input2Setup & 0x8) <= 0))
                                accumCountMessageIntervalCheckBox.Checked = false;

                        }
                        else
                        {
                            input2ChangeState_EnabledCheckBox.Checked = false;
                            input2Interval_EnabledCheckBox.Checked = false;
                            accumulateInput2CheckBox.Checked = false;
                            countInput2CheckBox.Checked = false;
                        }
                        // Vibration uses the same layout from VibInputSetup. Enters and exits take
                        // the place of closes and opens, and SOV and SOLV take the place of closed
                        // and opened. Bit 0x20 has no checkbox here but still counts in the entry
                        // test and in the uncheck rule below.
                        if (((geminiAccumCountParameters.VibInputSetup & 0x3) != 0) || (((geminiAccumCountParameters.VibInputSetup & 0x40) > 0) || (((geminiAccumCountParameters.VibInputSetup & 0x8) > 0) || ((geminiAccumCountParameters.VibInputSetup & 0x20) > 0))))
                        {
                            if ((geminiAccumCountParameters.VibInputSetup & 0x3) > 0)
                            {
                                vibChangeState_EnabledCheckBox.Checked = true;
                                if ((geminiAccumCountParameters.VibInputSetup & 0x04) > 0)
                                    vibSendMessage_ComboBox.SelectedIndex = 1;
                                else
                                    vibSendMessage_ComboBox.SelectedIndex = 0;
                                if ((geminiAccumCountParameters.VibInputSetup & 0x3) == 3)
                                {
                                    vibBothRadioButton.Checked = true;
                                    vibBothRadioButton_Click(this, EventArgs.Empty);
                                }
                                else
                                    if ((geminiAccumCountParameters.VibInputSetup & 0x3) == 2)
                                    {
                                        vibExitsRadioButton.Checked = true;
                                        vibEntersExitsRadioButton_Click(this, EventArgs.Empty);
                                    }
                                    else
                                        if ((geminiAccumCountParameters.VibInputSetup & 0x3) == 1)
                                        {
                                            vibEntersRadioButton.Checked = true;
                                            vibEntersExitsRadioButton_Click(this, EventArgs.Empty);
                                        }
                            }
                            if ((geminiAccumCountParameters.VibInputSetup & 0x40) > 0)
                            {
                                vibInterval_EnabledCheckBox.Checked = true;
                                inputIntervalDaysNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.ContactNotNormalInterval / 24 / 60));
                                inputIntervalHoursNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.ContactNotNormalInterval - inputIntervalDaysNUD.Value * 24 * 60) / 60);
                                inputIntervalMinsNUD.Value = Math.Floor(Convert.ToDecimal(geminiOperationalConfigParameters.ContactNotNormalInterval - inputIntervalDaysNUD.Value * 24 * 60 - inputIntervalHoursNUD.Value * 60));

                                // Bit 0x80 set picks SOLV, and clear picks SOV.
                                if ((geminiAccumCountParameters.VibInputSetup & 0x80) > 0)
                                    vibIntervalSOLVRadioButton.Checked = true;
                                else
                                    vibIntervalSOVRadioButton.Checked = true;
                            }
                            else
                                vibInterval_EnabledCheckBox.Checked = false;
                            if ((geminiAccumCountParameters.VibInputSetup & 0x8) > 0)
                            {
                                accumulateCountVibrationCheckBox.Checked = true;
                                // Bit 0x10 set picks SOLV for accumulation, and clear picks SOV.
                                if ((geminiAccumCountParameters.VibInputSetup & 0x10) > 0)
                                    accumulateCountVibSOLVRadioButton.Checked = true;
                                else
                                    accumulateCountVibSOVRadioButton.Checked = true;
                                // Same divide-by-6 display as the contact inputs.
                                vibrationAccumHoursNUD.Value = Convert.ToDecimal(geminiAccumCountParameters.VibrationAccumModulo / 6);
                            }
                            else
                            {
                                accumulateCountVibrationCheckBox.Checked = false;
                            }
                            if (((geminiAccumCountParameters.VibInputSetup & 0x20) <= 0) && ((geminiAccumCountParameters.VibInputSetup & 0x8) <= 0))
                                accumCountMessageIntervalCheckBox.Checked = false;

                        }
                        else
                        {
                            // With no vibration bits set, the three vibration checkboxes are
                            // cleared.
                            vibChangeState_EnabledCheckBox.Checked = false;
                            vibInterval_EnabledCheckBox.Checked = false;
                            accumulateCountVibrationCheckBox.Checked = false;
                        }
                        // AccumTXRate counts only when it is above 0 and not 0xFFFF, so 0xFFFF is
                        // treated like 0. When TimeOfDay_CB is unchecked, this branch alone
                        // decides the checkbox: a valid rate checks it and fills the spinners,
                        // otherwise it is unchecked. When TimeOfDay_CB is checked, nothing
                        // changes, so the state left by the input rules or the clear handler
                        // stands.
                        if (((geminiAccumCountParameters.AccumTXRate > 0) && (geminiAccumCountParameters.AccumTXRate != 0xffff)) || (TimeOfDay_CB.Checked))
                        {
                            if (!TimeOfDay_CB.Checked)
                            {
                                accumCountMessageIntervalCheckBox.Checked = true;
                                // A rate of 1500, for example, splits into 1 d, 1 h, 0 m.
                                accumulateCountDaysNUD.Value = Convert.ToDecimal(geminiAccumCountParameters.AccumTXRate / 24 / 60);
                                accumulateCountHoursNUD.Value = Math.Floor(Convert.ToDecimal(geminiAccumCountParameters.AccumTXRate - accumulateCountDaysNUD.Value * 24 * 60) / 60);
                                accumulateCountMinsNUD.Value = Math.Floor(Convert.ToDecimal(geminiAccumCountParameters.AccumTXRate - accumulateCountDaysNUD.Value * 24 * 60 - accumulateCountHoursNUD.Value * 60));
                            }
                        }
                        else
                            accumCountMessageIntervalCheckBox.Checked = false;
                        // A zero battery interval leaves the option unchecked; a positive one
                        // checks it and is split the same way.
                        if (geminiMotionCOLParameters.ReplaceBatteryInterval > 0)
                        {
                            replaceBatteryIntervalCheckBox.Checked = true;
                            replaceBatteryIntervalDaysNUD.Value = Convert.ToDecimal(geminiMotionCOLParameters.ReplaceBatteryInterval / 24 / 60);
                            replaceBatteryIntervalHoursNUD.Value = Math.Floor(Convert.ToDecimal(geminiMotionCOLParameters.ReplaceBatteryInterval - replaceBatteryIntervalDaysNUD.Value * 24 * 60) / 60);
                            replaceBatteryIntervalMinsNUD.Value = Math.Floor(Convert.ToDecimal(geminiMotionCOLParameters.ReplaceBatteryInterval - replaceBatteryIntervalDaysNUD.Value * 24 * 60 - replaceBatteryIntervalHoursNUD.Value * 60));
                        }
                        else
                            replaceBatteryIntervalCheckBox.Checked = false;
                        // The statistics interval follows the same rule: positive enables and
                        // splits, zero unchecks.
                        if (geminiMotionCOLParameters.StatisticsInterval > 0)
                        {
                            statisticsIntervalCheckBox.Checked = true;
                            statisticsIntervalDaysNUD.Value = Convert.ToDecimal(geminiMotionCOLParameters.StatisticsInterval / 24 / 60);
                            statisticsIntervalHoursNUD.Value = Math.Floor(Convert.ToDecimal((geminiMotionCOLParameters.StatisticsInterval - statisticsIntervalDaysNUD.Value * 24 * 60) / 60));
                            statisticsIntervalMinsNUD.Value = Math.Floor(Convert.ToDecimal(geminiMotionCOLParameters.StatisticsInterval - statisticsIntervalDaysNUD.Value * 24 * 60 - statisticsIntervalHoursNUD.Value * 60));
                        }
                        else
                            statisticsIntervalCheckBox.Checked = false;


                }
                catch (Exception ex)
                {
                    // Any exception from a conversion or a spinner setter in the try block lands
                    // here. The message shows the exception text and source. Controls already set
                    // keep their values, and the rest stay as the clear handler left them.
                    displayMessage("Invalid Parameters Value " + ex.Message + " " + ex.Source.ToString(), "Error");
                }
                // The refresh and the reset to the first tab run whether or not an exception was
                // caught.
                this.Refresh();
                mainTabControl.SelectedIndex = 0;
                // Puts back the loadOrReset value the caller had on entry.
                loadOrReset = tempLoadOrReset;
            }
        }
    }
