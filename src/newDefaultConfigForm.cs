using System.Windows.Forms;

namespace SMARTONEB
{
    /// <summary>
    /// Asks before the form goes back to the factory default configuration. Yes confirms, No
    /// keeps the current settings; the caller does the reset.
    /// </summary>
    public partial class newDefaultConfigForm : Form
    {
        public newDefaultConfigForm()
        {
            InitializeComponent();
        }
    }
}
