/*
 * Reads a unit's configuration over a serial port into the form's parameter objects, and handles
 * several form events, including saving the configuration to a binary file. The read sends four
 * requests in a fixed order: operational, motion/COL, accumulate/count, then accelerometer. Each
 * reply is assembled byte by byte in the shared RXBuffer, CRC-checked, matched against the
 * request's command byte, validated by parameterChecking, and then unpacked into the parameter
 * objects. The form is then redrawn from those objects by updateFormParametersFromDevice. The
 * shared flags loadOrReset and readyToShowError are changed for the duration of the read and
 * restored on every exit path that reaches them.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SMARTONEB
{
    public partial class geminiConfigToolForm : Form
    {
        /// <summary>
        /// Picks one ESN from firmwareESNListView: the only row if there is one, otherwise the
        /// first selected row, or it asks the user to select one. It then opens that row's serial
        /// port and runs the four request/reply exchanges. In each request array, byte [1] is the
        /// number of bytes written (5 here) and byte [2] is compared with byte [2] of the reply. A
        /// failed CRC or a command mismatch shows an error and moves on to the next request. A
        /// failed parameterChecking shows an error and returns at once.
        /// </summary>
        private void readConfigurationFromDeviceToolStripMenuItem_Click(object sender, System.EventArgs e) 
        {
            // Sent as the first request; its byte [2] is what the first reply must carry at
            // RXBuffer[2].
            byte[] opConfigReadBuffer = new byte[]{ 0xAA, 0x05, 0x43, 0x46, 0xB4 };
            byte[] motionCOLConfigReadBuffer = new byte[] { 0xAA, 0x05, 0x46, 0xEB, 0xE3 };
            byte[] accumCountConfigReadBuffer = new byte[] { 0xAA, 0x05, 0x48, 0x95, 0x0A };
            byte[] accelerometerConfigReadBuffer = new byte[] { 0xAA, 0x05, 0x24, 0xFF, 0xA3 };

            // Repaints the form before the blocking serial work starts, because the UI thread is
            // not free again until this handler returns.
            this.Refresh();
            Thread.Sleep(100);
            string myPort_CB_ItemText = string.Empty;
			System.Windows.Forms.ListViewItem selectedESN = new System.Windows.Forms.ListViewItem();
            uint currentChosenESN = 0x00;
            byte readBufferIndex = 0x00;
            int variableBytes = 0x00;
            bool responseReceived = false;
            // Saves the caller's loadOrReset so that every exit path can put it back after forcing
            // it to true for the read.
            bool localLoadOrReset = loadOrReset;
			//Changed this to exclude the reset via DTR using the serial port object
            loadOrReset = true;
			// Held false during the read and set back to true on each path that ends the read.
			readyToShowError = false;
            if (this.firmwareESNListView.Items.Count == 0) 
            {
                using (myMessageBox newMessageBox = new myMessageBox("Please Refresh ESNs\n", "Info", true)) { newMessageBox.ShowDialog(); }
                loadOrReset = localLoadOrReset;
                readyToShowError = true;
            }
			else {
				if (this.firmwareESNListView.Items.Count == 1) {
					selectedESN = firmwareESNListView.Items[0];
					// The first sub-item of an ESN row holds the ESN as decimal text. It is parsed
					// and also stored in myESNVariable, which later calls use to decide the device
					// type and to refresh the form.
					currentChosenESN = Convert.ToUInt32(selectedESN.SubItems[0].Text);
					myESNVariable = currentChosenESN;
				}
			else {
				if (this.firmwareESNListView.SelectedItems.Count == 0)
					{
						using (myMessageBox newMessageBox = new myMessageBox("Please Select an ESN\nbefore continuing!!!", "Info", true)) { newMessageBox.ShowDialog(); }
					loadOrReset = localLoadOrReset;
					readyToShowError = true;
					return;
				}
                else {
					// Takes the first selected row in list order and stops, so when several rows
					// are selected the ones after it are ignored.
					foreach(var item in this.firmwareESNListView.Items)
					{
						if(((System.Windows.Forms.ListViewItem)item).Selected == true) 
                        {
							selectedESN = ((System.Windows.Forms.ListViewItem)item);
							currentChosenESN = Convert.ToUInt32(selectedESN.SubItems[0].Text);
                            myESNVariable = currentChosenESN;
							break;
						}
					}
				}
			}				
			// The third sub-item of the ESN row holds the port name that the SerialPort below is
			// opened on.
			myPort_CB_ItemText = selectedESN.SubItems[2].Text;
			selectedESN.Selected = false;
			// Keeps a handle to this wait box so that each error path and the normal end can hide
			// it with hideMessageBox.
			myMessageBox connectingMessageBox = displayMessageToHide("Unit attempting to retrieve SMARTONE Configuration.\nPlease wait until communication is completed.", "Connecting...", CENTERJ);
			System.Threading.Thread.Sleep(100);
			// Clears the form and puts it in tracking mode on the first tab before the read, so
			// values from an earlier unit do not stay on screen if the read fails partway.
			resetFormParameters();
			trackingModeRadioButton.Checked = true;
			trackingModeRadioButton_Click(this, System.EventArgs.Empty);
			mainTabControl.SelectedIndex = 0;
			//Move this outside the waiting for response because it was causing weird errors using the actual buffer and not the string builder
			//There are repercussions of increasing the serial buffer size but at this moment in time is beyond our requirements.
			byte[] parameterSectorValues = new byte[36];
			// Opens at 9600 baud with 8 data bits, no parity and one stop bit. The using block
			// disposes the port, and the finally below also closes it if it is still open.
			using (System.IO.Ports.SerialPort TXandRXPort = new System.IO.Ports.SerialPort(myPort_CB_ItemText, 9600, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One)) 
			{
				try {
                        // Sets DTR low, then requeries the ESN, then raises DTR before Open. The
                        // port is opened with DTR enabled.
                        TXandRXPort.DtrEnable = false;
                        try {
							requeryESN();
							TXandRXPort.DtrEnable = true;
							TXandRXPort.Open();
							// Waits 1.5 s after opening before the first request is written.
							System.Threading.Thread.Sleep(1500);
							readBufferIndex = 0x00;
							TXandRXPort.Write(opConfigReadBuffer, 0, opConfigReadBuffer[1]);
							// If no byte arrives within 3000 ms, Read throws a TimeoutException.
							// The catch below reports it, which ends the whole read sequence.
							TXandRXPort.ReadTimeout = 3000;
							// Frame assembly: each byte is read into RXBuffer at the current
							// index. Any byte other than 0xAA at position 0 resets the index, so
							// noise before a frame is dropped. At index 2, RXBuffer[1] is taken as
							// the frame length. For example, a length byte of 10 gives
							// variableBytes 5, and the loop stops once 10 bytes are held. A length
							// byte above 50 (variableBytes above 45) stops the loop at once.
							while (!responseReceived) {
								TXandRXPort.Read(RXBuffer, readBufferIndex++, 1);
								if (RXBuffer[0] == 0xAA) {
									if (readBufferIndex >= 2) {
										if (readBufferIndex == 2) variableBytes = RXBuffer[1] - 5;
										if (variableBytes > 45) {
											readBufferIndex = 0x00;
											responseReceived = true;
										}
										else if((RXBuffer[1] > 0) && (readBufferIndex >= RXBuffer[1])) {
											readBufferIndex = 0x00;
											responseReceived = true;
										}
									}
								}
								else readBufferIndex = 0x00;
							}
							// Runs the CRC check on the assembled buffer first. The command byte
							// at RXBuffer[2] is checked only after that, to catch a valid frame
							// that answers a different request.
							if (CRCFunctions.Check16CRC(RXBuffer)) {
                                if (RXBuffer[2] != opConfigReadBuffer[2]) {
                                    hideMessageBox(connectingMessageBox);
									System.Windows.Forms.MessageBox.Show("A communication error occurred.  Please try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
								}
								else {									
									// Channel_Interval is assigned from RXBuffer[3] before
									// parameterChecking runs.
									geminiOperationalConfigParameters.Channel_Interval = RXBuffer[3];
                                    Array.Clear(parameterSectorValues, 0, parameterSectorValues.Length);
                                    // Copies the 36 payload bytes that follow the three header
                                    // bytes (RXBuffer[3] through RXBuffer[38]) so
                                    // parameterChecking sees only the operational section.
                                    Array.ConstrainedCopy(RXBuffer, 3, parameterSectorValues, 0, parameterSectorValues.Length);
                                    if(!parameterChecking(parameterSectorValues, "OpConfig"))
                                    {
                                        hideMessageBox(connectingMessageBox);
                                        System.Windows.Forms.MessageBox.Show("Configuration file\nhas invalid parameters", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        newMessageMessBox.Hide();
                                        this.Refresh();
                                        loadOrReset = localLoadOrReset;
                                        readyToShowError = true;
										return;
                                    }
									// Single-byte fields come straight from RXBuffer[4] to
									// RXBuffer[10].
									geminiOperationalConfigParameters.NumTries = RXBuffer[4];
									geminiOperationalConfigParameters.MinInterval = RXBuffer[5];
									geminiOperationalConfigParameters.MaxInterval = RXBuffer[6];
									geminiOperationalConfigParameters.Dither = RXBuffer[7];
									geminiOperationalConfigParameters.Hysteresis = RXBuffer[8];
									geminiOperationalConfigParameters.Input1Setup = RXBuffer[9];
									geminiOperationalConfigParameters.Input2Setup = RXBuffer[10];									
									// 16-bit fields are big-endian pairs, high byte first. For
									// example, bytes 0x01, 0x2C give (1 << 8) + 44 = 300.
									geminiOperationalConfigParameters.ContactNotNormalInterval = Convert.ToUInt16((RXBuffer[11] << 8) + RXBuffer[12]);
									geminiOperationalConfigParameters.DelayToStart = Convert.ToUInt16((RXBuffer[13] << 8) + RXBuffer[14]);
									geminiOperationalConfigParameters.Interval1 = Convert.ToUInt16((RXBuffer[15] << 8) + RXBuffer[16]);
									geminiOperationalConfigParameters.Interval2 = Convert.ToUInt16((RXBuffer[17] << 8) + RXBuffer[18]);
									geminiOperationalConfigParameters.Interval3 = Convert.ToUInt16((RXBuffer[19] << 8) + RXBuffer[20]);
									geminiOperationalConfigParameters.Interval4 = Convert.ToUInt16((RXBuffer[21] << 8) + RXBuffer[22]);
									geminiOperationalConfigParameters.Interval5 = Convert.ToUInt16((RXBuffer[23] << 8) + RXBuffer[24]);
									geminiOperationalConfigParameters.Interval6 = Convert.ToUInt16((RXBuffer[25] << 8) + RXBuffer[26]);
									geminiOperationalConfigParameters.Interval7 = Convert.ToUInt16((RXBuffer[27] << 8) + RXBuffer[28]);
									geminiOperationalConfigParameters.Interval8 = Convert.ToUInt16((RXBuffer[29] << 8) + RXBuffer[30]);
									geminiOperationalConfigParameters.Interval9 = Convert.ToUInt16((RXBuffer[31] << 8) + RXBuffer[32]);
									geminiOperationalConfigParameters.Interval10 = Convert.ToUInt16((RXBuffer[33] << 8) + RXBuffer[34]);
									geminiOperationalConfigParameters.Interval11 = Convert.ToUInt16((RXBuffer[35] << 8) + RXBuffer[36]);
									geminiOperationalConfigParameters.Interval12 = Convert.ToUInt16((RXBuffer[37] << 8) + RXBuffer[38]);
								}
							}
							else {
								using (myMessageBox newMessageBox = new myMessageBox("CRC Error -> 0x" + opConfigReadBuffer[2].ToString("X"), "Error", true)) { newMessageBox.ShowDialog(); }
							}
                            // Clears the shared receive buffer and resets the frame state before
                            // the next request. This keeps bytes from this reply out of the next
                            // frame's start-byte test and CRC check.
                            Array.Clear(RXBuffer, 0, RXBuffer.Length);
							responseReceived = false;
							readBufferIndex = 0x00;
							// Waits 300 ms after a reply before sending the motion/COL request.
							System.Threading.Thread.Sleep(300);
							TXandRXPort.Write(motionCOLConfigReadBuffer, 0, motionCOLConfigReadBuffer[1]);
							TXandRXPort.ReadTimeout = 3000;
							while (!responseReceived) {
								TXandRXPort.Read(RXBuffer, readBufferIndex++, 1);
								if (RXBuffer[0] == 0xAA) {
									if (readBufferIndex >= 2) {
										if (readBufferIndex == 2) variableBytes = RXBuffer[1] - 5;
										if (variableBytes > 45) {
											readBufferIndex = 0x00;
											responseReceived = true;
										}
										else if((RXBuffer[1] > 0) && (readBufferIndex >= RXBuffer[1])) {
											readBufferIndex = 0x00;
											responseReceived = true;
										}
									}
								}
								else readBufferIndex = 0x00;
							}
							if (CRCFunctions.Check16CRC(RXBuffer)) {
                                if (RXBuffer[2] != motionCOLConfigReadBuffer[2]) {
                                    hideMessageBox(connectingMessageBox);
                                    System.Windows.Forms.MessageBox.Show("A communication error occurred.  Please try again.", "Error 5153", MessageBoxButtons.OK, MessageBoxIcon.Error);
								}
								else {
                                    // Array.Resize replaces the array with a 27-byte one. After
                                    // clearing, it holds the motion section from RXBuffer[3]
                                    // through RXBuffer[29].
                                    Array.Resize(ref parameterSectorValues, 27);
                                    Array.Clear(parameterSectorValues, 0, parameterSectorValues.Length);
                                    Array.ConstrainedCopy(RXBuffer, 3, parameterSectorValues, 0, parameterSectorValues.Length);
                                    if (parameterChecking(parameterSectorValues, "Motion"))
                                    {
                                        // The warning only applies when the connected set includes
                                        // both device kinds. Bit 7 of the motion flags byte is
                                        // then tested; for example, 0x81 & 0x80 = 0x80, and
                                        // shifted right by 7 that gives 1.
                                        if (_areAnySmartOneB && _areAnySmartOneC)
                                        {
                                            if (((RXBuffer[13] & 0x80) >> 7) == 0x01)
                                            {
                                                // Fills the two placeholders in the mixed-products
                                                // text according to whether the chosen ESN is of the
                                                // C type. After the message is shown,
                                                // resetMixedProductsWithMotionText is called.
                                                bool chosenDeviceType = isSmartOneC(myESNVariable);
                                                if (chosenDeviceType == true)
                                                {
                                                    mixedProductsWithMotion = mixedProductsWithMotion.Replace("chosen device", "SmartOne C");
                                                    mixedProductsWithMotion = mixedProductsWithMotion.Replace("alternate device", "SmartOne B");
                                                }
                                                else
                                                {
                                                    mixedProductsWithMotion = mixedProductsWithMotion.Replace("chosen device", "SmartOne B");
                                                    mixedProductsWithMotion = mixedProductsWithMotion.Replace("alternate device", "SmartOne C");
                                                }
                                                displayMessage(mixedProductsWithMotion, mixedProductsWithMotionTitle);
                                                resetMixedProductsWithMotionText();
                                                // Marks that the motion warning came from a device
                                                // read.
                                                readingConfigFromDevice = true;
                                            }
                                        }
                                    }
                                    // A motion section that fails parameterChecking ends the read
                                    // here, after the mixed-products warning, if any, has already
                                    // been shown.
                                    if (!parameterChecking(parameterSectorValues, "Motion"))
                                    {
                                        hideMessageBox(connectingMessageBox);
                                        System.Windows.Forms.MessageBox.Show("Configuration file\nhas invalid parameters", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        newMessageMessBox.Hide();
                                        this.Refresh();
                                        loadOrReset = localLoadOrReset;
                                        readyToShowError = true;
                                        return;
                                    }
                                    // The same motion bytes are loaded into both the gemini and
                                    // the smartOneC motion parameter objects, so either device
                                    // type's form view shows what was read.
                                    geminiMotionCOLParameters.InMotionInterval = Convert.ToUInt16((RXBuffer[3] << 8) + RXBuffer[4]);
                                    geminiMotionCOLParameters.StatisticsInterval = Convert.ToUInt16((RXBuffer[5] << 8) + RXBuffer[6]);
                                    geminiMotionCOLParameters.ReplaceBatteryInterval = Convert.ToUInt16((RXBuffer[7] << 8) + RXBuffer[8]);
                                    geminiMotionCOLParameters.InCOLSOLVInterval = Convert.ToUInt16((RXBuffer[9] << 8) + RXBuffer[10]);
                                    geminiMotionCOLParameters.InCOLSOVInterval = Convert.ToUInt16((RXBuffer[11] << 8) + RXBuffer[12]);
                                    geminiMotionCOLParameters.MotionBitFlags = RXBuffer[13];
                                    geminiMotionCOLParameters.Attack = RXBuffer[14];
                                    geminiMotionCOLParameters.Decay = RXBuffer[15];
                                    geminiMotionCOLParameters.MotionSquareSize = RXBuffer[16];
                                    smartOneCMotionCOLParameters.InMotionInterval = Convert.ToUInt16((RXBuffer[3] << 8) + RXBuffer[4]);
                                    smartOneCMotionCOLParameters.StatisticsInterval = Convert.ToUInt16((RXBuffer[5] << 8) + RXBuffer[6]);
                                    smartOneCMotionCOLParameters.ReplaceBatteryInterval = Convert.ToUInt16((RXBuffer[7] << 8) + RXBuffer[8]);
                                    smartOneCMotionCOLParameters.InCOLSOLVInterval = Convert.ToUInt16((RXBuffer[9] << 8) + RXBuffer[10]);
                                    smartOneCMotionCOLParameters.InCOLSOVInterval = Convert.ToUInt16((RXBuffer[11] << 8) + RXBuffer[12]);
                                    smartOneCMotionCOLParameters.MotionBitFlagsC = RXBuffer[13];
                                    smartOneCMotionCOLParameters.Attack = RXBuffer[14];
                                    smartOneCMotionCOLParameters.Decay = RXBuffer[15];
                                    smartOneCMotionCOLParameters.MotionSquareSize = RXBuffer[16]; 
                                    // The COL square size is a big-endian pair at
                                    // RXBuffer[17..18]. Any value below 200 is raised to 200 and
                                    // the user is told. For example, 150 is stored as 200.
                                    ushort tempColSquareSize = Convert.ToUInt16((RXBuffer[17] << 8) + RXBuffer[18]);
                                    if (tempColSquareSize < 200)
                                    {
                                        tempColSquareSize = 200;
                                        System.Windows.Forms.MessageBox.Show("New Minimum COL square size is 200 meters\nCOL size has been reset to 200 meters", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        newMessageMessBox.Hide();
                                        this.Refresh();
                                    }
                                    geminiMotionCOLParameters.COLSquareSize = tempColSquareSize;
                                    geminiMotionCOLParameters.TXTimesHighPriority = RXBuffer[19];
                                    smartOneCMotionCOLParameters.COLSquareSize = tempColSquareSize;
                                    smartOneCMotionCOLParameters.TXTimesHighPriority = RXBuffer[19];
								}
							}
							else {
								hideMessageBox(connectingMessageBox);
								using (myMessageBox newMessageBox = new myMessageBox("CRC Error -> 0x" + motionCOLConfigReadBuffer[2].ToString("X"), "Error", true)) { newMessageBox.ShowDialog(); }
							}								
                            // Resets the buffer and frame state as before the motion request.
                            Array.Clear(RXBuffer, 0, RXBuffer.Length);
							responseReceived = false;
							readBufferIndex = 0x00;
							System.Threading.Thread.Sleep(300);
							TXandRXPort.Write(accumCountConfigReadBuffer, 0, accumCountConfigReadBuffer[1]);
							TXandRXPort.ReadTimeout = 3000;
							while (!responseReceived) {
								TXandRXPort.Read(RXBuffer, readBufferIndex++, 1);
								if (RXBuffer[0] == 0xAA) {
									if (readBufferIndex >= 2) {
										if (readBufferIndex == 2) variableBytes = RXBuffer[1] - 5;
										if (variableBytes > 45) {
											readBufferIndex = 0x00;
											responseReceived = true;
										}
										else if((RXBuffer[1] > 0) && (readBufferIndex >= RXBuffer[1])) {
											readBufferIndex = 0x00;
											responseReceived = true;
										}
									}
								}
								else readBufferIndex = 0x00;
							}
							if (CRCFunctions.Check16CRC(RXBuffer)) {
                                if (RXBuffer[2] != accumCountConfigReadBuffer[2]) {
                                    hideMessageBox(connectingMessageBox);
                                    System.Windows.Forms.MessageBox.Show("A communication error occurred.  Please try again.", "Error 5131", MessageBoxButtons.OK, MessageBoxIcon.Error);
								}
								else {
                                    // Shrinks the validation array to 17 bytes, the
                                    // accumulate/count section from RXBuffer[3] through
                                    // RXBuffer[19].
                                    Array.Resize(ref parameterSectorValues, 17);
                                    Array.Clear(parameterSectorValues, 0, parameterSectorValues.Length);
                                    Array.ConstrainedCopy(RXBuffer, 3, parameterSectorValues, 0, parameterSectorValues.Length);
                                    if (!parameterChecking(parameterSectorValues, "Accum/Count"))
                                    {
                                        hideMessageBox(connectingMessageBox);
                                        System.Windows.Forms.MessageBox.Show("Configuration file\nhas invalid parameters", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        newMessageMessBox.Hide();
                                        this.Refresh();
                                        loadOrReset = localLoadOrReset;
                                        readyToShowError = true;
                                        return;
                                    }
                                    // Accumulate moduli and the TX rate are big-endian pairs. The
                                    // count moduli, the six message-type bytes and VibInputSetup
                                    // are single bytes.
                                    geminiAccumCountParameters.Contact1AccumModulo = Convert.ToUInt16((RXBuffer[3] << 8) + RXBuffer[4]);
                                    geminiAccumCountParameters.Contact2AccumModulo = Convert.ToUInt16((RXBuffer[5] << 8) + RXBuffer[6]);
                                    geminiAccumCountParameters.VibrationAccumModulo = Convert.ToUInt16((RXBuffer[7] << 8) + RXBuffer[8]);
                                    geminiAccumCountParameters.Contact1CountModulo = RXBuffer[9];
                                    geminiAccumCountParameters.Contact2CountModulo = RXBuffer[10];
                                    geminiAccumCountParameters.AccumTXRate = Convert.ToUInt16((RXBuffer[11] << 8) + RXBuffer[12]);
                                    geminiAccumCountParameters.MessageTypeToD01 = RXBuffer[13];
                                    geminiAccumCountParameters.MessageTypeToD23 = RXBuffer[14];
                                    geminiAccumCountParameters.MessageTypeToD45 = RXBuffer[15];
                                    geminiAccumCountParameters.MessageTypeToD67 = RXBuffer[16];
                                    geminiAccumCountParameters.MessageTypeToD89 = RXBuffer[17];
                                    geminiAccumCountParameters.MessageTypeToD1011 = RXBuffer[18];
                                    geminiAccumCountParameters.VibInputSetup = RXBuffer[19];
                                }
							}
							else {
								hideMessageBox(connectingMessageBox);
								System.Windows.Forms.MessageBox.Show("CRC Error -> 0x" + accumCountConfigReadBuffer[2].ToString("X"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
                            Array.Clear(RXBuffer, 0, RXBuffer.Length);
                            responseReceived = false;
                            // Waits 1500 ms before the accelerometer request, instead of the 300
                            // ms used before the other requests.
                            System.Threading.Thread.Sleep(1500);
							readBufferIndex = 0x00;
							TXandRXPort.Write(accelerometerConfigReadBuffer, 0, accelerometerConfigReadBuffer[1]);
							TXandRXPort.ReadTimeout = 3000;
							while (!responseReceived) {
								TXandRXPort.Read(RXBuffer, readBufferIndex++, 1);
								if (RXBuffer[0] == 0xAA) {
									if (readBufferIndex >= 2) {
										if (readBufferIndex == 2) variableBytes = RXBuffer[1] - 5;
										if (variableBytes > 45) {
											readBufferIndex = 0x00;
											responseReceived = true;
										}
										else if((RXBuffer[1] > 0) && (readBufferIndex >= RXBuffer[1])) {
											readBufferIndex = 0x00;
											responseReceived = true;
										}
									}
								}
								else readBufferIndex = 0x00;
							}
							if (CRCFunctions.Check16CRC(RXBuffer)) {
                                // A reply whose command byte does not match is an error only for
                                // an ESN that isSmartOneC reports as C type. For any other ESN it
                                // is logged, and the form is reset and filled from the values
                                // already read.
                                if (RXBuffer[2] != accelerometerConfigReadBuffer[2]) {
                                    if(isSmartOneC(currentChosenESN))
                                    {
                                        hideMessageBox(connectingMessageBox);
                                        System.Windows.Forms.MessageBox.Show("A communication error occurred.  Please try again.", "Error 1001", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    else
                                    {
                                        logWrite.generalLogWriting("SmartOneB used || Cs present: " + _areAnySmartOneC);
                                        resetFormParameters();
                                        trackingModeRadioButton.Checked = true;
                                        trackingModeRadioButton_Click(this, System.EventArgs.Empty);
                                        mainTabControl.SelectedIndex = 0;
                                        updateFormParametersFromDevice(myESNVariable);
                                    }
                                }
								else { 
                                    // Reuses the 17-byte array from the accumulate step. This
                                    // holds RXBuffer[3] through RXBuffer[19] for the accelerometer
                                    // check.
                                    Array.Clear(parameterSectorValues, 0, parameterSectorValues.Length);
                                    Array.ConstrainedCopy(RXBuffer, 3, parameterSectorValues, 0, parameterSectorValues.Length);
                                    if (!parameterChecking(parameterSectorValues, "Accelerometer"))
                                    {
                                        hideMessageBox(connectingMessageBox);
                                        System.Windows.Forms.MessageBox.Show("Configuration file\nhas invalid parameters", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        newMessageMessBox.Hide();
                                        this.Refresh();
                                        loadOrReset = localLoadOrReset;
                                        readyToShowError = true;
                                        return;
                                    }
                                    // The four accelerometer values are an integer byte and a
                                    // decimal byte for one axis, then for two axes, taken from
                                    // RXBuffer[3..6].
                                    smartOneCAccelerometerParameters.OneAxisInt = RXBuffer[3];
                                    smartOneCAccelerometerParameters.OneAxisDec = RXBuffer[4];
                                    smartOneCAccelerometerParameters.TwoAxesInt = RXBuffer[5];
                                    smartOneCAccelerometerParameters.TwoAxesDec = RXBuffer[6];
                                    // Because the expression starts with a string, each byte is
                                    // appended as decimal text. For example, bytes 1, 2, 3 and 4
                                    // are logged as " ||| 12|34".
                                    logWrite.generalLogWriting(" ||| " + RXBuffer[3] + RXBuffer[4] + "|" + RXBuffer[5] + RXBuffer[6]);
                                    // Only after all four replies have been unpacked is the form
                                    // rebuilt and filled from the parameter objects for
                                    // myESNVariable.
                                    resetFormParameters();
                                    trackingModeRadioButton.Checked = true;
                                    trackingModeRadioButton_Click(this, System.EventArgs.Empty);
                                    mainTabControl.SelectedIndex = 0;
                                    updateFormParametersFromDevice(myESNVariable);
								}
							}
							else {
								hideMessageBox(connectingMessageBox);
								using (myMessageBox newMessageBox = new myMessageBox("CRC Error -> 0x" + accelerometerConfigReadBuffer[2].ToString("X"), "Error", true)) { newMessageBox.ShowDialog(); }
							}
                            Array.Clear(RXBuffer, 0, RXBuffer.Length);
							responseReceived = false;
							readBufferIndex = 0x00;
							// Hides the wait box on the normal path. The error paths above hide it
							// themselves.
							hideMessageBox(connectingMessageBox);
						}
						catch(Exception ex) {
							// Any exception from the exchanges, including a read timeout, hides
							// the wait box and shows its message. The remaining requests are not
							// sent.
							hideMessageBox(connectingMessageBox);
							displayMessage(ex.Message, "Error 5338");
							ex = null;
						}
					}
				finally
					{
						// Closes the port whether the exchanges finished or threw.
						if(TXandRXPort.IsOpen) TXandRXPort.Close();
					}
				}
				// These steps run only when the ESN list was not empty. The early returns above
				// restore loadOrReset and readyToShowError themselves.
				newMessageMessBox.Hide();
				this.Refresh();
				loadOrReset = localLoadOrReset;
				readyToShowError = true;
            }
        }
        /// <summary>
        /// Sets _shouldStop, which the ESN refresh code resets, and then disposes the form through
        /// the base class.
        /// </summary>
        private void redXButton_Click(object sender, EventArgs e)
        {
            _shouldStop = true;
            base.Dispose();
        }
        /// <summary>
        /// Starts an ESN rescan. It stops TalteviaTimer, logs the program version and the port
        /// count, and returns early with a prompt when no serial ports exist. Otherwise it sizes
        /// sCOMSError to the port count, disables device controls, empties the ESN list and starts
        /// queryESN on a new thread. refreshESNsDone finishes the scan.
        /// </summary>
        private void refreshESNButton_Click(object sender, EventArgs e) 
        {
            TalteviaTimer.Stop();
            ProgOnceAlready = false;
            int serialPortCountForLogs = SerialPort.GetPortNames().Length;
            String assemblyVersion
            = Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
            String version = String.Format(assemblyVersion);
            logWrite.generalLogWriting("Program Version: " + version + "  | Serial ports: " + serialPortCountForLogs);
            if (serialPortCountForLogs == 0)
            {
                using (myMessageBox newMessageBox = new myMessageBox("Please connect SMARTONEs to PC\n", "Info", true)) { newMessageBox.ShowDialog(); }
                return;
            }
            else
            {
				sCOMSError.setArraySize(serialPortCountForLogs);
				// Device controls stay disabled until refreshESNsDone calls
				// talkToDeviceEnable(true).
				talkToDeviceEnable(false);
                this.firmwareESNListView.Items.Clear();
                ESNColumnHeader.Text = "ESN - (" + 0.ToString() + ")";
                this.firmwareESNListView.Refresh();
				// Cleared before the worker starts, so a stop request from a previous run does not
				// end the new scan.
				_shouldStop = false;
                Thread helpInRefreshESNsThread = new Thread(queryESN);
                helpInRefreshESNsThread.Start();
            }
        }
		/// <summary>
		/// Finishes an ESN scan. It shows the row count in the column header (for example, three
		/// rows give "ESN - (3)"), resets the progress bar, re-enables device controls and clears
		/// _shouldStop.
		/// </summary>
		private void refreshESNsDone()
		{
            ESNColumnHeader.Text = "ESN - (" + this.firmwareESNListView.Items.Count.ToString() + ")";
			this.firmwareESNListView.Refresh();
			progressBar1.Value = 0;
			talkToDeviceEnable(true);
			_shouldStop = false;
		}
		/// <summary>
		/// Switches the form to Reduced mode. It acts only when this button is checked and the mode
		/// is not already Reduced. The mode group is disabled while the tabs and panels are
		/// rebuilt, and loadOrReset is forced true during the switch and restored at the end.
		/// </summary>
		private void relocationModeRadioButton_Click(object sender, EventArgs e)
        {
            bool localLoadOrReset = loadOrReset;
			//Changed this to exclude the reset via DTR using the serial port object
            loadOrReset = true;
			modeOfOperationGroupBox.Enabled = false;
            if ((relocationModeRadioButton.Checked == true) && (modeOfOperation != Mode_Of_Operation.Reduced))
            {
                if ((modeOfOperation == Mode_Of_Operation.StandardW) || (modeOfOperation == Mode_Of_Operation.StandardWO))
                {
					// Each tab is removed only if present, so the three inserts below cannot
					// create duplicates. The motion and location-message tabs stay removed in
					// Reduced mode.
					if(mainTabControl.TabPages.Contains(motionSettingsTabPage)) mainTabControl.TabPages.Remove(motionSettingsTabPage);
					if(mainTabControl.TabPages.Contains(locationMessagesTabPage)) mainTabControl.TabPages.Remove(locationMessagesTabPage);
					if(mainTabControl.TabPages.Contains(optionsTabPage)) mainTabControl.TabPages.Remove(optionsTabPage);
					if(mainTabControl.TabPages.Contains(insideSquareTabPage)) mainTabControl.TabPages.Remove(insideSquareTabPage);
					if(mainTabControl.TabPages.Contains(inputSettingsTabPage)) mainTabControl.TabPages.Remove(inputSettingsTabPage);
					// Puts the inside-square, input-settings and options tabs at positions 1, 2
					// and 3, after the first tab.
					mainTabControl.TabPages.Insert(1, insideSquareTabPage);
					mainTabControl.TabPages.Insert(2, inputSettingsTabPage);
                    mainTabControl.TabPages.Insert(3, optionsTabPage);
                    motionModePanel.Visible = false;
					if (!relocationModeRadioButton.Checked) relocationModeRadioButton.Checked = true;
                }
                modeOfOperation = Mode_Of_Operation.Reduced;
                // Called after modeOfOperation is set to Reduced, so the reset runs with the new
                // mode.
                resetFormParameters();
                TimeOfDay_CB.Checked = false;
                TimeOfDay_CB.Visible = false;
                changeOfLocationMessagePanel.Visible = false;
                relocationRecenteringMessagePanel.Visible = true;
                // The vibration pages are added at index 2 of the three message tab controls only
                // while the accumulate control has two pages. This keeps repeated switches from
                // adding them twice.
                if (accumulateCountMessageTabControl.TabPages.Count == 2)
                {
                    inputStateMessageTabControl.TabPages.Insert(2, inputStateMessageVibTabPage);
                    inputMessageIntervalTabControl.TabPages.Insert(2, inputMessageIntervalVibTabPage);
                    accumulateCountMessageTabControl.TabPages.Insert(2, accumulateCountMessageVibTabPage);
                }
				this.BackgroundImage = global::SMARTONEB.Properties.Resources.smartoneBG_RM;
                accumIntervalLabel.Text = "Message Interval for Inputs and Vibration:";
                insideCOLIntervalEnabledCheckBox.Checked = false;
            }
            modeOfOperationGroupBox.Enabled = true;
            gps_error_shown_once = false;
            loadOrReset = localLoadOrReset;
        }
        /// <summary>
        /// Removes one time entry from timeIntervalListBox. It removes the only entry, or the
        /// selected one when there are several, and warns when nothing can be removed. It then
        /// re-enables the add controls when there is room and disables remove/clear when the list
        /// is empty.
        /// </summary>
        private void removeButton_Click(object sender, EventArgs e) {
            if ((this.timeIntervalListBox.Items.Count == 1) || (this.timeIntervalListBox.SelectedIndices.Count != 0)) {
                if (this.timeIntervalListBox.Items.Count == 1) {
                    // Marks the freed slot with 65535 in both backing arrays. Both arrays are then
                    // sorted by value.
                    GMT_TimesArray[0] = "65535";
                    timeIntervalArray[0] = 65535;
                    this.timeIntervalListBox.Items.RemoveAt(0);
                }
                else {
                    // Uses the list box's selected index as the index into both arrays, so list
                    // position and array slot must refer to the same entry.
                    GMT_TimesArray[this.timeIntervalListBox.SelectedIndex] = "65535";
                    timeIntervalArray[this.timeIntervalListBox.SelectedIndex] = 65535;
                    this.timeIntervalListBox.Items.Remove(this.timeIntervalListBox.SelectedItem);
                }
                Array.Sort(timeIntervalArray);
                Array.Sort(GMT_TimesArray);
                this.timeIntervalListBox.Refresh();
            }
            else if (this.timeIntervalListBox.SelectedIndices.Count == 0) {
                if (this.timesOfDayMessageRadioButton.Checked)
                    MessageBox.Show("Please select a Time of Day to remove!", "Select a Time of Day", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show("No times are added to the list!", "Add an Interval", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // timeIntervalArrayIndex tracks how many entries the list holds after the removal.
            this.timeIntervalArrayIndex = this.timeIntervalListBox.Items.Count;
            this.timeIntervalListBox.ClearSelected();
            // Times-of-day mode allows 12 entries, so adding is re-enabled at 11 or fewer.
            // Interval mode allows one entry, so adding is re-enabled only when the list is empty.
            if (((this.timesOfDayMessageRadioButton.Checked && this.timeIntervalArrayIndex <= 11)
                || (this.timesOfDayMessageRadioButton.Checked == false && (this.timeIntervalArrayIndex < 1)))) {
                addButton.Enabled = true;
                this.daysNUD.Enabled = true;
                this.daysLabel.Enabled = true;
                this.hoursNUD.Enabled = true;
                this.hoursLabel.Enabled = true;
                this.minsNUD.Enabled = true;
                this.minsLabel.Enabled = true;
            }
            // With no entries left there is nothing to remove or clear, and messageListBox is
            // shown again.
            if (this.timeIntervalArrayIndex == 0) {
                removeButton.Enabled = false;
                clearButton.Enabled = false;
                messageListBox.Visible = true;
            }
            this.daysNUD.Select();
        }
        /// <summary>
        /// Keeps the replace-battery interval in range. The minutes handler is detached while this
        /// runs, so the value it sets below does not re-enter this method, and it is reattached at
        /// the end.
        /// </summary>
        private void replaceBatteryInterval_NUD(object sender, System.EventArgs e)
        {
            
            replaceBatteryIntervalMinsNUD.ValueChanged -= new System.EventHandler(replaceBatteryInterval_NUD);
            if (sender.Equals(replaceBatteryIntervalDaysNUD))
            {
                // At 45 days or more, the hour and minute maxima are set to 0. NumericUpDown
                // lowers a Value above its new Maximum to that Maximum, so the interval becomes
                // exactly the day count.
                if (replaceBatteryIntervalDaysNUD.Value >= 45)
                {
                    replaceBatteryIntervalHoursNUD.Maximum = 0;
                    replaceBatteryIntervalMinsNUD.Maximum = 0;
                }
                else
                {
                    replaceBatteryIntervalHoursNUD.Maximum = 23;
                    replaceBatteryIntervalMinsNUD.Maximum = 59;
                }
            }
            // Enforces a 35-minute minimum when days and hours are both zero. For example, 0 d 0 h
            // 10 m becomes 0 d 0 h 35 m.
            if ((replaceBatteryIntervalDaysNUD.Value == 0) && (replaceBatteryIntervalHoursNUD.Value == 0) && (replaceBatteryIntervalMinsNUD.Value < 35)) replaceBatteryIntervalMinsNUD.Value = 35;
                replaceBatteryIntervalMinsNUD.ValueChanged += new System.EventHandler(replaceBatteryInterval_NUD);
        }
        /// <summary>
        /// Enables the replace-battery panel to match the check box, and on every toggle resets the
        /// interval to 1 day, 0 hours, 0 minutes.
        /// </summary>
        private void replaceBatteryMessageIntervalCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            replaceBatteryIntervalPanel.Enabled = replaceBatteryIntervalCheckBox.Checked;
            replaceBatteryIntervalDaysNUD.Value = 1;
            replaceBatteryIntervalHoursNUD.Value = 0;
            replaceBatteryIntervalMinsNUD.Value = 0;
		}
        /// <summary>
        /// Saves the form's configuration to a binary file. Times-of-day mode must have at least
        /// one entry. After the user picks a file, values are pulled from the form, pushed into the
        /// five config objects, assembled by updateFileWriteBuffer into fileWriteBuffer, and
        /// written out. This order matters, because each step reads what the previous one filled.
        /// </summary>
        private void saveConfigurationToolStripMenuItem_Click(object sender, System.EventArgs e) 
        {
            if (timesOfDayMessageRadioButton.Checked && (this.timeIntervalListBox.Items.Count == 0))
            {
                using (myMessageBox newMessageBox = new myMessageBox("Please Add a Time of Day or Select Interval Messaging!\n", "Info", true)) { newMessageBox.ShowDialog(); }
                return;
            }
            if(geminiSaveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                // An existing file is deleted first because FileMode.CreateNew throws an
                // IOException when the file already exists.
                if(System.IO.File.Exists(geminiSaveFileDialog.FileName)) System.IO.File.Delete(geminiSaveFileDialog.FileName);
                retrieveOperationalConfigParameters();
                retrieveMotionCOLConfigParameters();
                retrieveAccumCountConfigParameters();
                retrieveAccelerometerConfigParameters();
                myOpConfig.updateOperationalConfigParameters(geminiOperationalConfigParameters);
                myMotionConfig.updateMotionCOLConfigParameters(geminiMotionCOLParameters);
                myAccumConfig.updateAccumCountConfigParameters(geminiAccumCountParameters);
                myAccelerometerConfig.updateSmartOneCAccelerationParameters(smartOneCAccelerometerParameters);
                myS1CMotionConfig.updateS1CMotionCOLConfigParameters(smartOneCMotionCOLParameters);
                updateFileWriteBuffer();
                using(System.IO.FileStream newFS = new System.IO.FileStream(geminiSaveFileDialog.FileName, System.IO.FileMode.CreateNew)) {
                   using(System.IO.BinaryWriter newBW = new System.IO.BinaryWriter(newFS)) {
                        // Writes the whole fileWriteBuffer built by updateFileWriteBuffer.
                        newBW.Write(fileWriteBuffer);
                        newBW.Close();
                    }
                    newFS.Close();
                }    
            }
        }
        /// <summary>
        /// Opens a product web page with the system's default handler for the address.
        /// </summary>
        private void sMARTONEWebsiteToolStripMenuItem_Click(object sender, System.EventArgs e) {
            System.Diagnostics.Process.Start("http://www.device-shop.example/index.php?main_page=product_info&products_id=79");
        }
        /// <summary>
        /// Opens a second product web page in the same way.
        /// </summary>
        private void sMARTONECWebsiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.device-shop.example/index.php?main_page=product_info&products_id=118");
        }
        /// <summary>
        /// Enables the statistics panel to match the check box, and on every toggle resets the
        /// interval to 30 days, 0 hours, 0 minutes.
        /// </summary>
        private void statisticsIntervalCheckBox_CheckedChanged(object sender, System.EventArgs e) 
        {
            statisticsIntervalPanel.Enabled = statisticsIntervalCheckBox.Checked;
            statisticsIntervalDaysNUD.Value = 30;
            statisticsIntervalHoursNUD.Value = 0;
            statisticsIntervalMinsNUD.Value = 0;
        }
    }
}
