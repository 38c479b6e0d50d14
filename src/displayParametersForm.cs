/*
 * Builds a read-only formatted report of a device's configuration from the parameter objects
 * passed to the constructor, then lets the user print it or save it as RTF. The constructor reads
 * the low two bits of the B and C motion flags to choose one of three mode sections. It then
 * appends the Input 1, Input 2, vibration-as-input, turn-on, battery and diagnostic sections,
 * turning each minute count into days, hours and minutes through shared scratch fields. Printing
 * happens in two steps: OnBeginPrint splits the text into the lines field and resets linesPrinted,
 * and OnPrintPage draws lines from that counter until the page is full. Saving writes the rich
 * text, bold headers included.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace SMARTONEB
{
    public partial class displayParametersForm : Form
    {
        private cGeminiConfigParameters passedGeminiConfigParameters = new cGeminiConfigParameters();
        private cMotionCOLParameters passedMotionCOLParameters = new cMotionCOLParameters();
        private cS1CMotionCOLParameters passedS1CMotionCOLParameters = new cS1CMotionCOLParameters();
        private cAccumCountParameters passedAccumCountParameters = new cAccumCountParameters();
        private cSmartOneCAccelerometerParameters passedSmartOneCAccelerometerParameters = new cSmartOneCAccelerometerParameters();

        /// <summary>
        /// Scratch values for the day/hour/minute split. Every interval block assigns all three
        /// before it prints, so no value carries over from one section to the next.
        /// </summary>
        private int days = 0;
        private int minutes = 0;
        private int hours = 0;

        /// <summary>
        /// Low two bits (0 to 3) of the B motion flags, used as the mode number. The motion byte is
        /// either 0 or 128.
        /// </summary>
        private byte myStatesOfOperation = 0;
        private byte myStatesOfMotion = 0;

        /// <summary>
        /// The same two values, read from the C motion flags.
        /// </summary>
        private byte myStatesOfOperationC = 0;
        private byte myStatesOfMotionC = 0;

        private TimeSpan myspan = new TimeSpan();

        string[] passedGMT_TimesArray = new string[12];

        /// <summary>
        /// All report text is built here, before the form is shown. Inside this constructor the
        /// parameter names hide the fields of the same names, so every read below uses the objects
        /// passed in.
        /// </summary>
        public displayParametersForm(cGeminiConfigParameters passedGeminiConfigParameters, String[] passedGMT_TimesArray, cMotionCOLParameters passedMotionCOLParameters,  cS1CMotionCOLParameters passedS1CMotionCOLParameters, cAccumCountParameters passedAccumCountParameters, cSmartOneCAccelerometerParameters passedSmartOneCAccelerometerParameters)
        {
            // This must run first, because it creates the RichTextBox that every following append
            // writes into.
            InitializeComponent();

            myspan = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);

            // Masking with 3 keeps bits 0 and 1. For example, flags 141 (binary 10001101) give
            // mode 1.
            myStatesOfOperation = (System.Convert.ToByte(passedMotionCOLParameters.MotionBitFlags & 3));
            myStatesOfOperationC = (System.Convert.ToByte(passedS1CMotionCOLParameters.MotionBitFlagsC & 3));

            // Masking with 128 keeps only bit 7, so the result is 0 or 128. Flags 141 give 128,
            // which means motion is enabled.
            myStatesOfMotion = (System.Convert.ToByte(passedMotionCOLParameters.MotionBitFlags & 128));
            myStatesOfMotionC = (System.Convert.ToByte(passedS1CMotionCOLParameters.MotionBitFlagsC & 128));

            // The branches are tested in order. A zero in either device wins first, then a 1 in
            // either device. So the reduced-messaging branch is reached only when both modes are 2
            // or 3.
            if ((myStatesOfOperation == 0) || (myStatesOfOperationC == 0))
            {
                // XOR-ing the current style with Bold flips it. Starting from the control's
                // regular font, "SMART" comes out bold at 10 pt.
                parametersDisplayRichTextBox.SelectionFont = new Font(parametersDisplayRichTextBox.SelectionFont.FontFamily, 10, parametersDisplayRichTextBox.SelectionFont.Style ^ FontStyle.Bold);
                parametersDisplayRichTextBox.SelectedText = "SMART";
                // A second flip of the now bold selection font makes the rest of the heading
                // regular at 10 pt.
                parametersDisplayRichTextBox.SelectionFont = new Font(parametersDisplayRichTextBox.SelectionFont.FontFamily, 10, parametersDisplayRichTextBox.SelectionFont.Style ^ FontStyle.Bold);
                parametersDisplayRichTextBox.AppendText("ONE Configuration - Standard Messaging ");

                // Motion counts as on if either the B or the C flags have bit 7 set.
                if ((myStatesOfMotion == 128) || (myStatesOfMotionC == 128))
                    parametersDisplayRichTextBox.AppendText("With Motion\n\n");
                else
                    parametersDisplayRichTextBox.AppendText("Without Motion\n\n");

                // Sets the body font back to 8 pt regular for the text that follows the heading.
                parametersDisplayRichTextBox.SelectionFont = new Font(parametersDisplayRichTextBox.SelectionFont.FontFamily, 8, FontStyle.Regular);

                // Bit 0x80 of Channel_Interval selects time-of-day reporting. When it is clear,
                // the periodic Interval1 is shown instead.
                if ((passedGeminiConfigParameters.Channel_Interval & 0x80) == 0x80)
                {
                    ModifyRTBFont(8, FontStyle.Bold);
                    parametersDisplayRichTextBox.AppendText("Time(s) of Day Reporting: \n");
                    ModifyRTBFont(8, FontStyle.Regular);
                    // A first entry of "65535" means no times are set. Otherwise each entry is
                    // listed, except entries equal to "65535".
                    if (passedGMT_TimesArray[0] != "65535")
                    {
                        foreach (String timeLine in passedGMT_TimesArray)
                        {

                            if (timeLine != "65535")
                                parametersDisplayRichTextBox.AppendText("   " + timeLine + "\n");
                        }
                        parametersDisplayRichTextBox.AppendText("\n");
                    }
                    else
                        parametersDisplayRichTextBox.AppendText("   Time(s) of Day Reporting Disabled\n\n");
                }
                else
                {
                    ModifyRTBFont(8, FontStyle.Bold);
                    parametersDisplayRichTextBox.AppendText("Interval Reporting: \n");
                    ModifyRTBFont(8, FontStyle.Regular);
                    // An Interval1 of zero is shown as disabled rather than as 0 days, 0 hours, 0
                    // minutes.
                    if (passedGeminiConfigParameters.Interval1 > 0)
                    {
                        // Intervals are in minutes. For example, 1500 gives days =
                        // floor(1500/1440) = 1, hours = floor(60/60) = 1, minutes = 1500 - 1440 -
                        // 60 = 0, which prints as "1 day(s), 1 hour(s), 0 min(s)".
                        days = System.Convert.ToInt32(Math.Floor(System.Convert.ToDecimal(passedGeminiConfigParameters.Interval1) / 1440));
                        hours = System.Convert.ToInt32(Math.Floor(System.Convert.ToDecimal(System.Convert.ToDecimal(passedGeminiConfigParameters.Interval1) - (days * 1440)) / 60));
                        minutes = System.Convert.ToInt32((System.Convert.ToDecimal(passedGeminiConfigParameters.Interval1)) - (days * 1440) - (hours * 60));
                        parametersDisplayRichTextBox.AppendText("   " + days.ToString() + " day(s), " + hours.ToString() + " hour(s), " + minutes.ToString() + " min(s)\n\n");
                    }
                    else
                        parametersDisplayRichTextBox.AppendText("   Interval Reporting Disabled\n\n");
                }
                // The motion block uses the same either-device test as the heading, so it appears
                // exactly when the heading says "With Motion".
                if ((myStatesOfMotion == 128) || (myStatesOfMotionC == 128))
                {
                    ModifyRTBFont(8, FontStyle.Bold);
                    parametersDisplayRichTextBox.AppendText("Motion Parameters:\n");
                    ModifyRTBFont(8, FontStyle.Regular);
                    // Sensitivity sits in bits 2 to 6 (mask 124 = 0x7C), so it ranges from 0 to
                    // 31. For example, flags 141 & 124 = 12, and 12 >> 2 = 3.
                    parametersDisplayRichTextBox.AppendText("   SmartOne B: Vibration Sensor Sensitivity - " + (((passedMotionCOLParameters.MotionBitFlags) & 124) >> 2).ToString() + "\n");
                    parametersDisplayRichTextBox.AppendText("   SmartOne C: Accelerometer Sensor Sensitivity - " + (((passedS1CMotionCOLParameters.MotionBitFlagsC) & 0x7C) >> 2).ToString() + "\n");

                    parametersDisplayRichTextBox.AppendText("   Time to be in a State of Vibration - " + (passedMotionCOLParameters.Attack).ToString() + " min(s)\n");
                    // In this standard-mode section both vibration times come from the B
                    // parameters, as in the other modes.
                    parametersDisplayRichTextBox.AppendText("   Time to be in a State of Lacking Vibration - " + (passedMotionCOLParameters.Decay).ToString() + " min(s)\n");

                    // The interval line is printed when either device's InMotionInterval is above
                    // zero.
                    if ((passedMotionCOLParameters.InMotionInterval > 0) || (passedS1CMotionCOLParameters.InMotionInterval > 0))
                    {
                        days = Convert.ToInt32(Math.Floor(Convert.ToDecimal(passedMotionCOLParameters.InMotionInterval) / 1440));
                        hours = Convert.ToInt32(Math.Floor(Convert.ToDecimal(Convert.ToDecimal(passedMotionCOLParameters.InMotionInterval) - (days * 1440)) / 60));
                        minutes = Convert.ToInt32((Convert.ToDecimal(passedMotionCOLParameters.InMotionInterval)) - (days * 1440) - (hours * 60));
                        days = Convert.ToInt32(Math.Floor(Convert.ToDecimal(passedS1CMotionCOLParameters.InMotionInterval) / 1440));
                        hours = Convert.ToInt32(Math.Floor(Convert.ToDecimal(Convert.ToDecimal(passedS1CMotionCOLParameters.InMotionInterval) - (days * 1440)) / 60));
                        minutes = Convert.ToInt32((Convert.ToDecimal(passedS1CMotionCOLParameters.InMotionInterval)) - (days * 1440) - (hours * 60));
                        parametersDisplayRichTextBox.AppendText("   In Motion Interval - " + days.ToString() + " day(s), " + hours.ToString() + " hour(s), " + minutes.ToString() + " min(s)\n\n");
                    }
                    else
                        parametersDisplayRichTextBox.AppendText("   In Motion Interval Disabled\n\n");
                }
            }
            else if ((myStatesOfOperation == 1) || (myStatesOfOperationC == 1))
            {
                // The theft-alert heading uses the same two bold flips as the standard heading.
                parametersDisplayRichTextBox.SelectionFont = new Font(parametersDisplayRichTextBox.SelectionFont.FontFamily, 10, parametersDisplayRichTextBox.SelectionFont.Style ^ FontStyle.Bold);
                parametersDisplayRichTextBox.SelectedText = "SMART";
                parametersDisplayRichTextBox.SelectionFont = new Font(parametersDisplayRichTextBox.SelectionFont.FontFamily, 10, parametersDisplayRichTextBox.SelectionFont.Style ^ FontStyle.Bold);
                parametersDisplayRichTextBox.AppendText("ONE Configuration - Theft Alert\n\n");

                parametersDisplayRichTextBox.SelectionFont = new Font(parametersDisplayRichTextBox.SelectionFont.FontFamily, 8, FontStyle.Regular);

                // Each section header is wrapped in a bold call and a regular call. The code
                // relies on the next append taking the selection font set at the caret, so only
                // the header line is bold.
                ModifyRTBFont(8, FontStyle.Bold);
                parametersDisplayRichTextBox.AppendText("Change of Location Range:\n");
                ModifyRTBFont(8, FontStyle.Regular);

                // COLSquareSize is printed as is, with "meters" added.
                parametersDisplayRichTextBox.AppendText("   Change of Location Range - " + passedMotionCOLParameters.COLSquareSize + " meters\n\n");

                ModifyRTBFont(8, FontStyle.Bold);
                parametersDisplayRichTextBox.AppendText("Inside Change of Location Area Message Interval:\n");
                ModifyRTBFont(8, FontStyle.Regular);

                // InCOLSOLVInterval, the message interval inside the area, shows "Disabled" when
                // it is zero.
                if (passedMotionCOLParameters.InCOLSOLVInterval > 0)
                {
                    days = Convert.ToInt32(Math.Floor(Convert.ToDecimal(passedMotionCOLParameters.InCOLSOLVInterval) / 1440));
                    hours = Convert.ToInt32(Math.Floor(Convert.ToDecimal(Convert.ToDecimal(passedMotionCOLParameters.InCOLSOLVInterval) - (days * 1440)) / 60));
                    minutes = Convert.ToInt32((Convert.ToDecimal(passedMotionCOLParameters.InCOLSOLVInterval)) - (days * 1440) - (hours * 60));
                    parametersDisplayRichTextBox.AppendText("   " + days.ToString() + " day(s), " + hours.ToString() + " hour(s), " + minutes.ToString() + " min(s)\n\n");
                }
                else
                    parametersDisplayRichTextBox.AppendText("   Inside Change of Location Area Message Interval Disabled\n\n");

                ModifyRTBFont(8, FontStyle.Bold);
                parametersDisplayRichTextBox.AppendText("Inside Change of Location Area Position Check Interval while in a State of Vibration:\n");
                ModifyRTBFont(8, FontStyle.Regular);

                // The position-check interval has no disabled case. A zero value prints "0 day(s),
                // 0 hour(s), 0 min(s)".
                days = Convert.ToInt32(Math.Floor(Convert.ToDecimal(passedMotionCOLParameters.InCOLSOVInterval) / 1440));
                hours = Convert.ToInt32(Math.Floor(Convert.ToDecimal(Convert.ToDecimal(passedMotionCOLParameters.InCOLSOVInterval) - (days * 1440)) / 60));
                minutes = Convert.ToInt32((Convert.ToDecimal(passedMotionCOLParameters.InCOLSOVInterval)) - (days * 1440) - (hours * 60));
                parametersDisplayRichTextBox.AppendText("   " + days.ToString() + " day(s), " + hours.ToString() + " hour(s), " + minutes.ToString() + " min(s)\n\n");

                ModifyRTBFont(8, FontStyle.Bold);
                parametersDisplayRichTextBox.AppendText("Motion Parameters:\n");
                ModifyRTBFont(8, FontStyle.Regular);
                // Both devices' sensitivities are listed whatever the mode, using the same bit
                // extraction as in standard mode.
                parametersDisplayRichTextBox.AppendText("   SmartOne B: Vibration Sensor Sensitivity - " + (((passedMotionCOLParameters.MotionBitFlags) & 124) >> 2).ToString() + "\n");
                parametersDisplayRichTextBox.AppendText("   SmartOne C: Accelerometer Sensor Sensitivity - " + (((passedS1CMotionCOLParameters.MotionBitFlagsC) & 0x7C) >> 2).ToString() + "\n");
                // Attack and Decay come from the B parameters. Both lines go into one append,
                // ending in a blank line.
                parametersDisplayRichTextBox.AppendText("   Time to be in a State Of Vibration - " + (passedMotionCOLParameters.Attack).ToString() + " min(s)\n" + "   Time to be in a State Of Lacking Vibration - " + (passedMotionCOLParameters.Decay).ToString() + " min(s)\n\n");


                ModifyRTBFont(8, FontStyle.Bold);
                parametersDisplayRichTextBox.AppendText("Outside Change of Location Area In Motion Message Interval:\n");
                ModifyRTBFont(8, FontStyle.Regular);

                // In this mode only the B object's InMotionInterval is checked and shown.
                if (passedMotionCOLParameters.InMotionInterval > 0)
                {
                    days = Convert.ToInt32(Math.Floor(Convert.ToDecimal(passedMotionCOLParameters.InMotionInterval) / 1440));
                    hours = Convert.ToInt32(Math.Floor(Convert.ToDecimal(Convert.ToDecimal(passedMotionCOLParameters.InMotionInterval) - (days * 1440)) / 60));
                    minutes = Convert.ToInt32((Convert.ToDecimal(passedMotionCOLParameters.InMotionInterval)) - (days * 1440) - (hours * 60));
                    parametersDisplayRichTextBox.AppendText("   " + days.ToString() + " day(s), " + hours.ToString() + " hour(s), " + minutes.ToString() + " min(s)\n\n");
                }
                else
                    parametersDisplayRichTextBox.AppendText("   Outside Change of Location Area In Motion Message Interval Disabled\n\n");

                ModifyRTBFont(8, FontStyle.Bold);
                parametersDisplayRichTextBox.AppendText("Outside Change of Location Area At Rest Message Interval:\n");
                ModifyRTBFont(8, FontStyle.Regular);

                // In theft-alert mode, Interval1 is shown as the at-rest interval outside the area
                // instead of as the standard reporting interval.
                if (passedGeminiConfigParameters.Interval1 > 0)
                {
                    days = System.Convert.ToInt32(Math.Floor(System.Convert.ToDecimal(passedGeminiConfigParameters.Interval1) / 1440));
                    hours = System.Convert.ToInt32(Math.Floor(System.Convert.ToDecimal(System.Convert.ToDecimal(passedGeminiConfigParameters.Interval1) - (days * 1440)) / 60));
                    minutes = System.Convert.ToInt32((System.Convert.ToDecimal(passedGeminiConfigParameters.Interval1)) - (days * 1440) - (hours * 60));
                    parametersDisplayRichTextBox.AppendText("   " + days.ToString() + " day(s), " + hours.ToString() + " hour(s), " + minutes.ToString() + " min(s)\n\n");
                }
                else
                    parametersDisplayRichTextBox.AppendText("   Outside Change of Location Area At Rest Message Interval Disabled\n\n");
            }

            else if ((myStatesOfOperation >= 2) || (myStatesOfOperationC >= 2))
            {

                // Reduced messaging shares most sections with theft alert. It adds the
                // re-centering sentence and leaves out the at-rest interval.
                parametersDisplayRichTextBox.SelectionFont = new Font(parametersDisplayRichTextBox.SelectionFont.FontFamily, 10, parametersDisplayRichTextBox.SelectionFont.Style ^ FontStyle.Bold);
                parametersDisplayRichTextBox.SelectedText = "SMART";
                parametersDisplayRichTextBox.SelectionFont = new Font(parametersDisplayRichTextBox.SelectionFont.FontFamily, 10, parametersDisplayRichTextBox.SelectionFont.Style ^ FontStyle.Bold);
                parametersDisplayRichTextBox.AppendText("ONE Configuration - Reduced Messaging\n\n");
                parametersDisplayRichTextBox.SelectionFont = new Font(parametersDisplayRichTextBox.SelectionFont.FontFamily, 8, FontStyle.Regular);

                ModifyRTBFont(8, FontStyle.Bold);
                parametersDisplayRichTextBox.AppendText("Asset Re-Centering Message:\n");
                ModifyRTBFont(8, FontStyle.Regular);

                // The sentence is built in three appends: "Asset", then an optional verb, then the
                // rest of the sentence.
                parametersDisplayRichTextBox.AppendText("   Asset");

                // Inside reduced messaging, mode value 2 means no re-centering message and 3 means
                // one is sent, read from the B flags and from the C flags. If neither byte matches,
                // the sentence is printed with no verb between "Asset" and "send".
                if (((passedMotionCOLParameters.MotionBitFlags & 3) == 2) || ((passedS1CMotionCOLParameters.MotionBitFlagsC & 3) == 2))
                    parametersDisplayRichTextBox.AppendText(" will not ");
                else if (((passedMotionCOLParameters.MotionBitFlags & 3) == 3) || ((passedS1CMotionCOLParameters.MotionBitFlagsC & 3) == 3))
                    parametersDisplayRichTextBox.AppendText(" will ");

                parametersDisplayRichTextBox.AppendText("send a message when it is determined to be At Rest outside its Change of Location Area\n\n");

                ModifyRTBFont(8, FontStyle.Bold);
                parametersDisplayRichTextBox.AppendText("Change of Location Range:\n");
                ModifyRTBFont(8, FontStyle.Regular);

                // The range is printed the same way as in theft-alert mode.
                parametersDisplayRichTextBox.AppendText("   Change of Location Range - " + passedMotionCOLParameters.COLSquareSize + " meters\n\n");

                ModifyRTBFont(8, FontStyle.Bold);
                parametersDisplayRichTextBox.AppendText("Inside Change of Location Area Message Interval:\n");
                ModifyRTBFont(8, FontStyle.Regular);

                // A zero inside-area interval prints the disabled line, whose wording differs
                // slightly from the theft-alert text.
                if (passedMotionCOLParameters.InCOLSOLVInterval > 0)
                {
                    days = Convert.ToInt32(Math.Floor(Convert.ToDecimal(passedMotionCOLParameters.InCOLSOLVInterval) / 1440));
                    hours = Convert.ToInt32(Math.Floor(Convert.ToDecimal(Convert.ToDecimal(passedMotionCOLParameters.InCOLSOLVInterval) - (days * 1440)) / 60));
                    minutes = Convert.ToInt32((Convert.ToDecimal(passedMotionCOLParameters.InCOLSOLVInterval)) - (days * 1440) - (hours * 60));
                    parametersDisplayRichTextBox.AppendText("   " + days.ToString() + " day(s), " + hours.ToString() + " hour(s), " + minutes.ToString() + " min(s)\n\n");
                }
                else
                    parametersDisplayRichTextBox.AppendText("   Inside Change of Location Message Area Interval Disabled\n\n");

                ModifyRTBFont(8, FontStyle.Bold);
                parametersDisplayRichTextBox.AppendText("Inside Change of Location Area Position Check Interval while in a State of Vibration:\n");
                ModifyRTBFont(8, FontStyle.Regular);

                // As in theft-alert mode, a zero value here prints as a zero duration, not as
                // disabled.
                days = Convert.ToInt32(Math.Floor(Convert.ToDecimal(passedMotionCOLParameters.InCOLSOVInterval) / 1440));
                hours = Convert.ToInt32(Math.Floor(Convert.ToDecimal(Convert.ToDecimal(passedMotionCOLParameters.InCOLSOVInterval) - (days * 1440)) / 60));
                minutes = Convert.ToInt32((Convert.ToDecimal(passedMotionCOLParameters.InCOLSOVInterval)) - (days * 1440) - (hours * 60));
                parametersDisplayRichTextBox.AppendText("   " + days.ToString() + " day(s), " + hours.ToString() + " hour(s), " + minutes.ToString() + " min(s)\n\n");

                ModifyRTBFont(8, FontStyle.Bold);
                parametersDisplayRichTextBox.AppendText("Motion Parameters:\n");
                ModifyRTBFont(8, FontStyle.Regular);
                // Sensitivity is extracted the same way in all three modes.
                parametersDisplayRichTextBox.AppendText("   SmartOne B: Vibration Sensor Sensitivity - " + (((passedMotionCOLParameters.MotionBitFlags) & 124) >> 2).ToString() + "\n");
                parametersDisplayRichTextBox.AppendText("   SmartOne C: Accelerometer Sensor Sensitivity - " + (((passedS1CMotionCOLParameters.MotionBitFlagsC) & 0x7C) >> 2).ToString() + "\n");

                parametersDisplayRichTextBox.AppendText("   Time to be in a State of Vibration - " + (passedMotionCOLParameters.Attack).ToString() + " min(s)\n");
                parametersDisplayRichTextBox.AppendText("   Time to be in a State of Lacking Vibration - " + (passedMotionCOLParameters.Decay).ToString() + " min(s)\n\n");

                ModifyRTBFont(8, FontStyle.Bold);
                parametersDisplayRichTextBox.AppendText("Outside Change of Location Area In Motion Message Interval:\n");
                ModifyRTBFont(8, FontStyle.Regular);

                // This is the last mode-specific section. The code continues with the input
                // sections shared by all modes.
                if (passedMotionCOLParameters.InMotionInterval > 0)
                {
                    days = Convert.ToInt32(Math.Floor(Convert.ToDecimal(passedMotionCOLParameters.InMotionInterval) / 1440));
                    hours = Convert.ToInt32(Math.Floor(Convert.ToDecimal(Convert.ToDecimal(passedMotionCOLParameters.InMotionInterval) - (days * 1440)) / 60));
                    minutes = Convert.ToInt32((Convert.ToDecimal(passedMotionCOLParameters.InMotionInterval)) - (days * 1440) - (hours * 60));
                    parametersDisplayRichTextBox.AppendText("   " + days.ToString() + " day(s), " + hours.ToString() + " hour(s), " + minutes.ToString() + " min(s)\n\n");
                }
                else
                    parametersDisplayRichTextBox.AppendText("   Outside Change of Location Area In Motion Message Interval Disabled\n\n");
            }

            // Input 1 is decoded from Input1Setup. The section is shown when any transition bit
            // (0x03), the undesired-state bit (0x40), or the accumulate (0x08) or count (0x20) bit
            // is set.
            ModifyRTBFont(8, FontStyle.Bold);
            parametersDisplayRichTextBox.AppendText("Input 1 Parameters:\n");
            ModifyRTBFont(8, FontStyle.Regular);

            // Display Input/Contact Parameters
            if ((passedGeminiConfigParameters.Input1Setup & 0x03) > 0 || (passedGeminiConfigParameters.Input1Setup & 0x40) > 0 || (passedGeminiConfigParameters.Input1Setup & 0x28) > 0)
            {
                // The two low bits choose the report: 3 means both transitions, 2 means open only,
                // 1 means closed only.
                if ((passedGeminiConfigParameters.Input1Setup & 0x03) == 3)
                    parametersDisplayRichTextBox.AppendText("   Report on Open and Closed Transitions ");
                else if ((passedGeminiConfigParameters.Input1Setup & 0x03) == 2)
                    parametersDisplayRichTextBox.AppendText("   Report on Open Transitions ");
                else if ((passedGeminiConfigParameters.Input1Setup & 0x03) == 1)
                    parametersDisplayRichTextBox.AppendText("   Report on Closed Transitions ");

                // The GPS suffix finishes the transition sentence, and bit 0x04 set means without
                // GPS. With no transition bits, a separate disabled line is printed instead.
                if ((passedGeminiConfigParameters.Input1Setup & 0x03) > 0)
                {
                    if ((passedGeminiConfigParameters.Input1Setup & 0x04) > 0)
                        parametersDisplayRichTextBox.AppendText("Without GPS\n");
                    else
                        parametersDisplayRichTextBox.AppendText("With GPS\n");
                }
                else
                    parametersDisplayRichTextBox.AppendText("   Report on Input 1 Transition Disabled\n");

                // Bit 0x40 turns on the undesired-state interval. Bit 0x80 chooses open (set) or
                // closed (clear) as the undesired position.
                if ((passedGeminiConfigParameters.Input1Setup & 0x40) > 0)
                {
                    parametersDisplayRichTextBox.AppendText("   Enter Undesired Input State Interval when Input 1 is in the ");

                    if ((passedGeminiConfigParameters.Input1Setup & 0x80) > 0)
                        parametersDisplayRichTextBox.AppendText("Open Position\n");
                    else
                        parametersDisplayRichTextBox.AppendText("Closed Position\n");

                    parametersDisplayRichTextBox.AppendText("   Undesired Input State Interval:  ");
                    // ContactNotNormalInterval is one value shared by Input 1, Input 2 and
                    // vibration, so all three sections print the same duration.
                    days = Convert.ToInt32(Math.Floor(Convert.ToDecimal(passedGeminiConfigParameters.ContactNotNormalInterval) / 1440));
                    hours = Convert.ToInt32(Math.Floor(Convert.ToDecimal(Convert.ToDecimal(passedGeminiConfigParameters.ContactNotNormalInterval) - (days * 1440)) / 60));
                    minutes = Convert.ToInt32((Convert.ToDecimal(passedGeminiConfigParameters.ContactNotNormalInterval)) - (days * 1440) - (hours * 60));
                    parametersDisplayRichTextBox.AppendText(days.ToString() + " day(s), " + hours.ToString() + " hour(s), " + minutes.ToString() + " min(s)\n");
                }
                else
                    parametersDisplayRichTextBox.AppendText("   Undesired Input State Interval Disabled\n");

                // Bit 0x08 turns on time accumulation. Bit 0x10 picks the open position (set) or
                // the closed one (clear).
                if ((passedGeminiConfigParameters.Input1Setup & 0x08) > 0)
                {
                    parametersDisplayRichTextBox.AppendText("   Accumulate Time when Input 1 is in the ");

                    if ((passedGeminiConfigParameters.Input1Setup & 0x10) > 0)
                        parametersDisplayRichTextBox.AppendText("Open Position\n");
                    else
                        parametersDisplayRichTextBox.AppendText("Closed Position\n");

                    // The modulo is divided by 6 before it is printed as hours, so a value of 36
                    // prints "6 Hour(s)". A zero modulo prints no line at all.
                    if (passedAccumCountParameters.Contact1AccumModulo > 0)
                        parametersDisplayRichTextBox.AppendText("   Send Accumulate/Count Message every " + (passedAccumCountParameters.Contact1AccumModulo / 6).ToString() + " Hour(s) of Accumulation\n");
                }
                else
                    parametersDisplayRichTextBox.AppendText("   Accumulate Time Disabled\n");

                // Bit 0x20 turns on event counting. It reuses bit 0x10, so counting follows the
                // same open or closed choice as accumulation.
                if ((passedGeminiConfigParameters.Input1Setup & 0x20) > 0)
                {
                    parametersDisplayRichTextBox.AppendText("   Count Events when Input 1 ");

                    if ((passedGeminiConfigParameters.Input1Setup & 0x10) > 0)
                        parametersDisplayRichTextBox.AppendText("Opens\n");
                    else
                        parametersDisplayRichTextBox.AppendText("Closes\n");

                    // The count modulo is printed as is, as a number of events. Zero prints
                    // nothing.
                    if (passedAccumCountParameters.Contact1CountModulo > 0)
                        parametersDisplayRichTextBox.AppendText("   Send Accumulate/Count Message every " + passedAccumCountParameters.Contact1CountModulo.ToString() + " Event(s)\n");
                }
                else
                    parametersDisplayRichTextBox.AppendText("   Count Events Disabled\n");

                // Only rates from 1 to 0xFFFE are shown as an interval. A rate of 0 or 0xFFFF
                // falls through to the time-of-day check, which looks for any nonzero
                // MessageTypeToD field.
                if ((passedAccumCountParameters.AccumTXRate > 0) && (passedAccumCountParameters.AccumTXRate < 0xFFFF))
                {
                    parametersDisplayRichTextBox.AppendText("   Accumulate/Count Message Interval:  ");
                    days = Convert.ToInt32(Math.Floor(Convert.ToDecimal(passedAccumCountParameters.AccumTXRate) / 1440));
                    hours = Convert.ToInt32(Math.Floor(Convert.ToDecimal(Convert.ToDecimal(passedAccumCountParameters.AccumTXRate) - (days * 1440)) / 60));
                    minutes = Convert.ToInt32((Convert.ToDecimal(passedAccumCountParameters.AccumTXRate)) - (days * 1440) - (hours * 60));
                    parametersDisplayRichTextBox.AppendText(days.ToString() + " day(s), " + hours.ToString() + " hour(s), " + minutes.ToString() + " min(s)\n\n");
                }
                else if ((passedAccumCountParameters.MessageTypeToD01 > 0) || (passedAccumCountParameters.MessageTypeToD23 > 0) || (passedAccumCountParameters.MessageTypeToD45 > 0) || (passedAccumCountParameters.MessageTypeToD67 > 0) || (passedAccumCountParameters.MessageTypeToD89 > 0) || (passedAccumCountParameters.MessageTypeToD1011 > 0))
                    parametersDisplayRichTextBox.AppendText("   Accumulate/Count Message in Time of Day Mode\n\n");
                else
                    parametersDisplayRichTextBox.AppendText("   Accumulate/Count Message Interval Disabled\n\n");
            }
            else
                parametersDisplayRichTextBox.AppendText("   Input 1 Disabled\n\n");

            // Input 2 uses the same bit layout, read from Input2Setup and the Contact2 moduli.
            ModifyRTBFont(8, FontStyle.Bold);
            parametersDisplayRichTextBox.AppendText("Input 2 Parameters:\n");
            ModifyRTBFont(8, FontStyle.Regular);

            // Grab Input/Contact Parameters
            if (((passedGeminiConfigParameters.Input2Setup & 0x03) != 0x00) || ((passedGeminiConfigParameters.Input2Setup & 0x40) != 0x00) || ((passedGeminiConfigParameters.Input2Setup & 0x28) > 0))
            {
                // The transition text comes from the same mapping of the two low bits as for Input
                // 1.
                if ((passedGeminiConfigParameters.Input2Setup & 0x03) == 3)
                    parametersDisplayRichTextBox.AppendText("   Report on Open and Closed Transitions ");
                else if ((passedGeminiConfigParameters.Input2Setup & 0x03) == 2)
                    parametersDisplayRichTextBox.AppendText("   Report on Open Transitions ");
                else if ((passedGeminiConfigParameters.Input2Setup & 0x03) == 1)
                    parametersDisplayRichTextBox.AppendText("   Report on Closed Transitions ");

                if ((passedGeminiConfigParameters.Input2Setup & 0x03) > 0)
                {
                    if ((passedGeminiConfigParameters.Input2Setup & 0x04) > 0)
                        parametersDisplayRichTextBox.AppendText("Without GPS\n");
                    else
                        parametersDisplayRichTextBox.AppendText("With GPS\n");
                }
                else
                    parametersDisplayRichTextBox.AppendText("   Report on Input 2 Transition Disabled\n");

                if ((passedGeminiConfigParameters.Input2Setup & 0x40) > 0)
                {
                    parametersDisplayRichTextBox.AppendText("   Enter Undesired Input State Interval when Input 2 is in the ");

                    if ((passedGeminiConfigParameters.Input2Setup & 0x80) > 0)
                        parametersDisplayRichTextBox.AppendText("Open Position\n");
                    else
                        parametersDisplayRichTextBox.AppendText("Closed Position\n");

                    parametersDisplayRichTextBox.AppendText("   Undesired Input State Interval:  ");
                    // This is the same ContactNotNormalInterval that Input 1 prints.
                    days = Convert.ToInt32(Math.Floor(Convert.ToDecimal(passedGeminiConfigParameters.ContactNotNormalInterval) / 1440));
                    hours = Convert.ToInt32(Math.Floor(Convert.ToDecimal(Convert.ToDecimal(passedGeminiConfigParameters.ContactNotNormalInterval) - (days * 1440)) / 60));
                    minutes = Convert.ToInt32((Convert.ToDecimal(passedGeminiConfigParameters.ContactNotNormalInterval)) - (days * 1440) - (hours * 60));
                    parametersDisplayRichTextBox.AppendText(days.ToString() + " day(s), " + hours.ToString() + " hour(s), " + minutes.ToString() + " min(s)\n");
                }
                else
                    parametersDisplayRichTextBox.AppendText("   Undesired Input State Interval Disabled\n");

                if ((passedGeminiConfigParameters.Input2Setup & 0x08) > 0)
                {
                    parametersDisplayRichTextBox.AppendText("   Accumulate Time when Input 2 is in the ");

                    if ((passedGeminiConfigParameters.Input2Setup & 0x10) > 0)
                        parametersDisplayRichTextBox.AppendText("Open Position\n");
                    else
                        parametersDisplayRichTextBox.AppendText("Closed Position\n");

                    // As for Input 1, the accumulation modulo is divided by 6 to give hours.
                    if (passedAccumCountParameters.Contact2AccumModulo > 0)
                        parametersDisplayRichTextBox.AppendText("   Send Accumulate/Count Message every " + (passedAccumCountParameters.Contact2AccumModulo / 6).ToString() + " Hour(s) of Accumulation\n");
                }
                else
                    parametersDisplayRichTextBox.AppendText("   Accumulate Time Disabled\n");

                if ((passedGeminiConfigParameters.Input2Setup & 0x20) > 0)
                {
                    parametersDisplayRichTextBox.AppendText("   Count Events when Input 2 ");

                    if ((passedGeminiConfigParameters.Input2Setup & 0x10) > 0)
                        parametersDisplayRichTextBox.AppendText("Opens\n");
                    else
                        parametersDisplayRichTextBox.AppendText("Closes\n");

                    if (passedAccumCountParameters.Contact2CountModulo > 0)
                        parametersDisplayRichTextBox.AppendText("   Send Accumulate/Count Message every " + passedAccumCountParameters.Contact2CountModulo.ToString() + " Event(s)\n");
                }
                else
                    parametersDisplayRichTextBox.AppendText("   Count Events Disabled\n");

                // AccumTXRate is shared, so when both inputs are on, both sections print the same
                // interval line.
                if ((passedAccumCountParameters.AccumTXRate > 0) && (passedAccumCountParameters.AccumTXRate < 0xFFFF))
                {
                    parametersDisplayRichTextBox.AppendText("   Accumulate/Count Message Interval:  ");
                    days = Convert.ToInt32(Math.Floor(Convert.ToDecimal(passedAccumCountParameters.AccumTXRate) / 1440));
                    hours = Convert.ToInt32(Math.Floor(Convert.ToDecimal(Convert.ToDecimal(passedAccumCountParameters.AccumTXRate) - (days * 1440)) / 60));
                    minutes = Convert.ToInt32((Convert.ToDecimal(passedAccumCountParameters.AccumTXRate)) - (days * 1440) - (hours * 60));
                    parametersDisplayRichTextBox.AppendText(days.ToString() + " day(s), " + hours.ToString() + " hour(s), " + minutes.ToString() + " min(s)\n\n");
                }
                else if ((passedAccumCountParameters.MessageTypeToD01 > 0) || (passedAccumCountParameters.MessageTypeToD23 > 0) || (passedAccumCountParameters.MessageTypeToD45 > 0) || (passedAccumCountParameters.MessageTypeToD67 > 0) || (passedAccumCountParameters.MessageTypeToD89 > 0) || (passedAccumCountParameters.MessageTypeToD1011 > 0))
                    parametersDisplayRichTextBox.AppendText("   Accumulate/Count Message in Time of Day Mode\n\n");
                else
                    parametersDisplayRichTextBox.AppendText("   Accumulate/Count Message Interval Disabled\n\n");
            }
            else
                parametersDisplayRichTextBox.AppendText("   Input 2 Disabled\n\n");

            // 75 is 0x4B, which covers bits 0x40, 0x08, 0x02 and 0x01. When none of them is set,
            // the vibration section is left out entirely, header included.
            if ((passedAccumCountParameters.VibInputSetup & 75) > 0)
            {
                ModifyRTBFont(8, FontStyle.Bold);
                parametersDisplayRichTextBox.AppendText("Vibration as Input Parameters:\n");
                ModifyRTBFont(8, FontStyle.Regular);

                // Grab Vibration as Input Parameters
                if (((passedAccumCountParameters.VibInputSetup & 0x03) != 0x00) || ((passedAccumCountParameters.VibInputSetup & 0x40) != 0x00) || ((passedAccumCountParameters.VibInputSetup & 0x08) > 0))
                {
                    // In the vibration section, bit 0x01 stands for entering vibration and bit
                    // 0x02 for exiting, following the same pattern as open and closed for the
                    // inputs.
                    if ((passedAccumCountParameters.VibInputSetup & 0x03) == 3)
                        parametersDisplayRichTextBox.AppendText("   Report when unit Enters and Exits Vibration ");
                    else if ((passedAccumCountParameters.VibInputSetup & 0x03) == 2)
                        parametersDisplayRichTextBox.AppendText("   Report when unit Exits Vibration ");
                    else if ((passedAccumCountParameters.VibInputSetup & 0x03) == 1)
                        parametersDisplayRichTextBox.AppendText("   Report when unit Enters Vibration ");

                    if ((passedAccumCountParameters.VibInputSetup & 0x03) > 0)
                    {
                        if ((passedAccumCountParameters.VibInputSetup & 0x04) > 0)
                            parametersDisplayRichTextBox.AppendText("Without GPS\n");
                        else
                            parametersDisplayRichTextBox.AppendText("With GPS\n");
                    }
                    else
                        parametersDisplayRichTextBox.AppendText("   Report on Vibration Transition Disabled\n");

                    // Bit 0x80 chooses lacking vibration (set) or vibration (clear) as the
                    // undesired state.
                    if ((passedAccumCountParameters.VibInputSetup & 0x40) > 0)
                    {
                        parametersDisplayRichTextBox.AppendText("   Enter Undesired Input State Interval when unit is in a ");

                        if ((passedAccumCountParameters.VibInputSetup & 0x80) > 0)
                            parametersDisplayRichTextBox.AppendText("State of Lacking Vibration\n");
                        else
                            parametersDisplayRichTextBox.AppendText("State of Vibration\n");

                        parametersDisplayRichTextBox.AppendText("   Undesired Input State Interval:  ");
                        // The vibration section also uses the shared ContactNotNormalInterval.
                        days = Convert.ToInt32(Math.Floor(Convert.ToDecimal(passedGeminiConfigParameters.ContactNotNormalInterval) / 1440));
                        hours = Convert.ToInt32(Math.Floor(Convert.ToDecimal(Convert.ToDecimal(passedGeminiConfigParameters.ContactNotNormalInterval) - (days * 1440)) / 60));
                        minutes = Convert.ToInt32((Convert.ToDecimal(passedGeminiConfigParameters.ContactNotNormalInterval)) - (days * 1440) - (hours * 60));
                        parametersDisplayRichTextBox.AppendText(days.ToString() + " day(s), " + hours.ToString() + " hour(s), " + minutes.ToString() + " min(s)\n");
                    }
                    else
                        parametersDisplayRichTextBox.AppendText("   Undesired Input State Interval Disabled\n");

                    // Bit 0x08 turns on accumulation. Bit 0x10 picks lacking vibration (set) or
                    // vibration (clear).
                    if ((passedAccumCountParameters.VibInputSetup & 0x08) > 0)
                    {
                        parametersDisplayRichTextBox.AppendText("   Accumulate Time when unit is in a ");

                        if ((passedAccumCountParameters.VibInputSetup & 0x10) > 0)
                            parametersDisplayRichTextBox.AppendText("State of Lacking Vibration\n");
                        else
                            parametersDisplayRichTextBox.AppendText("State of Vibration\n");

                        // The vibration modulo is divided by 6 like the contact moduli. For
                        // example, 12 prints "2 Hour(s)".
                        if (passedAccumCountParameters.VibrationAccumModulo > 0)
                            parametersDisplayRichTextBox.AppendText("   Send Accumulate Message every " + (passedAccumCountParameters.VibrationAccumModulo / 6).ToString() + " Hour(s) of Accumulation\n");
                    }
                    else
                        parametersDisplayRichTextBox.AppendText("   Accumulate Time Disabled\n");

                    // This differs from the input sections: a rate of 0xFFFF prints no interval
                    // line and no blank line, and only a rate of zero goes on to the time-of-day
                    // check.
                    if (passedAccumCountParameters.AccumTXRate != 0) // not Time of Day Mode
                    {
                        if ((passedAccumCountParameters.AccumTXRate > 0) && (passedAccumCountParameters.AccumTXRate < 0xFFFF))
                        {
                            parametersDisplayRichTextBox.AppendText("   Accumulate Message Interval:  ");
                            days = Convert.ToInt32(Math.Floor(Convert.ToDecimal(passedAccumCountParameters.AccumTXRate) / 1440));
                            hours = Convert.ToInt32(Math.Floor(Convert.ToDecimal(Convert.ToDecimal(passedAccumCountParameters.AccumTXRate) - (days * 1440)) / 60));
                            minutes = Convert.ToInt32((Convert.ToDecimal(passedAccumCountParameters.AccumTXRate)) - (days * 1440) - (hours * 60));
                            parametersDisplayRichTextBox.AppendText(days.ToString() + " day(s), " + hours.ToString() + " hour(s), " + minutes.ToString() + " min(s)\n\n");
                        }
                    }
                    else if ((passedAccumCountParameters.MessageTypeToD01 > 0) || (passedAccumCountParameters.MessageTypeToD23 > 0) || (passedAccumCountParameters.MessageTypeToD45 > 0) || (passedAccumCountParameters.MessageTypeToD67 > 0) || (passedAccumCountParameters.MessageTypeToD89 > 0) || (passedAccumCountParameters.MessageTypeToD1011 > 0))
                        parametersDisplayRichTextBox.AppendText("   Accumulate/Count Message in Time of Day Mode\n\n");
                    else
                        parametersDisplayRichTextBox.AppendText("   Accumulate/Count Message Interval Disabled\n\n");
                }
                else
                    parametersDisplayRichTextBox.AppendText("   Vibration as Input Disabled\n\n");
            }

            // Bit 0x10 of Channel_Interval, the byte whose bit 0x80 chose time-of-day reporting,
            // turns on the turn-on message.
            ModifyRTBFont(8, FontStyle.Bold);
            parametersDisplayRichTextBox.AppendText("Device Turned On Message:\n");
            ModifyRTBFont(8, FontStyle.Regular);

            if ((passedGeminiConfigParameters.Channel_Interval & 0x10) > 0)
                parametersDisplayRichTextBox.AppendText("   Device Turned On Message Enabled\n\n");
            else
                parametersDisplayRichTextBox.AppendText("   Device Turned On Message Disabled\n\n");

            ModifyRTBFont(8, FontStyle.Bold);
            parametersDisplayRichTextBox.AppendText("Replace Battery Message Interval:\n");
            ModifyRTBFont(8, FontStyle.Regular);

            // A zero ReplaceBatteryInterval shows as disabled. Otherwise it is split like the
            // other minute counts.
            if (passedMotionCOLParameters.ReplaceBatteryInterval > 0)
            {
                days = Convert.ToInt32(Math.Floor(Convert.ToDecimal(passedMotionCOLParameters.ReplaceBatteryInterval) / 1440));
                hours = Convert.ToInt32(Math.Floor(Convert.ToDecimal(Convert.ToDecimal(passedMotionCOLParameters.ReplaceBatteryInterval) - (days * 1440)) / 60));
                minutes = Convert.ToInt32((Convert.ToDecimal(passedMotionCOLParameters.ReplaceBatteryInterval)) - (days * 1440) - (hours * 60));
                parametersDisplayRichTextBox.AppendText("   " + days.ToString() + " day(s), " + hours.ToString() + " hour(s), " + minutes.ToString() + " min(s)\n\n");
            }
            else
                parametersDisplayRichTextBox.AppendText("   Replace Battery Message Disabled\n\n");

            ModifyRTBFont(8, FontStyle.Bold);
            parametersDisplayRichTextBox.AppendText("Diagnostic Message Interval:\n");
            ModifyRTBFont(8, FontStyle.Regular);

            // This is the last section. Neither branch adds a trailing newline, so the report ends
            // on this line.
            if (passedMotionCOLParameters.StatisticsInterval > 0)
            {
                days = Convert.ToInt32(Math.Floor(Convert.ToDecimal(passedMotionCOLParameters.StatisticsInterval) / 1440));
                hours = Convert.ToInt32(Math.Floor(Convert.ToDecimal(Convert.ToDecimal(passedMotionCOLParameters.StatisticsInterval) - (days * 1440)) / 60));
                minutes = Convert.ToInt32((Convert.ToDecimal(passedMotionCOLParameters.StatisticsInterval)) - (days * 1440) - (hours * 60));
                parametersDisplayRichTextBox.AppendText("   " + days.ToString() + " day(s), " + hours.ToString() + " hour(s), " + minutes.ToString() + " min(s)");
            }
            else
                parametersDisplayRichTextBox.AppendText("   Diagnostic Message Disabled");
        }

        /// <summary>
        /// Keeps the current selection font's family, which comes from the control's Verdana font
        /// set at design time, and changes only the size and style. Text appended afterwards picks
        /// up this font.
        /// </summary>
        private void ModifyRTBFont(float size, FontStyle myFS)
        {
            parametersDisplayRichTextBox.SelectionFont = new Font(parametersDisplayRichTextBox.SelectionFont.FontFamily, size, myFS);
        }

        /// <summary>
        /// The text was built in the constructor with the caret at the end. On load, the form is
        /// brought to the front and the caret moves to the start with an empty selection.
        /// </summary>
        private void displayParametersForm_Load(object sender, EventArgs e)
        {
            this.Activate();
            parametersDisplayRichTextBox.Select(0, 0);
        }

        // for Printing
        private void OnBeginPrint(object sender, PrintEventArgs e)
        {
            // The text is split on newline only. Any carriage return left at a line end is removed
            // below.
            char[] split = null; // for printing
            split = new char[]{'\n'};

            // Prints only the selected text when the dialog's range is Selection, and the whole
            // report otherwise.
            if (configPrintDialog.PrinterSettings.PrintRange == PrintRange.Selection)
                lines = parametersDisplayRichTextBox.SelectedText.Split(split);

            else

                lines = parametersDisplayRichTextBox.Text.Split(split);

            // Each element is rewritten in place through a separate index, because a foreach
            // variable cannot be assigned.
            int i = 0;
            char[] trim = null;
            trim = new char[]{'\r'};

            foreach(string s in lines)

                lines[i++] = s.TrimEnd(trim);

            // Resetting the counter makes every print job start again from the first line.
            linesPrinted = 0;
        }

        /// <summary>
        /// Holds the lines between OnBeginPrint and the OnPrintPage calls.
        /// </summary>
        private string[] lines;

        /// <summary>
        /// Index of the next line to draw. It persists across OnPrintPage calls so each page
        /// continues where the last one stopped.
        /// </summary>
        private int linesPrinted = 0;
        // end for Printing

        private void OnPrintPage(object sender, PrintPageEventArgs e)
        {
            // Drawing starts at the top-left of the margin area on every page.
            int x = e.MarginBounds.Left;
            int y = e.MarginBounds.Top;

            using Brush brush = new SolidBrush(parametersDisplayRichTextBox.ForeColor);

            // Draws lines one at a time until the lines run out or the page fills.
            while (linesPrinted < lines.Length)
            {
                e.Graphics.DrawString(lines[linesPrinted++], parametersDisplayRichTextBox.Font, brush, x, y);
                // Lines are spaced by a fixed 15 units rather than by the font height. With
                // margins from 100 to 1000, (1000 - 100) / 15 gives 60 lines per page.
                y += 15;

                // Once y reaches the bottom margin, the page ends with HasMorePages set, and the
                // framework calls this method again for the next page.
                if (y >= e.MarginBounds.Bottom)
                {

                    e.HasMorePages = true;
                    return;

                }
                else
                    e.HasMorePages = false;
            }
        }

        /// <summary>
        /// Shows the print dialog and prints only when the user presses OK.
        /// </summary>
        private void printParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            configPrintDialog.UseEXDialog = true;
            // Print raises BeginPrint, which splits the text, and then PrintPage once per page.
            configPrintDialog.Document = configPrintDocument;

            if (configPrintDialog.ShowDialog() == DialogResult.OK)
            {
                configPrintDocument.Print();
            }
        }

        /// <summary>
        /// Asks for a file name and writes the report there. The using block disposes the dialog
        /// when done.
        /// </summary>
        private void saveTextToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {

            using (SaveFileDialog saveTextFileDialog = new SaveFileDialog())
            {
                saveTextFileDialog.AddExtension = true;
                // With AddExtension set, a name typed without an extension gets ".rtf" added.
                saveTextFileDialog.DefaultExt = "rtf";
                saveTextFileDialog.Filter = "Rich Text File|*.rtf";
                saveTextFileDialog.InitialDirectory = "C:/";
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes.
                saveTextFileDialog.RestoreDirectory = true;
                saveTextFileDialog.Title = "Save Configuration as Rich Text File";

                if (saveTextFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Saving as RichText keeps the bold headings and font sizes built in the
                    // constructor.
                    parametersDisplayRichTextBox.SaveFile(saveTextFileDialog.FileName, RichTextBoxStreamType.RichText);
                }
            }
        }
    }
}
