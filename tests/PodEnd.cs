using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace CANBUSTEST.Tests
{
    /// <summary>
    /// The test plays the pod on /dev/pod, the far end of the program's /dev/ttyUSB0 under
    /// stubs/serial/run. Frames: 0xAA, 3 master bytes, five 9-byte channel blocks, checksum.
    /// </summary>
    sealed class PodEnd : IDisposable
    {
        public const string ProgramPort = "/dev/ttyUSB0";
        const int FrameLength = 50;

        readonly SerialPort port = new SerialPort("/dev/pod", 115200, Parity.None, 8, StopBits.One);
        readonly List<byte> held = new List<byte>();

        public PodEnd()
        {
            port.Open();
            port.DiscardInBuffer();
        }

        /// <summary>
        /// Runs the window's messages, and so its timers, until the condition holds or time is up.
        /// </summary>
        public static bool Pump(Func<bool> until, int milliseconds = 3000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!until())
            {
                if (watch.ElapsedMilliseconds > milliseconds) return false;
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }

        /// <summary>
        /// The next valid frame from the program, while its messages run; null if none comes.
        /// </summary>
        public byte[] ReadFrame()
        {
            byte[] frame = null;
            Pump(() => (frame = TakeFrame()) != null);
            return frame;
        }

        /// <summary>
        /// Drops what the program sent so far, writes the reply and reads the frame that follows.
        /// </summary>
        public byte[] Answer(byte[] reply)
        {
            Thread.Sleep(20);
            port.DiscardInBuffer();
            held.Clear();
            Write(reply);
            return ReadFrame();
        }

        public void Write(byte[] bytes)
        {
            port.Write(bytes, 0, bytes.Length);
        }

        byte[] TakeFrame()
        {
            int count = port.BytesToRead;
            if (count > 0)
            {
                byte[] bytes = new byte[count];
                count = port.Read(bytes, 0, count);
                for (int i = 0; i < count; i++) held.Add(bytes[i]);
            }
            while (held.Count >= FrameLength)
            {
                byte[] frame = held.GetRange(0, FrameLength).ToArray();
                if (frame[0] == 0xAA && Checksum(frame) == frame[FrameLength - 1])
                {
                    held.RemoveRange(0, FrameLength);
                    return frame;
                }
                held.RemoveAt(0);
            }
            return null;
        }

        public static byte Checksum(byte[] frame)
        {
            int sum = 0;
            for (int i = 0; i < FrameLength - 1; i++) sum += frame[i];
            return (byte)sum;
        }

        /// <summary>
        /// A reply frame; channels not given are left zero.
        /// </summary>
        public static byte[] Frame(byte voltage, byte current, byte temperature, params byte[][] channels)
        {
            byte[] frame = new byte[FrameLength];
            frame[0] = 0xAA;
            frame[1] = voltage;
            frame[2] = current;
            frame[3] = temperature;
            for (int i = 0; i < channels.Length; i++)
                Array.Copy(channels[i], 0, frame, 4 + 9 * i, 9);
            frame[FrameLength - 1] = Checksum(frame);
            return frame;
        }

        public static byte[] Status(int position, int speed, byte temperature, int current)
        {
            return new byte[] { 0x01, (byte)position, (byte)(position >> 8), (byte)speed, (byte)(speed >> 8), 0, temperature, (byte)current, (byte)(current >> 8) };
        }

        /// <summary>
        /// Channel block number 1 to 5 of a frame.
        /// </summary>
        public static byte[] Block(byte[] frame, int channel)
        {
            return frame.Part(4 + 9 * (channel - 1), 9);
        }

        public void Dispose()
        {
            port.Close();
        }
    }
}
