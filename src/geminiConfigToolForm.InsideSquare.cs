/*
 * These are event handlers on the configuration form that keep groups of numeric boxes consistent.
 * Each interval is held as a days/hours/minutes triple and is converted to total minutes for
 * comparison. A handler that corrects related intervals removes the ValueChanged handlers from the
 * boxes it writes and adds them back afterwards, so its own writes do not start chains of other
 * handlers. Four double fields hold the inside-square distance in meters, yards, kilometers and
 * miles. The numeric-box handlers fill those fields, and the unit combo box reads them back using
 * previousUnits. The flags readyToShowError and loadOrReset decide whether a warning appears at
 * once or is held back.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace SMARTONEB {
    public partial class geminiConfigToolForm : Form {
        /// <summary>
        /// Handles ValueChanged for the three input-interval boxes. It enforces a minimum of 5
        /// minutes and a cap when the interval reaches 45 days. It then clamps the input interval
        /// to the in-motion interval that applies to the selected mode.
        /// </summary>
        private void inputInterval_NUD(object sender, System.EventArgs e) {
            // A total under 5 minutes (0 days, 0 hours, 0–4 minutes) is raised to 5 minutes. This
            // write happens while the handler is still attached, so it triggers a nested call of
            // this method; that call sees 5 and does not write again.
            if ((inputIntervalDaysNUD.Value == 0) && (inputIntervalHoursNUD.Value == 0) && (inputIntervalMinsNUD.Value < 5)) {
                inputIntervalMinsNUD.Value = 5;
            }
            if (!resetInputPageCall) {
                // Unhook all three boxes so the writes below do not re-enter this handler. During
                // a page reset the handlers are left attached, and the += below is skipped too.
                inputIntervalDaysNUD.ValueChanged -= new System.EventHandler(this.inputInterval_NUD);
                inputIntervalHoursNUD.ValueChanged -= new System.EventHandler(this.inputInterval_NUD);
                inputIntervalMinsNUD.ValueChanged -= new System.EventHandler(this.inputInterval_NUD);
            }
            // Only a change to the days box moves the caps. At 45 days or more, NumericUpDown
            // pulls any higher Value down to the new Maximum of 0, so 45 days 3 hours becomes 45
            // days 0 hours. Below 45 days the usual 23-hour and 59-minute ranges come back.
            if (sender.Equals(inputIntervalDaysNUD)) {
                if (inputIntervalDaysNUD.Value >= 45) {
                    inputIntervalHoursNUD.Maximum = 0;
                    inputIntervalMinsNUD.Maximum = 0;
                } else {
                    inputIntervalHoursNUD.Maximum = 23;
                    inputIntervalMinsNUD.Maximum = 59;
                }
            }
            // Re-subscribed only when the -= above ran, so no box holds the handler twice.
            if (!resetInputPageCall) {
                inputIntervalDaysNUD.ValueChanged += new System.EventHandler(this.inputInterval_NUD);
                inputIntervalHoursNUD.ValueChanged += new System.EventHandler(this.inputInterval_NUD);
                inputIntervalMinsNUD.ValueChanged += new System.EventHandler(this.inputInterval_NUD);
            }
            // Totals are UInt16 minutes. 44 days 23 hours 59 minutes gives 64,799, and 45 days
            // with the caps applied gives 64,800, so both fit under 65,535. A larger total would
            // make Convert.ToUInt16 throw OverflowException.
            UInt16 inputMinutes, inMotionMinutes;
            // With wMotionReportingRadioButton checked, the input interval may not be longer than
            // the in-motion interval. For example, input 2 h (120 minutes) against in-motion 1 h
            // 30 min (90 minutes) copies 0/1/30 into the input boxes. By this point the handlers
            // are attached again, so each copied value triggers a nested call of this method. Days
            // are copied first, so the 45-day cap is applied before hours and minutes are written.
            if (wMotionReportingRadioButton.Checked) {
                inputMinutes = Convert.ToUInt16(inputIntervalDaysNUD.Value * 60 * 24 + inputIntervalHoursNUD.Value * 60 + inputIntervalMinsNUD.Value);
                inMotionMinutes = Convert.ToUInt16(inMotionIntervalDaysNUD.Value * 60 * 24 + inMotionIntervalHoursNUD.Value * 60 + inMotionIntervalMinsNUD.Value);
                if (inputMinutes > inMotionMinutes) {
                    // flag... because we are loading a file or resetting, pop up will display after load is completed
                    errorFlaggedInMotLessThanUndState = true;
                    // Only this branch writes to the log. The relocation branch below sets the
                    // same flag without logging.
                    logWrite.generalLogWriting("*102************************INVALID WARNING***********************************");
                    inputIntervalDaysNUD.Value = inMotionIntervalDaysNUD.Value;
                    inputIntervalHoursNUD.Value = inMotionIntervalHoursNUD.Value;
                    inputIntervalMinsNUD.Value = inMotionIntervalMinsNUD.Value;
                }
            }
            // In relocation or change-of-location mode, the limit is the outside
            // change-of-location in-motion interval. The same copy-back is used as in the branch
            // above.
            if (relocationModeRadioButton.Checked || changeOfLocationModeRadioButton.Checked) {
                inputMinutes = Convert.ToUInt16(inputIntervalDaysNUD.Value * 60 * 24 + inputIntervalHoursNUD.Value * 60 + inputIntervalMinsNUD.Value);
                inMotionMinutes = Convert.ToUInt16(intervalOutsideCOLInMotionDaysNUD.Value * 60 * 24 + intervalOutsideCOLInMotionHoursNUD.Value * 60 + intervalOutsideCOLInMotionMinsNUD.Value);
                if (inputMinutes > inMotionMinutes) {
                    // flag... because we are loading a file or resetting, pop up will display after load is completed
                    errorFlaggedInMotLessThanUndState = true;
                    inputIntervalDaysNUD.Value = intervalOutsideCOLInMotionDaysNUD.Value;
                    inputIntervalHoursNUD.Value = intervalOutsideCOLInMotionHoursNUD.Value;
                    inputIntervalMinsNUD.Value = intervalOutsideCOLInMotionMinsNUD.Value;
                }
            }
            // if not loading... or resetting... then display a pop if a flag is set
            if (readyToShowError) {
                if (errorFlaggedInMotLessThanUndState) {
                    displayMessage("It is invalid to have the Undesired State Interval greater than the In Motion interval.", "Invalid Parameter Alert");
                }
                // The flag is cleared only when readyToShowError is true. A flag raised while
                // showing is held back stays set, and the next call that is allowed to show it
                // displays the alert once.
                errorFlaggedInMotLessThanUndState = false;
            }
        }
        private void insideCOLIntervalEnabledCheckBox_CheckedChanged(object sender, System.EventArgs e) {
            // When unchecked, the inside interval is reset to 1 day. Its handlers are detached for
            // the reset so the cross-interval checks in intervalInsideCOL_NUD do not run against a
            // disabled panel, so the 23-hour and 59-minute caps that handler gives a value below 45
            // days are set here. Any exception from the Value writes, such as a value outside the
            // control's range, is ignored.
            insideCOLIntervalNumericPanel.Enabled = insideCOLIntervalEnabledCheckBox.Checked;
            if (!insideCOLIntervalNumericPanel.Enabled) {
                intervalInsideCOLDaysNUD.ValueChanged -= new System.EventHandler(this.intervalInsideCOL_NUD);
                intervalInsideCOLHoursNUD.ValueChanged -= new System.EventHandler(this.intervalInsideCOL_NUD);
                intervalInsideCOLMinsNUD.ValueChanged -= new System.EventHandler(this.intervalInsideCOL_NUD);
                try {
                    intervalInsideCOLDaysNUD.Value = 1;
                    intervalInsideCOLHoursNUD.Maximum = 23;
                    intervalInsideCOLMinsNUD.Maximum = 59;
                    intervalInsideCOLHoursNUD.Value = 0;
                    intervalInsideCOLMinsNUD.Value = 0;
                } catch (System.Exception) {
                }
                intervalInsideCOLDaysNUD.ValueChanged += new System.EventHandler(this.intervalInsideCOL_NUD);
                intervalInsideCOLHoursNUD.ValueChanged += new System.EventHandler(this.intervalInsideCOL_NUD);
                intervalInsideCOLMinsNUD.ValueChanged += new System.EventHandler(this.intervalInsideCOL_NUD);
            }
        }
        /// <summary>
        /// When the unit changes, the numeric box is refilled from the stored field for the new
        /// unit. A NumericUpDown throws if Value is set outside Minimum..Maximum, so each branch
        /// sets the bounds in an order that keeps every write legal. previousUnits records the last
        /// unit that was applied. If the selected text matches none of the four strings, nothing
        /// changes.
        /// </summary>
        private void insideSquareMetersFeetComboBox_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (insideSquareDistanceComboBox.SelectedItem.ToString() == "meters") {
                // Coming from yards, Minimum is set first, the meters field is raised to at least
                // 200, and the value is rounded up. For example, 219 yards is stored as 200.2536 m
                // and is shown as 201.
                if (previousUnits == "yards") {
                    insideSquareDistanceNUD.Minimum = 200;
                    if (insideCOLSquareMeters < 200) insideCOLSquareMeters = 200;
                    insideSquareDistanceNUD.Value = Convert.ToDecimal(Math.Ceiling(insideCOLSquareMeters));
                    insideSquareDistanceNUD.Maximum = 65535;
                } else {
                    insideSquareDistanceNUD.Maximum = 65535;
                    insideSquareDistanceNUD.Value = Convert.ToDecimal(Math.Floor(insideCOLSquareMeters));
                    insideSquareDistanceNUD.Minimum = 200;
                }
                insideSquareDistanceNUD.Increment = 1;
                insideSquareDistanceNUD.DecimalPlaces = 0;
                // save current units on the currently valid units
                previousUnits = insideSquareDistanceComboBox.SelectedItem.ToString();
            } else if (insideSquareDistanceComboBox.SelectedItem.ToString() == "yards") {
                // The yard bounds match the meter range: 65,535 / 0.9144 ≈ 71,669.3 gives 71,669,
                // and 200 / 0.9144 ≈ 218.7 rounds up to 219. The value is floored before Minimum
                // is raised to 219.
                insideSquareDistanceNUD.Maximum = 71669;
                insideSquareDistanceNUD.Value = Convert.ToDecimal(Math.Floor(insideCOLSquareYards));
                insideSquareDistanceNUD.Minimum = 219;
                insideSquareDistanceNUD.DecimalPlaces = 0;
                insideSquareDistanceNUD.Increment = 1;
                // save current units on the currently valid units
                previousUnits = insideSquareDistanceComboBox.SelectedItem.ToString();
            } else if (insideSquareDistanceComboBox.SelectedItem.ToString() == "miles") {
                // Miles use three decimals. The value is rounded up at the third decimal, so
                // 0.12427 becomes 0.125. 40.721 is 65,535 m / 1,609.344 rounded down, and the
                // increment is one meter expressed in miles (1 / 1,609.344).
                insideSquareDistanceNUD.DecimalPlaces = 3;
                insideSquareDistanceNUD.Minimum = 0.12M;
                insideSquareDistanceNUD.Value = Convert.ToDecimal(Math.Ceiling(insideCOLSquareMiles * 1000) / 1000);
                insideSquareDistanceNUD.Maximum = 40.721M;
                insideSquareDistanceNUD.Increment = 0.0006213712M;
                // save current units on the currently valid units
                previousUnits = insideSquareDistanceComboBox.SelectedItem.ToString();
            } else if (insideSquareDistanceComboBox.SelectedItem.ToString() == "kilometers") {
                // Kilometers use three decimals with bounds 0.2–65.535, which is 200–65,535 m.
                // Coming from meters or yards, the value is rounded up with Minimum set first, so
                // 219 yards (0.20025 km) shows as 0.201. From any other unit, Maximum is set first
                // and the value is floored.
                insideSquareDistanceNUD.DecimalPlaces = 3;
                if (previousUnits == "meters" || previousUnits == "yards") {
                    insideSquareDistanceNUD.Minimum = (decimal).2;
                    insideSquareDistanceNUD.Value = Convert.ToDecimal(Math.Ceiling(insideCOLSquareKilometers * 1000) / 1000);
                    insideSquareDistanceNUD.Maximum = (decimal)(65.535);
                } else {
                    insideSquareDistanceNUD.Maximum = (decimal)(65.535);
                    insideSquareDistanceNUD.Value = Convert.ToDecimal(Math.Floor(insideCOLSquareKilometers * 1000) / 1000);
                    insideSquareDistanceNUD.Minimum = (decimal).2;
                }
                insideSquareDistanceNUD.Increment = (decimal).001;
                // save current units on the currently valid units
                previousUnits = insideSquareDistanceComboBox.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// Runs the same conversion as insideSquareMetersFeetNUD_ValueChanged, so a click also
        /// brings all four fields in line with the box. For example, 1000 m gives 1,093.6 yd, 1 km
        /// and about 0.6214 mi.
        /// </summary>
        private void insideSquareMetersFeetNUD_Click(object sender, System.EventArgs e) {
            if (insideSquareDistanceComboBox.SelectedItem.ToString() == "meters") {
                insideCOLSquareMeters = (double)insideSquareDistanceNUD.Value;
                insideCOLSquareYards = (double)insideSquareDistanceNUD.Value / 0.9144;
                insideCOLSquareKilometers = (double)insideSquareDistanceNUD.Value * .001;
                insideCOLSquareMiles = (double)insideSquareDistanceNUD.Value / 1609.344;
            } else if (insideSquareDistanceComboBox.SelectedItem.ToString() == "yards") {
                insideCOLSquareYards = (double)insideSquareDistanceNUD.Value;
                insideCOLSquareMeters = (double)insideSquareDistanceNUD.Value * 0.9144;
                insideCOLSquareKilometers = (double)insideSquareDistanceNUD.Value / 1093.613;
                insideCOLSquareMiles = (double)insideSquareDistanceNUD.Value / 1760.0;
            } else if (insideSquareDistanceComboBox.SelectedItem.ToString() == "kilometers") {
                insideCOLSquareKilometers = (double)insideSquareDistanceNUD.Value;
                insideCOLSquareMeters = (double)insideSquareDistanceNUD.Value * 1000.0;
                insideCOLSquareYards = (double)insideSquareDistanceNUD.Value * 1093.613;
                insideCOLSquareMiles = (double)insideSquareDistanceNUD.Value / 1.609344;
            } else if (insideSquareDistanceComboBox.SelectedItem.ToString() == "miles") {
                insideCOLSquareMiles = (double)insideSquareDistanceNUD.Value;
                insideCOLSquareYards = (double)insideSquareDistanceNUD.Value * 1760.0;
                insideCOLSquareMeters = (double)insideSquareDistanceNUD.Value * 1609.344;
                insideCOLSquareKilometers = (double)insideSquareDistanceNUD.Value * 1.609344;
            }
        }
        /// <summary>
        /// Rebuilds all four distance fields from the box, reading it in the currently selected
        /// unit. The factors are 0.9144 m per yard, 1,609.344 m per mile, 1,760 yd per mile and
        /// 1,093.613 yd per km. The combo-box handler later reads these fields to refill the box,
        /// so the two must use matching units.
        /// </summary>
        private void insideSquareMetersFeetNUD_ValueChanged(object sender, System.EventArgs e) {
            if (insideSquareDistanceComboBox.SelectedItem.ToString() == "meters") {
                insideCOLSquareMeters = (double)insideSquareDistanceNUD.Value;
                insideCOLSquareYards = (double)insideSquareDistanceNUD.Value / 0.9144;
                insideCOLSquareKilometers = (double)insideSquareDistanceNUD.Value * .001;
                insideCOLSquareMiles = (double)insideSquareDistanceNUD.Value / 1609.344;
            } else if (insideSquareDistanceComboBox.SelectedItem.ToString() == "yards") {
                insideCOLSquareYards = (double)insideSquareDistanceNUD.Value;
                insideCOLSquareMeters = (double)insideSquareDistanceNUD.Value * 0.9144;
                insideCOLSquareKilometers = (double)insideSquareDistanceNUD.Value / 1093.613;
                insideCOLSquareMiles = (double)insideSquareDistanceNUD.Value / 1760.0;
            } else if (insideSquareDistanceComboBox.SelectedItem.ToString() == "kilometers") {
                insideCOLSquareKilometers = (double)insideSquareDistanceNUD.Value;
                insideCOLSquareMeters = (double)insideSquareDistanceNUD.Value * 1000.0;
                insideCOLSquareYards = (double)insideSquareDistanceNUD.Value * 1093.613;
                insideCOLSquareMiles = (double)insideSquareDistanceNUD.Value / 1.609344;
            } else if (insideSquareDistanceComboBox.SelectedItem.ToString() == "miles") {
                insideCOLSquareMiles = (double)insideSquareDistanceNUD.Value;
                insideCOLSquareYards = (double)insideSquareDistanceNUD.Value * 1760.0;
                insideCOLSquareMeters = (double)insideSquareDistanceNUD.Value * 1609.344;
                insideCOLSquareKilometers = (double)insideSquareDistanceNUD.Value * 1.609344;
            }
        }
        /// <summary>
        /// Handles a change to the inside change-of-location interval. It first removes the
        /// handlers from all twelve boxes it may write: outside in-motion, inside, outside at-rest
        /// and determination. It applies the 45-day cap and the 35-minute minimum, then pulls
        /// dependent intervals down to their limits and gathers every complaint into one message.
        /// Any exception ends the checks early, but the last_* totals and the handler reattachment
        /// below still run.
        /// </summary>
        private void intervalInsideCOL_NUD(object sender, System.EventArgs e) {
            StringBuilder message = new StringBuilder("");
            intervalOutsideCOLInMotionDaysNUD.ValueChanged -= new System.EventHandler(this.intervalOutsideCOLInMotion_NUD);
            intervalOutsideCOLInMotionHoursNUD.ValueChanged -= new System.EventHandler(this.intervalOutsideCOLInMotion_NUD);
            intervalOutsideCOLInMotionMinsNUD.ValueChanged -= new System.EventHandler(this.intervalOutsideCOLInMotion_NUD);
            intervalInsideCOLDaysNUD.ValueChanged -= new System.EventHandler(this.intervalInsideCOL_NUD);
            intervalInsideCOLHoursNUD.ValueChanged -= new System.EventHandler(this.intervalInsideCOL_NUD);
            intervalInsideCOLMinsNUD.ValueChanged -= new System.EventHandler(this.intervalInsideCOL_NUD);
            intervalOutsideCOLAtRestDaysNUD.ValueChanged -= new System.EventHandler(this.intervalOutsideCOLAtRest_NUD);
            intervalOutsideCOLAtRestHoursNUD.ValueChanged -= new System.EventHandler(this.intervalOutsideCOLAtRest_NUD);
            intervalOutsideCOLAtRestMinsNUD.ValueChanged -= new System.EventHandler(this.intervalOutsideCOLAtRest_NUD);
            COLDeterminationIntervalDaysNUD.ValueChanged -= new System.EventHandler(this.COLDeterminationInterval_NUD);
            COLDeterminationIntervalHoursNUD.ValueChanged -= new System.EventHandler(this.COLDeterminationInterval_NUD);
            COLDeterminationIntervalMinsNUD.ValueChanged -= new System.EventHandler(this.COLDeterminationInterval_NUD);

            try {
                decimal cOLInMotionTime, cOLAtRestTime, cOLDetermTime, cOLIntervalInsideTime;
                if (sender.Equals(intervalInsideCOLDaysNUD)) {
                    if (intervalInsideCOLDaysNUD.Value >= 45) {
                        intervalInsideCOLHoursNUD.Maximum = 0;
                        intervalInsideCOLMinsNUD.Maximum = 0;
                    } else {
                        intervalInsideCOLHoursNUD.Maximum = 23;
                        intervalInsideCOLMinsNUD.Maximum = 59;
                    }
                }
                // The minimum of 35 minutes applies only when days and hours are both 0. The
                // handler is detached at this point, so the write does not re-enter this method.
                if ((intervalInsideCOLDaysNUD.Value == 0) && (intervalInsideCOLHoursNUD.Value == 0) && (intervalInsideCOLMinsNUD.Value < 35))
                    intervalInsideCOLMinsNUD.Value = 35;
                cOLInMotionTime = intervalOutsideCOLInMotionDaysNUD.Value * 24 * 60 + intervalOutsideCOLInMotionHoursNUD.Value * 60 + intervalOutsideCOLInMotionMinsNUD.Value;
                cOLAtRestTime = intervalOutsideCOLAtRestDaysNUD.Value * 24 * 60 + intervalOutsideCOLAtRestHoursNUD.Value * 60 + intervalOutsideCOLAtRestMinsNUD.Value;
                cOLDetermTime = COLDeterminationIntervalDaysNUD.Value * 24 * 60 + COLDeterminationIntervalHoursNUD.Value * 60 + COLDeterminationIntervalMinsNUD.Value;
                cOLIntervalInsideTime = intervalInsideCOLDaysNUD.Value * 24 * 60 + intervalInsideCOLHoursNUD.Value * 60 + intervalInsideCOLMinsNUD.Value;
                // A zero total inside interval is treated as 1,440 minutes for the comparisons
                // below only. The boxes themselves are not changed.
                if (cOLIntervalInsideTime == 0) cOLIntervalInsideTime = 24 * 60; // 1,440 min.
                // In Reduced mode, the outside in-motion interval may not exceed the inside
                // interval, and it is overwritten with the inside days/hours/minutes.
                if (modeOfOperation == Mode_Of_Operation.Reduced) {
                    if (cOLInMotionTime > cOLIntervalInsideTime) {
                        message.AppendLine("It is invalid to have the In Motion Interval larger than the Message Interval inside Change of Location Area.");
                        intervalOutsideCOLInMotionDaysNUD.Value = intervalInsideCOLDaysNUD.Value;
                        // If the in-motion hour or minute boxes are still capped at 0 from a
                        // 45-day setting, writing a non-zero inside value would throw. That
                        // exception would be swallowed by the outer catch and skip the remaining
                        // checks, so the 23 and 59 maxima are restored first.
                        if (((intervalOutsideCOLInMotionHoursNUD.Maximum == 0) || (intervalOutsideCOLInMotionMinsNUD.Maximum == 0)) && ((intervalInsideCOLDaysNUD.Value > 0) || (intervalInsideCOLHoursNUD.Value > 0) || (intervalInsideCOLMinsNUD.Value > 0))) {
                            intervalOutsideCOLInMotionHoursNUD.Maximum = 23;
                            intervalOutsideCOLInMotionMinsNUD.Maximum = 59;
                        }
                        intervalOutsideCOLInMotionHoursNUD.Value = intervalInsideCOLHoursNUD.Value;
                        intervalOutsideCOLInMotionMinsNUD.Value = intervalInsideCOLMinsNUD.Value;
                    }
                }
                // In Theft mode, two rules apply. The at-rest rule applies only when
                // outsideCOLAtRestIntervalCheckBox is checked, and it is tested first, so it wins
                // when both rules are broken. Otherwise in-motion is limited by the inside
                // interval.
                if (modeOfOperation == Mode_Of_Operation.Theft) {
                    if ((cOLInMotionTime >= cOLAtRestTime && outsideCOLAtRestIntervalCheckBox.Checked) || cOLInMotionTime > cOLIntervalInsideTime) {
                        if (cOLInMotionTime >= cOLAtRestTime && outsideCOLAtRestIntervalCheckBox.Checked) {
                            message.AppendLine("It is invalid to have the In Motion Interval greater than or equal to the At Rest Interval.");
                            // In-motion is set one minute below at-rest. For example, at-rest 1
                            // day (1,440) becomes 1,439: days = floor(1,439 / 1,440) = 0, hours =
                            // floor(1,439 / 60) = 23, minutes = 1,439 − 1,380 = 59. A zero at-rest
                            // interval is not decremented, so in-motion becomes 0/0/0.
                            if (cOLAtRestTime > 0) cOLAtRestTime--;
                            intervalOutsideCOLInMotionDaysNUD.Value = Math.Floor(Convert.ToDecimal(cOLAtRestTime / 24 / 60));
                            if (((intervalOutsideCOLInMotionHoursNUD.Maximum == 0) || (intervalOutsideCOLInMotionMinsNUD.Maximum == 0)) && ((intervalOutsideCOLAtRestDaysNUD.Value > 0) || (intervalOutsideCOLAtRestHoursNUD.Value > 0) || (intervalOutsideCOLAtRestMinsNUD.Value > 0))) {
                                intervalOutsideCOLInMotionHoursNUD.Maximum = 23;
                                intervalOutsideCOLInMotionMinsNUD.Maximum = 59;
                            }
                            intervalOutsideCOLInMotionHoursNUD.Value = Math.Floor(Convert.ToDecimal((cOLAtRestTime - intervalOutsideCOLInMotionDaysNUD.Value * 24 * 60) / 60));
                            intervalOutsideCOLInMotionMinsNUD.Value = Math.Floor(Convert.ToDecimal(cOLAtRestTime - intervalOutsideCOLInMotionDaysNUD.Value * 24 * 60 - intervalOutsideCOLInMotionHoursNUD.Value * 60));
                        } else {
                            message.AppendLine("It is invalid to have the Outside In Motion Interval larger than the inside At Rest Message Interval inside Change of Location Area.");
                            intervalOutsideCOLInMotionDaysNUD.Value = intervalInsideCOLDaysNUD.Value;
                            if (((intervalOutsideCOLInMotionHoursNUD.Maximum == 0) || (intervalOutsideCOLInMotionMinsNUD.Maximum == 0)) && ((intervalInsideCOLDaysNUD.Value > 0) || (intervalInsideCOLHoursNUD.Value > 0) || (intervalInsideCOLMinsNUD.Value > 0))) {
                                intervalOutsideCOLInMotionHoursNUD.Maximum = 23;
                                intervalOutsideCOLInMotionMinsNUD.Maximum = 59;
                            }
                            intervalOutsideCOLInMotionHoursNUD.Value = intervalInsideCOLHoursNUD.Value;
                            intervalOutsideCOLInMotionMinsNUD.Value = intervalInsideCOLMinsNUD.Value;
                        }
                    }
                }
                // This rule applies in every mode. The determination interval may not exceed the
                // inside interval and is overwritten with the inside values. The zero-cap guard is
                // the same as for in-motion.
                if (cOLDetermTime > cOLIntervalInsideTime) {
                    message.AppendLine("It is invalid to have the Position Check Interval larger than the Message Interval inside Change of Location Area.");
                    COLDeterminationIntervalDaysNUD.Value = intervalInsideCOLDaysNUD.Value;
                    if (((COLDeterminationIntervalHoursNUD.Maximum == 0) || (COLDeterminationIntervalMinsNUD.Maximum == 0)) && ((intervalInsideCOLDaysNUD.Value > 0) || (intervalInsideCOLHoursNUD.Value > 0) || (intervalInsideCOLMinsNUD.Value > 0))) {
                        COLDeterminationIntervalHoursNUD.Maximum = 23;
                        COLDeterminationIntervalMinsNUD.Maximum = 59;
                    }
                    COLDeterminationIntervalHoursNUD.Value = intervalInsideCOLHoursNUD.Value;
                    COLDeterminationIntervalMinsNUD.Value = intervalInsideCOLMinsNUD.Value;
                }
                // While loading or resetting, the collected message is dropped. Otherwise all the
                // broken rules appear together in a single alert.
                if (!loadOrReset) {
                    if (message.ToString() != "") {
                        newMessageMessBox.Hide();
                        Refresh();
                        displayMessage(message.ToString(), "Invalid Settings Alert");
                    }
                }
            } catch (System.Exception) {
            }
            // These run after the catch, so they record what the boxes actually hold even when a
            // write above failed partway through.
            last_COL_In_Motion_time_in_minutes = Convert.ToDecimal(intervalOutsideCOLInMotionDaysNUD.Value * 24 * 60 + (intervalOutsideCOLInMotionHoursNUD.Value * 60) + intervalOutsideCOLInMotionMinsNUD.Value);
            last_COL_At_Rest_time_in_minutes = Convert.ToDecimal(intervalOutsideCOLAtRestDaysNUD.Value * 24 * 60 + (intervalOutsideCOLAtRestHoursNUD.Value * 60) + (intervalOutsideCOLAtRestMinsNUD.Value));
            last_COL_Determination_time_in_minutes = Convert.ToDecimal(COLDeterminationIntervalDaysNUD.Value * 24 * 60 + (COLDeterminationIntervalHoursNUD.Value * 60) + COLDeterminationIntervalMinsNUD.Value);
            last_COL_Interval_Inside_time_in_minutes = Convert.ToDecimal(intervalInsideCOLDaysNUD.Value * 24 * 60 + (intervalInsideCOLHoursNUD.Value * 60) + intervalInsideCOLMinsNUD.Value);
            // Reattaching outside the try means an exception caught above cannot leave the twelve
            // boxes without their handlers.
            intervalOutsideCOLInMotionDaysNUD.ValueChanged += new System.EventHandler(this.intervalOutsideCOLInMotion_NUD);
            intervalOutsideCOLInMotionHoursNUD.ValueChanged += new System.EventHandler(this.intervalOutsideCOLInMotion_NUD);
            intervalOutsideCOLInMotionMinsNUD.ValueChanged += new System.EventHandler(this.intervalOutsideCOLInMotion_NUD);
            intervalInsideCOLDaysNUD.ValueChanged += new System.EventHandler(this.intervalInsideCOL_NUD);
            intervalInsideCOLHoursNUD.ValueChanged += new System.EventHandler(this.intervalInsideCOL_NUD);
            intervalInsideCOLMinsNUD.ValueChanged += new System.EventHandler(this.intervalInsideCOL_NUD);
            intervalOutsideCOLAtRestDaysNUD.ValueChanged += new System.EventHandler(this.intervalOutsideCOLAtRest_NUD);
            intervalOutsideCOLAtRestHoursNUD.ValueChanged += new System.EventHandler(this.intervalOutsideCOLAtRest_NUD);
            intervalOutsideCOLAtRestMinsNUD.ValueChanged += new System.EventHandler(this.intervalOutsideCOLAtRest_NUD);
            COLDeterminationIntervalDaysNUD.ValueChanged += new System.EventHandler(this.COLDeterminationInterval_NUD);
            COLDeterminationIntervalHoursNUD.ValueChanged += new System.EventHandler(this.COLDeterminationInterval_NUD);
            COLDeterminationIntervalMinsNUD.ValueChanged += new System.EventHandler(this.COLDeterminationInterval_NUD);
        }
        /// <summary>
        /// Acts only when the radio button becomes checked. It lays out the interval list for a
        /// single entry and resets the interval list through clearButton_Click. It then adds one
        /// 12-hour entry through addButton_Click and turns off the time-of-day options.
        /// </summary>
        private void intervalMessageRadioButton_CheckedChanged(object sender, System.EventArgs e) {
            if (intervalMessageRadioButton.Checked) {
                timeIntervalListBox.Sorted = false;
                daysNUD.Visible = true;
                minsNUD.Enabled = true;
                hoursNUD.Enabled = true;
                daysLabel.Visible = true;
                hoursLabel.Enabled = true;
                minsLabel.Enabled = true;
                // The list box is sized to hold one row: 18 plus ItemHeight high, and as wide as
                // the span up to the add button's right edge, minus 11.
                timeIntervalListBox.Size = new System.Drawing.Size(addButton.Location.X + addButton.Width - 11, 18 + timeIntervalListBox.ItemHeight);
                removeButton.Location = new System.Drawing.Point(daysNUD.Location.X, timeIntervalListBox.Location.Y + timeIntervalListBox.Size.Height + 6);
                clearButton.Location = new Point(removeButton.Location.X + removeButton.Size.Width + 6, removeButton.Location.Y);
                // The group box is sized to enclose the add button with 11 pixels of margin and
                // the remove button with 10 pixels below it.
                messageIntervalGroupBox.Size = new Size(addButton.Location.X + addButton.Width + 11, removeButton.Location.Y + removeButton.Size.Height + 10);
                messageIntervalGroupBox.Text = "Interval";
                messageListBox.Text = "Add Message Interval to enable Location messages";
                GMT_ModeChanged();
                // The index is zeroed before clearButton_Click is called. The boxes are set to 0
                // days 12 hours 0 minutes before addButton_Click is called.
                timeIntervalArrayIndex = 0;
                clearButton_Click(this, EventArgs.Empty);
                locationRadioButton.Checked = true;
                daysNUD.Value = 0;
                hoursNUD.Value = 12;
                minsNUD.Value = 0;
                addButton_Click(this, EventArgs.Empty);
                TimesOfDay_Panel.Visible = false;
                TimeOfDay_CB.Checked = false;
                // Setting Checked raises CheckedChanged only when the value actually changes. The
                // direct call makes sure the handler runs even when the box was already unchecked.
                TimeOfDay_CB_CheckedChanged(this, EventArgs.Empty);
            }
        }
    }
}
