using System;
using System.IO;
using System.Windows.Forms;

namespace SMARTONEB
{
    /// <summary>
    /// Lists the lines of History.thist2, oldest first. selectedIndex is the picked line's index, which is
    /// also the index of its 95-byte record in History.bhist2.
    /// </summary>
    public partial class programmingHistoryForm : Form
    {
        public int selectedIndex = 0;

        public programmingHistoryForm()
        {
            InitializeComponent();

            historyListBox.Items.AddRange(File.ReadAllLines("C:/Taltevia/Files/History.thist2"));
            // The newest run is the last line; it is picked unless the user chooses another.
            historyListBox.SelectedIndex = historyListBox.Items.Count - 1;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (historyListBox.SelectedIndex < 0)
                return;
            selectedIndex = historyListBox.SelectedIndex;
            this.DialogResult = DialogResult.OK;
        }
    }
}
