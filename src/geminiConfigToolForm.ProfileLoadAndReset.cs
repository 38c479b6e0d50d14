/*
 * Loads a configuration profile dropped on the form, checks it block by block and resets the form
 * around it, and also copies form settings back into the accumulate/count and accelerometer
 * parameter objects. handleDraggedFile reads the file into the shared fileReadBuffer and tests its
 * CRC. It range-checks each block with parameterChecking, which can patch short square distances
 * in that same buffer, and then hands a clone to updateParams. updateParams unpacks the
 * high-byte-first fields into the B, C, accumulate/count and accelerometer parameter objects. The
 * form is then put to defaults through resetFormParameters and its page resets before
 * updateFormParametersFromDevice runs. mainTabControlIndexProcessing keeps the back/next buttons
 * and the vibration tab pages in step with the tab control, and the two retrieve methods go the
 * other way, from controls and myGemForm fields into the parameter objects.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SMARTONEB
{
    public partial class geminiConfigToolForm : Form
    {
        /// <summary>
        /// Loads the profile at fileName in fixed steps: read, CRC test, range checks for OpConfig,
        /// the B motion block, the C motion block, Accum/Count and Accelerometer, then unpack and
        /// refresh the form. Any failed step shows an error, hides the wait box, restores
        /// loadOrReset and returns, so the parameter objects are only overwritten once every check
        /// has passed.
        /// </summary>
        private void handleDraggedFile(string fileName)
        {
            // loadOrReset is held true for the whole load and put back to its earlier value on
            // every way out.
            bool saveLoadOrReset = loadOrReset;
            loadOrReset = true;
            bool is95ByteLayout = false;

            using (System.IO.FileStream myFs = System.IO.File.OpenRead(fileName))
            {
                using (System.IO.BinaryReader myBinReader = new System.IO.BinaryReader(myFs))
                {
                    // A first byte of 0xAA selects the 67-byte layout. Any other first byte,
                    // including -1 from ReadByte at end of file, selects the 95-byte layout, and
                    // byte 0 is stored as 0xAB whatever was read.
                    if (myFs.ReadByte() == 0xAA)
                    {
                        System.Array.Resize<byte>(ref fileReadBuffer, 67);
                        fileReadBuffer[0] = 0xAA;
                        myFs.Read(fileReadBuffer, 1, 66);
                    }
                    else
                    {
                        System.Array.Resize<byte>(ref fileReadBuffer, 95);
                        fileReadBuffer[0] = 0xAB;
                        myFs.Read(fileReadBuffer, 1, 94);
                        is95ByteLayout = true;
                    }
                }
            }


            // Centres the wait box over the form and shows it. Refresh paints it before the load
            // continues on this thread, and the Sleep then blocks that thread for 100 ms.
            newMessageMessBox.Location = new Point(Location.X + ((Width - newMessageMessBox.Width) / 2), Location.Y + ((Height - newMessageMessBox.Height) / 2));
            newMessageMessBox.StartPosition = FormStartPosition.CenterScreen;
            newMessageMessBox.myMessageBoxLabel.Text = "Unit loading Configuration from file.\nPlease wait until operation is complete.";
            newMessageMessBox.Show();
            newMessageMessBox.Activate();
            newMessageMessBox.Refresh();
            System.Threading.Thread.Sleep(100);

            byte[] myTempArray;

            // Byte 0 already holds 0xAA or 0xAB from the read step. Check24CRC runs over the whole
            // buffer, 67 or 95 bytes, before anything in it is trusted.
            if ((fileReadBuffer[0] != 0xAB && fileReadBuffer[0] != 0xAA) || !CRCFunctions.Check24CRC(fileReadBuffer, fileReadBuffer.Length))
            {
                displayMessage("Configuration file\nhas been incorrectly modified\nand/or damaged or the profile was built for different ESN Range", "Error 101");
                newMessageMessBox.Hide();
                Refresh();
                loadOrReset = saveLoadOrReset;
                return;
            }
            // A 67-byte profile is widened to the 95-byte buffer once its CRC has passed, so the
            // block copies and updateParams below stay inside it.
            System.Array.Resize<byte>(ref fileReadBuffer, 95);

            // The OpConfig block is bytes 1 to 36 of the buffer, the same bytes updateParams maps
            // to Channel_Interval through Interval12.
            myTempArray = new byte[36];
            System.Array.ConstrainedCopy(fileReadBuffer, 1, myTempArray, 0, myTempArray.Length);

            if (!parameterChecking(myTempArray, "OpConfig"))
            {
                displayMessage("Configuration file\nhas invalid parameters", "Error");
                newMessageMessBox.Hide();
                Refresh();
                loadOrReset = saveLoadOrReset;
                return;
            }


            // Copies 27 bytes starting at 37 for the SmartOne B motion block. The Motion checks
            // read only the first 16 of them, bytes 37 to 52.
            System.Array.Resize<byte>(ref myTempArray, 27);
            System.Array.ConstrainedCopy(fileReadBuffer, 37, myTempArray, 0, myTempArray.Length);
            if (!parameterChecking(myTempArray, "Motion"))
            {
                displayMessage("Configuration file\nhas invalid parameters", "Error");
                newMessageMessBox.Hide();
                Refresh();
                loadOrReset = saveLoadOrReset;
                return;
            }

            System.Array.Resize<byte>(ref myTempArray, 27);
            // The SmartOne C motion block (bytes 54 to 70, 17 bytes) is range-checked the same
            // way. Its check raises distances of 50 to 99 in bytes 67 and 69 of fileReadBuffer,
            // and it runs twice, both times before the clone passed to updateParams.
            System.Array.ConstrainedCopy(fileReadBuffer, 54, myTempArray, 0, myTempArray.Length);
            // The first run only decides whether to show the mixed-products notice, which appears
            // when the block passes and both _areAnySmartOneB and _areAnySmartOneC are set. The
            // second run is the one that can reject the file.
            if(parameterChecking(myTempArray, "Motion", 54))
            {
                if (_areAnySmartOneB && _areAnySmartOneC)
                {
                    displayMessage(mixedProductsWithMotion, mixedProductsWithMotionTitle);
                }
            }
            if (!parameterChecking(myTempArray, "Motion", 54))
            {
                displayMessage("Configuration file\nhas invalid parameters", "Error");
                newMessageMessBox.Hide();
                Refresh();
                loadOrReset = saveLoadOrReset;
                return;
            }


            // Byte 0 still marks the layout after the resize. The 0xAA path checks 10 bytes, 71 to
            // 80, and zeroes the seven time-of-day and vibration fields. updateParams later sets
            // them again from bytes 81 to 87, which the resize left at zero.
            if (fileReadBuffer[0] == 0xAA)
            {
                System.Array.Resize<byte>(ref myTempArray, 10);
                System.Array.ConstrainedCopy(fileReadBuffer, 71, myTempArray, 0, myTempArray.Length);
                if (!parameterChecking(myTempArray, "Accum/Count"))
                {
                    displayMessage("Configuration file\nhas invalid parameters", "Error");
                    newMessageMessBox.Hide();
                    Refresh();
                    loadOrReset = saveLoadOrReset;
                    return;
                }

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
                // The 95-byte path copies 17 bytes, 71 to 87. The Accum/Count check reads only
                // bytes 79 and 80 of them.
                System.Array.Resize<byte>(ref myTempArray, 17);
                System.Array.ConstrainedCopy(fileReadBuffer, 71, myTempArray, 0, myTempArray.Length);
                if (!parameterChecking(myTempArray, "Accum/Count"))
                {
                    MessageBox.Show("Configuration file\nhas invalid parameters", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    newMessageMessBox.Hide();
                    Refresh();
                    loadOrReset = saveLoadOrReset;
                    return;
                }
            }

            // The accelerometer block is bytes 88 to 91.
            System.Array.Resize<byte>(ref myTempArray, 4);
            System.Array.ConstrainedCopy(fileReadBuffer, 88, myTempArray, 0, myTempArray.Length);
            if (!parameterChecking(myTempArray, "Accelerometer"))
            {
                MessageBox.Show("Configuration file\nhas invalid parameters", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                newMessageMessBox.Hide();
                Refresh();
                loadOrReset = saveLoadOrReset;
                return;
            }


            // updateParams gets a copy of the buffer. Any square-distance values raised to 100 by
            // the checks above are already in that copy.
            updateParams((byte[])fileReadBuffer.Clone());

            // File values are stored in the parameter objects first. The controls are then put to
            // defaults, tracking mode is applied, and updateFormParametersFromDevice runs last.
            resetFormParameters();

            // Setting Checked from code does not raise Click, so the click handler is called
            // directly after it.
            trackingModeRadioButton.Checked = true;
            trackingModeRadioButton_Click(this, EventArgs.Empty);

            mainTabControl.SelectedIndex = 0;
            updateFormParametersFromDevice(myESNVariable);

            // IsOldParameter comes from a raised MotionSquareSize and is reported only in Reduced
            // or Theft mode. IsOldParameter1 comes from a raised COLSquareSize and is reported in
            // any mode.
            if (IsOldParameter && (modeOfOperation == Mode_Of_Operation.Reduced || modeOfOperation == Mode_Of_Operation.Theft))
                MessageBox.Show("Change of Location Range of < 100 meters is no longer valid.\nMinimum of 100 meters has been loaded into Program only and not saved to Configuration Profile.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            if (IsOldParameter1)
                MessageBox.Show("Motion Distance of < 100 meters is no longer valid.\nMinimum of 100 meters has been loaded into Program only and not saved to Configuration Profile.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            newMessageMessBox.Hide();
            Refresh();
            // Both flags are cleared after the messages, so the next load starts with them false.
            IsOldParameter = false;
            IsOldParameter1 = false;
            loadOrReset = saveLoadOrReset;
        }

        /// <summary>
        /// Copies fixed offsets of the profile buffer into the parameter objects. Byte 0 is the
        /// layout marker and is not read. Two-byte fields are high byte first: bytes 0x05 and 0xA0
        /// give (5 &lt;&lt; 8) + 160 = 1440, and a pair of bytes can never exceed 65535.
        /// </summary>
        private void updateParams(byte[] passedArray)
        {
            geminiOperationalConfigParameters.Channel_Interval = passedArray[1];
            geminiOperationalConfigParameters.NumTries = passedArray[2];
            geminiOperationalConfigParameters.MinInterval = passedArray[3];
            geminiOperationalConfigParameters.MaxInterval = passedArray[4];
            geminiOperationalConfigParameters.Dither = passedArray[5];
            geminiOperationalConfigParameters.Hysteresis = passedArray[6];
            geminiOperationalConfigParameters.Input1Setup = passedArray[7];
            geminiOperationalConfigParameters.Input2Setup = passedArray[8];
            geminiOperationalConfigParameters.ContactNotNormalInterval = Convert.ToUInt16((passedArray[9] << 8) + passedArray[10]);
            geminiOperationalConfigParameters.DelayToStart = Convert.ToUInt16((passedArray[11] << 8) + passedArray[12]);
            geminiOperationalConfigParameters.Interval1 = Convert.ToUInt16((passedArray[13] << 8) + passedArray[14]);
            geminiOperationalConfigParameters.Interval2 = Convert.ToUInt16((passedArray[15] << 8) + passedArray[16]);
            geminiOperationalConfigParameters.Interval3 = Convert.ToUInt16((passedArray[17] << 8) + passedArray[18]);
            geminiOperationalConfigParameters.Interval4 = Convert.ToUInt16((passedArray[19] << 8) + passedArray[20]);
            geminiOperationalConfigParameters.Interval5 = Convert.ToUInt16((passedArray[21] << 8) + passedArray[22]);
            geminiOperationalConfigParameters.Interval6 = Convert.ToUInt16((passedArray[23] << 8) + passedArray[24]);
            geminiOperationalConfigParameters.Interval7 = Convert.ToUInt16((passedArray[25] << 8) + passedArray[26]);
            geminiOperationalConfigParameters.Interval8 = Convert.ToUInt16((passedArray[27] << 8) + passedArray[28]);
            geminiOperationalConfigParameters.Interval9 = Convert.ToUInt16((passedArray[29] << 8) + passedArray[30]);
            geminiOperationalConfigParameters.Interval10 = Convert.ToUInt16((passedArray[31] << 8) + passedArray[32]);
            geminiOperationalConfigParameters.Interval11 = Convert.ToUInt16((passedArray[33] << 8) + passedArray[34]);
            geminiOperationalConfigParameters.Interval12 = Convert.ToUInt16((passedArray[35] << 8) + passedArray[36]);

            // SmartOne B motion block, bytes 37 to 53.
            geminiMotionCOLParameters.InMotionInterval = Convert.ToUInt16((passedArray[37] << 8) + passedArray[38]);
            geminiMotionCOLParameters.StatisticsInterval = Convert.ToUInt16((passedArray[39] << 8) + passedArray[40]);
            geminiMotionCOLParameters.ReplaceBatteryInterval = Convert.ToUInt16((passedArray[41] << 8) + passedArray[42]);
            geminiMotionCOLParameters.InCOLSOLVInterval = Convert.ToUInt16((passedArray[43] << 8) + passedArray[44]);
            geminiMotionCOLParameters.InCOLSOVInterval = Convert.ToUInt16((passedArray[45] << 8) + passedArray[46]);
            geminiMotionCOLParameters.MotionBitFlags = passedArray[47];
            geminiMotionCOLParameters.Attack = passedArray[48];
            geminiMotionCOLParameters.Decay = passedArray[49];
            geminiMotionCOLParameters.MotionSquareSize = passedArray[50];
            geminiMotionCOLParameters.COLSquareSize = Convert.ToUInt16((passedArray[51] << 8) + passedArray[52]);
            geminiMotionCOLParameters.TXTimesHighPriority = passedArray[53];

            // SmartOne C motion block, bytes 54 to 70, in the same field order as the B block. Its
            // flags byte, 64, goes to MotionBitFlagsC.
            smartOneCMotionCOLParameters.InMotionInterval = Convert.ToUInt16((passedArray[54] << 8) + passedArray[55]);
            smartOneCMotionCOLParameters.StatisticsInterval = Convert.ToUInt16((passedArray[56] << 8) + passedArray[57]);
            smartOneCMotionCOLParameters.ReplaceBatteryInterval = Convert.ToUInt16((passedArray[58] << 8) + passedArray[59]);
            smartOneCMotionCOLParameters.InCOLSOLVInterval = Convert.ToUInt16((passedArray[60] << 8) + passedArray[61]);
            smartOneCMotionCOLParameters.InCOLSOVInterval = Convert.ToUInt16((passedArray[62] << 8) + passedArray[63]);
            smartOneCMotionCOLParameters.MotionBitFlagsC = passedArray[64];
            smartOneCMotionCOLParameters.Attack = passedArray[65];
            smartOneCMotionCOLParameters.Decay = passedArray[66];
            smartOneCMotionCOLParameters.MotionSquareSize = passedArray[67];
            smartOneCMotionCOLParameters.COLSquareSize = Convert.ToUInt16((passedArray[68] << 8) + passedArray[69]);
            smartOneCMotionCOLParameters.TXTimesHighPriority = passedArray[70];

            // Accumulate/count fields, bytes 71 to 80.
            geminiAccumCountParameters.Contact1AccumModulo = Convert.ToUInt16((passedArray[71] << 8) + passedArray[72]);
            geminiAccumCountParameters.Contact2AccumModulo = Convert.ToUInt16((passedArray[73] << 8) + passedArray[74]);
            geminiAccumCountParameters.VibrationAccumModulo = Convert.ToUInt16((passedArray[75] << 8) + passedArray[76]);
            geminiAccumCountParameters.Contact1CountModulo = passedArray[77];
            geminiAccumCountParameters.Contact2CountModulo = passedArray[78];
            geminiAccumCountParameters.AccumTXRate = Convert.ToUInt16((passedArray[79] << 8) + passedArray[80]);


            // The clone from handleDraggedFile is always 95 bytes, so this branch reads bytes 81
            // to 87.
            if (passedArray.Length > 80)
            {
                geminiAccumCountParameters.MessageTypeToD01 = passedArray[81];
                geminiAccumCountParameters.MessageTypeToD23 = passedArray[82];
                geminiAccumCountParameters.MessageTypeToD45 = passedArray[83];
                geminiAccumCountParameters.MessageTypeToD67 = passedArray[84];
                geminiAccumCountParameters.MessageTypeToD89 = passedArray[85];
                geminiAccumCountParameters.MessageTypeToD1011 = passedArray[86];
                geminiAccumCountParameters.VibInputSetup = passedArray[87];
            }
            else
            {
                geminiAccumCountParameters.MessageTypeToD01 = 0;
                geminiAccumCountParameters.MessageTypeToD23 = 0;
                geminiAccumCountParameters.MessageTypeToD45 = 0;
                geminiAccumCountParameters.MessageTypeToD67 = 0;
                geminiAccumCountParameters.MessageTypeToD89 = 0;
                geminiAccumCountParameters.MessageTypeToD1011 = 0;
                geminiAccumCountParameters.VibInputSetup = 0;
            }

            // Bytes 88 to 91 go to the accelerometer fields. Bytes 92 to 94 are not read here.
            smartOneCAccelerometerParameters.OneAxisInt = passedArray[88];
            smartOneCAccelerometerParameters.OneAxisDec = passedArray[89];
            smartOneCAccelerometerParameters.TwoAxesInt = passedArray[90];
            smartOneCAccelerometerParameters.TwoAxesDec = passedArray[91];

        }

        /// <summary>
        /// Enables Back and Next from the selected tab's position. It then adds the vibration pages
        /// when a motion or inside-square page is present.
        /// </summary>
        private void mainTabControlIndexProcessing()
        {
            int localTabIndex = mainTabControl.SelectedIndex;
            // A SelectedIndex of -1, with no tab selected, falls in this first case, just like
            // index 0.
            if (localTabIndex <= 0)
            {
                backButton.Enabled = false;
                nextButton.Enabled = true;
            }
            else if (localTabIndex > 0 && localTabIndex < mainTabControl.TabCount - 1)
            {
                backButton.Enabled = true;
                nextButton.Enabled = true;
            }
            else if (localTabIndex == mainTabControl.TabCount - 1)
            {
                backButton.Enabled = true;
                nextButton.Enabled = false;
            }
            //Input Pages Check Section
            if (mainTabControl.TabPages.Contains(motionSettingsTabPage) || mainTabControl.TabPages.Contains(insideSquareTabPage))//Either SmartOneC or Mixed Mode
                if (!accumulateCountMessageTabControl.TabPages.Contains(accumulateCountMessageVibTabPage))//Not Already in the Tab Control
                {
                    // Presence is tested only in accumulateCountMessageTabControl, so the three
                    // controls stay in step only because all three pages are always inserted
                    // together at index 2.
                    inputStateMessageTabControl.TabPages.Insert(2, inputStateMessageVibTabPage);
                    inputMessageIntervalTabControl.TabPages.Insert(2, inputMessageIntervalVibTabPage);
                    accumulateCountMessageTabControl.TabPages.Insert(2, accumulateCountMessageVibTabPage);
                }
        }


        /// <summary>
        /// Returns false on the first value out of range. Three padding bytes go in front, so
        /// myArray[3] is the first byte of the block passed in. motionOffset is where a "Motion"
        /// block starts in fileReadBuffer: 37 for the SmartOne B block, 54 for the C block.
        /// </summary>
        private bool parameterChecking(byte[] passedArray, string passedString, int motionOffset = 37)
        {
            // myArray[i + 3] is passedArray[i]. For the OpConfig block copied from byte 1,
            // myArray[k] is fileReadBuffer[k - 2].
            byte[] myArray = new byte[passedArray.Length + 3]; //Make a smaller variable name

            System.Array.ConstrainedCopy(passedArray, 0, myArray, 3, passedArray.Length);

            // The block is chosen by exact string match. An unmatched string skips every check and
            // returns true.
            if (passedString == "OpConfig")
            {
                // The channel byte needs a non-zero low nibble. The tries byte must be 1 to 15.
                if ((myArray[3] & 0x0F) == 0)
                    return false;

                if (myArray[4] == 0 || myArray[4] >= 0x10)
                    return false;

                // MinInterval must be 24 to 120 and MaxInterval 60 to 240, with Max above Min. For
                // example, 30 and 60 pass, while 120 and 100 fail the last test.
                if (myArray[5] <= 23 || myArray[5] >= 121) //Check Min Interval
                    return false;

                if (myArray[6] <= 59 || myArray[6] >= 241) //Check Max Interval
                    return false;

                if (!(myArray[6] > myArray[5])) //Check MaxInteval greater than MinInterval
                    return false;

                // Dither must be at least 5.
                if (!(myArray[7] > 4)) //Dither
                    return false;

                if (!((myArray[8] & 0xFC) >> 2 < 0x40))
                    return false;

                // An input setup byte fails when bit 0x40 is set together with either of bits 0
                // and 1. For example, 0x41 fails and 0x40 passes.
                if ((myArray[9] & 0x40) > 0 && (myArray[9] & 0x03) > 0)
                    return false;

                if ((myArray[10] & 0x40) > 0 && (myArray[10] & 0x03) > 0)
                    return false;

                // Bit 7 of the channel byte picks the rule for the twelve two-byte intervals at
                // fileReadBuffer bytes 13 to 36.
                if ((myArray[3] & 0x80) != 0)
                {
                    if((myArray[3] & 0x80) == 0x80 && (System.Convert.ToUInt16((myArray[15] << 8) + myArray[16])) >= 1441)
                        return false;

                    // With bit 7 set, each interval must be at most 1440, and an interval may be
                    // non-zero only if the one before it is. The intervals are therefore a run of
                    // set values followed by zeros. For example, 60, 0, 15 fails at the third.
                    if((System.Convert.ToUInt16((myArray[15] << 8) + myArray[16]) == 0 && System.Convert.ToUInt16((myArray[17] << 8) + myArray[18]) >= 1) ||
                        System.Convert.ToUInt16((myArray[17] << 8) + myArray[18]) >= 1441)
                        return false;

                    if((System.Convert.ToUInt16((myArray[17] << 8) + myArray[18]) == 0 && System.Convert.ToUInt16((myArray[19] << 8) + myArray[20]) >= 1) ||
                        System.Convert.ToUInt16((myArray[19] << 8) + myArray[20]) >= 1441)
                        return false;

                    if((System.Convert.ToUInt16((myArray[19] << 8) + myArray[20]) == 0 && System.Convert.ToUInt16((myArray[21] << 8) + myArray[22]) >= 1) ||
                        System.Convert.ToUInt16((myArray[21] << 8) + myArray[22]) >= 1441)
                        return false;

                    if((System.Convert.ToUInt16((myArray[21] << 8) + myArray[22]) == 0 && System.Convert.ToUInt16((myArray[23] << 8) + myArray[24]) >= 1) ||
                        System.Convert.ToUInt16((myArray[23] << 8) + myArray[24]) >= 1441)
                        return false;

                    if((System.Convert.ToUInt16((myArray[23] << 8) + myArray[24]) == 0 && System.Convert.ToUInt16((myArray[25] << 8) + myArray[26]) >= 1) ||
                        System.Convert.ToUInt16((myArray[25] << 8) + myArray[26]) >= 1441)
                        return false;

                    if((System.Convert.ToUInt16((myArray[25] << 8) + myArray[26]) == 0 && System.Convert.ToUInt16((myArray[27] << 8) + myArray[28]) >= 1) ||
                        System.Convert.ToUInt16((myArray[27] << 8) + myArray[28]) >= 1441)
                        return false;

                    if((System.Convert.ToUInt16((myArray[27] << 8) + myArray[28]) == 0 && System.Convert.ToUInt16((myArray[29] << 8) + myArray[30]) >= 1) ||
                        System.Convert.ToUInt16((myArray[29] << 8) + myArray[30]) >= 1441)
                        return false;

                    if((System.Convert.ToUInt16((myArray[29] << 8) + myArray[30]) == 0 && System.Convert.ToUInt16((myArray[31] << 8) + myArray[32]) >= 1) ||
                        System.Convert.ToUInt16((myArray[31] << 8) + myArray[32]) >= 1441)
                        return false;

                    if((System.Convert.ToUInt16((myArray[31] << 8) + myArray[32]) == 0 && System.Convert.ToUInt16((myArray[33] << 8) + myArray[34]) >= 1) ||
                        System.Convert.ToUInt16((myArray[33] << 8) + myArray[34]) >= 1441)
                        return false;

                    if((System.Convert.ToUInt16((myArray[33] << 8) + myArray[34]) == 0 && System.Convert.ToUInt16((myArray[35] << 8) + myArray[36]) >= 1) ||
                        System.Convert.ToUInt16((myArray[35] << 8) + myArray[36]) >= 1441)
                        return false;

                    if((System.Convert.ToUInt16((myArray[35] << 8) + myArray[36]) == 0 && System.Convert.ToUInt16((myArray[37] << 8) + myArray[38]) >= 1) ||
                        System.Convert.ToUInt16((myArray[37] << 8) + myArray[38]) >= 1441)
                        return false;

                }
                else
                {
                    // With bit 7 clear, only Interval1 is checked: it must be 0 or at least 30.
                    if((System.Convert.ToUInt16((myArray[15] << 8) + myArray[16])) >= 1 && (System.Convert.ToUInt16((myArray[15] << 8) + myArray[16])) <= 29)
                        return false;
                }


            }
            else if (passedString == "Motion")
            {

                // Each of the block's first five two-byte fields must be 0 or above a floor. The
                // floor is 5 for the first and fifth fields and 30 for the other three, so 3 fails
                // the first while 0 and 5 pass.
                if ((System.Convert.ToUInt16((myArray[3] << 8) + myArray[4])) >= 1 && (System.Convert.ToUInt16((myArray[3] << 8) + myArray[4])) <= 4)
                    return false;

                if ((System.Convert.ToUInt16((myArray[5] << 8) + myArray[6])) >= 1 && (System.Convert.ToUInt16((myArray[5] << 8) + myArray[6])) <= 29)
                    return false;

                if ((System.Convert.ToUInt16((myArray[7] << 8) + myArray[8])) >= 1 && (System.Convert.ToUInt16((myArray[7] << 8) + myArray[8])) <= 29)
                    return false;

                if ((System.Convert.ToUInt16((myArray[9] << 8) + myArray[10])) >= 1 && (System.Convert.ToUInt16((myArray[9] << 8) + myArray[10])) <= 29)
                    return false;

                if ((System.Convert.ToUInt16((myArray[11] << 8) + myArray[12])) >= 1 && (System.Convert.ToUInt16((myArray[11] << 8) + myArray[12])) <= 4) //Under Sov Interval
                    return false;

                // Bits 2 to 6 of the flags byte must not all be clear. For example, 0x03 fails and
                // 0x04 passes.
                if ((((myArray[13] & 0x7C) >> 2) == 0) || (((myArray[13] & 0x7C) >> 2) >= 32) )
                    return false;

                // The two bytes that updateParams maps to Attack and Decay must each be non-zero.
                if (myArray[14] == 0)
                    return false;

                if (myArray[15] == 0)
                    return false;

                // A square size of 100 or more passes. From 50 to 99 it is raised to 100 in the
                // block's byte of fileReadBuffer (50 for the B block) and flagged for the user, and
                // below 50, including 0, it fails.
                if (!(myArray[16] > 99))
                {
                    if (!(myArray[16] < 50))
                    {
                        fileReadBuffer[motionOffset + 13] = 100;
                        IsOldParameter = true;
                    }
                    else
                        return false;
                }

                // The same rule applies to the 16-bit distance. Only its low byte (52 for the B
                // block) is set to 100, so it is meant for values whose high byte is already 0.
                if (!((System.Convert.ToUInt16((myArray[17] << 8) + myArray[18])) > 99))
                {
                    if (!((System.Convert.ToUInt16((myArray[17] << 8) + myArray[18])) < 50))
                    {
                        fileReadBuffer[motionOffset + 15] = 100;
                        IsOldParameter1 = true;
                    }
                    else
                        return false;
                }
            }
            else if (passedString == "Accum/Count")
            {
                // Block bytes 8 and 9 are fileReadBuffer 79 and 80, which updateParams maps to
                // AccumTXRate. The value must be 0 or at least 10.
                if ((System.Convert.ToUInt16((myArray[11] << 8) + myArray[12])) >= 1 && (System.Convert.ToUInt16((myArray[11] << 8) + myArray[12])) <= 9) //Accumulate Count Message Interval
                    return false;
            }
            else if (passedString == "Accelerometer")
            {
                // This joins OneAxisInt and OneAxisDec into one 16-bit value. Bytes 0 and 5 give 5
                // and fail, while 2 and 8 give 520 and pass, so only a zero integer byte with a
                // decimal byte of 1 to 9 is rejected.
                if ((System.Convert.ToUInt16((myArray[3] << 8) + myArray[4])) >= 1 && (System.Convert.ToUInt16((myArray[3] << 8) + myArray[4])) <= 9) //1-axis Interrupt
                    return false;
            }

            return true;
        }


        /// <summary>
        /// Selects the first tab and resets the input, options and COL pages. It then sets the
        /// mode-dependent radios and restores the myGemForm defaults that
        /// retrieveAccelerometerConfigParameters later copies into the parameter objects.
        /// </summary>
        private void resetFormParameters()
        {
            mainTabControl.SelectedIndex = 0;
            resetInputPage();
            resetOptionsPage();
            resetCOLPage();

            // Setting these radios from code doesn't raise Click, so their handlers are invoked
            // directly here.
            if (trackingModeRadioButton.Checked)
            {
                intervalMessageRadioButton.Checked = true;
                intervalMessageRadioButton_CheckedChanged(this, EventArgs.Empty);
                woMotionReportingRadioButton.Checked = true;
                woMotionReportingRadioButton_Click(this, EventArgs.Empty);
            }
            // Setting false and then true leaves the box checked and raises CheckedChanged at
            // least once, whatever its earlier state was. The same pair is used on the other
            // pages.
            inMotionMessageCheckBox.Checked = false;
            inMotionMessageCheckBox.Checked = true;


            myGemFormVibSensorMotion = "12";
            myGemFormS1CMotion = "4";

            myGemFormLackingVibMotion = 5;
            myGemFormVibMotion = 5;

            // OneAxis 2.8 is kept with its integer and decimal parts, 2 and 8. TwoAxes 2 is kept
            // as 2 and 0.
            myGemFormOneAxis = 2.8M;
            myGemFormOneAxisInt = 2;
            myGemFormOneAxisDec = 8;
            myGemFormTwoAxes = 2;
            myGemFormTwoAxesInt = 2;
            myGemFormTwoAxesDec = 0;


        }

        /// <summary>
        /// Re-checks the three COL boxes, then sets interval defaults that depend on
        /// modeOfOperation.
        /// </summary>
        private void resetCOLPage()
        {
            relocationAtRestMessageCheckBox.Checked = false;
            relocationAtRestMessageCheckBox.Checked = true;

            insideCOLIntervalEnabledCheckBox.Checked = false;
            insideCOLIntervalEnabledCheckBox.Checked = true;

            outsideCOLAtRestIntervalCheckBox.Checked = false;
            outsideCOLAtRestIntervalCheckBox.Checked = true;

            // In Reduced mode the outside-COL in-motion interval becomes 0 days, 1 hour, 0
            // minutes. In modes other than Reduced and Theft those three NUDs keep their values.
            if (modeOfOperation == Mode_Of_Operation.Reduced)
            {
                intervalOutsideCOLInMotionDaysNUD.Value = 0;
                intervalOutsideCOLInMotionHoursNUD.Value = 1;
                intervalOutsideCOLInMotionMinsNUD.Value = 0;
            }
            // Hours is set to 1 and then to 0, so Theft mode ends at 0 days, 0 hours, 30 minutes.
            if (modeOfOperation == Mode_Of_Operation.Theft)
            {
                intervalOutsideCOLInMotionDaysNUD.Value = 0;
                intervalOutsideCOLInMotionHoursNUD.Value = 1;
                intervalOutsideCOLInMotionMinsNUD.Value = 30;
                intervalOutsideCOLInMotionHoursNUD.Value = 0;

            }

            // The inside-square combo goes to its first entry and the distance to 200.
            insideSquareDistanceComboBox.SelectedIndex = 0;
            insideSquareDistanceNUD.Value = 200;


            // The COL determination interval is set to 1 hour in every mode.
            COLDeterminationIntervalDaysNUD.Value = 0;
            COLDeterminationIntervalHoursNUD.Value = 1;
            COLDeterminationIntervalMinsNUD.Value = 0;
        }

        /// <summary>
        /// Re-checks the battery and statistics boxes through the same false-then-true pair.
        /// </summary>
        private void resetOptionsPage()
        {
            replaceBatteryIntervalCheckBox.Checked = false;
            replaceBatteryIntervalCheckBox.Checked = true;

            statisticsIntervalCheckBox.Checked = false;
            statisticsIntervalCheckBox.Checked = true;
        }

        /// <summary>
        /// resetInputPageCall is true only while these controls are being set, and it is cleared on
        /// the last line.
        /// </summary>
        private void resetInputPage()
        {
            resetInputPageCall = true;

            // Each input gets Both, "With GPS" and change-state off, and then its handler is
            // called.
            input1BothRadioButton.Checked = true;
            input1SendMessage_ComboBox.Text = "With GPS";
            input1ChangeState_EnabledCheckBox.Checked = false;
            input1SendMessage_EnabledCheckBox_CheckedChanged(this, EventArgs.Empty);

            input2BothRadioButton.Checked = true;
            input2SendMessage_ComboBox.Text = "With GPS";
            input2ChangeState_EnabledCheckBox.Checked = false;
            input2SendMessage_EnabledCheckBox_CheckedChanged(this, EventArgs.Empty);

            vibBothRadioButton.Checked = true;
            vibSendMessage_ComboBox.Text = "With GPS";
            vibChangeState_EnabledCheckBox.Checked = false;

            input1IntervalClosedRadioButton.Checked = true;
            input1Interval_EnabledCheckBox.Checked = false;
            input1SendMessage_EnabledCheckBox_CheckedChanged(this, EventArgs.Empty);

            input2IntervalClosedRadioButton.Checked = true;
            input2Interval_EnabledCheckBox.Checked = false;
            input2SendMessage_EnabledCheckBox_CheckedChanged(this, EventArgs.Empty);

            vibIntervalSOVRadioButton.Checked = true;
            vibInterval_EnabledCheckBox.Checked = false;
            vibSendMessage_EnabledCheckBox_CheckedChanged(this, EventArgs.Empty);


            // The accumulate/count boxes and NUDs are cleared before each handler runs, so the
            // handler sees the reset state.
            accumulateInput1CheckBox.Checked = false;
            countInput1CheckBox.Checked = false;
            input1AccumHoursNUD.Value = 0;
            input1CountEventsNUD.Value = 0;
            accumulateCountMessageInput1CheckBox_CheckedChanged(this, EventArgs.Empty);
            accumulateInput2CheckBox.Checked = false;
            countInput2CheckBox.Checked = false;
            input2AccumHoursNUD.Value = 0;
            input2CountEventsNUD.Value = 0;
            accumulateCountMessageInput2CheckBox_CheckedChanged(this, EventArgs.Empty);
            accumulateCountVibrationCheckBox.Checked = false;
            vibrationAccumHoursNUD.Value = 0;
            accumulateCountMessageVibrationCheckBox_CheckedChanged(this, EventArgs.Empty);

            // The input interval defaults to 10 minutes, and the accumulate/count interval to 7
            // days.
            inputIntervalDaysNUD.Value = 0;
            inputIntervalHoursNUD.Value = 0;
            inputIntervalMinsNUD.Value = 10;

            accumulateCountDaysNUD.Value = 7;
            accumulateCountHoursNUD.Value = 0;
            accumulateCountMinsNUD.Value = 0;

            inputMessageIntervalTabControl.SelectedIndex = 0;
            resetInputPageCall = false;
        }

        /// <summary>
        /// Copies the myGemForm fields into the C motion Attack and Decay and the four
        /// accelerometer bytes. Convert.ToByte throws OverflowException for a value above 255.
        /// </summary>
        private void retrieveAccelerometerConfigParameters()
        {
            smartOneCMotionCOLParameters.Attack = Convert.ToByte(myGemFormVibMotion);
            smartOneCMotionCOLParameters.Decay = Convert.ToByte(myGemFormLackingVibMotion);

            smartOneCAccelerometerParameters.OneAxisInt = Convert.ToByte(myGemFormOneAxisInt);
            smartOneCAccelerometerParameters.OneAxisDec = Convert.ToByte(myGemFormOneAxisDec);
            smartOneCAccelerometerParameters.TwoAxesInt = Convert.ToByte(myGemFormTwoAxesInt);
            smartOneCAccelerometerParameters.TwoAxesDec = Convert.ToByte(myGemFormTwoAxesDec);
            // In engrVersion builds this logs both axes as integer.decimal, so the defaults log "
            // -- 2.8 | 2.0".
            if(engrVersion)
                logWrite.generalLogWriting(" -- " + smartOneCAccelerometerParameters.OneAxisInt + "." + smartOneCAccelerometerParameters.OneAxisDec + " | "  + smartOneCAccelerometerParameters.TwoAxesInt + "." + smartOneCAccelerometerParameters.TwoAxesDec);
        }

        /// <summary>
        /// Fills the accumulate/count fields from the input page. Unchecked features give 0, and
        /// the vibration and time-of-day bytes are rebuilt from the controls.
        /// </summary>
        private void retrieveAccumCountConfigParameters()
        {
            // Hours are stored times 6, so 12 hours gives 72. Convert.ToUInt16 rounds a decimal
            // half to even and throws above 65535. Convert.ToByte throws above 255 for the count
            // fields.
            geminiAccumCountParameters.Contact1AccumModulo = accumulateInput1CheckBox.Checked ? Convert.ToUInt16((input1AccumHoursNUD.Value) * 6M) : Convert.ToUInt16(0);
            geminiAccumCountParameters.Contact1CountModulo = countInput1CheckBox.Checked ? Convert.ToByte(input1CountEventsNUD.Value) : Convert.ToByte(0);
            geminiAccumCountParameters.Contact2AccumModulo = accumulateInput2CheckBox.Checked ? Convert.ToUInt16((input2AccumHoursNUD.Value) * 6M) : Convert.ToUInt16(0);
            geminiAccumCountParameters.Contact2CountModulo = countInput2CheckBox.Checked ? Convert.ToByte(input2CountEventsNUD.Value) : Convert.ToByte(0);
            geminiAccumCountParameters.VibrationAccumModulo = accumulateCountVibrationCheckBox.Checked ? Convert.ToUInt16((vibrationAccumHoursNUD.Value) * 6M) : Convert.ToUInt16(0);
            // The rate is in minutes: days * 1440 + hours * 60 + minutes, so the 7-day default
            // gives 10080. It is 0 when the interval box is unchecked or TimeOfDay_CB is checked.
            geminiAccumCountParameters.AccumTXRate = accumCountMessageIntervalCheckBox.Checked && !TimeOfDay_CB.Checked ? Convert.ToUInt16((accumulateCountDaysNUD.Value * 60 * 24) + (accumulateCountHoursNUD.Value * 60) + accumulateCountMinsNUD.Value) : Convert.ToUInt16(0);


            // When any vibration feature is on, the bits are set or cleared on the existing
            // VibInputSetup rather than rebuilt from zero. Turning change-state off clears bits 0
            // and 1 but leaves 0x04 as it was.
            if (vibChangeState_EnabledCheckBox.Checked || accumulateCountVibrationCheckBox.Checked || vibInterval_EnabledCheckBox.Checked)
            {
                // Bit 0x01 is enters and 0x02 is exits, and Both sets both bits. Bit 0x04 is set
                // for "Without GPS". For example, Both with GPS, accumulate off, and interval on
                // without the SOLV radio gives 0x03 | 0x40 | 0x20 = 0x63.
                if (vibChangeState_EnabledCheckBox.Checked)
                {
                    if (vibEntersRadioButton.Checked)
                        geminiAccumCountParameters.VibInputSetup |= 0x01;
                    else
                        geminiAccumCountParameters.VibInputSetup &= 0xFE;

                    if (vibExitsRadioButton.Checked)
                        geminiAccumCountParameters.VibInputSetup |= 0x02;
                    else
                        geminiAccumCountParameters.VibInputSetup &= 0xFD;

                    if (vibBothRadioButton.Checked)
                        geminiAccumCountParameters.VibInputSetup |= 0x03;

                    if (vibSendMessage_ComboBox.Text == "Without GPS")
                        geminiAccumCountParameters.VibInputSetup |= 0x04;
                    else
                        geminiAccumCountParameters.VibInputSetup &= 0xFB;
                }
                else
                    geminiAccumCountParameters.VibInputSetup &= 0xFC;



                // Bit 0x08 means accumulate is on, and 0x10 means the SOLV radio is checked. Both
                // bits are cleared when accumulate is off.
                if (accumulateCountVibrationCheckBox.Checked)
                {
                    geminiAccumCountParameters.VibInputSetup |= 0x08;
                    if (accumulateCountVibSOLVRadioButton.Checked)
                        geminiAccumCountParameters.VibInputSetup |= 0x10;
                    else
                        geminiAccumCountParameters.VibInputSetup &= 0xEF;
                }
                else
                {
                    geminiAccumCountParameters.VibInputSetup &= 0xF7;
                    geminiAccumCountParameters.VibInputSetup &= 0xEF;
                }

                // Bit 0x40 means the interval is on, and 0x80 means the SOLV radio is checked.
                // Only 0x40 is cleared when the interval is off.
                if (vibInterval_EnabledCheckBox.Checked)
                {
                    geminiAccumCountParameters.VibInputSetup |= 0x40;
                    if (vibIntervalSOLVRadioButton.Checked)
                        geminiAccumCountParameters.VibInputSetup |= 0x80;
                    else
                        geminiAccumCountParameters.VibInputSetup &= 0x7F;
                }
                else
                    geminiAccumCountParameters.VibInputSetup &= 0xBF;
            }
            else
                geminiAccumCountParameters.VibInputSetup = 0;

            // Bit 0x20 is set last, so it is present even when all other bits were zeroed.
            geminiAccumCountParameters.VibInputSetup |= 0x20;

            // All six time-of-day bytes are zeroed before being rebuilt from the list below.
            geminiAccumCountParameters.MessageTypeToD01 = 0;
            geminiAccumCountParameters.MessageTypeToD23 = 0;
            geminiAccumCountParameters.MessageTypeToD45 = 0;
            geminiAccumCountParameters.MessageTypeToD67 = 0;
            geminiAccumCountParameters.MessageTypeToD89 = 0;
            geminiAccumCountParameters.MessageTypeToD1011 = 0;


            // Each byte packs two list entries: the even-numbered entry sets 0x01 and the
            // odd-numbered one sets 0x10. Only the first 12 entries are encoded. For example,
            // three entries flagged true, false, true give MessageTypeToD01 = 0x01 and
            // MessageTypeToD23 = 0x01.
            if (timeIntervalListBox.Items.Count > 0)
                if (accum_loc_array[0])
                    geminiAccumCountParameters.MessageTypeToD01 |= 0x01;

            if (timeIntervalListBox.Items.Count > 1)
                if (accum_loc_array[1])
                    geminiAccumCountParameters.MessageTypeToD01 |= 0x10;

            if (timeIntervalListBox.Items.Count > 2)
                if (accum_loc_array[2])
                    geminiAccumCountParameters.MessageTypeToD23 |= 0x01;

            if (timeIntervalListBox.Items.Count > 3)
                if (accum_loc_array[3])
                    geminiAccumCountParameters.MessageTypeToD23 |= 0x10;

            if (timeIntervalListBox.Items.Count > 4)
                if (accum_loc_array[4])
                    geminiAccumCountParameters.MessageTypeToD45 |= 0x01;

            if (timeIntervalListBox.Items.Count > 5)
                if (accum_loc_array[5])
                    geminiAccumCountParameters.MessageTypeToD45 |= 0x10;

            if (timeIntervalListBox.Items.Count > 6)
                if (accum_loc_array[6])
                    geminiAccumCountParameters.MessageTypeToD67 |= 0x01;

            if (timeIntervalListBox.Items.Count > 7)
                if (accum_loc_array[7])
                    geminiAccumCountParameters.MessageTypeToD67 |= 0x10;

            if (timeIntervalListBox.Items.Count > 8)
                if (accum_loc_array[8])
                    geminiAccumCountParameters.MessageTypeToD89 |= 0x01;

            if (timeIntervalListBox.Items.Count > 9)
                if (accum_loc_array[9])
                    geminiAccumCountParameters.MessageTypeToD89 |= 0x10;

            if (timeIntervalListBox.Items.Count > 10)
                if (accum_loc_array[10])
                    geminiAccumCountParameters.MessageTypeToD1011 |= 0x01;

            if (timeIntervalListBox.Items.Count > 11)
                if (accum_loc_array[11])
                    geminiAccumCountParameters.MessageTypeToD1011 |= 0x10;

        }
    }
}
