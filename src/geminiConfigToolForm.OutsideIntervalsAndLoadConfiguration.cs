/*
 * Keeps the outside-change-of-location interval spinners of the configuration form consistent with
 * each other, and loads a saved configuration profile from disk. Each interval is entered as days,
 * hours and minutes in three NumericUpDown controls and compared as a total in minutes (days*1440
 * + hours*60 + minutes). The two ValueChanged handlers detach all twelve interval handlers while
 * they rewrite linked controls. They clamp the edited value against the In Motion, At Rest,
 * Position Check and inside-area intervals and store the totals in the last_COL_* fields. The load
 * handler reads the file, checks its header byte and CRC, and validates four byte slices with
 * parameterChecking. It then hands the buffer to updateParams and refreshes the form, with
 * loadOrReset held true so the interval handlers show no alerts.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Security.Cryptography;
using System.Threading;
using System.Management;
using System.Web.Mail;
using System.Net.Mail;

namespace SMARTONEB
{
    public partial class geminiConfigToolForm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Runs when any At Rest spinner changes. Inside a try block it recomputes all four totals.
        /// In Theft mode it pulls In Motion below At Rest and no higher than the inside-area
        /// interval, and in every mode it caps Position Check at the inside-area interval. After
        /// the try it adjusts the At Rest hour and minute limits, enforces the 35-minute floor and
        /// records the totals.
        /// </summary>
        private void intervalOutsideCOLAtRest_NUD(object sender, System.EventArgs e)
        {

            // Collects one line per violated rule so that all of them appear in a single alert at
            // the end; it stays empty when nothing was clamped.
            StringBuilder errorStr = new StringBuilder("");

            // Detaching every interval handler before writing to any spinner stops each Value
            // assignment below from re-entering these handlers. The reattach block at the end must
            // stay matched to this list, or handlers would fire twice or not at all.
            intervalOutsideCOLInMotionDaysNUD.ValueChanged -= new EventHandler(intervalOutsideCOLInMotion_NUD);
            intervalOutsideCOLInMotionHoursNUD.ValueChanged -= new EventHandler(intervalOutsideCOLInMotion_NUD);
            intervalOutsideCOLInMotionMinsNUD.ValueChanged -= new EventHandler(intervalOutsideCOLInMotion_NUD);
            intervalInsideCOLDaysNUD.ValueChanged -= new EventHandler(intervalInsideCOL_NUD);
            intervalInsideCOLHoursNUD.ValueChanged -= new EventHandler(intervalInsideCOL_NUD);
            intervalInsideCOLMinsNUD.ValueChanged -= new EventHandler(intervalInsideCOL_NUD);
            intervalOutsideCOLAtRestDaysNUD.ValueChanged -= new EventHandler(intervalOutsideCOLAtRest_NUD);
            intervalOutsideCOLAtRestHoursNUD.ValueChanged -= new EventHandler(intervalOutsideCOLAtRest_NUD);
            intervalOutsideCOLAtRestMinsNUD.ValueChanged -= new EventHandler(intervalOutsideCOLAtRest_NUD);
            COLDeterminationIntervalDaysNUD.ValueChanged -= new EventHandler(COLDeterminationInterval_NUD);
            COLDeterminationIntervalHoursNUD.ValueChanged -= new EventHandler(COLDeterminationInterval_NUD);
            COLDeterminationIntervalMinsNUD.ValueChanged -= new EventHandler(COLDeterminationInterval_NUD);

            try
            {
                // Each total is days*1440 + hours*60 + minutes; for example 1 day, 2 hours, 5
                // minutes gives 1440 + 120 + 5 = 1565.
                decimal intervalOutsideCOLInMotionTimeInMinutes = intervalOutsideCOLInMotionDaysNUD.Value * 24 * 60 + intervalOutsideCOLInMotionHoursNUD.Value * 60 + intervalOutsideCOLInMotionMinsNUD.Value;
                decimal intervalOutsideCOLAtRestTimeInMinutes = intervalOutsideCOLAtRestDaysNUD.Value * 24 * 60 + intervalOutsideCOLAtRestHoursNUD.Value * 60 + intervalOutsideCOLAtRestMinsNUD.Value;
                decimal COLDeterminationTimeInMinutes = COLDeterminationIntervalDaysNUD.Value * 24 * 60 + COLDeterminationIntervalHoursNUD.Value * 60 + COLDeterminationIntervalMinsNUD.Value;
                decimal intervalInsideCOLInMinutes = intervalInsideCOLDaysNUD.Value * 24 * 60 + intervalInsideCOLHoursNUD.Value * 60 + intervalInsideCOLMinsNUD.Value;

                // A zero At Rest total is compared as 35 minutes, the same floor applied to the
                // spinners further down; only this local value changes.
                if (intervalOutsideCOLAtRestTimeInMinutes == 0)
                    intervalOutsideCOLAtRestTimeInMinutes = 35;

                if (modeOfOperation == Mode_Of_Operation.Theft)
                {

                    // The outer test is the union of the two inner tests, so either or both
                    // corrections may run; the At Rest rule applies only while its check box is
                    // ticked.
                    if ((intervalOutsideCOLInMotionTimeInMinutes >= intervalOutsideCOLAtRestTimeInMinutes && outsideCOLAtRestIntervalCheckBox.Checked)|| (intervalOutsideCOLInMotionTimeInMinutes > intervalInsideCOLInMinutes))
                    {
                        if (intervalOutsideCOLInMotionTimeInMinutes >= intervalOutsideCOLAtRestTimeInMinutes && outsideCOLAtRestIntervalCheckBox.Checked)
                        {
                            errorStr.AppendLine("It is invalid to have the In Motion Interval greater than or equal to the At Rest Interval.");


                            // The target is one minute below At Rest so that In Motion ends
                            // strictly smaller. For example, At Rest 2880 (2 days) becomes 2879,
                            // giving 1 day, 23 hours, 59 minutes; At Rest 35 becomes 34, giving 0
                            // days, 0 hours, 34 minutes.
                            if (intervalOutsideCOLAtRestTimeInMinutes > 0)
                                intervalOutsideCOLAtRestTimeInMinutes--;

                            // Decimal division keeps the fraction, so Math.Floor is what turns
                            // 2879/24/60, about 1.999, into 1 whole day.
                            intervalOutsideCOLInMotionDaysNUD.Value = Math.Floor(Convert.ToDecimal(intervalOutsideCOLAtRestTimeInMinutes / 24 / 60));
                            // The In Motion hour and minute maxima are zero once In Motion days is
                            // one or more, and NumericUpDown throws when Value exceeds Maximum.
                            // The limits are therefore widened before hours and minutes are
                            // written whenever the At Rest value is non-zero.
                            if ((intervalOutsideCOLInMotionHoursNUD.Maximum == 0 || intervalOutsideCOLInMotionMinsNUD.Maximum == 0) && (intervalOutsideCOLAtRestDaysNUD.Value > 0 || intervalOutsideCOLAtRestHoursNUD.Value > 0 || intervalOutsideCOLAtRestMinsNUD.Value > 0))
                            {
                                intervalOutsideCOLInMotionHoursNUD.Maximum = 23;
                                intervalOutsideCOLInMotionMinsNUD.Maximum = 59;
                            }

                            // Hours are what remains after the whole days, and minutes (next line)
                            // what remains after days and hours, so the three spinners add back up
                            // to the decremented At Rest total.
                            intervalOutsideCOLInMotionHoursNUD.Value = Math.Floor(Convert.ToDecimal((intervalOutsideCOLAtRestTimeInMinutes - intervalOutsideCOLInMotionDaysNUD.Value * 24 * 60) / 60));

                            intervalOutsideCOLInMotionMinsNUD.Value = Math.Floor(Convert.ToDecimal(intervalOutsideCOLAtRestTimeInMinutes - intervalOutsideCOLInMotionDaysNUD.Value * 24 * 60 - intervalOutsideCOLInMotionHoursNUD.Value * 60));
                        }

                        // This test uses the In Motion total taken before the At Rest correction
                        // above. When both rules fire, this copy of the inside-area interval is
                        // written last and replaces the value just set.
                        if (intervalOutsideCOLInMotionTimeInMinutes > intervalInsideCOLInMinutes)
                        {
                            errorStr.AppendLine("It is invalid to have the In Motion Interval larger than the Message Interval inside Change of Location Area.");
                            // Copies the inside-area interval field by field, so In Motion becomes
                            // exactly equal to it, which this rule allows.
                            intervalOutsideCOLInMotionDaysNUD.Value = intervalInsideCOLDaysNUD.Value;

                            if ((intervalOutsideCOLInMotionHoursNUD.Maximum == 0 || intervalOutsideCOLInMotionMinsNUD.Maximum == 0) && (intervalInsideCOLDaysNUD.Value > 0 || intervalInsideCOLHoursNUD.Value > 0 || intervalInsideCOLMinsNUD.Value > 0))
                            {
                                intervalOutsideCOLInMotionHoursNUD.Maximum = 23;
                                intervalOutsideCOLInMotionMinsNUD.Maximum = 59;
                            }
                            intervalOutsideCOLInMotionHoursNUD.Value = intervalInsideCOLHoursNUD.Value;
                            intervalOutsideCOLInMotionMinsNUD.Value = intervalInsideCOLMinsNUD.Value;
                        }
                    }


                }



                // Applies in every mode: Position Check may equal but not exceed the inside-area
                // interval, and is set to it field by field when larger.
                if ((COLDeterminationTimeInMinutes > intervalInsideCOLInMinutes))
                {
                    errorStr.AppendLine("It is invalid to have the Position Check Interval larger than the Message Interval inside Change of Location Area.");
                    COLDeterminationIntervalDaysNUD.Value = intervalInsideCOLDaysNUD.Value;


                    // Widens the Position Check hour and minute limits in the same way as above,
                    // when either maximum is zero and the inside-area interval is non-zero, so the
                    // writes below do not exceed Maximum.
                    if ((COLDeterminationIntervalHoursNUD.Maximum == 0 || COLDeterminationIntervalMinsNUD.Maximum == 0) && (intervalInsideCOLDaysNUD.Value > 0 || intervalInsideCOLHoursNUD.Value > 0 || intervalInsideCOLMinsNUD.Value > 0))
                    {
                        COLDeterminationIntervalHoursNUD.Maximum = 23;
                        COLDeterminationIntervalMinsNUD.Maximum = 59;
                    }
                    COLDeterminationIntervalHoursNUD.Value = intervalInsideCOLHoursNUD.Value;
                    COLDeterminationIntervalMinsNUD.Value = intervalInsideCOLMinsNUD.Value;
                }


                // loadOrReset is true while a profile is being loaded, so corrections made then
                // happen without an alert. Otherwise the wait box is hidden and the form repainted
                // before the alert appears.
                if (!loadOrReset)
                {
                    if (errorStr.ToString() != "")
                    {
                        newMessageMessBox.Hide();
                        this.Refresh();
                        displayMessage(errorStr.ToString(), "Invalid Settings Alert");
                    }
                }
            }
            catch (System.Exception)
            {

            }


            // Only a change to the At Rest days spinner retunes the limits. From 45 days up, hours
            // and minutes get a Maximum of zero, and NumericUpDown lowers Value to a reduced
            // Maximum, so any At Rest of 45 days or more is whole days. Below 45 the usual 23 and
            // 59 apply.
            if (sender.Equals(intervalOutsideCOLAtRestDaysNUD))
            {
                if (intervalOutsideCOLAtRestDaysNUD.Value >= 45)
                {
                    intervalOutsideCOLAtRestHoursNUD.Maximum = 0;
                    intervalOutsideCOLAtRestMinsNUD.Maximum = 0;
                }
                else
                {
                    intervalOutsideCOLAtRestHoursNUD.Maximum = 23;
                    intervalOutsideCOLAtRestMinsNUD.Maximum = 59;
                }
            }



            // Enforces the 35-minute floor only when days and hours are both zero: 0/0/20 becomes
            // 0/0/35, while 0/1/0 is left alone. Handlers are still detached here, so this write
            // does not re-enter the method.
            if ((intervalOutsideCOLAtRestDaysNUD.Value == 0) && (intervalOutsideCOLAtRestHoursNUD.Value == 0) && (intervalOutsideCOLAtRestMinsNUD.Value < 35))
                intervalOutsideCOLAtRestMinsNUD.Value = 35;
    
            // Stores the four totals after every adjustment above, in the same minutes formula, in
            // the form's last_COL_* fields.
            last_COL_In_Motion_time_in_minutes = intervalOutsideCOLInMotionDaysNUD.Value * 24 * 60 + intervalOutsideCOLInMotionHoursNUD.Value * 60 + intervalOutsideCOLInMotionMinsNUD.Value;
            last_COL_At_Rest_time_in_minutes = intervalOutsideCOLAtRestDaysNUD.Value * 24 * 60 + intervalOutsideCOLAtRestHoursNUD.Value * 60 + intervalOutsideCOLAtRestMinsNUD.Value;
            last_COL_Determination_time_in_minutes = COLDeterminationIntervalDaysNUD.Value * 24 * 60 + COLDeterminationIntervalHoursNUD.Value * 60 + COLDeterminationIntervalMinsNUD.Value;
            last_COL_Interval_Inside_time_in_minutes = intervalInsideCOLDaysNUD.Value * 24 * 60 + intervalInsideCOLHoursNUD.Value * 60 + intervalInsideCOLMinsNUD.Value;

            // Reattaches the same twelve handlers that were removed at the top, restoring normal
            // change tracking.
            intervalOutsideCOLInMotionDaysNUD.ValueChanged += new EventHandler(intervalOutsideCOLInMotion_NUD);
            intervalOutsideCOLInMotionHoursNUD.ValueChanged += new EventHandler(intervalOutsideCOLInMotion_NUD);
            intervalOutsideCOLInMotionMinsNUD.ValueChanged += new EventHandler(intervalOutsideCOLInMotion_NUD);
            intervalInsideCOLDaysNUD.ValueChanged += new EventHandler(intervalInsideCOL_NUD);
            intervalInsideCOLHoursNUD.ValueChanged += new EventHandler(intervalInsideCOL_NUD);
            intervalInsideCOLMinsNUD.ValueChanged += new EventHandler(intervalInsideCOL_NUD);
            intervalOutsideCOLAtRestDaysNUD.ValueChanged += new EventHandler(intervalOutsideCOLAtRest_NUD);
            intervalOutsideCOLAtRestHoursNUD.ValueChanged += new EventHandler(intervalOutsideCOLAtRest_NUD);
            intervalOutsideCOLAtRestMinsNUD.ValueChanged += new EventHandler(intervalOutsideCOLAtRest_NUD);
            COLDeterminationIntervalDaysNUD.ValueChanged += new EventHandler(COLDeterminationInterval_NUD);
            COLDeterminationIntervalHoursNUD.ValueChanged += new EventHandler(COLDeterminationInterval_NUD);
            COLDeterminationIntervalMinsNUD.ValueChanged += new EventHandler(COLDeterminationInterval_NUD);

        }



        /// <summary>
        /// Runs when any In Motion spinner changes. It first adjusts the In Motion hour and minute
        /// limits and applies the 5-minute floor with handlers detached, then reattaches them. It
        /// then validates against the input interval, the inside-area interval, At Rest and
        /// Position Check, and raises one combined alert unless a load is in progress.
        /// </summary>
        private void intervalOutsideCOLInMotion_NUD(object sender, System.EventArgs e)
        {

            StringBuilder errorStr = new StringBuilder("");

            // Make sure intevalOutsideCOLInMotion_NUD is less than intervalOutsideCOLAtRest_NUD  
            intervalOutsideCOLInMotionDaysNUD.ValueChanged -= new EventHandler(intervalOutsideCOLInMotion_NUD);
            intervalOutsideCOLInMotionHoursNUD.ValueChanged -= new EventHandler(intervalOutsideCOLInMotion_NUD);
            intervalOutsideCOLInMotionMinsNUD.ValueChanged -= new EventHandler(intervalOutsideCOLInMotion_NUD);
            intervalInsideCOLDaysNUD.ValueChanged -= new EventHandler(intervalInsideCOL_NUD);
            intervalInsideCOLHoursNUD.ValueChanged -= new EventHandler(intervalInsideCOL_NUD);
            intervalInsideCOLMinsNUD.ValueChanged -= new EventHandler(intervalInsideCOL_NUD);
            intervalOutsideCOLAtRestDaysNUD.ValueChanged -= new EventHandler(intervalOutsideCOLAtRest_NUD);
            intervalOutsideCOLAtRestHoursNUD.ValueChanged -= new EventHandler(intervalOutsideCOLAtRest_NUD);
            intervalOutsideCOLAtRestMinsNUD.ValueChanged -= new EventHandler(intervalOutsideCOLAtRest_NUD);
            COLDeterminationIntervalDaysNUD.ValueChanged -= new EventHandler(COLDeterminationInterval_NUD);
            COLDeterminationIntervalHoursNUD.ValueChanged -= new EventHandler(COLDeterminationInterval_NUD);
            COLDeterminationIntervalMinsNUD.ValueChanged -= new EventHandler(COLDeterminationInterval_NUD);

            // One day or more of In Motion forces hours and minutes to zero, because lowering a
            // NumericUpDown Maximum below its Value lowers the Value, so In Motion of a day or
            // more is whole days only. The clamping code further down widens these limits again
            // before it writes hours and minutes.
            if (sender.Equals(intervalOutsideCOLInMotionDaysNUD))
            {
                if (intervalOutsideCOLInMotionDaysNUD.Value >= 1)
                {
                    intervalOutsideCOLInMotionHoursNUD.Maximum = 0;
                    intervalOutsideCOLInMotionMinsNUD.Maximum = 0;
                }
                else
                {
                    intervalOutsideCOLInMotionHoursNUD.Maximum = 23;
                    intervalOutsideCOLInMotionMinsNUD.Maximum = 59;
                }
            }


            // The In Motion minimum is 5 minutes when days and hours are zero; for example 0/0/2
            // becomes 0/0/5.
            if ((intervalOutsideCOLInMotionDaysNUD.Value == 0) && (intervalOutsideCOLInMotionHoursNUD.Value == 0) && (intervalOutsideCOLInMotionMinsNUD.Value < 5))
                intervalOutsideCOLInMotionMinsNUD.Value = 5;


            // Records the totals before the validation below runs, reflecting only the floor and
            // limit adjustments made so far.
            last_COL_In_Motion_time_in_minutes = intervalOutsideCOLInMotionDaysNUD.Value * 24 * 60 + intervalOutsideCOLInMotionHoursNUD.Value * 60 + intervalOutsideCOLInMotionMinsNUD.Value;
            last_COL_At_Rest_time_in_minutes = intervalOutsideCOLAtRestDaysNUD.Value * 24 * 60 + intervalOutsideCOLAtRestHoursNUD.Value * 60 + intervalOutsideCOLAtRestMinsNUD.Value;
            last_COL_Determination_time_in_minutes = COLDeterminationIntervalDaysNUD.Value * 24 * 60 + COLDeterminationIntervalHoursNUD.Value * 60 + COLDeterminationIntervalMinsNUD.Value;
            last_COL_Interval_Inside_time_in_minutes = intervalInsideCOLDaysNUD.Value * 24 * 60 + intervalInsideCOLHoursNUD.Value * 60 + intervalInsideCOLMinsNUD.Value;

            // Handlers are reattached here, before the validation below. Each Value written by the
            // clamps therefore raises ValueChanged and runs the matching handler again with the
            // new value: this method for In Motion spinners, COLDeterminationInterval_NUD for
            // Position Check ones.
            intervalOutsideCOLInMotionDaysNUD.ValueChanged += new EventHandler(intervalOutsideCOLInMotion_NUD);
            intervalOutsideCOLInMotionHoursNUD.ValueChanged += new EventHandler(intervalOutsideCOLInMotion_NUD);
            intervalOutsideCOLInMotionMinsNUD.ValueChanged += new EventHandler(intervalOutsideCOLInMotion_NUD);
            intervalInsideCOLDaysNUD.ValueChanged += new EventHandler(intervalInsideCOL_NUD);
            intervalInsideCOLHoursNUD.ValueChanged += new EventHandler(intervalInsideCOL_NUD);
            intervalInsideCOLMinsNUD.ValueChanged += new EventHandler(intervalInsideCOL_NUD);
            intervalOutsideCOLAtRestDaysNUD.ValueChanged += new EventHandler(intervalOutsideCOLAtRest_NUD);
            intervalOutsideCOLAtRestHoursNUD.ValueChanged += new EventHandler(intervalOutsideCOLAtRest_NUD);
            intervalOutsideCOLAtRestMinsNUD.ValueChanged += new EventHandler(intervalOutsideCOLAtRest_NUD);
            COLDeterminationIntervalDaysNUD.ValueChanged += new EventHandler(COLDeterminationInterval_NUD);
            COLDeterminationIntervalHoursNUD.ValueChanged += new EventHandler(COLDeterminationInterval_NUD);
            COLDeterminationIntervalMinsNUD.ValueChanged += new EventHandler(COLDeterminationInterval_NUD);

            // These totals are taken after the 5-minute floor and limit changes above, and are not
            // recomputed after any correction further down.
            decimal intervalOutsideCOLInMotionTimeInMinutes = intervalOutsideCOLInMotionDaysNUD.Value * 24 * 60 + intervalOutsideCOLInMotionHoursNUD.Value * 60 + intervalOutsideCOLInMotionMinsNUD.Value;
            decimal intervalOutsideCOLAtRestTimeInMinutes = intervalOutsideCOLAtRestDaysNUD.Value * 24 * 60 + intervalOutsideCOLAtRestHoursNUD.Value * 60 + intervalOutsideCOLAtRestMinsNUD.Value;
            decimal COLDeterminationTimeInMinutes = COLDeterminationIntervalDaysNUD.Value * 24 * 60 + COLDeterminationIntervalHoursNUD.Value * 60 + COLDeterminationIntervalMinsNUD.Value;
            decimal intervalInsideCOLInMinutes = intervalInsideCOLDaysNUD.Value * 24 * 60 + intervalInsideCOLHoursNUD.Value * 60 + intervalInsideCOLMinsNUD.Value;
            // The input interval uses the same minutes formula as the others, written as
            // days*60*24.
            decimal inputIntervalInMinutes = inputIntervalDaysNUD.Value * 60 * 24 + inputIntervalHoursNUD.Value * 60 + inputIntervalMinsNUD.Value;

            // For the comparisons only, a zero or above-1440 In Motion total is treated as 1440
            // minutes; the spinners are not changed by this. For example, 2 days (2880) is
            // compared as 1440.
            if (intervalOutsideCOLInMotionTimeInMinutes == 0 || intervalOutsideCOLInMotionTimeInMinutes > 1440)
                intervalOutsideCOLInMotionTimeInMinutes = 1440;

            // When any input or vibration interval check box is ticked, In Motion may not be
            // shorter than the input interval: input 30 minutes with In Motion 10 sets In Motion
            // to 0/0/30. This case sets errorFlaggedInMotLessThanUndState and writes a log line
            // instead of adding to the alert text.
            if (input1Interval_EnabledCheckBox.Checked || input2Interval_EnabledCheckBox.Checked || vibInterval_EnabledCheckBox.Checked)
                if (intervalOutsideCOLInMotionTimeInMinutes < inputIntervalInMinutes)
                {
                    errorFlaggedInMotLessThanUndState = true;
                    logWrite.generalLogWriting("*105************************INVALID WARNING***********************************");
                    intervalOutsideCOLInMotionDaysNUD.Value = inputIntervalDaysNUD.Value;
                    intervalOutsideCOLInMotionHoursNUD.Value = inputIntervalHoursNUD.Value;
                    intervalOutsideCOLInMotionMinsNUD.Value = inputIntervalMinsNUD.Value;
                }

            // In Reduced mode only the inside-area rule is applied to In Motion; the At Rest rule
            // is checked only in Theft mode below.
            if (modeOfOperation == Mode_Of_Operation.Reduced)
                if (intervalOutsideCOLInMotionTimeInMinutes > intervalInsideCOLInMinutes)
                {
                    errorStr.AppendLine("It is invalid to have the In Motion Interval larger than the Message Interval inside Change of Location Area.");
                    intervalOutsideCOLInMotionDaysNUD.Value = intervalInsideCOLDaysNUD.Value;
                    if ((intervalOutsideCOLInMotionHoursNUD.Maximum == 0 || intervalOutsideCOLInMotionMinsNUD.Maximum == 0) && (intervalInsideCOLDaysNUD.Value > 0 || intervalInsideCOLHoursNUD.Value > 0 || intervalInsideCOLMinsNUD.Value > 0))
                    {
                        intervalOutsideCOLInMotionHoursNUD.Maximum = 23;
                        intervalOutsideCOLInMotionMinsNUD.Maximum = 59;
                    }
                    intervalOutsideCOLInMotionHoursNUD.Value = intervalInsideCOLHoursNUD.Value;
                    intervalOutsideCOLInMotionMinsNUD.Value = intervalInsideCOLMinsNUD.Value;

                }



            // Same two Theft-mode corrections as in the At Rest handler, using the totals taken
            // before the input-interval correction above.
            if (modeOfOperation == Mode_Of_Operation.Theft)
            {

                if ((intervalOutsideCOLInMotionTimeInMinutes >= intervalOutsideCOLAtRestTimeInMinutes && outsideCOLAtRestIntervalCheckBox.Checked) || (intervalOutsideCOLInMotionTimeInMinutes > intervalInsideCOLInMinutes))
                {
                    if (intervalOutsideCOLInMotionTimeInMinutes >= intervalOutsideCOLAtRestTimeInMinutes && outsideCOLAtRestIntervalCheckBox.Checked)
                    {
                        errorStr.AppendLine("It is invalid to have the In Motion Interval greater than or equal to the At Rest Interval.");



                        // Example: At Rest 60 and In Motion 60 with the box ticked gives 59,
                        // written as 0 days, 0 hours, 59 minutes.
                        if (intervalOutsideCOLAtRestTimeInMinutes > 0)
                            intervalOutsideCOLAtRestTimeInMinutes--;

                        intervalOutsideCOLInMotionDaysNUD.Value = Math.Floor(Convert.ToDecimal(intervalOutsideCOLAtRestTimeInMinutes / 24 / 60));
                        if ((intervalOutsideCOLInMotionHoursNUD.Maximum == 0 || intervalOutsideCOLInMotionMinsNUD.Maximum == 0) && (intervalOutsideCOLAtRestDaysNUD.Value > 0 || intervalOutsideCOLAtRestHoursNUD.Value > 0 || intervalOutsideCOLAtRestMinsNUD.Value > 0))
                        {
                            intervalOutsideCOLInMotionHoursNUD.Maximum = 23;
                            intervalOutsideCOLInMotionMinsNUD.Maximum = 59;
                        }

                        intervalOutsideCOLInMotionHoursNUD.Value = Math.Floor(Convert.ToDecimal((intervalOutsideCOLAtRestTimeInMinutes - intervalOutsideCOLInMotionDaysNUD.Value * 24 * 60) / 60));
                        // Minutes are derived from the spinner values just written, so days and
                        // hours must be set first for the remainder to come out right.
                        intervalOutsideCOLInMotionMinsNUD.Value = Math.Floor(Convert.ToDecimal(intervalOutsideCOLAtRestTimeInMinutes - intervalOutsideCOLInMotionDaysNUD.Value * 24 * 60 - intervalOutsideCOLInMotionHoursNUD.Value * 60));
                    }

                    if (intervalOutsideCOLInMotionTimeInMinutes > intervalInsideCOLInMinutes)
                    {
                        errorStr.AppendLine("It is invalid to have the In Motion Interval larger than the Message Interval inside Change of Location Area.");
                        intervalOutsideCOLInMotionDaysNUD.Value = intervalInsideCOLDaysNUD.Value;

                        if ((intervalOutsideCOLInMotionHoursNUD.Maximum == 0 || intervalOutsideCOLInMotionMinsNUD.Maximum == 0) && (intervalInsideCOLDaysNUD.Value > 0 || intervalInsideCOLHoursNUD.Value > 0 || intervalInsideCOLMinsNUD.Value > 0))
                        {
                            intervalOutsideCOLInMotionHoursNUD.Maximum = 23;
                            intervalOutsideCOLInMotionMinsNUD.Maximum = 59;
                        }
                        intervalOutsideCOLInMotionHoursNUD.Value = intervalInsideCOLHoursNUD.Value;
                        intervalOutsideCOLInMotionMinsNUD.Value = intervalInsideCOLMinsNUD.Value;
                    }

                }

            }

            // As in the At Rest handler, Position Check may not exceed the inside-area interval in
            // any mode.
            if ((COLDeterminationTimeInMinutes > intervalInsideCOLInMinutes))
            {
                errorStr.AppendLine("It is invalid to have the Position Check Interval larger than the Message Interval inside Change of Location Area.");
                COLDeterminationIntervalDaysNUD.Value = intervalInsideCOLDaysNUD.Value;

                if ((COLDeterminationIntervalHoursNUD.Maximum == 0 || COLDeterminationIntervalMinsNUD.Maximum == 0) && (intervalInsideCOLDaysNUD.Value > 0 || intervalInsideCOLHoursNUD.Value > 0 || intervalInsideCOLMinsNUD.Value > 0))
                {
                    COLDeterminationIntervalHoursNUD.Maximum = 23;
                    COLDeterminationIntervalMinsNUD.Maximum = 59;
                }

                COLDeterminationIntervalHoursNUD.Value = intervalInsideCOLHoursNUD.Value;
                COLDeterminationIntervalMinsNUD.Value = intervalInsideCOLMinsNUD.Value;

            }

            // Alerts are skipped while loadOrReset is true, which the load handler sets for its
            // whole run.
            if (!loadOrReset)
            {
                if (errorStr.ToString() != "")
                {
                    newMessageMessBox.Hide();
                    this.Refresh();
                    displayMessage(errorStr.ToString(), "Invalid Settings Alert");
                }
            }
        }

        /// <summary>
        /// Loads a profile chosen in geminiLoadFileDialog into fileReadBuffer, verifies it and
        /// applies it to the form. loadOrReset is forced true for the duration and the saved value
        /// is put back on every exit path, so any new early return must restore it too.
        /// </summary>
        private void loadConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Keeping the previous value lets each exit restore it rather than forcing it to
            // false.
            bool saveLoadOrReset = loadOrReset;
            loadOrReset = true;
            this.Refresh();
            // The form is repainted and the thread paused for 100 ms before the file dialog opens.
            Thread.Sleep(100);

            // Marks the file as the longer, non-0xaa layout.
            bool openingOldProfile = false;

            if (geminiLoadFileDialog.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = File.OpenRead(geminiLoadFileDialog.FileName))
                {
                    using (BinaryReader reader = new BinaryReader(fs))
                    {
                        // The first byte chooses the layout. With 0xaa the buffer is 71 bytes and
                        // up to 66 more bytes are read into indices 1 to 66. Otherwise the buffer
                        // is 95 bytes, index 0 is recorded as 0xab whatever byte was read, and up
                        // to 94 bytes fill indices 1 to 94.
                        if (fs.ReadByte() == 0xaa)
                        {
                            Array.Resize<byte>(ref fileReadBuffer, 71);
                            fileReadBuffer[0] = 0xaa;
                            fs.Read(fileReadBuffer, 1, 66);
                        }
                        else
                        {
                            Array.Resize<byte>(ref fileReadBuffer, 95);
                            fileReadBuffer[0] = 0xab;
                            fs.Read(fileReadBuffer, 1, 94);
                            openingOldProfile = true;
                        }
                    }
                }
            }
            else
            {
                // Cancelling the dialog restores the flag and leaves the form unchanged.
                loadOrReset = saveLoadOrReset;
                return;
            }

            // Centres the wait box over the form: a 600-pixel-wide form at X 100 with a 200-pixel
            // box gives 100 + (600 − 200)/2 = 300.
            newMessageMessBox.Location = new Point(this.Location.X + (this.Width - newMessageMessBox.Width) / 2, this.Location.Y + (this.Height - newMessageMessBox.Height) / 2);
            newMessageMessBox.myMessageBoxLabel.Text = "Unit loading Configuration from file.\nPlease wait until operation is complete.";
            newMessageMessBox.Show();
            newMessageMessBox.Activate();
            newMessageMessBox.Refresh();
            Thread.Sleep(100);

            // The header must be 0xaa or 0xab and the CRC check over the full buffer length must
            // pass; otherwise the error box is shown and nothing is applied.
            if ((fileReadBuffer[0] != 0xab && fileReadBuffer[0] != 0xaa) || CRCFunctions.Check24CRC(fileReadBuffer, fileReadBuffer.Length) == false)
            {
                MessageBox.Show("Configuration file has been incorrectly modified\nand/or damaged or the profile was built for the ESN Range other ESN Range\n |Error 102", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                newMessageMessBox.Hide();
                this.Refresh();
                loadOrReset = saveLoadOrReset;
                return;
            }

            // Each parameter group is copied into byteArray and passed to parameterChecking with a
            // group name; OpConfig is bytes 1 to 40 of the buffer.
            byte[] byteArray = new byte[40];
            Array.ConstrainedCopy(fileReadBuffer, 1, byteArray, 0, byteArray.Length);

            if (parameterChecking(byteArray, "OpConfig") == false)
            {
                MessageBox.Show("Configuration file\nhas invalid parameters", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                newMessageMessBox.Hide();
                this.Refresh();
                loadOrReset = saveLoadOrReset;
                return;
            }

            // Array.Resize keeps the old content, but the copy overwrites all 44 bytes. Motion is
            // bytes 37 to 80 (37 + 44 − 1), overlapping the last four OpConfig bytes.
            Array.Resize<byte>(ref byteArray, 44);
            Array.ConstrainedCopy(fileReadBuffer, 37, byteArray, 0, byteArray.Length);

            if (parameterChecking(byteArray, "Motion") == false)
            {
                MessageBox.Show("Configuration file\nhas invalid parameters", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                newMessageMessBox.Hide();
                this.Refresh();
                loadOrReset = saveLoadOrReset;
                return;
            }

            // The Accum/Count group starts at offset 71 in both layouts: 10 bytes (71 to 80) for
            // 0xaa and 17 bytes (71 to 87) for the other.
            if (fileReadBuffer[0] == 0xaa)
            {
                Array.Resize<byte>(ref byteArray, 10);
                Array.ConstrainedCopy(fileReadBuffer, 71, byteArray, 0, byteArray.Length);

                if (parameterChecking(byteArray, "Accum/Count") == false)
                {
                    MessageBox.Show("Configuration file\nhas invalid parameters", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    newMessageMessBox.Hide();
                    this.Refresh();
                    loadOrReset = saveLoadOrReset;
                    return;
                }
                // For 0xaa files these message-type fields and VibInputSetup in
                // geminiAccumCountParameters are zeroed here, before updateParams runs.
                geminiAccumCountParameters.MessageTypeToD01 = 0;
                geminiAccumCountParameters.MessageTypeToD23 = 0;
                geminiAccumCountParameters.MessageTypeToD45 = 0;
                geminiAccumCountParameters.MessageTypeToD67 = 0;
                geminiAccumCountParameters.MessageTypeToD89 = 0;
                geminiAccumCountParameters.MessageTypeToD1011 = 0;
                geminiAccumCountParameters.VibInputSetup = 0;
            }
            else
            {
                Array.Resize<byte>(ref byteArray, 17);
                Array.ConstrainedCopy(fileReadBuffer, 71, byteArray, 0, byteArray.Length);

                if (parameterChecking(byteArray, "Accum/Count") == false)
                {
                    MessageBox.Show("Configuration file\nhas invalid parameters", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    newMessageMessBox.Hide();
                    this.Refresh();
                    loadOrReset = saveLoadOrReset;
                    return;
                }
            }

            // Accelerometer is bytes 88 to 91.
            Array.Resize<byte>(ref byteArray, 4);
            Array.ConstrainedCopy(fileReadBuffer, 88, byteArray, 0, byteArray.Length);

            if (parameterChecking(byteArray, "Accelerometer") == false)
            {
                MessageBox.Show("Configuration file\nhas invalid parameters", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                newMessageMessBox.Hide();
                this.Refresh();
                loadOrReset = saveLoadOrReset;
                return;
            }

            // Array.Clone gives updateParams its own copy of the bytes; resetFormParameters and
            // updateFormParametersFromDevice run after it, with tracking mode forced in between.
            updateParams((byte[])fileReadBuffer.Clone());
            resetFormParameters();
            logWrite.generalLogWriting("LINE 4090");

            // Setting Checked does not raise Click, so the click handler is called directly to
            // apply tracking mode; the first tab is then selected.
            trackingModeRadioButton.Checked = true;
            trackingModeRadioButton_Click(this, EventArgs.Empty);
            mainTabControl.SelectedIndex = 0;

            updateFormParametersFromDevice(myESNVariable);

            // The Change of Location range warning is shown only in Reduced or Theft mode; the
            // Motion Distance warning shows whenever IsOldParameter1 is set.
            if (IsOldParameter)
            {
                if (modeOfOperation == Mode_Of_Operation.Reduced || modeOfOperation == Mode_Of_Operation.Theft)
                    MessageBox.Show("Change of Location Range of < 100 meters is no longer valid.\nMinimum of 100 meters has been loaded into Program only and not saved to Configuration Profile.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (IsOldParameter1)
            {
                    MessageBox.Show("Motion Distance of < 100 meters is no longer valid.\nMinimum of 100 meters has been loaded into Program only and not saved to Configuration Profile.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                 
            }
            newMessageMessBox.Hide();
            this.Refresh();
            // Both flags are cleared so the warnings appear only for the load that set them, then
            // loadOrReset is restored.
            IsOldParameter = false; IsOldParameter1 = false;
            loadOrReset = saveLoadOrReset;
        }
    }
}
