using System;
using System.Collections.Generic;

namespace SMARTONEB
{
    public static class CRCFunctions
    {
        /// <summary>
        /// Reflected CRC-16: polynomial 0x8408 (0x1021 bit-reversed), start value 0xffff, result
        /// inverted. A length of 0 returns 0 rather than the inverted start value.
        /// </summary>
        public static ushort crc16_lsb(byte[] pData, ushort length)
        {
            byte i;
            ushort data;
            ushort wCrc = 0xffff;

            wCrc = 0xffff;

            if (length == 0)
                return (0);
            else
            {

                for (byte j = 0; j < length; j++)
                {
                    // Each byte is folded into the low end of the register, then shifted out bit
                    // by bit, least significant bit first.
                    data = Convert.ToUInt16(0x00ff & pData[j]);
                    wCrc = Convert.ToUInt16(wCrc ^ data);

                    for (i = 0; i < 8; i++)
                    {

                        if ((wCrc & Convert.ToUInt16(0x0001)) != 0)
                            wCrc = Convert.ToUInt16((wCrc >> 1) ^ Convert.ToUInt16(0x8408));
                        else
                            wCrc >>= 1;

                    }
                }

                // The final inversion means an all-0xffff register yields 0.
                wCrc = Convert.ToUInt16((~wCrc & 0xffff));

                return wCrc;
            }
        }


        /// <summary>
        /// 24-bit CRC processed most significant bit first. The register lives in bits 0-23, and
        /// bit 24 marks the carry that triggers the polynomial. A length of 0 returns 0.
        /// </summary>
        public static uint CalcCRC24(byte[] pData, ushort length)
        {
            uint crc_24 = 0x00ffffff;

            if (length == 0)
                return (0);
            else
            {
                for (int j = 0; j < length; j++)
                {
                    uint b = pData[j];
                    // Only the low 6 bits of the first byte count toward the checksum.
                    if (j == 0)
                        b &= 0x3f;
                    crc_24 ^= b << 16;

                    for (int i = 0; i < 8; i++)
                    {
                        crc_24 <<= 1;
                        if ((crc_24 & 0x01000000) != 0)
                            crc_24 ^= 0x06D142D7;
                    }
                }
                // Inverted and kept to 24 bits.
                crc_24 = ~crc_24 & 0x00ffffff;
                return crc_24;
            }
        }

        /// <summary>
        /// Validates a packet in the layout built by the configuration classes. buffer[1] must be
        /// the full length including the two checksum bytes, and the buffer must hold at least that
        /// many bytes.
        /// </summary>
        public static bool Check16CRC(byte[] buffer)
        {

            ushort length = buffer[1];  // Length of The Buffer is The Second Byte.

            ushort calculatedCRC16 = crc16_lsb(buffer, Convert.ToUInt16(length - 2)); // Calculate the CRC on length -2.

            ushort CRC16 = 0x0000; // Setup the Comparer.

            // The stored checksum is low byte first, so the last byte is the high byte.
            CRC16 = Convert.ToUInt16(buffer[buffer[1] - 1] << 8); // Grab the Last Byte for the CRC.

            CRC16 += Convert.ToUInt16(buffer[buffer[1] - 2]);  // Grab the Second To The Last Byte and Add it to the above Value. This concludes the CRC16.

            if (calculatedCRC16 == CRC16)
                return true;
            else
                return false;

        }

        /// <summary>
        /// The last three bytes hold the CRC, least significant byte first. Example: for a length
        /// of 10, bytes 0-6 are checked against bytes 7 (low), 8 and 9 (high).
        /// </summary>
        public static bool Check24CRC(byte[] buffer, int length)
        {
            uint CRC24 = 0x00000000;

            uint calculatedCRC24 = CalcCRC24(buffer, Convert.ToUInt16(length - 3));  // Calculate the CRC on the length - 3.

            CRC24 = Convert.ToUInt32(buffer[length - 1]) << 16;    // Grab the Last Byte for the CRC.

            CRC24 += Convert.ToUInt32(buffer[length - 2]) << 8;   // Grab the Second to the Last Byte and Add it to the above Value.
            CRC24 += buffer[length - 3];// Grab the Third to the Last Byte and Add it to the above Value.

            if (calculatedCRC24 == CRC24)
                return true;
            else
                return false;
        }
    }
}
