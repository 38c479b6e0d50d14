/*
 * Builds and holds a 22-byte configuration packet from a cMotionCOLParameters set. The packet has
 * three header bytes, then the settings with 16-bit values written high byte first, then a CRC-16
 * from CRCFunctions.crc16_lsb in the last two bytes. updateMotionCOLConfigParameters fills the
 * array under a lock on it. Get hands out that same array, and Clone makes an independent copy.
 */
using System;

using System.Windows;
using System.Windows.Controls;

namespace SMARTONEB
{
    public class cMotionCOLConfiguration : ICloneable
    {

        /// <summary>
        /// Slots 0 to 2 are the header (preamble, length, command), 3 to 19 the settings, and 20
        /// and 21 the checksum, low byte then high byte.
        /// </summary>
        private byte[] motionCOLConfiguration = new byte[22];

        /// <summary>
        /// Each 16-bit value is masked and shifted before Convert.ToByte, so the conversion never
        /// overflows; InMotionInterval 0x1234 gives 0x12 in slot 3 and 0x34 in slot 4.
        /// </summary>
        public void updateMotionCOLConfigParameters(cMotionCOLParameters Parameters)
        {
            lock (motionCOLConfiguration)
            {
                motionCOLConfiguration[0] = Parameters.Preamble;
                motionCOLConfiguration[1] = Parameters.LengthOfCommand;
                motionCOLConfiguration[2] = Parameters.Command;
                motionCOLConfiguration[3] = Convert.ToByte(((Parameters.InMotionInterval & 0xff00) >> 8));
                motionCOLConfiguration[4] = Convert.ToByte((Parameters.InMotionInterval & 0x00ff));
                motionCOLConfiguration[5] = Convert.ToByte(((Parameters.StatisticsInterval & 0xff00) >> 8));
                motionCOLConfiguration[6] = Convert.ToByte((Parameters.StatisticsInterval & 0x00ff));
                motionCOLConfiguration[7] = Convert.ToByte(((Parameters.ReplaceBatteryInterval & 0xff00) >> 8));
                motionCOLConfiguration[8] = Convert.ToByte((Parameters.ReplaceBatteryInterval & 0x00ff));
                motionCOLConfiguration[9] = Convert.ToByte(((Parameters.InCOLSOLVInterval & 0xff00) >> 8));
                motionCOLConfiguration[10] = Convert.ToByte((Parameters.InCOLSOLVInterval & 0x00ff));
                motionCOLConfiguration[11] = Convert.ToByte(((Parameters.InCOLSOVInterval & 0xff00) >> 8));
                motionCOLConfiguration[12] = Convert.ToByte((Parameters.InCOLSOVInterval & 0x00ff));
                motionCOLConfiguration[13] = Parameters.MotionBitFlags;
                motionCOLConfiguration[14] = Parameters.Attack;
                motionCOLConfiguration[15] = Parameters.Decay;
                motionCOLConfiguration[16] = Parameters.MotionSquareSize;
                motionCOLConfiguration[17] = Convert.ToByte(((Parameters.COLSquareSize & 0xff00) >> 8));
                motionCOLConfiguration[18] = Convert.ToByte((Parameters.COLSquareSize & 0x00ff));
                motionCOLConfiguration[19] = Parameters.TXTimesHighPriority;
                // The CRC spans LengthOfCommand - 2 bytes but always lands in slots 20 and 21, so
                // the two agree only when LengthOfCommand is 22, which covers bytes 0 to 19. A
                // length under 2 makes Convert.ToUInt16 throw OverflowException, and one over 22
                // makes crc16_lsb read past the array.
                ushort cs = CRCFunctions.crc16_lsb(motionCOLConfiguration, Convert.ToUInt16(Parameters.LengthOfCommand - 2));
                motionCOLConfiguration[20] = Convert.ToByte(cs & 0x00ff);
                motionCOLConfiguration[21] = Convert.ToByte(((cs & 0xff00) >> 8));
            }
        }

        /// <summary>
        /// Returns the live array, not a copy, so a later update changes the bytes the caller
        /// already holds.
        /// </summary>
        public byte[] Get()
        {
            lock (motionCOLConfiguration)
            {
                return motionCOLConfiguration;
            }
        }

        /// <summary>
        /// The clone gets its own copy of the packet, so updating one leaves the other's packet as
        /// it was.
        /// </summary>
        public object Clone()
        {
            cMotionCOLConfiguration clone = (cMotionCOLConfiguration)this.MemberwiseClone();
            clone.motionCOLConfiguration = (byte[])motionCOLConfiguration.Clone();
            return clone;
        }
    }
}
