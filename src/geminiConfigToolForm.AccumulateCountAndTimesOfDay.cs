/*
 * Handles the form's events around the reporting intervals and times of day: the accumulate/count
 * checkboxes and their panels, adding and clearing entries in the interval list, back-tab
 * navigation, button hover images and pop-up tool tips, and the switch into Theft mode. Adding and
 * clearing share three pieces of state: timeIntervalArray holds minute values, GMT_TimesArray
 * holds display strings, and timeIntervalArrayIndex is the next free slot. Cleared slots hold
 * 65535, and sorting keeps them at the end. Several handlers detach ValueChanged handlers before
 * writing to spin boxes and reattach them afterwards, so the writes do not feed back into
 * validation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using SMARTONEB.Properties;
using System.Security.Cryptography;
using System.Threading;

namespace SMARTONEB
{
	public partial class geminiConfigToolForm : Form
	{
		/// <summary>
		/// Removes the subscriptions that turnONButtonInterrupts adds, so code can set these spin
		/// boxes without running their validation handlers. Removal with a new delegate works
		/// because delegates compare equal by target and method. Calls must pair with
		/// turnONButtonInterrupts.
		/// </summary>
		private void turnOFFButtonInterrupts()
		{
            // Turning off Inside Square Interrupts
			intervalOutsideCOLInMotionDaysNUD.ValueChanged -= new EventHandler(intervalOutsideCOLInMotion_NUD);
			intervalOutsideCOLInMotionHoursNUD.ValueChanged -= new EventHandler(intervalOutsideCOLInMotion_NUD);
			intervalOutsideCOLInMotionMinsNUD.ValueChanged -= new EventHandler(intervalOutsideCOLInMotion_NUD);
			intervalInsideCOLDaysNUD.ValueChanged -= new EventHandler(intervalInsideCOL_NUD);
			intervalInsideCOLHoursNUD.ValueChanged -= new EventHandler(intervalInsideCOL_NUD);
			intervalInsideCOLMinsNUD.ValueChanged -= new EventHandler(intervalInsideCOL_NUD);
			intervalOutsideCOLAtRestDaysNUD.ValueChanged -= new EventHandler(intervalOutsideCOLAtRest_NUD);
			intervalOutsideCOLAtRestHoursNUD.ValueChanged -= new EventHandler(intervalOutsideCOLAtRest_NUD);
			intervalOutsideCOLAtRestMinsNUD.ValueChanged -= new EventHandler(intervalOutsideCOLAtRest_NUD);

            // Turn off Location Messages Interrupts
            COLDeterminationIntervalDaysNUD.ValueChanged -= new EventHandler(COLDeterminationInterval_NUD);
			COLDeterminationIntervalHoursNUD.ValueChanged -= new EventHandler(COLDeterminationInterval_NUD);
			COLDeterminationIntervalMinsNUD.ValueChanged -= new EventHandler(COLDeterminationInterval_NUD);
        }
		/// <summary>
		/// Mirrors turnOFFButtonInterrupts. Each += adds another subscription, so calling this
		/// twice without an OFF call in between makes every handler run twice per change.
		/// </summary>
		private void turnONButtonInterrupts()
		{
            // Turning ON Inside Square Interrupts
			intervalOutsideCOLInMotionDaysNUD.ValueChanged += new EventHandler(intervalOutsideCOLInMotion_NUD);
			intervalOutsideCOLInMotionHoursNUD.ValueChanged += new EventHandler(intervalOutsideCOLInMotion_NUD);
			intervalOutsideCOLInMotionMinsNUD.ValueChanged += new EventHandler(intervalOutsideCOLInMotion_NUD);
			intervalInsideCOLDaysNUD.ValueChanged += new EventHandler(intervalInsideCOL_NUD);
			intervalInsideCOLHoursNUD.ValueChanged += new EventHandler(intervalInsideCOL_NUD);
			intervalInsideCOLMinsNUD.ValueChanged += new EventHandler(intervalInsideCOL_NUD);
			intervalOutsideCOLAtRestDaysNUD.ValueChanged += new EventHandler(intervalOutsideCOLAtRest_NUD);
			intervalOutsideCOLAtRestHoursNUD.ValueChanged += new EventHandler(intervalOutsideCOLAtRest_NUD);
			intervalOutsideCOLAtRestMinsNUD.ValueChanged += new EventHandler(intervalOutsideCOLAtRest_NUD); 
            
            // Turning ON Location Messages tab Interrupts
            COLDeterminationIntervalDaysNUD.ValueChanged += new EventHandler(COLDeterminationInterval_NUD);
			COLDeterminationIntervalHoursNUD.ValueChanged += new EventHandler(COLDeterminationInterval_NUD);
			COLDeterminationIntervalMinsNUD.ValueChanged += new EventHandler(COLDeterminationInterval_NUD);
        }
		private void abortSearchButton_Click(object sender, EventArgs e)
		{
			// Sets the _shouldStop flag and shows the wait cursor. Thread.Sleep blocks the UI
			// thread, so the form neither repaints nor responds for that second.
			_shouldStop = true;
			Cursor = Cursors.WaitCursor;
			Thread.Sleep(1000);
		}
		private void aboutTalteviaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// A form shown with ShowDialog is not disposed when it closes, so the using block
			// disposes it after the dialog returns.
			using (var form = new AboutBox1())
			{
				form.ShowDialog();
			}
		}
        private void accumCountMessageIntervalCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The panel follows the checkbox. Unchecking also clears and disables TimeOfDay_CB,
            // and checking only re-enables it without checking it.
            accumCountMessageIntervalPanel.Enabled = accumCountMessageIntervalCheckBox.Checked;
            if (!accumCountMessageIntervalCheckBox.Checked)
            {
                TimeOfDay_CB.Checked = false; TimeOfDay_CB.Enabled = false;
            }
            else
                TimeOfDay_CB.Enabled = true;

            // Runs on every toggle, on or off, and overwrites whatever the user entered with 7
            // days 0 hours 0 minutes.
            accumulateCountDaysNUD.Value = new decimal(7);
            accumulateCountHoursNUD.Value = new decimal(0);
            accumulateCountMinsNUD.Value = new decimal(0);
        }
        /// <summary>
        /// Keeps the accumulate interval between 35 minutes and 45 days. At 45 days or more, the
        /// Maximum of hours and minutes drops to 0; a NumericUpDown clamps its Value when Maximum
        /// falls below it, so 45 d 5 h 10 m becomes 45 d 0 h 0 m.
        /// </summary>
        private void accumulateCount_NUD(object sender, EventArgs e)
        {
            // The minutes handler is detached so that raising minutes to 35 below does not
            // re-enter this method. It is reattached at the end, so both steps must stay paired.
            accumulateCountMinsNUD.ValueChanged -= new EventHandler(accumulateCount_NUD);

            // Equals compares control references here, so only a change to the days box
            // re-evaluates the caps.
            if (sender.Equals(accumulateCountDaysNUD))
            {
                if (accumulateCountDaysNUD.Value >= 45)
                {
                    accumulateCountHoursNUD.Maximum = 0;
                    accumulateCountMinsNUD.Maximum = 0;
                }
                else
                {
                    accumulateCountHoursNUD.Maximum = 23;
                    accumulateCountMinsNUD.Maximum = 59;
                }
            }

            // Example: 0 d 0 h 20 m is raised to 35 minutes, while 0 d 1 h 0 m is left unchanged
            // because the hours are non-zero.
            if (accumulateCountDaysNUD.Value == 0 && accumulateCountHoursNUD.Value == 0 && accumulateCountMinsNUD.Value < 35)
                accumulateCountMinsNUD.Value = 35;

            accumulateCountMinsNUD.ValueChanged += new EventHandler(accumulateCount_NUD);
        }
		/// <summary>
		/// An unchecked accumulate box zeroes the input 1 hours, and an unchecked count box zeroes
		/// the event count. When both are off, the closed radio button is selected and the input 1
		/// panels are disabled. When at least one is on, the panels are enabled and the shared
		/// message interval is switched on if its panel was off.
		/// </summary>
		private void accumulateCountMessageInput1CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!accumulateInput1CheckBox.Checked)
				input1AccumHoursNUD.Value = 0;
			// The chained assignment sets both the box and its label from the checkbox state.
			input1AccumHoursNUD.Enabled = accumHoursInput1Label.Enabled = accumulateInput1CheckBox.Checked;
			if (!countInput1CheckBox.Checked)
				input1CountEventsNUD.Value = 0;
			input1CountEventsNUD.Enabled = countEventsInput1Label.Enabled = countInput1CheckBox.Checked;

			if (!accumulateInput1CheckBox.Checked && !countInput1CheckBox.Checked)
			{
				accumulateCountInput1ClosedRadioButton.Checked = true;
				accumulateCountMessageInput1Panel.Enabled = false;
				accumulateCountInput1SendPanel.Enabled = false;
				// The shared interval is turned off only when no input 2 option and no vibration
				// option remains either. The input 2 and vibration handlers apply the same rule,
				// so all three must list the same checkboxes.
				if (!accumulateInput2CheckBox.Checked && !countInput2CheckBox.Checked && !accumulateCountVibrationCheckBox.Checked)
				{
					accumCountMessageIntervalCheckBox.Checked = false;
					accumulateCountMessageIntervalPanel.Enabled = false;
				}
			}
			else
			{
				accumulateCountMessageInput1Panel.Enabled = true;
				accumulateCountInput1SendPanel.Enabled = true;
				// This tests the panel's Enabled state rather than the checkbox, so the interval
				// checkbox is forced on only when the panel had been disabled.
				if (!accumulateCountMessageIntervalPanel.Enabled)
				{
					accumulateCountMessageIntervalPanel.Enabled = true;
					accumCountMessageIntervalCheckBox.Checked = true;
				}
			}
		}
		/// <summary>
		/// Same logic as the input 1 handler, applied to the input 2 controls. The if/else on
		/// accumulateInput2CheckBox has the same effect as the chained assignment used for input 1.
		/// </summary>
		private void accumulateCountMessageInput2CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!accumulateInput2CheckBox.Checked)
				input2AccumHoursNUD.Value = 0;
			if (accumulateInput2CheckBox.Checked)
			{
				accumHoursInput2Label.Enabled = true;
				input2AccumHoursNUD.Enabled = true;
			}
			else
			{
				accumHoursInput2Label.Enabled = false;
				input2AccumHoursNUD.Enabled = false;
			}
			if (!countInput2CheckBox.Checked)
				input2CountEventsNUD.Value = 0;
			input2CountEventsNUD.Enabled = countEventsInput2Label.Enabled = countInput2CheckBox.Checked;

			if (!accumulateInput2CheckBox.Checked && !countInput2CheckBox.Checked)
			{
				accumulateCountInput2ClosedRadioButton.Checked = true;
				accumulateCountMessageInput2Panel.Enabled = false;
				accumulateCountInput2SendPanel.Enabled = false;
				if (!accumulateInput1CheckBox.Checked && !countInput1CheckBox.Checked && !accumulateCountVibrationCheckBox.Checked)
				{
					accumCountMessageIntervalCheckBox.Checked = false;
					accumulateCountMessageIntervalPanel.Enabled = false;
				}
			}
			else
			{
				accumulateCountMessageInput2Panel.Enabled = true;
				accumulateCountInput2SendPanel.Enabled = true;
				if (!accumulateCountMessageIntervalPanel.Enabled)
				{
					accumulateCountMessageIntervalPanel.Enabled = true;
					accumCountMessageIntervalCheckBox.Checked = true;
				}
			}
		}
		private void accumulateCountMessageInputTabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Keeps the input-state and message-interval tab controls on the same page as the
			// accumulate/count tab control. For an index outside 0 to 2, nothing is changed.
			int index = accumulateCountMessageTabControl.SelectedIndex;
			int cnt = accumulateCountMessageTabControl.TabCount;

			if (index == 0)
			{
				inputStateMessageTabControl.SelectedIndex = 0;
				inputMessageIntervalTabControl.SelectedIndex = 0;
			}
			else if (index == 1)
			{
				inputStateMessageTabControl.SelectedIndex = 1;
				inputMessageIntervalTabControl.SelectedIndex = 1;
			}
			else if (index == 2)
			{
				// Index 2 exists only after the vibration pages are inserted.
				// changeOfLocationModeRadioButton_Click inserts them into all three tab controls
				// together, so the mirrored index is present whenever this branch runs.
				inputStateMessageTabControl.SelectedIndex = 2;
				inputMessageIntervalTabControl.SelectedIndex = 2;
			}
		}
		/// <summary>
		/// Both panels follow the vibration checkbox. Unchecking zeroes the vibration hours,
		/// selects the SOV radio button, and turns the shared interval off if no input 1 or input 2
		/// option remains. Checking turns the interval back on if its panel was disabled.
		/// </summary>
		private void accumulateCountMessageVibrationCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			accumulateCountVibrationSendPanel.Enabled = accumulateCountVibrationCheckBox.Checked;
			accumulateHoursRadioButtonPanel.Enabled = accumulateCountVibrationCheckBox.Checked;
			if (!accumulateCountVibrationCheckBox.Checked)
			{
				vibrationAccumHoursNUD.Value = 0;
				accumulateCountVibSOVRadioButton.Checked = true;
				if (!accumulateInput2CheckBox.Checked && !countInput2CheckBox.Checked && !countInput1CheckBox.Checked && !accumulateInput1CheckBox.Checked)
				{
					accumCountMessageIntervalCheckBox.Checked = false;
					accumulateCountMessageIntervalPanel.Enabled = false;
				}
			}
			else if (!accumulateCountMessageIntervalPanel.Enabled && accumulateCountVibrationCheckBox.Checked)
			{
				accumulateCountMessageIntervalPanel.Enabled = true;
				accumCountMessageIntervalCheckBox.Checked = true;
			}
		}
		/// <summary>
		/// Adds one entry from the days, hours and minutes boxes. In StandardW interval mode it
		/// first keeps the in-motion interval below the new at-rest interval. Then it either stores
		/// a single interval in minutes, or converts a local time of day to GMT minutes and stores
		/// it in sorted order. Entries within 35 minutes of a stored one are rejected, and so are
		/// duplicates.
		/// </summary>
		private void addButton_Click(object sender, EventArgs e)
		{
			decimal dataTransmissionTime = 0;  // Convert the NUD time to number of minutes right after entered
			// The current UTC offset in minutes. TimeSpan parts share the offset's sign, so
			// UTC-5:30 gives -5 * 60 - 30 = -330.
			decimal utcOffsetInMinutes = System.Convert.ToDecimal((TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now)).Hours * 60 + (TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now)).Minutes);

            // Example: 1 d 2 h 5 m gives 1440 + 120 + 5 = 1565 minutes.
            dataTransmissionTime = daysNUD.Value * 24 * 60 + hoursNUD.Value * 60 + minsNUD.Value;  // Convert the number of days and minutes to number of minutes right after entered
			int storedTime = 0;

			decimal oldMovingTimeInMinutes;
			decimal remMins;                                    // Remaining minutes


			try
			{
				if (modeOfOperation == Mode_Of_Operation.StandardW)
				{
					if (intervalMessageRadioButton.Checked)
					{
						oldMovingTimeInMinutes = inMotionIntervalDaysNUD.Value * 24 * 60 + inMotionIntervalHoursNUD.Value * 60 + inMotionIntervalMinsNUD.Value;
						// The in-motion handlers are detached so that the corrective writes below
						// do not run inMotionInterval_NUD. They are reattached after the
						// adjustment.
						inMotionIntervalDaysNUD.ValueChanged -= new EventHandler(inMotionInterval_NUD);
						inMotionIntervalHoursNUD.ValueChanged -= new EventHandler(inMotionInterval_NUD);
						inMotionIntervalMinsNUD.ValueChanged -= new EventHandler(inMotionInterval_NUD);
						// A zero at-rest value skips the check. Example: at rest 120 minutes
						// against in motion 180 minutes conflicts, so in motion becomes 119, shown
						// as 0 d 1 h 59 m.
						if (dataTransmissionTime <= oldMovingTimeInMinutes && dataTransmissionTime > 0)
						{
							this.displayMessage("It is invalid to have the In Motion Interval greater than or equal to the At Rest Interval.", "Invalid Settings Error");
							errorFlaggedInMotGrtThanAtRest = true;
							if (dataTransmissionTime > 0)
								dataTransmissionTime = dataTransmissionTime - 1;
							inMotionIntervalDaysNUD.Value = Math.Floor(Convert.ToDecimal(dataTransmissionTime / 24 / 60));
							// Once a whole day or more is set, hours and minutes are capped at 0, so
							// 1 d 1 h at rest gives 1 d 0 h 0 m in motion. The Maximum is set before
							// Value is written, and the writes keep within it.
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
							inMotionIntervalHoursNUD.Value = Math.Min(inMotionIntervalHoursNUD.Maximum, Math.Floor(Convert.ToDecimal((dataTransmissionTime - inMotionIntervalDaysNUD.Value * 24 * 60) / 60)));
							inMotionIntervalMinsNUD.Value = Math.Min(inMotionIntervalMinsNUD.Maximum, Math.Floor(Convert.ToDecimal(dataTransmissionTime - inMotionIntervalDaysNUD.Value * 24 * 60 - inMotionIntervalHoursNUD.Value * 60)));
						}
						// The in-motion total is recorded whether or not it was just lowered.
						last_Regular_In_Motion_time_in_minutes = inMotionIntervalDaysNUD.Value * 24 * 60 + inMotionIntervalHoursNUD.Value * 60 + inMotionIntervalMinsNUD.Value;
						inMotionIntervalDaysNUD.ValueChanged += new EventHandler(inMotionInterval_NUD);
						inMotionIntervalHoursNUD.ValueChanged += new EventHandler(inMotionInterval_NUD);
						inMotionIntervalMinsNUD.ValueChanged += new EventHandler(inMotionInterval_NUD);
					}
				}
				// The second message appears only when readyToShowError is set.
				// errorFlaggedInMotGrtThanAtRest is cleared only inside this block, so otherwise
				// it stays set for a later call.
				if (readyToShowError)
				{
                    if (errorFlaggedInMotGrtThanAtRest)
						this.displayMessage("It is invalid to have the In Motion Interval greater than or equal to the At Rest Interval.", "Invalid Parameter Error");
					errorFlaggedInMotGrtThanAtRest = false;
				}
			}
			catch (Exception) { }

			// Hidden here. clearButton_Click makes it visible again.
			messageListBox.Visible = false;

			if (!timesOfDayMessageRadioButton.Checked)  // Interval transmission
			{
				// Every slot is compared, including unused ones. Cleared slots hold 65535, so they
				// only clash with an entry within 35 minutes of that value.
				foreach (int i in timeIntervalArray)
				{
					storedTime = i;
					// Example: with 60 stored, 80 differs by 20 and is rejected, while 95 differs
					// by 35 and is accepted. The method returns before anything is stored.
					if ((float)Math.Abs(dataTransmissionTime - storedTime) < 35f && (float)Math.Abs(dataTransmissionTime - storedTime) > 0f)
					{
						this.displayMessage("Minimum Interval is 35 minutes!", "Info");

						return;
					}
					else if ((float)Math.Abs(dataTransmissionTime - storedTime) == 0.0f)
					{
						this.displayMessage("You already have this time!", "Info");

						return;
					}
				}
				// Each part is zero-padded to two digits, so 5 becomes "05".
				if (daysNUD.Value < 10)
					this.days = "0" + daysNUD.Value;
				else
					this.days = daysNUD.Value.ToString();

				if (hoursNUD.Value < 10)
					this.hours = "0" + hoursNUD.Value;
				else
					this.hours = hoursNUD.Value.ToString();

				if (minsNUD.Value < 10)
					this.minutes = "0" + minsNUD.Value;
				else
					this.minutes = minsNUD.Value.ToString();

				timeIntervalListBox.Items.Add(days + " days, " + hours + " hours, " + minutes + " minutes");
				// Convert.ToUInt16 throws OverflowException for a total above 65535 minutes, about
				// 45.5 days. This line is outside the try block.
				timeIntervalArray[timeIntervalArrayIndex] = Convert.ToUInt16(dataTransmissionTime);
				// In interval mode only one entry is allowed (see the full check below), and it is
				// also recorded as the last at-rest time.
				last_Regular_At_Rest_time_in_minutes = daysNUD.Value * 24 * 60 + hoursNUD.Value * 60 + minsNUD.Value;
			}
			else // Time of day transmission: the entered local time is stored as GMT minutes
			{
				decimal timeGMT;
				decimal timeGMTInHours;

                // Wraps once into 0 to 1439. Example: local 02:00 (120) with an offset of +180
                // gives -60, plus 1440 = 1380, which is 23:00 GMT.
                timeGMT = dataTransmissionTime - utcOffsetInMinutes;    // This is in minutes in UTC            
                if (timeGMT >= 24 * 60)
                    timeGMT = timeGMT - 24 * 60;
                else if (timeGMT < 0)
                    timeGMT = timeGMT + 24 * 60;

                foreach (int i in timeIntervalArray)
				{
					storedTime = i;
					// Differences are not taken around midnight, so 1430 and 10 count as 1420
					// apart and both are accepted.
					if ((float)Math.Abs(timeGMT - storedTime) < 35f && (float)Math.Abs(timeGMT - storedTime) > 0f)
					{
						MessageBox.Show("Minimum Interval is 35 minutes!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}
					else if ((float)Math.Abs(timeGMT - storedTime) == 0.0f)
					{
						MessageBox.Show("You already have this time!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}
				}

				// Next: Get the local time...
				if (hoursNUD.Value < 10)
					this.hours = "0" + hoursNUD.Value;
				else
					this.hours = hoursNUD.Value.ToString();
				if (minsNUD.Value < 10)
					this.minutes = "0" + minsNUD.Value;
				else
					this.minutes = minsNUD.Value.ToString();

				// Example: 1380 GMT minutes gives 23 hours and 0 remaining minutes, shown as
				// "23:00".
				timeGMTInHours = Convert.ToDecimal(Math.Floor(timeGMT / 60));
				remMins = Convert.ToDecimal(Math.Floor(timeGMT - timeGMTInHours * 60));
				if (timeGMTInHours < 10)
					this.GMThours = "0" + timeGMTInHours;
				else
					this.GMThours = timeGMTInHours.ToString();
				if (remMins < 10)
					this.GMTmins = "0" + remMins;
				else
					this.GMTmins = remMins.ToString();
                
				// The label ends in "Accumulate" only when both the time-of-day checkbox and the
				// accumulation radio button are checked; otherwise it ends in "Location".
				if (TimeOfDay_CB.Checked && accumulationRB.Checked)
				{
					GMT_TimesArray[timeIntervalArrayIndex] = GMThours + ":" + GMTmins + " GMT, " + hours + ":" + minutes + " Local Time, Accumulate";
				}
				else
				{
					GMT_TimesArray[timeIntervalArrayIndex] = GMThours + ":" + GMTmins + " GMT, " + hours + ":" + minutes + " Local Time, Location";
				}
				// The list box receives entries in the order they are added, while both arrays are
				// sorted. The list order and the array order can therefore differ.
				timeIntervalListBox.Items.Add(GMT_TimesArray[timeIntervalArrayIndex]);

				// Zero-padded "hh:mm" text sorts in time order. It sorts ahead of the "65535" fill
				// strings because every hour starts with 0, 1 or 2.
				Array.Sort(GMT_TimesArray);
                timeIntervalArray[timeIntervalArrayIndex] = Convert.ToUInt16(timeGMT);
                // The numeric sort keeps real GMT minutes ascending, with the 65535 fills at the
                // end. The slot at timeIntervalArrayIndex therefore still holds a fill value for
                // the next add.
                Array.Sort(timeIntervalArray);
            }
			timeIntervalListBox.Refresh();

			// The next free slot is taken from the list box count rather than by incrementing the
			// index.
			timeIntervalArrayIndex = timeIntervalListBox.Items.Count;
			
			if (timeIntervalArrayIndex > 0)
			{
				clearButton.Enabled = true;
				removeButton.Enabled = true;
			}
			
			// Time-of-day mode is full when every array slot is used; interval mode is full after
			// one entry. Either way the inputs are disabled until the list is cleared.
			if ((timesOfDayMessageRadioButton.Checked && timeIntervalArrayIndex >= timeIntervalArray.Length) || (!timesOfDayMessageRadioButton.Checked && timeIntervalArrayIndex >= 1))
			{
				addButton.Enabled = false;
				daysNUD.Enabled = false;
				daysLabel.Enabled = false;
				hoursNUD.Enabled = false;
				hoursLabel.Enabled = false;
				minsNUD.Enabled = false;
				minsLabel.Enabled = false;
			}
			daysNUD.Select();
		}
        /// <summary>
        /// Moves one tab back. An index at 0 or out of range is treated as 1, so the result is the
        /// first tab; for example, tab 3 goes to tab 2, and tab 0 stays on tab 0.
        /// </summary>
        private void backButton_Click(object sender, EventArgs e)
		{
			int index = mainTabControl.SelectedIndex;
			int cnt = mainTabControl.TabCount;

			// Sanity check to make sure the tab control's index is properly set
			if (index >= cnt || index <= 0) index = 1;
			mainTabControl.SelectedIndex = index - 1;
		}
		private void Button_MouseEnter(object sender, EventArgs e)
		{
			// Non-Button senders are ignored. MouseLeave restores the images that this handler
			// swaps in.
			var button = sender as Button;
			if (button == null) return;

			if (button == minimizeButton)
			{
				minimizeButton.BackgroundImage = Resources.minimizeRev;
			}
			else if (button == programButton)
			{
				programButton.BackgroundImage = Resources.button_image_d_28;
			}
			else if (button == questionMarkButton)
			{
				questionMarkButton.BackgroundImage = Resources.questionRev;
			}
			else if (button == redXButton)
			{
				redXButton.BackgroundImage = Resources.RedXRev;
			}
		}
		private void Button_MouseHover(object sender, EventArgs e)
		{
			var button = sender as Button;
			if (button == null) return;

            // Process this one
            if (button == questionMarkButton)
            {
                // The question-mark tip shows even when tool tips are off, since it describes the
                // button that toggles them. Example: form X of 100, form width 800 and box width
                // 300 place the box at 100 + 400 + 150 - 50 = 600.
                Activate();
                toolMessageBox.myMessageBoxLabel.Text = "This button turns Tool Tips on and off.";
                toolMessageBox.Text = "Tool Tip Button";
                toolMessageBox.Location = new Point((this.Location.X + this.Width / 2 + toolMessageBox.Width / 2) - 50, this.Location.Y + 50);
                toolMessageBox.Show();
                toolMessageBox.Activate();
                toolTipTimer.Start();
            }
            

            // The other buttons show their tips only while tool tips are on.
            if (IsToolTipActive.Get() == true)
            {
                if (button == programButton)
                {
                    Activate();
                    toolMessageBox.myMessageBoxLabel.Text = "This button programs all SMARTONEs listed in the ESN Table.";
                    toolMessageBox.Text = "Program Button";
                    // Centres the box horizontally on the form, with its top edge at the form's
                    // vertical middle.
                    toolMessageBox.Location = new Point(this.Location.X + (this.Width / 2) - toolMessageBox.Width / 2, this.Location.Y + this.Height / 2);
                    toolMessageBox.Show();
                    toolMessageBox.Activate();
                    toolTipTimer.Start();
                }
                else if (button == refreshESNButton)
                {
                    Activate();
                    toolMessageBox.myMessageBoxLabel.Text = "This button queries all COM ports for SMARTONEs";
                    toolMessageBox.Text = "List ESN(s) Button";
                    toolMessageBox.Location = new Point(this.Location.X + (this.Width / 2) - toolMessageBox.Width / 2, this.Location.Y + this.Height / 2);
                    toolMessageBox.Show();
                    toolMessageBox.Activate();
                    toolTipTimer.Start();
                }
                else if (button == viewConfigSummaryButton)
                {
                    Activate();
                    toolMessageBox.myMessageBoxLabel.Text = "This button provides a summary of the current configuration of the tool.";
                    toolMessageBox.Text = "View Configuration Summary Button";
                    toolMessageBox.Location = new Point(this.Location.X + (this.Width / 2) - toolMessageBox.Width / 2, this.Location.Y + this.Height / 2);
                    toolMessageBox.Show();
                    toolMessageBox.Activate();
                    toolTipTimer.Start();
                }
            }
        }
		/// <summary>
		/// Restores normal images. It hides the tip, stops toolTipTimer and zeroes toolTimerCounter
		/// for every button that shows a tip: always for the question mark, and only while tool
		/// tips are on for the others.
		/// </summary>
		private void Button_MouseLeave(object sender, EventArgs e)
		{
			var button = sender as Button;
			if (button == null) return;

			if (button == minimizeButton)
			{
				minimizeButton.BackgroundImage = Resources.minimize;
			}
			else if (button == programButton)
			{
				programButton.BackgroundImage = Resources.button_image_n_22;
                
                if (IsToolTipActive.Get() == true)
                {
                    toolMessageBox.Hide();
                    toolTipTimer.Stop();
                    toolTimerCounter = 0;
                }
            }
            else if (button == questionMarkButton)
            {

                questionMarkButton.BackgroundImage = Resources.question;
                toolMessageBox.Hide();
                toolTipTimer.Stop();
                toolTimerCounter = 0;
            }
            else if (button == redXButton)
            {
                redXButton.BackgroundImage = Resources.RedX;
            }
            else if (button == refreshESNButton)
            {
                if (IsToolTipActive.Get() == true)
                {
                    toolMessageBox.Hide();
                    toolTipTimer.Stop();
                    toolTimerCounter = 0;
                }
            }
            else if (button == viewConfigSummaryButton)
            {
                if (IsToolTipActive.Get() == true)
                {
                    toolMessageBox.Hide();
                    toolTipTimer.Stop();
                    toolTimerCounter = 0;
                }
            }
        }
        private void changeOfLocationModeRadioButton_Click(object sender, EventArgs e)
        {
            // loadOrReset is forced to true while controls change, then restored to its saved
            // value. The group box is disabled during the switch.
            bool saveLoadOrReset = loadOrReset;

            loadOrReset = true;     // Protect us from any checkbox changes underneath this function set.
            modeOfOperationGroupBox.Enabled = false;
            // Nothing happens unless the button is checked and the mode is not already Theft.
            if (changeOfLocationModeRadioButton.Checked && modeOfOperation != Mode_Of_Operation.Theft)
            {
                if ((modeOfOperation == Mode_Of_Operation.StandardW) || (modeOfOperation == Mode_Of_Operation.StandardWO))
                {
                    // Each page is removed only if present, so the inserts below always produce
                    // the order page 0, inside square, input settings, options. The motion
                    // settings and location messages pages are left out.
                    if (mainTabControl.TabPages.Contains(motionSettingsTabPage)) mainTabControl.TabPages.Remove(motionSettingsTabPage);
                    if (mainTabControl.TabPages.Contains(locationMessagesTabPage)) mainTabControl.TabPages.Remove(locationMessagesTabPage);
                    if (mainTabControl.TabPages.Contains(optionsTabPage)) mainTabControl.TabPages.Remove(optionsTabPage);
                    if (mainTabControl.TabPages.Contains(insideSquareTabPage)) mainTabControl.TabPages.Remove(insideSquareTabPage);
                    if (mainTabControl.TabPages.Contains(inputSettingsTabPage)) mainTabControl.TabPages.Remove(inputSettingsTabPage);

                    mainTabControl.TabPages.Insert(1, insideSquareTabPage);
                    mainTabControl.TabPages.Insert(2, inputSettingsTabPage);
                    mainTabControl.TabPages.Insert(3, optionsTabPage);
                    motionModePanel.Visible = false;

                    if (changeOfLocationModeRadioButton.Checked == false)
                        changeOfLocationModeRadioButton.Checked = true;
                }

                modeOfOperation = Mode_Of_Operation.Theft;
                TimeOfDay_CB.Checked = false;
                TimeOfDay_CB.Visible = false;
                relocationRecenteringMessagePanel.Visible = false;
                changeOfLocationMessagePanel.Visible = true;
                resetFormParameters();

                // A count of 2 means the vibration pages are absent. This guard keeps repeated
                // switches from inserting them twice.
                if (accumulateCountMessageTabControl.TabPages.Count == 2)
                {
                    inputStateMessageTabControl.TabPages.Insert(2, inputStateMessageVibTabPage);
                    inputMessageIntervalTabControl.TabPages.Insert(2, inputMessageIntervalVibTabPage);
                    accumulateCountMessageTabControl.TabPages.Insert(2, accumulateCountMessageVibTabPage);
                }

                // This screen is the Theft Monitoring Screen...
                BackgroundImage = Resources.smartoneBG_TR;

                // Change labels
                accumIntervalLabel.Text = "Message Interval for Inputs and Vibration:";

                // Set defaults for the Inside Square
                insideCOLIntervalEnabledCheckBox.Checked = true;
            }

            loadOrReset = saveLoadOrReset;

            modeOfOperationGroupBox.Enabled = true;
            // Clears gps_error_shown_once after every mode click.
            gps_error_shown_once = false;
        }
        private void clearButton_Click(object sender, EventArgs e)
		{
			// Resets the first 12 slots of both arrays to their fill values, so both arrays need
			// at least 12 slots. A longer array keeps its later slots unchanged.
			byte count = 12;
			timeIntervalListBox.Items.Clear();
			addButton.Enabled = true;
			daysNUD.Enabled = true;
			daysLabel.Enabled = true;
			hoursNUD.Enabled = true;
			hoursLabel.Enabled = true;
			minsNUD.Enabled = true;
			minsLabel.Enabled = true;

			for (int i = count - 1; i >= 0; i--)
			{
				GMT_TimesArray[i] = "65535";
				timeIntervalArray[i] = 65535;
			}
			// Back to slot 0, so the next add writes at the start, and the full check re-enables
			// nothing until then.
			timeIntervalArrayIndex = 0;

			removeButton.Enabled = false;
			clearButton.Enabled = false;
			messageListBox.Visible = true;
		}
    }
}
