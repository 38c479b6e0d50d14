using System;
using System.Windows.Forms;

namespace SMARTONEB
{
    /// <summary>
    /// Edits the SmartOne B vibration sensor sensitivity (1 to 31, the 5-bit field of the motion
    /// flags) and the times to be in a state of vibration (Attack) and lacking vibration (Decay),
    /// 1 to 255 minutes. The public fields hold the passed values until the dialog closes with OK.
    /// </summary>
    public partial class vibrationSettingsForm : Form
    {
        public string vibrationSensorMotion;
        public decimal stateOfLackingVibrationMotion;
        public decimal stateOfVibrationMotion;

        public vibrationSettingsForm(string vibrationSensorMotion, decimal stateOfLackingVibrationMotion, decimal stateOfVibrationMotion)
        {
            InitializeComponent();
            this.vibrationSensorMotion = vibrationSensorMotion;
            this.stateOfLackingVibrationMotion = stateOfLackingVibrationMotion;
            this.stateOfVibrationMotion = stateOfVibrationMotion;
            vibrationSensorMotionNUD.Value = Convert.ToDecimal(vibrationSensorMotion);
            stateOfVibrationMotionNUD.Value = stateOfVibrationMotion;
            stateOfLackingVibrationMotionNUD.Value = stateOfLackingVibrationMotion;
        }

        /// <summary>
        /// The edits are handed back whenever the dialog closes with OK (the OK button or Enter).
        /// </summary>
        private void vibrationSettingsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
                return;
            vibrationSensorMotion = Math.Round(vibrationSensorMotionNUD.Value).ToString();
            stateOfVibrationMotion = Math.Round(stateOfVibrationMotionNUD.Value);
            stateOfLackingVibrationMotion = Math.Round(stateOfLackingVibrationMotionNUD.Value);
        }
    }
}
