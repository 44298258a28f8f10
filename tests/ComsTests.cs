/*
 * Drives Coms against a test pod end, checking the bytes of the frames it sends, the readings it
 * stores from reply frames, how it skips broken input, and that a port which fails to open throws
 * nothing. Each test gets its own Coms opened on PodEnd.ProgramPort at 115200 baud. Dispose moves
 * it onto a name with no device, which closes the real port before the next test opens it.
 */
using System;
using Xunit;

namespace CANBUSTEST.Tests
{
    public class ComsTests : IDisposable
    {
        readonly PodEnd pod = new PodEnd();
        readonly Coms coms = new Coms();
        int received;

        public ComsTests()
        {
            // The tests wait on this count, so a frame that raised the event twice would show as
            // 2.
            coms.OnCOMSRECIVED += () => received++;
            coms.OpenPort(PodEnd.ProgramPort, 115200);
        }

        public void Dispose()
        {
            // OpenPort closes the open port first; this name then opens nothing.
            coms.OpenPort("/dev/ttyUSB-closed", 115200);
            pod.Dispose();
        }

        /// <summary>
        /// Sends the five channels' current blocks with a zeroed master block; Coms copies 3 bytes
        /// and then 9 bytes from each, so shorter arrays would make Array.Copy throw.
        /// </summary>
        void Send()
        {
            coms.generatemessage(new byte[3],
                coms.Channel1.RS232DataOut(), coms.Channel2.RS232DataOut(), coms.Channel3.RS232DataOut(),
                coms.Channel4.RS232DataOut(), coms.Channel5.RS232DataOut());
        }

        [Fact]
        public void FramesCarryTheChannelsAndRepliesComeBackAsReadings()
        {
            Assert.Equal("/dev/ttyUSB0 open at 115200 baud", coms.ComsStatus);
            coms.Channel1.ValuePID(0, 0, 0, 255, 20, 0);
            coms.Channel1.ValueDemand(1, 131071, 4095, 128, 0, 0);
            coms.Channel2.ValuePID(0, 0, 0, 10, 2, 1);
            coms.Channel2.ValueDemand(2, 0, 4095, 50, 0, 0);
            Send();

            byte[] sent = pod.ReadFrame();
            Assert.NotNull(sent);
            Assert.Equal(PodEnd.Checksum(sent), sent[49]);
            // The first frame carries the gains: byte 0 is 1 for a PID block, then ValuePID's six
            // arguments in order, so 255, 20, 0 land at bytes 4 to 6, followed by two zero bytes.
            Assert.Equal(new byte[] { 1, 0, 0, 0, 255, 20, 0, 0, 0 }, PodEnd.Block(sent, 1));
            Assert.Equal(new byte[] { 1, 0, 0, 0, 10, 2, 1, 0, 0 }, PodEnd.Block(sent, 2));

            pod.Write(PodEnd.Frame(121, 35, 40, PodEnd.Status(0x1234, 300, 60, 512), PodEnd.Status(7, 8, 9, 10)));
            Assert.True(PodEnd.Pump(() => received > 0));
            Assert.Equal(1, received);
            // Coms scales the master block: 121 / 5 = 24.2 V, 35 / 10 = 3.5 A, and 40 is taken as
            // °C.
            Assert.Equal(24.2m, coms.MasterVoltage);
            Assert.Equal(3.5m, coms.MasterCurrent);
            Assert.Equal(40m, coms.MasterTemprature);
            Assert.Equal(0x1234u, coms.Channel1.disPosition);
            Assert.Equal(300u, coms.Channel1.disSpeed);
            Assert.Equal(512u, coms.Channel1.disCurrent);
            Assert.Equal(60, coms.Channel1.disTemp);
            Assert.Equal(7u, coms.Channel2.disPosition);

            // The reply ended the PID handshake, so the demands go next.
            Send();
            sent = pod.ReadFrame();
            // Channel 1 has type 1 and the slider at 131071: |131071 - 65535| = 65536, held at
            // 65535 = 0xFFFF, sent high byte first with mode 1; the speed limit 4095 is 0x0FFF and
            // the current limit 128 sits in byte 7.
            Assert.Equal(new byte[] { 0, 1, 0xFF, 0xFF, 0x0F, 0xFF, 0, 128, 0 }, PodEnd.Block(sent, 1));
            // Channel 2 has type 2 and the slider at 0: the distance 65535 >> 4 = 4095 RPM =
            // 0x0FFF, and because the slider is below the centre the mode is 4, speed the other
            // way.
            Assert.Equal(new byte[] { 0, 4, 0x0F, 0xFF, 0x0F, 0xFF, 0, 50, 0 }, PodEnd.Block(sent, 2));
        }

        [Fact]
        public void TheReceiverDropsBytesUntilAValidFrame()
        {
            byte[] bad = PodEnd.Frame(100, 1, 20, PodEnd.Status(5, 0, 0, 0));
            // One more on the checksum byte makes the sum disagree, so Coms counts one dropped
            // frame, discards the start byte, drops the bytes after it one by one, and raises
            // nothing.
            bad[49]++;
            pod.Write(bad);
            Assert.False(PodEnd.Pump(() => received > 0, 500));
            Assert.Equal(0u, coms.Channel1.disPosition);
            Assert.EndsWith("1 frame(s) dropped for a bad checksum", coms.ComsStatus);

            // 0x55 is dropped at once as no frame start; this 0xAA begins a candidate that runs 48
            // bytes into the next frame, and the test expects only the real frame to raise the
            // event.
            pod.Write(new byte[] { 0x55, 0xAA, 0x00 });
            pod.Write(PodEnd.Frame(100, 1, 20, PodEnd.Status(6, 0, 0, 0)));
            Assert.True(PodEnd.Pump(() => received > 0));
            Assert.False(PodEnd.Pump(() => received > 1, 300));
            Assert.Equal(6u, coms.Channel1.disPosition);
            // The good frame gives 100 / 5 = 20 V.
            Assert.Equal(20m, coms.MasterVoltage);
        }

        [Fact]
        public void APortThatCannotOpenThrowsNothingAndTheStatusSaysWhy()
        {
            Coms unopened = new Coms();
            Assert.Equal("No port opened", unopened.ComsStatus);
            // With no port open, generatemessage returns before building a frame, so these blocks
            // are never written.
            unopened.generatemessage(new byte[3], new byte[9], new byte[9], new byte[9], new byte[9], new byte[9]);

            unopened.OpenPort("/dev/ttyUSB7", 115200);
            // OpenPort catches the failure, and ComsStatus then gives the name, "not open" and the
            // exception message.
            Assert.StartsWith("/dev/ttyUSB7 not open: ", unopened.ComsStatus);
            unopened.generatemessage(new byte[3], new byte[9], new byte[9], new byte[9], new byte[9], new byte[9]);
        }
    }
}
