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
                return;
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

        private void geminiConfigToolForm_Load(object sender, EventArgs e)
        {
            // A configuration file given on the command line is opened as a dropped file is.
            if (fileName != null)
                handleDraggedFile(fileName);
        }

        private void geminiConfigToolForm_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }

        private void geminiConfigToolForm_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            handleDraggedFile(files[0]);
        }

        // The borderless window is moved by dragging its top panel, which sits at the form's origin.
        private void geminiPanel_MouseDown(object sender, MouseEventArgs e)
        {
            drag = true;
            start_point = new System.Drawing.Point(e.X, e.Y);
        }

        private void geminiPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (drag)
                this.Location = new System.Drawing.Point(Cursor.Position.X - start_point.X, Cursor.Position.Y - start_point.Y);
        }

        private void geminiPanel_MouseUp(object sender, MouseEventArgs e)
        {
            drag = false;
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.geminiPanel = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.TalteviaMenuStrip = new System.Windows.Forms.MenuStrip();
            this.questionMarkButton = new System.Windows.Forms.Button();
            this.minimizeButton = new System.Windows.Forms.Button();
            this.redXButton = new System.Windows.Forms.Button();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newDefaultConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readConfigurationFromDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openProgrammingHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceTestingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testVibrationSensorSensitivityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.test2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadStatisticalInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutTalteviaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fAQToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mixedProductsWelcomeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.productSpecificationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smartOneBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smartOneCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webSiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smartOneBToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.smartOneCToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerLabel = new System.Windows.Forms.Label();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.backButton = new System.Windows.Forms.Button();
            this.nextButton = new System.Windows.Forms.Button();
            this.modeOfOperationTabPage = new System.Windows.Forms.TabPage();
            this.modeOfOperationGroupBox = new System.Windows.Forms.GroupBox();
            this.trackingModeRadioButton = new System.Windows.Forms.RadioButton();
            this.motionModePanel = new System.Windows.Forms.Panel();
            this.wMotionReportingRadioButton = new System.Windows.Forms.RadioButton();
            this.woMotionReportingRadioButton = new System.Windows.Forms.RadioButton();
            this.relocationModeRadioButton = new System.Windows.Forms.RadioButton();
            this.changeOfLocationModeRadioButton = new System.Windows.Forms.RadioButton();
            this.motionSettingsTabPage = new System.Windows.Forms.TabPage();
            this.motionSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.inMotionMessageCheckBox = new System.Windows.Forms.CheckBox();
            this.inMotionMessagePanel = new System.Windows.Forms.Panel();
            this.motionTrackerInMotionLabel = new System.Windows.Forms.Label();
            this.inMotionIntervalDaysNUD = new myNUD();
            this.InMotionDaysLabel = new System.Windows.Forms.Label();
            this.inMotionIntervalHoursNUD = new myNUD();
            this.InMotionHoursLabel = new System.Windows.Forms.Label();
            this.inMotionIntervalMinsNUD = new myNUD();
            this.InMotionMinsLabel = new System.Windows.Forms.Label();
            this.motDetectionSettingsButton = new System.Windows.Forms.Button();
            this.vibrationSettingsButton = new System.Windows.Forms.Button();
            this.locationMessagesTabPage = new System.Windows.Forms.TabPage();
            this.messagePanel = new System.Windows.Forms.Panel();
            this.intervalMessageRadioButton = new System.Windows.Forms.RadioButton();
            this.timesOfDayMessageRadioButton = new System.Windows.Forms.RadioButton();
            this.messageIntervalGroupBox = new System.Windows.Forms.GroupBox();
            this.daysNUD = new myNUD();
            this.daysLabel = new System.Windows.Forms.Label();
            this.hoursNUD = new myNUD();
            this.hoursLabel = new System.Windows.Forms.Label();
            this.minsNUD = new myNUD();
            this.minsLabel = new System.Windows.Forms.Label();
            this.addButton = new System.Windows.Forms.Button();
            this.messageListBox = new System.Windows.Forms.ListBox();
            this.timeIntervalListBox = new System.Windows.Forms.ListBox();
            this.removeButton = new System.Windows.Forms.Button();
            this.clearButton = new System.Windows.Forms.Button();
            this.CPU_TimePanel = new System.Windows.Forms.Panel();
            this.currentLocalTimeLabel = new System.Windows.Forms.Label();
            this.localTimeListBox = new System.Windows.Forms.ListBox();
            this.currentGMTTimeLabel = new System.Windows.Forms.Label();
            this.GMTTimeListBox2 = new System.Windows.Forms.ListBox();
            this.TimesOfDay_Panel = new System.Windows.Forms.Panel();
            this.accumulationRB = new System.Windows.Forms.RadioButton();
            this.locationRadioButton = new System.Windows.Forms.RadioButton();
            this.inputSettingsTabPage = new System.Windows.Forms.TabPage();
            this.inputStateMessageGroupBox = new System.Windows.Forms.GroupBox();
            this.inputStateMessageTabControl = new System.Windows.Forms.TabControl();
            this.inputMessageIntervalGroupBox = new System.Windows.Forms.GroupBox();
            this.inputMessageIntervalTabControl = new System.Windows.Forms.TabControl();
            this.accumulateCountMessageGroupBox = new System.Windows.Forms.GroupBox();
            this.accumulateCountMessageTabControl = new System.Windows.Forms.TabControl();
            this.inputStateMessageInput1TabPage = new System.Windows.Forms.TabPage();
            this.input1ChangeState_EnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.input1Panel = new System.Windows.Forms.Panel();
            this.input1StateLabel = new System.Windows.Forms.Label();
            this.input1OpensRadioButton = new System.Windows.Forms.RadioButton();
            this.input1ClosesRadioButton = new System.Windows.Forms.RadioButton();
            this.input1BothRadioButton = new System.Windows.Forms.RadioButton();
            this.input1SendMessage_ComboBox = new System.Windows.Forms.ComboBox();
            this.inputStateMessageInput2TabPage = new System.Windows.Forms.TabPage();
            this.input2ChangeState_EnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.input2Panel = new System.Windows.Forms.Panel();
            this.input2StateLabel = new System.Windows.Forms.Label();
            this.input2OpensRadioButton = new System.Windows.Forms.RadioButton();
            this.input2ClosesRadioButton = new System.Windows.Forms.RadioButton();
            this.input2BothRadioButton = new System.Windows.Forms.RadioButton();
            this.input2SendMessage_ComboBox = new System.Windows.Forms.ComboBox();
            this.inputStateMessageVibTabPage = new System.Windows.Forms.TabPage();
            this.vibChangeState_EnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.vibPanel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.vibEntersRadioButton = new System.Windows.Forms.RadioButton();
            this.vibExitsRadioButton = new System.Windows.Forms.RadioButton();
            this.vibBothRadioButton = new System.Windows.Forms.RadioButton();
            this.vibSendMessage_ComboBox = new System.Windows.Forms.ComboBox();
            this.inputMessageIntervalInput1TabPage = new System.Windows.Forms.TabPage();
            this.input1Interval_EnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.input1IntervalLabel = new System.Windows.Forms.Label();
            this.input1SendMessagePanel = new System.Windows.Forms.Panel();
            this.input1IntervalOpenedRadioButton = new System.Windows.Forms.RadioButton();
            this.input1IntervalClosedRadioButton = new System.Windows.Forms.RadioButton();
            this.inputMessageIntervalInput2TabPage = new System.Windows.Forms.TabPage();
            this.input2Interval_EnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.input2IntervalLabel = new System.Windows.Forms.Label();
            this.input2SendMessagePanel = new System.Windows.Forms.Panel();
            this.input2IntervalOpenedRadioButton = new System.Windows.Forms.RadioButton();
            this.input2IntervalClosedRadioButton = new System.Windows.Forms.RadioButton();
            this.inputMessageIntervalVibTabPage = new System.Windows.Forms.TabPage();
            this.vibInterval_EnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.vibSendMessagePanel = new System.Windows.Forms.Panel();
            this.vibIntervalSOVRadioButton = new System.Windows.Forms.RadioButton();
            this.vibIntervalSOLVRadioButton = new System.Windows.Forms.RadioButton();
            this.InputIntervalWhilePanel = new System.Windows.Forms.Panel();
            this.InputIntervalLabel = new System.Windows.Forms.Label();
            this.inputIntervalDaysNUD = new myNUD();
            this.inputIntervalWhileDaysLabel = new System.Windows.Forms.Label();
            this.inputIntervalHoursNUD = new myNUD();
            this.inputIntervalWhileHoursLabel = new System.Windows.Forms.Label();
            this.inputIntervalMinsNUD = new myNUD();
            this.inputIntervalWhileMinsLabel = new System.Windows.Forms.Label();
            this.accumulateCountMessageInput1TabPage = new System.Windows.Forms.TabPage();
            this.accumulateInput1CheckBox = new System.Windows.Forms.CheckBox();
            this.input1AccumulateHoursLabel = new System.Windows.Forms.Label();
            this.countInput1CheckBox = new System.Windows.Forms.CheckBox();
            this.input1CountEventsLabel = new System.Windows.Forms.Label();
            this.accumulateCountMessageInput1Panel = new System.Windows.Forms.Panel();
            this.accumulateCountInput1OpenedRadioButton = new System.Windows.Forms.RadioButton();
            this.accumulateCountInput1ClosedRadioButton = new System.Windows.Forms.RadioButton();
            this.accumulateCountInput1SendPanel = new System.Windows.Forms.Panel();
            this.sendAccumCountInput1Label = new System.Windows.Forms.Label();
            this.input1AccumHoursNUD = new myNUD();
            this.accumHoursInput1Label = new System.Windows.Forms.Label();
            this.input1CountEventsNUD = new myNUD();
            this.countEventsInput1Label = new System.Windows.Forms.Label();
            this.accumulateCountMessageInput2TabPage = new System.Windows.Forms.TabPage();
            this.accumulateInput2CheckBox = new System.Windows.Forms.CheckBox();
            this.input2AccumulateHoursLabel = new System.Windows.Forms.Label();
            this.countInput2CheckBox = new System.Windows.Forms.CheckBox();
            this.input2CountEventsLabel = new System.Windows.Forms.Label();
            this.accumulateCountMessageInput2Panel = new System.Windows.Forms.Panel();
            this.accumulateCountInput2OpenedRadioButton = new System.Windows.Forms.RadioButton();
            this.accumulateCountInput2ClosedRadioButton = new System.Windows.Forms.RadioButton();
            this.accumulateCountInput2SendPanel = new System.Windows.Forms.Panel();
            this.sendAccumCountInput2Label = new System.Windows.Forms.Label();
            this.input2AccumHoursNUD = new myNUD();
            this.accumHoursInput2Label = new System.Windows.Forms.Label();
            this.input2CountEventsNUD = new myNUD();
            this.countEventsInput2Label = new System.Windows.Forms.Label();
            this.accumulateCountMessageVibTabPage = new System.Windows.Forms.TabPage();
            this.accumulateCountVibrationCheckBox = new System.Windows.Forms.CheckBox();
            this.accumCountVibrationLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.accumulateHoursRadioButtonPanel = new System.Windows.Forms.Panel();
            this.accumulateCountVibSOVRadioButton = new System.Windows.Forms.RadioButton();
            this.accumulateCountVibSOLVRadioButton = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.accumulateCountVibrationSendPanel = new System.Windows.Forms.Panel();
            this.sendAccumCountVibrationLabel = new System.Windows.Forms.Label();
            this.vibrationAccumHoursNUD = new myNUD();
            this.accumHoursVibrationLabel = new System.Windows.Forms.Label();
            this.accumulateCountMessageIntervalPanel = new System.Windows.Forms.Panel();
            this.accumIntervalLabel = new System.Windows.Forms.Label();
            this.accumCountMessageIntervalCheckBox = new System.Windows.Forms.CheckBox();
            this.TimeOfDay_CB = new System.Windows.Forms.CheckBox();
            this.accumCountMessageIntervalPanel = new System.Windows.Forms.Panel();
            this.accumulateCountDaysNUD = new myNUD();
            this.accumCountIntervalDaysLabel = new System.Windows.Forms.Label();
            this.accumulateCountHoursNUD = new myNUD();
            this.accumCountIntervalHoursLabel = new System.Windows.Forms.Label();
            this.accumulateCountMinsNUD = new myNUD();
            this.accumCountIntervalMinsLabel = new System.Windows.Forms.Label();
            this.AccumulateTimesOfDay_Label = new System.Windows.Forms.Label();
            this.optionsTabPage = new System.Windows.Forms.TabPage();
            this.OptionsGroupBox = new System.Windows.Forms.GroupBox();
            this.statisticsIntervalCheckBox = new System.Windows.Forms.CheckBox();
            this.statisticsIntervalLabel = new System.Windows.Forms.Label();
            this.statisticsIntervalPanel = new System.Windows.Forms.Panel();
            this.statisticsIntervalDaysNUD = new myNUD();
            this.statisticsIntervalDaysLabel = new System.Windows.Forms.Label();
            this.statisticsIntervalHoursNUD = new myNUD();
            this.statisticsIntervalHoursLabel = new System.Windows.Forms.Label();
            this.statisticsIntervalMinsNUD = new myNUD();
            this.statisticsIntervalMinsLabel = new System.Windows.Forms.Label();
            this.replaceBatteryIntervalCheckBox = new System.Windows.Forms.CheckBox();
            this.replaceBatteryIntervalLabel = new System.Windows.Forms.Label();
            this.replaceBatteryIntervalPanel = new System.Windows.Forms.Panel();
            this.replaceBatteryIntervalDaysNUD = new myNUD();
            this.replaceBattIntervalDaysLabel = new System.Windows.Forms.Label();
            this.replaceBatteryIntervalHoursNUD = new myNUD();
            this.replaceBattIntervalHoursLabel = new System.Windows.Forms.Label();
            this.replaceBatteryIntervalMinsNUD = new myNUD();
            this.replaceBattIntervalMinsLabel = new System.Windows.Forms.Label();
            this.unitTurnedOnMessageLabel = new System.Windows.Forms.Label();
            this.insideSquareTabPage = new System.Windows.Forms.TabPage();
            this.COL_RelAreaGroupBox = new System.Windows.Forms.GroupBox();
            this.distanceOutsideCOLSquareLabel = new System.Windows.Forms.Label();
            this.insideSquareDistanceNUD = new myNUD();
            this.insideSquareDistanceComboBox = new System.Windows.Forms.ComboBox();
            this.insideCOLIntervalEnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.insideCOLIntervalNumericPanel = new System.Windows.Forms.Panel();
            this.messageIntervalInsideCOLLabel = new System.Windows.Forms.Label();
            this.intervalInsideCOLDaysNUD = new myNUD();
            this.insideCOLDaysLabel = new System.Windows.Forms.Label();
            this.intervalInsideCOLHoursNUD = new myNUD();
            this.insideCOLHoursLabel = new System.Windows.Forms.Label();
            this.intervalInsideCOLMinsNUD = new myNUD();
            this.insideCOLMinsLabel = new System.Windows.Forms.Label();
            this.insideCOLCheckRateLabel = new System.Windows.Forms.Label();
            this.COLDeterminationIntervalDaysNUD = new myNUD();
            this.SOVDaysLabel = new System.Windows.Forms.Label();
            this.COLDeterminationIntervalHoursNUD = new myNUD();
            this.SOVHoursLabel = new System.Windows.Forms.Label();
            this.COLDeterminationIntervalMinsNUD = new myNUD();
            this.SOVMinsLabel = new System.Windows.Forms.Label();
            this.leavingGeoRangeGroupBox = new System.Windows.Forms.GroupBox();
            this.messageIntervalOutsideCOLLabel = new System.Windows.Forms.Label();
            this.intervalOutsideCOLInMotionDaysNUD = new myNUD();
            this.inMotionOutsideDaysLabel = new System.Windows.Forms.Label();
            this.intervalOutsideCOLInMotionHoursNUD = new myNUD();
            this.inMotionOutsideHoursLabel = new System.Windows.Forms.Label();
            this.intervalOutsideCOLInMotionMinsNUD = new myNUD();
            this.inMotionOutsideMinsLabel = new System.Windows.Forms.Label();
            this.changeOfLocationMessagePanel = new System.Windows.Forms.Panel();
            this.outsideCOLAtRestIntervalCheckBox = new System.Windows.Forms.CheckBox();
            this.outsideCOLAtRestIntervalPanel = new System.Windows.Forms.Panel();
            this.intervalOutsideCOLAtRestDaysLabel = new System.Windows.Forms.Label();
            this.intervalOutsideCOLAtRestDaysNUD = new myNUD();
            this.atRestOutsideDaysLabel = new System.Windows.Forms.Label();
            this.intervalOutsideCOLAtRestHoursNUD = new myNUD();
            this.atRestOutsideHoursLabel = new System.Windows.Forms.Label();
            this.intervalOutsideCOLAtRestMinsNUD = new myNUD();
            this.atRestOutsideMinsLabel = new System.Windows.Forms.Label();
            this.relocationRecenteringMessagePanel = new System.Windows.Forms.Panel();
            this.relocationAtRestMessageCheckBox = new System.Windows.Forms.CheckBox();
            this.COL_ReCenterMessageLabel = new System.Windows.Forms.Label();
            this.vibeSensorSettingsButton2 = new System.Windows.Forms.Button();
            this.refreshESNButton = new System.Windows.Forms.Button();
            this.abortSearchButton = new System.Windows.Forms.Button();
            this.firmwareESNListView = new System.Windows.Forms.ListView();
            this.ESNColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.TIFWVersionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.COMSColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.viewConfigSummaryButton = new System.Windows.Forms.Button();
            this.programButton = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.TalteviaTimer = new System.Windows.Forms.Timer(this.components);
            this.toolTipTimer = new System.Windows.Forms.Timer(this.components);
            this.geminiLoadFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.geminiSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.geminiPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.TalteviaMenuStrip.SuspendLayout();
            this.mainTabControl.SuspendLayout();
            this.modeOfOperationTabPage.SuspendLayout();
            this.modeOfOperationGroupBox.SuspendLayout();
            this.motionModePanel.SuspendLayout();
            this.motionSettingsTabPage.SuspendLayout();
            this.motionSettingsGroupBox.SuspendLayout();
            this.inMotionMessagePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inMotionIntervalDaysNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inMotionIntervalHoursNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inMotionIntervalMinsNUD)).BeginInit();
            this.locationMessagesTabPage.SuspendLayout();
            this.messagePanel.SuspendLayout();
            this.messageIntervalGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.daysNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hoursNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minsNUD)).BeginInit();
            this.CPU_TimePanel.SuspendLayout();
            this.TimesOfDay_Panel.SuspendLayout();
            this.inputSettingsTabPage.SuspendLayout();
            this.inputStateMessageGroupBox.SuspendLayout();
            this.inputStateMessageTabControl.SuspendLayout();
            this.inputMessageIntervalGroupBox.SuspendLayout();
            this.inputMessageIntervalTabControl.SuspendLayout();
            this.accumulateCountMessageGroupBox.SuspendLayout();
            this.accumulateCountMessageTabControl.SuspendLayout();
            this.inputStateMessageInput1TabPage.SuspendLayout();
            this.input1Panel.SuspendLayout();
            this.inputStateMessageInput2TabPage.SuspendLayout();
            this.input2Panel.SuspendLayout();
            this.inputStateMessageVibTabPage.SuspendLayout();
            this.vibPanel.SuspendLayout();
            this.inputMessageIntervalInput1TabPage.SuspendLayout();
            this.input1SendMessagePanel.SuspendLayout();
            this.inputMessageIntervalInput2TabPage.SuspendLayout();
            this.input2SendMessagePanel.SuspendLayout();
            this.inputMessageIntervalVibTabPage.SuspendLayout();
            this.vibSendMessagePanel.SuspendLayout();
            this.InputIntervalWhilePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inputIntervalDaysNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputIntervalHoursNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputIntervalMinsNUD)).BeginInit();
            this.accumulateCountMessageInput1TabPage.SuspendLayout();
            this.accumulateCountMessageInput1Panel.SuspendLayout();
            this.accumulateCountInput1SendPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.input1AccumHoursNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.input1CountEventsNUD)).BeginInit();
            this.accumulateCountMessageInput2TabPage.SuspendLayout();
            this.accumulateCountMessageInput2Panel.SuspendLayout();
            this.accumulateCountInput2SendPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.input2AccumHoursNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.input2CountEventsNUD)).BeginInit();
            this.accumulateCountMessageVibTabPage.SuspendLayout();
            this.accumulateHoursRadioButtonPanel.SuspendLayout();
            this.accumulateCountVibrationSendPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vibrationAccumHoursNUD)).BeginInit();
            this.accumulateCountMessageIntervalPanel.SuspendLayout();
            this.accumCountMessageIntervalPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accumulateCountDaysNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accumulateCountHoursNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accumulateCountMinsNUD)).BeginInit();
            this.optionsTabPage.SuspendLayout();
            this.OptionsGroupBox.SuspendLayout();
            this.statisticsIntervalPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statisticsIntervalDaysNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statisticsIntervalHoursNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statisticsIntervalMinsNUD)).BeginInit();
            this.replaceBatteryIntervalPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.replaceBatteryIntervalDaysNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.replaceBatteryIntervalHoursNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.replaceBatteryIntervalMinsNUD)).BeginInit();
            this.insideSquareTabPage.SuspendLayout();
            this.COL_RelAreaGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.insideSquareDistanceNUD)).BeginInit();
            this.insideCOLIntervalNumericPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalInsideCOLDaysNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalInsideCOLHoursNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalInsideCOLMinsNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.COLDeterminationIntervalDaysNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.COLDeterminationIntervalHoursNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.COLDeterminationIntervalMinsNUD)).BeginInit();
            this.leavingGeoRangeGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalOutsideCOLInMotionDaysNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalOutsideCOLInMotionHoursNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalOutsideCOLInMotionMinsNUD)).BeginInit();
            this.changeOfLocationMessagePanel.SuspendLayout();
            this.outsideCOLAtRestIntervalPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalOutsideCOLAtRestDaysNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalOutsideCOLAtRestHoursNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalOutsideCOLAtRestMinsNUD)).BeginInit();
            this.relocationRecenteringMessagePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // geminiPanel
            // 
            this.geminiPanel.Controls.Add(this.pictureBox1);
            this.geminiPanel.Controls.Add(this.TalteviaMenuStrip);
            this.geminiPanel.Controls.Add(this.questionMarkButton);
            this.geminiPanel.Controls.Add(this.minimizeButton);
            this.geminiPanel.Controls.Add(this.redXButton);
            this.geminiPanel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.geminiPanel.Location = new System.Drawing.Point(0, 0);
            this.geminiPanel.Name = "geminiPanel";
            this.geminiPanel.Size = new System.Drawing.Size(940, 32);
            this.geminiPanel.TabIndex = 0;
            this.geminiPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.geminiPanel_MouseDown);
            this.geminiPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.geminiPanel_MouseMove);
            this.geminiPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.geminiPanel_MouseUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Location = new System.Drawing.Point(6, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.TabStop = false;
            // 
            // TalteviaMenuStrip
            // 
            this.TalteviaMenuStrip.BackColor = System.Drawing.Color.LightSteelBlue;
            this.TalteviaMenuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.TalteviaMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.TalteviaMenuStrip.Location = new System.Drawing.Point(36, 4);
            this.TalteviaMenuStrip.Name = "TalteviaMenuStrip";
            this.TalteviaMenuStrip.Size = new System.Drawing.Size(190, 24);
            this.TalteviaMenuStrip.Text = "TalteviaMenuStrip";
            // 
            // questionMarkButton
            // 
            this.questionMarkButton.BackgroundImage = global::SMARTONEB.Properties.Resources.question;
            this.questionMarkButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.questionMarkButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.questionMarkButton.ForeColor = System.Drawing.Color.Black;
            this.questionMarkButton.FlatAppearance.BorderSize = 0;
            this.questionMarkButton.Location = new System.Drawing.Point(852, 4);
            this.questionMarkButton.Name = "questionMarkButton";
            this.questionMarkButton.Size = new System.Drawing.Size(24, 24);
            this.questionMarkButton.TabIndex = 0;
            this.questionMarkButton.Text = "?";
            this.questionMarkButton.UseVisualStyleBackColor = true;
            this.questionMarkButton.Click += new System.EventHandler(this.questionMarkButton_Click);
            this.questionMarkButton.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.questionMarkButton.MouseHover += new System.EventHandler(this.Button_MouseHover);
            this.questionMarkButton.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // minimizeButton
            // 
            this.minimizeButton.BackgroundImage = global::SMARTONEB.Properties.Resources.minimize;
            this.minimizeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.minimizeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.minimizeButton.ForeColor = System.Drawing.Color.Black;
            this.minimizeButton.FlatAppearance.BorderSize = 0;
            this.minimizeButton.Location = new System.Drawing.Point(880, 4);
            this.minimizeButton.Name = "minimizeButton";
            this.minimizeButton.Size = new System.Drawing.Size(24, 24);
            this.minimizeButton.TabIndex = 1;
            this.minimizeButton.Text = "_";
            this.minimizeButton.UseVisualStyleBackColor = true;
            this.minimizeButton.Click += new System.EventHandler(this.minimizeButton_Click);
            this.minimizeButton.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.minimizeButton.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // redXButton
            // 
            this.redXButton.BackgroundImage = global::SMARTONEB.Properties.Resources.RedX;
            this.redXButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.redXButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.redXButton.ForeColor = System.Drawing.Color.Black;
            this.redXButton.FlatAppearance.BorderSize = 0;
            this.redXButton.Location = new System.Drawing.Point(908, 4);
            this.redXButton.Name = "redXButton";
            this.redXButton.Size = new System.Drawing.Size(24, 24);
            this.redXButton.TabIndex = 2;
            this.redXButton.Text = "X";
            this.redXButton.UseVisualStyleBackColor = true;
            this.redXButton.Click += new System.EventHandler(this.redXButton_Click);
            this.redXButton.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.redXButton.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newDefaultConfigurationToolStripMenuItem,
            this.loadConfigurationToolStripMenuItem,
            this.readConfigurationFromDeviceToolStripMenuItem,
            this.saveConfigurationToolStripMenuItem,
            this.openProgrammingHistoryToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            this.fileToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            // 
            // newDefaultConfigurationToolStripMenuItem
            // 
            this.newDefaultConfigurationToolStripMenuItem.Name = "newDefaultConfigurationToolStripMenuItem";
            this.newDefaultConfigurationToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.newDefaultConfigurationToolStripMenuItem.Text = "New Default Configuration";
            this.newDefaultConfigurationToolStripMenuItem.Click += new System.EventHandler(this.newDefaultConfigurationToolStripMenuItem_Click);
            // 
            // loadConfigurationToolStripMenuItem
            // 
            this.loadConfigurationToolStripMenuItem.Name = "loadConfigurationToolStripMenuItem";
            this.loadConfigurationToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.loadConfigurationToolStripMenuItem.Text = "Load Configuration...";
            this.loadConfigurationToolStripMenuItem.Click += new System.EventHandler(this.loadConfigurationToolStripMenuItem_Click);
            // 
            // readConfigurationFromDeviceToolStripMenuItem
            // 
            this.readConfigurationFromDeviceToolStripMenuItem.Enabled = false;
            this.readConfigurationFromDeviceToolStripMenuItem.Name = "readConfigurationFromDeviceToolStripMenuItem";
            this.readConfigurationFromDeviceToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.readConfigurationFromDeviceToolStripMenuItem.Text = "Read Configuration from Device";
            this.readConfigurationFromDeviceToolStripMenuItem.Click += new System.EventHandler(this.readConfigurationFromDeviceToolStripMenuItem_Click);
            // 
            // saveConfigurationToolStripMenuItem
            // 
            this.saveConfigurationToolStripMenuItem.Name = "saveConfigurationToolStripMenuItem";
            this.saveConfigurationToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.saveConfigurationToolStripMenuItem.Text = "Save Configuration...";
            this.saveConfigurationToolStripMenuItem.Click += new System.EventHandler(this.saveConfigurationToolStripMenuItem_Click);
            // 
            // openProgrammingHistoryToolStripMenuItem
            // 
            this.openProgrammingHistoryToolStripMenuItem.Name = "openProgrammingHistoryToolStripMenuItem";
            this.openProgrammingHistoryToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.openProgrammingHistoryToolStripMenuItem.Text = "Open Programming History...";
            this.openProgrammingHistoryToolStripMenuItem.Click += new System.EventHandler(this.openProgrammingHistoryToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.redXButton_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deviceTestingToolStripMenuItem,
            this.loadStatisticalInformationToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // deviceTestingToolStripMenuItem
            // 
            this.deviceTestingToolStripMenuItem.Enabled = false;
            this.deviceTestingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.testVibrationSensorSensitivityToolStripMenuItem,
            this.test2ToolStripMenuItem});
            this.deviceTestingToolStripMenuItem.Name = "deviceTestingToolStripMenuItem";
            this.deviceTestingToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.deviceTestingToolStripMenuItem.Text = "Device Testing";
            // 
            // testVibrationSensorSensitivityToolStripMenuItem
            // 
            this.testVibrationSensorSensitivityToolStripMenuItem.Enabled = false;
            this.testVibrationSensorSensitivityToolStripMenuItem.Name = "testVibrationSensorSensitivityToolStripMenuItem";
            this.testVibrationSensorSensitivityToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.testVibrationSensorSensitivityToolStripMenuItem.Text = "Test Vibration Sensor Sensitivity";
            this.testVibrationSensorSensitivityToolStripMenuItem.Click += new System.EventHandler(this.testVibrationSensorSensitivityToolStripMenuItem_Click);
            // 
            // test2ToolStripMenuItem
            // 
            this.test2ToolStripMenuItem.Enabled = false;
            this.test2ToolStripMenuItem.Name = "test2ToolStripMenuItem";
            this.test2ToolStripMenuItem.Size = new System.Drawing.Size(82, 22);
            this.test2ToolStripMenuItem.Text = "Test 2";
            this.test2ToolStripMenuItem.Visible = false;
            this.test2ToolStripMenuItem.Click += new System.EventHandler(this.test2ToolStripMenuItem_Click);
            // 
            // loadStatisticalInformationToolStripMenuItem
            // 
            this.loadStatisticalInformationToolStripMenuItem.Enabled = false;
            this.loadStatisticalInformationToolStripMenuItem.Name = "loadStatisticalInformationToolStripMenuItem";
            this.loadStatisticalInformationToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.loadStatisticalInformationToolStripMenuItem.Text = "Load Statistical Information";
            this.loadStatisticalInformationToolStripMenuItem.Click += new System.EventHandler(this.loadStatisticalInformationToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutTalteviaToolStripMenuItem,
            this.fAQToolStripMenuItem,
            this.mixedProductsWelcomeToolStripMenuItem,
            this.productSpecificationToolStripMenuItem,
            this.webSiteToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutTalteviaToolStripMenuItem
            // 
            this.aboutTalteviaToolStripMenuItem.Name = "aboutTalteviaToolStripMenuItem";
            this.aboutTalteviaToolStripMenuItem.Size = new System.Drawing.Size(75, 22);
            this.aboutTalteviaToolStripMenuItem.Text = "About";
            this.aboutTalteviaToolStripMenuItem.Click += new System.EventHandler(this.aboutTalteviaToolStripMenuItem_Click);
            // 
            // fAQToolStripMenuItem
            // 
            this.fAQToolStripMenuItem.Name = "fAQToolStripMenuItem";
            this.fAQToolStripMenuItem.Size = new System.Drawing.Size(61, 22);
            this.fAQToolStripMenuItem.Text = "FAQ";
            // 
            // mixedProductsWelcomeToolStripMenuItem
            // 
            this.mixedProductsWelcomeToolStripMenuItem.Name = "mixedProductsWelcomeToolStripMenuItem";
            this.mixedProductsWelcomeToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.mixedProductsWelcomeToolStripMenuItem.Text = "Mixed Products Welcome";
            this.mixedProductsWelcomeToolStripMenuItem.Click += new System.EventHandler(this.welcome_Click);
            // 
            // productSpecificationToolStripMenuItem
            // 
            this.productSpecificationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smartOneBToolStripMenuItem,
            this.smartOneCToolStripMenuItem});
            this.productSpecificationToolStripMenuItem.Name = "productSpecificationToolStripMenuItem";
            this.productSpecificationToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.productSpecificationToolStripMenuItem.Text = "Product Specification";
            // 
            // smartOneBToolStripMenuItem
            // 
            this.smartOneBToolStripMenuItem.Name = "smartOneBToolStripMenuItem";
            this.smartOneBToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.smartOneBToolStripMenuItem.Text = "SmartOne B";
            this.smartOneBToolStripMenuItem.Click += new System.EventHandler(this.productSpecificationBToolStripMenuItem_Click);
            // 
            // smartOneCToolStripMenuItem
            // 
            this.smartOneCToolStripMenuItem.Name = "smartOneCToolStripMenuItem";
            this.smartOneCToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.smartOneCToolStripMenuItem.Text = "SmartOne C";
            this.smartOneCToolStripMenuItem.Click += new System.EventHandler(this.productSpecificationToolStripMenuItem_Click);
            // 
            // webSiteToolStripMenuItem
            // 
            this.webSiteToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smartOneBToolStripMenuItem1,
            this.smartOneCToolStripMenuItem1});
            this.webSiteToolStripMenuItem.Name = "webSiteToolStripMenuItem";
            this.webSiteToolStripMenuItem.Size = new System.Drawing.Size(96, 22);
            this.webSiteToolStripMenuItem.Text = "Web Site";
            // 
            // smartOneBToolStripMenuItem1
            // 
            this.smartOneBToolStripMenuItem1.Name = "smartOneBToolStripMenuItem1";
            this.smartOneBToolStripMenuItem1.Size = new System.Drawing.Size(110, 22);
            this.smartOneBToolStripMenuItem1.Text = "SmartOne B";
            this.smartOneBToolStripMenuItem1.Click += new System.EventHandler(this.sMARTONEWebsiteToolStripMenuItem_Click);
            // 
            // smartOneCToolStripMenuItem1
            // 
            this.smartOneCToolStripMenuItem1.Name = "smartOneCToolStripMenuItem1";
            this.smartOneCToolStripMenuItem1.Size = new System.Drawing.Size(110, 22);
            this.smartOneCToolStripMenuItem1.Text = "SmartOne C";
            this.smartOneCToolStripMenuItem1.Click += new System.EventHandler(this.sMARTONECWebsiteToolStripMenuItem_Click);
            // 
            // dividerLabel
            // 
            this.dividerLabel.AutoSize = false;
            this.dividerLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dividerLabel.Location = new System.Drawing.Point(0, 32);
            this.dividerLabel.Name = "dividerLabel";
            this.dividerLabel.Size = new System.Drawing.Size(940, 2);
            this.dividerLabel.TabIndex = 1;
            this.dividerLabel.Text = "";
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.modeOfOperationTabPage);
            this.mainTabControl.Controls.Add(this.motionSettingsTabPage);
            this.mainTabControl.Controls.Add(this.locationMessagesTabPage);
            this.mainTabControl.Controls.Add(this.inputSettingsTabPage);
            this.mainTabControl.Controls.Add(this.optionsTabPage);
            this.mainTabControl.Location = new System.Drawing.Point(8, 40);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.Size = new System.Drawing.Size(640, 520);
            this.mainTabControl.TabIndex = 2;
            this.mainTabControl.SelectedIndexChanged += new System.EventHandler(this.mainTabControl_SelectedIndexChanged);
            // 
            // backButton
            // 
            this.backButton.Enabled = false;
            this.backButton.Location = new System.Drawing.Point(8, 566);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(90, 28);
            this.backButton.TabIndex = 3;
            this.backButton.Text = "< Back";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // nextButton
            // 
            this.nextButton.Location = new System.Drawing.Point(558, 566);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(90, 28);
            this.nextButton.TabIndex = 4;
            this.nextButton.Text = "Next >";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // modeOfOperationTabPage
            // 
            this.modeOfOperationTabPage.Controls.Add(this.modeOfOperationGroupBox);
            this.modeOfOperationTabPage.BackColor = System.Drawing.Color.White;
            this.modeOfOperationTabPage.Location = new System.Drawing.Point(4, 22);
            this.modeOfOperationTabPage.Name = "modeOfOperationTabPage";
            this.modeOfOperationTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.modeOfOperationTabPage.Size = new System.Drawing.Size(632, 494);
            this.modeOfOperationTabPage.TabIndex = 0;
            this.modeOfOperationTabPage.Text = "Mode of Operation";
            // 
            // modeOfOperationGroupBox
            // 
            this.modeOfOperationGroupBox.Controls.Add(this.trackingModeRadioButton);
            this.modeOfOperationGroupBox.Controls.Add(this.motionModePanel);
            this.modeOfOperationGroupBox.Controls.Add(this.relocationModeRadioButton);
            this.modeOfOperationGroupBox.Controls.Add(this.changeOfLocationModeRadioButton);
            this.modeOfOperationGroupBox.Location = new System.Drawing.Point(12, 12);
            this.modeOfOperationGroupBox.Name = "modeOfOperationGroupBox";
            this.modeOfOperationGroupBox.Size = new System.Drawing.Size(600, 200);
            this.modeOfOperationGroupBox.TabIndex = 0;
            this.modeOfOperationGroupBox.Text = "Mode of Operation";
            // 
            // trackingModeRadioButton
            // 
            this.trackingModeRadioButton.AutoSize = true;
            this.trackingModeRadioButton.Checked = true;
            this.trackingModeRadioButton.Location = new System.Drawing.Point(16, 28);
            this.trackingModeRadioButton.Name = "trackingModeRadioButton";
            this.trackingModeRadioButton.TabIndex = 0;
            this.trackingModeRadioButton.TabStop = true;
            this.trackingModeRadioButton.Text = "Tracking";
            this.trackingModeRadioButton.UseVisualStyleBackColor = true;
            this.trackingModeRadioButton.Click += new System.EventHandler(this.trackingModeRadioButton_Click);
            // 
            // motionModePanel
            // 
            this.motionModePanel.Controls.Add(this.wMotionReportingRadioButton);
            this.motionModePanel.Controls.Add(this.woMotionReportingRadioButton);
            this.motionModePanel.Location = new System.Drawing.Point(40, 52);
            this.motionModePanel.Name = "motionModePanel";
            this.motionModePanel.Size = new System.Drawing.Size(400, 52);
            this.motionModePanel.TabIndex = 1;
            // 
            // wMotionReportingRadioButton
            // 
            this.wMotionReportingRadioButton.AutoSize = true;
            this.wMotionReportingRadioButton.Checked = true;
            this.wMotionReportingRadioButton.Location = new System.Drawing.Point(0, 4);
            this.wMotionReportingRadioButton.Name = "wMotionReportingRadioButton";
            this.wMotionReportingRadioButton.TabIndex = 0;
            this.wMotionReportingRadioButton.TabStop = true;
            this.wMotionReportingRadioButton.Text = "With motion reporting";
            this.wMotionReportingRadioButton.UseVisualStyleBackColor = true;
            this.wMotionReportingRadioButton.CheckedChanged += new System.EventHandler(this.wMotionReportingRadioButton_CheckedChanged);
            this.wMotionReportingRadioButton.Click += new System.EventHandler(this.wMotionReportingRadioButton_Click);
            // 
            // woMotionReportingRadioButton
            // 
            this.woMotionReportingRadioButton.AutoSize = true;
            this.woMotionReportingRadioButton.Location = new System.Drawing.Point(0, 28);
            this.woMotionReportingRadioButton.Name = "woMotionReportingRadioButton";
            this.woMotionReportingRadioButton.TabIndex = 1;
            this.woMotionReportingRadioButton.Text = "Without motion reporting";
            this.woMotionReportingRadioButton.UseVisualStyleBackColor = true;
            this.woMotionReportingRadioButton.CheckedChanged += new System.EventHandler(this.woMotionReportingRadioButton_CheckedChanged);
            this.woMotionReportingRadioButton.Click += new System.EventHandler(this.woMotionReportingRadioButton_Click);
            // 
            // relocationModeRadioButton
            // 
            this.relocationModeRadioButton.AutoSize = true;
            this.relocationModeRadioButton.Location = new System.Drawing.Point(16, 116);
            this.relocationModeRadioButton.Name = "relocationModeRadioButton";
            this.relocationModeRadioButton.TabIndex = 2;
            this.relocationModeRadioButton.Text = "Relocation";
            this.relocationModeRadioButton.UseVisualStyleBackColor = true;
            this.relocationModeRadioButton.CheckedChanged += new System.EventHandler(this.relocationModeRadioButton_CheckedChanged);
            this.relocationModeRadioButton.Click += new System.EventHandler(this.relocationModeRadioButton_Click);
            // 
            // changeOfLocationModeRadioButton
            // 
            this.changeOfLocationModeRadioButton.AutoSize = true;
            this.changeOfLocationModeRadioButton.Location = new System.Drawing.Point(16, 146);
            this.changeOfLocationModeRadioButton.Name = "changeOfLocationModeRadioButton";
            this.changeOfLocationModeRadioButton.TabIndex = 3;
            this.changeOfLocationModeRadioButton.Text = "Change of location";
            this.changeOfLocationModeRadioButton.UseVisualStyleBackColor = true;
            this.changeOfLocationModeRadioButton.CheckedChanged += new System.EventHandler(this.changeOfLocationModeRadioButton_CheckedChanged);
            this.changeOfLocationModeRadioButton.Click += new System.EventHandler(this.changeOfLocationModeRadioButton_Click);
            // 
            // motionSettingsTabPage
            // 
            this.motionSettingsTabPage.Controls.Add(this.motionSettingsGroupBox);
            this.motionSettingsTabPage.BackColor = System.Drawing.Color.White;
            this.motionSettingsTabPage.Location = new System.Drawing.Point(4, 22);
            this.motionSettingsTabPage.Name = "motionSettingsTabPage";
            this.motionSettingsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.motionSettingsTabPage.Size = new System.Drawing.Size(632, 494);
            this.motionSettingsTabPage.TabIndex = 1;
            this.motionSettingsTabPage.Text = "Motion Settings";
            // 
            // motionSettingsGroupBox
            // 
            this.motionSettingsGroupBox.Controls.Add(this.inMotionMessageCheckBox);
            this.motionSettingsGroupBox.Controls.Add(this.inMotionMessagePanel);
            this.motionSettingsGroupBox.Controls.Add(this.motDetectionSettingsButton);
            this.motionSettingsGroupBox.Controls.Add(this.vibrationSettingsButton);
            this.motionSettingsGroupBox.Location = new System.Drawing.Point(12, 12);
            this.motionSettingsGroupBox.Name = "motionSettingsGroupBox";
            this.motionSettingsGroupBox.Size = new System.Drawing.Size(600, 180);
            this.motionSettingsGroupBox.TabIndex = 0;
            this.motionSettingsGroupBox.Text = "Motion Settings";
            // 
            // inMotionMessageCheckBox
            // 
            this.inMotionMessageCheckBox.AutoSize = true;
            this.inMotionMessageCheckBox.Checked = true;
            this.inMotionMessageCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.inMotionMessageCheckBox.Location = new System.Drawing.Point(16, 26);
            this.inMotionMessageCheckBox.Name = "inMotionMessageCheckBox";
            this.inMotionMessageCheckBox.TabIndex = 0;
            this.inMotionMessageCheckBox.Text = "Send messages while in motion";
            this.inMotionMessageCheckBox.UseVisualStyleBackColor = true;
            // 
            // inMotionMessagePanel
            // 
            this.inMotionMessagePanel.Controls.Add(this.motionTrackerInMotionLabel);
            this.inMotionMessagePanel.Controls.Add(this.inMotionIntervalDaysNUD);
            this.inMotionMessagePanel.Controls.Add(this.InMotionDaysLabel);
            this.inMotionMessagePanel.Controls.Add(this.inMotionIntervalHoursNUD);
            this.inMotionMessagePanel.Controls.Add(this.InMotionHoursLabel);
            this.inMotionMessagePanel.Controls.Add(this.inMotionIntervalMinsNUD);
            this.inMotionMessagePanel.Controls.Add(this.InMotionMinsLabel);
            this.inMotionMessagePanel.Location = new System.Drawing.Point(16, 50);
            this.inMotionMessagePanel.Name = "inMotionMessagePanel";
            this.inMotionMessagePanel.Size = new System.Drawing.Size(560, 56);
            this.inMotionMessagePanel.TabIndex = 1;
            // 
            // motionTrackerInMotionLabel
            // 
            this.motionTrackerInMotionLabel.AutoSize = true;
            this.motionTrackerInMotionLabel.Location = new System.Drawing.Point(0, 4);
            this.motionTrackerInMotionLabel.Name = "motionTrackerInMotionLabel";
            this.motionTrackerInMotionLabel.TabIndex = 0;
            this.motionTrackerInMotionLabel.Text = "Message interval while in motion:";
            // 
            // inMotionIntervalDaysNUD
            // 
            this.inMotionIntervalDaysNUD.Location = new System.Drawing.Point(0, 26);
            this.inMotionIntervalDaysNUD.Maximum = new decimal(new int[] { 45, 0, 0, 0 });
            this.inMotionIntervalDaysNUD.Name = "inMotionIntervalDaysNUD";
            this.inMotionIntervalDaysNUD.Size = new System.Drawing.Size(46, 21);
            this.inMotionIntervalDaysNUD.TabIndex = 1;
            this.inMotionIntervalDaysNUD.ValueChanged += new System.EventHandler(this.inMotionInterval_NUD);
            // 
            // InMotionDaysLabel
            // 
            this.InMotionDaysLabel.AutoSize = true;
            this.InMotionDaysLabel.Location = new System.Drawing.Point(50, 29);
            this.InMotionDaysLabel.Name = "InMotionDaysLabel";
            this.InMotionDaysLabel.TabIndex = 2;
            this.InMotionDaysLabel.Text = "days";
            // 
            // inMotionIntervalHoursNUD
            // 
            this.inMotionIntervalHoursNUD.Location = new System.Drawing.Point(110, 26);
            this.inMotionIntervalHoursNUD.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.inMotionIntervalHoursNUD.Name = "inMotionIntervalHoursNUD";
            this.inMotionIntervalHoursNUD.Size = new System.Drawing.Size(46, 21);
            this.inMotionIntervalHoursNUD.TabIndex = 3;
            this.inMotionIntervalHoursNUD.ValueChanged += new System.EventHandler(this.inMotionInterval_NUD);
            // 
            // InMotionHoursLabel
            // 
            this.InMotionHoursLabel.AutoSize = true;
            this.InMotionHoursLabel.Location = new System.Drawing.Point(160, 29);
            this.InMotionHoursLabel.Name = "InMotionHoursLabel";
            this.InMotionHoursLabel.TabIndex = 4;
            this.InMotionHoursLabel.Text = "hours";
            // 
            // inMotionIntervalMinsNUD
            // 
            this.inMotionIntervalMinsNUD.Location = new System.Drawing.Point(220, 26);
            this.inMotionIntervalMinsNUD.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.inMotionIntervalMinsNUD.Name = "inMotionIntervalMinsNUD";
            this.inMotionIntervalMinsNUD.Size = new System.Drawing.Size(46, 21);
            this.inMotionIntervalMinsNUD.TabIndex = 5;
            this.inMotionIntervalMinsNUD.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.inMotionIntervalMinsNUD.ValueChanged += new System.EventHandler(this.inMotionInterval_NUD);
            // 
            // InMotionMinsLabel
            // 
            this.InMotionMinsLabel.AutoSize = true;
            this.InMotionMinsLabel.Location = new System.Drawing.Point(270, 29);
            this.InMotionMinsLabel.Name = "InMotionMinsLabel";
            this.InMotionMinsLabel.TabIndex = 6;
            this.InMotionMinsLabel.Text = "minutes";
            // 
            // motDetectionSettingsButton
            // 
            this.motDetectionSettingsButton.Location = new System.Drawing.Point(16, 124);
            this.motDetectionSettingsButton.Name = "motDetectionSettingsButton";
            this.motDetectionSettingsButton.Size = new System.Drawing.Size(260, 28);
            this.motDetectionSettingsButton.TabIndex = 2;
            this.motDetectionSettingsButton.Text = "Motion Detection Settings...";
            this.motDetectionSettingsButton.UseVisualStyleBackColor = true;
            this.motDetectionSettingsButton.Click += new System.EventHandler(this.accelerometerFormButton_Click);
            // 
            // vibrationSettingsButton
            // 
            this.vibrationSettingsButton.Location = new System.Drawing.Point(290, 124);
            this.vibrationSettingsButton.Name = "vibrationSettingsButton";
            this.vibrationSettingsButton.Size = new System.Drawing.Size(260, 28);
            this.vibrationSettingsButton.TabIndex = 3;
            this.vibrationSettingsButton.Text = "Vibration Sensor Settings...";
            this.vibrationSettingsButton.UseVisualStyleBackColor = true;
            this.vibrationSettingsButton.Click += new System.EventHandler(this.vibrationFormButton_Click);
            // 
            // locationMessagesTabPage
            // 
            this.locationMessagesTabPage.Controls.Add(this.messagePanel);
            this.locationMessagesTabPage.Controls.Add(this.messageIntervalGroupBox);
            this.locationMessagesTabPage.Controls.Add(this.CPU_TimePanel);
            this.locationMessagesTabPage.Controls.Add(this.TimesOfDay_Panel);
            this.locationMessagesTabPage.BackColor = System.Drawing.Color.White;
            this.locationMessagesTabPage.Location = new System.Drawing.Point(4, 22);
            this.locationMessagesTabPage.Name = "locationMessagesTabPage";
            this.locationMessagesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.locationMessagesTabPage.Size = new System.Drawing.Size(632, 494);
            this.locationMessagesTabPage.TabIndex = 2;
            this.locationMessagesTabPage.Text = "Location Messages";
            // 
            // messagePanel
            // 
            this.messagePanel.Controls.Add(this.intervalMessageRadioButton);
            this.messagePanel.Controls.Add(this.timesOfDayMessageRadioButton);
            this.messagePanel.Location = new System.Drawing.Point(12, 8);
            this.messagePanel.Name = "messagePanel";
            this.messagePanel.Size = new System.Drawing.Size(560, 26);
            this.messagePanel.TabIndex = 0;
            // 
            // intervalMessageRadioButton
            // 
            this.intervalMessageRadioButton.AutoSize = true;
            this.intervalMessageRadioButton.Checked = true;
            this.intervalMessageRadioButton.Location = new System.Drawing.Point(0, 4);
            this.intervalMessageRadioButton.Name = "intervalMessageRadioButton";
            this.intervalMessageRadioButton.TabIndex = 0;
            this.intervalMessageRadioButton.TabStop = true;
            this.intervalMessageRadioButton.Text = "Messages at an interval";
            this.intervalMessageRadioButton.UseVisualStyleBackColor = true;
            this.intervalMessageRadioButton.CheckedChanged += new System.EventHandler(this.intervalMessageRadioButton_CheckedChanged);
            // 
            // timesOfDayMessageRadioButton
            // 
            this.timesOfDayMessageRadioButton.AutoSize = true;
            this.timesOfDayMessageRadioButton.Location = new System.Drawing.Point(220, 4);
            this.timesOfDayMessageRadioButton.Name = "timesOfDayMessageRadioButton";
            this.timesOfDayMessageRadioButton.TabIndex = 1;
            this.timesOfDayMessageRadioButton.Text = "Messages at time(s) of day";
            this.timesOfDayMessageRadioButton.UseVisualStyleBackColor = true;
            this.timesOfDayMessageRadioButton.CheckedChanged += new System.EventHandler(this.timesOfDayMessageRadioButton_CheckedChanged);
            // 
            // messageIntervalGroupBox
            // 
            this.messageIntervalGroupBox.Controls.Add(this.daysNUD);
            this.messageIntervalGroupBox.Controls.Add(this.daysLabel);
            this.messageIntervalGroupBox.Controls.Add(this.hoursNUD);
            this.messageIntervalGroupBox.Controls.Add(this.hoursLabel);
            this.messageIntervalGroupBox.Controls.Add(this.minsNUD);
            this.messageIntervalGroupBox.Controls.Add(this.minsLabel);
            this.messageIntervalGroupBox.Controls.Add(this.addButton);
            this.messageIntervalGroupBox.Controls.Add(this.messageListBox);
            this.messageIntervalGroupBox.Controls.Add(this.timeIntervalListBox);
            this.messageIntervalGroupBox.Controls.Add(this.removeButton);
            this.messageIntervalGroupBox.Controls.Add(this.clearButton);
            this.messageIntervalGroupBox.Location = new System.Drawing.Point(12, 40);
            this.messageIntervalGroupBox.Name = "messageIntervalGroupBox";
            this.messageIntervalGroupBox.Size = new System.Drawing.Size(411, 128);
            this.messageIntervalGroupBox.TabIndex = 1;
            this.messageIntervalGroupBox.Text = "Interval";
            // 
            // daysNUD
            // 
            this.daysNUD.Location = new System.Drawing.Point(11, 24);
            this.daysNUD.Maximum = new decimal(new int[] { 45, 0, 0, 0 });
            this.daysNUD.Name = "daysNUD";
            this.daysNUD.Size = new System.Drawing.Size(50, 21);
            this.daysNUD.TabIndex = 0;
            this.daysNUD.ValueChanged += new System.EventHandler(this.normalInterval_NUD);
            // 
            // daysLabel
            // 
            this.daysLabel.AutoSize = true;
            this.daysLabel.Location = new System.Drawing.Point(64, 27);
            this.daysLabel.Name = "daysLabel";
            this.daysLabel.TabIndex = 1;
            this.daysLabel.Text = "days";
            // 
            // hoursNUD
            // 
            this.hoursNUD.Location = new System.Drawing.Point(110, 24);
            this.hoursNUD.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.hoursNUD.Name = "hoursNUD";
            this.hoursNUD.Size = new System.Drawing.Size(50, 21);
            this.hoursNUD.TabIndex = 2;
            this.hoursNUD.Value = new decimal(new int[] { 12, 0, 0, 0 });
            this.hoursNUD.ValueChanged += new System.EventHandler(this.normalInterval_NUD);
            // 
            // hoursLabel
            // 
            this.hoursLabel.AutoSize = true;
            this.hoursLabel.Location = new System.Drawing.Point(163, 27);
            this.hoursLabel.Name = "hoursLabel";
            this.hoursLabel.TabIndex = 3;
            this.hoursLabel.Text = "hours";
            // 
            // minsNUD
            // 
            this.minsNUD.Location = new System.Drawing.Point(215, 24);
            this.minsNUD.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.minsNUD.Name = "minsNUD";
            this.minsNUD.Size = new System.Drawing.Size(50, 21);
            this.minsNUD.TabIndex = 4;
            this.minsNUD.ValueChanged += new System.EventHandler(this.normalInterval_NUD);
            // 
            // minsLabel
            // 
            this.minsLabel.AutoSize = true;
            this.minsLabel.Location = new System.Drawing.Point(268, 27);
            this.minsLabel.Name = "minsLabel";
            this.minsLabel.TabIndex = 5;
            this.minsLabel.Text = "minutes";
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(330, 22);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(70, 25);
            this.addButton.TabIndex = 6;
            this.addButton.Text = "Add";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // messageListBox
            // 
            this.messageListBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.messageListBox.FormattingEnabled = true;
            this.messageListBox.ItemHeight = 13;
            this.messageListBox.Items.AddRange(new object[] {
            "Add Message Interval to enable Location messages",
            "Add a Time of Day to enable Location messages"});
            this.messageListBox.Location = new System.Drawing.Point(11, 56);
            this.messageListBox.Name = "messageListBox";
            this.messageListBox.Size = new System.Drawing.Size(389, 17);
            this.messageListBox.TabIndex = 7;
            // 
            // timeIntervalListBox
            // 
            this.timeIntervalListBox.FormattingEnabled = true;
            this.timeIntervalListBox.ItemHeight = 13;
            this.timeIntervalListBox.Location = new System.Drawing.Point(11, 56);
            this.timeIntervalListBox.Name = "timeIntervalListBox";
            this.timeIntervalListBox.Size = new System.Drawing.Size(389, 31);
            this.timeIntervalListBox.TabIndex = 8;
            // 
            // removeButton
            // 
            this.removeButton.Enabled = false;
            this.removeButton.Location = new System.Drawing.Point(11, 93);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(75, 25);
            this.removeButton.TabIndex = 9;
            this.removeButton.Text = "Remove";
            this.removeButton.UseVisualStyleBackColor = true;
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // clearButton
            // 
            this.clearButton.Enabled = false;
            this.clearButton.Location = new System.Drawing.Point(92, 93);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(75, 25);
            this.clearButton.TabIndex = 10;
            this.clearButton.Text = "Clear";
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // CPU_TimePanel
            // 
            this.CPU_TimePanel.Controls.Add(this.currentLocalTimeLabel);
            this.CPU_TimePanel.Controls.Add(this.localTimeListBox);
            this.CPU_TimePanel.Controls.Add(this.currentGMTTimeLabel);
            this.CPU_TimePanel.Controls.Add(this.GMTTimeListBox2);
            this.CPU_TimePanel.Location = new System.Drawing.Point(436, 46);
            this.CPU_TimePanel.Name = "CPU_TimePanel";
            this.CPU_TimePanel.Size = new System.Drawing.Size(180, 50);
            this.CPU_TimePanel.TabIndex = 2;
            this.CPU_TimePanel.Visible = false;
            // 
            // currentLocalTimeLabel
            // 
            this.currentLocalTimeLabel.AutoSize = true;
            this.currentLocalTimeLabel.Location = new System.Drawing.Point(0, 0);
            this.currentLocalTimeLabel.Name = "currentLocalTimeLabel";
            this.currentLocalTimeLabel.TabIndex = 0;
            this.currentLocalTimeLabel.Text = "Local time:";
            // 
            // localTimeListBox
            // 
            this.localTimeListBox.FormattingEnabled = true;
            this.localTimeListBox.ItemHeight = 13;
            this.localTimeListBox.Location = new System.Drawing.Point(0, 18);
            this.localTimeListBox.Name = "localTimeListBox";
            this.localTimeListBox.Size = new System.Drawing.Size(80, 17);
            this.localTimeListBox.TabIndex = 1;
            // 
            // currentGMTTimeLabel
            // 
            this.currentGMTTimeLabel.AutoSize = true;
            this.currentGMTTimeLabel.Location = new System.Drawing.Point(92, 0);
            this.currentGMTTimeLabel.Name = "currentGMTTimeLabel";
            this.currentGMTTimeLabel.TabIndex = 2;
            this.currentGMTTimeLabel.Text = "GMT:";
            // 
            // GMTTimeListBox2
            // 
            this.GMTTimeListBox2.FormattingEnabled = true;
            this.GMTTimeListBox2.ItemHeight = 13;
            this.GMTTimeListBox2.Location = new System.Drawing.Point(92, 18);
            this.GMTTimeListBox2.Name = "GMTTimeListBox2";
            this.GMTTimeListBox2.Size = new System.Drawing.Size(80, 17);
            this.GMTTimeListBox2.TabIndex = 3;
            // 
            // TimesOfDay_Panel
            // 
            this.TimesOfDay_Panel.Controls.Add(this.accumulationRB);
            this.TimesOfDay_Panel.Controls.Add(this.locationRadioButton);
            this.TimesOfDay_Panel.Location = new System.Drawing.Point(436, 104);
            this.TimesOfDay_Panel.Name = "TimesOfDay_Panel";
            this.TimesOfDay_Panel.Size = new System.Drawing.Size(190, 50);
            this.TimesOfDay_Panel.TabIndex = 3;
            this.TimesOfDay_Panel.Visible = false;
            // 
            // accumulationRB
            // 
            this.accumulationRB.AutoSize = true;
            this.accumulationRB.Location = new System.Drawing.Point(0, 4);
            this.accumulationRB.Name = "accumulationRB";
            this.accumulationRB.TabIndex = 0;
            this.accumulationRB.Text = "Add as accumulate message";
            this.accumulationRB.UseVisualStyleBackColor = true;
            // 
            // locationRadioButton
            // 
            this.locationRadioButton.AutoSize = true;
            this.locationRadioButton.Checked = true;
            this.locationRadioButton.Location = new System.Drawing.Point(0, 28);
            this.locationRadioButton.Name = "locationRadioButton";
            this.locationRadioButton.TabIndex = 1;
            this.locationRadioButton.TabStop = true;
            this.locationRadioButton.Text = "Add as location message";
            this.locationRadioButton.UseVisualStyleBackColor = true;
            // 
            // inputSettingsTabPage
            // 
            this.inputSettingsTabPage.Controls.Add(this.inputStateMessageGroupBox);
            this.inputSettingsTabPage.Controls.Add(this.inputMessageIntervalGroupBox);
            this.inputSettingsTabPage.Controls.Add(this.accumulateCountMessageGroupBox);
            this.inputSettingsTabPage.BackColor = System.Drawing.Color.White;
            this.inputSettingsTabPage.Location = new System.Drawing.Point(4, 22);
            this.inputSettingsTabPage.Name = "inputSettingsTabPage";
            this.inputSettingsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.inputSettingsTabPage.Size = new System.Drawing.Size(632, 494);
            this.inputSettingsTabPage.TabIndex = 3;
            this.inputSettingsTabPage.Text = "Inputs";
            // 
            // inputStateMessageGroupBox
            // 
            this.inputStateMessageGroupBox.Controls.Add(this.inputStateMessageTabControl);
            this.inputStateMessageGroupBox.Location = new System.Drawing.Point(8, 4);
            this.inputStateMessageGroupBox.Name = "inputStateMessageGroupBox";
            this.inputStateMessageGroupBox.Size = new System.Drawing.Size(304, 206);
            this.inputStateMessageGroupBox.TabIndex = 0;
            this.inputStateMessageGroupBox.Text = "State Change Message";
            // 
            // inputStateMessageTabControl
            // 
            this.inputStateMessageTabControl.Controls.Add(this.inputStateMessageInput1TabPage);
            this.inputStateMessageTabControl.Controls.Add(this.inputStateMessageInput2TabPage);
            this.inputStateMessageTabControl.Location = new System.Drawing.Point(8, 18);
            this.inputStateMessageTabControl.Name = "inputStateMessageTabControl";
            this.inputStateMessageTabControl.SelectedIndex = 0;
            this.inputStateMessageTabControl.Size = new System.Drawing.Size(288, 180);
            this.inputStateMessageTabControl.TabIndex = 0;
            // 
            // inputMessageIntervalGroupBox
            // 
            this.inputMessageIntervalGroupBox.Controls.Add(this.inputMessageIntervalTabControl);
            this.inputMessageIntervalGroupBox.Controls.Add(this.InputIntervalWhilePanel);
            this.inputMessageIntervalGroupBox.Location = new System.Drawing.Point(318, 4);
            this.inputMessageIntervalGroupBox.Name = "inputMessageIntervalGroupBox";
            this.inputMessageIntervalGroupBox.Size = new System.Drawing.Size(304, 206);
            this.inputMessageIntervalGroupBox.TabIndex = 1;
            this.inputMessageIntervalGroupBox.Text = "Undesired State Message";
            // 
            // inputMessageIntervalTabControl
            // 
            this.inputMessageIntervalTabControl.Controls.Add(this.inputMessageIntervalInput1TabPage);
            this.inputMessageIntervalTabControl.Controls.Add(this.inputMessageIntervalInput2TabPage);
            this.inputMessageIntervalTabControl.Location = new System.Drawing.Point(8, 18);
            this.inputMessageIntervalTabControl.Name = "inputMessageIntervalTabControl";
            this.inputMessageIntervalTabControl.SelectedIndex = 0;
            this.inputMessageIntervalTabControl.Size = new System.Drawing.Size(288, 114);
            this.inputMessageIntervalTabControl.TabIndex = 0;
            // 
            // accumulateCountMessageGroupBox
            // 
            this.accumulateCountMessageGroupBox.Controls.Add(this.accumulateCountMessageTabControl);
            this.accumulateCountMessageGroupBox.Controls.Add(this.accumulateCountMessageIntervalPanel);
            this.accumulateCountMessageGroupBox.Location = new System.Drawing.Point(8, 212);
            this.accumulateCountMessageGroupBox.Name = "accumulateCountMessageGroupBox";
            this.accumulateCountMessageGroupBox.Size = new System.Drawing.Size(614, 262);
            this.accumulateCountMessageGroupBox.TabIndex = 2;
            this.accumulateCountMessageGroupBox.Text = "Accumulate / Count Message";
            // 
            // accumulateCountMessageTabControl
            // 
            this.accumulateCountMessageTabControl.Controls.Add(this.accumulateCountMessageInput1TabPage);
            this.accumulateCountMessageTabControl.Controls.Add(this.accumulateCountMessageInput2TabPage);
            this.accumulateCountMessageTabControl.Location = new System.Drawing.Point(8, 18);
            this.accumulateCountMessageTabControl.Name = "accumulateCountMessageTabControl";
            this.accumulateCountMessageTabControl.SelectedIndex = 0;
            this.accumulateCountMessageTabControl.Size = new System.Drawing.Size(598, 148);
            this.accumulateCountMessageTabControl.TabIndex = 0;
            this.accumulateCountMessageTabControl.SelectedIndexChanged += new System.EventHandler(this.accumulateCountMessageInputTabControl_SelectedIndexChanged);
            // 
            // inputStateMessageInput1TabPage
            // 
            this.inputStateMessageInput1TabPage.Controls.Add(this.input1ChangeState_EnabledCheckBox);
            this.inputStateMessageInput1TabPage.Controls.Add(this.input1Panel);
            this.inputStateMessageInput1TabPage.BackColor = System.Drawing.Color.White;
            this.inputStateMessageInput1TabPage.Location = new System.Drawing.Point(4, 22);
            this.inputStateMessageInput1TabPage.Name = "inputStateMessageInput1TabPage";
            this.inputStateMessageInput1TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.inputStateMessageInput1TabPage.Size = new System.Drawing.Size(280, 154);
            this.inputStateMessageInput1TabPage.TabIndex = 0;
            this.inputStateMessageInput1TabPage.Text = "Input 1";
            // 
            // input1ChangeState_EnabledCheckBox
            // 
            this.input1ChangeState_EnabledCheckBox.AutoSize = true;
            this.input1ChangeState_EnabledCheckBox.Location = new System.Drawing.Point(6, 6);
            this.input1ChangeState_EnabledCheckBox.Name = "input1ChangeState_EnabledCheckBox";
            this.input1ChangeState_EnabledCheckBox.TabIndex = 0;
            this.input1ChangeState_EnabledCheckBox.Text = "Send a message when input 1 changes";
            this.input1ChangeState_EnabledCheckBox.UseVisualStyleBackColor = true;
            this.input1ChangeState_EnabledCheckBox.CheckedChanged += new System.EventHandler(this.input1SendMessage_EnabledCheckBox_CheckedChanged);
            // 
            // input1Panel
            // 
            this.input1Panel.Controls.Add(this.input1StateLabel);
            this.input1Panel.Controls.Add(this.input1OpensRadioButton);
            this.input1Panel.Controls.Add(this.input1ClosesRadioButton);
            this.input1Panel.Controls.Add(this.input1BothRadioButton);
            this.input1Panel.Controls.Add(this.input1SendMessage_ComboBox);
            this.input1Panel.Enabled = false;
            this.input1Panel.Location = new System.Drawing.Point(6, 28);
            this.input1Panel.Name = "input1Panel";
            this.input1Panel.Size = new System.Drawing.Size(266, 120);
            this.input1Panel.TabIndex = 1;
            // 
            // input1StateLabel
            // 
            this.input1StateLabel.AutoSize = true;
            this.input1StateLabel.Location = new System.Drawing.Point(0, 2);
            this.input1StateLabel.Name = "input1StateLabel";
            this.input1StateLabel.TabIndex = 0;
            this.input1StateLabel.Text = "When input 1:";
            // 
            // input1OpensRadioButton
            // 
            this.input1OpensRadioButton.AutoSize = true;
            this.input1OpensRadioButton.Location = new System.Drawing.Point(16, 20);
            this.input1OpensRadioButton.Name = "input1OpensRadioButton";
            this.input1OpensRadioButton.TabIndex = 1;
            this.input1OpensRadioButton.Text = "Opens";
            this.input1OpensRadioButton.UseVisualStyleBackColor = true;
            this.input1OpensRadioButton.Click += new System.EventHandler(this.input1OpensClosesRadioButton_Click);
            // 
            // input1ClosesRadioButton
            // 
            this.input1ClosesRadioButton.AutoSize = true;
            this.input1ClosesRadioButton.Location = new System.Drawing.Point(16, 42);
            this.input1ClosesRadioButton.Name = "input1ClosesRadioButton";
            this.input1ClosesRadioButton.TabIndex = 2;
            this.input1ClosesRadioButton.Text = "Closes";
            this.input1ClosesRadioButton.UseVisualStyleBackColor = true;
            this.input1ClosesRadioButton.Click += new System.EventHandler(this.input1OpensClosesRadioButton_Click);
            // 
            // input1BothRadioButton
            // 
            this.input1BothRadioButton.AutoSize = true;
            this.input1BothRadioButton.Checked = true;
            this.input1BothRadioButton.Location = new System.Drawing.Point(16, 64);
            this.input1BothRadioButton.Name = "input1BothRadioButton";
            this.input1BothRadioButton.TabIndex = 3;
            this.input1BothRadioButton.TabStop = true;
            this.input1BothRadioButton.Text = "Both";
            this.input1BothRadioButton.UseVisualStyleBackColor = true;
            this.input1BothRadioButton.Click += new System.EventHandler(this.input1BothRadioButton_Click);
            // 
            // input1SendMessage_ComboBox
            // 
            this.input1SendMessage_ComboBox.FormattingEnabled = true;
            this.input1SendMessage_ComboBox.Items.AddRange(new object[] {
            "With GPS",
            "Without GPS"});
            this.input1SendMessage_ComboBox.Location = new System.Drawing.Point(0, 92);
            this.input1SendMessage_ComboBox.Name = "input1SendMessage_ComboBox";
            this.input1SendMessage_ComboBox.Size = new System.Drawing.Size(140, 21);
            this.input1SendMessage_ComboBox.TabIndex = 4;
            this.input1SendMessage_ComboBox.Text = "With GPS";
            // 
            // inputStateMessageInput2TabPage
            // 
            this.inputStateMessageInput2TabPage.Controls.Add(this.input2ChangeState_EnabledCheckBox);
            this.inputStateMessageInput2TabPage.Controls.Add(this.input2Panel);
            this.inputStateMessageInput2TabPage.BackColor = System.Drawing.Color.White;
            this.inputStateMessageInput2TabPage.Location = new System.Drawing.Point(4, 22);
            this.inputStateMessageInput2TabPage.Name = "inputStateMessageInput2TabPage";
            this.inputStateMessageInput2TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.inputStateMessageInput2TabPage.Size = new System.Drawing.Size(280, 154);
            this.inputStateMessageInput2TabPage.TabIndex = 1;
            this.inputStateMessageInput2TabPage.Text = "Input 2";
            // 
            // input2ChangeState_EnabledCheckBox
            // 
            this.input2ChangeState_EnabledCheckBox.AutoSize = true;
            this.input2ChangeState_EnabledCheckBox.Location = new System.Drawing.Point(6, 6);
            this.input2ChangeState_EnabledCheckBox.Name = "input2ChangeState_EnabledCheckBox";
            this.input2ChangeState_EnabledCheckBox.TabIndex = 0;
            this.input2ChangeState_EnabledCheckBox.Text = "Send a message when input 2 changes";
            this.input2ChangeState_EnabledCheckBox.UseVisualStyleBackColor = true;
            this.input2ChangeState_EnabledCheckBox.CheckedChanged += new System.EventHandler(this.input2SendMessage_EnabledCheckBox_CheckedChanged);
            // 
            // input2Panel
            // 
            this.input2Panel.Controls.Add(this.input2StateLabel);
            this.input2Panel.Controls.Add(this.input2OpensRadioButton);
            this.input2Panel.Controls.Add(this.input2ClosesRadioButton);
            this.input2Panel.Controls.Add(this.input2BothRadioButton);
            this.input2Panel.Controls.Add(this.input2SendMessage_ComboBox);
            this.input2Panel.Enabled = false;
            this.input2Panel.Location = new System.Drawing.Point(6, 28);
            this.input2Panel.Name = "input2Panel";
            this.input2Panel.Size = new System.Drawing.Size(266, 120);
            this.input2Panel.TabIndex = 1;
            // 
            // input2StateLabel
            // 
            this.input2StateLabel.AutoSize = true;
            this.input2StateLabel.Location = new System.Drawing.Point(0, 2);
            this.input2StateLabel.Name = "input2StateLabel";
            this.input2StateLabel.TabIndex = 0;
            this.input2StateLabel.Text = "When input 2:";
            // 
            // input2OpensRadioButton
            // 
            this.input2OpensRadioButton.AutoSize = true;
            this.input2OpensRadioButton.Location = new System.Drawing.Point(16, 20);
            this.input2OpensRadioButton.Name = "input2OpensRadioButton";
            this.input2OpensRadioButton.TabIndex = 1;
            this.input2OpensRadioButton.Text = "Opens";
            this.input2OpensRadioButton.UseVisualStyleBackColor = true;
            this.input2OpensRadioButton.Click += new System.EventHandler(this.input2OpensClosesRadioButton_Click);
            // 
            // input2ClosesRadioButton
            // 
            this.input2ClosesRadioButton.AutoSize = true;
            this.input2ClosesRadioButton.Location = new System.Drawing.Point(16, 42);
            this.input2ClosesRadioButton.Name = "input2ClosesRadioButton";
            this.input2ClosesRadioButton.TabIndex = 2;
            this.input2ClosesRadioButton.Text = "Closes";
            this.input2ClosesRadioButton.UseVisualStyleBackColor = true;
            this.input2ClosesRadioButton.Click += new System.EventHandler(this.input2OpensClosesRadioButton_Click);
            // 
            // input2BothRadioButton
            // 
            this.input2BothRadioButton.AutoSize = true;
            this.input2BothRadioButton.Checked = true;
            this.input2BothRadioButton.Location = new System.Drawing.Point(16, 64);
            this.input2BothRadioButton.Name = "input2BothRadioButton";
            this.input2BothRadioButton.TabIndex = 3;
            this.input2BothRadioButton.TabStop = true;
            this.input2BothRadioButton.Text = "Both";
            this.input2BothRadioButton.UseVisualStyleBackColor = true;
            this.input2BothRadioButton.Click += new System.EventHandler(this.input2BothRadioButton_Click);
            // 
            // input2SendMessage_ComboBox
            // 
            this.input2SendMessage_ComboBox.FormattingEnabled = true;
            this.input2SendMessage_ComboBox.Items.AddRange(new object[] {
            "With GPS",
            "Without GPS"});
            this.input2SendMessage_ComboBox.Location = new System.Drawing.Point(0, 92);
            this.input2SendMessage_ComboBox.Name = "input2SendMessage_ComboBox";
            this.input2SendMessage_ComboBox.Size = new System.Drawing.Size(140, 21);
            this.input2SendMessage_ComboBox.TabIndex = 4;
            this.input2SendMessage_ComboBox.Text = "With GPS";
            // 
            // inputStateMessageVibTabPage
            // 
            this.inputStateMessageVibTabPage.Controls.Add(this.vibChangeState_EnabledCheckBox);
            this.inputStateMessageVibTabPage.Controls.Add(this.vibPanel);
            this.inputStateMessageVibTabPage.BackColor = System.Drawing.Color.White;
            this.inputStateMessageVibTabPage.Location = new System.Drawing.Point(4, 22);
            this.inputStateMessageVibTabPage.Name = "inputStateMessageVibTabPage";
            this.inputStateMessageVibTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.inputStateMessageVibTabPage.Size = new System.Drawing.Size(280, 154);
            this.inputStateMessageVibTabPage.Text = "Vibration";
            // 
            // vibChangeState_EnabledCheckBox
            // 
            this.vibChangeState_EnabledCheckBox.AutoSize = true;
            this.vibChangeState_EnabledCheckBox.Location = new System.Drawing.Point(6, 6);
            this.vibChangeState_EnabledCheckBox.Name = "vibChangeState_EnabledCheckBox";
            this.vibChangeState_EnabledCheckBox.TabIndex = 0;
            this.vibChangeState_EnabledCheckBox.Text = "Send a message when vibration changes";
            this.vibChangeState_EnabledCheckBox.UseVisualStyleBackColor = true;
            this.vibChangeState_EnabledCheckBox.CheckedChanged += new System.EventHandler(this.vibChangeState_EnabledCheckBox_CheckedChanged);
            // 
            // vibPanel
            // 
            this.vibPanel.Controls.Add(this.label2);
            this.vibPanel.Controls.Add(this.vibEntersRadioButton);
            this.vibPanel.Controls.Add(this.vibExitsRadioButton);
            this.vibPanel.Controls.Add(this.vibBothRadioButton);
            this.vibPanel.Controls.Add(this.vibSendMessage_ComboBox);
            this.vibPanel.Enabled = false;
            this.vibPanel.Location = new System.Drawing.Point(6, 28);
            this.vibPanel.Name = "vibPanel";
            this.vibPanel.Size = new System.Drawing.Size(266, 120);
            this.vibPanel.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 2);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "When the unit:";
            // 
            // vibEntersRadioButton
            // 
            this.vibEntersRadioButton.AutoSize = true;
            this.vibEntersRadioButton.Location = new System.Drawing.Point(16, 20);
            this.vibEntersRadioButton.Name = "vibEntersRadioButton";
            this.vibEntersRadioButton.TabIndex = 1;
            this.vibEntersRadioButton.Text = "Enters vibration";
            this.vibEntersRadioButton.UseVisualStyleBackColor = true;
            this.vibEntersRadioButton.Click += new System.EventHandler(this.vibEntersExitsRadioButton_Click);
            // 
            // vibExitsRadioButton
            // 
            this.vibExitsRadioButton.AutoSize = true;
            this.vibExitsRadioButton.Location = new System.Drawing.Point(16, 42);
            this.vibExitsRadioButton.Name = "vibExitsRadioButton";
            this.vibExitsRadioButton.TabIndex = 2;
            this.vibExitsRadioButton.Text = "Exits vibration";
            this.vibExitsRadioButton.UseVisualStyleBackColor = true;
            this.vibExitsRadioButton.Click += new System.EventHandler(this.vibEntersExitsRadioButton_Click);
            // 
            // vibBothRadioButton
            // 
            this.vibBothRadioButton.AutoSize = true;
            this.vibBothRadioButton.Checked = true;
            this.vibBothRadioButton.Location = new System.Drawing.Point(16, 64);
            this.vibBothRadioButton.Name = "vibBothRadioButton";
            this.vibBothRadioButton.TabIndex = 3;
            this.vibBothRadioButton.TabStop = true;
            this.vibBothRadioButton.Text = "Both";
            this.vibBothRadioButton.UseVisualStyleBackColor = true;
            this.vibBothRadioButton.Click += new System.EventHandler(this.vibBothRadioButton_Click);
            // 
            // vibSendMessage_ComboBox
            // 
            this.vibSendMessage_ComboBox.FormattingEnabled = true;
            this.vibSendMessage_ComboBox.Items.AddRange(new object[] {
            "With GPS",
            "Without GPS"});
            this.vibSendMessage_ComboBox.Location = new System.Drawing.Point(0, 92);
            this.vibSendMessage_ComboBox.Name = "vibSendMessage_ComboBox";
            this.vibSendMessage_ComboBox.Size = new System.Drawing.Size(140, 21);
            this.vibSendMessage_ComboBox.TabIndex = 4;
            this.vibSendMessage_ComboBox.Text = "With GPS";
            // 
            // inputMessageIntervalInput1TabPage
            // 
            this.inputMessageIntervalInput1TabPage.Controls.Add(this.input1Interval_EnabledCheckBox);
            this.inputMessageIntervalInput1TabPage.Controls.Add(this.input1IntervalLabel);
            this.inputMessageIntervalInput1TabPage.Controls.Add(this.input1SendMessagePanel);
            this.inputMessageIntervalInput1TabPage.BackColor = System.Drawing.Color.White;
            this.inputMessageIntervalInput1TabPage.Location = new System.Drawing.Point(4, 22);
            this.inputMessageIntervalInput1TabPage.Name = "inputMessageIntervalInput1TabPage";
            this.inputMessageIntervalInput1TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.inputMessageIntervalInput1TabPage.Size = new System.Drawing.Size(280, 88);
            this.inputMessageIntervalInput1TabPage.TabIndex = 0;
            this.inputMessageIntervalInput1TabPage.Text = "Input 1";
            // 
            // input1Interval_EnabledCheckBox
            // 
            this.input1Interval_EnabledCheckBox.AutoSize = true;
            this.input1Interval_EnabledCheckBox.Location = new System.Drawing.Point(6, 6);
            this.input1Interval_EnabledCheckBox.Name = "input1Interval_EnabledCheckBox";
            this.input1Interval_EnabledCheckBox.TabIndex = 0;
            this.input1Interval_EnabledCheckBox.Text = "Send messages at the interval below";
            this.input1Interval_EnabledCheckBox.UseVisualStyleBackColor = true;
            this.input1Interval_EnabledCheckBox.CheckedChanged += new System.EventHandler(this.input1SendMessage_EnabledCheckBox_CheckedChanged);
            // 
            // input1IntervalLabel
            // 
            this.input1IntervalLabel.AutoSize = true;
            this.input1IntervalLabel.Location = new System.Drawing.Point(6, 34);
            this.input1IntervalLabel.Name = "input1IntervalLabel";
            this.input1IntervalLabel.TabIndex = 1;
            this.input1IntervalLabel.Text = "While input 1 is:";
            // 
            // input1SendMessagePanel
            // 
            this.input1SendMessagePanel.Controls.Add(this.input1IntervalOpenedRadioButton);
            this.input1SendMessagePanel.Controls.Add(this.input1IntervalClosedRadioButton);
            this.input1SendMessagePanel.Enabled = false;
            this.input1SendMessagePanel.Location = new System.Drawing.Point(130, 30);
            this.input1SendMessagePanel.Name = "input1SendMessagePanel";
            this.input1SendMessagePanel.Size = new System.Drawing.Size(140, 50);
            this.input1SendMessagePanel.TabIndex = 2;
            // 
            // input1IntervalOpenedRadioButton
            // 
            this.input1IntervalOpenedRadioButton.AutoSize = true;
            this.input1IntervalOpenedRadioButton.Location = new System.Drawing.Point(0, 2);
            this.input1IntervalOpenedRadioButton.Name = "input1IntervalOpenedRadioButton";
            this.input1IntervalOpenedRadioButton.TabIndex = 0;
            this.input1IntervalOpenedRadioButton.Text = "Opened";
            this.input1IntervalOpenedRadioButton.UseVisualStyleBackColor = true;
            // 
            // input1IntervalClosedRadioButton
            // 
            this.input1IntervalClosedRadioButton.AutoSize = true;
            this.input1IntervalClosedRadioButton.Checked = true;
            this.input1IntervalClosedRadioButton.Location = new System.Drawing.Point(0, 24);
            this.input1IntervalClosedRadioButton.Name = "input1IntervalClosedRadioButton";
            this.input1IntervalClosedRadioButton.TabIndex = 1;
            this.input1IntervalClosedRadioButton.TabStop = true;
            this.input1IntervalClosedRadioButton.Text = "Closed";
            this.input1IntervalClosedRadioButton.UseVisualStyleBackColor = true;
            // 
            // inputMessageIntervalInput2TabPage
            // 
            this.inputMessageIntervalInput2TabPage.Controls.Add(this.input2Interval_EnabledCheckBox);
            this.inputMessageIntervalInput2TabPage.Controls.Add(this.input2IntervalLabel);
            this.inputMessageIntervalInput2TabPage.Controls.Add(this.input2SendMessagePanel);
            this.inputMessageIntervalInput2TabPage.BackColor = System.Drawing.Color.White;
            this.inputMessageIntervalInput2TabPage.Location = new System.Drawing.Point(4, 22);
            this.inputMessageIntervalInput2TabPage.Name = "inputMessageIntervalInput2TabPage";
            this.inputMessageIntervalInput2TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.inputMessageIntervalInput2TabPage.Size = new System.Drawing.Size(280, 88);
            this.inputMessageIntervalInput2TabPage.TabIndex = 1;
            this.inputMessageIntervalInput2TabPage.Text = "Input 2";
            // 
            // input2Interval_EnabledCheckBox
            // 
            this.input2Interval_EnabledCheckBox.AutoSize = true;
            this.input2Interval_EnabledCheckBox.Location = new System.Drawing.Point(6, 6);
            this.input2Interval_EnabledCheckBox.Name = "input2Interval_EnabledCheckBox";
            this.input2Interval_EnabledCheckBox.TabIndex = 0;
            this.input2Interval_EnabledCheckBox.Text = "Send messages at the interval below";
            this.input2Interval_EnabledCheckBox.UseVisualStyleBackColor = true;
            this.input2Interval_EnabledCheckBox.CheckedChanged += new System.EventHandler(this.input2SendMessage_EnabledCheckBox_CheckedChanged);
            // 
            // input2IntervalLabel
            // 
            this.input2IntervalLabel.AutoSize = true;
            this.input2IntervalLabel.Location = new System.Drawing.Point(6, 34);
            this.input2IntervalLabel.Name = "input2IntervalLabel";
            this.input2IntervalLabel.TabIndex = 1;
            this.input2IntervalLabel.Text = "While input 2 is:";
            // 
            // input2SendMessagePanel
            // 
            this.input2SendMessagePanel.Controls.Add(this.input2IntervalOpenedRadioButton);
            this.input2SendMessagePanel.Controls.Add(this.input2IntervalClosedRadioButton);
            this.input2SendMessagePanel.Enabled = false;
            this.input2SendMessagePanel.Location = new System.Drawing.Point(130, 30);
            this.input2SendMessagePanel.Name = "input2SendMessagePanel";
            this.input2SendMessagePanel.Size = new System.Drawing.Size(140, 50);
            this.input2SendMessagePanel.TabIndex = 2;
            // 
            // input2IntervalOpenedRadioButton
            // 
            this.input2IntervalOpenedRadioButton.AutoSize = true;
            this.input2IntervalOpenedRadioButton.Location = new System.Drawing.Point(0, 2);
            this.input2IntervalOpenedRadioButton.Name = "input2IntervalOpenedRadioButton";
            this.input2IntervalOpenedRadioButton.TabIndex = 0;
            this.input2IntervalOpenedRadioButton.Text = "Opened";
            this.input2IntervalOpenedRadioButton.UseVisualStyleBackColor = true;
            // 
            // input2IntervalClosedRadioButton
            // 
            this.input2IntervalClosedRadioButton.AutoSize = true;
            this.input2IntervalClosedRadioButton.Checked = true;
            this.input2IntervalClosedRadioButton.Location = new System.Drawing.Point(0, 24);
            this.input2IntervalClosedRadioButton.Name = "input2IntervalClosedRadioButton";
            this.input2IntervalClosedRadioButton.TabIndex = 1;
            this.input2IntervalClosedRadioButton.TabStop = true;
            this.input2IntervalClosedRadioButton.Text = "Closed";
            this.input2IntervalClosedRadioButton.UseVisualStyleBackColor = true;
            // 
            // inputMessageIntervalVibTabPage
            // 
            this.inputMessageIntervalVibTabPage.Controls.Add(this.vibInterval_EnabledCheckBox);
            this.inputMessageIntervalVibTabPage.Controls.Add(this.label1);
            this.inputMessageIntervalVibTabPage.Controls.Add(this.vibSendMessagePanel);
            this.inputMessageIntervalVibTabPage.BackColor = System.Drawing.Color.White;
            this.inputMessageIntervalVibTabPage.Location = new System.Drawing.Point(4, 22);
            this.inputMessageIntervalVibTabPage.Name = "inputMessageIntervalVibTabPage";
            this.inputMessageIntervalVibTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.inputMessageIntervalVibTabPage.Size = new System.Drawing.Size(280, 88);
            this.inputMessageIntervalVibTabPage.Text = "Vibration";
            // 
            // vibInterval_EnabledCheckBox
            // 
            this.vibInterval_EnabledCheckBox.AutoSize = true;
            this.vibInterval_EnabledCheckBox.Location = new System.Drawing.Point(6, 6);
            this.vibInterval_EnabledCheckBox.Name = "vibInterval_EnabledCheckBox";
            this.vibInterval_EnabledCheckBox.TabIndex = 0;
            this.vibInterval_EnabledCheckBox.Text = "Send messages at the interval below";
            this.vibInterval_EnabledCheckBox.UseVisualStyleBackColor = true;
            this.vibInterval_EnabledCheckBox.CheckedChanged += new System.EventHandler(this.vibSendMessage_EnabledCheckBox_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 34);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "While the unit is in:";
            // 
            // vibSendMessagePanel
            // 
            this.vibSendMessagePanel.Controls.Add(this.vibIntervalSOVRadioButton);
            this.vibSendMessagePanel.Controls.Add(this.vibIntervalSOLVRadioButton);
            this.vibSendMessagePanel.Enabled = false;
            this.vibSendMessagePanel.Location = new System.Drawing.Point(130, 30);
            this.vibSendMessagePanel.Name = "vibSendMessagePanel";
            this.vibSendMessagePanel.Size = new System.Drawing.Size(140, 50);
            this.vibSendMessagePanel.TabIndex = 2;
            // 
            // vibIntervalSOVRadioButton
            // 
            this.vibIntervalSOVRadioButton.AutoSize = true;
            this.vibIntervalSOVRadioButton.Checked = true;
            this.vibIntervalSOVRadioButton.Location = new System.Drawing.Point(0, 2);
            this.vibIntervalSOVRadioButton.Name = "vibIntervalSOVRadioButton";
            this.vibIntervalSOVRadioButton.TabIndex = 0;
            this.vibIntervalSOVRadioButton.TabStop = true;
            this.vibIntervalSOVRadioButton.Text = "Vibration";
            this.vibIntervalSOVRadioButton.UseVisualStyleBackColor = true;
            // 
            // vibIntervalSOLVRadioButton
            // 
            this.vibIntervalSOLVRadioButton.AutoSize = true;
            this.vibIntervalSOLVRadioButton.Location = new System.Drawing.Point(0, 24);
            this.vibIntervalSOLVRadioButton.Name = "vibIntervalSOLVRadioButton";
            this.vibIntervalSOLVRadioButton.TabIndex = 1;
            this.vibIntervalSOLVRadioButton.Text = "No vibration";
            this.vibIntervalSOLVRadioButton.UseVisualStyleBackColor = true;
            // 
            // InputIntervalWhilePanel
            // 
            this.InputIntervalWhilePanel.Controls.Add(this.InputIntervalLabel);
            this.InputIntervalWhilePanel.Controls.Add(this.inputIntervalDaysNUD);
            this.InputIntervalWhilePanel.Controls.Add(this.inputIntervalWhileDaysLabel);
            this.InputIntervalWhilePanel.Controls.Add(this.inputIntervalHoursNUD);
            this.InputIntervalWhilePanel.Controls.Add(this.inputIntervalWhileHoursLabel);
            this.InputIntervalWhilePanel.Controls.Add(this.inputIntervalMinsNUD);
            this.InputIntervalWhilePanel.Controls.Add(this.inputIntervalWhileMinsLabel);
            this.InputIntervalWhilePanel.Enabled = false;
            this.InputIntervalWhilePanel.Location = new System.Drawing.Point(8, 136);
            this.InputIntervalWhilePanel.Name = "InputIntervalWhilePanel";
            this.InputIntervalWhilePanel.Size = new System.Drawing.Size(288, 64);
            this.InputIntervalWhilePanel.TabIndex = 1;
            // 
            // InputIntervalLabel
            // 
            this.InputIntervalLabel.AutoSize = true;
            this.InputIntervalLabel.Location = new System.Drawing.Point(0, 4);
            this.InputIntervalLabel.Name = "InputIntervalLabel";
            this.InputIntervalLabel.TabIndex = 0;
            this.InputIntervalLabel.Text = "Message interval:";
            // 
            // inputIntervalDaysNUD
            // 
            this.inputIntervalDaysNUD.Location = new System.Drawing.Point(0, 26);
            this.inputIntervalDaysNUD.Maximum = new decimal(new int[] { 45, 0, 0, 0 });
            this.inputIntervalDaysNUD.Name = "inputIntervalDaysNUD";
            this.inputIntervalDaysNUD.Size = new System.Drawing.Size(44, 21);
            this.inputIntervalDaysNUD.TabIndex = 1;
            this.inputIntervalDaysNUD.ValueChanged += new System.EventHandler(this.inputInterval_NUD);
            // 
            // inputIntervalWhileDaysLabel
            // 
            this.inputIntervalWhileDaysLabel.AutoSize = true;
            this.inputIntervalWhileDaysLabel.Location = new System.Drawing.Point(47, 29);
            this.inputIntervalWhileDaysLabel.Name = "inputIntervalWhileDaysLabel";
            this.inputIntervalWhileDaysLabel.TabIndex = 2;
            this.inputIntervalWhileDaysLabel.Text = "days";
            // 
            // inputIntervalHoursNUD
            // 
            this.inputIntervalHoursNUD.Location = new System.Drawing.Point(96, 26);
            this.inputIntervalHoursNUD.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.inputIntervalHoursNUD.Name = "inputIntervalHoursNUD";
            this.inputIntervalHoursNUD.Size = new System.Drawing.Size(44, 21);
            this.inputIntervalHoursNUD.TabIndex = 3;
            this.inputIntervalHoursNUD.ValueChanged += new System.EventHandler(this.inputInterval_NUD);
            // 
            // inputIntervalWhileHoursLabel
            // 
            this.inputIntervalWhileHoursLabel.AutoSize = true;
            this.inputIntervalWhileHoursLabel.Location = new System.Drawing.Point(143, 29);
            this.inputIntervalWhileHoursLabel.Name = "inputIntervalWhileHoursLabel";
            this.inputIntervalWhileHoursLabel.TabIndex = 4;
            this.inputIntervalWhileHoursLabel.Text = "hours";
            // 
            // inputIntervalMinsNUD
            // 
            this.inputIntervalMinsNUD.Location = new System.Drawing.Point(192, 26);
            this.inputIntervalMinsNUD.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.inputIntervalMinsNUD.Name = "inputIntervalMinsNUD";
            this.inputIntervalMinsNUD.Size = new System.Drawing.Size(44, 21);
            this.inputIntervalMinsNUD.TabIndex = 5;
            this.inputIntervalMinsNUD.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.inputIntervalMinsNUD.ValueChanged += new System.EventHandler(this.inputInterval_NUD);
            // 
            // inputIntervalWhileMinsLabel
            // 
            this.inputIntervalWhileMinsLabel.AutoSize = true;
            this.inputIntervalWhileMinsLabel.Location = new System.Drawing.Point(239, 29);
            this.inputIntervalWhileMinsLabel.Name = "inputIntervalWhileMinsLabel";
            this.inputIntervalWhileMinsLabel.TabIndex = 6;
            this.inputIntervalWhileMinsLabel.Text = "min";
            // 
            // accumulateCountMessageInput1TabPage
            // 
            this.accumulateCountMessageInput1TabPage.Controls.Add(this.accumulateInput1CheckBox);
            this.accumulateCountMessageInput1TabPage.Controls.Add(this.input1AccumulateHoursLabel);
            this.accumulateCountMessageInput1TabPage.Controls.Add(this.countInput1CheckBox);
            this.accumulateCountMessageInput1TabPage.Controls.Add(this.input1CountEventsLabel);
            this.accumulateCountMessageInput1TabPage.Controls.Add(this.accumulateCountMessageInput1Panel);
            this.accumulateCountMessageInput1TabPage.Controls.Add(this.accumulateCountInput1SendPanel);
            this.accumulateCountMessageInput1TabPage.BackColor = System.Drawing.Color.White;
            this.accumulateCountMessageInput1TabPage.Location = new System.Drawing.Point(4, 22);
            this.accumulateCountMessageInput1TabPage.Name = "accumulateCountMessageInput1TabPage";
            this.accumulateCountMessageInput1TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.accumulateCountMessageInput1TabPage.Size = new System.Drawing.Size(590, 122);
            this.accumulateCountMessageInput1TabPage.TabIndex = 0;
            this.accumulateCountMessageInput1TabPage.Text = "Input 1";
            // 
            // accumulateInput1CheckBox
            // 
            this.accumulateInput1CheckBox.AutoSize = true;
            this.accumulateInput1CheckBox.Location = new System.Drawing.Point(6, 8);
            this.accumulateInput1CheckBox.Name = "accumulateInput1CheckBox";
            this.accumulateInput1CheckBox.TabIndex = 0;
            this.accumulateInput1CheckBox.Text = "Accumulate";
            this.accumulateInput1CheckBox.UseVisualStyleBackColor = true;
            this.accumulateInput1CheckBox.CheckedChanged += new System.EventHandler(this.accumulateCountMessageInput1CheckBox_CheckedChanged);
            // 
            // input1AccumulateHoursLabel
            // 
            this.input1AccumulateHoursLabel.AutoSize = true;
            this.input1AccumulateHoursLabel.Location = new System.Drawing.Point(110, 10);
            this.input1AccumulateHoursLabel.Name = "input1AccumulateHoursLabel";
            this.input1AccumulateHoursLabel.TabIndex = 1;
            this.input1AccumulateHoursLabel.Text = "hours while input 1 is";
            // 
            // countInput1CheckBox
            // 
            this.countInput1CheckBox.AutoSize = true;
            this.countInput1CheckBox.Location = new System.Drawing.Point(6, 32);
            this.countInput1CheckBox.Name = "countInput1CheckBox";
            this.countInput1CheckBox.TabIndex = 2;
            this.countInput1CheckBox.Text = "Count";
            this.countInput1CheckBox.UseVisualStyleBackColor = true;
            this.countInput1CheckBox.CheckedChanged += new System.EventHandler(this.accumulateCountMessageInput1CheckBox_CheckedChanged);
            // 
            // input1CountEventsLabel
            // 
            this.input1CountEventsLabel.AutoSize = true;
            this.input1CountEventsLabel.Location = new System.Drawing.Point(110, 34);
            this.input1CountEventsLabel.Name = "input1CountEventsLabel";
            this.input1CountEventsLabel.TabIndex = 3;
            this.input1CountEventsLabel.Text = "times input 1 is";
            // 
            // accumulateCountMessageInput1Panel
            // 
            this.accumulateCountMessageInput1Panel.Controls.Add(this.accumulateCountInput1OpenedRadioButton);
            this.accumulateCountMessageInput1Panel.Controls.Add(this.accumulateCountInput1ClosedRadioButton);
            this.accumulateCountMessageInput1Panel.Enabled = false;
            this.accumulateCountMessageInput1Panel.Location = new System.Drawing.Point(270, 4);
            this.accumulateCountMessageInput1Panel.Name = "accumulateCountMessageInput1Panel";
            this.accumulateCountMessageInput1Panel.Size = new System.Drawing.Size(120, 50);
            this.accumulateCountMessageInput1Panel.TabIndex = 4;
            // 
            // accumulateCountInput1OpenedRadioButton
            // 
            this.accumulateCountInput1OpenedRadioButton.AutoSize = true;
            this.accumulateCountInput1OpenedRadioButton.Location = new System.Drawing.Point(0, 4);
            this.accumulateCountInput1OpenedRadioButton.Name = "accumulateCountInput1OpenedRadioButton";
            this.accumulateCountInput1OpenedRadioButton.TabIndex = 0;
            this.accumulateCountInput1OpenedRadioButton.Text = "Opened";
            this.accumulateCountInput1OpenedRadioButton.UseVisualStyleBackColor = true;
            // 
            // accumulateCountInput1ClosedRadioButton
            // 
            this.accumulateCountInput1ClosedRadioButton.AutoSize = true;
            this.accumulateCountInput1ClosedRadioButton.Checked = true;
            this.accumulateCountInput1ClosedRadioButton.Location = new System.Drawing.Point(0, 28);
            this.accumulateCountInput1ClosedRadioButton.Name = "accumulateCountInput1ClosedRadioButton";
            this.accumulateCountInput1ClosedRadioButton.TabIndex = 1;
            this.accumulateCountInput1ClosedRadioButton.TabStop = true;
            this.accumulateCountInput1ClosedRadioButton.Text = "Closed";
            this.accumulateCountInput1ClosedRadioButton.UseVisualStyleBackColor = true;
            // 
            // accumulateCountInput1SendPanel
            // 
            this.accumulateCountInput1SendPanel.Controls.Add(this.sendAccumCountInput1Label);
            this.accumulateCountInput1SendPanel.Controls.Add(this.input1AccumHoursNUD);
            this.accumulateCountInput1SendPanel.Controls.Add(this.accumHoursInput1Label);
            this.accumulateCountInput1SendPanel.Controls.Add(this.input1CountEventsNUD);
            this.accumulateCountInput1SendPanel.Controls.Add(this.countEventsInput1Label);
            this.accumulateCountInput1SendPanel.Enabled = false;
            this.accumulateCountInput1SendPanel.Location = new System.Drawing.Point(6, 62);
            this.accumulateCountInput1SendPanel.Name = "accumulateCountInput1SendPanel";
            this.accumulateCountInput1SendPanel.Size = new System.Drawing.Size(578, 30);
            this.accumulateCountInput1SendPanel.TabIndex = 5;
            // 
            // sendAccumCountInput1Label
            // 
            this.sendAccumCountInput1Label.AutoSize = true;
            this.sendAccumCountInput1Label.Location = new System.Drawing.Point(0, 7);
            this.sendAccumCountInput1Label.Name = "sendAccumCountInput1Label";
            this.sendAccumCountInput1Label.TabIndex = 0;
            this.sendAccumCountInput1Label.Text = "Send a message after:";
            // 
            // input1AccumHoursNUD
            // 
            this.input1AccumHoursNUD.Enabled = false;
            this.input1AccumHoursNUD.Location = new System.Drawing.Point(150, 4);
            this.input1AccumHoursNUD.Maximum = new decimal(new int[] { 10922, 0, 0, 0 });
            this.input1AccumHoursNUD.Name = "input1AccumHoursNUD";
            this.input1AccumHoursNUD.Size = new System.Drawing.Size(60, 21);
            this.input1AccumHoursNUD.TabIndex = 1;
            // 
            // accumHoursInput1Label
            // 
            this.accumHoursInput1Label.AutoSize = true;
            this.accumHoursInput1Label.Enabled = false;
            this.accumHoursInput1Label.Location = new System.Drawing.Point(214, 7);
            this.accumHoursInput1Label.Name = "accumHoursInput1Label";
            this.accumHoursInput1Label.TabIndex = 2;
            this.accumHoursInput1Label.Text = "accumulated hours";
            // 
            // input1CountEventsNUD
            // 
            this.input1CountEventsNUD.Enabled = false;
            this.input1CountEventsNUD.Location = new System.Drawing.Point(350, 4);
            this.input1CountEventsNUD.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.input1CountEventsNUD.Name = "input1CountEventsNUD";
            this.input1CountEventsNUD.Size = new System.Drawing.Size(60, 21);
            this.input1CountEventsNUD.TabIndex = 3;
            // 
            // countEventsInput1Label
            // 
            this.countEventsInput1Label.AutoSize = true;
            this.countEventsInput1Label.Enabled = false;
            this.countEventsInput1Label.Location = new System.Drawing.Point(414, 7);
            this.countEventsInput1Label.Name = "countEventsInput1Label";
            this.countEventsInput1Label.TabIndex = 4;
            this.countEventsInput1Label.Text = "counted events";
            // 
            // accumulateCountMessageInput2TabPage
            // 
            this.accumulateCountMessageInput2TabPage.Controls.Add(this.accumulateInput2CheckBox);
            this.accumulateCountMessageInput2TabPage.Controls.Add(this.input2AccumulateHoursLabel);
            this.accumulateCountMessageInput2TabPage.Controls.Add(this.countInput2CheckBox);
            this.accumulateCountMessageInput2TabPage.Controls.Add(this.input2CountEventsLabel);
            this.accumulateCountMessageInput2TabPage.Controls.Add(this.accumulateCountMessageInput2Panel);
            this.accumulateCountMessageInput2TabPage.Controls.Add(this.accumulateCountInput2SendPanel);
            this.accumulateCountMessageInput2TabPage.BackColor = System.Drawing.Color.White;
            this.accumulateCountMessageInput2TabPage.Location = new System.Drawing.Point(4, 22);
            this.accumulateCountMessageInput2TabPage.Name = "accumulateCountMessageInput2TabPage";
            this.accumulateCountMessageInput2TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.accumulateCountMessageInput2TabPage.Size = new System.Drawing.Size(590, 122);
            this.accumulateCountMessageInput2TabPage.TabIndex = 1;
            this.accumulateCountMessageInput2TabPage.Text = "Input 2";
            // 
            // accumulateInput2CheckBox
            // 
            this.accumulateInput2CheckBox.AutoSize = true;
            this.accumulateInput2CheckBox.Location = new System.Drawing.Point(6, 8);
            this.accumulateInput2CheckBox.Name = "accumulateInput2CheckBox";
            this.accumulateInput2CheckBox.TabIndex = 0;
            this.accumulateInput2CheckBox.Text = "Accumulate";
            this.accumulateInput2CheckBox.UseVisualStyleBackColor = true;
            this.accumulateInput2CheckBox.CheckedChanged += new System.EventHandler(this.accumulateCountMessageInput2CheckBox_CheckedChanged);
            // 
            // input2AccumulateHoursLabel
            // 
            this.input2AccumulateHoursLabel.AutoSize = true;
            this.input2AccumulateHoursLabel.Location = new System.Drawing.Point(110, 10);
            this.input2AccumulateHoursLabel.Name = "input2AccumulateHoursLabel";
            this.input2AccumulateHoursLabel.TabIndex = 1;
            this.input2AccumulateHoursLabel.Text = "hours while input 2 is";
            // 
            // countInput2CheckBox
            // 
            this.countInput2CheckBox.AutoSize = true;
            this.countInput2CheckBox.Location = new System.Drawing.Point(6, 32);
            this.countInput2CheckBox.Name = "countInput2CheckBox";
            this.countInput2CheckBox.TabIndex = 2;
            this.countInput2CheckBox.Text = "Count";
            this.countInput2CheckBox.UseVisualStyleBackColor = true;
            this.countInput2CheckBox.CheckedChanged += new System.EventHandler(this.accumulateCountMessageInput2CheckBox_CheckedChanged);
            // 
            // input2CountEventsLabel
            // 
            this.input2CountEventsLabel.AutoSize = true;
            this.input2CountEventsLabel.Location = new System.Drawing.Point(110, 34);
            this.input2CountEventsLabel.Name = "input2CountEventsLabel";
            this.input2CountEventsLabel.TabIndex = 3;
            this.input2CountEventsLabel.Text = "times input 2 is";
            // 
            // accumulateCountMessageInput2Panel
            // 
            this.accumulateCountMessageInput2Panel.Controls.Add(this.accumulateCountInput2OpenedRadioButton);
            this.accumulateCountMessageInput2Panel.Controls.Add(this.accumulateCountInput2ClosedRadioButton);
            this.accumulateCountMessageInput2Panel.Enabled = false;
            this.accumulateCountMessageInput2Panel.Location = new System.Drawing.Point(270, 4);
            this.accumulateCountMessageInput2Panel.Name = "accumulateCountMessageInput2Panel";
            this.accumulateCountMessageInput2Panel.Size = new System.Drawing.Size(120, 50);
            this.accumulateCountMessageInput2Panel.TabIndex = 4;
            // 
            // accumulateCountInput2OpenedRadioButton
            // 
            this.accumulateCountInput2OpenedRadioButton.AutoSize = true;
            this.accumulateCountInput2OpenedRadioButton.Location = new System.Drawing.Point(0, 4);
            this.accumulateCountInput2OpenedRadioButton.Name = "accumulateCountInput2OpenedRadioButton";
            this.accumulateCountInput2OpenedRadioButton.TabIndex = 0;
            this.accumulateCountInput2OpenedRadioButton.Text = "Opened";
            this.accumulateCountInput2OpenedRadioButton.UseVisualStyleBackColor = true;
            // 
            // accumulateCountInput2ClosedRadioButton
            // 
            this.accumulateCountInput2ClosedRadioButton.AutoSize = true;
            this.accumulateCountInput2ClosedRadioButton.Checked = true;
            this.accumulateCountInput2ClosedRadioButton.Location = new System.Drawing.Point(0, 28);
            this.accumulateCountInput2ClosedRadioButton.Name = "accumulateCountInput2ClosedRadioButton";
            this.accumulateCountInput2ClosedRadioButton.TabIndex = 1;
            this.accumulateCountInput2ClosedRadioButton.TabStop = true;
            this.accumulateCountInput2ClosedRadioButton.Text = "Closed";
            this.accumulateCountInput2ClosedRadioButton.UseVisualStyleBackColor = true;
            // 
            // accumulateCountInput2SendPanel
            // 
            this.accumulateCountInput2SendPanel.Controls.Add(this.sendAccumCountInput2Label);
            this.accumulateCountInput2SendPanel.Controls.Add(this.input2AccumHoursNUD);
            this.accumulateCountInput2SendPanel.Controls.Add(this.accumHoursInput2Label);
            this.accumulateCountInput2SendPanel.Controls.Add(this.input2CountEventsNUD);
            this.accumulateCountInput2SendPanel.Controls.Add(this.countEventsInput2Label);
            this.accumulateCountInput2SendPanel.Enabled = false;
            this.accumulateCountInput2SendPanel.Location = new System.Drawing.Point(6, 62);
            this.accumulateCountInput2SendPanel.Name = "accumulateCountInput2SendPanel";
            this.accumulateCountInput2SendPanel.Size = new System.Drawing.Size(578, 30);
            this.accumulateCountInput2SendPanel.TabIndex = 5;
            // 
            // sendAccumCountInput2Label
            // 
            this.sendAccumCountInput2Label.AutoSize = true;
            this.sendAccumCountInput2Label.Location = new System.Drawing.Point(0, 7);
            this.sendAccumCountInput2Label.Name = "sendAccumCountInput2Label";
            this.sendAccumCountInput2Label.TabIndex = 0;
            this.sendAccumCountInput2Label.Text = "Send a message after:";
            // 
            // input2AccumHoursNUD
            // 
            this.input2AccumHoursNUD.Enabled = false;
            this.input2AccumHoursNUD.Location = new System.Drawing.Point(150, 4);
            this.input2AccumHoursNUD.Maximum = new decimal(new int[] { 10922, 0, 0, 0 });
            this.input2AccumHoursNUD.Name = "input2AccumHoursNUD";
            this.input2AccumHoursNUD.Size = new System.Drawing.Size(60, 21);
            this.input2AccumHoursNUD.TabIndex = 1;
            // 
            // accumHoursInput2Label
            // 
            this.accumHoursInput2Label.AutoSize = true;
            this.accumHoursInput2Label.Enabled = false;
            this.accumHoursInput2Label.Location = new System.Drawing.Point(214, 7);
            this.accumHoursInput2Label.Name = "accumHoursInput2Label";
            this.accumHoursInput2Label.TabIndex = 2;
            this.accumHoursInput2Label.Text = "accumulated hours";
            // 
            // input2CountEventsNUD
            // 
            this.input2CountEventsNUD.Enabled = false;
            this.input2CountEventsNUD.Location = new System.Drawing.Point(350, 4);
            this.input2CountEventsNUD.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.input2CountEventsNUD.Name = "input2CountEventsNUD";
            this.input2CountEventsNUD.Size = new System.Drawing.Size(60, 21);
            this.input2CountEventsNUD.TabIndex = 3;
            // 
            // countEventsInput2Label
            // 
            this.countEventsInput2Label.AutoSize = true;
            this.countEventsInput2Label.Enabled = false;
            this.countEventsInput2Label.Location = new System.Drawing.Point(414, 7);
            this.countEventsInput2Label.Name = "countEventsInput2Label";
            this.countEventsInput2Label.TabIndex = 4;
            this.countEventsInput2Label.Text = "counted events";
            // 
            // accumulateCountMessageVibTabPage
            // 
            this.accumulateCountMessageVibTabPage.Controls.Add(this.accumulateCountVibrationCheckBox);
            this.accumulateCountMessageVibTabPage.Controls.Add(this.accumCountVibrationLabel);
            this.accumulateCountMessageVibTabPage.Controls.Add(this.label3);
            this.accumulateCountMessageVibTabPage.Controls.Add(this.accumulateHoursRadioButtonPanel);
            this.accumulateCountMessageVibTabPage.Controls.Add(this.label4);
            this.accumulateCountMessageVibTabPage.Controls.Add(this.label5);
            this.accumulateCountMessageVibTabPage.Controls.Add(this.accumulateCountVibrationSendPanel);
            this.accumulateCountMessageVibTabPage.BackColor = System.Drawing.Color.White;
            this.accumulateCountMessageVibTabPage.Location = new System.Drawing.Point(4, 22);
            this.accumulateCountMessageVibTabPage.Name = "accumulateCountMessageVibTabPage";
            this.accumulateCountMessageVibTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.accumulateCountMessageVibTabPage.Size = new System.Drawing.Size(590, 122);
            this.accumulateCountMessageVibTabPage.Text = "Vibration";
            // 
            // accumulateCountVibrationCheckBox
            // 
            this.accumulateCountVibrationCheckBox.AutoSize = true;
            this.accumulateCountVibrationCheckBox.Location = new System.Drawing.Point(6, 8);
            this.accumulateCountVibrationCheckBox.Name = "accumulateCountVibrationCheckBox";
            this.accumulateCountVibrationCheckBox.TabIndex = 0;
            this.accumulateCountVibrationCheckBox.Text = "Accumulate";
            this.accumulateCountVibrationCheckBox.UseVisualStyleBackColor = true;
            this.accumulateCountVibrationCheckBox.CheckedChanged += new System.EventHandler(this.accumulateCountMessageVibrationCheckBox_CheckedChanged);
            // 
            // accumCountVibrationLabel
            // 
            this.accumCountVibrationLabel.AutoSize = true;
            this.accumCountVibrationLabel.Location = new System.Drawing.Point(110, 10);
            this.accumCountVibrationLabel.Name = "accumCountVibrationLabel";
            this.accumCountVibrationLabel.TabIndex = 1;
            this.accumCountVibrationLabel.Text = "hours the unit is in";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 34);
            this.label3.Name = "label3";
            this.label3.TabIndex = 2;
            this.label3.Text = "Vibration is accumulated only, not counted.";
            // 
            // accumulateHoursRadioButtonPanel
            // 
            this.accumulateHoursRadioButtonPanel.Controls.Add(this.accumulateCountVibSOVRadioButton);
            this.accumulateHoursRadioButtonPanel.Controls.Add(this.accumulateCountVibSOLVRadioButton);
            this.accumulateHoursRadioButtonPanel.Enabled = false;
            this.accumulateHoursRadioButtonPanel.Location = new System.Drawing.Point(270, 4);
            this.accumulateHoursRadioButtonPanel.Name = "accumulateHoursRadioButtonPanel";
            this.accumulateHoursRadioButtonPanel.Size = new System.Drawing.Size(120, 50);
            this.accumulateHoursRadioButtonPanel.TabIndex = 3;
            // 
            // accumulateCountVibSOVRadioButton
            // 
            this.accumulateCountVibSOVRadioButton.AutoSize = true;
            this.accumulateCountVibSOVRadioButton.Checked = true;
            this.accumulateCountVibSOVRadioButton.Location = new System.Drawing.Point(0, 4);
            this.accumulateCountVibSOVRadioButton.Name = "accumulateCountVibSOVRadioButton";
            this.accumulateCountVibSOVRadioButton.TabIndex = 0;
            this.accumulateCountVibSOVRadioButton.TabStop = true;
            this.accumulateCountVibSOVRadioButton.Text = "SOV";
            this.accumulateCountVibSOVRadioButton.UseVisualStyleBackColor = true;
            // 
            // accumulateCountVibSOLVRadioButton
            // 
            this.accumulateCountVibSOLVRadioButton.AutoSize = true;
            this.accumulateCountVibSOLVRadioButton.Location = new System.Drawing.Point(0, 28);
            this.accumulateCountVibSOLVRadioButton.Name = "accumulateCountVibSOLVRadioButton";
            this.accumulateCountVibSOLVRadioButton.TabIndex = 1;
            this.accumulateCountVibSOLVRadioButton.Text = "SOLV";
            this.accumulateCountVibSOLVRadioButton.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(400, 10);
            this.label4.Name = "label4";
            this.label4.TabIndex = 4;
            this.label4.Text = "SOV: state of vibration";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(400, 34);
            this.label5.Name = "label5";
            this.label5.TabIndex = 5;
            this.label5.Text = "SOLV: state of lacking vibration";
            // 
            // accumulateCountVibrationSendPanel
            // 
            this.accumulateCountVibrationSendPanel.Controls.Add(this.sendAccumCountVibrationLabel);
            this.accumulateCountVibrationSendPanel.Controls.Add(this.vibrationAccumHoursNUD);
            this.accumulateCountVibrationSendPanel.Controls.Add(this.accumHoursVibrationLabel);
            this.accumulateCountVibrationSendPanel.Enabled = false;
            this.accumulateCountVibrationSendPanel.Location = new System.Drawing.Point(6, 62);
            this.accumulateCountVibrationSendPanel.Name = "accumulateCountVibrationSendPanel";
            this.accumulateCountVibrationSendPanel.Size = new System.Drawing.Size(578, 30);
            this.accumulateCountVibrationSendPanel.TabIndex = 6;
            // 
            // sendAccumCountVibrationLabel
            // 
            this.sendAccumCountVibrationLabel.AutoSize = true;
            this.sendAccumCountVibrationLabel.Location = new System.Drawing.Point(0, 7);
            this.sendAccumCountVibrationLabel.Name = "sendAccumCountVibrationLabel";
            this.sendAccumCountVibrationLabel.TabIndex = 0;
            this.sendAccumCountVibrationLabel.Text = "Send a message after:";
            // 
            // vibrationAccumHoursNUD
            // 
            this.vibrationAccumHoursNUD.Location = new System.Drawing.Point(150, 4);
            this.vibrationAccumHoursNUD.Maximum = new decimal(new int[] { 10922, 0, 0, 0 });
            this.vibrationAccumHoursNUD.Name = "vibrationAccumHoursNUD";
            this.vibrationAccumHoursNUD.Size = new System.Drawing.Size(60, 21);
            this.vibrationAccumHoursNUD.TabIndex = 1;
            // 
            // accumHoursVibrationLabel
            // 
            this.accumHoursVibrationLabel.AutoSize = true;
            this.accumHoursVibrationLabel.Location = new System.Drawing.Point(214, 7);
            this.accumHoursVibrationLabel.Name = "accumHoursVibrationLabel";
            this.accumHoursVibrationLabel.TabIndex = 2;
            this.accumHoursVibrationLabel.Text = "accumulated hours";
            // 
            // accumulateCountMessageIntervalPanel
            // 
            this.accumulateCountMessageIntervalPanel.Controls.Add(this.accumIntervalLabel);
            this.accumulateCountMessageIntervalPanel.Controls.Add(this.accumCountMessageIntervalCheckBox);
            this.accumulateCountMessageIntervalPanel.Controls.Add(this.TimeOfDay_CB);
            this.accumulateCountMessageIntervalPanel.Controls.Add(this.accumCountMessageIntervalPanel);
            this.accumulateCountMessageIntervalPanel.Controls.Add(this.AccumulateTimesOfDay_Label);
            this.accumulateCountMessageIntervalPanel.Enabled = false;
            this.accumulateCountMessageIntervalPanel.Location = new System.Drawing.Point(8, 170);
            this.accumulateCountMessageIntervalPanel.Name = "accumulateCountMessageIntervalPanel";
            this.accumulateCountMessageIntervalPanel.Size = new System.Drawing.Size(598, 84);
            this.accumulateCountMessageIntervalPanel.TabIndex = 1;
            // 
            // accumIntervalLabel
            // 
            this.accumIntervalLabel.AutoSize = true;
            this.accumIntervalLabel.Location = new System.Drawing.Point(0, 4);
            this.accumIntervalLabel.Name = "accumIntervalLabel";
            this.accumIntervalLabel.TabIndex = 0;
            this.accumIntervalLabel.Text = "Message Interval for Inputs and Vibration:";
            // 
            // accumCountMessageIntervalCheckBox
            // 
            this.accumCountMessageIntervalCheckBox.AutoSize = true;
            this.accumCountMessageIntervalCheckBox.Location = new System.Drawing.Point(0, 26);
            this.accumCountMessageIntervalCheckBox.Name = "accumCountMessageIntervalCheckBox";
            this.accumCountMessageIntervalCheckBox.TabIndex = 1;
            this.accumCountMessageIntervalCheckBox.Text = "Send at the interval";
            this.accumCountMessageIntervalCheckBox.UseVisualStyleBackColor = true;
            this.accumCountMessageIntervalCheckBox.CheckedChanged += new System.EventHandler(this.accumCountMessageIntervalCheckBox_CheckedChanged);
            // 
            // TimeOfDay_CB
            // 
            this.TimeOfDay_CB.AutoSize = true;
            this.TimeOfDay_CB.Enabled = false;
            this.TimeOfDay_CB.Location = new System.Drawing.Point(0, 50);
            this.TimeOfDay_CB.Name = "TimeOfDay_CB";
            this.TimeOfDay_CB.TabIndex = 2;
            this.TimeOfDay_CB.Text = "Send at the times of day";
            this.TimeOfDay_CB.UseVisualStyleBackColor = true;
            this.TimeOfDay_CB.CheckedChanged += new System.EventHandler(this.TimeOfDay_CB_CheckedChanged);
            // 
            // accumCountMessageIntervalPanel
            // 
            this.accumCountMessageIntervalPanel.Controls.Add(this.accumulateCountDaysNUD);
            this.accumCountMessageIntervalPanel.Controls.Add(this.accumCountIntervalDaysLabel);
            this.accumCountMessageIntervalPanel.Controls.Add(this.accumulateCountHoursNUD);
            this.accumCountMessageIntervalPanel.Controls.Add(this.accumCountIntervalHoursLabel);
            this.accumCountMessageIntervalPanel.Controls.Add(this.accumulateCountMinsNUD);
            this.accumCountMessageIntervalPanel.Controls.Add(this.accumCountIntervalMinsLabel);
            this.accumCountMessageIntervalPanel.Enabled = false;
            this.accumCountMessageIntervalPanel.Location = new System.Drawing.Point(300, 12);
            this.accumCountMessageIntervalPanel.Name = "accumCountMessageIntervalPanel";
            this.accumCountMessageIntervalPanel.Size = new System.Drawing.Size(296, 50);
            this.accumCountMessageIntervalPanel.TabIndex = 3;
            // 
            // accumulateCountDaysNUD
            // 
            this.accumulateCountDaysNUD.Location = new System.Drawing.Point(0, 14);
            this.accumulateCountDaysNUD.Maximum = new decimal(new int[] { 45, 0, 0, 0 });
            this.accumulateCountDaysNUD.Name = "accumulateCountDaysNUD";
            this.accumulateCountDaysNUD.Size = new System.Drawing.Size(46, 21);
            this.accumulateCountDaysNUD.TabIndex = 0;
            this.accumulateCountDaysNUD.Value = new decimal(new int[] { 7, 0, 0, 0 });
            this.accumulateCountDaysNUD.ValueChanged += new System.EventHandler(this.accumulateCount_NUD);
            // 
            // accumCountIntervalDaysLabel
            // 
            this.accumCountIntervalDaysLabel.AutoSize = true;
            this.accumCountIntervalDaysLabel.Location = new System.Drawing.Point(49, 17);
            this.accumCountIntervalDaysLabel.Name = "accumCountIntervalDaysLabel";
            this.accumCountIntervalDaysLabel.TabIndex = 1;
            this.accumCountIntervalDaysLabel.Text = "days";
            // 
            // accumulateCountHoursNUD
            // 
            this.accumulateCountHoursNUD.Location = new System.Drawing.Point(98, 14);
            this.accumulateCountHoursNUD.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.accumulateCountHoursNUD.Name = "accumulateCountHoursNUD";
            this.accumulateCountHoursNUD.Size = new System.Drawing.Size(46, 21);
            this.accumulateCountHoursNUD.TabIndex = 2;
            this.accumulateCountHoursNUD.ValueChanged += new System.EventHandler(this.accumulateCount_NUD);
            // 
            // accumCountIntervalHoursLabel
            // 
            this.accumCountIntervalHoursLabel.AutoSize = true;
            this.accumCountIntervalHoursLabel.Location = new System.Drawing.Point(147, 17);
            this.accumCountIntervalHoursLabel.Name = "accumCountIntervalHoursLabel";
            this.accumCountIntervalHoursLabel.TabIndex = 3;
            this.accumCountIntervalHoursLabel.Text = "hours";
            // 
            // accumulateCountMinsNUD
            // 
            this.accumulateCountMinsNUD.Location = new System.Drawing.Point(196, 14);
            this.accumulateCountMinsNUD.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.accumulateCountMinsNUD.Name = "accumulateCountMinsNUD";
            this.accumulateCountMinsNUD.Size = new System.Drawing.Size(46, 21);
            this.accumulateCountMinsNUD.TabIndex = 4;
            this.accumulateCountMinsNUD.ValueChanged += new System.EventHandler(this.accumulateCount_NUD);
            // 
            // accumCountIntervalMinsLabel
            // 
            this.accumCountIntervalMinsLabel.AutoSize = true;
            this.accumCountIntervalMinsLabel.Location = new System.Drawing.Point(245, 17);
            this.accumCountIntervalMinsLabel.Name = "accumCountIntervalMinsLabel";
            this.accumCountIntervalMinsLabel.TabIndex = 5;
            this.accumCountIntervalMinsLabel.Text = "min";
            // 
            // AccumulateTimesOfDay_Label
            // 
            this.AccumulateTimesOfDay_Label.AutoSize = true;
            this.AccumulateTimesOfDay_Label.Location = new System.Drawing.Point(304, 15);
            this.AccumulateTimesOfDay_Label.Name = "AccumulateTimesOfDay_Label";
            this.AccumulateTimesOfDay_Label.TabIndex = 4;
            this.AccumulateTimesOfDay_Label.Text = "Sent at the times of day added as\naccumulate messages (Location Messages).";
            this.AccumulateTimesOfDay_Label.Visible = false;
            // 
            // optionsTabPage
            // 
            this.optionsTabPage.Controls.Add(this.OptionsGroupBox);
            this.optionsTabPage.BackColor = System.Drawing.Color.White;
            this.optionsTabPage.Location = new System.Drawing.Point(4, 22);
            this.optionsTabPage.Name = "optionsTabPage";
            this.optionsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.optionsTabPage.Size = new System.Drawing.Size(632, 494);
            this.optionsTabPage.TabIndex = 4;
            this.optionsTabPage.Text = "Options";
            // 
            // OptionsGroupBox
            // 
            this.OptionsGroupBox.Controls.Add(this.statisticsIntervalCheckBox);
            this.OptionsGroupBox.Controls.Add(this.statisticsIntervalLabel);
            this.OptionsGroupBox.Controls.Add(this.statisticsIntervalPanel);
            this.OptionsGroupBox.Controls.Add(this.replaceBatteryIntervalCheckBox);
            this.OptionsGroupBox.Controls.Add(this.replaceBatteryIntervalLabel);
            this.OptionsGroupBox.Controls.Add(this.replaceBatteryIntervalPanel);
            this.OptionsGroupBox.Controls.Add(this.unitTurnedOnMessageLabel);
            this.OptionsGroupBox.Location = new System.Drawing.Point(12, 12);
            this.OptionsGroupBox.Name = "OptionsGroupBox";
            this.OptionsGroupBox.Size = new System.Drawing.Size(600, 250);
            this.OptionsGroupBox.TabIndex = 0;
            this.OptionsGroupBox.Text = "Device Messages";
            // 
            // statisticsIntervalCheckBox
            // 
            this.statisticsIntervalCheckBox.AutoSize = true;
            this.statisticsIntervalCheckBox.Checked = true;
            this.statisticsIntervalCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.statisticsIntervalCheckBox.Location = new System.Drawing.Point(16, 26);
            this.statisticsIntervalCheckBox.Name = "statisticsIntervalCheckBox";
            this.statisticsIntervalCheckBox.TabIndex = 0;
            this.statisticsIntervalCheckBox.Text = "Send statistics messages";
            this.statisticsIntervalCheckBox.UseVisualStyleBackColor = true;
            this.statisticsIntervalCheckBox.CheckedChanged += new System.EventHandler(this.statisticsIntervalCheckBox_CheckedChanged);
            // 
            // statisticsIntervalLabel
            // 
            this.statisticsIntervalLabel.AutoSize = true;
            this.statisticsIntervalLabel.Location = new System.Drawing.Point(36, 52);
            this.statisticsIntervalLabel.Name = "statisticsIntervalLabel";
            this.statisticsIntervalLabel.TabIndex = 1;
            this.statisticsIntervalLabel.Text = "Statistics message interval:";
            // 
            // statisticsIntervalPanel
            // 
            this.statisticsIntervalPanel.Controls.Add(this.statisticsIntervalDaysNUD);
            this.statisticsIntervalPanel.Controls.Add(this.statisticsIntervalDaysLabel);
            this.statisticsIntervalPanel.Controls.Add(this.statisticsIntervalHoursNUD);
            this.statisticsIntervalPanel.Controls.Add(this.statisticsIntervalHoursLabel);
            this.statisticsIntervalPanel.Controls.Add(this.statisticsIntervalMinsNUD);
            this.statisticsIntervalPanel.Controls.Add(this.statisticsIntervalMinsLabel);
            this.statisticsIntervalPanel.Location = new System.Drawing.Point(36, 70);
            this.statisticsIntervalPanel.Name = "statisticsIntervalPanel";
            this.statisticsIntervalPanel.Size = new System.Drawing.Size(400, 28);
            this.statisticsIntervalPanel.TabIndex = 2;
            // 
            // statisticsIntervalDaysNUD
            // 
            this.statisticsIntervalDaysNUD.Location = new System.Drawing.Point(0, 3);
            this.statisticsIntervalDaysNUD.Maximum = new decimal(new int[] { 45, 0, 0, 0 });
            this.statisticsIntervalDaysNUD.Name = "statisticsIntervalDaysNUD";
            this.statisticsIntervalDaysNUD.Size = new System.Drawing.Size(46, 21);
            this.statisticsIntervalDaysNUD.TabIndex = 0;
            this.statisticsIntervalDaysNUD.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.statisticsIntervalDaysNUD.ValueChanged += new System.EventHandler(this.statisticsInterval_NUD);
            // 
            // statisticsIntervalDaysLabel
            // 
            this.statisticsIntervalDaysLabel.AutoSize = true;
            this.statisticsIntervalDaysLabel.Location = new System.Drawing.Point(50, 6);
            this.statisticsIntervalDaysLabel.Name = "statisticsIntervalDaysLabel";
            this.statisticsIntervalDaysLabel.TabIndex = 1;
            this.statisticsIntervalDaysLabel.Text = "days";
            // 
            // statisticsIntervalHoursNUD
            // 
            this.statisticsIntervalHoursNUD.Location = new System.Drawing.Point(110, 3);
            this.statisticsIntervalHoursNUD.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.statisticsIntervalHoursNUD.Name = "statisticsIntervalHoursNUD";
            this.statisticsIntervalHoursNUD.Size = new System.Drawing.Size(46, 21);
            this.statisticsIntervalHoursNUD.TabIndex = 2;
            this.statisticsIntervalHoursNUD.ValueChanged += new System.EventHandler(this.statisticsInterval_NUD);
            // 
            // statisticsIntervalHoursLabel
            // 
            this.statisticsIntervalHoursLabel.AutoSize = true;
            this.statisticsIntervalHoursLabel.Location = new System.Drawing.Point(160, 6);
            this.statisticsIntervalHoursLabel.Name = "statisticsIntervalHoursLabel";
            this.statisticsIntervalHoursLabel.TabIndex = 3;
            this.statisticsIntervalHoursLabel.Text = "hours";
            // 
            // statisticsIntervalMinsNUD
            // 
            this.statisticsIntervalMinsNUD.Location = new System.Drawing.Point(220, 3);
            this.statisticsIntervalMinsNUD.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.statisticsIntervalMinsNUD.Name = "statisticsIntervalMinsNUD";
            this.statisticsIntervalMinsNUD.Size = new System.Drawing.Size(46, 21);
            this.statisticsIntervalMinsNUD.TabIndex = 4;
            this.statisticsIntervalMinsNUD.ValueChanged += new System.EventHandler(this.statisticsInterval_NUD);
            // 
            // statisticsIntervalMinsLabel
            // 
            this.statisticsIntervalMinsLabel.AutoSize = true;
            this.statisticsIntervalMinsLabel.Location = new System.Drawing.Point(270, 6);
            this.statisticsIntervalMinsLabel.Name = "statisticsIntervalMinsLabel";
            this.statisticsIntervalMinsLabel.TabIndex = 5;
            this.statisticsIntervalMinsLabel.Text = "minutes";
            // 
            // replaceBatteryIntervalCheckBox
            // 
            this.replaceBatteryIntervalCheckBox.AutoSize = true;
            this.replaceBatteryIntervalCheckBox.Checked = true;
            this.replaceBatteryIntervalCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.replaceBatteryIntervalCheckBox.Location = new System.Drawing.Point(16, 110);
            this.replaceBatteryIntervalCheckBox.Name = "replaceBatteryIntervalCheckBox";
            this.replaceBatteryIntervalCheckBox.TabIndex = 3;
            this.replaceBatteryIntervalCheckBox.Text = "Send replace battery messages";
            this.replaceBatteryIntervalCheckBox.UseVisualStyleBackColor = true;
            this.replaceBatteryIntervalCheckBox.CheckedChanged += new System.EventHandler(this.replaceBatteryMessageIntervalCheckBox_CheckedChanged);
            // 
            // replaceBatteryIntervalLabel
            // 
            this.replaceBatteryIntervalLabel.AutoSize = true;
            this.replaceBatteryIntervalLabel.Location = new System.Drawing.Point(36, 136);
            this.replaceBatteryIntervalLabel.Name = "replaceBatteryIntervalLabel";
            this.replaceBatteryIntervalLabel.TabIndex = 4;
            this.replaceBatteryIntervalLabel.Text = "Replace battery message interval:";
            // 
            // replaceBatteryIntervalPanel
            // 
            this.replaceBatteryIntervalPanel.Controls.Add(this.replaceBatteryIntervalDaysNUD);
            this.replaceBatteryIntervalPanel.Controls.Add(this.replaceBattIntervalDaysLabel);
            this.replaceBatteryIntervalPanel.Controls.Add(this.replaceBatteryIntervalHoursNUD);
            this.replaceBatteryIntervalPanel.Controls.Add(this.replaceBattIntervalHoursLabel);
            this.replaceBatteryIntervalPanel.Controls.Add(this.replaceBatteryIntervalMinsNUD);
            this.replaceBatteryIntervalPanel.Controls.Add(this.replaceBattIntervalMinsLabel);
            this.replaceBatteryIntervalPanel.Location = new System.Drawing.Point(36, 154);
            this.replaceBatteryIntervalPanel.Name = "replaceBatteryIntervalPanel";
            this.replaceBatteryIntervalPanel.Size = new System.Drawing.Size(400, 28);
            this.replaceBatteryIntervalPanel.TabIndex = 5;
            // 
            // replaceBatteryIntervalDaysNUD
            // 
            this.replaceBatteryIntervalDaysNUD.Location = new System.Drawing.Point(0, 3);
            this.replaceBatteryIntervalDaysNUD.Maximum = new decimal(new int[] { 45, 0, 0, 0 });
            this.replaceBatteryIntervalDaysNUD.Name = "replaceBatteryIntervalDaysNUD";
            this.replaceBatteryIntervalDaysNUD.Size = new System.Drawing.Size(46, 21);
            this.replaceBatteryIntervalDaysNUD.TabIndex = 0;
            this.replaceBatteryIntervalDaysNUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.replaceBatteryIntervalDaysNUD.ValueChanged += new System.EventHandler(this.replaceBatteryInterval_NUD);
            // 
            // replaceBattIntervalDaysLabel
            // 
            this.replaceBattIntervalDaysLabel.AutoSize = true;
            this.replaceBattIntervalDaysLabel.Location = new System.Drawing.Point(50, 6);
            this.replaceBattIntervalDaysLabel.Name = "replaceBattIntervalDaysLabel";
            this.replaceBattIntervalDaysLabel.TabIndex = 1;
            this.replaceBattIntervalDaysLabel.Text = "days";
            // 
            // replaceBatteryIntervalHoursNUD
            // 
            this.replaceBatteryIntervalHoursNUD.Location = new System.Drawing.Point(110, 3);
            this.replaceBatteryIntervalHoursNUD.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.replaceBatteryIntervalHoursNUD.Name = "replaceBatteryIntervalHoursNUD";
            this.replaceBatteryIntervalHoursNUD.Size = new System.Drawing.Size(46, 21);
            this.replaceBatteryIntervalHoursNUD.TabIndex = 2;
            this.replaceBatteryIntervalHoursNUD.ValueChanged += new System.EventHandler(this.replaceBatteryInterval_NUD);
            // 
            // replaceBattIntervalHoursLabel
            // 
            this.replaceBattIntervalHoursLabel.AutoSize = true;
            this.replaceBattIntervalHoursLabel.Location = new System.Drawing.Point(160, 6);
            this.replaceBattIntervalHoursLabel.Name = "replaceBattIntervalHoursLabel";
            this.replaceBattIntervalHoursLabel.TabIndex = 3;
            this.replaceBattIntervalHoursLabel.Text = "hours";
            // 
            // replaceBatteryIntervalMinsNUD
            // 
            this.replaceBatteryIntervalMinsNUD.Location = new System.Drawing.Point(220, 3);
            this.replaceBatteryIntervalMinsNUD.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.replaceBatteryIntervalMinsNUD.Name = "replaceBatteryIntervalMinsNUD";
            this.replaceBatteryIntervalMinsNUD.Size = new System.Drawing.Size(46, 21);
            this.replaceBatteryIntervalMinsNUD.TabIndex = 4;
            this.replaceBatteryIntervalMinsNUD.ValueChanged += new System.EventHandler(this.replaceBatteryInterval_NUD);
            // 
            // replaceBattIntervalMinsLabel
            // 
            this.replaceBattIntervalMinsLabel.AutoSize = true;
            this.replaceBattIntervalMinsLabel.Location = new System.Drawing.Point(270, 6);
            this.replaceBattIntervalMinsLabel.Name = "replaceBattIntervalMinsLabel";
            this.replaceBattIntervalMinsLabel.TabIndex = 5;
            this.replaceBattIntervalMinsLabel.Text = "minutes";
            // 
            // unitTurnedOnMessageLabel
            // 
            this.unitTurnedOnMessageLabel.AutoSize = true;
            this.unitTurnedOnMessageLabel.Location = new System.Drawing.Point(16, 200);
            this.unitTurnedOnMessageLabel.Name = "unitTurnedOnMessageLabel";
            this.unitTurnedOnMessageLabel.TabIndex = 6;
            this.unitTurnedOnMessageLabel.Text = "The unit also sends a message each time an external device turns it on.";
            // 
            // insideSquareTabPage
            // 
            this.insideSquareTabPage.Controls.Add(this.COL_RelAreaGroupBox);
            this.insideSquareTabPage.Controls.Add(this.leavingGeoRangeGroupBox);
            this.insideSquareTabPage.Controls.Add(this.vibeSensorSettingsButton2);
            this.insideSquareTabPage.BackColor = System.Drawing.Color.White;
            this.insideSquareTabPage.Location = new System.Drawing.Point(4, 22);
            this.insideSquareTabPage.Name = "insideSquareTabPage";
            this.insideSquareTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.insideSquareTabPage.Size = new System.Drawing.Size(632, 494);
            this.insideSquareTabPage.Text = "Location Area";
            // 
            // COL_RelAreaGroupBox
            // 
            this.COL_RelAreaGroupBox.Controls.Add(this.distanceOutsideCOLSquareLabel);
            this.COL_RelAreaGroupBox.Controls.Add(this.insideSquareDistanceNUD);
            this.COL_RelAreaGroupBox.Controls.Add(this.insideSquareDistanceComboBox);
            this.COL_RelAreaGroupBox.Controls.Add(this.insideCOLIntervalEnabledCheckBox);
            this.COL_RelAreaGroupBox.Controls.Add(this.insideCOLIntervalNumericPanel);
            this.COL_RelAreaGroupBox.Controls.Add(this.insideCOLCheckRateLabel);
            this.COL_RelAreaGroupBox.Controls.Add(this.COLDeterminationIntervalDaysNUD);
            this.COL_RelAreaGroupBox.Controls.Add(this.SOVDaysLabel);
            this.COL_RelAreaGroupBox.Controls.Add(this.COLDeterminationIntervalHoursNUD);
            this.COL_RelAreaGroupBox.Controls.Add(this.SOVHoursLabel);
            this.COL_RelAreaGroupBox.Controls.Add(this.COLDeterminationIntervalMinsNUD);
            this.COL_RelAreaGroupBox.Controls.Add(this.SOVMinsLabel);
            this.COL_RelAreaGroupBox.Location = new System.Drawing.Point(8, 6);
            this.COL_RelAreaGroupBox.Name = "COL_RelAreaGroupBox";
            this.COL_RelAreaGroupBox.Size = new System.Drawing.Size(614, 150);
            this.COL_RelAreaGroupBox.TabIndex = 0;
            this.COL_RelAreaGroupBox.Text = "Change of Location Area";
            // 
            // distanceOutsideCOLSquareLabel
            // 
            this.distanceOutsideCOLSquareLabel.AutoSize = true;
            this.distanceOutsideCOLSquareLabel.Location = new System.Drawing.Point(12, 27);
            this.distanceOutsideCOLSquareLabel.Name = "distanceOutsideCOLSquareLabel";
            this.distanceOutsideCOLSquareLabel.TabIndex = 0;
            this.distanceOutsideCOLSquareLabel.Text = "Size of the area (side of the square):";
            // 
            // insideSquareDistanceNUD
            // 
            this.insideSquareDistanceNUD.Location = new System.Drawing.Point(290, 24);
            this.insideSquareDistanceNUD.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.insideSquareDistanceNUD.Minimum = new decimal(new int[] { 200, 0, 0, 0 });
            this.insideSquareDistanceNUD.Name = "insideSquareDistanceNUD";
            this.insideSquareDistanceNUD.Size = new System.Drawing.Size(90, 21);
            this.insideSquareDistanceNUD.TabIndex = 1;
            this.insideSquareDistanceNUD.Value = new decimal(new int[] { 200, 0, 0, 0 });
            this.insideSquareDistanceNUD.Click += new System.EventHandler(this.insideSquareMetersFeetNUD_Click);
            this.insideSquareDistanceNUD.ValueChanged += new System.EventHandler(this.insideSquareMetersFeetNUD_ValueChanged);
            // 
            // insideSquareDistanceComboBox
            // 
            this.insideSquareDistanceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.insideSquareDistanceComboBox.FormattingEnabled = true;
            this.insideSquareDistanceComboBox.Items.AddRange(new object[] {
            "meters",
            "yards",
            "kilometers",
            "miles"});
            this.insideSquareDistanceComboBox.Location = new System.Drawing.Point(388, 24);
            this.insideSquareDistanceComboBox.Name = "insideSquareDistanceComboBox";
            this.insideSquareDistanceComboBox.Size = new System.Drawing.Size(100, 21);
            this.insideSquareDistanceComboBox.TabIndex = 2;
            this.insideSquareDistanceComboBox.SelectedIndexChanged += new System.EventHandler(this.insideSquareMetersFeetComboBox_SelectedIndexChanged);
            // 
            // insideCOLIntervalEnabledCheckBox
            // 
            this.insideCOLIntervalEnabledCheckBox.AutoSize = true;
            this.insideCOLIntervalEnabledCheckBox.Checked = true;
            this.insideCOLIntervalEnabledCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.insideCOLIntervalEnabledCheckBox.Location = new System.Drawing.Point(12, 56);
            this.insideCOLIntervalEnabledCheckBox.Name = "insideCOLIntervalEnabledCheckBox";
            this.insideCOLIntervalEnabledCheckBox.TabIndex = 3;
            this.insideCOLIntervalEnabledCheckBox.Text = "Send messages at an interval inside the area";
            this.insideCOLIntervalEnabledCheckBox.UseVisualStyleBackColor = true;
            this.insideCOLIntervalEnabledCheckBox.CheckedChanged += new System.EventHandler(this.insideCOLIntervalEnabledCheckBox_CheckedChanged);
            // 
            // insideCOLIntervalNumericPanel
            // 
            this.insideCOLIntervalNumericPanel.Controls.Add(this.messageIntervalInsideCOLLabel);
            this.insideCOLIntervalNumericPanel.Controls.Add(this.intervalInsideCOLDaysNUD);
            this.insideCOLIntervalNumericPanel.Controls.Add(this.insideCOLDaysLabel);
            this.insideCOLIntervalNumericPanel.Controls.Add(this.intervalInsideCOLHoursNUD);
            this.insideCOLIntervalNumericPanel.Controls.Add(this.insideCOLHoursLabel);
            this.insideCOLIntervalNumericPanel.Controls.Add(this.intervalInsideCOLMinsNUD);
            this.insideCOLIntervalNumericPanel.Controls.Add(this.insideCOLMinsLabel);
            this.insideCOLIntervalNumericPanel.Location = new System.Drawing.Point(28, 78);
            this.insideCOLIntervalNumericPanel.Name = "insideCOLIntervalNumericPanel";
            this.insideCOLIntervalNumericPanel.Size = new System.Drawing.Size(580, 28);
            this.insideCOLIntervalNumericPanel.TabIndex = 4;
            // 
            // messageIntervalInsideCOLLabel
            // 
            this.messageIntervalInsideCOLLabel.AutoSize = true;
            this.messageIntervalInsideCOLLabel.Location = new System.Drawing.Point(0, 6);
            this.messageIntervalInsideCOLLabel.Name = "messageIntervalInsideCOLLabel";
            this.messageIntervalInsideCOLLabel.TabIndex = 0;
            this.messageIntervalInsideCOLLabel.Text = "Message interval inside the area:";
            // 
            // intervalInsideCOLDaysNUD
            // 
            this.intervalInsideCOLDaysNUD.Location = new System.Drawing.Point(262, 3);
            this.intervalInsideCOLDaysNUD.Maximum = new decimal(new int[] { 45, 0, 0, 0 });
            this.intervalInsideCOLDaysNUD.Name = "intervalInsideCOLDaysNUD";
            this.intervalInsideCOLDaysNUD.Size = new System.Drawing.Size(46, 21);
            this.intervalInsideCOLDaysNUD.TabIndex = 1;
            this.intervalInsideCOLDaysNUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.intervalInsideCOLDaysNUD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.intervalInsideCOL_NUD);
            this.intervalInsideCOLDaysNUD.ValueChanged += new System.EventHandler(this.intervalInsideCOL_NUD);
            // 
            // insideCOLDaysLabel
            // 
            this.insideCOLDaysLabel.AutoSize = true;
            this.insideCOLDaysLabel.Location = new System.Drawing.Point(312, 6);
            this.insideCOLDaysLabel.Name = "insideCOLDaysLabel";
            this.insideCOLDaysLabel.TabIndex = 2;
            this.insideCOLDaysLabel.Text = "days";
            // 
            // intervalInsideCOLHoursNUD
            // 
            this.intervalInsideCOLHoursNUD.Location = new System.Drawing.Point(372, 3);
            this.intervalInsideCOLHoursNUD.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.intervalInsideCOLHoursNUD.Name = "intervalInsideCOLHoursNUD";
            this.intervalInsideCOLHoursNUD.Size = new System.Drawing.Size(46, 21);
            this.intervalInsideCOLHoursNUD.TabIndex = 3;
            this.intervalInsideCOLHoursNUD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.intervalInsideCOL_NUD);
            this.intervalInsideCOLHoursNUD.ValueChanged += new System.EventHandler(this.intervalInsideCOL_NUD);
            // 
            // insideCOLHoursLabel
            // 
            this.insideCOLHoursLabel.AutoSize = true;
            this.insideCOLHoursLabel.Location = new System.Drawing.Point(422, 6);
            this.insideCOLHoursLabel.Name = "insideCOLHoursLabel";
            this.insideCOLHoursLabel.TabIndex = 4;
            this.insideCOLHoursLabel.Text = "hours";
            // 
            // intervalInsideCOLMinsNUD
            // 
            this.intervalInsideCOLMinsNUD.Location = new System.Drawing.Point(482, 3);
            this.intervalInsideCOLMinsNUD.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.intervalInsideCOLMinsNUD.Name = "intervalInsideCOLMinsNUD";
            this.intervalInsideCOLMinsNUD.Size = new System.Drawing.Size(46, 21);
            this.intervalInsideCOLMinsNUD.TabIndex = 5;
            this.intervalInsideCOLMinsNUD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.intervalInsideCOL_NUD);
            this.intervalInsideCOLMinsNUD.ValueChanged += new System.EventHandler(this.intervalInsideCOL_NUD);
            // 
            // insideCOLMinsLabel
            // 
            this.insideCOLMinsLabel.AutoSize = true;
            this.insideCOLMinsLabel.Location = new System.Drawing.Point(532, 6);
            this.insideCOLMinsLabel.Name = "insideCOLMinsLabel";
            this.insideCOLMinsLabel.TabIndex = 6;
            this.insideCOLMinsLabel.Text = "minutes";
            // 
            // insideCOLCheckRateLabel
            // 
            this.insideCOLCheckRateLabel.AutoSize = true;
            this.insideCOLCheckRateLabel.Location = new System.Drawing.Point(12, 120);
            this.insideCOLCheckRateLabel.Name = "insideCOLCheckRateLabel";
            this.insideCOLCheckRateLabel.TabIndex = 5;
            this.insideCOLCheckRateLabel.Text = "Position check interval:";
            // 
            // COLDeterminationIntervalDaysNUD
            // 
            this.COLDeterminationIntervalDaysNUD.Location = new System.Drawing.Point(290, 117);
            this.COLDeterminationIntervalDaysNUD.Maximum = new decimal(new int[] { 45, 0, 0, 0 });
            this.COLDeterminationIntervalDaysNUD.Name = "COLDeterminationIntervalDaysNUD";
            this.COLDeterminationIntervalDaysNUD.Size = new System.Drawing.Size(46, 21);
            this.COLDeterminationIntervalDaysNUD.TabIndex = 6;
            this.COLDeterminationIntervalDaysNUD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.COLDeterminationInterval_NUD);
            this.COLDeterminationIntervalDaysNUD.ValueChanged += new System.EventHandler(this.COLDeterminationInterval_NUD);
            // 
            // SOVDaysLabel
            // 
            this.SOVDaysLabel.AutoSize = true;
            this.SOVDaysLabel.Location = new System.Drawing.Point(340, 120);
            this.SOVDaysLabel.Name = "SOVDaysLabel";
            this.SOVDaysLabel.TabIndex = 7;
            this.SOVDaysLabel.Text = "days";
            // 
            // COLDeterminationIntervalHoursNUD
            // 
            this.COLDeterminationIntervalHoursNUD.Location = new System.Drawing.Point(400, 117);
            this.COLDeterminationIntervalHoursNUD.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.COLDeterminationIntervalHoursNUD.Name = "COLDeterminationIntervalHoursNUD";
            this.COLDeterminationIntervalHoursNUD.Size = new System.Drawing.Size(46, 21);
            this.COLDeterminationIntervalHoursNUD.TabIndex = 8;
            this.COLDeterminationIntervalHoursNUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.COLDeterminationIntervalHoursNUD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.COLDeterminationInterval_NUD);
            this.COLDeterminationIntervalHoursNUD.ValueChanged += new System.EventHandler(this.COLDeterminationInterval_NUD);
            // 
            // SOVHoursLabel
            // 
            this.SOVHoursLabel.AutoSize = true;
            this.SOVHoursLabel.Location = new System.Drawing.Point(450, 120);
            this.SOVHoursLabel.Name = "SOVHoursLabel";
            this.SOVHoursLabel.TabIndex = 9;
            this.SOVHoursLabel.Text = "hours";
            // 
            // COLDeterminationIntervalMinsNUD
            // 
            this.COLDeterminationIntervalMinsNUD.Location = new System.Drawing.Point(510, 117);
            this.COLDeterminationIntervalMinsNUD.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.COLDeterminationIntervalMinsNUD.Name = "COLDeterminationIntervalMinsNUD";
            this.COLDeterminationIntervalMinsNUD.Size = new System.Drawing.Size(46, 21);
            this.COLDeterminationIntervalMinsNUD.TabIndex = 10;
            this.COLDeterminationIntervalMinsNUD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.COLDeterminationInterval_NUD);
            this.COLDeterminationIntervalMinsNUD.ValueChanged += new System.EventHandler(this.COLDeterminationInterval_NUD);
            // 
            // SOVMinsLabel
            // 
            this.SOVMinsLabel.AutoSize = true;
            this.SOVMinsLabel.Location = new System.Drawing.Point(560, 120);
            this.SOVMinsLabel.Name = "SOVMinsLabel";
            this.SOVMinsLabel.TabIndex = 11;
            this.SOVMinsLabel.Text = "minutes";
            // 
            // leavingGeoRangeGroupBox
            // 
            this.leavingGeoRangeGroupBox.Controls.Add(this.messageIntervalOutsideCOLLabel);
            this.leavingGeoRangeGroupBox.Controls.Add(this.intervalOutsideCOLInMotionDaysNUD);
            this.leavingGeoRangeGroupBox.Controls.Add(this.inMotionOutsideDaysLabel);
            this.leavingGeoRangeGroupBox.Controls.Add(this.intervalOutsideCOLInMotionHoursNUD);
            this.leavingGeoRangeGroupBox.Controls.Add(this.inMotionOutsideHoursLabel);
            this.leavingGeoRangeGroupBox.Controls.Add(this.intervalOutsideCOLInMotionMinsNUD);
            this.leavingGeoRangeGroupBox.Controls.Add(this.inMotionOutsideMinsLabel);
            this.leavingGeoRangeGroupBox.Controls.Add(this.changeOfLocationMessagePanel);
            this.leavingGeoRangeGroupBox.Controls.Add(this.relocationRecenteringMessagePanel);
            this.leavingGeoRangeGroupBox.Location = new System.Drawing.Point(8, 162);
            this.leavingGeoRangeGroupBox.Name = "leavingGeoRangeGroupBox";
            this.leavingGeoRangeGroupBox.Size = new System.Drawing.Size(614, 136);
            this.leavingGeoRangeGroupBox.TabIndex = 1;
            this.leavingGeoRangeGroupBox.Text = "Outside the Area";
            // 
            // messageIntervalOutsideCOLLabel
            // 
            this.messageIntervalOutsideCOLLabel.AutoSize = true;
            this.messageIntervalOutsideCOLLabel.Location = new System.Drawing.Point(12, 29);
            this.messageIntervalOutsideCOLLabel.Name = "messageIntervalOutsideCOLLabel";
            this.messageIntervalOutsideCOLLabel.TabIndex = 0;
            this.messageIntervalOutsideCOLLabel.Text = "Message interval while in motion:";
            // 
            // intervalOutsideCOLInMotionDaysNUD
            // 
            this.intervalOutsideCOLInMotionDaysNUD.Location = new System.Drawing.Point(290, 26);
            this.intervalOutsideCOLInMotionDaysNUD.Maximum = new decimal(new int[] { 45, 0, 0, 0 });
            this.intervalOutsideCOLInMotionDaysNUD.Name = "intervalOutsideCOLInMotionDaysNUD";
            this.intervalOutsideCOLInMotionDaysNUD.Size = new System.Drawing.Size(46, 21);
            this.intervalOutsideCOLInMotionDaysNUD.TabIndex = 1;
            this.intervalOutsideCOLInMotionDaysNUD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.intervalOutsideCOLInMotion_NUD);
            this.intervalOutsideCOLInMotionDaysNUD.ValueChanged += new System.EventHandler(this.intervalOutsideCOLInMotion_NUD);
            // 
            // inMotionOutsideDaysLabel
            // 
            this.inMotionOutsideDaysLabel.AutoSize = true;
            this.inMotionOutsideDaysLabel.Location = new System.Drawing.Point(340, 29);
            this.inMotionOutsideDaysLabel.Name = "inMotionOutsideDaysLabel";
            this.inMotionOutsideDaysLabel.TabIndex = 2;
            this.inMotionOutsideDaysLabel.Text = "days";
            // 
            // intervalOutsideCOLInMotionHoursNUD
            // 
            this.intervalOutsideCOLInMotionHoursNUD.Location = new System.Drawing.Point(400, 26);
            this.intervalOutsideCOLInMotionHoursNUD.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.intervalOutsideCOLInMotionHoursNUD.Name = "intervalOutsideCOLInMotionHoursNUD";
            this.intervalOutsideCOLInMotionHoursNUD.Size = new System.Drawing.Size(46, 21);
            this.intervalOutsideCOLInMotionHoursNUD.TabIndex = 3;
            this.intervalOutsideCOLInMotionHoursNUD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.intervalOutsideCOLInMotion_NUD);
            this.intervalOutsideCOLInMotionHoursNUD.ValueChanged += new System.EventHandler(this.intervalOutsideCOLInMotion_NUD);
            // 
            // inMotionOutsideHoursLabel
            // 
            this.inMotionOutsideHoursLabel.AutoSize = true;
            this.inMotionOutsideHoursLabel.Location = new System.Drawing.Point(450, 29);
            this.inMotionOutsideHoursLabel.Name = "inMotionOutsideHoursLabel";
            this.inMotionOutsideHoursLabel.TabIndex = 4;
            this.inMotionOutsideHoursLabel.Text = "hours";
            // 
            // intervalOutsideCOLInMotionMinsNUD
            // 
            this.intervalOutsideCOLInMotionMinsNUD.Location = new System.Drawing.Point(510, 26);
            this.intervalOutsideCOLInMotionMinsNUD.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.intervalOutsideCOLInMotionMinsNUD.Name = "intervalOutsideCOLInMotionMinsNUD";
            this.intervalOutsideCOLInMotionMinsNUD.Size = new System.Drawing.Size(46, 21);
            this.intervalOutsideCOLInMotionMinsNUD.TabIndex = 5;
            this.intervalOutsideCOLInMotionMinsNUD.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.intervalOutsideCOLInMotionMinsNUD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.intervalOutsideCOLInMotion_NUD);
            this.intervalOutsideCOLInMotionMinsNUD.ValueChanged += new System.EventHandler(this.intervalOutsideCOLInMotion_NUD);
            // 
            // inMotionOutsideMinsLabel
            // 
            this.inMotionOutsideMinsLabel.AutoSize = true;
            this.inMotionOutsideMinsLabel.Location = new System.Drawing.Point(560, 29);
            this.inMotionOutsideMinsLabel.Name = "inMotionOutsideMinsLabel";
            this.inMotionOutsideMinsLabel.TabIndex = 6;
            this.inMotionOutsideMinsLabel.Text = "minutes";
            // 
            // changeOfLocationMessagePanel
            // 
            this.changeOfLocationMessagePanel.Controls.Add(this.outsideCOLAtRestIntervalCheckBox);
            this.changeOfLocationMessagePanel.Controls.Add(this.outsideCOLAtRestIntervalPanel);
            this.changeOfLocationMessagePanel.Location = new System.Drawing.Point(8, 54);
            this.changeOfLocationMessagePanel.Name = "changeOfLocationMessagePanel";
            this.changeOfLocationMessagePanel.Size = new System.Drawing.Size(600, 74);
            this.changeOfLocationMessagePanel.TabIndex = 7;
            // 
            // outsideCOLAtRestIntervalCheckBox
            // 
            this.outsideCOLAtRestIntervalCheckBox.AutoSize = true;
            this.outsideCOLAtRestIntervalCheckBox.Checked = true;
            this.outsideCOLAtRestIntervalCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.outsideCOLAtRestIntervalCheckBox.Location = new System.Drawing.Point(4, 6);
            this.outsideCOLAtRestIntervalCheckBox.Name = "outsideCOLAtRestIntervalCheckBox";
            this.outsideCOLAtRestIntervalCheckBox.TabIndex = 0;
            this.outsideCOLAtRestIntervalCheckBox.Text = "Send messages at an interval while at rest";
            this.outsideCOLAtRestIntervalCheckBox.UseVisualStyleBackColor = true;
            this.outsideCOLAtRestIntervalCheckBox.CheckedChanged += new System.EventHandler(this.outsideCOLAtRestIntervalCheckBox_CheckedChanged);
            // 
            // outsideCOLAtRestIntervalPanel
            // 
            this.outsideCOLAtRestIntervalPanel.Controls.Add(this.intervalOutsideCOLAtRestDaysLabel);
            this.outsideCOLAtRestIntervalPanel.Controls.Add(this.intervalOutsideCOLAtRestDaysNUD);
            this.outsideCOLAtRestIntervalPanel.Controls.Add(this.atRestOutsideDaysLabel);
            this.outsideCOLAtRestIntervalPanel.Controls.Add(this.intervalOutsideCOLAtRestHoursNUD);
            this.outsideCOLAtRestIntervalPanel.Controls.Add(this.atRestOutsideHoursLabel);
            this.outsideCOLAtRestIntervalPanel.Controls.Add(this.intervalOutsideCOLAtRestMinsNUD);
            this.outsideCOLAtRestIntervalPanel.Controls.Add(this.atRestOutsideMinsLabel);
            this.outsideCOLAtRestIntervalPanel.Location = new System.Drawing.Point(20, 30);
            this.outsideCOLAtRestIntervalPanel.Name = "outsideCOLAtRestIntervalPanel";
            this.outsideCOLAtRestIntervalPanel.Size = new System.Drawing.Size(578, 28);
            this.outsideCOLAtRestIntervalPanel.TabIndex = 1;
            // 
            // intervalOutsideCOLAtRestDaysLabel
            // 
            this.intervalOutsideCOLAtRestDaysLabel.AutoSize = true;
            this.intervalOutsideCOLAtRestDaysLabel.Location = new System.Drawing.Point(0, 6);
            this.intervalOutsideCOLAtRestDaysLabel.Name = "intervalOutsideCOLAtRestDaysLabel";
            this.intervalOutsideCOLAtRestDaysLabel.TabIndex = 0;
            this.intervalOutsideCOLAtRestDaysLabel.Text = "Message interval while at rest:";
            // 
            // intervalOutsideCOLAtRestDaysNUD
            // 
            this.intervalOutsideCOLAtRestDaysNUD.Location = new System.Drawing.Point(262, 3);
            this.intervalOutsideCOLAtRestDaysNUD.Maximum = new decimal(new int[] { 45, 0, 0, 0 });
            this.intervalOutsideCOLAtRestDaysNUD.Name = "intervalOutsideCOLAtRestDaysNUD";
            this.intervalOutsideCOLAtRestDaysNUD.Size = new System.Drawing.Size(46, 21);
            this.intervalOutsideCOLAtRestDaysNUD.TabIndex = 1;
            this.intervalOutsideCOLAtRestDaysNUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.intervalOutsideCOLAtRestDaysNUD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.intervalOutsideCOLAtRest_NUD);
            this.intervalOutsideCOLAtRestDaysNUD.ValueChanged += new System.EventHandler(this.intervalOutsideCOLAtRest_NUD);
            // 
            // atRestOutsideDaysLabel
            // 
            this.atRestOutsideDaysLabel.AutoSize = true;
            this.atRestOutsideDaysLabel.Location = new System.Drawing.Point(312, 6);
            this.atRestOutsideDaysLabel.Name = "atRestOutsideDaysLabel";
            this.atRestOutsideDaysLabel.TabIndex = 2;
            this.atRestOutsideDaysLabel.Text = "days";
            // 
            // intervalOutsideCOLAtRestHoursNUD
            // 
            this.intervalOutsideCOLAtRestHoursNUD.Location = new System.Drawing.Point(372, 3);
            this.intervalOutsideCOLAtRestHoursNUD.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.intervalOutsideCOLAtRestHoursNUD.Name = "intervalOutsideCOLAtRestHoursNUD";
            this.intervalOutsideCOLAtRestHoursNUD.Size = new System.Drawing.Size(46, 21);
            this.intervalOutsideCOLAtRestHoursNUD.TabIndex = 3;
            this.intervalOutsideCOLAtRestHoursNUD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.intervalOutsideCOLAtRest_NUD);
            this.intervalOutsideCOLAtRestHoursNUD.ValueChanged += new System.EventHandler(this.intervalOutsideCOLAtRest_NUD);
            // 
            // atRestOutsideHoursLabel
            // 
            this.atRestOutsideHoursLabel.AutoSize = true;
            this.atRestOutsideHoursLabel.Location = new System.Drawing.Point(422, 6);
            this.atRestOutsideHoursLabel.Name = "atRestOutsideHoursLabel";
            this.atRestOutsideHoursLabel.TabIndex = 4;
            this.atRestOutsideHoursLabel.Text = "hours";
            // 
            // intervalOutsideCOLAtRestMinsNUD
            // 
            this.intervalOutsideCOLAtRestMinsNUD.Location = new System.Drawing.Point(482, 3);
            this.intervalOutsideCOLAtRestMinsNUD.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.intervalOutsideCOLAtRestMinsNUD.Name = "intervalOutsideCOLAtRestMinsNUD";
            this.intervalOutsideCOLAtRestMinsNUD.Size = new System.Drawing.Size(46, 21);
            this.intervalOutsideCOLAtRestMinsNUD.TabIndex = 5;
            this.intervalOutsideCOLAtRestMinsNUD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.intervalOutsideCOLAtRest_NUD);
            this.intervalOutsideCOLAtRestMinsNUD.ValueChanged += new System.EventHandler(this.intervalOutsideCOLAtRest_NUD);
            // 
            // atRestOutsideMinsLabel
            // 
            this.atRestOutsideMinsLabel.AutoSize = true;
            this.atRestOutsideMinsLabel.Location = new System.Drawing.Point(532, 6);
            this.atRestOutsideMinsLabel.Name = "atRestOutsideMinsLabel";
            this.atRestOutsideMinsLabel.TabIndex = 6;
            this.atRestOutsideMinsLabel.Text = "minutes";
            // 
            // relocationRecenteringMessagePanel
            // 
            this.relocationRecenteringMessagePanel.Controls.Add(this.relocationAtRestMessageCheckBox);
            this.relocationRecenteringMessagePanel.Controls.Add(this.COL_ReCenterMessageLabel);
            this.relocationRecenteringMessagePanel.Location = new System.Drawing.Point(8, 54);
            this.relocationRecenteringMessagePanel.Name = "relocationRecenteringMessagePanel";
            this.relocationRecenteringMessagePanel.Size = new System.Drawing.Size(600, 74);
            this.relocationRecenteringMessagePanel.TabIndex = 8;
            this.relocationRecenteringMessagePanel.Visible = false;
            // 
            // relocationAtRestMessageCheckBox
            // 
            this.relocationAtRestMessageCheckBox.AutoSize = true;
            this.relocationAtRestMessageCheckBox.Checked = true;
            this.relocationAtRestMessageCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.relocationAtRestMessageCheckBox.Location = new System.Drawing.Point(4, 6);
            this.relocationAtRestMessageCheckBox.Name = "relocationAtRestMessageCheckBox";
            this.relocationAtRestMessageCheckBox.TabIndex = 0;
            this.relocationAtRestMessageCheckBox.Text = "Send a message when the unit comes to rest";
            this.relocationAtRestMessageCheckBox.UseVisualStyleBackColor = true;
            // 
            // COL_ReCenterMessageLabel
            // 
            this.COL_ReCenterMessageLabel.AutoSize = true;
            this.COL_ReCenterMessageLabel.Location = new System.Drawing.Point(20, 32);
            this.COL_ReCenterMessageLabel.Name = "COL_ReCenterMessageLabel";
            this.COL_ReCenterMessageLabel.TabIndex = 1;
            this.COL_ReCenterMessageLabel.Text = "The area is centered again on the position where the unit comes to rest.";
            // 
            // vibeSensorSettingsButton2
            // 
            this.vibeSensorSettingsButton2.Location = new System.Drawing.Point(8, 308);
            this.vibeSensorSettingsButton2.Name = "vibeSensorSettingsButton2";
            this.vibeSensorSettingsButton2.Size = new System.Drawing.Size(260, 28);
            this.vibeSensorSettingsButton2.TabIndex = 2;
            this.vibeSensorSettingsButton2.Text = "Motion Detection Settings...";
            this.vibeSensorSettingsButton2.UseVisualStyleBackColor = true;
            this.vibeSensorSettingsButton2.Click += new System.EventHandler(this.accelerometerFormButton_Click);
            // 
            // refreshESNButton
            // 
            this.refreshESNButton.Location = new System.Drawing.Point(656, 40);
            this.refreshESNButton.Name = "refreshESNButton";
            this.refreshESNButton.Size = new System.Drawing.Size(276, 30);
            this.refreshESNButton.TabIndex = 5;
            this.refreshESNButton.Text = "List ESN(s)";
            this.refreshESNButton.UseVisualStyleBackColor = true;
            this.refreshESNButton.Click += new System.EventHandler(this.refreshESNButton_Click);
            this.refreshESNButton.MouseHover += new System.EventHandler(this.Button_MouseHover);
            this.refreshESNButton.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // abortSearchButton
            // 
            this.abortSearchButton.Location = new System.Drawing.Point(656, 40);
            this.abortSearchButton.Name = "abortSearchButton";
            this.abortSearchButton.Size = new System.Drawing.Size(276, 30);
            this.abortSearchButton.TabIndex = 6;
            this.abortSearchButton.Text = "Abort Search";
            this.abortSearchButton.UseVisualStyleBackColor = true;
            this.abortSearchButton.Visible = false;
            this.abortSearchButton.Click += new System.EventHandler(this.abortSearchButton_Click);
            // 
            // firmwareESNListView
            // 
            this.firmwareESNListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ESNColumnHeader,
            this.TIFWVersionColumnHeader,
            this.COMSColumnHeader});
            this.firmwareESNListView.FullRowSelect = true;
            this.firmwareESNListView.HideSelection = false;
            this.firmwareESNListView.Location = new System.Drawing.Point(656, 76);
            this.firmwareESNListView.Name = "firmwareESNListView";
            this.firmwareESNListView.Size = new System.Drawing.Size(276, 300);
            this.firmwareESNListView.TabIndex = 7;
            this.firmwareESNListView.UseCompatibleStateImageBehavior = false;
            this.firmwareESNListView.View = System.Windows.Forms.View.Details;
            // 
            // ESNColumnHeader
            // 
            this.ESNColumnHeader.Name = "ESNColumnHeader";
            this.ESNColumnHeader.Text = "ESN - (0)";
            this.ESNColumnHeader.Width = 100;
            // 
            // TIFWVersionColumnHeader
            // 
            this.TIFWVersionColumnHeader.Name = "TIFWVersionColumnHeader";
            this.TIFWVersionColumnHeader.Text = "Firmware";
            this.TIFWVersionColumnHeader.Width = 80;
            // 
            // COMSColumnHeader
            // 
            this.COMSColumnHeader.Name = "COMSColumnHeader";
            this.COMSColumnHeader.Text = "COM";
            this.COMSColumnHeader.Width = 90;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(656, 382);
            this.progressBar1.Maximum = 10000;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(276, 14);
            this.progressBar1.TabIndex = 8;
            // 
            // viewConfigSummaryButton
            // 
            this.viewConfigSummaryButton.Location = new System.Drawing.Point(656, 404);
            this.viewConfigSummaryButton.Name = "viewConfigSummaryButton";
            this.viewConfigSummaryButton.Size = new System.Drawing.Size(276, 30);
            this.viewConfigSummaryButton.TabIndex = 9;
            this.viewConfigSummaryButton.Text = "View Configuration Summary";
            this.viewConfigSummaryButton.UseVisualStyleBackColor = true;
            this.viewConfigSummaryButton.Click += new System.EventHandler(this.viewConfigSummaryButton_Click);
            this.viewConfigSummaryButton.MouseHover += new System.EventHandler(this.Button_MouseHover);
            this.viewConfigSummaryButton.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // programButton
            // 
            this.programButton.BackgroundImage = global::SMARTONEB.Properties.Resources.button_image_n_22;
            this.programButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.programButton.Enabled = false;
            this.programButton.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.programButton.Location = new System.Drawing.Point(656, 440);
            this.programButton.Name = "programButton";
            this.programButton.Size = new System.Drawing.Size(276, 44);
            this.programButton.TabIndex = 10;
            this.programButton.Text = "Program";
            this.programButton.UseVisualStyleBackColor = true;
            this.programButton.Click += new System.EventHandler(this.programButton_Click);
            this.programButton.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.programButton.MouseHover += new System.EventHandler(this.Button_MouseHover);
            this.programButton.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(656, 494);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(276, 66);
            this.pictureBox2.TabStop = false;
            // 
            // TalteviaTimer
            // 
            this.TalteviaTimer.Enabled = true;
            this.TalteviaTimer.Interval = 10000;
            this.TalteviaTimer.Tick += new System.EventHandler(this.timer1_Tick_1);
            // 
            // toolTipTimer
            // 
            this.toolTipTimer.Interval = 1000;
            this.toolTipTimer.Tick += new System.EventHandler(this.toolTipTimer_Tick);
            // 
            // geminiLoadFileDialog
            // 
            this.geminiLoadFileDialog.DefaultExt = "gcfg3";
            this.geminiLoadFileDialog.Filter = "Configuration files (*.gcfg3)|*.gcfg3|All files (*.*)|*.*";
            this.geminiLoadFileDialog.Title = "Load Configuration";
            // 
            // geminiSaveFileDialog
            // 
            this.geminiSaveFileDialog.DefaultExt = "gcfg3";
            this.geminiSaveFileDialog.Filter = "Configuration files (*.gcfg3)|*.gcfg3|All files (*.*)|*.*";
            this.geminiSaveFileDialog.Title = "Save Configuration";
            // 
            // geminiConfigToolForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::SMARTONEB.Properties.Resources.smartoneBG_TR;
            this.ClientSize = new System.Drawing.Size(940, 604);
            this.Controls.Add(this.geminiPanel);
            this.Controls.Add(this.dividerLabel);
            this.Controls.Add(this.mainTabControl);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.refreshESNButton);
            this.Controls.Add(this.abortSearchButton);
            this.Controls.Add(this.firmwareESNListView);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.viewConfigSummaryButton);
            this.Controls.Add(this.programButton);
            this.Controls.Add(this.pictureBox2);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MainMenuStrip = this.TalteviaMenuStrip;
            this.MaximizeBox = false;
            this.Name = "geminiConfigToolForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SmartOne Configuration Tool";
            this.Load += new System.EventHandler(this.geminiConfigToolForm_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.geminiConfigToolForm_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.geminiConfigToolForm_DragEnter);
            this.geminiPanel.ResumeLayout(false);
            this.geminiPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.TalteviaMenuStrip.ResumeLayout(false);
            this.TalteviaMenuStrip.PerformLayout();
            this.mainTabControl.ResumeLayout(false);
            this.mainTabControl.PerformLayout();
            this.modeOfOperationTabPage.ResumeLayout(false);
            this.modeOfOperationTabPage.PerformLayout();
            this.modeOfOperationGroupBox.ResumeLayout(false);
            this.modeOfOperationGroupBox.PerformLayout();
            this.motionModePanel.ResumeLayout(false);
            this.motionModePanel.PerformLayout();
            this.motionSettingsTabPage.ResumeLayout(false);
            this.motionSettingsTabPage.PerformLayout();
            this.motionSettingsGroupBox.ResumeLayout(false);
            this.motionSettingsGroupBox.PerformLayout();
            this.inMotionMessagePanel.ResumeLayout(false);
            this.inMotionMessagePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inMotionIntervalDaysNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inMotionIntervalHoursNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inMotionIntervalMinsNUD)).EndInit();
            this.locationMessagesTabPage.ResumeLayout(false);
            this.locationMessagesTabPage.PerformLayout();
            this.messagePanel.ResumeLayout(false);
            this.messagePanel.PerformLayout();
            this.messageIntervalGroupBox.ResumeLayout(false);
            this.messageIntervalGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.daysNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hoursNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minsNUD)).EndInit();
            this.CPU_TimePanel.ResumeLayout(false);
            this.CPU_TimePanel.PerformLayout();
            this.TimesOfDay_Panel.ResumeLayout(false);
            this.TimesOfDay_Panel.PerformLayout();
            this.inputSettingsTabPage.ResumeLayout(false);
            this.inputSettingsTabPage.PerformLayout();
            this.inputStateMessageGroupBox.ResumeLayout(false);
            this.inputStateMessageGroupBox.PerformLayout();
            this.inputStateMessageTabControl.ResumeLayout(false);
            this.inputStateMessageTabControl.PerformLayout();
            this.inputMessageIntervalGroupBox.ResumeLayout(false);
            this.inputMessageIntervalGroupBox.PerformLayout();
            this.inputMessageIntervalTabControl.ResumeLayout(false);
            this.inputMessageIntervalTabControl.PerformLayout();
            this.accumulateCountMessageGroupBox.ResumeLayout(false);
            this.accumulateCountMessageGroupBox.PerformLayout();
            this.accumulateCountMessageTabControl.ResumeLayout(false);
            this.accumulateCountMessageTabControl.PerformLayout();
            this.inputStateMessageInput1TabPage.ResumeLayout(false);
            this.inputStateMessageInput1TabPage.PerformLayout();
            this.input1Panel.ResumeLayout(false);
            this.input1Panel.PerformLayout();
            this.inputStateMessageInput2TabPage.ResumeLayout(false);
            this.inputStateMessageInput2TabPage.PerformLayout();
            this.input2Panel.ResumeLayout(false);
            this.input2Panel.PerformLayout();
            this.inputStateMessageVibTabPage.ResumeLayout(false);
            this.inputStateMessageVibTabPage.PerformLayout();
            this.vibPanel.ResumeLayout(false);
            this.vibPanel.PerformLayout();
            this.inputMessageIntervalInput1TabPage.ResumeLayout(false);
            this.inputMessageIntervalInput1TabPage.PerformLayout();
            this.input1SendMessagePanel.ResumeLayout(false);
            this.input1SendMessagePanel.PerformLayout();
            this.inputMessageIntervalInput2TabPage.ResumeLayout(false);
            this.inputMessageIntervalInput2TabPage.PerformLayout();
            this.input2SendMessagePanel.ResumeLayout(false);
            this.input2SendMessagePanel.PerformLayout();
            this.inputMessageIntervalVibTabPage.ResumeLayout(false);
            this.inputMessageIntervalVibTabPage.PerformLayout();
            this.vibSendMessagePanel.ResumeLayout(false);
            this.vibSendMessagePanel.PerformLayout();
            this.InputIntervalWhilePanel.ResumeLayout(false);
            this.InputIntervalWhilePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inputIntervalDaysNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputIntervalHoursNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputIntervalMinsNUD)).EndInit();
            this.accumulateCountMessageInput1TabPage.ResumeLayout(false);
            this.accumulateCountMessageInput1TabPage.PerformLayout();
            this.accumulateCountMessageInput1Panel.ResumeLayout(false);
            this.accumulateCountMessageInput1Panel.PerformLayout();
            this.accumulateCountInput1SendPanel.ResumeLayout(false);
            this.accumulateCountInput1SendPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.input1AccumHoursNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.input1CountEventsNUD)).EndInit();
            this.accumulateCountMessageInput2TabPage.ResumeLayout(false);
            this.accumulateCountMessageInput2TabPage.PerformLayout();
            this.accumulateCountMessageInput2Panel.ResumeLayout(false);
            this.accumulateCountMessageInput2Panel.PerformLayout();
            this.accumulateCountInput2SendPanel.ResumeLayout(false);
            this.accumulateCountInput2SendPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.input2AccumHoursNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.input2CountEventsNUD)).EndInit();
            this.accumulateCountMessageVibTabPage.ResumeLayout(false);
            this.accumulateCountMessageVibTabPage.PerformLayout();
            this.accumulateHoursRadioButtonPanel.ResumeLayout(false);
            this.accumulateHoursRadioButtonPanel.PerformLayout();
            this.accumulateCountVibrationSendPanel.ResumeLayout(false);
            this.accumulateCountVibrationSendPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vibrationAccumHoursNUD)).EndInit();
            this.accumulateCountMessageIntervalPanel.ResumeLayout(false);
            this.accumulateCountMessageIntervalPanel.PerformLayout();
            this.accumCountMessageIntervalPanel.ResumeLayout(false);
            this.accumCountMessageIntervalPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accumulateCountDaysNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accumulateCountHoursNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accumulateCountMinsNUD)).EndInit();
            this.optionsTabPage.ResumeLayout(false);
            this.optionsTabPage.PerformLayout();
            this.OptionsGroupBox.ResumeLayout(false);
            this.OptionsGroupBox.PerformLayout();
            this.statisticsIntervalPanel.ResumeLayout(false);
            this.statisticsIntervalPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statisticsIntervalDaysNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statisticsIntervalHoursNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statisticsIntervalMinsNUD)).EndInit();
            this.replaceBatteryIntervalPanel.ResumeLayout(false);
            this.replaceBatteryIntervalPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.replaceBatteryIntervalDaysNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.replaceBatteryIntervalHoursNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.replaceBatteryIntervalMinsNUD)).EndInit();
            this.insideSquareTabPage.ResumeLayout(false);
            this.insideSquareTabPage.PerformLayout();
            this.COL_RelAreaGroupBox.ResumeLayout(false);
            this.COL_RelAreaGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.insideSquareDistanceNUD)).EndInit();
            this.insideCOLIntervalNumericPanel.ResumeLayout(false);
            this.insideCOLIntervalNumericPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalInsideCOLDaysNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalInsideCOLHoursNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalInsideCOLMinsNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.COLDeterminationIntervalDaysNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.COLDeterminationIntervalHoursNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.COLDeterminationIntervalMinsNUD)).EndInit();
            this.leavingGeoRangeGroupBox.ResumeLayout(false);
            this.leavingGeoRangeGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalOutsideCOLInMotionDaysNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalOutsideCOLInMotionHoursNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalOutsideCOLInMotionMinsNUD)).EndInit();
            this.changeOfLocationMessagePanel.ResumeLayout(false);
            this.changeOfLocationMessagePanel.PerformLayout();
            this.outsideCOLAtRestIntervalPanel.ResumeLayout(false);
            this.outsideCOLAtRestIntervalPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalOutsideCOLAtRestDaysNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalOutsideCOLAtRestHoursNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalOutsideCOLAtRestMinsNUD)).EndInit();
            this.relocationRecenteringMessagePanel.ResumeLayout(false);
            this.relocationRecenteringMessagePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TabPage inputMessageIntervalInput2TabPage;
        private System.Windows.Forms.ToolStripMenuItem webSiteToolStripMenuItem;
    }
}
