/*
 * Lets the user query one selected unit over its serial port for statistics, move between tabs,
 * reset or reload a configuration, keep the interval up-down controls within limits, and start
 * programming. The statistics query sends a fixed request frame and reads a reply into the shared
 * RXBuffer, using its 0xAA start byte and length byte to frame it. It checks the reply's CRC and
 * echoed command byte, passes a payload to geminiQueryStateResponse, and shows a clone of that in
 * statsForm. A history load first checks that the two history files agree, then reads one 95-byte
 * record, validates its blocks with parameterChecking and applies it through updateParams and the
 * form-refresh methods. The reset and history handlers save loadOrReset, set it while they change
 * controls, and put the earlier value back afterward.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Resources;


using System.Management;
using System.IO.Compression;
using Microsoft.Win32;

namespace SMARTONEB
{
    public partial class geminiConfigToolForm : System.Windows.Forms.Form
    {
        #region Gemini : Querying Device

        /// <summary>
        /// Takes one row from firmwareESNListView and runs one request/response exchange on that
        /// row's serial port: the only row, or else the first selected one. On success the
        /// statistics appear in a modal statsForm. A timeout, CRC failure or wrong command byte
        /// hides the wait box and returns without it.
        /// </summary>
        private void loadStatisticalInformationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Repaints and pauses before the work below, which blocks the UI thread until the
            // exchange ends.
            Refresh();
            Thread.Sleep(100);

            // Byte 1 is the frame's total length (5) and also serves as the write count, so all
            // five bytes are sent; the reply must echo byte 2.
            byte[] txBuffer = new byte[5] { 0xAA, 0x05, 0x44, 0xF9, 0xC0 };
            string com = string.Empty;
            string esn = string.Empty;
            ListViewItem unitItem = new ListViewItem();

            // RXBufferCounter is the next write position in RXBuffer; RXNumBytes is the reply's
            // length byte minus 5, taken when the second byte arrives.
            byte RXBufferCounter = 0;
            int RXNumBytes = 0;
            bool isMessageComplete = false;

            // With exactly one row, that row is used even if it is not selected.
            int count = firmwareESNListView.Items.Count;

            // Are there any ESNs?
            if (count == 0)
            {
                using (myMessageBox MessBox = new myMessageBox("Please Refresh ESNs\n", "Info", true))
                    MessBox.ShowDialog();
                return;
            }

            // If there is only one ESN, load that
            if (count == 1)
                unitItem = firmwareESNListView.Items[0];
            // > 1 in the list - has the user selected at least one?
            else
            {
                // send message - user has not selected any ESNs
                if (firmwareESNListView.SelectedItems.Count == 0)
                {
                    using (myMessageBox MessBox = new myMessageBox("Please Select an ESN\n", "Info", true))
                        MessBox.ShowDialog();
                    return;
                }
                // get the first selected unit
                foreach (ListViewItem item in firmwareESNListView.Items)
                {
                    // Only the first selected row in list order is queried; any other selected
                    // rows are ignored.
                    if (item.Selected)
                    {
                        unitItem = item;
                        break;
                    }
                }
            }

            // Column 0 holds the ESN and subitem 2 the port name used to open the port. The row is
            // then deselected.
            esn = unitItem.Text;
            com = unitItem.SubItems[2].Text;
            unitItem.Selected = false;

            // Centres the shared wait box over this form and shows it non-modally so the code
            // below keeps running; each later exit path hides it again.
            newMessageMessBox.Location = new System.Drawing.Point(this.Location.X + ((this.Width - newMessageMessBox.Width) / 2), this.Location.Y + ((this.Height - newMessageMessBox.Height) / 2));
            newMessageMessBox.myMessageBoxLabel.Text = "Unit attempting to retrieve SMARTONE Diagnostic Information.\nPlease wait until communication is completed.";
            newMessageMessBox.Show();
            newMessageMessBox.Activate();
            newMessageMessBox.Refresh();
            
            Thread.Sleep(100);

            // 9600 baud, no parity, 8 data bits, one stop bit. The using block disposes the port
            // even when a return leaves the try.
            using (SerialPort RXPort = new SerialPort(com, 9600, Parity.None, 8, StopBits.One))
            {
                RXPort.DtrEnable = false;
                if (!RXPort.IsOpen)
                {
                    try
                    {
                        RXPort.PortName = com;

                        requeryESN();

                        RXBufferCounter = 0;
                        // DTR is raised just before Open, and the 1.5 s wait after Open comes
                        // before the request is written.
                        RXPort.DtrEnable = true;
                        RXPort.Open();
                        System.Threading.Thread.Sleep(1500);
                        RXPort.Write(txBuffer, 0, txBuffer[1]);

                        // Each one-byte Read waits up to 3 s, so a silent unit throws a
                        // TimeoutException, which the catch below reports.
                        RXPort.ReadTimeout = 3000;

                        // Reads one byte at a time. While RXBuffer[0] is not 0xAA the counter
                        // drops back to 0, so the next byte again lands in position 0 until a
                        // start byte appears. After two bytes, byte 1 gives the total frame
                        // length. For example, byte 1 = 26 makes RXNumBytes 21, and the loop ends
                        // once 26 bytes are in. If byte 1 minus 5 exceeds 45, the loop stops right
                        // after the second byte.
                        while (!isMessageComplete)
                        {
                            RXPort.Read(RXBuffer, RXBufferCounter++, 1);

                            if (RXBuffer[0] == 0xAA)
                            {
                                if (RXBufferCounter >= 2)
                                {
                                    if (RXBufferCounter == 2)
                                        RXNumBytes = RXBuffer[1] - 5;

                                    if (RXNumBytes > 45)
                                    {
                                        RXBufferCounter = 0;
                                        isMessageComplete = true;
                                    }
                                    else if ((RXBuffer[1] > 0) && RXBufferCounter >= RXBuffer[1])
                                    {
                                        RXBufferCounter = 0;
                                        isMessageComplete = true;
                                    }
                                }
                            }
                            else
                                RXBufferCounter = 0;
                        }

                        // The CRC is checked first. A reply that passes it but echoes a different
                        // command byte is reported as a communication error.
                        if (CRCFunctions.Check16CRC(RXBuffer))
                        {
                            if (RXBuffer[2] != txBuffer[2])
                            {
                                MessageBox.Show("A communication error occurred.  Please try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                newMessageMessBox.Hide();
                                return;
                            }
                            else
                            {
                                // The 21 bytes after the start, length and command bytes form the
                                // payload handed to UpdateVariables.
                                byte[] statisticsPayload = new byte[21];
                                Array.ConstrainedCopy(RXBuffer, 3, statisticsPayload, 0, statisticsPayload.Length);
                                geminiQueryStateResponse.UpdateVariables(statisticsPayload);
                            }
                        }
                        else
                        {
                            using (myMessageBox MessBox = new myMessageBox("CRC Error -> 0x" + txBuffer[2].ToString("X"), "Error", true))
                                MessBox.ShowDialog();
                            newMessageMessBox.Hide();
                            return;
                        }

                        // Clearing RXBuffer matters because the framing loop tests RXBuffer[0] and
                        // RXBuffer[1] in place, so stale bytes would otherwise count toward a
                        // later reply.
                        Array.Clear(RXBuffer, 0, RXBuffer.Length);
                        isMessageComplete = false;

                    }
                    catch (Exception f)
                    {
                        // A unit that does not answer gets no statistics window.
                        displayMessage(f.Message, "Error 4509 " + com);
                        newMessageMessBox.Hide();
                        return;
                    }
                    finally
                    {
                        // The port is closed on every path, including the CRC-error and exception
                        // returns.
                        if (RXPort.IsOpen)
                            RXPort.Close();
                    }
                }
            }

            // Reached after a successful exchange; the failure paths above have already hidden the
            // wait box and returned.
            newMessageMessBox.Hide();

            this.Refresh();

            using (statsForm newForm = new statsForm(geminiQueryStateResponse.Clone() as cQueryStateResponse, esn))
                newForm.ShowDialog();
        }

        #endregion

        #region Main

        #region Minimize
        private void minimizeButton_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        #endregion
        #region Mine Control
        private void mainTabControl_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            mainTabControlIndexProcessing();
        }
        #endregion
        #region Next
        /// <summary>
        /// Moves to the next tab. An index outside the valid range is first treated as 0, so for
        /// example -1 (no tab selected) lands on tab 1.
        /// </summary>
        private void nextButton_Click(System.Object sender, System.EventArgs e)
        {
            int index = mainTabControl.SelectedIndex;
            if (index >= mainTabControl.TabCount || index < 0)
                index = 0;
            mainTabControl.SelectedIndex = index + 1;
            return;
        }
        #endregion
        #region Reset
        /// <summary>
        /// loadOrReset is set while the confirmation dialog and any reset run, and its earlier
        /// value is put back whether or not the user chose Yes. gps_error_shown_once is cleared
        /// after every use of the dialog.
        /// </summary>
        private void newDefaultConfigurationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            bool saveLoadOrReset = loadOrReset;
            loadOrReset = true;
            using (newDefaultConfigForm newForm = new newDefaultConfigForm())
            {

                if (newForm.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                {
                    resetFormParameters();

                    trackingModeRadioButton.Checked = true;
                    // Assigning Checked in code raises CheckedChanged but not Click, so the click
                    // handler is called directly to run its mode setup.
                    trackingModeRadioButton_Click(this, EventArgs.Empty);
                    mainTabControl.SelectedIndex = 0;
                }
            }
            loadOrReset = saveLoadOrReset;
            gps_error_shown_once = false;
        }
        #endregion

        #region Normal Interval
        /// <summary>
        /// Shared ValueChanged handler for the days, hours and minutes up-downs of the normal
        /// interval. It detaches itself from all three first, because the Maximum and Value
        /// assignments below raise ValueChanged again. It reattaches at the end.
        /// </summary>
        private void normalInterval_NUD(System.Object sender, System.EventArgs e)
        {
            daysNUD.ValueChanged -= new EventHandler(normalInterval_NUD);
            hoursNUD.ValueChanged -= new EventHandler(normalInterval_NUD);
            minsNUD.ValueChanged -= new EventHandler(normalInterval_NUD);

            if (sender.Equals(daysNUD))
            {
                // At 45 days or more, the hours and minutes maximums become 0, and lowering
                // Maximum also pulls any current hours or minutes down to 0. Below 45 days the
                // caps go back to 23 and 59.
                if (daysNUD.Value >= (decimal)45.0)
                {
                    hoursNUD.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
                    minsNUD.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
                }
                else
                {
                    hoursNUD.Maximum = new decimal(new int[] { 23, 0, 0, 0 }); ;
                    minsNUD.Maximum = new decimal(new int[] { 59, 0, 0, 0 }); ;
                }
            }

            // Outside times-of-day messaging the interval has a 35-minute floor. With 0 days and 0
            // hours, a minutes value of 10 is raised to 35; any non-zero day or hour leaves
            // minutes alone.
            if (!timesOfDayMessageRadioButton.Checked)
            {
                if ((daysNUD.Value == (decimal)0.0) &&
                    (hoursNUD.Value == (decimal)0.0) &&
                    (minsNUD.Value < (decimal)35))
                    minsNUD.Value = 35;
            }
            
            daysNUD.ValueChanged += new EventHandler(normalInterval_NUD);
            hoursNUD.ValueChanged += new EventHandler(normalInterval_NUD);
            minsNUD.ValueChanged += new EventHandler(normalInterval_NUD);
        }
        #endregion

        #region Select Programming History
        /// <summary>
        /// Shows the programming history and loads a chosen record into the form. If the two
        /// history files disagree, they are moved to .bak copies, recreated empty and a warning is
        /// shown. Otherwise the record chosen in programmingHistoryForm is read and validated block
        /// by block, and applied only if every block passes.
        /// </summary>
        private void openProgrammingHistoryToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            int thistLineCount = 0;
            int bhistBlockCount = 0;

            bool historyCountsMatch = false;

            // Both files are created empty when missing so the OpenRead calls below succeed;
            // Dispose closes the handle that File.Create opens.
            if (!File.Exists("C:/Taltevia/Files/History.bhist2"))
                File.Create("C:/Taltevia/Files/History.bhist2").Dispose();
            if (!File.Exists("C:/Taltevia/Files/History.thist2"))
                File.Create("C:/Taltevia/Files/History.thist2").Dispose();

            // loadOrReset is set while profiles are loaded into the form and restored on every way
            // out, the early returns on bad profiles included.
            bool saveLoadOrReset = loadOrReset;
            loadOrReset = true;

            using (FileStream BHist = File.OpenRead("C:/Taltevia/Files/History.bhist2"))
            using (FileStream THist = File.OpenRead("C:/Taltevia/Files/History.thist2"))
            {
                // The history files are checked for consistency. Text lines of History.thist2 are
                // counted into thistLineCount, and fileReadBuffer-sized blocks of History.bhist2 are
                // counted into bhistBlockCount. historyCountsMatch is true when the two counts agree,
                // and only then is the history shown. Two empty files count as 0 and 0, so they
                // pass.
                using (StreamReader file = new StreamReader(THist, true))
                    while ((file.ReadLine()) != null)
                        thistLineCount++;

                using (BinaryReader Bstream = new BinaryReader(BHist))
                    while (Bstream.Read(fileReadBuffer, 0, fileReadBuffer.Length) != 0)
                    {
                        // fileReadBuffer is a shared field. A block is counted whatever number of
                        // bytes the Read returned, so a short final block still counts as one.
                        Array.Clear(fileReadBuffer, 0, fileReadBuffer.Length);
                        bhistBlockCount++;
                    }

                if (thistLineCount == bhistBlockCount)
                    historyCountsMatch = true;
            }
            
            if (!historyCountsMatch)
            {
                if (File.Exists("C:/Taltevia/Files/History.bhist2.bak"))
                    File.Delete("C:/Taltevia/Files/History.bhist2.bak");

                if (File.Exists("C:/Taltevia/Files/History.thist2.bak"))
                    File.Delete("C:/Taltevia/Files/History.thist2.bak");

                // File.Move throws if the target already exists, which is why older .bak copies
                // are deleted first.
                File.Move("C:/Taltevia/Files/History.bhist2", "C:/Taltevia/Files/History.bhist2.bak");
                File.Move("C:/Taltevia/Files/History.thist2", "C:/Taltevia/Files/History.thist2.bak");

                File.Create("C:/Taltevia/Files/History.bhist2").Dispose();
                File.Create("C:/Taltevia/Files/History.thist2").Dispose();

                MessageBox.Show("History Files have been damaged or\nincorrectly modified.\n\nHistory files will be renamed *.bak", "Warning",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                loadOrReset = saveLoadOrReset;
            }
            else
            {
                using (programmingHistoryForm newForm = new programmingHistoryForm())
                    if (newForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        using (FileStream BHist = File.OpenRead("C:/Taltevia/Files/History.bhist2"))
                        {
                            // Records are 95 bytes each, so selectedIndex 2 starts at offset 190;
                            // the read fills the first 95 bytes of fileReadBuffer.
                            BHist.Seek(newForm.selectedIndex * 95, SeekOrigin.Begin);

                            using (BinaryReader Bstream = new BinaryReader(BHist))
                                BHist.Read(fileReadBuffer, 0, 95);

                            BHist.Close();
                        }

                        // A record must start with 0xAB and pass Check24CRC over the whole buffer
                        // length. A failure returns before any form value changes, with
                        // loadOrReset restored.
                        if (fileReadBuffer[0] != 0xAB || !CRCFunctions.Check24CRC(fileReadBuffer, fileReadBuffer.Length))
                        {
                            MessageBox.Show("Configuration file\nhas been incorrectly modified\nand/or damaged or the profile was built for the ESN Range other ESN Range-103", "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            newMessageMessBox.Hide();
                            Refresh();
                            loadOrReset = saveLoadOrReset;
                            return;
                        }

                        // Record layout checked in turn: bytes 1-36 OpConfig, bytes 37-63 Motion,
                        // bytes 71-87 Accum/Count and bytes 88-91 Accelerometer. Each block is
                        // copied into a resized blockBytes and validated before the record is
                        // applied.
                        byte[] blockBytes = new byte[36];

                        Array.Clear(blockBytes, 0, blockBytes.Length);
                        Array.ConstrainedCopy(fileReadBuffer, 1, blockBytes, 0, blockBytes.Length);

                        if (!parameterChecking(blockBytes, "OpConfig"))
                        {
                            MessageBox.Show("Configuration file\nhas invalid parameters", "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            newMessageMessBox.Hide();
                            Refresh();
                            loadOrReset = saveLoadOrReset;
                            return;
                        }

                        // The motion block is 27 bytes from offset 37. If it is valid while
                        // _areAnySmartOneB and _areAnySmartOneC are both set, the
                        // mixedProductsWithMotion message is shown as a notice and loading
                        // continues.
                        Array.Resize(ref blockBytes, 27); //what was motion
                        Array.Clear(blockBytes, 0, blockBytes.Length);
                        Array.ConstrainedCopy(fileReadBuffer, 37, blockBytes, 0, blockBytes.Length);

                        if (parameterChecking(blockBytes, "Motion"))
                        {
                            if (_areAnySmartOneB && _areAnySmartOneC)
                                displayMessage(mixedProductsWithMotion, mixedProductsWithMotionTitle);
                        }

                        if (!parameterChecking(blockBytes, "Motion"))
                        {
                            MessageBox.Show("Configuration file\nhas invalid parameters", "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            newMessageMessBox.Hide();
                            Refresh();
                            loadOrReset = saveLoadOrReset;
                            return;
                        }

                        // The Accum/Count block is 17 bytes from offset 71, so bytes 64 to 70 of
                        // the record fall outside the checked blocks.
                        Array.Resize(ref blockBytes, 17); //what was accumcount
                        Array.Clear(blockBytes, 0, blockBytes.Length);
                        Array.ConstrainedCopy(fileReadBuffer, 71, blockBytes, 0, blockBytes.Length);

                        if (!parameterChecking(blockBytes, "Accum/Count"))
                        {
                            MessageBox.Show("Configuration file\nhas invalid parameters", "Error",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            newMessageMessBox.Hide();
                            Refresh();
                            loadOrReset = saveLoadOrReset;
                            return;
                        }

                        // The Accelerometer block is 4 bytes from offset 88, the last block
                        // checked before the record is applied.
                        Array.Resize(ref blockBytes, 4);
                        Array.Clear(blockBytes, 0, blockBytes.Length);
                        Array.ConstrainedCopy(fileReadBuffer, 88, blockBytes, 0, blockBytes.Length);

                        if (!parameterChecking(blockBytes, "Accelerometer"))
                        {
                            MessageBox.Show("Configuration file\nhas invalid parameters", "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            newMessageMessBox.Hide();
                            Refresh();
                            loadOrReset = saveLoadOrReset;
                            return;
                        }

                        // Runs only after all four blocks pass. updateParams receives an array
                        // copy made by Clone rather than the shared buffer itself.
                        updateParams(((byte[])fileReadBuffer.Clone()));

                        resetFormParameters();

                        trackingModeRadioButton.Checked = true;
                        trackingModeRadioButton_Click(this, EventArgs.Empty);
                        mainTabControl.SelectedIndex = 0;

                        updateFormParametersFromDevice(myESNVariable);

                        // The warnings report values below 100 m raised to 100 m in the program
                        // only. Both flags are then cleared, so the next load starts with them
                        // false.
                        if (IsOldParameter && ((modeOfOperation == Mode_Of_Operation.Reduced) || (modeOfOperation == Mode_Of_Operation.Theft)))
                            MessageBox.Show("Change of Location Range of < 100 meters is no longer valid.\nMinimum of 100 meters has been loaded into Program only and not saved to Configuration Profile.", "Error",
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);

                        if (IsOldParameter1)
                            MessageBox.Show("Motion Distance of < 100 meters is no longer valid.\nMinimum of 100 meters has been loaded into Program only and not saved to Configuration Profile.", "Error",
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);

                        IsOldParameter = false;
                        IsOldParameter1 = false;
                    }

                // Restores loadOrReset after the dialog closes, whether or not a record was
                // chosen.
                loadOrReset = saveLoadOrReset;
            }

        }
        #endregion

        #region Outside COL At Rest Interval
        private void outsideCOLAtRestIntervalCheckBox_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // The panel follows the checkbox. The reset below runs only when the box is unchecked,
            // so checking it keeps whatever values the up-downs already hold.
            outsideCOLAtRestIntervalPanel.Enabled = outsideCOLAtRestIntervalCheckBox.Checked;

            // Inside this branch the checkbox is always unchecked, so the disabled panel is set to
            // 1 day. The handlers are detached so these assignments do not run
            // intervalOutsideCOLAtRest_NUD, so the 23-hour and 59-minute caps that handler gives a
            // value below 45 days are set here.
            if (!outsideCOLAtRestIntervalPanel.Enabled)
            {
                intervalOutsideCOLAtRestDaysNUD.ValueChanged -= new EventHandler(intervalOutsideCOLAtRest_NUD);
                intervalOutsideCOLAtRestHoursNUD.ValueChanged -= new EventHandler(intervalOutsideCOLAtRest_NUD);
                intervalOutsideCOLAtRestMinsNUD.ValueChanged -= new EventHandler(intervalOutsideCOLAtRest_NUD);

                if (outsideCOLAtRestIntervalCheckBox.Checked)
                {
                    intervalOutsideCOLAtRestDaysNUD.Value = 0;
                    intervalOutsideCOLAtRestHoursNUD.Value = 1;
                    intervalOutsideCOLAtRestMinsNUD.Value = 0;
                }
                else
                {
                    intervalOutsideCOLAtRestDaysNUD.Value = 1;
                    intervalOutsideCOLAtRestHoursNUD.Maximum = 23;
                    intervalOutsideCOLAtRestMinsNUD.Maximum = 59;
                    intervalOutsideCOLAtRestHoursNUD.Value = 0;
                    intervalOutsideCOLAtRestMinsNUD.Value = 0;
                }

                intervalOutsideCOLAtRestDaysNUD.ValueChanged += new EventHandler(intervalOutsideCOLAtRest_NUD);
                intervalOutsideCOLAtRestHoursNUD.ValueChanged += new EventHandler(intervalOutsideCOLAtRest_NUD);
                intervalOutsideCOLAtRestMinsNUD.ValueChanged += new EventHandler(intervalOutsideCOLAtRest_NUD);
            }
        }
        #endregion

        #region Product Specification
        private void productSpecificationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Opens the first product sheet through the shell's default handler for web addresses.
            Process.Start("http://www.productsheets.example/en/docs/smartone/2015_SmartOne_C_Sell%20Sheet.pdf");
        }
        #endregion

        #region Product Specification B
        private void productSpecificationBToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Opens the second product sheet the same way.
            Process.Start("http://www.productsheets.example/en/docs/smartone/SmartOne%20Sell%20Sheet_FIN.pdf");
        }
        #endregion



        #region Program Button
        /// <summary>
        /// Refuses to program in tracking mode with times-of-day messaging and no times listed.
        /// After an earlier programming run, it needs exactly one ESN in the list: that list is
        /// cleared and queried again. With any other count it asks for a refresh and stops.
        /// </summary>
        private void programButton_Click(object sender, System.EventArgs e)
        {
            if (trackingModeRadioButton.Checked && timesOfDayMessageRadioButton.Checked && timeIntervalListBox.Items.Count == 0)
            {
                using (myMessageBox MessBox = new myMessageBox("Please Add a Time of Day or Select Interval Messaging!\n", "Info", true))
                    MessBox.ShowDialog();
            }
            else
            {
                // The mode group box stays disabled during the whole run. It is re-enabled both on
                // the refresh-required return and on normal completion.
                modeOfOperationGroupBox.Enabled = false;
                Thread.Sleep(100);

                if (ProgOnceAlready)
                {
                    if (firmwareESNListView.Items.Count == 1)
                    {
                        firmwareESNListView.Items.Clear();
                        ESNColumnHeader.Text = "ESN - (" + (0).ToString() + ")";
                        firmwareESNListView.Refresh();

                        queryESN();

                        ProgOnceAlready = false;
                    }
                    else
                    {
                        using (myMessageBox MessBox = new myMessageBox("Please Refresh ESNs\n", "Info", true))
                            MessBox.ShowDialog();
                        modeOfOperationGroupBox.Enabled = true;
                        return;
                    }
                }

                counter = 0;

                // Device interaction and history loading are disabled, and the abort button gives
                // way to a visible but disabled refresh button.
                talkToDeviceEnable(false);
                openProgrammingHistoryToolStripMenuItem.Enabled = false;

                abortSearchButton.Visible = false;
                refreshESNButton.Visible = true;
                refreshESNButton.Enabled = false;

                // The timer is stopped while sendConfigurationParameters runs and restarted
                // afterward with a 500 ms interval.
                TalteviaTimer.Stop();
                sendConfigurationParameters();
                TalteviaTimer.Interval = 500;
                TalteviaTimer.Start();

                modeOfOperationGroupBox.Enabled = true;

                // Set so the next Program click takes the single-ESN re-query path above.
                ProgOnceAlready = true;
            }
        }
        #endregion

        #region Question Mark Button
        private void questionMarkButton_Click(object sender, System.EventArgs e)
        {
            // Flips the shared tooltip flag between on and off.
            if (!IsToolTipActive.Get())
                IsToolTipActive.Set(true);
            else
                IsToolTipActive.Set(false);
        }
        #endregion

        #endregion

    }
}
