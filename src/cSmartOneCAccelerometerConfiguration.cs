/*
 * Builds a 9-byte accelerometer configuration packet from a passed
 * cSmartOneCAccelerometerParameters set. The header goes in slots 0 to 2, four single-byte
 * settings in slots 3 to 6, and the CRC-16 low byte first in slots 7 and 8. The layout matches
 * what ProgrammingData.updateAccConfig writes into AccConfig.
 */
using System;

using System.Windows;
using System.Windows.Controls;

namespace SMARTONEB
{
    public class cSmartOneCAccelerometerConfiguration : ICloneable
    {
        private byte[] smartOneCAccelerometerConfiguration = new byte[9];

        public void updateSmartOneCAccelerationParameters(cSmartOneCAccelerometerParameters Parameters)
        {
            lock (smartOneCAccelerometerConfiguration)
            {
                generalLogWrite lw = new generalLogWrite();
                smartOneCAccelerometerConfiguration[0] = Parameters.Preamble;
                smartOneCAccelerometerConfiguration[1] = Parameters.LengthOfCommand;
                smartOneCAccelerometerConfiguration[2] = Parameters.Command;
                smartOneCAccelerometerConfiguration[3] = Parameters.OneAxisInt;
                smartOneCAccelerometerConfiguration[4] = Parameters.OneAxisDec;
                smartOneCAccelerometerConfiguration[5] = Parameters.TwoAxesInt;
                smartOneCAccelerometerConfiguration[6] = Parameters.TwoAxesDec;


                // With LengthOfCommand 9 the CRC covers bytes 0 to 6; a length under 2 makes
                // Convert.ToUInt16 throw OverflowException.
                ushort cs = CRCFunctions.crc16_lsb(smartOneCAccelerometerConfiguration, Convert.ToUInt16(Parameters.LengthOfCommand - 2));
                smartOneCAccelerometerConfiguration[7] = Convert.ToByte(cs & 0x00ff);
                smartOneCAccelerometerConfiguration[8] = Convert.ToByte(((cs & 0xff00) >> 8));
            }
        }

        /// <summary>
        /// Returns the live array rather than a copy; use Clone to keep a snapshot that later
        /// updates will not change.
        /// </summary>
        public byte[] Get()
        {
            lock (smartOneCAccelerometerConfiguration)
            {
                return smartOneCAccelerometerConfiguration;
            }
        }

        public object Clone()
        {
            // The clone gets its own copy of the packet array.
            cSmartOneCAccelerometerConfiguration clone = (cSmartOneCAccelerometerConfiguration)this.MemberwiseClone();
            clone.smartOneCAccelerometerConfiguration = (byte[])smartOneCAccelerometerConfiguration.Clone();
            return clone;
        }

    }
}
