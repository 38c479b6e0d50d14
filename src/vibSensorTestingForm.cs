using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace SMARTONEB
{
    public partial class vibSensorTestingForm : Form
    {
        private delegate void SetUnitRowCallback(int index, string vibration, string vibAccum, string contactStatus);
        private delegate void PollingDoneCallback();

        private byte[] txBuffer = new byte[5] { 0xAA, 0x05, 0x44, 0xF9, 0xC0 };
        private byte[] RXBuffer = new byte[50];
        private string[] comPorts;
        private volatile bool _shouldStop = false;
        private Thread pollThread;
        generalLogWrite logWrite = new generalLogWrite();

        /// <summary>
        /// Lists each unit handed over (sub-item 0 ESN, 2 COM port) in its own row; the items
        /// themselves stay in the main form's list.
        /// </summary>
        public vibSensorTestingForm(ListViewItem[] items)
        {
            InitializeComponent();

            comPorts = new string[items.Length];
            for (int i = 0; i < items.Length; i++)
            {
                comPorts[i] = items[i].SubItems[2].Text;
                vibSensorListView.Items.Add(new ListViewItem(new string[] { items[i].Text, comPorts[i], "", "", "" }));
            }
        }

        private void startButton_Click(object sender, EventArgs e)
        {
            startButton.Enabled = false;
            stopButton.Enabled = true;
            foreach (ListViewItem item in vibSensorListView.Items)
            {
                item.SubItems[2].Text = "";
                item.SubItems[3].Text = "";
                item.SubItems[4].Text = "";
            }
            _shouldStop = false;
            // Polling runs on its own thread so the dialog stays responsive while the units are
            // shaken.
            pollThread = new Thread(pollUnits);
            pollThread.Start();
        }

        private void stopButton_Click(object sender, EventArgs e)
        {
            stopButton.Enabled = false;
            _shouldStop = true;
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Polling is stopped and its thread waited for, so the ports are closed before the
        /// dialog goes away. Messages are pumped meanwhile for the thread's Invoke calls.
        /// </summary>
        private void vibSensorTestingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            _shouldStop = true;
            while (pollThread != null && pollThread.IsAlive)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Opens every unit's port, then queries the state of each in turn until Stop. The first
        /// answer of a unit is kept; vibration is detected once its vibration accumulator or
        /// contact status differs from it. A unit that fails shows the error and is asked again
        /// in the next round.
        /// </summary>
        private void pollUnits()
        {
            SerialPort[] ports = new SerialPort[comPorts.Length];
            cQueryStateResponse[] firstState = new cQueryStateResponse[comPorts.Length];
            bool[] detected = new bool[comPorts.Length];
            cQueryStateResponse state = new cQueryStateResponse();

            try
            {
                for (int i = 0; i < comPorts.Length && !_shouldStop; i++)
                {
                    try
                    {
                        ports[i] = new SerialPort(comPorts[i], 9600, Parity.None, 8, StopBits.One);
                        SmartOneSerial.openPort(ports[i]);
                    }
                    catch (Exception f)
                    {
                        setUnitRow(i, "Error: " + f.Message, "", "");
                        logWrite.generalLogWriting("|vib| Exception -> " + f.Message + "," + comPorts[i]);
                    }
                }

                while (!_shouldStop)
                {
                    for (int i = 0; i < comPorts.Length && !_shouldStop; i++)
                    {
                        // A port that did not open keeps its error and is left out.
                        if (ports[i] == null || !ports[i].IsOpen)
                            continue;
                        try
                        {
                            string error = queryState(ports[i]);
                            if (error != null)
                            {
                                setUnitRow(i, "Error: " + error, "", "");
                                logWrite.generalLogWriting(error + "," + comPorts[i]);
                                continue;
                            }
                            byte[] statePayload = new byte[21];
                            Array.ConstrainedCopy(RXBuffer, 3, statePayload, 0, statePayload.Length);
                            state.UpdateVariables(statePayload);

                            if (firstState[i] == null)
                                firstState[i] = state.Clone() as cQueryStateResponse;
                            if (state.VibAccum != firstState[i].VibAccum || state.ContactStatus != firstState[i].ContactStatus)
                                detected[i] = true;

                            setUnitRow(i, detected[i] ? "Detected" : "None", state.VibAccum.ToString(), "0x" + state.ContactStatus.ToString("X2"));
                        }
                        catch (Exception f)
                        {
                            setUnitRow(i, "Error: " + f.Message, "", "");
                            logWrite.generalLogWriting("|vib| Exception -> " + f.Message + "," + comPorts[i]);
                        }
                    }
                    System.Threading.Thread.Sleep(500);
                }
            }
            finally
            {
                foreach (SerialPort port in ports)
                {
                    if (port == null)
                        continue;
                    if (port.IsOpen)
                        port.Close();
                    port.Dispose();
                }
                pollingDone();
            }
        }

        /// <summary>
        /// Sends the query-state request and reads its reply into RXBuffer. Returns null for a good
        /// reply, else the error.
        /// </summary>
        private string queryState(SerialPort port)
        {
            SmartOneSerial.sendAndReceive(port, txBuffer, RXBuffer);

            if (RXBuffer[1] > 50 || !CRCFunctions.Check16CRC(RXBuffer))
                return "CRC Error -> 0x" + txBuffer[2].ToString("X");
            if (RXBuffer[2] != txBuffer[2] || RXBuffer[1] != 26)
                return "Response Error -> 0x" + txBuffer[2].ToString("X");
            return null;
        }

        private void setUnitRow(int index, string vibration, string vibAccum, string contactStatus)
        {
            if (vibSensorListView.InvokeRequired)
            {
                SetUnitRowCallback callback = new SetUnitRowCallback(setUnitRow);
                this.Invoke(callback, new object[] { index, vibration, vibAccum, contactStatus });
            }
            else
            {
                ListViewItem item = vibSensorListView.Items[index];
                item.SubItems[2].Text = vibration;
                // On an error the last values read stay shown.
                if (vibAccum != "")
                {
                    item.SubItems[3].Text = vibAccum;
                    item.SubItems[4].Text = contactStatus;
                }
            }
        }

        private void pollingDone()
        {
            if (startButton.InvokeRequired)
            {
                PollingDoneCallback callback = new PollingDoneCallback(pollingDone);
                this.Invoke(callback);
            }
            else
            {
                startButton.Enabled = true;
                stopButton.Enabled = false;
            }
        }
    }
}
