using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace SMARTONEB
{
    partial class geminiConfigToolForm
    {
        private static void errorLogWrite(string Message, string COMS)
        {
            const string logPath = "C:/Taltevia/Files/Error.Log2";
            if (!File.Exists(logPath)) File.Create(logPath).Dispose();
            using (StreamWriter writer = new StreamWriter(logPath, true))
            {
                Trace.Indent();
                Trace.WriteLine(DateTime.Now.ToLocalTime().ToString("HH:mm:ss") + " | " + Message);
                Trace.Unindent();
                string newLine = writer.NewLine;
                writer.Write(DateTime.Now.Date.ToShortDateString() + ",");
                writer.Write(DateTime.Now.ToLocalTime().ToString("HH:mm") + ",");
                writer.Write(Message + ",");
                writer.Write(COMS + newLine);
            }
        }

        public bool isSmartOneC(uint esn)
        {
            if (esn > 2599999u && esn < 2700000u)
            {
                _areAnySmartOneC = true;
                return true;
            }
            return false;
        }

        private void resetMixedProductsWithMotionText()
        {
            mixedProductsWithMotion = "Configuration settings were requested from chosen device.\nBoth SmartOne Bs and SmartOne Cs were detected.\nFACTORY DEFAULT vibration detection settings for alternate device will be loaded onto form.\nIf using motion, please verify desired motion detection settings before programming devices.";
        }

        private void listViewAdd(ListViewItem lvi)
        {
            if (firmwareESNListView.InvokeRequired)
            {
                SetListViewCallback callback = new SetListViewCallback(listViewAdd);
                this.Invoke(callback, new object[] { lvi });
            }
            else
            {
                firmwareESNListView.Items.Add(lvi);
                ESNColumnHeader.Text = "ESN - (" + firmwareESNListView.Items.Count.ToString() + ")";
                ESNColumnHeader.Width = -2;
                COMSColumnHeader.Width = -2;
                TIFWVersionColumnHeader.Width = -2;
                firmwareESNListView.Refresh();
            }
        }

        private void progressBarIncrement(int myInt, int myDivisor)
        {
            if (progressBar1.InvokeRequired)
            {
                SetIntCallback2 callback = new SetIntCallback2(progressBarIncrement);
                this.Invoke(callback, new object[] { myDivisor, myInt });
            }
            else
            {
                int step = progressBar1.Maximum / myDivisor / myInt;
                progressBar1.Increment(step);
            }
        }

        private void progressBarValue(int myInt)
        {
            if (progressBar1.InvokeRequired)
            {
                SetIntCallback callback = new SetIntCallback(progressBarValue);
                this.Invoke(callback, new object[] { myInt });
            }
            else
            {
                progressBar1.Value = myInt;
            }
        }

        private void talkToDeviceEnable(bool myBool)
        {
            if (refreshESNButton.InvokeRequired || programButton.InvokeRequired || abortSearchButton.InvokeRequired || modeOfOperationGroupBox.InvokeRequired)
            {
                SetDeviceCallback callback = new SetDeviceCallback(talkToDeviceEnable);
                this.Invoke(callback, new object[] { myBool });
            }
            else
            {
                if (!myBool)
                {
                    programButton.Enabled = myBool;
                    refreshESNButton.Visible = myBool;
                    abortSearchButton.Visible = !myBool;
                }
                else if (firmwareESNListView.Items.Count > 0)
                {
                    programButton.Enabled = myBool;
                    refreshESNButton.Visible = myBool;
                    abortSearchButton.Visible = !myBool;
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    refreshESNButton.Visible = myBool;
                    abortSearchButton.Visible = !myBool;
                    this.Cursor = Cursors.Default;
                }
            }

            if (!myBool)
            {
                readConfigurationFromDeviceToolStripMenuItem.Enabled = myBool;
                deviceTestingToolStripMenuItem.Enabled = myBool;
                loadStatisticalInformationToolStripMenuItem.Enabled = myBool;
                testVibrationSensorSensitivityToolStripMenuItem.Enabled = myBool;
                test2ToolStripMenuItem.Enabled = myBool;
                if (engrVersion)
                {
                    test2ToolStripMenuItem.Visible = true;
                }
            }
            else if (firmwareESNListView.Items.Count > 0)
            {
                readConfigurationFromDeviceToolStripMenuItem.Enabled = myBool;
                deviceTestingToolStripMenuItem.Enabled = myBool;
                loadStatisticalInformationToolStripMenuItem.Enabled = myBool;
                testVibrationSensorSensitivityToolStripMenuItem.Enabled = myBool;
                test2ToolStripMenuItem.Enabled = myBool;
            }
        }

        private void woMotionReportingRadioButton_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void fileToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void relocationModeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void changeOfLocationModeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void wMotionReportingRadioButton_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void intervalOutsideCOLInMotion_NUD(object sender, KeyPressEventArgs e)
        {
        }

        private void intervalOutsideCOLAtRest_NUD(object sender, KeyPressEventArgs e)
        {
        }

        private void intervalInsideCOL_NUD(object sender, KeyPressEventArgs e)
        {
        }

        private void COLDeterminationInterval_NUD(object sender, KeyPressEventArgs e)
        {
        }

        private void welcome_Click(object sender, EventArgs e)
        {
            this.displayMessage(mixedProductAlertTextWelcome, "Mixed Products Welcome", LEFTJ);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
