/*
 * Builds a read-only diagnostic report from one cQueryStateResponse in the constructor and lets
 * the user print it or save it as rich text. Each entry is a bold label followed by a regular
 * value, switched through ModifyRTBFont before every append. Printing is split across two print
 * events that share the lines array and the linesPrinted counter. OnBeginPrint fills the array,
 * and OnPrintPage draws from it, continuing where the previous page stopped.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SMARTONEB
{
    public partial class statsForm : Form
    {
        private string passedESN_Text = String.Empty;
        /// <summary>
        /// Scratch values reused by every duration conversion in the constructor; each section
        /// overwrites them before appending its line.
        /// </summary>
        private int days, minutes, hours, seconds;
        /// <summary>
        /// Index of the next entry in lines to draw; it persists between PrintPage events so a new
        /// page resumes where the last one ended.
        /// </summary>
        private int linesPrinted;
        private string[] lines;
        generalLogWrite logWrite = new generalLogWrite();

        /// <summary>
        /// Sets the font at the current selection, keeping the existing family; the constructor
        /// calls it before each append so labels come out bold and values regular.
        /// </summary>
        private void ModifyRTBFont(float size, FontStyle myFS)
        {
            statsRichTextBox.SelectionFont = new Font(statsRichTextBox.SelectionFont.FontFamily, size, myFS);
        }

        /// <summary>
        /// Writes the whole report into the rich text box top to bottom; the form has no other way
        /// to fill or refresh the text.
        /// </summary>
        public statsForm(cQueryStateResponse passedQueryStateResponse, string passedESN_Text)
        {
            InitializeComponent();

            // With no response the form shows an error and disposes itself before any text is
            // written.
            if(passedQueryStateResponse == null)
            {
                MessageBox.Show("Error in Displaying Diagnostic Info. Please Try Again", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Dispose();
                return;
            }

            ModifyRTBFont(8, FontStyle.Bold);
            statsRichTextBox.AppendText("Diagnostic Information for ESN - " + passedESN_Text + "\n\n");
            
            ModifyRTBFont(8, FontStyle.Regular);

            ModifyRTBFont(8, FontStyle.Bold);
            statsRichTextBox.AppendText("Current Mode:\n");

            ModifyRTBFont(8, FontStyle.Regular);
            statsRichTextBox.AppendText("   ");

            ModifyRTBFont(8, FontStyle.Bold);
            // Assigning SelectedText inserts at the caret, so "SMART" appears in bold and the "ONE
            // ..." text appended next in regular style completes the word.
            statsRichTextBox.SelectedText = "SMART";

            ModifyRTBFont(8, FontStyle.Regular);
            // The low five bits 17 to 20 select a named interval; otherwise the low four bits 1 to
            // 12 give a time-of-day interval number. For example Mode 0x93 masks to 19 (undesired
            // input), and 0x05 gives time-of-day interval 5.
            if ((passedQueryStateResponse.Mode & 0x1f) == 17)
                statsRichTextBox.AppendText("ONE is in the At Rest Interval" + "\n\n");
            else if ((passedQueryStateResponse.Mode & 0x1f) == 18)
                statsRichTextBox.AppendText("ONE is in the In Motion Interval" + "\n\n");
            else if ((passedQueryStateResponse.Mode & 0x1f) == 19)
                statsRichTextBox.AppendText("ONE is in the Undesired Input State Interval" + "\n\n");
            else if ((passedQueryStateResponse.Mode & 0x1f) == 20)
                statsRichTextBox.AppendText("ONE is in the Change of Location Area" + "\n\n");
            else if (  ((passedQueryStateResponse.Mode & 0x0f) > 0) &&
                        ((passedQueryStateResponse.Mode & 0x0f) < 13))
                statsRichTextBox.AppendText("ONE is in Time of Day Interval " + (passedQueryStateResponse.Mode & 0x0f).ToString() + "\n\n");
            else
            {
                // Any other mode stops the report here, leaving only the header and the "SMART"
                // prefix in the box.
                MessageBox.Show("Error in Reading\nDiagnostic Data\nfrom SMARTONE", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Bit 0x80 is a battery flag independent of the interval bits, so 0x93 also prints the
            // replacement warning.
            if ((passedQueryStateResponse.Mode & 0x80) == 0x80)
            {
                statsRichTextBox.AppendText("   ");

                ModifyRTBFont(8, FontStyle.Bold);
                statsRichTextBox.SelectedText = "SMART";

                ModifyRTBFont(8, FontStyle.Regular);
                statsRichTextBox.AppendText("ONE Battery is in need of replacement!!!" + "\n\n");
            }

            ModifyRTBFont(8, FontStyle.Bold);
            statsRichTextBox.AppendText("Time to End of Interval:\n");

            ModifyRTBFont(8, FontStyle.Regular);
            // The value is taken as minutes and split into whole days, then whole hours of the
            // remainder, then leftover minutes; 3000 gives 2 days (2880), 2 hours (120), 0 min.
            days = Convert.ToInt32(Math.Floor(Convert.ToDecimal(passedQueryStateResponse.ExpectedWakeTime) / 1440));
            hours = Convert.ToInt32(Math.Floor((Convert.ToDecimal(passedQueryStateResponse.ExpectedWakeTime) - days * 1440) / 60));
            minutes = Convert.ToInt32(Convert.ToDecimal(passedQueryStateResponse.ExpectedWakeTime) - days * 1440 - hours * 60);

            statsRichTextBox.AppendText("   " + days + " day(s), " + hours + " hour(s), " + minutes + " min(s)\n\n");

            ModifyRTBFont(8, FontStyle.Bold);
            statsRichTextBox.AppendText("Time since last Input 1 Change to State of Interest:\n");

            ModifyRTBFont(8, FontStyle.Regular);
            // Same days/hours/minutes split as above, applied to the input 1 residual.
            days = Convert.ToInt32(Math.Floor(Convert.ToDecimal(passedQueryStateResponse.Contact1AccumResidual) / 1440));
            hours = Convert.ToInt32(Math.Floor((Convert.ToDecimal(passedQueryStateResponse.Contact1AccumResidual) - days * 1440) / 60));
            minutes = Convert.ToInt32(Convert.ToDecimal(passedQueryStateResponse.Contact1AccumResidual) - days * 1440 - hours * 60);

            statsRichTextBox.AppendText("   " + days + " day(s), " + hours + " hour(s), " + minutes + " min(s)\n\n");


            ModifyRTBFont(8, FontStyle.Bold);
            statsRichTextBox.AppendText("Time since last Input 2 Change to State of Interest:\n");

            ModifyRTBFont(8, FontStyle.Regular);
            days = Convert.ToInt32(Math.Floor(Convert.ToDecimal(passedQueryStateResponse.Contact2AccumResidual) / 1440));
            hours = Convert.ToInt32(Math.Floor((Convert.ToDecimal(passedQueryStateResponse.Contact2AccumResidual) - days * 1440) / 60));
            minutes = Convert.ToInt32(Convert.ToDecimal(passedQueryStateResponse.Contact2AccumResidual) - days * 1440 - hours * 60);

            statsRichTextBox.AppendText("   " + days + " day(s), " + hours + " hour(s), " + minutes + " min(s)\n\n");

            ModifyRTBFont(8, FontStyle.Bold);
            statsRichTextBox.AppendText("GPS Mean Search Time:\n");

            ModifyRTBFont(8, FontStyle.Regular);
            // Seconds are what remains after whole minutes are removed; 135 gives 2 min(s), 15
            // second(s).
            minutes = Convert.ToInt32(Convert.ToDecimal(passedQueryStateResponse.MeanSearch / 60));
            seconds = Convert.ToInt32(Convert.ToDecimal(passedQueryStateResponse.MeanSearch) - minutes * 60);

            statsRichTextBox.AppendText("   " + minutes + " min(s), " + seconds + " second(s)\n\n");

            ModifyRTBFont(8, FontStyle.Bold);
            statsRichTextBox.AppendText("Number of GPS Failures Since Last Diagnostic Message:\n");

            ModifyRTBFont(8, FontStyle.Regular);
            statsRichTextBox.AppendText("   " + passedQueryStateResponse.GPSFailCntr.ToString() + "\n\n");

            ModifyRTBFont(8, FontStyle.Bold);
            statsRichTextBox.AppendText("Number of Transmissions Since Last Diagnostic Message:\n");

            ModifyRTBFont(8, FontStyle.Regular);
            statsRichTextBox.AppendText("   " + passedQueryStateResponse.NumberOfTransmissions.ToString() + "\n\n");

            ModifyRTBFont(8, FontStyle.Bold);
            statsRichTextBox.AppendText("Input 1 Accumulation Time:\n");
            ModifyRTBFont(8, FontStyle.Regular);
            // 65535 marks the accumulator as disabled. Otherwise the value is multiplied by 10
            // before the days/hours/minutes split, so 150 becomes 1500 minutes, shown as 1 day, 1
            // hour, 0 min.
            if (passedQueryStateResponse.Contact1Accum != 65535)
            {
                days = Convert.ToInt32(Math.Floor(Convert.ToDecimal(passedQueryStateResponse.Contact1Accum * 10) / 1440));
                hours = Convert.ToInt32(Math.Floor((Convert.ToDecimal(passedQueryStateResponse.Contact1Accum * 10) - days * 1440) / 60));
                minutes = Convert.ToInt32(Convert.ToDecimal(passedQueryStateResponse.Contact1Accum * 10) - days * 1440 - hours * 60);

                statsRichTextBox.AppendText("   " + days + " day(s), " + hours + " hour(s), " + minutes + " min(s)\n\n");
            }
            else
                statsRichTextBox.AppendText("   Input 1 Accumulation Time Disabled" + "\n\n");

            ModifyRTBFont(8, FontStyle.Bold);
            statsRichTextBox.AppendText("Input 2 Accumulation Time:\n");
            ModifyRTBFont(8, FontStyle.Regular);
            // Same sentinel and ten-times scaling as the input 1 accumulator.
            if (passedQueryStateResponse.Contact2Accum != 65535)
            {
                days = Convert.ToInt32(Math.Floor(Convert.ToDecimal(passedQueryStateResponse.Contact2Accum * 10) / 1440));
                hours = Convert.ToInt32(Math.Floor((Convert.ToDecimal(passedQueryStateResponse.Contact2Accum * 10) - days * 1440) / 60));
                minutes = Convert.ToInt32(Convert.ToDecimal(passedQueryStateResponse.Contact2Accum * 10) - days * 1440 - hours * 60);

                statsRichTextBox.AppendText("   " + days + " day(s), " + hours + " hour(s), " + minutes + " min(s)\n\n");
            }
            else
                statsRichTextBox.AppendText("   Input 2 Accumulation Time Disabled" + "\n\n");

            ModifyRTBFont(8, FontStyle.Bold);
            statsRichTextBox.AppendText("Vibration Accumulation Time:\n");
            ModifyRTBFont(8, FontStyle.Regular);
            // Same sentinel and ten-times scaling as the input accumulators.
            if (passedQueryStateResponse.VibAccum != 65535)
            {
                days = Convert.ToInt32(Math.Floor(Convert.ToDecimal(passedQueryStateResponse.VibAccum * 10) / 1440));
                hours = Convert.ToInt32(Math.Floor((Convert.ToDecimal(passedQueryStateResponse.VibAccum * 10) - days * 1440) / 60));
                minutes = Convert.ToInt32(Convert.ToDecimal(passedQueryStateResponse.VibAccum * 10) - days * 1440 - hours * 60);

                statsRichTextBox.AppendText("   " + days + " day(s), " + hours + " hour(s), " + minutes + " min(s)\n\n");
            }
            else
                statsRichTextBox.AppendText("   Vibration Accumulation Time Disabled" + "\n\n");

            ModifyRTBFont(8, FontStyle.Bold);
            statsRichTextBox.AppendText("Input 1 Count Value:\n");
            ModifyRTBFont(8, FontStyle.Regular);
            // 0xff marks the counter as disabled instead of being shown as a count.
            if (passedQueryStateResponse.Contact1Count != 0xff)
                statsRichTextBox.AppendText("   " + passedQueryStateResponse.Contact1Count.ToString() + "\n\n");
            else
                statsRichTextBox.AppendText("   Input 1 Count Disabled" + "\n\n");

            ModifyRTBFont(8, FontStyle.Bold);
            statsRichTextBox.AppendText("Input 2 Count Value:\n");
            ModifyRTBFont(8, FontStyle.Regular);
            if (passedQueryStateResponse.Contact2Count != 0xff)
                statsRichTextBox.AppendText("   " + passedQueryStateResponse.Contact2Count.ToString() + "\n\n");
            else
                statsRichTextBox.AppendText("   Input 2 Count Disabled" + "\n");
        }

        /// <summary>
        /// Runs once per Print call before the first page, so each print job rebuilds the lines and
        /// starts again at the top.
        /// </summary>
        private void OnBeginPrint(Object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            char[] param = { '\n' };
            // If the user chose Selection in the print dialog, only the highlighted text is
            // printed; otherwise the whole report is.
            if (statsPrintDialog.PrinterSettings.PrintRange == System.Drawing.Printing.PrintRange.Selection)
                lines = statsRichTextBox.SelectedText.Split(param);
            else
                lines = statsRichTextBox.Text.Split(param);

            int i = 0;
            char [] trimParams = { '\r' };
            // Writing array elements inside foreach is allowed because only element values change;
            // trimming '\r' keeps stray carriage returns out of the drawn strings.
            foreach(var s in lines)
               lines[i++] = s.TrimEnd(trimParams);

            // Resetting here means a second print does not start from where the previous job
            // ended.
            linesPrinted = 0;
        }

        private void OnPrintPage(Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int x, y;
            using Brush brush = new SolidBrush(statsRichTextBox.ForeColor);

            x = e.MarginBounds.Left;
            y = e.MarginBounds.Top;

            while(linesPrinted < lines.Length)
            {
                e.Graphics.DrawString(lines[linesPrinted++], statsRichTextBox.Font, brush, x, y);
                y += 15;
                // HasMorePages is set false after each line that fits, so the job ends once the
                // last line is drawn on a page.
                if (y >= e.MarginBounds.Bottom)
                {
                    e.HasMorePages = true;
                    return;
                }
                else
                    e.HasMorePages = false;
            }
        }


        private void printStatsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Printing starts only if the dialog is confirmed; the dialog's PrinterSettings,
            // including the chosen range, are what OnBeginPrint reads.
            if (statsPrintDialog.ShowDialog() == DialogResult.OK)
                statsPrintDocument.Print();
        }

        private void saveStatsToTextFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
           // Saves in RichText form so the bold labels survive; nothing is written if the dialog
           // is cancelled.
           using( SaveFileDialog saveFileDialog = new SaveFileDialog())
           {
                saveFileDialog.AddExtension = true;
                saveFileDialog.DefaultExt = "rtf";
                saveFileDialog.Filter = "Text File|*.rtf";
                saveFileDialog.InitialDirectory = "C:/";
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.Title = "Save SMARTONE Diagnostic as Rich Text File";
                if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    statsRichTextBox.SaveFile(saveFileDialog.FileName, RichTextBoxStreamType.RichText);
           }
        }

        /// <summary>
        /// Brings the form to the front and collapses the selection to the start after the
        /// constructor's appends left the caret at the end.
        /// </summary>
        private void statsForm_Load(object sender, EventArgs e)
        {
            this.Activate();
            statsRichTextBox.Select(0, 0);
        }

    }
}
