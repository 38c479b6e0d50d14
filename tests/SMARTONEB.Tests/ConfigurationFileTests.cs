using System.IO;
using System.Windows.Forms;
using Xunit;
using static SMARTONEB.Tests.TestSupport;

namespace SMARTONEB.Tests
{
    /// <summary>File > Save configuration and File > Load configuration through their file dialogs.</summary>
    public class ConfigurationFileTests
    {
        [Fact]
        public void SavedProfileLoadsBackAndADamagedOneIsRejected()
        {
            OnSta(() =>
            {
                string profile = Path.Combine(FreshWorkingFolder(), "profile.gcfg3");
                using (DialogAnswerer answers = new DialogAnswerer(f => f.GetType().Name == "DialogForm" ? Press(f, f.Text.StartsWith("Save") ? "Save" : "Open") : DialogResult.OK))
                using (geminiConfigToolForm form = new geminiConfigToolForm())
                {
                    form.Show();
                    Get<RadioButton>(form, "relocationModeRadioButton").Checked = true;
                    Click(form, "relocationModeRadioButton_Click");
                    Get<NumericUpDown>(form, "insideSquareDistanceNUD").Value = 700;
                    Get<SaveFileDialog>(form, "geminiSaveFileDialog").FileName = profile;
                    Click(form, "saveConfigurationToolStripMenuItem_Click");
                    byte[] saved = File.ReadAllBytes(profile);
                    Assert.Equal(95, saved.Length);
                    Assert.Equal(0xAB, saved[0]);
                    Assert.True(SMARTONEB.CRCFunctions.Check24CRC(saved, 95));

                    Get<RadioButton>(form, "trackingModeRadioButton").Checked = true;
                    Click(form, "trackingModeRadioButton_Click");
                    Get<OpenFileDialog>(form, "geminiLoadFileDialog").FileName = profile;
                    Click(form, "loadConfigurationToolStripMenuItem_Click");
                    Assert.True(Get<RadioButton>(form, "relocationModeRadioButton").Checked);
                    Assert.Equal(700, Get<NumericUpDown>(form, "insideSquareDistanceNUD").Value);

                    // One changed byte fails the CRC-24: the form keeps what it holds.
                    saved[20] ^= 0x01;
                    File.WriteAllBytes(profile, saved);
                    Get<NumericUpDown>(form, "insideSquareDistanceNUD").Value = 900;
                    Click(form, "loadConfigurationToolStripMenuItem_Click");
                    Assert.True(answers.SawText("incorrectly modified"));
                    Assert.Equal(900, Get<NumericUpDown>(form, "insideSquareDistanceNUD").Value);
                }
            });
        }
    }
}
