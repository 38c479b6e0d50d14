/*
 * Keeps the interval editors and the input message checkboxes on the settings form consistent as
 * the user edits them. Each interval is a days/hours/minutes triple of NumericUpDown controls. The
 * handlers fold each triple into a total in minutes, clamp it, write it back and record it in the
 * last_* fields. The position check interval is held between 5 minutes and the message interval
 * inside the change of location area. The In Motion interval is held between 5 minutes and
 * last_Regular_At_Rest_time_in_minutes, and while loadOrReset is set these corrections happen
 * without dialogs.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace SMARTONEB
{
    public partial class geminiConfigToolForm : Form
    {
        /// <summary>
        /// Runs for a change on the position check controls. Only a change from the days control
        /// resets the hour and minute limits; the minimum and maximum checks run for every sender.
        /// </summary>
        private void COLDeterminationInterval_NUD(object sender, System.EventArgs e)
        {
            // Collects the alert text. It stays empty unless the interval had to be pulled back,
            // and an empty builder means no dialog.
            StringBuilder errorStr = new StringBuilder("");

            // The matching turnONButtonInterrupts call sits after the try/catch, so it still runs
            // when the body throws, because the catch swallows the exception.
            turnOFFButtonInterrupts();

            try
            {
                if (sender.Equals(COLDeterminationIntervalDaysNUD))
                {
                    // At 45 days or more the hour and minute maxima drop to 0. NumericUpDown pulls
                    // any larger Value down to a new Maximum, so from 45 days on the interval is
                    // always whole days.
                    if (COLDeterminationIntervalDaysNUD.Value >= 45)
                    {
                        COLDeterminationIntervalHoursNUD.Maximum = 0;
                        COLDeterminationIntervalMinsNUD.Maximum = 0;
                    }
                    else
                    {
                        // Below 45 days the full 0 to 23 hour and 0 to 59 minute ranges come back,
                        // and the values already set are kept.
                        COLDeterminationIntervalHoursNUD.Maximum = 23;
                        COLDeterminationIntervalMinsNUD.Maximum = 59;
                    }
                }

                // The position check interval is never below 5 minutes (parameterChecking rejects 1-4).
                if ((COLDeterminationIntervalDaysNUD.Value == 0) && (COLDeterminationIntervalHoursNUD.Value == 0) && (COLDeterminationIntervalMinsNUD.Value < 5))
                    COLDeterminationIntervalMinsNUD.Value = 5;

                // Totals are in minutes. Example: 1 day, 2 hours, 30 minutes gives 1440 + 120 + 30
                // = 1590.
                decimal COLDeterminationTimeInMinutes = COLDeterminationIntervalDaysNUD.Value * 24 * 60 + COLDeterminationIntervalHoursNUD.Value * 60 + COLDeterminationIntervalMinsNUD.Value;
                decimal intervalInsideCOLInMinutes = intervalInsideCOLDaysNUD.Value * 24 * 60 + intervalInsideCOLHoursNUD.Value * 60 + intervalInsideCOLMinsNUD.Value;
                // An all-zero message interval is compared as one day, so a position check of up
                // to 1440 minutes is accepted against it.
                if (intervalInsideCOLInMinutes == 0) intervalInsideCOLInMinutes = 24 * 60;

                // When the position check is longer, its three fields are overwritten with the
                // message interval's three fields, so the two become equal. Example: a position
                // check of 2 days against a message interval of 6 hours ends as 0 days, 6 hours, 0
                // minutes.
                if (COLDeterminationTimeInMinutes > intervalInsideCOLInMinutes)
                {
                    errorStr.AppendLine("It is invalid to have the Position Check Interval larger than the Message Interval inside Change of Location Area.");
                    COLDeterminationIntervalDaysNUD.Value = intervalInsideCOLDaysNUD.Value;
                    // The days value is copied first. If the 45-day rule had capped hours and
                    // minutes and the message interval is nonzero, the caps are widened before
                    // hours and minutes are copied. A Maximum of 0 would otherwise make those
                    // Value assignments throw.
                    if ((COLDeterminationIntervalHoursNUD.Maximum == 0 || COLDeterminationIntervalMinsNUD.Maximum == 0) && (intervalInsideCOLDaysNUD.Value > 0 || intervalInsideCOLHoursNUD.Value > 0 || intervalInsideCOLMinsNUD.Value > 0))
                    {
                        COLDeterminationIntervalHoursNUD.Maximum = 23;
                        COLDeterminationIntervalMinsNUD.Maximum = 59;
                    }
                    COLDeterminationIntervalHoursNUD.Value = intervalInsideCOLHoursNUD.Value;
                    COLDeterminationIntervalMinsNUD.Value = intervalInsideCOLMinsNUD.Value;
                }

                // Dialogs appear only for user edits. While loadOrReset is set the interval is
                // still corrected, but silently.
                if (!loadOrReset)
                {
                    if (errorStr.ToString() != "")
                    {
                        // newMessageMessBox is hidden and the form is repainted before the alert
                        // dialog opens.
                        newMessageMessBox.Hide();
                        this.Refresh();
                        displayMessage(errorStr.ToString(), "Invalid Settings Alert");
                    }
                }
            }
            catch (System.Exception)
            {
            }

            // These four totals are taken after any correction and outside the try block, so they
            // hold the controls' final values even when the body threw. Example: 0 days, 0 hours,
            // 5 minutes is recorded as 5.
            last_COL_In_Motion_time_in_minutes = intervalOutsideCOLInMotionDaysNUD.Value * 24 * 60 + intervalOutsideCOLInMotionHoursNUD.Value * 60 + intervalOutsideCOLInMotionMinsNUD.Value;
            last_COL_At_Rest_time_in_minutes = intervalOutsideCOLAtRestDaysNUD.Value * 24 * 60 + intervalOutsideCOLAtRestHoursNUD.Value * 60 + intervalOutsideCOLAtRestMinsNUD.Value;
            last_COL_Determination_time_in_minutes = COLDeterminationIntervalDaysNUD.Value * 24 * 60 + COLDeterminationIntervalHoursNUD.Value * 60 + COLDeterminationIntervalMinsNUD.Value;
            last_COL_Interval_Inside_time_in_minutes = intervalInsideCOLDaysNUD.Value * 24 * 60 + intervalInsideCOLHoursNUD.Value * 60 + intervalInsideCOLMinsNUD.Value;

            turnONButtonInterrupts();
        }

        /// <summary>
        /// Shared by the three In Motion controls. It unsubscribes from all three first, so its own
        /// writes to Value and Maximum below do not raise it again, and it subscribes again at the
        /// end.
        /// </summary>
        private void inMotionInterval_NUD(object sender, System.EventArgs e)
        {
            inMotionIntervalDaysNUD.ValueChanged -= new EventHandler(inMotionInterval_NUD);
            inMotionIntervalHoursNUD.ValueChanged -= new EventHandler(inMotionInterval_NUD);
            inMotionIntervalMinsNUD.ValueChanged -= new EventHandler(inMotionInterval_NUD);

            // One day or more locks hours and minutes to 0.
            if (sender.Equals(inMotionIntervalDaysNUD))
            {
                if (inMotionIntervalDaysNUD.Value >= 1)
                {
                    inMotionIntervalHoursNUD.Maximum = 0;
                    inMotionIntervalMinsNUD.Maximum = 0;
                }
                else
                {
                    // Under one day the hour and minute limits return to 23 and 59, and the
                    // current values are kept.
                    inMotionIntervalHoursNUD.Maximum = 23;
                    inMotionIntervalMinsNUD.Maximum = 59;
                }
            }

            // In Motion is never allowed below 5 minutes in total.
            if ((inMotionIntervalDaysNUD.Value == 0) && (inMotionIntervalHoursNUD.Value == 0) && (inMotionIntervalMinsNUD.Value < 5))
                inMotionIntervalMinsNUD.Value = 5;

            // Example: 0 days, 3 hours, 15 minutes gives 195 minutes.
            decimal inMotionTimeInMinutes = inMotionIntervalDaysNUD.Value * 24 * 60 + inMotionIntervalHoursNUD.Value * 60 + inMotionIntervalMinsNUD.Value;

            // With interval messages, In Motion must stay below the At Rest interval last added.
            if (modeOfOperation == Mode_Of_Operation.StandardW && intervalMessageRadioButton.Checked && timeIntervalListBox.Items.Count > 0 && inMotionTimeInMinutes >= last_Regular_At_Rest_time_in_minutes)
            {
                // During load or reset no dialog is shown. errorFlaggedInMotGrtThanAtRest is set
                // instead, and the value is still clamped below.
                if (!loadOrReset)
                    this.displayMessage("It is invalid to have the In Motion Interval greater than or equal to the At Rest Interval.", "Invalid Settings Error");
                else
                    errorFlaggedInMotGrtThanAtRest = true;
                // Clamped to one minute less than the At Rest interval, as addButton_Click does.
                decimal atRestTimeInMinutes = last_Regular_At_Rest_time_in_minutes - 1;
                // The target is split into days, hours and minutes by flooring. Example: an At
                // Rest of 300 gives a target of 299, which is 0 days, 4 hours, 59 minutes. An At
                // Rest of 1500 gives 1499, which is 1 day; the caps then fall to 0 and the result
                // is 1440 minutes.
                inMotionIntervalDaysNUD.Value = Math.Floor(atRestTimeInMinutes / 24 / 60);
                // The caps are set from the new day count before hours and minutes are written, so
                // the Math.Min calls below see the right limits.
                if (inMotionIntervalDaysNUD.Value >= 1)
                {
                    inMotionIntervalHoursNUD.Maximum = 0;
                    inMotionIntervalMinsNUD.Maximum = 0;
                }
                else
                {
                    inMotionIntervalHoursNUD.Maximum = 23;
                    inMotionIntervalMinsNUD.Maximum = 59;
                }
                // Math.Min keeps each write at or below the control's Maximum, because
                // NumericUpDown throws for a Value above Maximum.
                inMotionIntervalHoursNUD.Value = Math.Min(inMotionIntervalHoursNUD.Maximum, Math.Floor((atRestTimeInMinutes - inMotionIntervalDaysNUD.Value * 24 * 60) / 60));
                inMotionIntervalMinsNUD.Value = Math.Min(inMotionIntervalMinsNUD.Maximum, Math.Floor(atRestTimeInMinutes - inMotionIntervalDaysNUD.Value * 24 * 60 - inMotionIntervalHoursNUD.Value * 60));
            }

            // Records the total after all clamping. The At Rest comparison above reads the
            // matching last_Regular_At_Rest_time_in_minutes field.
            last_Regular_In_Motion_time_in_minutes = inMotionIntervalDaysNUD.Value * 24 * 60 + inMotionIntervalHoursNUD.Value * 60 + inMotionIntervalMinsNUD.Value;

            // Re-subscribing happens only here, so no early return may be added between the
            // unsubscribe and this point.
            inMotionIntervalDaysNUD.ValueChanged += new EventHandler(inMotionInterval_NUD);
            inMotionIntervalHoursNUD.ValueChanged += new EventHandler(inMotionInterval_NUD);
            inMotionIntervalMinsNUD.ValueChanged += new EventHandler(inMotionInterval_NUD);
        }

        /// <summary>
        /// Attached to input1ChangeState_EnabledCheckBox and input1Interval_EnabledCheckBox: the
        /// state-change message and the interval message of input 1 exclude each other, like the
        /// vibration pair.
        /// </summary>
        private void input1SendMessage_EnabledCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // With TimeOfDay_CB checked, checking either input 1 box is undone at once. Both boxes
            // are cleared with this handler detached, so the clearing does not re-enter it, and
            // the rest of the method then runs with both unchecked.
            if (TimeOfDay_CB.Checked && (input1ChangeState_EnabledCheckBox.Checked || input1Interval_EnabledCheckBox.Checked))
            {
                // The explanation appears only for user edits, not during load or reset.
                if (!this.loadOrReset)
                    this.displayMessage("Accumulate Time of Day Messages cannot be combined with\nUndesired State Message or State Change Message!", "Info");
                input1ChangeState_EnabledCheckBox.CheckedChanged -= new System.EventHandler(input1SendMessage_EnabledCheckBox_CheckedChanged);
                input1Interval_EnabledCheckBox.CheckedChanged -= new System.EventHandler(input1SendMessage_EnabledCheckBox_CheckedChanged);
                input1ChangeState_EnabledCheckBox.Checked = false;
                input1Interval_EnabledCheckBox.Checked = false;
                input1ChangeState_EnabledCheckBox.CheckedChanged += new System.EventHandler(input1SendMessage_EnabledCheckBox_CheckedChanged);
                input1Interval_EnabledCheckBox.CheckedChanged += new System.EventHandler(input1SendMessage_EnabledCheckBox_CheckedChanged);
            }
            // Setting Checked in code does not raise Click, so input1BothRadioButton_Click is
            // called directly to bold the Opens and Closes labels. The panel is then disabled with
            // Both selected.
            if (!input1ChangeState_EnabledCheckBox.Checked)
            {
                input1BothRadioButton_Click(this, EventArgs.Empty);
                input1BothRadioButton.Checked = true;
                input1Panel.Enabled = false;
            }
            else
                input1Panel.Enabled = true;
            // InputIntervalWhilePanel is shared with the input 2 and vibration interval boxes. It
            // is disabled only when all three are unchecked, while any one of them enables it.
            if (!input1Interval_EnabledCheckBox.Checked)
            {
                // The Closed option becomes the selection whenever the interval box is off.
                input1IntervalClosedRadioButton.Checked = true;
                input1SendMessagePanel.Enabled = false;
                if (input2Interval_EnabledCheckBox.Checked == false && vibInterval_EnabledCheckBox.Checked == false)
                    InputIntervalWhilePanel.Enabled = false;
            }
            else
            {
                input1SendMessagePanel.Enabled = true;
                InputIntervalWhilePanel.Enabled = true;
            }
            // Each box is enabled only while the other is unchecked, which is how the user is kept
            // from checking both.
            input1Interval_EnabledCheckBox.Enabled = !input1ChangeState_EnabledCheckBox.Checked;
            input1ChangeState_EnabledCheckBox.Enabled = !input1Interval_EnabledCheckBox.Checked;
        }

        /// <summary>
        /// The input 2 twin of input1SendMessage_EnabledCheckBox_CheckedChanged.
        /// </summary>
        private void input2SendMessage_EnabledCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (TimeOfDay_CB.Checked && (input2ChangeState_EnabledCheckBox.Checked || input2Interval_EnabledCheckBox.Checked))
            {
                if (!this.loadOrReset)
                    this.displayMessage("Accumulate Time of Day Messages cannot be combined with\nUndesired State Message or State Change Message!", "Info");
                input2ChangeState_EnabledCheckBox.CheckedChanged -= new System.EventHandler(input2SendMessage_EnabledCheckBox_CheckedChanged);
                input2Interval_EnabledCheckBox.CheckedChanged -= new System.EventHandler(input2SendMessage_EnabledCheckBox_CheckedChanged);
                input2ChangeState_EnabledCheckBox.Checked = false;
                input2Interval_EnabledCheckBox.Checked = false;
                input2ChangeState_EnabledCheckBox.CheckedChanged += new System.EventHandler(input2SendMessage_EnabledCheckBox_CheckedChanged);
                input2Interval_EnabledCheckBox.CheckedChanged += new System.EventHandler(input2SendMessage_EnabledCheckBox_CheckedChanged);
            }
            if (!input2ChangeState_EnabledCheckBox.Checked)
            {
                input2BothRadioButton_Click(this, EventArgs.Empty);
                input2BothRadioButton.Checked = true;
                input2Panel.Enabled = false;
            }
            else
                input2Panel.Enabled = true;
            if (!input2Interval_EnabledCheckBox.Checked)
            {
                input2IntervalClosedRadioButton.Checked = true;
                input2SendMessagePanel.Enabled = false;
                // Mirrors the input 1 case: the shared panel stays enabled while input 1 or the
                // vibration interval still uses it.
                if (input1Interval_EnabledCheckBox.Checked == false && vibInterval_EnabledCheckBox.Checked == false)
                    InputIntervalWhilePanel.Enabled = false;
            }
            else
            {
                input2SendMessagePanel.Enabled = true;
                InputIntervalWhilePanel.Enabled = true;
            }
            input2Interval_EnabledCheckBox.Enabled = !input2ChangeState_EnabledCheckBox.Checked;
            input2ChangeState_EnabledCheckBox.Enabled = !input2Interval_EnabledCheckBox.Checked;
        }

        private void input1BothRadioButton_Click(object sender, EventArgs e)
        {
            // Bold is OR-ed into the current style, so any other style flags are kept. A new Font
            // is built each time because a Font's style cannot be changed in place.
            input1OpensRadioButton.Font = new Font(input1OpensRadioButton.Font, input1OpensRadioButton.Font.Style | FontStyle.Bold);
            input1ClosesRadioButton.Font = new Font(input1ClosesRadioButton.Font, input1ClosesRadioButton.Font.Style | FontStyle.Bold);
        }

        private void input2BothRadioButton_Click(object sender, EventArgs e)
        {
            input2OpensRadioButton.Font = new Font(input2OpensRadioButton.Font, input2OpensRadioButton.Font.Style | FontStyle.Bold);
            input2ClosesRadioButton.Font = new Font(input2ClosesRadioButton.Font, input2ClosesRadioButton.Font.Style | FontStyle.Bold);
        }

        private void input1OpensClosesRadioButton_Click(object sender, EventArgs e)
        {
            // FontStyle.Regular replaces the whole style, so any other flags on these labels are
            // dropped along with Bold.
            input1OpensRadioButton.Font = new Font(input1OpensRadioButton.Font, FontStyle.Regular);
            input1ClosesRadioButton.Font = new Font(input1ClosesRadioButton.Font, FontStyle.Regular);
        }

        private void input2OpensClosesRadioButton_Click(object sender, EventArgs e)
        {
            input2OpensRadioButton.Font = new Font(input2OpensRadioButton.Font, FontStyle.Regular);
            input2ClosesRadioButton.Font = new Font(input2ClosesRadioButton.Font, FontStyle.Regular);
        }

        /// <summary>
        /// Lists the units again, the way programButton_Click does on its second run.
        /// </summary>
        private void requeryESN()
        {
            // The list and its header count are cleared and painted before queryESN starts.
            // queryESN runs on the calling thread and blocks in Thread.Sleep between probes, so
            // the list would not repaint until it returns.
            firmwareESNListView.Items.Clear();
            ESNColumnHeader.Text = "ESN - (" + (0).ToString() + ")";
            firmwareESNListView.Refresh();

            // queryESN overwrites myESNVariable with each unit it reads. Saving and restoring it
            // keeps the value held before the requery.
            uint chosenESN = myESNVariable;
            queryESN();
            myESNVariable = chosenESN;
        }
    }
}
