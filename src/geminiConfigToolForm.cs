/*
 * Holds the state of the main configuration window for SmartOne B and C devices, along with
 * helpers for showing messages and handling times of day. The constructor resets five parameter
 * blocks to their defaults. It then makes sure the C:/Taltevia/Files folder and three empty data
 * files exist, and demands full file access to C:/Taltevia. displayMessage and
 * displayMessageToHide build a myMessageBox, move onto the UI thread when needed, and center the
 * box over this form; a box returned by displayMessageToHide is later hidden through
 * hideMessageBox. GMT_Calc2 shifts a minutes-of-day value by the machine's UTC offset and wraps it
 * into one day, and GMT_ModeChanged empties the time list and rewinds its index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Runtime.InteropServices.ComTypes;
using System.IO;
using System.Security.Permissions;
using System.Drawing.Printing;
using System.Threading;



namespace SMARTONEB
{
    public partial class geminiConfigToolForm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Public flags for whether any SmartOne B, and below any SmartOne C, is in play; both
        /// start false, and the mixed-product alert texts further down cover the case where both
        /// kinds appear.
        /// </summary>
        public bool _areAnySmartOneB = false;

        public bool _areAnySmartOneC = false;


        /// <summary>
        /// readingConfigFromDevice starts false and readyToShowError starts true; both are public,
        /// so code outside this form can change them.
        /// </summary>
        public bool readingConfigFromDevice = false;

        public bool readyToShowError = true;

        /// <summary>
        /// Volatile, so a write made on one thread is seen by reads on any other thread without
        /// being held in a cached copy; it starts false.
        /// </summary>
        private volatile bool _shouldStop;

        private bool UpdateFromDevice = false;
        private bool loading = false;
        private bool ProgOnceAlready = false;

        public bool errorFlaggedInMotLessThanUndState = false;
        public bool errorFlaggedInMotGrtThanAtRest = false;

        private bool gps_error_shown_once = false;
        private bool resetInputPageCall = false;

        /// <summary>
        /// When true, displayMessage and displayMessageToHide write each message's title and text
        /// through logWrite; it starts false.
        /// </summary>
        public bool engrVersion = false;


        /// <summary>
        /// Each version part is kept as its own byte, so each holds a value from 0 to 255.
        /// </summary>
        private byte ARM_FW_Ver_Major;
        private byte ARM_FW_Ver_Minor;
        private byte TI_FW_Ver_Major;
        private byte TI_FW_Ver_Minor;
        private byte TI_FW_Ver_RC;
        private byte HW_Version;
        /// <summary>
        /// esnRetry starts at 2 and toolTimerDelaySecs at 4; as bytes, these counters hold 0 to
        /// 255.
        /// </summary>
        private byte esnRetry = 2;
        private byte toolTimerCounter = 0;
        private byte toolTimerDelaySecs = 4;
        private double ADC_Response;
        private byte ADC_Response_High;
        private byte ADC_Response_Low;

        /// <summary>
        /// One default size per unit for the inside-COL square; 200 meters and 0.2 kilometers are
        /// the same length, and previousUnits below starts as "meters" to match.
        /// </summary>
        private double insideCOLSquareMeters = 200d;
        private double insideCOLSquareKilometers = 0.2;
        private double insideCOLSquareYards = 220d;
        private double insideCOLSquareMiles = 0.126;


        #region CLASS DECLARATIONS
        /// <summary>
        /// Parameter blocks for accumulate count, operational, motion/COL, SmartOne C motion/COL
        /// and accelerometer settings; all five are created here and reset by initParameters in the
        /// constructor, after InitializeComponent has run.
        /// </summary>
        private cAccumCountParameters geminiAccumCountParameters = new cAccumCountParameters();
        private cGeminiConfigParameters geminiOperationalConfigParameters = new cGeminiConfigParameters();
        private cMotionCOLParameters geminiMotionCOLParameters = new cMotionCOLParameters();
        private cS1CMotionCOLParameters smartOneCMotionCOLParameters = new cS1CMotionCOLParameters();
        private cSmartOneCAccelerometerParameters smartOneCAccelerometerParameters = new cSmartOneCAccelerometerParameters();

        /// <summary>
        /// A second set of five objects, one beside each parameter block above; unlike the
        /// parameter blocks, the constructor does not call initParameters on these.
        /// </summary>
        private cAccumulateCountConfiguration myAccumConfig = new cAccumulateCountConfiguration();
        private cOperationalConfiguration myOpConfig = new cOperationalConfiguration();
        private cMotionCOLConfiguration myMotionConfig = new cMotionCOLConfiguration();
        private cS1CMotionCOLConfiguration myS1CMotionConfig = new cS1CMotionCOLConfiguration();
        private cSmartOneCAccelerometerConfiguration myAccelerometerConfig = new cSmartOneCAccelerometerConfiguration();


        #endregion


        /// <summary>
        /// Default motion values are kept as strings: "12" for the vibration sensor and "4" for
        /// SmartOne C.
        /// </summary>
        public string myGemFormVibSensorMotion = "12";
        public string myGemFormS1CMotion = "4";

        /// <summary>
        /// Each axis threshold is stored whole and as its parts: 2.8 is held as integer part 2 and
        /// tenths digit 8, and 2.0 as 2 and 0. The three fields stay consistent only if they are
        /// edited together.
        /// </summary>
        public decimal myGemFormOneAxis = 2.8M;
        public decimal myGemFormOneAxisInt = 2M;
        public decimal myGemFormOneAxisDec = 8M;

        public decimal myGemFormTwoAxes = 2M;
        public decimal myGemFormTwoAxesInt = 2M;
        public decimal myGemFormTwoAxesDec = 0M;



        public decimal myGemFormLackingVibMotion = 5M;
        public decimal myGemFormVibMotion = 5M;


        //***
        //*** Global Variables ***
        //***
        private bool IsOldParameter = false;
        private bool IsOldParameter1 = false;

        /// <summary>
        /// Last-used times in minutes, all starting at zero; decimal keeps fractional minutes exact
        /// rather than binary-rounded.
        /// </summary>
        private decimal last_COL_At_Rest_time_in_minutes = 0;
        private decimal last_COL_In_Motion_time_in_minutes = 0;
        private decimal last_COL_Determination_time_in_minutes = 0;
        private decimal last_COL_Interval_Inside_time_in_minutes = 0;

        private decimal last_Regular_At_Rest_time_in_minutes = 0;
        private decimal last_Regular_In_Motion_time_in_minutes = 0;

        /// <summary>
        /// A myMessageBox built once with the form; its third constructor argument is false here,
        /// as in displayMessageToHide, while displayMessage passes true.
        /// </summary>
        myMessageBox toolMessageBox = new myMessageBox("This is the Toop Tip Window", "", false);

        bool firstTimeShown = true;

        /// <summary>
        /// Alert texts for when B and C settings meet; each "\n" breaks the text into lines in the
        /// message label.
        /// </summary>
        private string mixedProductAlertTextRead =
            "Configuration settings were requested for a SmartOneB.\n" +
            "FACTORY DEFAULT accelerometer settings for SmartOneC will be loaded onto form.\n" +
            "Please verify desired accelerometer settings before programming devices.";

        /// <summary>
        /// Same alert as above, worded for settings that came from a configuration file rather than
        /// from a device read.
        /// </summary>
        private string mixedProductAlertTextOpen =
            "Configuration file returned FACTORY DEFAULT accelerometer settings " +
            "  \n for SmartOneC; they have been loaded onto form." +
            "\nPlease verify desired accelerometer settings before programming devices.";

        /// <summary>
        /// Text for a read that finds both SmartOne Bs and SmartOne Cs;
        /// mixedProductsWithMotionTitle below is its matching caption.
        /// </summary>
        private string mixedProductsWithMotion =
            "Configuration settings were requested from chosen device.\n" +
            "Both SmartOne Bs and SmartOne Cs were detected.\n" +
            "FACTORY DEFAULT vibration detection settings for alternate device will be loaded onto form.\n" +
            "If using motion, please verify desired motion detection settings before programming devices.";

        private string mixedProductsWithMotionTitle =
            "Mixed Products Alert";


        /// <summary>
        /// This initializer calls Indent and reads headingIndent and stepIndent. Instance field initializers cannot
        /// reference instance members, so all three must stay static.
        /// </summary>
        private string mixedProductAlertTextWelcome = "The SmartOne Configuration Software has been updated to handle using both SmartOne Bs " +
            "\nand SmartOne Cs for programming." +
            "\nThis software can also read the configuration from a SmartOne B for use in programming a " +
            "\nSmartOne C. " +
            "\n\n" + Indent(headingIndent) + "To use a SmartOne B Configuration, please perform the following steps:" +
            "\n\n" + Indent(stepIndent) + "1.  Read the Configuration from the SmartOne B and save it to the new " +
            "\n" + Indent(stepIndent + 6) +"compatible format. (.gcfg3)" +
            "\n" + Indent(stepIndent) +"2.  Save the Configuration File for later use. " +
            "\n" + Indent(stepIndent) +"3.  Program all devices as needed.";

        //***
        //*** Page 1 - Position Reporting ***
        //***
        private System.Windows.Forms.TabControl mainTabControl;

        // Tab Pages
        private System.Windows.Forms.TabPage locationMessagesTabPage;
        private System.Windows.Forms.TabPage motionSettingsTabPage;
        private System.Windows.Forms.TabPage inputSettingsTabPage;
        private System.Windows.Forms.TabPage optionsTabPage;
        // Buttons
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button clearButton;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.Button viewConfigSummaryButton;
        private System.Windows.Forms.Button programButton;

        private System.Windows.Forms.Label minsLabel;
        private System.Windows.Forms.Label hoursLabel;
        private System.Windows.Forms.Label daysLabel;


        #region RICH TEXT BOX - ERROR LOG
        /// <summary>
        /// Unlike the other controls here, this one is constructed in its field initializer, so it
        /// already exists before InitializeComponent runs in the constructor.
        /// </summary>
        private System.Windows.Forms.RichTextBox logErrorsRichTextBox = new System.Windows.Forms.RichTextBox();


        #endregion
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handler can touch controls
        /// directly without Invoke; toolTipTimer below works the same way.
        /// </summary>
        private System.Windows.Forms.Timer TalteviaTimer;

        //***
        //*** Page 1 - Label Declarations ***
        //***
        private System.Windows.Forms.Label motionTrackerInMotionLabel;
        
        // Page 1
        private System.Windows.Forms.TabPage insideSquareTabPage;
        
        //***
        //*** Page 1 - RadioButton Declarations ***
        //***

        // Page 1
        private System.Windows.Forms.RadioButton timesOfDayMessageRadioButton;
        private System.Windows.Forms.RadioButton intervalMessageRadioButton;

        
        private System.Windows.Forms.ListBox localTimeListBox;
        private System.Windows.Forms.ListBox GMTTimeListBox2;
        private System.Windows.Forms.Panel CPU_TimePanel;
        
        //***
        //*** GroupBox Declarations ***
        //***
        
        //*** Page 1 - Radio GroundHogDay ***
        private System.Windows.Forms.GroupBox COL_RelAreaGroupBox;
        //*** Page 1 - Radio GroundHogDay ***
        private System.Windows.Forms.Label distanceOutsideCOLSquareLabel;
        //*** Page 1 - COL "Minutes" in Time of the day Box ONLY ***
        private System.Windows.Forms.Label insideCOLMinsLabel;
        //*** Page 1 - COL "Hours" in Time of the day Box ONLY ***
        private System.Windows.Forms.Label insideCOLHoursLabel;
        //*** Page 1 - COL "Days" in Time of the day Box ONLY ***
        private System.Windows.Forms.Label insideCOLDaysLabel;
        //*** Page 1 - COL "Interval" in COL Radio Button***
        private System.Windows.Forms.Label messageIntervalInsideCOLLabel;
        // Page 1
        private System.Windows.Forms.ComboBox insideSquareDistanceComboBox;


        //*** Page 1 - Statistical Interval Time Days ***
        private System.Windows.Forms.Label statisticsIntervalLabel;
        //*** Page 1 - Replace Battery Interval Time Days ***
        private System.Windows.Forms.Label replaceBatteryIntervalLabel;
        //*** Page 1 - Unit Turned On By Extern Device Message Label ***
        private System.Windows.Forms.Label unitTurnedOnMessageLabel;
        //*** Page 1 - Label - Minutes - Statistics Time Interval ***
        private System.Windows.Forms.Label statisticsIntervalMinsLabel;
        //*** Page 1 - Label - Minutes - Replace Batt Time Interval ***
        private System.Windows.Forms.Label replaceBattIntervalMinsLabel;
        //*** Page 1 - Label - Hours - Statistics Time Interval ***
        private System.Windows.Forms.Label statisticsIntervalHoursLabel;
        //*** Page 1 - Label - Hours - Replace Batt Time Interval ***
        private System.Windows.Forms.Label replaceBattIntervalHoursLabel;
        //*** Page 1 - Label - Days - Statistics Time Interval***
        private System.Windows.Forms.Label statisticsIntervalDaysLabel;
        //*** Page 1 - Label - Days - Replace Batt Time Interval ***
        private System.Windows.Forms.Label replaceBattIntervalDaysLabel;

        //***
        //*** Page 2 - Input 1 ***
        //***
        private System.Windows.Forms.GroupBox accumulateCountMessageGroupBox;
        private System.Windows.Forms.GroupBox inputMessageIntervalGroupBox;
        private System.Windows.Forms.GroupBox inputStateMessageGroupBox;
        private System.Windows.Forms.TabControl inputStateMessageTabControl;
        private System.Windows.Forms.TabPage inputStateMessageInput1TabPage;


        private System.Windows.Forms.TabPage inputStateMessageInput2TabPage;
        private System.Windows.Forms.TabControl accumulateCountMessageTabControl;
        private System.Windows.Forms.TabPage accumulateCountMessageInput1TabPage;
        private System.Windows.Forms.TabPage accumulateCountMessageInput2TabPage;

        private System.Windows.Forms.TabControl inputMessageIntervalTabControl;
        private System.Windows.Forms.TabPage inputMessageIntervalInput1TabPage;

        private System.Windows.Forms.Label accumCountIntervalMinsLabel;
        private System.Windows.Forms.Label accumCountIntervalHoursLabel;
        private System.Windows.Forms.Label accumCountIntervalDaysLabel;
        private System.Windows.Forms.Label input1StateLabel;

        //***
        //*** Page 2 - Vibration ***
        //***
        //Vibration Accumulate Tab Page
        private System.Windows.Forms.TabPage accumulateCountMessageVibTabPage;

        // Page 2
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.Button nextButton;

        //*** Page 2 - Reset ESN Button ***
        private System.Windows.Forms.Button refreshESNButton;
        //*** Page 2 - Reset ESN List View ***
        private System.Windows.Forms.ListView firmwareESNListView;
        private System.Windows.Forms.ColumnHeader ESNColumnHeader;
        private System.Windows.Forms.ColumnHeader TIFWVersionColumnHeader;
        //*** Page 2 - Message Interval ***
        private System.Windows.Forms.GroupBox messageIntervalGroupBox;


        private System.Windows.Forms.CheckBox input1ChangeState_EnabledCheckBox;

        private System.Windows.Forms.Label input2StateLabel;

        private System.Windows.Forms.Label input1IntervalLabel;
        private System.Windows.Forms.Label input2IntervalLabel;
        private System.Windows.Forms.Label accumIntervalLabel;
        private System.Windows.Forms.Label input1AccumulateHoursLabel;


        private System.Windows.Forms.Label countEventsInput1Label;
        private System.Windows.Forms.Label accumHoursInput1Label;
        private System.Windows.Forms.Label sendAccumCountInput1Label;
        private System.Windows.Forms.Label accumCountVibrationLabel;

        //***
        //*** Page 3 - Motion Settings ***
        //***
        private System.Windows.Forms.GroupBox motionSettingsGroupBox;

        //*** Page 3 - Motion Tracker Settle Settings - SOV Time Hours ***
        private System.Windows.Forms.Label SOVHoursLabel;
        //*** Page 3 - Motion Tracker Settle Settings - SOV Time Days ***
        private System.Windows.Forms.Label SOVDaysLabel;
        //*** Page 3 - Inside COL Check Rate Settings ***
        private System.Windows.Forms.Label insideCOLCheckRateLabel;
        //*** Page 3 - In Motion Report Interval - Minutes ***
        private System.Windows.Forms.Label InMotionMinsLabel;


        //*** Page 3 - In Motion Report Interval - Hours ***
        private System.Windows.Forms.Label InMotionHoursLabel;
        //*** Page 3 - In Motion Report Interval - Days ***
        private System.Windows.Forms.Label InMotionDaysLabel;


        private System.Windows.Forms.Label currentGMTTimeLabel;
        private System.Windows.Forms.Label currentLocalTimeLabel;

        //***
        //*** Page 3 - Input 1 Change Of State Fields ***
        //***


        private System.Windows.Forms.RadioButton input1OpensRadioButton;
        private System.Windows.Forms.RadioButton input1ClosesRadioButton;
        private System.Windows.Forms.CheckBox input1Interval_EnabledCheckBox;
        private System.Windows.Forms.RadioButton input1BothRadioButton;
        private System.Windows.Forms.CheckBox accumulateInput1CheckBox;

        private System.Windows.Forms.ComboBox input1SendMessage_ComboBox;
        private System.Windows.Forms.Panel input1Panel;
        private System.Windows.Forms.Panel input1SendMessagePanel;
        private System.Windows.Forms.RadioButton input1IntervalOpenedRadioButton;
        private System.Windows.Forms.RadioButton input1IntervalClosedRadioButton;

        //***
        //*** Page 3 - Input 2 Change Of State Fields ***
        //***
        private System.Windows.Forms.Panel input2Panel;
        private System.Windows.Forms.RadioButton input2OpensRadioButton;
        private System.Windows.Forms.ComboBox input2SendMessage_ComboBox;
        private System.Windows.Forms.RadioButton input2ClosesRadioButton;
        private System.Windows.Forms.RadioButton input2BothRadioButton;
        private System.Windows.Forms.CheckBox input2ChangeState_EnabledCheckBox;
        private System.Windows.Forms.Panel input2SendMessagePanel;
        private System.Windows.Forms.RadioButton input2IntervalOpenedRadioButton;
        private System.Windows.Forms.RadioButton input2IntervalClosedRadioButton;
        private System.Windows.Forms.CheckBox input2Interval_EnabledCheckBox;
        private System.Windows.Forms.CheckBox accumulateInput2CheckBox;
        private System.Windows.Forms.Panel accumulateCountMessageInput1Panel;
        private System.Windows.Forms.RadioButton accumulateCountInput1OpenedRadioButton;
        private System.Windows.Forms.RadioButton accumulateCountInput1ClosedRadioButton;
        private System.Windows.Forms.Panel accumulateCountMessageInput2Panel;
        private System.Windows.Forms.RadioButton accumulateCountInput2OpenedRadioButton;
        private System.Windows.Forms.RadioButton accumulateCountInput2ClosedRadioButton;
        private System.Windows.Forms.CheckBox accumulateCountVibrationCheckBox;
        private System.Windows.Forms.Panel accumulateCountInput1SendPanel;
        private System.Windows.Forms.Panel accumulateCountInput2SendPanel;
        private System.Windows.Forms.Label sendAccumCountInput2Label;
        private System.Windows.Forms.Label countEventsInput2Label;
        private System.Windows.Forms.Label accumHoursInput2Label;
        private System.Windows.Forms.Panel accumulateCountVibrationSendPanel;
        private System.Windows.Forms.Label sendAccumCountVibrationLabel;
        private System.Windows.Forms.Label accumHoursVibrationLabel;


        //*** Page 3 - Device - Enable Statistical Interval Message To Base Station ***
        private System.Windows.Forms.CheckBox statisticsIntervalCheckBox;
        //*** Page 3 - Device - Enable Replace Battery Interval Message To Base Station ***
        private System.Windows.Forms.CheckBox replaceBatteryIntervalCheckBox;
        //*** Page 3 - Send Replace Battery Interval Message Panel ***
        private System.Windows.Forms.Panel replaceBatteryIntervalPanel;

        //*** Page 3 - Send Statistical Interval Message Panel ***
        private System.Windows.Forms.Panel statisticsIntervalPanel;

        //*** Page 3 - Input State Message - Minutes - Input 1 or Input 2 ***
        private System.Windows.Forms.Label inputIntervalWhileMinsLabel;
        private System.Windows.Forms.Label InputIntervalLabel;

        //*** Page 3 - Input State Message - Hours - Input 1 or Input 2 ***

        private System.Windows.Forms.Label inputIntervalWhileHoursLabel;

        //*** Page 3 - Input State Message - Days - Input 1 or Input 2 ***
        private System.Windows.Forms.Label inputIntervalWhileDaysLabel;


        //*** Page 3 - Inside COL Settling Time Panel ***
        private System.Windows.Forms.CheckBox insideCOLIntervalEnabledCheckBox;
        private System.Windows.Forms.Panel insideCOLIntervalNumericPanel;
        private System.Windows.Forms.ColumnHeader COMSColumnHeader;
        private System.Windows.Forms.Panel accumCountMessageIntervalPanel;
        private System.Windows.Forms.CheckBox accumCountMessageIntervalCheckBox;
        private System.Windows.Forms.Panel accumulateCountMessageIntervalPanel;
        private System.Windows.Forms.Panel InputIntervalWhilePanel;
        private System.Windows.Forms.OpenFileDialog geminiLoadFileDialog;
        private System.Windows.Forms.SaveFileDialog geminiSaveFileDialog;
        private System.Windows.Forms.GroupBox OptionsGroupBox;

        // Page 3 - Message Settings - In motion message panel
        private System.Windows.Forms.Panel inMotionMessagePanel;

        // Page 3 - Message Settings - In motion message enable check box
        private System.Windows.Forms.CheckBox inMotionMessageCheckBox;
        private System.Windows.Forms.TabPage modeOfOperationTabPage;
        private System.Windows.Forms.GroupBox modeOfOperationGroupBox;
        private System.Windows.Forms.Panel motionModePanel;
        private System.Windows.Forms.RadioButton wMotionReportingRadioButton;
        private System.Windows.Forms.RadioButton woMotionReportingRadioButton;
        private System.Windows.Forms.RadioButton trackingModeRadioButton;
        private System.Windows.Forms.RadioButton relocationModeRadioButton;
        private System.Windows.Forms.RadioButton changeOfLocationModeRadioButton;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label dividerLabel;

        private System.Windows.Forms.Panel geminiPanel;
        private System.Windows.Forms.Button redXButton;
        private System.Windows.Forms.Button questionMarkButton;
        private System.Windows.Forms.Button vibrationSettingsButton;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button vibeSensorSettingsButton2;
        private System.Windows.Forms.GroupBox leavingGeoRangeGroupBox;
        private System.Windows.Forms.Label inMotionOutsideHoursLabel;
        private System.Windows.Forms.Label inMotionOutsideMinsLabel;
        private System.Windows.Forms.Label inMotionOutsideDaysLabel;
        //Page 3 - mode settings - relocation recentering message panel
        private System.Windows.Forms.Panel relocationRecenteringMessagePanel;
        private System.Windows.Forms.CheckBox relocationAtRestMessageCheckBox;
        private System.Windows.Forms.Label COL_ReCenterMessageLabel;
        private System.Windows.Forms.Label messageIntervalOutsideCOLLabel;
        private System.Windows.Forms.Label SOVMinsLabel;
        private System.Windows.Forms.Panel changeOfLocationMessagePanel;
        private System.Windows.Forms.CheckBox outsideCOLAtRestIntervalCheckBox;

        private System.Windows.Forms.Label intervalOutsideCOLAtRestDaysLabel;
        private System.Windows.Forms.ListBox messageListBox;
        private System.Windows.Forms.Label input1CountEventsLabel;
        private System.Windows.Forms.CheckBox countInput1CheckBox;
        private System.Windows.Forms.Label input2CountEventsLabel;
        private System.Windows.Forms.Label input2AccumulateHoursLabel;
        private System.Windows.Forms.CheckBox countInput2CheckBox;
        private System.Windows.Forms.Button minimizeButton;
        private System.Windows.Forms.MenuStrip TalteviaMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newDefaultConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readConfigurationFromDeviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openProgrammingHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceTestingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadStatisticalInformationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutTalteviaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fAQToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testVibrationSensorSensitivityToolStripMenuItem;
        private System.Windows.Forms.Panel messagePanel;
        /// <summary>
        /// Numeric inputs mostly come in days, hours and minutes triplets, one triplet per interval
        /// setting.
        /// </summary>
        private myNUD daysNUD;
        private myNUD minsNUD;
        private myNUD hoursNUD;
        private myNUD insideSquareDistanceNUD;
        private myNUD intervalInsideCOLDaysNUD;
        private myNUD intervalInsideCOLMinsNUD;
        private myNUD intervalInsideCOLHoursNUD;


        private myNUD statisticsIntervalMinsNUD;
        private myNUD replaceBatteryIntervalMinsNUD;
        private myNUD statisticsIntervalHoursNUD;
        private myNUD replaceBatteryIntervalHoursNUD;
        private myNUD statisticsIntervalDaysNUD;
        private myNUD replaceBatteryIntervalDaysNUD;

        private myNUD accumulateCountMinsNUD;
        private myNUD accumulateCountHoursNUD;
        private myNUD accumulateCountDaysNUD;
        private myNUD input1AccumHoursNUD;

        private myNUD input1CountEventsNUD;

        private myNUD COLDeterminationIntervalDaysNUD;
        private myNUD COLDeterminationIntervalMinsNUD;
        private myNUD COLDeterminationIntervalHoursNUD;


        private myNUD inMotionIntervalMinsNUD;
        private myNUD inMotionIntervalHoursNUD;
        private myNUD inMotionIntervalDaysNUD;

        private myNUD input2CountEventsNUD;
        private myNUD input2AccumHoursNUD;
        private myNUD vibrationAccumHoursNUD;

        private myNUD inputIntervalMinsNUD;

        private myNUD inputIntervalHoursNUD;

        private myNUD inputIntervalDaysNUD;

        private myNUD intervalOutsideCOLInMotionMinsNUD;
        private myNUD intervalOutsideCOLInMotionDaysNUD;
        private myNUD intervalOutsideCOLInMotionHoursNUD;
        private System.Windows.Forms.Panel outsideCOLAtRestIntervalPanel;
        private myNUD intervalOutsideCOLAtRestMinsNUD;
        private System.Windows.Forms.Label atRestOutsideHoursLabel;
        private myNUD intervalOutsideCOLAtRestDaysNUD;
        private System.Windows.Forms.Label atRestOutsideMinsLabel;
        private myNUD intervalOutsideCOLAtRestHoursNUD;
        private System.Windows.Forms.Label atRestOutsideDaysLabel;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button abortSearchButton;
        private System.Windows.Forms.Timer toolTipTimer;
        private System.Windows.Forms.ListBox timeIntervalListBox;
        private System.Windows.Forms.Panel TimesOfDay_Panel;
        private System.Windows.Forms.RadioButton accumulationRB;
        private System.Windows.Forms.RadioButton locationRadioButton;
        private System.Windows.Forms.CheckBox TimeOfDay_CB;
        private System.Windows.Forms.Label AccumulateTimesOfDay_Label;
        private System.Windows.Forms.TabPage inputMessageIntervalVibTabPage;
        private System.Windows.Forms.Panel vibSendMessagePanel;
        private System.Windows.Forms.RadioButton vibIntervalSOLVRadioButton;
        private System.Windows.Forms.RadioButton vibIntervalSOVRadioButton;
        private System.Windows.Forms.CheckBox vibInterval_EnabledCheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage inputStateMessageVibTabPage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel vibPanel;
        private System.Windows.Forms.RadioButton vibExitsRadioButton;
        private System.Windows.Forms.ComboBox vibSendMessage_ComboBox;
        private System.Windows.Forms.RadioButton vibEntersRadioButton;
        private System.Windows.Forms.RadioButton vibBothRadioButton;
        private System.Windows.Forms.CheckBox vibChangeState_EnabledCheckBox;
        private System.Windows.Forms.Panel accumulateHoursRadioButtonPanel;
        private System.Windows.Forms.RadioButton accumulateCountVibSOLVRadioButton;
        private System.Windows.Forms.RadioButton accumulateCountVibSOVRadioButton;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripMenuItem productSpecificationToolStripMenuItem;
        private System.Windows.Forms.Button motDetectionSettingsButton;
        private System.Windows.Forms.ToolStripMenuItem test2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mixedProductsWelcomeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem smartOneBToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem smartOneCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem smartOneBToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem smartOneCToolStripMenuItem1;

        /// <summary>
        /// Starts null, so any code that builds a path from it must handle the unset case.
        /// </summary>
        public string fileName = null;

        private cQueryStateResponse geminiQueryStateResponse = new cQueryStateResponse();


        /// <summary>
        /// ushort is the same type GMT_Calc2 takes by ref, so an entry can be shifted in place.
        /// </summary>
        private ushort[] timeIntervalArray = new ushort[12];
        private Mode_Of_Operation modeOfOperation;

        //***
        //*** Time Interval Variables ***
        //***
        private int timeIntervalArrayIndex = 0;
        private string days = "00";
        private string hours = "00";
        private string minutes = "00";
        private string GMThours = "00";
        private string GMTmins = "00";
        private string[] GMT_TimesArray = new string[12];
        /// <summary>
        /// Twelve slots each, like timeIntervalArray, with timeIntervalArrayIndex as the shared
        /// position into them, so an index of 12 or more throws IndexOutOfRangeException; a new
        /// bool array starts all false.
        /// </summary>
        private bool[] accum_loc_array = new bool[12];


        // ESN Placeholder declaration
        private byte[] setESNMessage = new byte[9];

        private string previousUnits = "meters";

        private int counter = 0;

        private uint myESNVariable = 0;

        private bool drag = false;
        private System.Drawing.Point start_point = new System.Drawing.Point(0, 0);
        private bool loadOrReset = false;

        /// <summary>
        /// GetFullPath turns the forward-slash path into an absolute Windows path; the permission
        /// object is only built here and is demanded near the end of the constructor.
        /// </summary>
        private FileIOPermission filePermission = new
           FileIOPermission(FileIOPermissionAccess.AllAccess, Path.GetFullPath("C:/Taltevia"));

        /// <summary>
        /// Writer the display methods use to log each message's title and text when engrVersion is
        /// set.
        /// </summary>
        private generalLogWrite logWrite = new generalLogWrite();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Fixed-size byte buffers: 50 bytes for received data and 95 each for file reads and file
        /// writes.
        /// </summary>
        private byte[] RXBuffer = new byte[50];
        private byte[] fileReadBuffer = new byte[95];
        private byte[] fileWriteBuffer = new byte[95];


        /// <summary>
        /// Codes passed as myMessageBox's alignment argument; the two-argument displayMessage and
        /// ThreadProcSafe both use CENTERJ.
        /// </summary>
        private int LEFTJ = 1;
        private int CENTERJ = 0;

        /// <summary>
        /// The display methods declare locals with this same name, so inside them the bare name
        /// means the local and this.newMessageMessBox means this field; displayMessageToHide reads
        /// the field only for its InvokeRequired test.
        /// </summary>
        myMessageBox newMessageMessBox = new myMessageBox("***","*",true);
        myMessageBox myWhiteMessageBox = new myMessageBox("hello there; how are you?", "hello there",true);

        public geminiConfigToolForm()
        {
            // Runs first so the designer-built controls exist before the lines below touch them,
            // and so the label position set at the end replaces any position set here.
            InitializeComponent();
            // The parameter blocks start from their defaults (frame lengths included).
            geminiOperationalConfigParameters.initParameters(); geminiMotionCOLParameters.initParameters(); smartOneCMotionCOLParameters.initParameters();
            geminiAccumCountParameters.initParameters(); smartOneCAccelerometerParameters.initParameters();

            sCOMSError.InstantiateArrays();

            // CreateDirectory makes every missing folder along the path, so C:/Taltevia itself is
            // made too if absent; it does nothing when the folder already exists.
            if (!System.IO.Directory.Exists("C:/Taltevia/Files/"))
                System.IO.Directory.CreateDirectory("C:/Taltevia/Files/");


            if (!System.IO.Directory.Exists("C:/Taltevia/Files/"))
                System.IO.Directory.CreateDirectory("C:/Taltevia/Files/");

            // File.Create returns an open FileStream; disposing it at once releases the handle and
            // leaves an empty file other code can open. Files that already exist are left alone,
            // so history survives restarts.
            if (!System.IO.File.Exists("C:/Taltevia/Files/" + "History.bhist2"))
                System.IO.File.Create("C:/Taltevia/Files/" + "History.bhist2").Dispose();

            if (!System.IO.File.Exists("C:/Taltevia/Files/" + "History.thist2"))
                System.IO.File.Create("C:/Taltevia/Files/" + "History.thist2").Dispose();

            // Same pattern for the error log; all three files live in the Files folder, so the
            // folder step above has to come first.
            if (!System.IO.File.Exists("C:/Taltevia/Files/" + "Error.Log2"))
                System.IO.File.Create("C:/Taltevia/Files/" + "Error.Log2").Dispose();

            // Demand throws SecurityException if the caller lacks full access to C:/Taltevia, a
            // grant that also covers the Files subfolder.
            filePermission.Demand();
            // Set the Accumulate Times Of Day label here
            AccumulateTimesOfDay_Label.Location = new Point(304, 15);

        }

        /// <summary>
        /// Shows a fixed test message through the three-argument displayMessage with centered text;
        /// displayMessage handles the move onto the UI thread itself, so a worker thread can run
        /// this.
        /// </summary>
        private void ThreadProcSafe()
        {
            displayMessage("title", "This text was set safely.", CENTERJ);
        }

        /// <summary>
        /// Pads an empty string on the left to count characters, so Indent(4) gives four spaces; a
        /// negative count makes PadLeft throw ArgumentOutOfRangeException.
        /// </summary>
        public static string Indent(int count)
        {
            return "".PadLeft(count);
        }

        //**************************************************************************************
        //**
        //** Name: displayMessage 
        //**
        //** Description: Displays message in a message window
        //**
        //** Creation Date: 17-Jan-2015
        //** Revision Date: -Mar-2018
        //**
        //**************************************************************************************
        public void displayMessage(String text, String title)
        {
            // Hands off to the three-argument overload with CENTERJ, so callers that give no
            // alignment get centered text.
            displayMessage(text, title, CENTERJ);
        }

        //**************************************************************************************
        //**
        //** Name: displayMessage 
        //**
        //** Description: Displays message in a message window
        //**
        //** Creation Date: 11-Mar-2017
        //** Revision Date: -Mar-2018
        //**
        //**************************************************************************************
        public void displayMessage(String text, String title, int myTextAlignment)
        {

            // A fresh box is built on every call, before the thread check; on the worker-thread
            // path this box is never shown, and the rerun call builds its own.
            myMessageBox newMessageMessBox = new myMessageBox(text, title, true, myTextAlignment);


            // On the worker-thread path this log line runs once here and again when the call
            // reruns on the UI thread.
            if (engrVersion)
                logWrite.generalLogWriting("Title " + title + " Text: " + text);

            //***
            //*** If the control InvokeRequired the execute this code ***
            //***
            if (this.InvokeRequired)
            {
                // InvokeRequired is true when the caller is not on the thread that owns this
                // form's handle. Invoke then blocks until the UI thread runs the delegate with
                // only text and title, so the rerun goes through the two-argument overload and
                // uses CENTERJ.
                displayMessageCallback d = new displayMessageCallback(displayMessage);
                this.Invoke(d, new object[] { text, title });
            }
            else
            {
                //*** Set the location of the message window to be centered on top of the main window
                newMessageMessBox.Location = new Point(this.Location.X + (this.Width - newMessageMessBox.Width) / 2, this.Location.Y + (this.Height - newMessageMessBox.Height) / 2);
                // Manual start position makes Show use the Location set just above. That position
                // centers the box by half the size difference: an 800x600 form at (100, 50) with a
                // 400x200 box puts it at (300, 250). A box larger than the form lands up and to
                // the left of it.
                newMessageMessBox.StartPosition = FormStartPosition.Manual;

                // this.Text is the caption of the main form, not of the box, so every message also
                // retitles the main window with its title.
                this.Text = title;
                newMessageMessBox.myMessageBoxLabel.Text = text;
                // Show is modeless and returns at once; Activate brings the box to the front and
                // Refresh paints it now, so the text appears even if the UI thread stays busy
                // right after.
                newMessageMessBox.Show();
                newMessageMessBox.Activate();
                newMessageMessBox.Refresh();


            }


        }



        //**************************************************************************************
        //**
        //** Name: displayMessageToHide 
        //**
        //** Description: Displays message in a message window
        //**
        //** Creation Date: 11-Mar-2017
        //** Revision Date: -Mar-2018
        //**
        //**************************************************************************************
        public myMessageBox displayMessageToHide(String text, String title, int myTextAlignment)
        {
            // Built like displayMessage's box but with false as the third argument; the caller
            // keeps the returned box so it can hide it later.
            myMessageBox newMessageMessBox = new myMessageBox(text, title, false, myTextAlignment);
            if (engrVersion)
                logWrite.generalLogWriting("title " + title + " Text: " + text);

            //***
            //*** If the control InvokeRequired the execute this code ***
            //***
            if (this.newMessageMessBox.InvokeRequired)
            {
                // The box is made and shown on the UI thread, and that box is the one returned.
                return (myMessageBox)this.Invoke(new Func<String, String, int, myMessageBox>(displayMessageToHide), text, title, myTextAlignment);
            }
            else
            {
                //*** Set the location of the message window to be centered on top of the main window
                newMessageMessBox.Location = new Point(this.Location.X + (this.Width - newMessageMessBox.Width) / 2, this.Location.Y + (this.Height - newMessageMessBox.Height) / 2);
                newMessageMessBox.StartPosition = FormStartPosition.Manual;

                this.Text = title;
                newMessageMessBox.myMessageBoxLabel.Text = text;
                newMessageMessBox.Show();
                newMessageMessBox.Activate();
                newMessageMessBox.Refresh();


            }
            // On the UI-thread path the box returned here has been shown, so it has a window
            // handle, which hideMessageBox needs for its Invoke.
            return newMessageMessBox;

        }
        //**********

        public void hideMessageBox(myMessageBox newMessageMessBox)
        {

            // Control.Invoke runs Hide on the thread that owns the box and waits for it, so this
            // works from a worker thread. The box must still have a live handle or Invoke throws.
            // Hide only makes the box invisible; it does not close or dispose it.
            newMessageMessBox.Invoke(new Action(delegate () {newMessageMessBox.Hide(); }));
            
        }
        //**************************************************************************************
        //**
        //** Name: distVincenty 
        //**
        //** Creation Date: 25-Oct-2016
        //** Revision Date: -Mar-2018
        //**
        //**************************************************************************************
        private void distVincenty(double lat1, double lon1, double lat2, double lon2, out double distance)
        {
            distance = 0;
        }



        //**************************************************************************************
        //**
        //** Name: GMT_Calc2 
        //**
        //** Description: Calculates the GMT time based on the local time and the local time zone
        //**
        //** Creation Date: 25-Oct-2016
        //** Revision Date: -Mar-2018
        //**
        //**************************************************************************************
        private void GMT_Calc2(ref UInt16 OldTime)
        {
            //***
            //*** Declarations ***
            //***
            decimal newTime;

            // Adds the machine's current UTC offset, in minutes, to OldTime, a minute of the day.
            // TimeSpan.Hours and Minutes carry the offset's sign, so +5:30 gives 330 and -3:30
            // gives -210. For example, OldTime 1410 (23:30) with +2:00 gives 1530.
            newTime = Convert.ToDecimal(OldTime +
                (System.TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).Minutes +
                (System.TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).Hours * 60)));


            // One wrap is enough for OldTime from 0 to 1439, since an offset stays under a day:
            // 1530 becomes 90 (01:30), and 60 with -3:30 gives -150, which becomes 1290 (21:30).
            if (newTime >= 1440)
            {
                newTime -= 1440;
            }
            else if (newTime < 0)
            {
                newTime += 1440;
            }

            // For in-range input the result is a whole minute from 0 to 1439, so it fits UInt16;
            // it is written back through ref, replacing the caller's value.
            OldTime = Convert.ToUInt16(newTime);
            
        }


        private void GMT_ModeChanged()
        {

            // timeIntervalArrayIndex is copied from the list's Count, which is zero right after
            // Clear, so the index and the list start over together. The three time arrays
            // themselves are not cleared, only the index. addButton is then enabled again.
            timeIntervalListBox.Items.Clear();
            timeIntervalListBox.Refresh();
            timeIntervalArrayIndex = timeIntervalListBox.Items.Count;
            addButton.Enabled = true;

        }
    }
}
