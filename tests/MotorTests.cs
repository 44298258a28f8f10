using System;
using CANBUSTEST;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CANBUSTEST.Tests
{
    public class MotorTests
    {
        /// <summary>
        /// A Motor past the PID handshake, so RS232DataOut gives command frames.
        /// </summary>
        static Motor CommandReady()
        {
            Motor motor = new Motor();
            motor.RS232DataOut();
            motor.RS232DataIn(new byte[9]);
            return motor;
        }

        static byte[] Command(byte demandType, int demand, ushort positionMin = 0, ushort positionMax = 0)
        {
            Motor motor = CommandReady();
            motor.ValueDemand(demandType, demand, 4095, 128, positionMin, positionMax);
            return motor.RS232DataOut();
        }

        static int Demand(byte[] frame)
        {
            return (frame[2] << 8) | frame[3];
        }

        [Fact]
        public void VoltageAndSpeedSplitTheDirectionAtTheCentre()
        {
            byte[] up = Command(1, 131071);
            Assert.Equal(new byte[] { 1, 0xFF, 0xFF }, new[] { up[1], up[2], up[3] });
            byte[] down = Command(1, 0);
            Assert.Equal(new byte[] { 2, 0xFF, 0xFF }, new[] { down[1], down[2], down[3] });

            byte[] forward = Command(2, 131071);
            Assert.Equal(3, forward[1]);
            Assert.Equal(4095, Demand(forward));
            byte[] back = Command(2, 65535 - 160);
            Assert.Equal(4, back[1]);
            Assert.Equal(10, Demand(back));
        }

        [Fact]
        public void ZeroDemandIsFree()
        {
            Assert.Equal(new byte[] { 0, 0, 0 }, Command(1, 65535).Part(1, 3));
            // Under 16 counts from the centre is 0 RPM.
            Assert.Equal(new byte[] { 0, 0, 0 }, Command(2, 65535 + 15).Part(1, 3));
            Assert.Equal(new byte[] { 0, 0, 0 }, Command(0, 131071).Part(1, 3));
        }

        [Fact]
        public void PositionScalesIntoTheRangeAndWrapsThroughZero()
        {
            byte[] inRange = Command(3, 131070, 1000, 3000);
            Assert.Equal(5, inRange[1]);
            Assert.Equal(3000, Demand(inRange));
            Assert.Equal(1000, Demand(Command(3, 0, 1000, 3000)));

            Assert.Equal(1000, Demand(Command(3, 131070, 65000, 1000)));
            Assert.Equal(65000, Demand(Command(3, 0, 65000, 1000)));
        }

        [Fact]
        public void CommandFrameCarriesTheLimitsHighByteFirst()
        {
            Motor motor = CommandReady();
            motor.ValueDemand(2, 131071, 4095, 200, 0, 0);
            Assert.Equal(new byte[] { 0, 3, 0x0F, 0xFF, 0x0F, 0xFF, 0x00, 200, 0 }, motor.RS232DataOut());
        }

        [Fact]
        public void GainsGoFirstAndRepeatUntilAFrameComesIn()
        {
            Motor motor = new Motor();
            motor.ValuePID(1, 2, 3, 4, 5, 6);
            motor.ValueDemand(1, 131071, 4095, 128, 0, 0);
            byte[] gains = { 1, 1, 2, 3, 4, 5, 6, 0, 0 };
            Assert.Equal(gains, motor.RS232DataOut());
            Assert.Equal(gains, motor.RS232DataOut());

            // Any reply type ends the handshake.
            motor.RS232DataIn(new byte[] { 0x02, 0, 0, 0, 0, 0, 0, 0, 0 });
            Assert.Equal(0, motor.RS232DataOut()[0]);

            motor.pidupdate();
            Assert.Equal(gains, motor.RS232DataOut());
        }

        [Fact]
        public void AReplyToACommandFrameLeavesAPendingPidUpdate()
        {
            Motor motor = CommandReady();
            Assert.Equal(0, motor.RS232DataOut()[0]);
            motor.pidupdate();
            motor.RS232DataIn(new byte[9]);
            Assert.Equal(1, motor.RS232DataOut()[0]);
        }

        [Fact]
        public void StatusFrameIsDecodedAndOtherTypesAreIgnored()
        {
            Motor motor = new Motor();
            // The high four bits of byte 0 are status bits and don't change the type.
            motor.RS232DataIn(new byte[] { 0x31, 0x34, 0x12, 0x78, 0x56, 9, 77, 0xCD, 0x03 });
            Assert.Equal(0x1234u, motor.disPosition);
            Assert.Equal(0x5678u, motor.disSpeed);
            Assert.Equal(0x03CDu, motor.disCurrent);
            Assert.Equal(9, motor.disWater);
            Assert.Equal(77, motor.disTemp);

            motor.RS232DataIn(new byte[] { 0x02, 1, 1, 1, 1, 1, 1, 1, 1 });
            Assert.Equal(0x1234u, motor.disPosition);
            Assert.Equal(77, motor.disTemp);
        }

        [Fact]
        public void TrackbarScaleIsTheDistanceFromTheCentre()
        {
            trackbarscale scale = new trackbarscale();
            Assert.Equal(0, scale.TrackbarToVoltage(65535));
            Assert.Equal(0, scale.TrackbarToRPM(65535));
            Assert.Equal(65535, scale.TrackbarToVoltage(0));
            Assert.Equal(4095, scale.TrackbarToRPM(0));
            Assert.Equal(65535, scale.TrackbarToVoltage(131071));
            Assert.Equal(4095, scale.TrackbarToRPM(131071));
        }
    }

    static class FrameExtensions
    {
        public static byte[] Part(this byte[] frame, int start, int length)
        {
            byte[] part = new byte[length];
            Array.Copy(frame, start, part, 0, length);
            return part;
        }
    }
}
