/*
 * Builds and keeps the 22-byte configuration packet for a cS1CMotionCOLParameters set, in the same
 * layout ProgrammingData.updateMotCfgC writes into motCfgC. The update method fills the array
 * under a lock on it, Get returns that array, and Clone gives a copy whose packet is separate.
 */
using System;

using System.Windows;
using System.Windows.Controls;

namespace SMARTONEB
{
    public class cS1CMotionCOLConfiguration : ICloneable
    {

        /// <summary>
        /// Slots 0 to 2 are the header, 3 to 19 the settings, and 20 and 21 the CRC with its low
        /// byte first.
        /// </summary>
        private byte[] s1CmotionCOLConfiguration = new byte[22];

        /// <summary>
        /// Slot 13 comes from MotionBitFlagsC. The 16-bit values are masked before Convert.ToByte
        /// so the conversion cannot overflow; COLSquareSize 0x0100 gives 0x01 in slot 17 and 0x00
        /// in slot 18.
        /// </summary>
        public void updateS1CMotionCOLConfigParameters(cS1CMotionCOLParameters Parameters)
        {
            lock (s1CmotionCOLConfiguration)
            {
                s1CmotionCOLConfiguration[0] = Parameters.Preamble;
                s1CmotionCOLConfiguration[1] = Parameters.LengthOfCommand;
                s1CmotionCOLConfiguration[2] = Parameters.Command;
                s1CmotionCOLConfiguration[3] = Convert.ToByte(((Parameters.InMotionInterval & 0xff00) >> 8));
                s1CmotionCOLConfiguration[4] = Convert.ToByte((Parameters.InMotionInterval & 0x00ff));
                s1CmotionCOLConfiguration[5] = Convert.ToByte(((Parameters.StatisticsInterval & 0xff00) >> 8));
                s1CmotionCOLConfiguration[6] = Convert.ToByte((Parameters.StatisticsInterval & 0x00ff));
                s1CmotionCOLConfiguration[7] = Convert.ToByte(((Parameters.ReplaceBatteryInterval & 0xff00) >> 8));
                s1CmotionCOLConfiguration[8] = Convert.ToByte((Parameters.ReplaceBatteryInterval & 0x00ff));
                s1CmotionCOLConfiguration[9] = Convert.ToByte(((Parameters.InCOLSOLVInterval & 0xff00) >> 8));
                s1CmotionCOLConfiguration[10] = Convert.ToByte((Parameters.InCOLSOLVInterval & 0x00ff));
                s1CmotionCOLConfiguration[11] = Convert.ToByte(((Parameters.InCOLSOVInterval & 0xff00) >> 8));
                s1CmotionCOLConfiguration[12] = Convert.ToByte((Parameters.InCOLSOVInterval & 0x00ff));
                s1CmotionCOLConfiguration[13] = Parameters.MotionBitFlagsC;
                s1CmotionCOLConfiguration[14] = Parameters.Attack;
                s1CmotionCOLConfiguration[15] = Parameters.Decay;
                s1CmotionCOLConfiguration[16] = Parameters.MotionSquareSize;
                s1CmotionCOLConfiguration[17] = Convert.ToByte(((Parameters.COLSquareSize & 0xff00) >> 8));
                s1CmotionCOLConfiguration[18] = Convert.ToByte((Parameters.COLSquareSize & 0x00ff));
                s1CmotionCOLConfiguration[19] = Parameters.TXTimesHighPriority;
                // Covers LengthOfCommand - 2 bytes, which is bytes 0 to 19 when the length is 22.
                // A length under 2 throws OverflowException, and one over 22 makes crc16_lsb index
                // past the array.
                ushort cs = CRCFunctions.crc16_lsb(s1CmotionCOLConfiguration, Convert.ToUInt16(Parameters.LengthOfCommand - 2));
                s1CmotionCOLConfiguration[20] = Convert.ToByte(cs & 0x00ff);
                s1CmotionCOLConfiguration[21] = Convert.ToByte(((cs & 0xff00) >> 8));
            }
        }

        /// <summary>
        /// Hands back the internal array, so the caller sees later updates, and anything the caller
        /// writes into it alters this object's packet.
        /// </summary>
        public byte[] Get()
        {
            lock (s1CmotionCOLConfiguration)
            {
                return s1CmotionCOLConfiguration;
            }
        }

        /// <summary>
        /// The clone gets its own copy of the packet array.
        /// </summary>
        public object Clone()
        {
            cS1CMotionCOLConfiguration clone = (cS1CMotionCOLConfiguration)this.MemberwiseClone();
            clone.s1CmotionCOLConfiguration = (byte[])s1CmotionCOLConfiguration.Clone();
            return clone;
        }
    }
}
