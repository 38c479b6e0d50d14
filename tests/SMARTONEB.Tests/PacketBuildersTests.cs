/*
 * Checks that the per-frame configuration classes and the static ProgrammingData builders produce
 * the same write frames from one set of default parameters with a few fields changed. Each frame
 * must start with 0xAA, carry its own length in byte 1 and end in a valid 16-bit CRC. Further
 * tests check two things. A cloned configuration rebuilds its frame without touching the
 * original's frame. A byte altered after building breaks the CRC until update rebuilds the frame.
 */
using SMARTONEB;
using Xunit;

namespace SMARTONEB.Tests
{
    /// <summary>The write frames: the configuration classes and ProgrammingData lay out the same packets.</summary>
    public class PacketBuildersTests
    {
        /// <summary>The parameter sets at their defaults, as the main form starts them.</summary>
        internal static myProgrammingInfo Defaults()
        {
            // Every parameter set gets initParameters before any frame is built from it.
            myProgrammingInfo info = new myProgrammingInfo();
            info.OpParameters.initParameters();
            info.MotionParameters.initParameters();
            info.s1CMotionParameters.initParameters();
            info.AccumParameters.initParameters();
            info.AccelerometerParameters.initParameters();
            return info;
        }

        [Fact]
        public void ConfigurationClassesAndProgrammingDataBuildTheSameValidFrames()
        {
            myProgrammingInfo info = Defaults();
            // Distinct non-default values make each field's position visible in the frames; for
            // example, Interval1 0x05A0 must show up as bytes 0x05 then 0xA0.
            info.OpParameters.Interval1 = 0x05A0;
            info.MotionParameters.StatisticsInterval = 0x1234;
            info.s1CMotionParameters.MotionBitFlagsC = 0x91;
            info.AccumParameters.AccumTXRate = 0x0102;
            info.AccelerometerParameters.OneAxisDec = 7;

            cOperationalConfiguration op = new cOperationalConfiguration();
            op.updateOperationalConfigParameters(info.OpParameters);
            cMotionCOLConfiguration motion = new cMotionCOLConfiguration();
            motion.updateMotionCOLConfigParameters(info.MotionParameters);
            cS1CMotionCOLConfiguration motionC = new cS1CMotionCOLConfiguration();
            motionC.updateS1CMotionCOLConfigParameters(info.s1CMotionParameters);
            cAccumulateCountConfiguration accum = new cAccumulateCountConfiguration();
            accum.updateAccumCountConfigParameters(info.AccumParameters);
            cSmartOneCAccelerometerConfiguration acc = new cSmartOneCAccelerometerConfiguration();
            acc.updateSmartOneCAccelerationParameters(info.AccelerometerParameters);

            // ProgrammingData keeps the info passed to Set, and each update call below rebuilds
            // one of its static frame arrays from that info.
            ProgrammingData.Set(info);
            ProgrammingData.updateOpCfg();
            ProgrammingData.updateMotCfg();
            ProgrammingData.updateMotCfgC();
            ProgrammingData.updateAccumCountConfig();
            ProgrammingData.updateAccConfig();

            Assert.Equal(op.Get(), ProgrammingData.gemOpCfg);
            Assert.Equal(motion.Get(), ProgrammingData.motCfg);
            Assert.Equal(motionC.Get(), ProgrammingData.motCfgC);
            Assert.Equal(accum.Get(), ProgrammingData.accumCountConfig);
            Assert.Equal(acc.Get(), ProgrammingData.AccConfig);

            foreach (byte[] frame in new[] { op.Get(), motion.Get(), motionC.Get(), accum.Get(), acc.Get() })
            {
                Assert.Equal(0xAA, frame[0]);
                // Byte 1 equals the whole frame length, CRC bytes included.
                Assert.Equal(frame.Length, frame[1]);
                Assert.True(CRCFunctions.Check16CRC(frame));
            }
            // Byte 2 differs by frame kind; this pins the five command bytes in builder order.
            Assert.Equal(new byte[] { 0x42, 0x45, 0x45, 0x47, 0x23 }, new[] { op.Get()[2], motion.Get()[2], motionC.Get()[2], accum.Get()[2], acc.Get()[2] });
            // Sixteen-bit fields go high byte first; the C frame carries MotionBitFlagsC in byte 13.
            Assert.Equal(new byte[] { 0x05, 0xA0 }, new[] { op.Get()[15], op.Get()[16] });
            Assert.Equal(new byte[] { 0x12, 0x34 }, new[] { motion.Get()[5], motion.Get()[6] });
            Assert.Equal(new byte[] { 0x01, 0x02 }, new[] { accum.Get()[11], accum.Get()[12] });
            // Read from ProgrammingData's frame rather than motionC's, since the two were already
            // asserted equal.
            Assert.Equal(0x91, ProgrammingData.motCfgC[13]);
            // OneAxisDec 7 lands in byte 4 of the accelerometer frame.
            Assert.Equal(7, acc.Get()[4]);
        }

        [Fact]
        public void AClonedConfigurationKeepsAFrameOfItsOwn()
        {
            myProgrammingInfo info = Defaults();
            cMotionCOLConfiguration motion = new cMotionCOLConfiguration();
            motion.updateMotionCOLConfigParameters(info.MotionParameters);
            cSmartOneCAccelerometerConfiguration acc = new cSmartOneCAccelerometerConfiguration();
            acc.updateSmartOneCAccelerationParameters(info.AccelerometerParameters);
            cOperationalConfiguration op = new cOperationalConfiguration();
            op.updateOperationalConfigParameters(info.OpParameters);
            // Copies are taken so that the comparison below sees the frames as they were before
            // the clones are updated.
            byte[][] before = { (byte[])motion.Get().Clone(), (byte[])acc.Get().Clone(), (byte[])op.Get().Clone() };

            // One field per set changes to 9; after the clones rebuild, the originals must still
            // hold the earlier frames.
            info.MotionParameters.Attack = 9;
            info.AccelerometerParameters.OneAxisInt = 9;
            info.OpParameters.NumTries = 9;
            cMotionCOLConfiguration motionCopy = (cMotionCOLConfiguration)motion.Clone();
            motionCopy.updateMotionCOLConfigParameters(info.MotionParameters);
            cSmartOneCAccelerometerConfiguration accCopy = (cSmartOneCAccelerometerConfiguration)acc.Clone();
            accCopy.updateSmartOneCAccelerationParameters(info.AccelerometerParameters);
            cOperationalConfiguration opCopy = (cOperationalConfiguration)op.Clone();
            opCopy.updateOperationalConfigParameters(info.OpParameters);

            Assert.Equal(before, new[] { motion.Get(), acc.Get(), op.Get() });
            // The 9 must appear in byte 14 of the motion frame, byte 3 of the accelerometer frame
            // and byte 4 of the operational frame.
            Assert.Equal(new byte[] { 9, 9, 9 }, new[] { motionCopy.Get()[14], accCopy.Get()[3], opCopy.Get()[4] });
        }

        [Fact]
        public void AFieldChangedAfterBuildingBreaksTheFrameCrc()
        {
            cMotionCOLConfiguration motion = new cMotionCOLConfiguration();
            cMotionCOLParameters parameters = new cMotionCOLParameters();
            parameters.initParameters();
            motion.updateMotionCOLConfigParameters(parameters);
            byte[] frame = motion.Get();
            // Flipping the low bit of byte 14 after building leaves the stored CRC stale.
            frame[14] ^= 0x01;
            Assert.False(CRCFunctions.Check16CRC(frame));
            // Calling update again with the same parameters rebuilds the frame and its CRC, so the
            // check passes again.
            motion.updateMotionCOLConfigParameters(parameters);
            Assert.True(CRCFunctions.Check16CRC(motion.Get()));
        }
    }
}
