/*
 * Turns the shared myProgrammingInfo into the byte packets for each configuration command, each
 * kept in a public static array. Every update method follows one pattern. It locks its own array,
 * copies the header bytes (preamble, length, command) and writes the settings with 16-bit values
 * high byte first. It then runs CRCFunctions.crc16_lsb over the first LengthOfCommand - 2 bytes
 * and stores the result low byte first in the last two slots. ProgrammingStatus, declared
 * alongside, holds two static progress flags.
 */
using System;
using System.Windows.Forms;

namespace SMARTONEB
{
    /// <summary>
    /// Shared packet buffers built from one myProgrammingInfo. Call Set before an update method,
    /// because each update reads the current currentProgrammingInfo.
    /// </summary>
    public static class ProgrammingData
    {
        /// <summary>
        /// Starts as a fresh myProgrammingInfo, so the update methods can run before any Set and
        /// will then encode that object's parameter sets.
        /// </summary>
        private static myProgrammingInfo currentProgrammingInfo = new myProgrammingInfo();

        /// <summary>
        /// Packet sizes are fixed: 22 bytes for accumCountConfig, 41 for gemOpCfg, 22 each for
        /// motCfg and motCfgC, and 9 for AccConfig. Each matching update writes every slot, and the
        /// final two slots are always the CRC.
        /// </summary>
        public static byte[] accumCountConfig = new byte[22];
        public static byte[] gemOpCfg = new byte[41];
        public static byte[] motCfg = new byte[22];
        public static byte[] motCfgC = new byte[22];
        public static byte[] AccConfig = new byte[9];

        /// <summary>
        /// Slots 3 to 8 and 11 to 12 hold 16-bit values high byte first; Contact1AccumModulo 500
        /// (0x01F4) gives 0x01 in slot 3 and 0xF4 in slot 4. Slots 9, 10 and 13 to 19 are
        /// single-byte settings copied as they are.
        /// </summary>
        public static void updateAccumCountConfig()
        {
            lock (accumCountConfig)
            {
                accumCountConfig[0] = currentProgrammingInfo.AccumParameters.Preamble;
                accumCountConfig[1] = currentProgrammingInfo.AccumParameters.LengthOfCommand;
                accumCountConfig[2] = currentProgrammingInfo.AccumParameters.Command;
                accumCountConfig[3] = Convert.ToByte((currentProgrammingInfo.AccumParameters.Contact1AccumModulo & 0xff00) >> 8);
                accumCountConfig[4] = Convert.ToByte(currentProgrammingInfo.AccumParameters.Contact1AccumModulo & 0x00ff);
                accumCountConfig[5] = Convert.ToByte((currentProgrammingInfo.AccumParameters.Contact2AccumModulo & 0xff00) >> 8);
                accumCountConfig[6] = Convert.ToByte(currentProgrammingInfo.AccumParameters.Contact2AccumModulo & 0x00ff);
                accumCountConfig[7] = Convert.ToByte((currentProgrammingInfo.AccumParameters.VibrationAccumModulo & 0xff00) >> 8);
                accumCountConfig[8] = Convert.ToByte(currentProgrammingInfo.AccumParameters.VibrationAccumModulo & 0x00ff);
                accumCountConfig[9] = currentProgrammingInfo.AccumParameters.Contact1CountModulo;
                accumCountConfig[10] = currentProgrammingInfo.AccumParameters.Contact2CountModulo;
                accumCountConfig[11] = Convert.ToByte((currentProgrammingInfo.AccumParameters.AccumTXRate & 0xff00) >> 8);
                accumCountConfig[12] = Convert.ToByte(currentProgrammingInfo.AccumParameters.AccumTXRate & 0x00ff);
                accumCountConfig[13] = currentProgrammingInfo.AccumParameters.MessageTypeToD01;
                accumCountConfig[14] = currentProgrammingInfo.AccumParameters.MessageTypeToD23;
                accumCountConfig[15] = currentProgrammingInfo.AccumParameters.MessageTypeToD45;
                accumCountConfig[16] = currentProgrammingInfo.AccumParameters.MessageTypeToD67;
                accumCountConfig[17] = currentProgrammingInfo.AccumParameters.MessageTypeToD89;
                accumCountConfig[18] = currentProgrammingInfo.AccumParameters.MessageTypeToD1011;
                accumCountConfig[19] = currentProgrammingInfo.AccumParameters.VibInputSetup;
                // The CRC spans LengthOfCommand - 2 bytes but is always written to slots 20 and
                // 21, so packet and checksum line up only when LengthOfCommand is 22, covering
                // bytes 0 to 19. A length under 2 makes Convert.ToUInt16 throw OverflowException,
                // and one over 22 makes crc16_lsb read past the array.
                ushort cs = CRCFunctions.crc16_lsb(accumCountConfig, Convert.ToUInt16(currentProgrammingInfo.AccumParameters.LengthOfCommand - 2));
                accumCountConfig[20] = Convert.ToByte(cs & 0x00ff);
                // Low byte first: a CRC of 0xABCD puts 0xCD in slot 20 and 0xAB in slot 21.
                accumCountConfig[21] = Convert.ToByte(((cs & 0xff00) >> 8));
            }



        }

        /// <summary>
        /// Writes eight single-byte settings into slots 3 to 10, then fourteen 16-bit values
        /// (ContactNotNormalInterval, DelayToStart and Interval1 to Interval12) into slots 11 to
        /// 38, each high byte first.
        /// </summary>
        public static void updateOpCfg()
        {
            generalLogWrite lw = new generalLogWrite();

            // The lock on gemOpCfg is held for the whole rebuild, so code that also locks this
            // array while reading never sees a half-written packet.
            lock (gemOpCfg)
            {
                gemOpCfg[0] = currentProgrammingInfo.OpParameters.Preamble;
                gemOpCfg[1] = currentProgrammingInfo.OpParameters.LengthOfCommand;
                gemOpCfg[2] = currentProgrammingInfo.OpParameters.Command;
                gemOpCfg[3] = currentProgrammingInfo.OpParameters.Channel_Interval;
                gemOpCfg[4] = currentProgrammingInfo.OpParameters.NumTries;
                gemOpCfg[5] = currentProgrammingInfo.OpParameters.MinInterval;
                gemOpCfg[6] = currentProgrammingInfo.OpParameters.MaxInterval;
                gemOpCfg[7] = currentProgrammingInfo.OpParameters.Dither;
                gemOpCfg[8] = currentProgrammingInfo.OpParameters.Hysteresis;
                gemOpCfg[9] = currentProgrammingInfo.OpParameters.Input1Setup;
                gemOpCfg[10] = currentProgrammingInfo.OpParameters.Input2Setup;
                // From here on each setting takes two slots; DelayToStart 300 (0x012C) gives 0x01
                // in slot 13 and 0x2C in slot 14.
                gemOpCfg[11] = Convert.ToByte((currentProgrammingInfo.OpParameters.ContactNotNormalInterval & 0xff00) >> 8);
                gemOpCfg[12] = Convert.ToByte(currentProgrammingInfo.OpParameters.ContactNotNormalInterval & 0x00ff);
                gemOpCfg[13] = Convert.ToByte((currentProgrammingInfo.OpParameters.DelayToStart & 0xff00) >> 8);
                gemOpCfg[14] = Convert.ToByte(currentProgrammingInfo.OpParameters.DelayToStart & 0x00ff);
                gemOpCfg[15] = Convert.ToByte((currentProgrammingInfo.OpParameters.Interval1 & 0xff00) >> 8);
                gemOpCfg[16] = Convert.ToByte(currentProgrammingInfo.OpParameters.Interval1 & 0x00ff);
                gemOpCfg[17] = Convert.ToByte((currentProgrammingInfo.OpParameters.Interval2 & 0xff00) >> 8);
                gemOpCfg[18] = Convert.ToByte(currentProgrammingInfo.OpParameters.Interval2 & 0x00ff);
                gemOpCfg[19] = Convert.ToByte((currentProgrammingInfo.OpParameters.Interval3 & 0xff00) >> 8);
                gemOpCfg[20] = Convert.ToByte(currentProgrammingInfo.OpParameters.Interval3 & 0x00ff);
                gemOpCfg[21] = Convert.ToByte((currentProgrammingInfo.OpParameters.Interval4 & 0xff00) >> 8);
                gemOpCfg[22] = Convert.ToByte(currentProgrammingInfo.OpParameters.Interval4 & 0x00ff);
                gemOpCfg[23] = Convert.ToByte((currentProgrammingInfo.OpParameters.Interval5 & 0xff00) >> 8);
                gemOpCfg[24] = Convert.ToByte(currentProgrammingInfo.OpParameters.Interval5 & 0x00ff);
                gemOpCfg[25] = Convert.ToByte((currentProgrammingInfo.OpParameters.Interval6 & 0xff00) >> 8);
                gemOpCfg[26] = Convert.ToByte(currentProgrammingInfo.OpParameters.Interval6 & 0x00ff);
                gemOpCfg[27] = Convert.ToByte((currentProgrammingInfo.OpParameters.Interval7 & 0xff00) >> 8);
                gemOpCfg[28] = Convert.ToByte(currentProgrammingInfo.OpParameters.Interval7 & 0x00ff);
                gemOpCfg[29] = Convert.ToByte((currentProgrammingInfo.OpParameters.Interval8 & 0xff00) >> 8);
                gemOpCfg[30] = Convert.ToByte(currentProgrammingInfo.OpParameters.Interval8 & 0x00ff);
                gemOpCfg[31] = Convert.ToByte((currentProgrammingInfo.OpParameters.Interval9 & 0xff00) >> 8);
                gemOpCfg[32] = Convert.ToByte(currentProgrammingInfo.OpParameters.Interval9 & 0x00ff);
                gemOpCfg[33] = Convert.ToByte((currentProgrammingInfo.OpParameters.Interval10 & 0xff00) >> 8);
                gemOpCfg[34] = Convert.ToByte(currentProgrammingInfo.OpParameters.Interval10 & 0x00ff);
                gemOpCfg[35] = Convert.ToByte((currentProgrammingInfo.OpParameters.Interval11 & 0xff00) >> 8);
                gemOpCfg[36] = Convert.ToByte(currentProgrammingInfo.OpParameters.Interval11 & 0x00ff);
                gemOpCfg[37] = Convert.ToByte((currentProgrammingInfo.OpParameters.Interval12 & 0xff00) >> 8);
                gemOpCfg[38] = Convert.ToByte(currentProgrammingInfo.OpParameters.Interval12 & 0x00ff);
                // With LengthOfCommand 41 the CRC covers bytes 0 to 38 and goes into slot 39 (low)
                // and slot 40 (high). Any other length computes the CRC over a different span from
                // the one those two slots close.
                ushort cs = CRCFunctions.crc16_lsb(gemOpCfg, Convert.ToUInt16(currentProgrammingInfo.OpParameters.LengthOfCommand - 2));
                gemOpCfg[39] = Convert.ToByte(cs & 0x00ff);
                gemOpCfg[40] = Convert.ToByte(((cs & 0xff00) >> 8));
            }
        }

        /// <summary>
        /// Same layout as cMotionCOLConfiguration, built from the shared currentProgrammingInfo instead of a passed
        /// parameter set.
        /// </summary>
        public static void updateMotCfg()
        {
            generalLogWrite lw = new generalLogWrite();

            lock (motCfg)
            {
                // Slots 3 to 12 and 17 to 18 hold 16-bit values high byte first; slots 13 to 16
                // and 19 are single bytes.
                motCfg[0] = currentProgrammingInfo.MotionParameters.Preamble;
                motCfg[1] = currentProgrammingInfo.MotionParameters.LengthOfCommand;
                motCfg[2] = currentProgrammingInfo.MotionParameters.Command;
                motCfg[3] = Convert.ToByte((currentProgrammingInfo.MotionParameters.InMotionInterval & 0xff00) >> 8);
                motCfg[4] = Convert.ToByte(currentProgrammingInfo.MotionParameters.InMotionInterval & 0x00ff);
                motCfg[5] = Convert.ToByte((currentProgrammingInfo.MotionParameters.StatisticsInterval & 0xff00) >> 8);
                motCfg[6] = Convert.ToByte(currentProgrammingInfo.MotionParameters.StatisticsInterval & 0x00ff);
                motCfg[7] = Convert.ToByte((currentProgrammingInfo.MotionParameters.ReplaceBatteryInterval & 0xff00) >> 8);
                motCfg[8] = Convert.ToByte(currentProgrammingInfo.MotionParameters.ReplaceBatteryInterval & 0x00ff);
                motCfg[9] = Convert.ToByte((currentProgrammingInfo.MotionParameters.InCOLSOLVInterval & 0xff00) >> 8);
                motCfg[10] = Convert.ToByte(currentProgrammingInfo.MotionParameters.InCOLSOLVInterval & 0x00ff);
                motCfg[11] = Convert.ToByte((currentProgrammingInfo.MotionParameters.InCOLSOVInterval & 0xff00) >> 8);
                motCfg[12] = Convert.ToByte(currentProgrammingInfo.MotionParameters.InCOLSOVInterval & 0x00ff);
                motCfg[13] = currentProgrammingInfo.MotionParameters.MotionBitFlags;
                motCfg[14] = currentProgrammingInfo.MotionParameters.Attack;
                motCfg[15] = currentProgrammingInfo.MotionParameters.Decay;
                motCfg[16] = currentProgrammingInfo.MotionParameters.MotionSquareSize;
                motCfg[17] = Convert.ToByte((currentProgrammingInfo.MotionParameters.COLSquareSize & 0xff00) >> 8);
                motCfg[18] = Convert.ToByte(currentProgrammingInfo.MotionParameters.COLSquareSize & 0x00ff);
                motCfg[19] = currentProgrammingInfo.MotionParameters.TXTimesHighPriority;
                // For LengthOfCommand 22 this runs over bytes 0 to 19, the same span
                // cMotionCOLConfiguration uses.
                ushort cs = CRCFunctions.crc16_lsb(motCfg, Convert.ToUInt16(currentProgrammingInfo.MotionParameters.LengthOfCommand - 2));
                motCfg[20] = Convert.ToByte(cs & 0x00ff);
                motCfg[21] = Convert.ToByte(((cs & 0xff00) >> 8));
            }
        }

        /// <summary>
        /// Uses the same 22-byte layout as motCfg but reads s1CMotionParameters, with slot 13 taken
        /// from MotionBitFlagsC instead of MotionBitFlags. It produces the same bytes that
        /// cS1CMotionCOLConfiguration builds for an equal parameter set.
        /// </summary>
        public static void updateMotCfgC()
        {
            generalLogWrite lw = new generalLogWrite();

            lock (motCfgC)
            {
                motCfgC[0] = currentProgrammingInfo.s1CMotionParameters.Preamble;
                motCfgC[1] = currentProgrammingInfo.s1CMotionParameters.LengthOfCommand;
                motCfgC[2] = currentProgrammingInfo.s1CMotionParameters.Command;
                motCfgC[3] = Convert.ToByte((currentProgrammingInfo.s1CMotionParameters.InMotionInterval & 0xff00) >> 8);
                motCfgC[4] = Convert.ToByte(currentProgrammingInfo.s1CMotionParameters.InMotionInterval & 0x00ff);
                motCfgC[5] = Convert.ToByte((currentProgrammingInfo.s1CMotionParameters.StatisticsInterval & 0xff00) >> 8);
                motCfgC[6] = Convert.ToByte(currentProgrammingInfo.s1CMotionParameters.StatisticsInterval & 0x00ff);
                motCfgC[7] = Convert.ToByte((currentProgrammingInfo.s1CMotionParameters.ReplaceBatteryInterval & 0xff00) >> 8);
                motCfgC[8] = Convert.ToByte(currentProgrammingInfo.s1CMotionParameters.ReplaceBatteryInterval & 0x00ff);
                motCfgC[9] = Convert.ToByte((currentProgrammingInfo.s1CMotionParameters.InCOLSOLVInterval & 0xff00) >> 8);
                motCfgC[10] = Convert.ToByte(currentProgrammingInfo.s1CMotionParameters.InCOLSOLVInterval & 0x00ff);
                motCfgC[11] = Convert.ToByte((currentProgrammingInfo.s1CMotionParameters.InCOLSOVInterval & 0xff00) >> 8);
                motCfgC[12] = Convert.ToByte(currentProgrammingInfo.s1CMotionParameters.InCOLSOVInterval & 0x00ff);
                motCfgC[13] = currentProgrammingInfo.s1CMotionParameters.MotionBitFlagsC;
                motCfgC[14] = currentProgrammingInfo.s1CMotionParameters.Attack;
                motCfgC[15] = currentProgrammingInfo.s1CMotionParameters.Decay;
                motCfgC[16] = currentProgrammingInfo.s1CMotionParameters.MotionSquareSize;
                motCfgC[17] = Convert.ToByte((currentProgrammingInfo.s1CMotionParameters.COLSquareSize & 0xff00) >> 8);
                motCfgC[18] = Convert.ToByte(currentProgrammingInfo.s1CMotionParameters.COLSquareSize & 0x00ff);
                motCfgC[19] = currentProgrammingInfo.s1CMotionParameters.TXTimesHighPriority;
                ushort cs = CRCFunctions.crc16_lsb(motCfgC, Convert.ToUInt16(currentProgrammingInfo.s1CMotionParameters.LengthOfCommand - 2));
                motCfgC[20] = Convert.ToByte(cs & 0x00ff);
                motCfgC[21] = Convert.ToByte(((cs & 0xff00) >> 8));
            }
        }

        /// <summary>
        /// Builds the 9-byte packet: the header, four single-byte settings in slots 3 to 6, and
        /// then the CRC in slots 7 and 8.
        /// </summary>
        public static void updateAccConfig()
        {
            generalLogWrite lw = new generalLogWrite();

            lock (AccConfig)
            {
                AccConfig[0] = currentProgrammingInfo.AccelerometerParameters.Preamble;
                AccConfig[1] = currentProgrammingInfo.AccelerometerParameters.LengthOfCommand;
                AccConfig[2] = currentProgrammingInfo.AccelerometerParameters.Command;
                AccConfig[3] = currentProgrammingInfo.AccelerometerParameters.OneAxisInt;
                AccConfig[4] = currentProgrammingInfo.AccelerometerParameters.OneAxisDec;
                AccConfig[5] = currentProgrammingInfo.AccelerometerParameters.TwoAxesInt;
                AccConfig[6] = currentProgrammingInfo.AccelerometerParameters.TwoAxesDec;

                // With LengthOfCommand 9 the CRC covers bytes 0 to 6. A length under 2 throws
                // OverflowException, and one over 9 makes crc16_lsb read past AccConfig.
                ushort cs = CRCFunctions.crc16_lsb(AccConfig, Convert.ToUInt16(currentProgrammingInfo.AccelerometerParameters.LengthOfCommand - 2));
                AccConfig[7] = Convert.ToByte(cs & 0x00ff);
                AccConfig[8] = Convert.ToByte(((cs & 0xff00) >> 8));
            }
        }




        /// <summary>
        /// Stores the caller's object itself, not a copy. Later changes the caller makes to programmingInfo
        /// show up in the next update.
        /// </summary>
        public static void Set(myProgrammingInfo programmingInfo)
        {
            lock (currentProgrammingInfo)
            {
                // Passing null makes every update method throw NullReferenceException when it
                // reads a parameter set, and makes later Set and Get calls throw
                // ArgumentNullException at their lock.
                currentProgrammingInfo = programmingInfo;
            }
        }

        /// <summary>
        /// Returns the shared object itself, so edits made through it change what the next update
        /// method writes.
        /// </summary>
        public static myProgrammingInfo Get()
        {
            lock (currentProgrammingInfo)
            {
                return currentProgrammingInfo;
            }
        }

    }

    /// <summary>
    /// Holds two process-wide flags, both false at start, each set and read with no locking;
    /// setting one never touches the other.
    /// </summary>
    public static class ProgrammingStatus
    {
        private static bool IsDone = false;
        private static bool HasStarted = false;

        /// <summary>
        /// Stores whatever the caller passes; nothing in this class resets it, so it keeps reading
        /// true until a caller sets it to false.
        /// </summary>
        public static void SetProgrammingStatus(bool isDone)
        {
            IsDone = isDone;
        }

        public static bool GetProgrammingStatus()
        {
            return IsDone;
        }

        public static void SetHasStarted(bool hasStarted)
        {
            HasStarted = hasStarted;
        }

        public static bool GetHasStarted()
        {
            return HasStarted;
        }
    }

}
