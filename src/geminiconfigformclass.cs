/*
 * Holds the parameter and state records exchanged with the device as plain field sets, and builds
 * two of them into fixed-length byte frames. Each parameter class fills its fields with defaults
 * in initParameters under a lock shared by every instance of that class, and Clone gives a
 * field-by-field copy. cAccumulateCountConfiguration and cOperationalConfiguration copy a
 * parameter object into a private buffer, writing 16-bit fields high byte first, then append a
 * CRC16 over LengthOfCommand minus two bytes, low byte first. cQueryStateResponse works the other
 * way, reading a response byte array into fields. The update method must run before Get, or Get
 * returns a buffer still filled with zeros.
 */
namespace SMARTONEB
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Field set for the operational frame; the field order matches the byte order written by
    /// cOperationalConfiguration.updateOperationalConfigParameters, with the eleven byte fields
    /// first and the fourteen 16-bit fields after them.
    /// </summary>
    public class cGeminiConfigParameters : System.ICloneable
    {
        private generalLogWrite logWrite = new generalLogWrite();

        public byte Preamble;
        public byte LengthOfCommand;
        public byte Command;
        public byte Channel_Interval;
        public byte NumTries;
        public byte MinInterval;
        public byte MaxInterval;
        public byte Dither;
        public byte Hysteresis;
        public byte Input1Setup;
        public byte Input2Setup;
        public UInt16 ContactNotNormalInterval;
        public UInt16 DelayToStart;
        public UInt16 Interval1;
        public UInt16 Interval2;
        public UInt16 Interval3;
        public UInt16 Interval4;
        public UInt16 Interval5;
        public UInt16 Interval6;
        public UInt16 Interval7;
        public UInt16 Interval8;
        public UInt16 Interval9;
        public UInt16 Interval10;
        public UInt16 Interval11;
        public UInt16 Interval12;

        /// <summary>
        /// Static, so one lock object is shared by all instances of this class; it only serializes
        /// initParameters calls, while the public fields are read and written elsewhere without it.
        /// </summary>
        private static Object locker = new Object();        

        /// <summary>
        /// Resets every field to its default. LengthOfCommand 0x29 is 41, the size of the
        /// operational frame buffer, so the CRC later covers 39 bytes; Interval1 0x5A0 is 1440 and
        /// the other eleven intervals start at zero.
        /// </summary>
        public void initParameters()
        {
            lock (locker)
            {
                Preamble = 0xAA;
                LengthOfCommand = 0x29;
                Command = 0x42;
                Channel_Interval = 0x01;
                NumTries = 0x03;
                MinInterval = 0x3C;
                MaxInterval = 0x78;
                Dither = 0x0A;
                Hysteresis = 0x14;
                Input1Setup = 0x00;
                Input2Setup = 0x00;
                ContactNotNormalInterval = 0x0000;
                DelayToStart = 0x0000;
                Interval1 = 0x5A0;
                Interval2 = 0x000;
                Interval3 = 0x000;
                Interval4 = 0x000;
                Interval5 = 0x000;
                Interval6 = 0x000;
                Interval7 = 0x000;
                Interval8 = 0x000;
                Interval9 = 0x000;
                Interval10 = 0x000;
                Interval11 = 0x000;
                Interval12 = 0x000;
            }
        }

        /// <summary>
        /// Shallow copy: the value fields are copied, so changing the clone leaves the original
        /// intact, but the logWrite reference is shared by both.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }

    /// <summary>
    /// Field set with defaults for command 0x45; it carries both MotionBitFlags and
    /// MotionBitFlagsC, whereas cS1CMotionCOLParameters has only MotionBitFlagsC.
    /// </summary>
    public class cMotionCOLParameters : System.ICloneable
    {
        public byte Preamble;
        public byte LengthOfCommand;
        public byte Command;
        public UInt16 InMotionInterval;
        public UInt16 StatisticsInterval;
        public UInt16 ReplaceBatteryInterval;
        public UInt16 InCOLSOLVInterval;
        public UInt16 InCOLSOVInterval;
        public byte MotionBitFlags;
        public byte MotionBitFlagsC;
        public byte Attack;
        public byte Decay;
        public byte MotionSquareSize;
        public UInt16 COLSquareSize;
        public byte TXTimesHighPriority;

        private static Object locker = new Object();
        /// <summary>
        /// Defaults: StatisticsInterval 0xA8C0 is 43200, ReplaceBatteryInterval 0x05A0 is 1440, and
        /// both square sizes are 200, COLSquareSize as a 16-bit value and MotionSquareSize as a
        /// byte.
        /// </summary>
        public void initParameters()
        {
            lock (locker)
            {
                Preamble = 0xAA;
                LengthOfCommand = 0x16;
                Command = 0x45;
                InMotionInterval = 0x0000;
                StatisticsInterval = 0xA8C0;
                ReplaceBatteryInterval = 0x05A0;
                InCOLSOLVInterval = 0x0000;
                InCOLSOVInterval = 0x0000;
                MotionBitFlags = 0x00;
                MotionBitFlagsC = 0x00;
                Attack = 0x05;
                Decay = 0x05;
                MotionSquareSize = 0xC8;
                COLSquareSize = 0x00C8;
                TXTimesHighPriority = 0x01;
            }            
        }
        public object Clone()
        {
            return MemberwiseClone();
        }
    }

    /// <summary>
    /// Configuration of the motion and COL S1C
    /// </summary>
    public class cS1CMotionCOLParameters : System.ICloneable
    {
        public byte Preamble;
        public byte LengthOfCommand;
        public byte Command;
        public UInt16 InMotionInterval;
        public UInt16 StatisticsInterval;
        public UInt16 ReplaceBatteryInterval;
        public UInt16 InCOLSOLVInterval;
        public UInt16 InCOLSOVInterval;
        public byte MotionBitFlagsC;
        public byte Attack;
        public byte Decay;
        public byte MotionSquareSize;
        public UInt16 COLSquareSize;
        public byte TXTimesHighPriority;

        /// <summary>
        /// Separate static lock from the one in cMotionCOLParameters, so the two classes never
        /// block each other.
        /// </summary>
        private static Object locker = new Object();
        
        /// <summary>
        /// Same defaults as cMotionCOLParameters.initParameters, including LengthOfCommand 0x16 and
        /// command 0x45, without the MotionBitFlags field.
        /// </summary>
        public void initParameters()
        {
            lock (locker)
            {
                Preamble = 0xAA;
                LengthOfCommand = 0x16;
                Command = 0x45;
                InMotionInterval = 0x0000;
                StatisticsInterval = 0xA8C0;
                ReplaceBatteryInterval = 0x05A0;
                InCOLSOLVInterval = 0x0000;
                InCOLSOVInterval = 0x0000;
                MotionBitFlagsC = 0x00;
                Attack = 0x05;
                Decay = 0x05;
                MotionSquareSize = 0xC8;
                COLSquareSize = 0x00C8;
                TXTimesHighPriority = 0x01;
            }
        }
        public object Clone()
        {
            return MemberwiseClone();
        }
    }

    /// <summary>
    /// Field set copied into cAccumulateCountConfiguration; the four 16-bit fields become two bytes
    /// each, giving 20 data bytes ahead of the two CRC bytes.
    /// </summary>
    public class cAccumCountParameters : System.ICloneable
    {
        public byte Preamble;
        public byte LengthOfCommand;
        public byte Command;
        public UInt16 Contact1AccumModulo;
        public UInt16 Contact2AccumModulo;
        public UInt16 VibrationAccumModulo;
        public byte Contact1CountModulo;
        public byte Contact2CountModulo;
        public UInt16 AccumTXRate;
        public byte MessageTypeToD01;
        public byte MessageTypeToD23;
        public byte MessageTypeToD45;
        public byte MessageTypeToD67;
        public byte MessageTypeToD89;
        public byte MessageTypeToD1011;
        public byte VibInputSetup;

        private static Object locker = new Object();
        
        /// <summary>
        /// Sets every modulo and AccumTXRate to its type's maximum, 0xFFFF or 0xFF, and
        /// LengthOfCommand to 0x16, which is 22, the accumulate frame size.
        /// </summary>
        public void initParameters()
        {
            lock (locker)
            {
                Preamble = 0xAA;
                LengthOfCommand = 0x16;
                Command = 0x47;
                Contact1AccumModulo = 0xFFFF;
                Contact2AccumModulo = 0xFFFF;
                VibrationAccumModulo = 0xFFFF;
                Contact1CountModulo = 0xFF;
                Contact2CountModulo = 0xFF;
                AccumTXRate = 0xFFFF;
                MessageTypeToD01 = 0x00;
                MessageTypeToD23 = 0x00;
                MessageTypeToD45 = 0x00;
                MessageTypeToD67 = 0x00;
                MessageTypeToD89 = 0x00;
                MessageTypeToD1011 = 0x00;
                VibInputSetup = 0x00;
            }               
        }
        public object Clone()
        {
            return MemberwiseClone();
        }
    }

    /// <summary>
    /// Seven byte fields with defaults for command 0x23; LengthOfCommand 0x09 is 9, two more than
    /// the field count.
    /// </summary>
    public class cSmartOneCAccelerometerParameters : System.ICloneable
    {
        public byte Preamble;
        public byte LengthOfCommand;
        public byte Command;
        public byte OneAxisInt;
        public byte OneAxisDec;
        public byte TwoAxesInt;
        public byte TwoAxesDec;

        private static Object locker = new Object();

        public void initParameters()
        {
            lock (locker)
            {
                Preamble = 0xAA;
                LengthOfCommand = 0x09;
                Command = 0x23;
                OneAxisInt = 0x02;
                OneAxisDec = 0x08;
                TwoAxesInt = 0x02;
                TwoAxesDec = 0x00;
            }
        }
        public object Clone()
        {
            return MemberwiseClone();
        }
    }

    /// <summary>
    /// Decoded state response; unlike the parameter classes it is filled from received bytes
    /// instead of being turned into them.
    /// </summary>
    public class cQueryStateResponse : System.ICloneable
    {
        
        public byte Mode;
        public UInt16 ExpectedWakeTime;
        public UInt16 Contact1AccumResidual;
        public UInt16 Contact2AccumResidual;
        public byte MeanSearch;
        public UInt16 GPSFailCntr;
        public UInt16 NumberOfTransmissions;
        public UInt16 Contact1Accum;
        public UInt16 Contact2Accum;
        public UInt16 VibAccum;
        public byte Contact1Count;
        public byte Contact2Count;
        public byte ContactStatus;

        private static Object locker = new Object();

        /// <summary>
        /// Reads indices 0 to 20, so the array must hold at least 21 bytes; a shorter one throws
        /// IndexOutOfRangeException partway, leaving the fields already read updated. Index 0 is
        /// taken as Mode, and pairs are big-endian: 0x05 at index 1 and 0xA0 at index 2 give
        /// ExpectedWakeTime 0x05A0, which is 1440.
        /// </summary>
        public void UpdateVariables(byte[] thisByteArray)
        {
            lock (locker)
            {
                Mode = thisByteArray[0];
                // The combined int is at most 0xFFFF, so Convert.ToUInt16 cannot overflow here.
                ExpectedWakeTime = Convert.ToUInt16((((thisByteArray[1]) << 8) | thisByteArray[2]));
                Contact1AccumResidual = Convert.ToUInt16((((thisByteArray[3]) << 8) | thisByteArray[4]));
                Contact2AccumResidual = Convert.ToUInt16((((thisByteArray[5]) << 8) | thisByteArray[6]));
                MeanSearch = thisByteArray[7];
                GPSFailCntr = Convert.ToUInt16((((thisByteArray[8]) << 8) | thisByteArray[9]));
                NumberOfTransmissions = Convert.ToUInt16((((thisByteArray[10]) << 8) | thisByteArray[11]));
                Contact1Accum = Convert.ToUInt16((((thisByteArray[12]) << 8) | thisByteArray[13]));
                Contact2Accum = Convert.ToUInt16((((thisByteArray[14]) << 8) | thisByteArray[15]));
                VibAccum = Convert.ToUInt16((((thisByteArray[16]) << 8) | thisByteArray[17]));
                Contact1Count = thisByteArray[18];
                Contact2Count = thisByteArray[19];
                ContactStatus = thisByteArray[20];
            }
        }
        public object Clone()
        {
            return MemberwiseClone();
        }
    }

    /// <summary>
    /// Owns a 22-byte frame buffer that also serves as its own lock object.
    /// </summary>
    public class cAccumulateCountConfiguration : System.ICloneable
    {
        private byte[] accumulateCountConfiguration = new Byte[22];

        /// <summary>
        /// Bytes 0 to 19 take the data, 16-bit values high byte first: Contact1AccumModulo 0x1234
        /// puts 0x12 at index 3 and 0x34 at index 4.
        /// </summary>
        public void updateAccumCountConfigParameters(cAccumCountParameters Parameters)
        {
            lock (accumulateCountConfiguration)
            {
                accumulateCountConfiguration[0] = Parameters.Preamble;
                accumulateCountConfiguration[1] = Parameters.LengthOfCommand;
                accumulateCountConfiguration[2] = Parameters.Command;
                accumulateCountConfiguration[3] = Convert.ToByte((Parameters.Contact1AccumModulo >> 8) & 0xFF);
                accumulateCountConfiguration[4] = Convert.ToByte(Parameters.Contact1AccumModulo & 0xFF);
                accumulateCountConfiguration[5] = Convert.ToByte((Parameters.Contact2AccumModulo >> 8) & 0xFF);
                accumulateCountConfiguration[6] = Convert.ToByte(Parameters.Contact2AccumModulo & 0xFF);
                accumulateCountConfiguration[7] = Convert.ToByte((Parameters.VibrationAccumModulo >> 8) & 0xFF);
                accumulateCountConfiguration[8] = Convert.ToByte(Parameters.VibrationAccumModulo & 0xFF);
                accumulateCountConfiguration[9] = Parameters.Contact1CountModulo;
                accumulateCountConfiguration[10] = Parameters.Contact2CountModulo;
                accumulateCountConfiguration[11] = Convert.ToByte((Parameters.AccumTXRate >> 8) & 0xFF);
                accumulateCountConfiguration[12] = Convert.ToByte(Parameters.AccumTXRate & 0xFF);
                accumulateCountConfiguration[13] = Parameters.MessageTypeToD01;
                accumulateCountConfiguration[14] = Parameters.MessageTypeToD23;
                accumulateCountConfiguration[15] = Parameters.MessageTypeToD45;
                accumulateCountConfiguration[16] = Parameters.MessageTypeToD67;
                accumulateCountConfiguration[17] = Parameters.MessageTypeToD89;
                accumulateCountConfiguration[18] = Parameters.MessageTypeToD1011;
                accumulateCountConfiguration[19] = Parameters.VibInputSetup;
                // The CRC runs from index 0 over LengthOfCommand minus 2 bytes; with the default
                // 0x16 that is 20 bytes, exactly indices 0 to 19. A LengthOfCommand below 2 makes
                // the difference negative and Convert.ToUInt16 throws OverflowException.
                UInt16 crcValueSet = CRCFunctions.crc16_lsb(accumulateCountConfiguration, Convert.ToUInt16(Parameters.LengthOfCommand - 2));
                // The CRC is stored low byte first, the reverse of the data fields: 0xABCD puts
                // 0xCD at index 20 and 0xAB at index 21.
                accumulateCountConfiguration[20] = Convert.ToByte(crcValueSet & 0xFF);
                accumulateCountConfiguration[21] = Convert.ToByte((crcValueSet >> 8) & 0xFF);
            }
        }

        /// <summary>
        /// Returns the buffer itself, not a copy, so a later update changes what the caller already
        /// holds; the lock only covers handing out the reference.
        /// </summary>
        public byte[] Get()
        {
            lock (accumulateCountConfiguration)
            {
                return accumulateCountConfiguration;
            }
        }
        /// <summary>
        /// The clone gets its own copy of the byte array, which is also its own lock object.
        /// </summary>
        public object Clone()
        {
            cAccumulateCountConfiguration clone = (cAccumulateCountConfiguration)MemberwiseClone();
            clone.accumulateCountConfiguration = (byte[])accumulateCountConfiguration.Clone();
            return clone;
        }
    }
    /// <summary>
    /// Owns the 41-byte operational frame built from cGeminiConfigParameters; the buffer is also
    /// the lock object.
    /// </summary>
    public class cOperationalConfiguration : System.ICloneable
    {
        private byte[] geminiOperationalConfiguration = new byte[41];

        /// <summary>
        /// Indices 0 to 10 take the eleven byte fields as they are; indices 11 to 38 take the
        /// fourteen 16-bit fields high byte first, so the default Interval1 0x05A0 puts 0x05 at
        /// index 15 and 0xA0 at index 16.
        /// </summary>
        public void updateOperationalConfigParameters(cGeminiConfigParameters Parameters)
        {
            lock(geminiOperationalConfiguration)
            {
                geminiOperationalConfiguration[0] = Parameters.Preamble;
                geminiOperationalConfiguration[1] = Parameters.LengthOfCommand;
                geminiOperationalConfiguration[2] = Parameters.Command;
                geminiOperationalConfiguration[3] = Parameters.Channel_Interval;
                geminiOperationalConfiguration[4] = Parameters.NumTries;
                geminiOperationalConfiguration[5] = Parameters.MinInterval;
                geminiOperationalConfiguration[6] = Parameters.MaxInterval;
                geminiOperationalConfiguration[7] = Parameters.Dither;
                geminiOperationalConfiguration[8] = Parameters.Hysteresis;
                geminiOperationalConfiguration[9] = Parameters.Input1Setup;
                geminiOperationalConfiguration[10] = Parameters.Input2Setup;
                geminiOperationalConfiguration[11] = Convert.ToByte((Parameters.ContactNotNormalInterval >> 8) & 0xFF);
                geminiOperationalConfiguration[12] = Convert.ToByte(Parameters.ContactNotNormalInterval & 0xFF);
                geminiOperationalConfiguration[13] = Convert.ToByte((Parameters.DelayToStart >> 8) & 0xFF);
                geminiOperationalConfiguration[14] = Convert.ToByte(Parameters.DelayToStart & 0xFF);
                geminiOperationalConfiguration[15] = Convert.ToByte((Parameters.Interval1 >> 8) & 0xFF);
                geminiOperationalConfiguration[16] = Convert.ToByte(Parameters.Interval1 & 0xFF);
                geminiOperationalConfiguration[17] = Convert.ToByte((Parameters.Interval2 >> 8) & 0xFF);
                geminiOperationalConfiguration[18] = Convert.ToByte(Parameters.Interval2 & 0xFF);
                geminiOperationalConfiguration[19] = Convert.ToByte((Parameters.Interval3 >> 8) & 0xFF);
                geminiOperationalConfiguration[20] = Convert.ToByte(Parameters.Interval3 & 0xFF);
                geminiOperationalConfiguration[21] = Convert.ToByte((Parameters.Interval4 >> 8) & 0xFF);
                geminiOperationalConfiguration[22] = Convert.ToByte(Parameters.Interval4 & 0xFF);
                geminiOperationalConfiguration[23] = Convert.ToByte((Parameters.Interval5 >> 8) & 0xFF);
                geminiOperationalConfiguration[24] = Convert.ToByte(Parameters.Interval5 & 0xFF);
                geminiOperationalConfiguration[25] = Convert.ToByte((Parameters.Interval6 >> 8) & 0xFF);
                geminiOperationalConfiguration[26] = Convert.ToByte(Parameters.Interval6 & 0xFF);
                geminiOperationalConfiguration[27] = Convert.ToByte((Parameters.Interval7 >> 8) & 0xFF);
                geminiOperationalConfiguration[28] = Convert.ToByte(Parameters.Interval7 & 0xFF);
                geminiOperationalConfiguration[29] = Convert.ToByte((Parameters.Interval8 >> 8) & 0xFF);
                geminiOperationalConfiguration[30] = Convert.ToByte(Parameters.Interval8 & 0xFF);
                geminiOperationalConfiguration[31] = Convert.ToByte((Parameters.Interval9 >> 8) & 0xFF);
                geminiOperationalConfiguration[32] = Convert.ToByte(Parameters.Interval9 & 0xFF);
                geminiOperationalConfiguration[33] = Convert.ToByte((Parameters.Interval10 >> 8) & 0xFF);
                geminiOperationalConfiguration[34] = Convert.ToByte(Parameters.Interval10 & 0xFF);
                geminiOperationalConfiguration[35] = Convert.ToByte((Parameters.Interval11 >> 8) & 0xFF);
                geminiOperationalConfiguration[36] = Convert.ToByte(Parameters.Interval11 & 0xFF);
                geminiOperationalConfiguration[37] = Convert.ToByte((Parameters.Interval12 >> 8) & 0xFF);
                geminiOperationalConfiguration[38] = Convert.ToByte(Parameters.Interval12 & 0xFF);
                // With the default LengthOfCommand 0x29, which is 41, the CRC spans 39 bytes,
                // indices 0 to 38, and is written to indices 39 and 40, low byte first.
                UInt16 crcValueSet = CRCFunctions.crc16_lsb(geminiOperationalConfiguration, Convert.ToUInt16(Parameters.LengthOfCommand - 2));
                geminiOperationalConfiguration[39] = Convert.ToByte(crcValueSet & 0xFF);
                geminiOperationalConfiguration[40] = Convert.ToByte((crcValueSet >> 8) & 0xFF);
            }
            
        }

        /// <summary>
        /// Hands out the live buffer; callers see any later update and share it with this object.
        /// </summary>
        public byte[] Get()
        {
            lock (geminiOperationalConfiguration)
            {
                return geminiOperationalConfiguration;
            }
        }
        /// <summary>
        /// The clone gets its own copy of the frame array.
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone alone would leave both objects sharing one array, and with it one
            // lock.
            cOperationalConfiguration clone = (cOperationalConfiguration)MemberwiseClone();
            clone.geminiOperationalConfiguration = (byte[])geminiOperationalConfiguration.Clone();
            return clone;
        }
    }  
}
