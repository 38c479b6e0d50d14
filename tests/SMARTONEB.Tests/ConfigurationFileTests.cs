/*
 * Drives the configuration form's save and load handlers end to end, with a DialogAnswerer closing
 * each dialog the form opens so no one has to click. The first test saves a relocation profile,
 * checks its length, leading byte and CRC-24, and reloads it after switching modes. It then flips
 * one bit and expects the load to be refused with the form's values untouched. The second test
 * patches saved bytes and recomputes the CRC with WithCrc, so only the content change is tested,
 * and it feeds the files through handleDraggedFile instead of the dialogs.
 */
using System;
using System.IO;
using System.Linq;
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
                // A dialog whose type name is DialogForm gets its Save or Open button pressed,
                // chosen by whether its title starts with Save; any other dialog is answered OK.
                // The answerer also records the message texts it sees, and the damaged-file check
                // reads them back.
                using (DialogAnswerer answers = new DialogAnswerer(f => f.GetType().Name == "DialogForm" ? Press(f, f.Text.StartsWith("Save") ? "Save" : "Open") : DialogResult.OK))
                using (geminiConfigToolForm form = new geminiConfigToolForm())
                {
                    form.Show();
                    // The check state is set and then the _Click handler is run, as a user's click
                    // would do, so the form reconfigures for relocation.
                    Get<RadioButton>(form, "relocationModeRadioButton").Checked = true;
                    Click(form, "relocationModeRadioButton_Click");
                    // 700 is the value that must survive the save and the reload.
                    Get<NumericUpDown>(form, "insideSquareDistanceNUD").Value = 700;
                    // With FileName preset, the Save button the answerer presses writes to this
                    // path in the fresh folder.
                    Get<SaveFileDialog>(form, "geminiSaveFileDialog").FileName = profile;
                    Click(form, "saveConfigurationToolStripMenuItem_Click");
                    byte[] saved = File.ReadAllBytes(profile);
                    // The 95-byte layout starting with 0xAB is the one the second test sets
                    // against the 67-byte layout marked 0xAA.
                    Assert.Equal(95, saved.Length);
                    Assert.Equal(0xAB, saved[0]);
                    Assert.True(SMARTONEB.CRCFunctions.Check24CRC(saved, 95));

                    // Switching to tracking first makes the reload observable, because the
                    // relocation radio can only be checked again if the loaded file sets it.
                    Get<RadioButton>(form, "trackingModeRadioButton").Checked = true;
                    Click(form, "trackingModeRadioButton_Click");
                    Get<OpenFileDialog>(form, "geminiLoadFileDialog").FileName = profile;
                    Click(form, "loadConfigurationToolStripMenuItem_Click");
                    Assert.True(Get<RadioButton>(form, "relocationModeRadioButton").Checked);
                    Assert.Equal(700, Get<NumericUpDown>(form, "insideSquareDistanceNUD").Value);

                    // One changed byte fails the CRC-24: the form keeps what it holds.
                    saved[20] ^= 0x01;
                    File.WriteAllBytes(profile, saved);
                    // 900 is set after the save, so a load that wrongly succeeded would bring back
                    // 700; reading 900 afterwards shows nothing was applied.
                    Get<NumericUpDown>(form, "insideSquareDistanceNUD").Value = 900;
                    Click(form, "loadConfigurationToolStripMenuItem_Click");
                    Assert.True(answers.SawText("incorrectly modified"));
                    Assert.Equal(900, Get<NumericUpDown>(form, "insideSquareDistanceNUD").Value);
                }
            });
        }

        /// <summary>Writes the CRC-24 into the last three bytes, low byte first, as Check24CRC reads it.</summary>
        static void WithCrc(byte[] profile)
        {
            // The CRC covers every byte before the three checksum bytes: 92 bytes of the 95-byte
            // profile, 64 of the 67-byte one.
            uint crc = SMARTONEB.CRCFunctions.CalcCRC24(profile, (ushort)(profile.Length - 3));
            // Each byte cast keeps the low eight bits, so the three stores take bits 0-7, 8-15 and
            // 16-23 of the value.
            profile[profile.Length - 3] = (byte)crc;
            profile[profile.Length - 2] = (byte)(crc >> 8);
            profile[profile.Length - 1] = (byte)(crc >> 16);
        }

        [Fact]
        public void DroppedProfilesRaiseTheCBlocksShortDistanceAndRejectTheShortLayout()
        {
            OnSta(() =>
            {
                string folder = FreshWorkingFolder();
                string profile = Path.Combine(folder, "profile.gcfg3"), shortProfile = Path.Combine(folder, "short.gcfg3");
                // Only the Save dialog is expected here, so every DialogForm gets its Save button
                // pressed.
                using (new DialogAnswerer(f => f.GetType().Name == "DialogForm" ? Press(f, "Save") : DialogResult.OK))
                using (geminiConfigToolForm form = new geminiConfigToolForm())
                {
                    form.Show();
                    Get<SaveFileDialog>(form, "geminiSaveFileDialog").FileName = profile;
                    Click(form, "saveConfigurationToolStripMenuItem_Click");
                    byte[] saved = File.ReadAllBytes(profile);

                    // A motion distance of 60 in the SmartOne C block (byte 67) loads as 100 there;
                    // the B block keeps its own.
                    saved[67] = 60;
                    // The CRC is rewritten after the edit so the load accepts the file, and the
                    // raised distance is what gets tested rather than the checksum rejection.
                    WithCrc(saved);
                    File.WriteAllBytes(profile, saved);
                    // The path goes to handleDraggedFile directly, with no file dialog involved.
                    Call(form, "handleDraggedFile", profile);
                    Assert.Equal(100, Get<cS1CMotionCOLParameters>(form, "smartOneCMotionCOLParameters").MotionSquareSize);
                    // Byte 50 is compared as saved, so the B-block distance must come back exactly
                    // as stored.
                    Assert.Equal(saved[50], Get<cMotionCOLParameters>(form, "geminiMotionCOLParameters").MotionSquareSize);

                    // The 67-byte layout (marker 0xAA) with a good CRC ends in a message, not an exception.
                    byte[] shortLayout = new byte[67];
                    // The first 64 bytes are kept, which leaves the last three of the 67 for the
                    // checksum that WithCrc writes.
                    Array.Copy(saved, shortLayout, 64);
                    // The marker is changed after the copy, so the file claims the short layout
                    // while its content comes from the long one.
                    shortLayout[0] = 0xAA;
                    WithCrc(shortLayout);
                    File.WriteAllBytes(shortProfile, shortLayout);
                    Call(form, "handleDraggedFile", shortProfile);
                    // This answerer was not kept in a variable, so the message is looked for among
                    // the open forms by its visible label text.
                    Assert.Contains(Application.OpenForms.OfType<myMessageBox>(), m => m.Visible && m.myMessageBoxLabel.Text.Contains("has invalid parameters"));
                }
            });
        }
    }
}
