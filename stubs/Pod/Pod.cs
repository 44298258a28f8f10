// Stands in for the motor-controller pod, a device these machines lack. It answers on /dev/pod (or
// the port given as its first argument) with one reply frame for each valid frame it receives,
// computed from the commands received and the supply voltage (the second argument, 24 V by default).
// Run it under stubs/serial/run, which makes /dev/pod the far end of the program's /dev/ttyUSB0.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Ports;

namespace Pod
{
    class Channel
    {
        private int mode;
        private int demand;
        private int speedLimit;
        private int currentLimit;

        private int position;
        private int speed;
        private int current;
        private int temperature = 10;

        public int Current { get { return current; } }
        public int Temperature { get { return temperature; } }

        /// <summary>
        /// Takes a 9-byte block from the program: byte 0 = 1 is a PID frame, 0 a command.
        /// </summary>
        public void Take(int number, byte[] frame, int offset)
        {
            if (frame[offset] == 1)
            {
                Console.WriteLine("channel {0} PID: position P {1} I {2} D {3}, speed P {4} I {5} D {6}", number,
                    frame[offset + 1], frame[offset + 2], frame[offset + 3], frame[offset + 4], frame[offset + 5], frame[offset + 6]);
            }
            else if (frame[offset] == 0)
            {
                mode = frame[offset + 1];
                demand = (frame[offset + 2] << 8) | frame[offset + 3];
                speedLimit = (frame[offset + 4] << 8) | frame[offset + 5];
                currentLimit = (frame[offset + 6] << 8) | frame[offset + 7];
            }
            Move();
        }

        /// <summary>
        /// One frame of motion. Modes: 0 free, 1 and 2 voltage one way and the other, 3 and 4 speed
        /// one way and the other, 5 position, 6 hold.
        /// </summary>
        private void Move()
        {
            switch (mode)
            {
                case 1: speed = (int)((long)demand * speedLimit / 65535); break;
                case 2: speed = -(int)((long)demand * speedLimit / 65535); break;
                case 3: speed = Math.Min(demand, speedLimit); break;
                case 4: speed = -Math.Min(demand, speedLimit); break;
                case 5:
                    int towards = (short)(demand - position);
                    speed = Math.Sign(towards) * Math.Min(Math.Abs(towards), speedLimit);
                    break;
                default: speed = 0; break;
            }
            position = (position + speed) & 0xFFFF;
            // Current in 10 mA steps, within the panel's limit (0..255) times 4.
            current = Math.Min(Math.Abs(speed) / 4, currentLimit * 4);
            // The temperature sensor's byte, about 2 °C a step, from 10 (about 20 °C) up.
            temperature = 10 + current / 32;
        }

        /// <summary>
        /// The reply block: status type 1, position, speed, water, temperature and current.
        /// </summary>
        public void Reply(byte[] frame, int offset)
        {
            int rpm = Math.Abs(speed);
            frame[offset] = 0x01;
            frame[offset + 1] = (byte)(position & 0xFF);
            frame[offset + 2] = (byte)(position >> 8);
            frame[offset + 3] = (byte)(rpm & 0xFF);
            frame[offset + 4] = (byte)(rpm >> 8);
            frame[offset + 5] = 0;
            frame[offset + 6] = (byte)temperature;
            frame[offset + 7] = (byte)(current & 0xFF);
            frame[offset + 8] = (byte)(current >> 8);
        }
    }

    class Program
    {
        const int FrameLength = 50;

        static byte Checksum(byte[] frame)
        {
            int sum = 0;
            for (int i = 0; i < FrameLength - 1; i++)
                sum += frame[i];
            return (byte)sum;
        }

        static void Main(string[] args)
        {
            string portName = args.Length > 0 ? args[0] : "/dev/pod";
            decimal supply = args.Length > 1 ? decimal.Parse(args[1], CultureInfo.InvariantCulture) : 24m;

            Channel[] channels = new Channel[5];
            for (int i = 0; i < channels.Length; i++)
                channels[i] = new Channel();

            SerialPort port = new SerialPort(portName, 115200, Parity.None, 8, StopBits.One);
            port.Open();
            Console.WriteLine("pod on {0}, supply {1} V", portName, supply);

            List<byte> held = new List<byte>();
            byte[] buffer = new byte[256];
            while (true)
            {
                int count = port.Read(buffer, 0, buffer.Length);
                if (count == 0)
                {
                    Console.WriteLine("pod: {0} closed", portName);
                    return;
                }
                for (int i = 0; i < count; i++)
                    held.Add(buffer[i]);

                while (held.Count > 0)
                {
                    if (held[0] != 0xAA)
                    {
                        held.RemoveAt(0);
                        continue;
                    }
                    if (held.Count < FrameLength) break;
                    byte[] frame = held.GetRange(0, FrameLength).ToArray();
                    if (Checksum(frame) != frame[FrameLength - 1])
                    {
                        held.RemoveAt(0);
                        continue;
                    }
                    held.RemoveRange(0, FrameLength);

                    byte[] reply = new byte[FrameLength];
                    reply[0] = 0xAA;
                    int totalCurrent = 0;
                    int hottest = 0;
                    for (int i = 0; i < channels.Length; i++)
                    {
                        channels[i].Take(i + 1, frame, 4 + 9 * i);
                        channels[i].Reply(reply, 4 + 9 * i);
                        totalCurrent += channels[i].Current;
                        hottest = Math.Max(hottest, channels[i].Temperature);
                    }
                    // Voltage in 0.2 V steps, current in 0.1 A steps, temperature in °C.
                    reply[1] = (byte)Math.Min(255, Math.Round(supply * 5));
                    reply[2] = (byte)Math.Min(255, totalCurrent / 10);
                    reply[3] = (byte)Math.Min(255, Math.Round(hottest * 3.3 / 255 / 0.006610169491525424));
                    reply[FrameLength - 1] = Checksum(reply);
                    port.Write(reply, 0, FrameLength);
                }
            }
        }
    }
}
