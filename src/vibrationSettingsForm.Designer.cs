namespace SMARTONEB
{
    partial class vibrationSettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.vibrationSensorMotionLabel = new System.Windows.Forms.Label();
            this.vibrationSensorMotionNUD = new myNUD();
            this.stateOfVibrationMotionLabel = new System.Windows.Forms.Label();
            this.stateOfVibrationMotionNUD = new myNUD();
            this.stateOfLackingVibrationMotionLabel = new System.Windows.Forms.Label();
            this.stateOfLackingVibrationMotionNUD = new myNUD();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.vibrationSensorMotionNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateOfVibrationMotionNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateOfLackingVibrationMotionNUD)).BeginInit();
            this.SuspendLayout();
            // 
            // vibrationSensorMotionLabel
            // 
            this.vibrationSensorMotionLabel.Location = new System.Drawing.Point(12, 16);
            this.vibrationSensorMotionLabel.Name = "vibrationSensorMotionLabel";
            this.vibrationSensorMotionLabel.Size = new System.Drawing.Size(300, 18);
            this.vibrationSensorMotionLabel.TabIndex = 0;
            this.vibrationSensorMotionLabel.Text = "Vibration Sensor Sensitivity (1 - 31)";
            // 
            // vibrationSensorMotionNUD
            // 
            this.vibrationSensorMotionNUD.Location = new System.Drawing.Point(318, 14);
            this.vibrationSensorMotionNUD.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.vibrationSensorMotionNUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.vibrationSensorMotionNUD.Name = "vibrationSensorMotionNUD";
            this.vibrationSensorMotionNUD.Size = new System.Drawing.Size(60, 21);
            this.vibrationSensorMotionNUD.TabIndex = 1;
            this.vibrationSensorMotionNUD.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // stateOfVibrationMotionLabel
            // 
            this.stateOfVibrationMotionLabel.Location = new System.Drawing.Point(12, 46);
            this.stateOfVibrationMotionLabel.Name = "stateOfVibrationMotionLabel";
            this.stateOfVibrationMotionLabel.Size = new System.Drawing.Size(300, 18);
            this.stateOfVibrationMotionLabel.TabIndex = 2;
            this.stateOfVibrationMotionLabel.Text = "Time to be in a State of Vibration (min)";
            // 
            // stateOfVibrationMotionNUD
            // 
            this.stateOfVibrationMotionNUD.Location = new System.Drawing.Point(318, 44);
            this.stateOfVibrationMotionNUD.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.stateOfVibrationMotionNUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.stateOfVibrationMotionNUD.Name = "stateOfVibrationMotionNUD";
            this.stateOfVibrationMotionNUD.Size = new System.Drawing.Size(60, 21);
            this.stateOfVibrationMotionNUD.TabIndex = 3;
            this.stateOfVibrationMotionNUD.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // stateOfLackingVibrationMotionLabel
            // 
            this.stateOfLackingVibrationMotionLabel.Location = new System.Drawing.Point(12, 76);
            this.stateOfLackingVibrationMotionLabel.Name = "stateOfLackingVibrationMotionLabel";
            this.stateOfLackingVibrationMotionLabel.Size = new System.Drawing.Size(300, 18);
            this.stateOfLackingVibrationMotionLabel.TabIndex = 4;
            this.stateOfLackingVibrationMotionLabel.Text = "Time to be in a State of Lacking Vibration (min)";
            // 
            // stateOfLackingVibrationMotionNUD
            // 
            this.stateOfLackingVibrationMotionNUD.Location = new System.Drawing.Point(318, 74);
            this.stateOfLackingVibrationMotionNUD.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.stateOfLackingVibrationMotionNUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.stateOfLackingVibrationMotionNUD.Name = "stateOfLackingVibrationMotionNUD";
            this.stateOfLackingVibrationMotionNUD.Size = new System.Drawing.Size(60, 21);
            this.stateOfLackingVibrationMotionNUD.TabIndex = 5;
            this.stateOfLackingVibrationMotionNUD.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(222, 112);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 25);
            this.okButton.TabIndex = 6;
            this.okButton.Text = "&OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(303, 112);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // vibrationSettingsForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(390, 149);
            this.Controls.Add(this.vibrationSensorMotionLabel);
            this.Controls.Add(this.vibrationSensorMotionNUD);
            this.Controls.Add(this.stateOfVibrationMotionLabel);
            this.Controls.Add(this.stateOfVibrationMotionNUD);
            this.Controls.Add(this.stateOfLackingVibrationMotionLabel);
            this.Controls.Add(this.stateOfLackingVibrationMotionNUD);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "vibrationSettingsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vibration Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.vibrationSettingsForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.vibrationSensorMotionNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateOfVibrationMotionNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateOfLackingVibrationMotionNUD)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label vibrationSensorMotionLabel;
        private myNUD vibrationSensorMotionNUD;
        private System.Windows.Forms.Label stateOfVibrationMotionLabel;
        private myNUD stateOfVibrationMotionNUD;
        private System.Windows.Forms.Label stateOfLackingVibrationMotionLabel;
        private myNUD stateOfLackingVibrationMotionNUD;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
