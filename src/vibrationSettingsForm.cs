using System;
using System.Windows.Forms;

namespace SMARTONEB
{
    /// <summary>
    /// Edits the SmartOne B vibration sensor sensitivity (1 to 31, the 5-bit field of the motion
    /// flags) and the times to be in a state of vibration (Attack) and lacking vibration (Decay),
    /// 1 to 255 minutes. The public fields hold the passed values until OK copies the edits back.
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

        private void okButton_Click(object sender, EventArgs e)
        {
            vibrationSensorMotion = Math.Round(vibrationSensorMotionNUD.Value).ToString();
            stateOfVibrationMotion = Math.Round(stateOfVibrationMotionNUD.Value);
            stateOfLackingVibrationMotion = Math.Round(stateOfLackingVibrationMotionNUD.Value);
        }
    }
}
