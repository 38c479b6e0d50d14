namespace SMARTONEB
{
    partial class vibSensorTestingForm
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
            this.vibSensorListView = new System.Windows.Forms.ListView();
            this.ESNColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.COMSColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.vibrationColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.vibAccumColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.contactStatusColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.startButton = new System.Windows.Forms.Button();
            this.stopButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // vibSensorListView
            // 
            this.vibSensorListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ESNColumnHeader,
            this.COMSColumnHeader,
            this.vibrationColumnHeader,
            this.vibAccumColumnHeader,
            this.contactStatusColumnHeader});
            this.vibSensorListView.FullRowSelect = true;
            this.vibSensorListView.GridLines = true;
            this.vibSensorListView.HideSelection = false;
            this.vibSensorListView.Location = new System.Drawing.Point(12, 12);
            this.vibSensorListView.Name = "vibSensorListView";
            this.vibSensorListView.Size = new System.Drawing.Size(560, 200);
            this.vibSensorListView.TabIndex = 0;
            this.vibSensorListView.UseCompatibleStateImageBehavior = false;
            this.vibSensorListView.View = System.Windows.Forms.View.Details;
            // 
            // ESNColumnHeader
            // 
            this.ESNColumnHeader.Text = "ESN";
            this.ESNColumnHeader.Width = 80;
            // 
            // COMSColumnHeader
            // 
            this.COMSColumnHeader.Text = "COM Port";
            this.COMSColumnHeader.Width = 90;
            // 
            // vibrationColumnHeader
            // 
            this.vibrationColumnHeader.Text = "Vibration";
            this.vibrationColumnHeader.Width = 200;
            // 
            // vibAccumColumnHeader
            // 
            this.vibAccumColumnHeader.Text = "Vib Accum";
            this.vibAccumColumnHeader.Width = 80;
            // 
            // contactStatusColumnHeader
            // 
            this.contactStatusColumnHeader.Text = "Contact Status";
            this.contactStatusColumnHeader.Width = 100;
            // 
            // startButton
            // 
            this.startButton.Location = new System.Drawing.Point(12, 224);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(90, 28);
            this.startButton.TabIndex = 1;
            this.startButton.Text = "Start";
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // stopButton
            // 
            this.stopButton.Enabled = false;
            this.stopButton.Location = new System.Drawing.Point(108, 224);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(90, 28);
            this.stopButton.TabIndex = 2;
            this.stopButton.Text = "Stop";
            this.stopButton.UseVisualStyleBackColor = true;
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(482, 224);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(90, 28);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // vibSensorTestingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(584, 264);
            this.Controls.Add(this.vibSensorListView);
            this.Controls.Add(this.startButton);
            this.Controls.Add(this.stopButton);
            this.Controls.Add(this.closeButton);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "vibSensorTestingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Test vibration sensor sensitivity";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.vibSensorTestingForm_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView vibSensorListView;
        private System.Windows.Forms.ColumnHeader ESNColumnHeader;
        private System.Windows.Forms.ColumnHeader COMSColumnHeader;
        private System.Windows.Forms.ColumnHeader vibrationColumnHeader;
        private System.Windows.Forms.ColumnHeader vibAccumColumnHeader;
        private System.Windows.Forms.ColumnHeader contactStatusColumnHeader;
        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.Button stopButton;
        private System.Windows.Forms.Button closeButton;
    }
}
