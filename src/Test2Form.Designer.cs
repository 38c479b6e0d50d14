namespace SMARTONEB
{
    partial class Test2Form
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
            this.test2ListView = new System.Windows.Forms.ListView();
            this.ESNColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.COMSColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.ADCColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // test2ListView
            // 
            this.test2ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ESNColumnHeader,
            this.COMSColumnHeader,
            this.ADCColumnHeader});
            this.test2ListView.FullRowSelect = true;
            this.test2ListView.GridLines = true;
            this.test2ListView.HideSelection = false;
            this.test2ListView.Location = new System.Drawing.Point(12, 12);
            this.test2ListView.Name = "test2ListView";
            this.test2ListView.Size = new System.Drawing.Size(460, 200);
            this.test2ListView.TabIndex = 0;
            this.test2ListView.UseCompatibleStateImageBehavior = false;
            this.test2ListView.View = System.Windows.Forms.View.Details;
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
            // ADCColumnHeader
            // 
            this.ADCColumnHeader.Text = "ADC";
            this.ADCColumnHeader.Width = 280;
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(382, 224);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(90, 28);
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // Test2Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(484, 264);
            this.Controls.Add(this.test2ListView);
            this.Controls.Add(this.closeButton);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Test2Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Test2";
            this.Shown += new System.EventHandler(this.Test2Form_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView test2ListView;
        private System.Windows.Forms.ColumnHeader ESNColumnHeader;
        private System.Windows.Forms.ColumnHeader COMSColumnHeader;
        private System.Windows.Forms.ColumnHeader ADCColumnHeader;
        private System.Windows.Forms.Button closeButton;
    }
}
