/*
 * Programs each listed unit over its own serial port, one at a time, on a background thread that
 * starts when the form is first shown, and reports each unit's progress in a list-view row and a
 * progress bar. For each unit, programAllUnits calls programUnit, which opens the port and reads
 * the hardware version to pick the frame set. It then sends the configuration frames through
 * sendFrame and stops at the first failure. A fully acknowledged unit gets a history record from
 * writeHistory, and any failure text is logged and shown as that row's status. UI updates return
 * to the form thread through Invoke, and the form cannot close until setDone shows the close
 * button.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace SMARTONEB
{
    /// <summary>
    /// Programs every unit listed in ProgrammingData.Get().unitListViewItems with the frames ProgrammingData
    /// built, one unit after the other on a worker thread, and appends one history record per
    /// unit programmed.
    /// </summary>
    public partial class programmingGeminisForm : Form
    {
        /// <summary>
        /// These delegates let setResult and setDone call themselves again on the UI thread through
        /// Invoke.
        /// </summary>
        private delegate void SetResultCallback(int index, string result);
        private delegate void SetDoneCallback();

        private byte[] get_HW_version = new byte[] { 0xAA, 0x05, 0x02, 0xCB, 0xE7 };
        /// <summary>
        /// Every exchange reuses this buffer, so it holds only the latest reply and must be checked
        /// before the next send.
        /// </summary>
        private byte[] RXBuffer = new byte[50];
        private myProgrammingInfo programmingInformation = ProgrammingData.Get();
        generalLogWrite logWrite = new generalLogWrite();

        public programmingGeminisForm()
        {
            InitializeComponent();

            // Sub-item 0 of each listed unit is its ESN and sub-item 2 its port.
            foreach (ListViewItem unit in programmingInformation.unitListViewItems)
                programmingListView.Items.Add(new ListViewItem(new string[] { unit.SubItems[0].Text, unit.SubItems[2].Text, "Waiting" }));
            // Math.Max keeps the maximum at 1 or more, so an empty unit list still gives the bar a
            // valid range.
            programmingProgressBar.Maximum = Math.Max(1, programmingInformation.unitListViewItems.Length);
        }

        private void programmingGeminisForm_Shown(object sender, EventArgs e)
        {
            ProgrammingStatus.SetHasStarted(true);
            // As a background thread, it does not keep the process alive once the application
            // exits.
            Thread programmingThread = new Thread(new ThreadStart(programAllUnits));
            programmingThread.IsBackground = true;
            programmingThread.Start();
        }

        private void programAllUnits()
        {
            // Index i matches row i of programmingListView, because the constructor added the rows
            // in the same order.
            for (int i = 0; i < programmingInformation.unitListViewItems.Length; i++)
            {
                string ESN = programmingInformation.unitListViewItems[i].SubItems[0].Text;
                string port = programmingInformation.unitListViewItems[i].SubItems[2].Text;
                setResult(i, "Programming...");
                // The ESN text must parse as an unsigned 32-bit number.
                string error = programUnit(Convert.ToUInt32(ESN), port);
                // A null result means every frame was acknowledged. History is written before the
                // row shows Programmed, so a failed history write replaces that status with its
                // own error.
                if (error == null)
                {
                    try
                    {
                        writeHistory(ESN, port);
                        setResult(i, "Programmed");
                    }
                    catch (Exception ex)
                    {
                        error = "History Error -> " + ex.Message;
                    }
                }
                if (error != null)
                {
                    logWrite.generalLogWriting("|Program| " + error + "," + port);
                    setResult(i, error);
                }
            }
            // This is set once every unit has been tried, whether or not some of them failed.
            ProgrammingStatus.SetProgrammingStatus(true);
            setDone();
        }

        /// <summary>
        /// Writes the operational, motion, accumulate/count and (SmartOne C only) accelerometer
        /// frames. Returns null when each one was acknowledged, else the reason it failed.
        /// </summary>
        private string programUnit(uint ESN, string port)
        {
            using (SerialPort programmingSerialPort = new SerialPort(port, 9600, Parity.None, 8, StopBits.One))
            {
                try
                {
                    SmartOneSerial.openPort(programmingSerialPort);

                    // As queryESN: hardware version 3 is a SmartOne C, a NAK falls back to the
                    // ESN range of isSmartOneC.
                    bool isSmartOneC = ESN > 2599999u && ESN < 2700000u;
                    SmartOneSerial.sendAndReceive(programmingSerialPort, get_HW_version, RXBuffer);
                    // The reply counts only when byte 1 is 0x06, the CRC passes and byte 2 echoes
                    // the command byte; byte 3 then decides, so a value of 3 selects motCfgC and
                    // adds AccConfig.
                    if (RXBuffer[1] == 0x06 && CRCFunctions.Check16CRC(RXBuffer) && RXBuffer[2] == get_HW_version[2])
                        isSmartOneC = RXBuffer[3] == 3;

                    // Each later frame is sent only while error is still null, so the first failed
                    // frame ends programming for this unit.
                    string error = sendFrame(programmingSerialPort, ProgrammingData.gemOpCfg);
                    if (error == null)
                        error = sendFrame(programmingSerialPort, isSmartOneC ? ProgrammingData.motCfgC : ProgrammingData.motCfg);
                    if (error == null)
                        error = sendFrame(programmingSerialPort, ProgrammingData.accumCountConfig);
                    if (error == null && isSmartOneC)
                        error = sendFrame(programmingSerialPort, ProgrammingData.AccConfig);
                    return error;
                }
                catch (TimeoutException)
                {
                    return "No Response (Timeout)";
                }
                catch (Exception ex)
                {
                    return "Exception -> " + ex.Message;
                }
                finally
                {
                    // This runs on every path, including after a timeout, so DTR is dropped and
                    // the port is closed before the next unit opens its port.
                    programmingSerialPort.DtrEnable = false;
                    if (programmingSerialPort.IsOpen)
                        programmingSerialPort.Close();
                }
            }
        }

        private string sendFrame(SerialPort programmingSerialPort, byte[] frame)
        {
            // There is a 300 ms pause before every frame.
            Thread.Sleep(300);
            SmartOneSerial.sendAndReceive(programmingSerialPort, frame, RXBuffer);
            // A reply must pass its CRC and echo the command byte at index 2. The error names that
            // byte in hex; for example, frame[2] = 0x1F gives "CRC Error -> 0x1F".
            if (!CRCFunctions.Check16CRC(RXBuffer))
                return "CRC Error -> 0x" + frame[2].ToString("X");
            if (RXBuffer[2] != frame[2])
                return "Response Error -> 0x" + frame[2].ToString("X");
            return null;
        }

        /// <summary>
        /// Appends one 95-byte record (laid out as updateFileWriteBuffer lays it) to History.bhist2
        /// and one line to History.thist2, so both files keep the same count.
        /// </summary>
        private void writeHistory(string ESN, string port)
        {
            // Layout: byte 0 is a marker, 1–36 hold gemOpCfg, 37–53 motCfg, 54–70 motCfgC, 71–87
            // accumCountConfig, 88–91 AccConfig and 92–94 the CRC. Every copy skips the first
            // three bytes of its frame. Both motion frames are stored whatever the unit type.
            byte[] historyRecord = new byte[95];
            historyRecord[0] = 171;
            Array.ConstrainedCopy(ProgrammingData.gemOpCfg, 3, historyRecord, 1, 36);
            Array.ConstrainedCopy(ProgrammingData.motCfg, 3, historyRecord, 37, 17);
            Array.ConstrainedCopy(ProgrammingData.motCfgC, 3, historyRecord, 54, 17);
            Array.ConstrainedCopy(ProgrammingData.accumCountConfig, 3, historyRecord, 71, 17);
            Array.ConstrainedCopy(ProgrammingData.AccConfig, 3, historyRecord, 88, 4);
            // The CRC covers bytes 0–91 and is stored low byte first; for example, 0x123456
            // becomes 0x56, 0x34, 0x12.
            UInt32 CRCValue = CRCFunctions.CalcCRC24(historyRecord, Convert.ToUInt16(92));
            historyRecord[92] = Convert.ToByte(CRCValue & 0xFF);
            historyRecord[93] = Convert.ToByte((CRCValue >> 8) & 0xFF);
            historyRecord[94] = Convert.ToByte((CRCValue >> 16) & 0xFF);

            // With FileShare.ReadWrite, other readers and writers can keep these files open while
            // a record is appended.
            using (FileStream BHist = new FileStream("C:/Taltevia/Files/History.bhist2", FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                BHist.Write(historyRecord, 0, historyRecord.Length);
            using (StreamWriter THist = new StreamWriter(new FileStream("C:/Taltevia/Files/History.thist2", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
                THist.WriteLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToString("HH:mm:ss") + " - ESN " + ESN + " - " + port);
        }

        private void setResult(int index, string result)
        {
            if (this.InvokeRequired)
                this.Invoke(new SetResultCallback(setResult), new object[] { index, result });
            else
            {
                programmingListView.Items[index].SubItems[2].Text = result;
                // The bar moves only on a final status, so finishing row i sets it to i+1; the
                // third unit sets it to 3.
                if (result != "Programming...")
                    programmingProgressBar.Value = index + 1;
            }
        }

        private void setDone()
        {
            if (this.InvokeRequired)
                this.Invoke(new SetDoneCallback(setDone));
            else
            {
                // Showing the close button is what lets FormClosing allow the form to close.
                programmingLabel.Text = "Programming complete.";
                closeButton.Visible = true;
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void programmingGeminisForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form stays open until every unit is done; the worker thread updates it.
            if (!closeButton.Visible)
                e.Cancel = true;
        }
    }
}
