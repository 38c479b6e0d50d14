/*
 * Converts the settings chosen on the configuration form into the parameter objects sent to units,
 * and packs the stored configuration into a checksummed byte buffer. The two retrieve methods read
 * checkboxes, radio buttons and day/hour/minute spinners. They turn them into minute counts and
 * bit flags on the shared geminiOperationalConfigParameters, geminiMotionCOLParameters and
 * smartOneCMotionCOLParameters objects, changing bits in the values already held there.
 * sendConfigurationParameters runs these and the accumulate/accelerometer retrieves, bundles the
 * results with the listed units and hands them to ProgrammingData. It then opens the programming
 * dialog on a new thread. updateFileWriteBuffer lays the stored config blocks end to end and
 * appends a CRC-24.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SMARTONEB
{
    public partial class geminiConfigToolForm : Form
    {
        /// <summary>
        /// Fills the motion/change-of-location parameters for both device families from the same
        /// controls, so the Gemini and SmartOne C objects differ only in the motion-sensing bits
        /// set further down. Each interval is days*1440 + hours*60 + minutes; for example 1 day 2 h
        /// 30 min gives 1590. Convert.ToUInt16 throws OverflowException if the total exceeds 65535
        /// minutes.
        /// </summary>
        private void retrieveMotionCOLConfigParameters()
        {
            //motion
            //we only care about the current in motion interval if we're in tracking mode
            //if we're in tracking mode and we don't want motion enabled, set it to zero
            //if we're in tracking mode and we do, set it according to the nuds
            if (trackingModeRadioButton.Checked)
            {
                // In tracking mode the in-motion interval is used only when the in-motion message
                // box is checked and "with motion reporting" is selected; in every other tracking
                // case it is 0.
                geminiMotionCOLParameters.InMotionInterval = ((inMotionMessageCheckBox.Checked) && wMotionReportingRadioButton.Checked) ? Convert.ToUInt16((inMotionIntervalDaysNUD.Value * 60 * 24) + (inMotionIntervalHoursNUD.Value * 60) + inMotionIntervalMinsNUD.Value) : Convert.ToUInt16(0);
                smartOneCMotionCOLParameters.InMotionInterval = ((inMotionMessageCheckBox.Checked) && wMotionReportingRadioButton.Checked) ? Convert.ToUInt16((inMotionIntervalDaysNUD.Value * 60 * 24) + (inMotionIntervalHoursNUD.Value * 60) + inMotionIntervalMinsNUD.Value) : Convert.ToUInt16(0);
            }
            //else we're in change of location mode and we know the intervalmotion nuds are enabled, so set it according to the nuds
            else
            {
                // Outside tracking mode the in-motion interval comes from the separate outside-COL
                // in-motion spinners, with no checkbox to gate it.
                geminiMotionCOLParameters.InMotionInterval = Convert.ToUInt16((intervalOutsideCOLInMotionDaysNUD.Value * 60 * 24) + (intervalOutsideCOLInMotionHoursNUD.Value * 60) + intervalOutsideCOLInMotionMinsNUD.Value);
                smartOneCMotionCOLParameters.InMotionInterval = Convert.ToUInt16((intervalOutsideCOLInMotionDaysNUD.Value * 60 * 24) + (intervalOutsideCOLInMotionHoursNUD.Value * 60) + intervalOutsideCOLInMotionMinsNUD.Value);
            }
            // A cleared checkbox stores 0 rather than the spinner total, both here and for the
            // replace-battery interval below.
            geminiMotionCOLParameters.StatisticsInterval = (statisticsIntervalCheckBox.Checked) ? Convert.ToUInt16((statisticsIntervalDaysNUD.Value * 60 * 24) + (statisticsIntervalHoursNUD.Value * 60) + statisticsIntervalMinsNUD.Value) : Convert.ToUInt16(0);
            smartOneCMotionCOLParameters.StatisticsInterval = (statisticsIntervalCheckBox.Checked) ? Convert.ToUInt16((statisticsIntervalDaysNUD.Value * 60 * 24) + (statisticsIntervalHoursNUD.Value * 60) + statisticsIntervalMinsNUD.Value) : Convert.ToUInt16(0);

            geminiMotionCOLParameters.ReplaceBatteryInterval = (replaceBatteryIntervalCheckBox.Checked) ? Convert.ToUInt16((replaceBatteryIntervalDaysNUD.Value * 60 * 24) + (replaceBatteryIntervalHoursNUD.Value * 60) + replaceBatteryIntervalMinsNUD.Value) : Convert.ToUInt16(0);
            smartOneCMotionCOLParameters.ReplaceBatteryInterval = (replaceBatteryIntervalCheckBox.Checked) ? Convert.ToUInt16((replaceBatteryIntervalDaysNUD.Value * 60 * 24) + (replaceBatteryIntervalHoursNUD.Value * 60) + replaceBatteryIntervalMinsNUD.Value) : Convert.ToUInt16(0);

            // we can overwrite the motion bitflags
            geminiMotionCOLParameters.MotionBitFlags = 0;
            // Both flag bytes are zeroed first, so the branches below build them from scratch and
            // no earlier setting carries over.
            smartOneCMotionCOLParameters.MotionBitFlagsC = 0;
            // Bit 7 marks motion reporting and bits 0–1 give the mode: 01 for change of location,
            // 10 for relocation, and 11 for relocation with the at-rest message. Tracking without
            // motion reporting leaves the byte at 0.
            if ((trackingModeRadioButton.Checked) && (wMotionReportingRadioButton.Checked))
            {
                geminiMotionCOLParameters.MotionBitFlags |= (0b10000000);// with motion reporting we set the motion reporting bit
                smartOneCMotionCOLParameters.MotionBitFlagsC |= (0b10000000);
            }
            else if ((trackingModeRadioButton.Checked) && (woMotionReportingRadioButton.Checked))
            {
                // The byte was just zeroed, so this AND leaves it at 0.
                geminiMotionCOLParameters.MotionBitFlags &= (0b01111111); // without motion reporting we clear the motion reporting bit
                smartOneCMotionCOLParameters.MotionBitFlagsC &= (0b01111111); // without motion reporting we clear the motion reporting bit
            }
            else if (changeOfLocationModeRadioButton.Checked)
            {
                geminiMotionCOLParameters.MotionBitFlags |= (0b10000001);
                smartOneCMotionCOLParameters.MotionBitFlagsC |= (0b10000001);
            }
            else if (relocationModeRadioButton.Checked)
            {
                // The at-rest message checkbox only picks between 0b10000010 and 0b10000011; bit 7
                // is set in both cases.
                if (!relocationAtRestMessageCheckBox.Checked)
                {
                    geminiMotionCOLParameters.MotionBitFlags |= (0b10000010);
                    smartOneCMotionCOLParameters.MotionBitFlagsC |= (0b10000010);
                }
                else
                {
                    geminiMotionCOLParameters.MotionBitFlags |= (0b10000011);
                    smartOneCMotionCOLParameters.MotionBitFlagsC |= (0b10000011);
                }
            }

            //we set the motion bitflags for the selected motion sensing option
            //if we're in tracking mode and we want to go into motion reporting, or
            //if we're in a different mode
            if ((trackingModeRadioButton.Checked && wMotionReportingRadioButton.Checked) || !trackingModeRadioButton.Checked)
            {
                // The chosen motion-sensing option is shifted left two places so it sits above the
                // mode bits. SmartOne C takes myGemFormS1CMotion and Gemini takes
                // myGemFormVibSensorMotion. Convert.ToByte throws if the shifted value exceeds
                // 255.
                smartOneCMotionCOLParameters.MotionBitFlagsC |= (Convert.ToByte(Convert.ToInt32(myGemFormS1CMotion) << 2));
                geminiMotionCOLParameters.MotionBitFlags |= (Convert.ToByte(Convert.ToInt32(myGemFormVibSensorMotion) << 2));
            }
            else
            {
                // Tracking without motion reporting gets the fixed pattern 0b00110000, bits 4 and
                // 5, in place of a shifted option.
                geminiMotionCOLParameters.MotionBitFlags |= (Convert.ToByte(0b00110000));
                smartOneCMotionCOLParameters.MotionBitFlagsC |= (Convert.ToByte(0b00110000));
            }
            //setting interval_InsideCOL
            geminiMotionCOLParameters.InCOLSOLVInterval = ((!trackingModeRadioButton.Checked) && (insideCOLIntervalEnabledCheckBox.Checked)) ? Convert.ToUInt16((intervalInsideCOLDaysNUD.Value * 60 * 24) + (intervalInsideCOLHoursNUD.Value * 60) + intervalInsideCOLMinsNUD.Value) : Convert.ToUInt16(0);
            // The inside-COL interval is nonzero only outside tracking mode and with its enable
            // box checked.
            smartOneCMotionCOLParameters.InCOLSOLVInterval = ((!trackingModeRadioButton.Checked) && (insideCOLIntervalEnabledCheckBox.Checked)) ? Convert.ToUInt16((intervalInsideCOLDaysNUD.Value * 60 * 24) + (intervalInsideCOLHoursNUD.Value * 60) + intervalInsideCOLMinsNUD.Value) : Convert.ToUInt16(0);
            //Configuration for Tracking Mode
            if (trackingModeRadioButton.Checked)
            {
                // Tracking mode uses fixed values: no COL determination interval, a square size of
                // 200 and 0 for TXTimesHighPriority.
                geminiMotionCOLParameters.InCOLSOVInterval = 0;
                geminiMotionCOLParameters.COLSquareSize = 200;
                geminiMotionCOLParameters.TXTimesHighPriority = 0;

                smartOneCMotionCOLParameters.InCOLSOVInterval = 0;
                smartOneCMotionCOLParameters.COLSquareSize = 200;
                smartOneCMotionCOLParameters.TXTimesHighPriority = 0;
            }
            //Configuration for anything else
            else
            {
                // Other modes take the COL determination interval from its spinners and the square
                // size from insideCOLSquareMeters, and set TXTimesHighPriority to 1.
                geminiMotionCOLParameters.InCOLSOVInterval = Convert.ToUInt16((COLDeterminationIntervalDaysNUD.Value * 60 * 24) + (COLDeterminationIntervalHoursNUD.Value * 60) + COLDeterminationIntervalMinsNUD.Value);
                geminiMotionCOLParameters.COLSquareSize = Convert.ToUInt16(this.insideCOLSquareMeters);
                geminiMotionCOLParameters.TXTimesHighPriority = 1;

                smartOneCMotionCOLParameters.InCOLSOVInterval = Convert.ToUInt16((COLDeterminationIntervalDaysNUD.Value * 60 * 24) + (COLDeterminationIntervalHoursNUD.Value * 60) + COLDeterminationIntervalMinsNUD.Value);
                smartOneCMotionCOLParameters.COLSquareSize = Convert.ToUInt16(this.insideCOLSquareMeters);
                smartOneCMotionCOLParameters.TXTimesHighPriority = 1;
            }

            //loads information from gemConfigTool into Gemini memory structure
            geminiMotionCOLParameters.Attack = Convert.ToByte(myGemFormVibMotion);
            // Attack and Decay take form-level values and are the same for both device families.
            // MotionSquareSize is always 200.
            geminiMotionCOLParameters.Decay = Convert.ToByte(myGemFormLackingVibMotion);
            geminiMotionCOLParameters.MotionSquareSize = 200;


            smartOneCMotionCOLParameters.Attack = Convert.ToByte(myGemFormVibMotion);
            smartOneCMotionCOLParameters.Decay = Convert.ToByte(myGemFormLackingVibMotion);
            smartOneCMotionCOLParameters.MotionSquareSize = 200;
        }

        /// <summary>
        /// Builds the operational parameters (channel flags, input setups, contact and reporting
        /// intervals) on geminiOperationalConfigParameters. Most bits are set or cleared in place,
        /// so a bit this method does not touch keeps whatever value the object already held.
        /// </summary>
        private void retrieveOperationalConfigParameters() 
        {
            // Bit 7 of Channel_Interval is set only for a times-of-day message in tracking mode.
            if (timesOfDayMessageRadioButton.Checked && trackingModeRadioButton.Checked)
                geminiOperationalConfigParameters.Channel_Interval |= (0b10000000);
            else
                geminiOperationalConfigParameters.Channel_Interval &= (0b01111111);
            // Bit 4 is always set here. sendConfigurationParameters later rewrites only the low
            // four bits, so this bit survives.
            geminiOperationalConfigParameters.Channel_Interval |= 0x10;// want it on for alerting, turn off for silent
            // Bit 5 follows the accumulate/count vibration box; 0xdf clears exactly that bit.
            if (accumulateCountVibrationCheckBox.Checked)
                geminiOperationalConfigParameters.Channel_Interval |= (0x20);// want it on for alert
            else
                geminiOperationalConfigParameters.Channel_Interval &= (0xdf);

            // Input1Setup is rebuilt only when at least one input-1 feature is enabled; otherwise
            // the whole byte is zeroed. Bit layout: 0 closes, 1 opens, 2 send without GPS, 3
            // accumulate, 4 accumulate/count on open, 5 count, 6 interval, 7 interval on open.
            if ((input1ChangeState_EnabledCheckBox.Checked) || (accumulateInput1CheckBox.Checked) ||
                (input1Interval_EnabledCheckBox.Checked) || (countInput1CheckBox.Checked))
            {
                // With state-change reporting off, only bits 0–1 are cleared, and bit 2 (without
                // GPS) keeps its earlier value.
                if (input1ChangeState_EnabledCheckBox.Checked)
                {
                    if (input1ClosesRadioButton.Checked)
                        geminiOperationalConfigParameters.Input1Setup |= (0b00000001);  // Input is set to "close" state
                    else
                        geminiOperationalConfigParameters.Input1Setup &= 0b11111110;
                    if (input1OpensRadioButton.Checked)
                        geminiOperationalConfigParameters.Input1Setup |= (0b00000010);  // Input is set to "open" state
                    else
                        geminiOperationalConfigParameters.Input1Setup &= 0b11111101;
                    // "Both" ORs in bits 0 and 1 together, so the result is 0b11 whatever the two
                    // checks above did.
                    if (input1BothRadioButton.Checked)
                        geminiOperationalConfigParameters.Input1Setup |= (0b00000011);  // Input is set to "both" states
                    // The combo box is matched by its displayed text, so the option is only
                    // recognised when the text is exactly "Without GPS".
                    if (input1SendMessage_ComboBox.Text == "Without GPS")
                        geminiOperationalConfigParameters.Input1Setup |= (0b00000100);  // Input is set to "send without GPS"
                    else
                        geminiOperationalConfigParameters.Input1Setup &= 0b11111011;
                }
                else
                    geminiOperationalConfigParameters.Input1Setup &= 0b11111100;
                // When neither accumulate nor count is on, bits 3 and 5 are cleared but bit 4, the
                // open/closed choice, is left as it was.
                if (accumulateInput1CheckBox.Checked || countInput1CheckBox.Checked)
                {
                    if (accumulateInput1CheckBox.Checked)
                        geminiOperationalConfigParameters.Input1Setup |= (0b00001000);  // Input 1 is set for "accumulate" property
                    else
                        geminiOperationalConfigParameters.Input1Setup &= 0b11110111;
                    if (countInput1CheckBox.Checked)
                        geminiOperationalConfigParameters.Input1Setup |= (0b00100000);  //Input1 is set for "count" property
                    else
                        geminiOperationalConfigParameters.Input1Setup &= 0b11011111;
                    if (accumulateCountInput1OpenedRadioButton.Checked)
                        geminiOperationalConfigParameters.Input1Setup |= (0b00010000);  // AccumulateCount is set to accumulateCountInput1OpenedRadioButton
                    else
                        geminiOperationalConfigParameters.Input1Setup &= 0b11101111;
                }
                else
                { // if we have an input change state/interval checked
                    geminiOperationalConfigParameters.Input1Setup &= 0b11110111; // for accumulate
                    geminiOperationalConfigParameters.Input1Setup &= 0b11011111; // for count
                }

                // Bit 7, the open/closed choice for interval reporting, is written only when
                // interval reporting is on; otherwise just bit 6 is cleared.
                if (input1Interval_EnabledCheckBox.Checked)
                {
                    geminiOperationalConfigParameters.Input1Setup |= (0b01000000);  // Input is set to "interval" property
                    if (input1IntervalOpenedRadioButton.Checked)
                        geminiOperationalConfigParameters.Input1Setup |= 0b10000000;
                    else
                        geminiOperationalConfigParameters.Input1Setup &= 0b01111111;
                }
                else
                    geminiOperationalConfigParameters.Input1Setup &= 0b10111111;
            }
            else
                geminiOperationalConfigParameters.Input1Setup = 0;

            //input2 settings
            if ((input2ChangeState_EnabledCheckBox.Checked) || (accumulateInput2CheckBox.Checked) || 
                (input2Interval_EnabledCheckBox.Checked) || (countInput2CheckBox.Checked))
            {
                // Same layout and rules as input 1, applied to Input2Setup.
                if (input2ChangeState_EnabledCheckBox.Checked)
                {
                    if (input2ClosesRadioButton.Checked)
                        geminiOperationalConfigParameters.Input2Setup |= (0b00000001);  // Input is set to "close" state
                    else
                        geminiOperationalConfigParameters.Input2Setup &= 0b11111110;
                    if (input2OpensRadioButton.Checked)
                        geminiOperationalConfigParameters.Input2Setup |= (0b00000010);  // Input is set to "open" state
                    else
                        geminiOperationalConfigParameters.Input2Setup &= 0b11111101;
                    if (input2BothRadioButton.Checked)
                        geminiOperationalConfigParameters.Input2Setup |= (0b00000011);  // Input is set to "both" states
                    if (input2SendMessage_ComboBox.Text == "Without GPS")
                        geminiOperationalConfigParameters.Input2Setup |= (0b00000100);  // Input is set to "send without GPS"
                    else
                        geminiOperationalConfigParameters.Input2Setup &= 0b11111011;
                }
                else
                    geminiOperationalConfigParameters.Input2Setup &= 0b11111100;

                if (accumulateInput2CheckBox.Checked || countInput2CheckBox.Checked)
                {
                    if (accumulateInput2CheckBox.Checked)
                        geminiOperationalConfigParameters.Input2Setup |= (0b00001000);  // Input 2 is set for "accumulate" property
                    else
                        geminiOperationalConfigParameters.Input2Setup &= 0b11110111;
                    if (countInput2CheckBox.Checked)
                        geminiOperationalConfigParameters.Input2Setup |= (0b00100000);  //Input2 is set for "count" property
                    else
                        geminiOperationalConfigParameters.Input2Setup &= 0b11011111;
                    if (accumulateCountInput2OpenedRadioButton.Checked)
                        geminiOperationalConfigParameters.Input2Setup |= (0b00010000);  // AccumulateCount is set to accumulateCountInput2OpenedRadioButton
                    else
                        geminiOperationalConfigParameters.Input2Setup &= 0b11101111;
                }
                else
                {
                    geminiOperationalConfigParameters.Input2Setup &= 0b11110111;
                    geminiOperationalConfigParameters.Input2Setup &= 0b11011111;
                }
                
                // For input 2, bit 4 is set or cleared from its radio button on every path through
                // this block, including when accumulate and count are both off.
                if (accumulateCountInput2OpenedRadioButton.Checked)
                    geminiOperationalConfigParameters.Input2Setup |= (0b00010000);  // AccumulateCount is set to accumulateCountInput2OpenedRadioButton
                else
                    geminiOperationalConfigParameters.Input2Setup &= 0b11101111;

                if (input2Interval_EnabledCheckBox.Checked)
                    geminiOperationalConfigParameters.Input2Setup |= (0b01000000);  // Input 2 is set to "interval" property
                else
                    geminiOperationalConfigParameters.Input2Setup &= 0b10111111;
                // For input 2, bit 7 follows its radio button even when interval reporting is off.
                if (input2IntervalOpenedRadioButton.Checked)
                    geminiOperationalConfigParameters.Input2Setup |= 0b10000000;
                else
                    geminiOperationalConfigParameters.Input2Setup &= 0b01111111;
            }
            else
                geminiOperationalConfigParameters.Input2Setup = 0;

            // The input 1, input 2 and vibration interval features share one contact-not-normal
            // interval from the same spinners. It is 0 when none of the three is enabled.
            geminiOperationalConfigParameters.ContactNotNormalInterval = 
                ((input1Interval_EnabledCheckBox.Checked) || 
                 (input2Interval_EnabledCheckBox.Checked) ||
                 (vibInterval_EnabledCheckBox.Checked)) ?
                Convert.ToUInt16((inputIntervalDaysNUD.Value * 60 * 24) + (inputIntervalHoursNUD.Value * 60) + inputIntervalMinsNUD.Value) : Convert.ToUInt16(0);

            // DelayToStart is always 0 here.
            geminiOperationalConfigParameters.DelayToStart = 0;

            // Outside tracking, Interval1 is the outside-COL at-rest interval unless relocation
            // mode is selected or its box is unchecked, in which case it is 0. The value is also
            // written to the general log.
            if (!trackingModeRadioButton.Checked)
            {
                geminiOperationalConfigParameters.Interval1 = ((outsideCOLAtRestIntervalCheckBox.Checked) && (!relocationModeRadioButton.Checked))
                    ? Convert.ToUInt16((intervalOutsideCOLAtRestDaysNUD.Value * 60 * 24) + (intervalOutsideCOLAtRestHoursNUD.Value * 60) + intervalOutsideCOLAtRestMinsNUD.Value) : Convert.ToUInt16(0);
                // write time interval to log file.
                logWrite.generalLogWriting("outsideCOL geminiOperationalConfigParameters.Interval1 " + geminiOperationalConfigParameters.Interval1);
            }
            else
            {
                // In tracking mode Interval1 starts as the first stored time interval, or 0 when
                // the list box is empty. A times-of-day message replaces this below after sorting.
                geminiOperationalConfigParameters.Interval1 = ((timeIntervalListBox.Items.Count > 0)) 
                    ? timeIntervalArray[0] : Convert.ToUInt16(0);
            }

            //------------------only timesOfDay message can have any other interval
            if ((trackingModeRadioButton.Checked) && (timesOfDayMessageRadioButton.Checked))
            {
                //normalize the time intervals and the checkall
                int counter_i = 0;
                // accumulate/location flags - times of day
                for (counter_i = 0; counter_i < accum_loc_array.Length; counter_i++)
                {
                    // Only slots that have a matching list box entry are refreshed. An entry whose
                    // text contains "Accumulate" is flagged true, and slots past the list count
                    // keep their old flags.
                    if (timeIntervalListBox.Items.Count > counter_i)
                    {
                        if (timeIntervalListBox.Items[counter_i].ToString().Contains("Accumulate"))
                            accum_loc_array[counter_i] = true;
                        else
                            accum_loc_array[counter_i] = false;
                    }
                }
                // turn all 0's into 1440's
                counter_i = 0;
                // A value of 0 becomes 1440 (24*60), so when sorting it falls after every other
                // time of day instead of first.
                for (counter_i = 0; counter_i < timeIntervalArray.Length; counter_i++)
                    if (timeIntervalArray[counter_i] == 0)
                        timeIntervalArray[counter_i] = 1440;
                ushort temp;
                bool temp_accum_loc;
                // Bubble sort in ascending order. Each pass x moves the largest remaining value to
                // position Length-x-1, and the 11 passes are enough for 12 entries. The flag array
                // is swapped in step so each accumulate/location flag stays with its time. For
                // example, [600, 0, 65535, …] becomes [600, 1440, 65535, …] after the zero mapping
                // and sorting.
                for (int x = 0; x < (11); x++)
                {
                    for (int y = 0; y < ((timeIntervalArray.Length) - x - 1); y++)
                    {
                        if (timeIntervalArray[y] > timeIntervalArray[y + 1])
                        {
                            temp = timeIntervalArray[y];
                            timeIntervalArray[y] = timeIntervalArray[y + 1];
                            timeIntervalArray[y + 1] = temp;

                            temp_accum_loc = accum_loc_array[y];
                            accum_loc_array[y] = accum_loc_array[y + 1];
                            accum_loc_array[y + 1] = temp_accum_loc;
                        }
                    }
                }
                // Interval1 is set again from the sorted array, so it holds the earliest time, not
                // the first one entered.
                geminiOperationalConfigParameters.Interval1 = ((timeIntervalListBox.Items.Count > 0)) ? timeIntervalArray[0] : Convert.ToUInt16(0);

                // Slots still at 65535 are sent as 0. For the example above, Interval2 is 1440 and
                // Interval3–12 are 0.
                geminiOperationalConfigParameters.Interval2 = ((timeIntervalArray[1] != 65535)) ? timeIntervalArray[1] : Convert.ToUInt16(0);
                geminiOperationalConfigParameters.Interval3 = ((timeIntervalArray[2] != 65535)) ? timeIntervalArray[2] : Convert.ToUInt16(0);
                geminiOperationalConfigParameters.Interval4 = ((timeIntervalArray[3] != 65535)) ? timeIntervalArray[3] : Convert.ToUInt16(0);
                geminiOperationalConfigParameters.Interval5 = ((timeIntervalArray[4] != 65535)) ? timeIntervalArray[4] : Convert.ToUInt16(0);
                geminiOperationalConfigParameters.Interval6 = ((timeIntervalArray[5] != 65535)) ? timeIntervalArray[5] : Convert.ToUInt16(0);
                geminiOperationalConfigParameters.Interval7 = ((timeIntervalArray[6] != 65535)) ? timeIntervalArray[6] : Convert.ToUInt16(0);
                geminiOperationalConfigParameters.Interval8 = ((timeIntervalArray[7] != 65535)) ? timeIntervalArray[7] : Convert.ToUInt16(0);
                geminiOperationalConfigParameters.Interval9 = ((timeIntervalArray[8] != 65535)) ? timeIntervalArray[8] : Convert.ToUInt16(0);
                geminiOperationalConfigParameters.Interval10 = ((timeIntervalArray[9] != 65535)) ? timeIntervalArray[9] : Convert.ToUInt16(0);
                geminiOperationalConfigParameters.Interval11 = ((timeIntervalArray[10] != 65535)) ? timeIntervalArray[10] : Convert.ToUInt16(0);
                geminiOperationalConfigParameters.Interval12 = ((timeIntervalArray[11] != 65535)) ? timeIntervalArray[11] : Convert.ToUInt16(0);
            }
            else
            {
                // Apart from a times-of-day message in tracking mode, Interval2–12 are always
                // cleared.
                geminiOperationalConfigParameters.Interval2 = 0;
                geminiOperationalConfigParameters.Interval3 = 0;
                geminiOperationalConfigParameters.Interval4 = 0;
                geminiOperationalConfigParameters.Interval5 = 0;
                geminiOperationalConfigParameters.Interval6 = 0;
                geminiOperationalConfigParameters.Interval7 = 0;
                geminiOperationalConfigParameters.Interval8 = 0;
                geminiOperationalConfigParameters.Interval9 = 0;
                geminiOperationalConfigParameters.Interval10 = 0;
                geminiOperationalConfigParameters.Interval11 = 0;
                geminiOperationalConfigParameters.Interval12 = 0;
            }
        }

        /// <summary>
        /// Gathers all settings, snapshots them together with the listed units, and starts
        /// programming. The four retrieve calls must come before the assignments below, which hand
        /// over the objects they filled.
        /// </summary>
        private void sendConfigurationParameters()
        {
            // Create a programming information object
            myProgrammingInfo programmingInformation = new myProgrammingInfo();
            // Retrieve all config parameters from form controls
            retrieveOperationalConfigParameters();
            // The two retrieve methods shown here do not call each other, so they can run in
            // either order.
            retrieveMotionCOLConfigParameters();
            retrieveAccumCountConfigParameters();
            retrieveAccelerometerConfigParameters();
            // After all the retrieves, the low four bits of Channel_Interval are forced to 0001.
            // Bits 4–7 set earlier are kept.
            geminiOperationalConfigParameters.Channel_Interval &= 0b11110000;
            geminiOperationalConfigParameters.Channel_Interval |= 0b00000001;
            // CopyTo puts the current item references into a new array. Units added to or removed
            // from the list view afterwards do not change the set handed over.
            int count_onDeck = firmwareESNListView.Items.Count;
            ListViewItem[] unitListViewItems = new ListViewItem[count_onDeck];
            // Copy the ListView items into an array
            // (we want an illusion of deep copy and don't care if a fixed set of data becomes unselected, 
            // so copying a reference to the listview item set is not a problem).
            firmwareESNListView.Items.CopyTo(unitListViewItems, 0);
            // The parameter objects are assigned as references, not rebuilt, so
            // programmingInformation shares the form's parameter objects.
            programmingInformation.unitListViewItems = unitListViewItems;
            programmingInformation.OpParameters = geminiOperationalConfigParameters;
            programmingInformation.MotionParameters = geminiMotionCOLParameters;
            programmingInformation.s1CMotionParameters = smartOneCMotionCOLParameters;
            programmingInformation.AccumParameters = geminiAccumCountParameters;
            programmingInformation.AccelerometerParameters = smartOneCAccelerometerParameters;

            // Copy programming information and configuration parameters to statically defined location
            ProgrammingData.Set(programmingInformation);
            // The update calls follow Set, so they act on the data just stored.
            ProgrammingData.updateAccumCountConfig();
            ProgrammingData.updateOpCfg();
            ProgrammingData.updateMotCfg();
            ProgrammingData.updateMotCfgC();
            ProgrammingData.updateAccConfig();

            // Programming runs on its own thread so this method returns straight away while the
            // dialog is shown there.
            new System.Threading.Thread(new System.Threading.ThreadStart(programmingThreadStart)).Start();
        }

        /// <summary>
        /// Shows the programming dialog that applies the selected configuration parameters to the units
        /// </summary>
        private void programmingThreadStart()
        {
            // ShowDialog blocks this worker thread until the dialog closes, and the using block
            // then disposes the form.
            using (programmingGeminisForm programmingForm = new programmingGeminisForm())
            {
                programmingForm.ShowDialog();
            }
        }

        /// <summary>
        /// The new tab is inserted at the old tab's index before the old one is removed, so it
        /// takes over the old tab's position in the tab strip.
        /// </summary>
        private void switchTab(TabPage newTab, TabPage oldTab)
        {
            // oldTab must be on mainTabControl. Otherwise IndexOf returns -1 and Insert throws.
            int oldTabIndex = this.mainTabControl.TabPages.IndexOf(oldTab);
            this.mainTabControl.TabPages.Insert(oldTabIndex, newTab);
            this.mainTabControl.TabPages.Remove(oldTab);
        }

        /// <summary>
        /// Lays out a file image: byte 0 holds the fixed value 171, and bytes 1–91 hold the config
        /// blocks. Bytes 1–36 hold the operational block, 37–53 motion, 54–70 SmartOne C motion,
        /// 71–87 accumulate/count and 88–91 accelerometer. fileWriteBuffer must hold at least 95
        /// bytes.
        /// </summary>
        private void updateFileWriteBuffer()
        {
            fileWriteBuffer[0] = 171;
            // Copy the operational configuration into the overall parameter buffer
            Array.ConstrainedCopy(myOpConfig.Get(), 3, fileWriteBuffer, 1, 36);
            // Each block is copied from index 3 of its Get() array, skipping that array's first
            // three bytes. ConstrainedCopy throws if a source is too short and then leaves the
            // destination unchanged.
            Array.ConstrainedCopy(myMotionConfig.Get(), 3, fileWriteBuffer, 37, 17);
            Array.ConstrainedCopy(myS1CMotionConfig.Get(), 3, fileWriteBuffer, 54, 17);
            Array.ConstrainedCopy(myAccumConfig.Get(), 3, fileWriteBuffer, 71, 17);

            //adding to the end
            Array.ConstrainedCopy(myAccelerometerConfig.Get(), 3, fileWriteBuffer, 88, 4);

            //calculate the CRC-24 over all the copied fields
            UInt32 CRCValue = CRCFunctions.CalcCRC24(fileWriteBuffer, Convert.ToUInt16(92));
            // The 24-bit CRC over bytes 0–91 is stored low byte first; for example, 0x123456 is
            // written as 0x56, 0x34, 0x12 in bytes 92–94.
            fileWriteBuffer[92] = Convert.ToByte(CRCValue & 0xFF);
            fileWriteBuffer[93] = Convert.ToByte((CRCValue >> 8) & 0xFF);
            fileWriteBuffer[94] = Convert.ToByte((CRCValue >> 16) & 0xFF);
        }
    }
}
