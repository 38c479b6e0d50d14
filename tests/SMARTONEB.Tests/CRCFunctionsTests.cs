/*
 * Checks the CRC helpers against fixed frames. The 16-bit check must accept read requests whose
 * last two bytes hold crc16_lsb of the bytes before them, and reject the frame once one byte
 * changes. The 24-bit check over a ten-byte record must still pass when only the top bits of byte
 * 0 change.
 */
using SMARTONEB;
using Xunit;

namespace SMARTONEB.Tests
{
    public class CRCFunctionsTests
    {
        [Fact]
        public void Crc16MatchesTheReadRequestsTheProgramSends()
        {
            // The read-configuration requests carry their CRC low byte first.
            byte[] opRead = { 0xAA, 0x05, 0x43, 0x46, 0xB4 };
            byte[] accumRead = { 0xAA, 0x05, 0x48, 0x95, 0x0A };
            Assert.True(CRCFunctions.Check16CRC(opRead));
            Assert.True(CRCFunctions.Check16CRC(accumRead));
            // crc16_lsb over the first three bytes gives 0xB446, which the frame holds as 0x46
            // then 0xB4.
            Assert.Equal((ushort)0xB446, CRCFunctions.crc16_lsb(opRead, 3));
        }

        [Fact]
        public void Crc16RejectsAChangedByteAndZeroLengthGivesZero()
        {
            byte[] frame = { 0xAA, 0x05, 0x46, 0xEB, 0xE3 };
            Assert.True(CRCFunctions.Check16CRC(frame));
            frame[2] = 0x47;
            Assert.False(CRCFunctions.Check16CRC(frame));
            Assert.Equal((ushort)0, CRCFunctions.crc16_lsb(frame, 0));
        }

        [Fact]
        public void Crc24IgnoresTheTopTwoBitsOfTheFirstByte()
        {
            byte[] record = new byte[10];
            record[0] = 0xAB;
            // Bytes 1 to 6 get 17, 34 and so on up to 102; the CRC of the first seven bytes then
            // goes into bytes 7 to 9, low byte first.
            for (int i = 1; i < 7; i++) record[i] = (byte)(i * 17);
            uint crc = CRCFunctions.CalcCRC24(record, 7);
            record[7] = (byte)crc;
            record[8] = (byte)(crc >> 8);
            record[9] = (byte)(crc >> 16);
            Assert.True(CRCFunctions.Check24CRC(record, 10));
            record[0] = 0x2B; // same low six bits
            Assert.True(CRCFunctions.Check24CRC(record, 10));
            record[3] ^= 0x01;
            Assert.False(CRCFunctions.Check24CRC(record, 10));
        }
    }
}
