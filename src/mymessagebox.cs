/*
 * Shows a message in a top-most tool window with a caption, a label and an optional OK button,
 * sizing the window from the label. Either constructor fills in the text, then sets Width to the
 * label's width and Height to the label's height plus 100; the Activated handler later resets
 * Height to just the label's height. OK is also the cancel button, so Escape triggers it, and it
 * disposes the form.
 */
namespace SMARTONEB
{
    using System;
    using System.Resources;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;

    public class myMessageBox : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button OKButton;
        public System.Windows.Forms.Label myMessageBoxLabel;
        private System.ComponentModel.IContainer components = null;

        public myMessageBox(string message, string label, bool buttonShow)
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterParent;

            Text = label;
            myMessageBoxLabel.Text = message;

            Width = myMessageBoxLabel.Width;
            Height = myMessageBoxLabel.Height + 100;
            OKButton.Visible = buttonShow;

            this.Refresh();
        }

        public myMessageBox(string message, string label, bool buttonShow, int textAlignment)
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterParent;

            Text = label;
            myMessageBoxLabel.Text = message;

            Width = myMessageBoxLabel.Width;
            Height = myMessageBoxLabel.Height + 100;
            // Only 1 changes the alignment, to top-left; any other value keeps the alignment set
            // from resources.
            if (textAlignment == 1)
            {
                myMessageBoxLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            }
            OKButton.Visible = buttonShow;

            this.Refresh();
        }

        private void OKButton_Click(object sender, System.EventArgs e)
        {
            // Dispose rather than Close: the form is torn down and cannot be shown again.
            this.Dispose();
        }

        private void accelerometerFormButton_Click(object sender, System.EventArgs e)
        {
            this.Dispose();            
        }

        private void myMessageBox_Load(object sender, System.EventArgs e)
        {
            this.Activate();
        }

        private void myMessageBox_Activated(object sender, System.EventArgs e)
        {
            // Runs on every activation, so the 100 extra pixels added in the constructor are
            // dropped once the form becomes active.
            this.Width = myMessageBoxLabel.Width;
            this.Height = myMessageBoxLabel.Height;
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(myMessageBox));
            this.OKButton = new System.Windows.Forms.Button();
            this.myMessageBoxLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            resources.ApplyResources(this.OKButton, "OKButton");
            this.OKButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.OKButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.OKButton.FlatAppearance.BorderSize = 0;
            this.OKButton.ForeColor = System.Drawing.Color.Black;
            this.OKButton.Name = "OKButton";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // myMessageBoxLabel
            // 
            resources.ApplyResources(this.myMessageBoxLabel, "myMessageBoxLabel");
            this.myMessageBoxLabel.Name = "myMessageBoxLabel";
            // 
            // myMessageBox
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.OKButton;
            this.ControlBox = false;
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.myMessageBoxLabel);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "myMessageBox";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.myMessageBox_Activated);
            this.Load += new System.EventHandler(this.myMessageBox_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
