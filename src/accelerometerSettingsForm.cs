using System;
using System.Windows.Forms;

namespace SMARTONEB
{
    /// <summary>
    /// Edits the motion settings of both products. The SmartOne B group (vibration sensor
    /// sensitivity) shows when B units are listed, the SmartOne C group (accelerometer
    /// sensitivity, one-axis and two-axes thresholds) when C units are listed, and both when both
    /// or neither are. The vibration times apply to both products and always show. The thresholds
    /// have one decimal place, because the caller splits them into a whole byte and a tenths
    /// digit; a one-axis whole part of 0 with tenths fails the profile check, so it starts at 1.0.
    /// </summary>
    public partial class accelerometerSettingsForm : Form
    {
        public string vibrationSensorMotion;
        public string smartOneCSensorMotion;
        public decimal oneAxisSetting;
        public decimal twoAxesSetting;
        public decimal stateOfLackingVibrationMotion;
        public decimal stateOfVibrationMotion;

        public accelerometerSettingsForm(bool areAnySmartOneB, bool areAnySmartOneC, string vibrationSensorMotion, string smartOneCSensorMotion, decimal oneAxisInt, decimal oneAxisDec, decimal twoAxesInt, decimal twoAxesDec, decimal stateOfLackingVibrationMotion, decimal stateOfVibrationMotion)
        {
            InitializeComponent();
            this.vibrationSensorMotion = vibrationSensorMotion;
            this.smartOneCSensorMotion = smartOneCSensorMotion;
            this.oneAxisSetting = oneAxisInt + oneAxisDec / 10;
            this.twoAxesSetting = twoAxesInt + twoAxesDec / 10;
            this.stateOfLackingVibrationMotion = stateOfLackingVibrationMotion;
            this.stateOfVibrationMotion = stateOfVibrationMotion;

            smartOneBGroupBox.Visible = areAnySmartOneB || !areAnySmartOneC;
            smartOneCGroupBox.Visible = areAnySmartOneC || !areAnySmartOneB;
            vibrationSensorMotionNUD.Value = Convert.ToDecimal(vibrationSensorMotion);
            smartOneCSensorMotionNUD.Value = Convert.ToDecimal(smartOneCSensorMotion);
            // A profile without accelerometer bytes, or a SmartOne B read, can leave 0.0 here.
            oneAxisNUD.Value = Math.Max(oneAxisNUD.Minimum, oneAxisSetting);
            twoAxesNUD.Value = twoAxesSetting;
            stateOfVibrationMotionNUD.Value = stateOfVibrationMotion;
            stateOfLackingVibrationMotionNUD.Value = stateOfLackingVibrationMotion;
        }

        /// <summary>
        /// The edits are handed back whenever the dialog closes with OK (the OK button or Enter).
        /// </summary>
        private void accelerometerSettingsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
                return;
            vibrationSensorMotion = Math.Round(vibrationSensorMotionNUD.Value).ToString();
            smartOneCSensorMotion = Math.Round(smartOneCSensorMotionNUD.Value).ToString();
            oneAxisSetting = Math.Round(oneAxisNUD.Value, 1);
            twoAxesSetting = Math.Round(twoAxesNUD.Value, 1);
            stateOfVibrationMotion = Math.Round(stateOfVibrationMotionNUD.Value);
            stateOfLackingVibrationMotion = Math.Round(stateOfLackingVibrationMotionNUD.Value);
        }
    }
}
