/*
 * Handlers on the main configuration form for interval limits, the times-of-day scheduling mode,
 * vibration and accelerometer settings, test dialogs, and switching between the with-motion and
 * without-motion operating modes. Much of the work is keeping controls consistent with one
 * another: some handlers detach themselves before changing a control so they don't re-enter, and
 * the mode handlers temporarily set loadOrReset so informational popups stay quiet while controls
 * are reset programmatically. The mode switch handlers insert or remove tab pages, reset defaults
 * and swap the form background, and trackingModeRadioButton_Click chains into both of them. A
 * timer tick re-enables device controls once programming reports finished and refreshes the local
 * and GMT clock labels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Management;

namespace SMARTONEB
{
    public partial class geminiConfigToolForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Keeps the statistics interval inside its allowed range. At 45 days or more, hours and
        /// minutes are capped at zero. With no days and no hours, minutes may not fall below 35:
        /// for example 0d 0h 20m becomes 0d 0h 35m, while 0d 1h 20m is left alone.
        /// </summary>
        void statisticsInterval_NUD(object sender, EventArgs e)
        {
            // Detached while the minutes control is being written, so that setting its Value below
            // does not re-run this handler on itself.
            statisticsIntervalMinsNUD.ValueChanged -= new System.EventHandler(statisticsInterval_NUD);
            if (sender.Equals(statisticsIntervalDaysNUD))
            {
                // Lowering a NumericUpDown Maximum below its current Value also pulls the Value
                // down to the new maximum, so 45d 5h 10m becomes 45d 0h 0m.
                if (statisticsIntervalDaysNUD.Value >= 45)
                {
                    statisticsIntervalHoursNUD.Maximum = 0;
                    statisticsIntervalMinsNUD.Maximum = 0;
                }
                else
                {
                    statisticsIntervalHoursNUD.Maximum = 23;
                    statisticsIntervalMinsNUD.Maximum = 59;
                }
            }
            // Runs for whichever of the three controls changed, so the 35-minute floor is checked
            // again after any part of the interval is edited.
            if (statisticsIntervalDaysNUD.Value == 0 && statisticsIntervalHoursNUD.Value == 0 && statisticsIntervalMinsNUD.Value < 35)
            {
                statisticsIntervalMinsNUD.Value = 35;
            }
            // Reattached on every exit path, since nothing in between returns early.
            statisticsIntervalMinsNUD.ValueChanged += new System.EventHandler(statisticsInterval_NUD);
        }

        private void testVibrationSensorSensitivityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // firmwareESNListView
            int count = firmwareESNListView.Items.Count;
            // With no ESNs listed there are no devices to pass to the test form, so the user is
            // only told to refresh.
            if (count == 0)
            {
                using (myMessageBox showMessageBox = new myMessageBox("Please Refresh ESNs\n", "Info", true))
                {
                    showMessageBox.ShowDialog();
                }
            }
            else
            {
                // The main form stays hidden while the modal test form runs and is shown again
                // only after that dialog closes and is disposed.
                this.Hide(); 
                ListViewItem[] items = new ListViewItem[count];
                // Copies the current list items into an array so the test form gets its own list
                // of ESN entries rather than the ListView collection itself.
                firmwareESNListView.Items.CopyTo(items, 0);
                using (vibSensorTestingForm vibSensorTestingFormInstance = new vibSensorTestingForm(items))
                {
                    vibSensorTestingFormInstance.ShowDialog();
                }

                this.Show();
            }
        }

        private void test2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // firmwareESNListView
            int count = firmwareESNListView.Items.Count;
            // Same guard as the vibration test: without listed ESNs, Test2Form is not opened.
            if (count == 0)
            {
                using (myMessageBox showMessageBox = new myMessageBox("Please Refresh ESNs\n", "Info", true))
                {
                    showMessageBox.ShowDialog();
                }
            }
            else
            {
                this.Hide();
                
                // Load ESN Items
                ListViewItem[] items = new ListViewItem[count];
                firmwareESNListView.Items.CopyTo(items, 0);
                // The main form is hidden around this modal dialog and shown again once it is
                // disposed.
                using (Test2Form test2FormInstance = new Test2Form(items))
                {
                    test2FormInstance.ShowDialog();
                }

                this.Show();
            }
        }
        /// <summary>
        /// Time-of-day accumulation is mutually exclusive with every input and vibration
        /// state-change or interval checkbox. If any of them is on, this box is forced off.
        /// Otherwise checking it switches the message interval area to the times-of-day panel, and
        /// unchecking it restores the location interval panel.
        /// </summary>
        private void TimeOfDay_CB_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            // Any one of the six state or interval checkboxes is enough to block time-of-day
            // accumulation.
            if (input1ChangeState_EnabledCheckBox.Checked || input2ChangeState_EnabledCheckBox.Checked || input1Interval_EnabledCheckBox.Checked || input2Interval_EnabledCheckBox.Checked || vibChangeState_EnabledCheckBox.Checked || vibInterval_EnabledCheckBox.Checked) 
            {
                // loadOrReset is true while settings are loaded or reset in code, so the conflict
                // popup is shown only for a user click.
                if (!this.loadOrReset)
                {
                    MessageBox.Show("Accumulate Time of Day Messages cannot be combined with\nUndesired State Message or State Change Message!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Unhooked while unchecking so this handler is not re-entered by its own change.
                TimeOfDay_CB.CheckedChanged -= new System.EventHandler(TimeOfDay_CB_CheckedChanged);
                TimeOfDay_CB.Checked = false;
                TimeOfDay_CB.CheckedChanged += new System.EventHandler(TimeOfDay_CB_CheckedChanged);
            }
            else if (TimeOfDay_CB.Checked)
            {
                // Already in times-of-day mode, so only the panels need swapping and accumulation
                // is selected.
                if (timesOfDayMessageRadioButton.Checked)
                {
                    accumCountMessageIntervalPanel.Visible = false;
                    AccumulateTimesOfDay_Label.Visible = true;
                    TimesOfDay_Panel.Visible = true;
                    accumulationRB.Checked = true;
                }
                else
                {
                    // Unchecked first. It is rechecked only if the user accepts losing the
                    // location interval entries.
                    TimeOfDay_CB.Checked = false;
                    // UpdateFromDevice skips the confirmation prompt, so when it is set the box
                    // simply stays unchecked here.
                    if (!this.UpdateFromDevice)
                    {
                        if (MessageBox.Show("This will erase Location Interval Messaging.\n\nPress OK To continue",
                                 "Info", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            // Checking the radio button runs its handler, which clears the
                            // interval list and lays out the times-of-day controls before the box
                            // is rechecked.
                            timesOfDayMessageRadioButton.Checked  = true;
                            cb.Checked = true;
                            accumCountMessageIntervalPanel.Visible = false;
                            AccumulateTimesOfDay_Label.Visible = true;
                            TimesOfDay_Panel.Visible = true;
                            accumulationRB.Checked = true;
                        }
                    }
                }
            }
            else if (timesOfDayMessageRadioButton.Checked) 
            {
                AccumulateTimesOfDay_Label.Visible = false;
                accumCountMessageIntervalPanel.Visible = true;
                TimesOfDay_Panel.Visible = false;
                locationRadioButton.Checked = true;
                // The loop re-reads Items.Count on each pass, because removeButton_Click acts on
                // the selected entry.
                for (int i = 0; i < timeIntervalListBox.Items.Count; i++)
                {
                    if (timeIntervalListBox.Items[i].ToString().Contains("Accumulate"))
                    {
                        timeIntervalListBox.SelectedIndex = i;
                        removeButton_Click(this, EventArgs.Empty);
                        // Stepped back so the entry that moves into position i after a removal is
                        // checked next instead of skipped.
                        i--;
                    }
                }
                timeIntervalListBox.Refresh();
            }
            else
            {
                // Not in times-of-day mode, so there are no list entries to purge and only the
                // panels and location selection are restored.
                AccumulateTimesOfDay_Label.Visible = false;
                accumCountMessageIntervalPanel.Visible = true;
                TimesOfDay_Panel.Visible = false;
                locationRadioButton.Checked = true;

            }
        }

        /// <summary>
        /// Entering times-of-day mode: the interval list is cleared, days are hidden, hours and
        /// minutes reset to zero, and the controls are resized for a list of times. Unchecking does
        /// nothing here.
        /// </summary>
        private void timesOfDayMessageRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (timesOfDayMessageRadioButton.Checked)
            {
                clearButton_Click(this, EventArgs.Empty);
                // Times are added as zero-padded 24-hour "HH:mm" strings, so alphabetical sorting
                // also puts them in time order, for example "07:05" before "13:40".
                timeIntervalListBox.Sorted = true;
                daysNUD.Visible = false;
                minsNUD.Enabled = true;
                hoursNUD.Enabled = true;
                daysLabel.Visible = false;
                hoursLabel.Enabled = true;
                minsLabel.Enabled = true;
                minsNUD.Value = 0;
                hoursNUD.Value = 0;
                daysNUD.Value = 0;
                localTimeListBox.Items.Clear();
                // Shows the current local and UTC times side by side so the user can convert a
                // wanted local time to the GMT schedule.
                localTimeListBox.Items.Add(DateTime.Now.ToString("HH:mm"));
                GMTTimeListBox2.Items.Clear();
                GMTTimeListBox2.Items.Add(DateTime.UtcNow.ToString("HH:mm"));
                localTimeListBox.Refresh();
                GMTTimeListBox2.Refresh();
                CPU_TimePanel.Visible = true;
                locationRadioButton.Checked = true;
                // List height is 18 pixels plus room for 11 rows. The remove and clear buttons are
                // then placed 6 pixels below it, and the group box is sized to enclose them.
                timeIntervalListBox.Size = new Size((addButton.Location.X + addButton.Width) - 11, 18 + timeIntervalListBox.ItemHeight * 11);
                removeButton.Location = new Point(daysNUD.Location.X, (timeIntervalListBox.Location.Y + timeIntervalListBox.Size.Height) + 6);
                clearButton.Location = new Point((removeButton.Location.X + removeButton.Size.Width) + 6, removeButton.Location.Y);
                messageIntervalGroupBox.Size = new Size((addButton.Location.X + addButton.Width) + 11, (removeButton.Location.Y + removeButton.Size.Height) + 10);
                messageIntervalGroupBox.Text = "Time(s) of Day";
                messageListBox.Text = "Add a Time of Day to enable Location messages";
                // The GMT warning appears only for user actions, not while settings are being
                // applied from a device.
                if (!UpdateFromDevice)
                    this.displayMessage("The SMARTONE follows a schedule based on GMT times.  \nIt will NOT adjust for any daylight savings time or time zone changes under any circumstance.", "Info");
                // The interval index is reset and the list cleared again, so the mode starts with
                // no times before hours and minutes are set to "00".
                timeIntervalArrayIndex = 0;
                clearButton_Click(this, EventArgs.Empty);
                hours = "00";
                minutes = "00";
                GMT_ModeChanged();
            }
        }

        /// <summary>
        /// Runs on every TalteviaTimer tick. It re-enables the device controls once programming has
        /// finished and updates the clock display every seventh tick.
        /// </summary>
        private void timer1_Tick_1(object sender, EventArgs e)
        {
            // When programming has completed, controls are unlocked, the status flags are cleared,
            // and the tick interval is set to 10000 ms (10 seconds).
            if (ProgrammingStatus.GetProgrammingStatus())
            {
                talkToDeviceEnable(true);  //Enables controls
                openProgrammingHistoryToolStripMenuItem.Enabled = true;

                refreshESNButton.Enabled = true;

                ProgrammingStatus.SetProgrammingStatus(false);
                ProgrammingStatus.SetHasStarted(false);
                TalteviaTimer.Interval = 10000;
            }
            // counter runs 0 through 6. At 6 it is set to -1, and the increment below brings it
            // back to 0.
            if (counter >= 6)
            {
                // Clock labels are only refreshed while the times-of-day display is in use.
                if (timesOfDayMessageRadioButton.Checked)
                {
                    localTimeListBox.Items.Clear();
                    localTimeListBox.Items.Add(DateTime.Now.ToString("HH:mm"));
                    GMTTimeListBox2.Items.Clear();
                    GMTTimeListBox2.Items.Add(DateTime.UtcNow.ToString("HH:mm"));
                    localTimeListBox.Refresh();
                    GMTTimeListBox2.Refresh();
                }
                counter = -1;
            }
            counter += 1;
        }

        private void toolTipTimer_Tick(Object sender, EventArgs e)
        {
            // Counts ticks. Once toolTimerDelaySecs ticks have passed, the message box is hidden
            // and the timer is stopped.
            toolTimerCounter += 1;
            if (toolTimerCounter >= toolTimerDelaySecs)
            {
                toolMessageBox.Hide();
                toolTipTimer.Stop();
                // Reset so the next start of the timer counts from zero again.
                toolTimerCounter = 0;
            }
        }

        /// <summary>
        /// Switches to tracking mode. Any mode other than the two standard modes is reset, then
        /// both standard-mode click handlers run, each applying itself only if its radio button is
        /// checked.
        /// </summary>
        private void trackingModeRadioButton_Click(object sender, EventArgs e)
        {
            // loadOrReset is forced true for the whole switch so that the handlers triggered below
            // show no popups. The group box is disabled so the mode can't be changed mid-switch.
            bool saveLoadOrReset = loadOrReset;
            loadOrReset = true;
            modeOfOperationGroupBox.Enabled = false;
            if (trackingModeRadioButton.Checked)
            {
                if (this.modeOfOperation != Mode_Of_Operation.StandardWO && modeOfOperation != Mode_Of_Operation.StandardW)
                {
                    // Theft and Reduced modes need the motion panel shown and the inside-square
                    // tab swapped for the location messages tab.
                    if (modeOfOperation == Mode_Of_Operation.Theft || modeOfOperation == Mode_Of_Operation.Reduced)
                    {
                        motionModePanel.Visible = true;
                        switchTab(locationMessagesTabPage, insideSquareTabPage);
                    }
                    resetFormParameters();
                    wMotionReportingRadioButton_Click(this, EventArgs.Empty);
                    woMotionReportingRadioButton_Click(this, EventArgs.Empty);

                }
            }

            // Setting UpdateFromDevice makes the time-of-day handler skip its OK/Cancel prompt.
            // With loadOrReset also true, checking the box raises no dialog.
            UpdateFromDevice = true;
            TimeOfDay_CB.Checked = true;
            TimeOfDay_CB.Visible = true;
            UpdateFromDevice = false;
            modeOfOperationGroupBox.Enabled = true;
            gps_error_shown_once = false;
            // Restores the caller's loadOrReset, so a switch during a load or reset doesn't end
            // that state early.
            loadOrReset = saveLoadOrReset;
        }

        /// <summary>
        /// Bold on both direction labels marks that vibration messages go out on both entering and
        /// exiting.
        /// </summary>
        private void vibBothRadioButton_Click(object sender, EventArgs e)
        {
            // Bold is added with a bitwise OR so any other existing style flags on the font are
            // kept.
            vibEntersRadioButton.Font = new Font(vibEntersRadioButton.Font, vibEntersRadioButton.Font.Style | FontStyle.Bold);
            vibExitsRadioButton.Font = new Font(vibExitsRadioButton.Font, vibExitsRadioButton.Font.Style | FontStyle.Bold);
        }

        /// <summary>
        /// Vibration state-change messaging can't be combined with time-of-day accumulation, and
        /// while it is on, the vibration interval checkbox is disabled, so only one of the two can
        /// be active.
        /// </summary>
        private void vibChangeState_EnabledCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            if (TimeOfDay_CB.Checked)
            {
                if (!this.loadOrReset)
                    this.displayMessage("Accumulate Time of Day Messages cannot be combined with\nUndesired State Message or State Change Message!", "Info");
                // Unhooked around the forced uncheck so the handler doesn't re-enter itself.
                vibChangeState_EnabledCheckBox.CheckedChanged -= new System.EventHandler(vibChangeState_EnabledCheckBox_CheckedChanged);
                vibChangeState_EnabledCheckBox.Checked = false;
                vibChangeState_EnabledCheckBox.CheckedChanged += new System.EventHandler(vibChangeState_EnabledCheckBox_CheckedChanged);
            }
            else if (!vibChangeState_EnabledCheckBox.Checked)
            {
                // When turned off, the direction choice goes back to "both" (including its bold
                // labels) and the panel is disabled.
                vibBothRadioButton_Click(this, EventArgs.Empty);
                vibBothRadioButton.Checked = true;
                vibPanel.Enabled = false;
                vibInterval_EnabledCheckBox.Enabled = true;
            }
            else
            {
                vibPanel.Enabled = true;
                vibInterval_EnabledCheckBox.Enabled = false;
            }
        }

        /// <summary>
        /// Regular style marks that only one direction is selected, reversing the bold set for
        /// "both".
        /// </summary>
        private void vibEntersExitsRadioButton_Click(object sender, EventArgs e)
        {
            vibEntersRadioButton.Font = new Font(vibEntersRadioButton.Font, FontStyle.Regular);
            vibExitsRadioButton.Font = new Font(vibExitsRadioButton.Font, FontStyle.Regular);
        }

        /// <summary>
        /// Despite its name, this handler detaches and reattaches on vibInterval_EnabledCheckBox,
        /// so it governs the vibration interval checkbox. That checkbox is mutually exclusive with
        /// time-of-day accumulation and with vibration state-change messaging.
        /// </summary>
        private void vibSendMessage_EnabledCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            if (TimeOfDay_CB.Checked)
            {
                // Logged each time the checkbox is refused because time-of-day accumulation is
                // checked.
                logWrite.generalLogWriting("timeofday_cb.checked");
                if(!this.loadOrReset)
                    this.displayMessage("Accumulate Time of Day Messages cannot be combined with\nUndesired State Message or State Change Message!", "Info");
                vibInterval_EnabledCheckBox.CheckedChanged -= new System.EventHandler(vibSendMessage_EnabledCheckBox_CheckedChanged);
                vibInterval_EnabledCheckBox.Checked = false;
                vibInterval_EnabledCheckBox.CheckedChanged += new System.EventHandler(vibSendMessage_EnabledCheckBox_CheckedChanged);
            }
            else if (vibInterval_EnabledCheckBox.Checked == false)
            {
                vibIntervalSOVRadioButton.Checked = true;
                vibSendMessagePanel.Enabled = false;
                // InputIntervalWhilePanel is shared with the two input interval checkboxes, so it
                // is disabled only when neither of them is on.
                if (input1Interval_EnabledCheckBox.Checked == false && input2Interval_EnabledCheckBox.Checked == false)
                    InputIntervalWhilePanel.Enabled = false;
                vibChangeState_EnabledCheckBox.Enabled = true;
            }
            else
            {
                vibSendMessagePanel.Enabled = true;
                InputIntervalWhilePanel.Enabled = true;
                vibChangeState_EnabledCheckBox.Enabled = false;
            }
        }

        private void vibrationFormButton_Click(object sender, EventArgs e)
        {
            // The current vibration values are passed in. They are copied back for any result
            // other than Cancel.
            using (vibrationSettingsForm vibrationSettingsFormInstance = new vibrationSettingsForm(myGemFormVibSensorMotion, myGemFormLackingVibMotion, myGemFormVibMotion))
            {
                if (vibrationSettingsFormInstance.ShowDialog() != DialogResult.Cancel)
                {
                    myGemFormVibSensorMotion = vibrationSettingsFormInstance.vibrationSensorMotion;
                    myGemFormLackingVibMotion = vibrationSettingsFormInstance.stateOfLackingVibrationMotion;
                    myGemFormVibMotion = vibrationSettingsFormInstance.stateOfVibrationMotion;
                }
            }
        }

        private void accelerometerFormButton_Click(object sender, EventArgs e)
        {
            // The accelerometer dialog gets the device-type flags and all current motion values.
            // On any result other than Cancel, each is copied back.
            using (accelerometerSettingsForm accelerometerSettingsFormInstance = new accelerometerSettingsForm(_areAnySmartOneB, _areAnySmartOneC, myGemFormVibSensorMotion, myGemFormS1CMotion, myGemFormOneAxisInt, myGemFormOneAxisDec, myGemFormTwoAxesInt, myGemFormTwoAxesDec, myGemFormLackingVibMotion, myGemFormVibMotion))
            {
                if (accelerometerSettingsFormInstance.ShowDialog() != DialogResult.Cancel)
                {
                    myGemFormVibSensorMotion = accelerometerSettingsFormInstance.vibrationSensorMotion;
                    if(this.engrVersion)
                        this.logWrite.generalLogWriting("myGemFormVibSensorMotion " + myGemFormVibSensorMotion);
                    myGemFormS1CMotion = accelerometerSettingsFormInstance.smartOneCSensorMotion;
                    if (this.engrVersion)
                        this.logWrite.generalLogWriting("myGemFormS1CMotion " + myGemFormS1CMotion);
                    myGemFormOneAxis = accelerometerSettingsFormInstance.oneAxisSetting;
                    // Axis settings are split into a whole part and a first decimal digit. For
                    // example 2.8 gives 2 and (2.8 − 2) × 10 = 8, the same split used for the
                    // defaults in wMotionReportingRadioButton_Click.
                    myGemFormOneAxisInt = Math.Truncate(accelerometerSettingsFormInstance.oneAxisSetting);
                    myGemFormOneAxisDec = (accelerometerSettingsFormInstance.oneAxisSetting - myGemFormOneAxisInt) * 10;
                    myGemFormTwoAxes = accelerometerSettingsFormInstance.twoAxesSetting;
                    // Written on every accept, unlike the two engineering-only log lines above.
                    this.logWrite.generalLogWriting(myGemFormOneAxis + "|" + myGemFormTwoAxes);
                    myGemFormTwoAxesInt = Math.Truncate(accelerometerSettingsFormInstance.twoAxesSetting);
                    myGemFormTwoAxesDec = (accelerometerSettingsFormInstance.twoAxesSetting - myGemFormTwoAxesInt) * 10;
                    myGemFormLackingVibMotion = accelerometerSettingsFormInstance.stateOfLackingVibrationMotion;
                    myGemFormVibMotion = accelerometerSettingsFormInstance.stateOfVibrationMotion;
                }
            }
        }

        /// <summary>
        /// The four retrieve calls run first so that the summary form is built from the current
        /// control values rather than stale parameter objects.
        /// </summary>
        private void viewConfigSummaryButton_Click(object sender, EventArgs e)
        {
            retrieveOperationalConfigParameters();
            retrieveMotionCOLConfigParameters();
            retrieveAccumCountConfigParameters();
            retrieveAccelerometerConfigParameters();
        
            using (displayParametersForm displayParametersFormInstance = new displayParametersForm(geminiOperationalConfigParameters, GMT_TimesArray, geminiMotionCOLParameters, smartOneCMotionCOLParameters, geminiAccumCountParameters, smartOneCAccelerometerParameters))
            {
                displayParametersFormInstance.ShowDialog();
                
            }
            // Focus returns to the days control once the summary dialog has closed.
            daysNUD.Select();
        }

        /// <summary>
        /// Switches to standard mode with motion reporting. From the without-motion mode, the
        /// motion settings tab and the three vibration tab pages are added back, then defaults for
        /// vibration, accelerometer and in-motion interval are set. Nothing is done if the mode is
        /// already StandardW.
        /// </summary>
        private void wMotionReportingRadioButton_Click(object sender, EventArgs e)
        {
            bool saveLoadOrReset = loadOrReset;
            loadOrReset = true;
            modeOfOperationGroupBox.Enabled = false;
            if (wMotionReportingRadioButton.Checked)
            {
                if (this.modeOfOperation != Mode_Of_Operation.StandardW)
                {
                    resetInputPage();
                    resetOptionsPage();
                    if (modeOfOperation == Mode_Of_Operation.StandardWO)
                    {
                        if (!mainTabControl.TabPages.Contains(motionSettingsTabPage))
                        {
                            // Motion settings is inserted just before the location messages tab.
                            mainTabControl.TabPages.Insert(mainTabControl.TabPages.IndexOf(locationMessagesTabPage), motionSettingsTabPage);
                            // The accumulate-count vibration page stands in for all three
                            // vibration pages. Inserting at index 2 places each after the two
                            // input pages.
                            if (!accumulateCountMessageTabControl.TabPages.Contains(accumulateCountMessageVibTabPage))
                            {
                                inputStateMessageTabControl.TabPages.Insert(2, inputStateMessageVibTabPage);
                                inputMessageIntervalTabControl.TabPages.Insert(2, inputMessageIntervalVibTabPage);
                                accumulateCountMessageTabControl.TabPages.Insert(2, accumulateCountMessageVibTabPage);
                            }
                        }
                    }
                    this.modeOfOperation = Mode_Of_Operation.StandardW;
                    // Default motion settings. One axis 2.8 is stored as whole part 2 and tenths
                    // 8, and two axes 2.0 as 2 and 0.
                    myGemFormLackingVibMotion = 5;
                    myGemFormVibMotion = 5;
                    myGemFormVibSensorMotion = "12";
                    myGemFormS1CMotion = "4";
                    myGemFormOneAxis = 2.8m;
                    myGemFormOneAxisInt = 2;
                    myGemFormOneAxisDec = 8;

                    myGemFormTwoAxes = 2.0m;
                    myGemFormTwoAxesInt = 2.0m;
                    myGemFormTwoAxesDec = 0.0m;

                    inMotionIntervalDaysNUD.Value = 0;
                    inMotionIntervalHoursNUD.Value = 0; 
                    // Default in-motion interval is 10 minutes.
                    inMotionIntervalMinsNUD.Value = 10;
                    accumIntervalLabel.Text = "Message Interval for Inputs and Vibration:";
                    this.BackgroundImage = global::SMARTONEB.Properties.Resources.smartoneBG_AMWM;
                    intervalMessageRadioButton.Checked = true;
                    // Called directly with the without-motion button as sender, so the interval
                    // message controls update even if the radio button was already checked.
                    intervalMessageRadioButton_CheckedChanged(woMotionReportingRadioButton, EventArgs.Empty);
                    if (mainTabControl.TabPages.Contains(insideSquareTabPage))
                        mainTabControl.TabPages.Remove(insideSquareTabPage);

                }
            }
            loadOrReset = saveLoadOrReset;
            modeOfOperationGroupBox.Enabled = true;
            gps_error_shown_once = false;
        }

        /// <summary>
        /// Switches to standard mode without motion reporting. The motion settings tab and the
        /// vibration tab pages are removed, the label and background change, and the in-motion
        /// interval resets to 10 minutes. Nothing is done if the mode is already StandardWO.
        /// </summary>
        private void woMotionReportingRadioButton_Click(object sender, EventArgs e)
        {
            bool saveLoadOrReset = loadOrReset;
            loadOrReset = true;
            modeOfOperationGroupBox.Enabled = false;
            if (woMotionReportingRadioButton.Checked)
            {
                if (this.modeOfOperation != Mode_Of_Operation.StandardWO)
                {
                    resetInputPage();
                    resetOptionsPage();
                    if (modeOfOperation == Mode_Of_Operation.StandardW)
                    {
                        if (mainTabControl.TabPages.Contains(motionSettingsTabPage))
                            mainTabControl.TabPages.Remove(motionSettingsTabPage);
                    }
                    // A count of three means the vibration page is present alongside the two input
                    // pages, so all three vibration pages are removed together.
                    if (accumulateCountMessageTabControl.TabPages.Count == 3)
                    {
                        inputStateMessageTabControl.TabPages.Remove(inputStateMessageVibTabPage);
                        inputMessageIntervalTabControl.TabPages.Remove(inputMessageIntervalVibTabPage);
                        accumulateCountMessageTabControl.TabPages.Remove(accumulateCountMessageVibTabPage);
                    }
                    this.modeOfOperation = Mode_Of_Operation.StandardWO;
                    inMotionIntervalDaysNUD.Value = 0;
                    inMotionIntervalHoursNUD.Value = 0;
                    inMotionIntervalMinsNUD.Value = 10;
                    accumIntervalLabel.Text = "Message Interval for both Inputs:";
                    this.BackgroundImage = global::SMARTONEB.Properties.Resources.smartoneBG_AMWOM;
                    intervalMessageRadioButton_CheckedChanged(woMotionReportingRadioButton, EventArgs.Empty);
                    if (mainTabControl.TabPages.Contains(insideSquareTabPage))
                        mainTabControl.TabPages.Remove(insideSquareTabPage);

                }
            }
            // The caller's loadOrReset is restored and mode selection is enabled again, as in the
            // with-motion handler.
            loadOrReset = saveLoadOrReset;
            modeOfOperationGroupBox.Enabled = true;
            gps_error_shown_once = false;
        }
    }
}
