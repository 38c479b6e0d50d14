namespace SMARTONEB
{
    partial class programmingGeminisForm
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
            this.programmingLabel = new System.Windows.Forms.Label();
            this.programmingListView = new System.Windows.Forms.ListView();
            this.ESNColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.portColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.resultColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.programmingProgressBar = new System.Windows.Forms.ProgressBar();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // programmingLabel
            // 
            this.programmingLabel.AutoSize = true;
            this.programmingLabel.Location = new System.Drawing.Point(12, 9);
            this.programmingLabel.Name = "programmingLabel";
            this.programmingLabel.Size = new System.Drawing.Size(330, 13);
            this.programmingLabel.TabIndex = 0;
            this.programmingLabel.Text = "Programming SMARTONEs. Please wait until all are completed.";
            // 
            // programmingListView
            // 
            this.programmingListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ESNColumnHeader,
            this.portColumnHeader,
            this.resultColumnHeader});
            this.programmingListView.FullRowSelect = true;
            this.programmingListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.programmingListView.Location = new System.Drawing.Point(12, 32);
            this.programmingListView.MultiSelect = false;
            this.programmingListView.Name = "programmingListView";
            this.programmingListView.Size = new System.Drawing.Size(420, 160);
            this.programmingListView.TabIndex = 1;
            this.programmingListView.UseCompatibleStateImageBehavior = false;
            this.programmingListView.View = System.Windows.Forms.View.Details;
            // 
            // ESNColumnHeader
            // 
            this.ESNColumnHeader.Text = "ESN";
            this.ESNColumnHeader.Width = 80;
            // 
            // portColumnHeader
            // 
            this.portColumnHeader.Text = "Port";
            this.portColumnHeader.Width = 100;
            // 
            // resultColumnHeader
            // 
            this.resultColumnHeader.Text = "Result";
            this.resultColumnHeader.Width = 216;
            // 
            // programmingProgressBar
            // 
            this.programmingProgressBar.Location = new System.Drawing.Point(12, 202);
            this.programmingProgressBar.Name = "programmingProgressBar";
            this.programmingProgressBar.Size = new System.Drawing.Size(420, 18);
            this.programmingProgressBar.TabIndex = 2;
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(357, 230);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Visible = false;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // programmingGeminisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(444, 263);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.programmingProgressBar);
            this.Controls.Add(this.programmingListView);
            this.Controls.Add(this.programmingLabel);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "programmingGeminisForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Programming";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.programmingGeminisForm_FormClosing);
            this.Shown += new System.EventHandler(this.programmingGeminisForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label programmingLabel;
        private System.Windows.Forms.ListView programmingListView;
        private System.Windows.Forms.ColumnHeader ESNColumnHeader;
        private System.Windows.Forms.ColumnHeader portColumnHeader;
        private System.Windows.Forms.ColumnHeader resultColumnHeader;
        private System.Windows.Forms.ProgressBar programmingProgressBar;
        private System.Windows.Forms.Button closeButton;
    }
}
