using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static SMARTONEB.Tests.TestSupport;

namespace SMARTONEB.Tests
{
    /// <summary>View configuration summary and the Help menu.</summary>
    public class SummaryAndHelpTests
    {
        /// <summary>
        /// Runs in an application domain of its own: under Mono a summary window whose report was
        /// shown before in the same domain closes as soon as it opens.
        /// </summary>
        public class SummaryRun : System.MarshalByRefObject
        {
            public string Show()
            {
                string shown = null;
            OnSta(() =>
            {
                string text = Path.Combine(FreshWorkingFolder(), "summary.rtf");
                using (new DialogAnswerer(f =>
                {
                    if (f is displayParametersForm)
                    {
                        shown = Get<RichTextBox>(f, "parametersDisplayRichTextBox").Text;
                        Click(f, "saveTextToFileToolStripMenuItem_Click");
                        return DialogResult.OK;
                    }
                    // The file dialog: its last plain combo box holds the file name.
                    f.Controls.Cast<Control>().Last(c => c.GetType() == typeof(ComboBox)).Text = text;
                    return Press(f, "Save");
                }))
                using (geminiConfigToolForm form = new geminiConfigToolForm())
                {
                    form.Show();
                    Get<RadioButton>(form, "relocationModeRadioButton").Checked = true;
                    Click(form, "relocationModeRadioButton_Click");
                    Get<NumericUpDown>(form, "insideSquareDistanceNUD").Value = 700;
                    Click(form, "viewConfigSummaryButton_Click");
                }
                Assert.Contains("700", File.ReadAllText(text));
            });
                return shown;
            }
        }

        [Fact]
        public void SummaryShowsTheFormsSettingsAndSavesThemAsText()
        {
            System.AppDomain domain = System.AppDomain.CreateDomain("summary", null, System.AppDomain.CurrentDomain.SetupInformation);
            SummaryRun run = (SummaryRun)domain.CreateInstanceAndUnwrap(typeof(SummaryRun).Assembly.FullName, typeof(SummaryRun).FullName);
            Assert.Contains("700", run.Show());
        }

        [Fact]
        public void WelcomeAndToolTipsShowTheirTexts()
        {
            OnSta(() =>
            {
                FreshWorkingFolder();
                using (new DialogAnswerer())
                using (geminiConfigToolForm form = new geminiConfigToolForm())
                {
                    form.Show();
                    // The welcome is a message window shown beside the form.
                    Get<ToolStripMenuItem>(form, "mixedProductsWelcomeToolStripMenuItem").PerformClick();
                    myMessageBox welcome = Application.OpenForms.OfType<myMessageBox>().Last(m => m.Visible && m.myMessageBoxLabel.Text.Contains("has been updated to handle using both SmartOne Bs"));
                    // The box sizes itself to its label, at first and once activated: the text and, below it,
                    // the OK button lie inside it.
                    Label text = welcome.myMessageBoxLabel;
                    Button ok = welcome.Controls.OfType<Button>().Single();
                    System.Func<bool> laidOut = () => text.Right - text.Padding.Right <= welcome.ClientSize.Width &&
                        ok.Top >= text.Bottom - text.Padding.Bottom && ok.Bottom <= welcome.ClientSize.Height;
                    Assert.True(laidOut(), "message box cuts its text or OK button at its first size");
                    Call(welcome, "myMessageBox_Activated", welcome, System.EventArgs.Empty);
                    Assert.True(laidOut(), "message box cuts its text or OK button once activated");

                    // The question-mark button turns the tool tips on and off.
                    myMessageBox tip = Get<myMessageBox>(form, "toolMessageBox");
                    Button program = Get<Button>(form, "programButton");
                    Click(form, "questionMarkButton_Click");
                    Call(form, "Button_MouseHover", program, System.EventArgs.Empty);
                    Assert.Equal("This button programs all SMARTONEs listed in the ESN Table.", tip.myMessageBoxLabel.Text);
                    Click(form, "questionMarkButton_Click");
                    tip.myMessageBoxLabel.Text = "";
                    Call(form, "Button_MouseHover", program, System.EventArgs.Empty);
                    Assert.Equal("", tip.myMessageBoxLabel.Text);
                }
            });
        }
    }
}
