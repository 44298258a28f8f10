using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;

namespace CANBUSTEST
{
    /// <summary>
    /// The serial link to the motor pod. Both ways a frame is 50 bytes: 0xAA, a 3-byte master
    /// block, five 9-byte channel blocks (channel 1 first) and the low 8 bits of the sum of the
    /// 49 bytes before it. From the pod the master block is the voltage in 0.2 V steps, the
    /// current in 0.1 A steps and the temperature in °C.
    /// </summary>
    public class Coms
    {
        public delegate void COMSRECIVED();
        /// <summary>
        /// Raised once for each valid frame from the pod, after the readings are stored.
        /// </summary>
        public event COMSRECIVED OnCOMSRECIVED;

        public Motor Channel1 = new Motor();
        public Motor Channel2 = new Motor();
        public Motor Channel3 = new Motor();
        public Motor Channel4 = new Motor();
        public Motor Channel5 = new Motor();

        public decimal MasterVoltage;
        public decimal MasterCurrent;
        public decimal MasterTemprature;

        private const int FrameLength = 50;
        private const byte FrameStart = 0xAA;

        private SerialPort port;
        private string portName;
        private string portError;
        private int badFrames;
        private List<byte> received = new List<byte>();
        // Mono never raises SerialPort.DataReceived, and the handlers of OnCOMSRECIVED set
        // controls, so the port is read from a Forms timer on the UI thread.
        private Timer reader = new Timer();

        public Coms()
        {
            reader.Interval = 20;
            reader.Tick += new EventHandler(reader_Tick);
            reader.Enabled = true;
        }

        public string ComsStatus
        {
            get
            {
                if (portName == null) return "No port opened";
                string status = portName + ((port != null && port.IsOpen) ? " open at " + port.BaudRate + " baud" : " not open");
                if (portError != null) status += ": " + portError;
                if (badFrames > 0) status += "; " + badFrames + " frame(s) dropped for a bad checksum";
                return status;
            }
        }

        /// <summary>
        /// Closes the open port, then opens this one at 8 data bits, no parity and one stop bit.
        /// It never throws: ComsStatus tells why a port did not open.
        /// </summary>
        public void OpenPort(string portName, int baudRate)
        {
            this.portName = portName;
            portError = null;
            badFrames = 0;
            received.Clear();
            try
            {
                if (port != null) port.Close();
                port = new SerialPort(portName, baudRate, Parity.None, 8, StopBits.One);
                // A write that the other end never takes fails rather than hangs the window.
                port.WriteTimeout = 500;
                port.Open();
            }
            catch (Exception ex)
            {
                portError = ex.Message;
            }
        }

        /// <summary>
        /// Builds the frame from the master block and the channel blocks and writes it to the
        /// open port. With no port open it sends nothing.
        /// </summary>
        public void generatemessage(byte[] master, byte[] channel1, byte[] channel2, byte[] channel3, byte[] channel4, byte[] channel5)
        {
            if (port == null || !port.IsOpen) return;

            byte[] frame = new byte[FrameLength];
            frame[0] = FrameStart;
            Array.Copy(master, 0, frame, 1, 3);
            byte[][] channels = { channel1, channel2, channel3, channel4, channel5 };
            for (int i = 0; i < channels.Length; i++)
                Array.Copy(channels[i], 0, frame, 4 + 9 * i, 9);
            frame[FrameLength - 1] = Checksum(frame);

            try
            {
                port.Write(frame, 0, FrameLength);
            }
            catch (Exception ex)
            {
                portError = "write failed: " + ex.Message;
            }
        }

        private static byte Checksum(byte[] frame)
        {
            int sum = 0;
            for (int i = 0; i < FrameLength - 1; i++)
                sum += frame[i];
            return (byte)(sum & 0xFF);
        }

        private void reader_Tick(object sender, EventArgs e)
        {
            if (port == null || !port.IsOpen) return;
            try
            {
                int count = port.BytesToRead;
                if (count == 0) return;
                byte[] bytes = new byte[count];
                count = port.Read(bytes, 0, count);
                for (int i = 0; i < count; i++)
                    received.Add(bytes[i]);
            }
            catch (Exception ex)
            {
                portError = "read failed: " + ex.Message;
                return;
            }

            // Drops one byte and looks again wherever the bytes held don't start a valid frame.
            while (received.Count > 0)
            {
                if (received[0] != FrameStart)
                {
                    received.RemoveAt(0);
                    continue;
                }
                if (received.Count < FrameLength) break;

                byte[] frame = received.GetRange(0, FrameLength).ToArray();
                if (Checksum(frame) != frame[FrameLength - 1])
                {
                    badFrames++;
                    received.RemoveAt(0);
                    continue;
                }
                received.RemoveRange(0, FrameLength);

                MasterVoltage = frame[1] / 5m;
                MasterCurrent = frame[2] / 10m;
                MasterTemprature = frame[3];
                Motor[] channels = { Channel1, Channel2, Channel3, Channel4, Channel5 };
                for (int i = 0; i < channels.Length; i++)
                {
                    byte[] block = new byte[9];
                    Array.Copy(frame, 4 + 9 * i, block, 0, 9);
                    channels[i].RS232DataIn(block);
                }

                if (OnCOMSRECIVED != null) OnCOMSRECIVED();
            }
        }
    }
}
