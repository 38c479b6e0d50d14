/*
 * Shows a given latitude and longitude on a Google Maps page inside an embedded browser. The
 * constructor builds the controls and stores the coordinates, and the Load handler, wired in
 * InitializeComponent, then builds the query URL and navigates to it.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace SMARTONEB
{
    public class googleGPSPlotWebForm : Form
    {
        private WebBrowser webFormWebBrowser;
        private double Latitude = 0;
        private double Longitude = 0;


        public googleGPSPlotWebForm(double passedLatitude, double passedLongitude)
        {
            InitializeComponent();
            Latitude = passedLatitude;
            Longitude = passedLongitude;
        }

        private void webForm_Load(object sender, EventArgs e)
        {
            // Formatting with en-US and F06 keeps a period as the decimal separator and six
            // decimals, so 51.5 becomes 51.500000 under any system culture.
            CultureInfo enUS = new CultureInfo("en-us");

            webFormWebBrowser.Navigate("http://maps.google.com/maps?q=" + Latitude.ToString("F06", enUS) + "," + Longitude.ToString("F06", enUS));
            Activate();
            
        }

        private System.ComponentModel.IContainer components = null;


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webFormWebBrowser = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();

            this.webFormWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webFormWebBrowser.Location = new System.Drawing.Point(0, 0);
            this.webFormWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webFormWebBrowser.Name = "webFormWebBrowser";
            this.webFormWebBrowser.Size = new System.Drawing.Size(1079, 599);

            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.webFormWebBrowser);
            this.Name = "googleGPSPlotWebForm";
            this.Load += new System.EventHandler(this.webForm_Load);
            this.ResumeLayout(false);

        }

    }
}
