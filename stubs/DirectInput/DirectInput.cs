// Stands in for Managed DirectX's Microsoft.DirectX.DirectInput and for the joystick itself, which
// no registry serves and these machines lack. Only the members that src/Joystick.cs calls are here.
// One game controller is attached when the environment variable JOYSTICK_STATE names a file that
// exists. Each Poll reads that file: first line the axes X Y Z Rx Ry Rz, second line the buttons
// as 0 or 1.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.DirectX.DirectInput
{
    public enum DeviceClass { GameControl }
    public enum EnumDevicesFlags { AttachedOnly }
    [Flags]
    public enum CooperativeLevelFlags { NonExclusive = 2, Background = 8 }
    public enum DeviceDataFormat { Joystick }

    public class DeviceInstance
    {
        public string InstanceName { get; internal set; }
        public Guid InstanceGuid { get; internal set; }
    }

    public class DeviceList : IEnumerable
    {
        private readonly List<DeviceInstance> devices = new List<DeviceInstance>();

        internal void Add(DeviceInstance device)
        {
            devices.Add(device);
        }

        public IEnumerator GetEnumerator()
        {
            return devices.GetEnumerator();
        }
    }

    public static class Manager
    {
        internal static readonly Guid StateFileJoystick = new Guid("5e000000-0000-0000-0000-00000000d1a1");

        internal static string StateFile
        {
            get { return Environment.GetEnvironmentVariable("JOYSTICK_STATE"); }
        }

        internal static bool Attached
        {
            get { return !string.IsNullOrEmpty(StateFile) && File.Exists(StateFile); }
        }

        public static DeviceList GetDevices(DeviceClass deviceClass, EnumDevicesFlags flags)
        {
            DeviceList list = new DeviceList();
            if (Attached)
                list.Add(new DeviceInstance { InstanceName = "Joystick (" + StateFile + ")", InstanceGuid = StateFileJoystick });
            return list;
        }
    }

    /// <summary>
    /// DirectInput's JoystickState also holds Rz, sliders and point-of-view hats; this stub's holds
    /// only X, Y, Z, Rx, Ry and the buttons, and Read drops the file's sixth axis.
    /// </summary>
    public struct JoystickState
    {
        private byte[] buttons;

        public int X { get; internal set; }
        public int Y { get; internal set; }
        public int Z { get; internal set; }
        public int Rx { get; internal set; }
        public int Ry { get; internal set; }

        /// <summary>
        /// 128 buttons; a pressed one has the high bit set.
        /// </summary>
        public byte[] GetButtons()
        {
            return buttons;
        }

        internal static JoystickState Read(string path)
        {
            string[] lines = File.ReadAllLines(path);
            int[] axes = lines[0].Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
            string[] pressed = lines.Length > 1 ? lines[1].Split((char[])null, StringSplitOptions.RemoveEmptyEntries) : new string[0];
            byte[] buttons = new byte[128];
            for (int i = 0; i < pressed.Length && i < buttons.Length; i++)
                buttons[i] = pressed[i] == "1" ? (byte)0x80 : (byte)0;
            return new JoystickState { X = axes[0], Y = axes[1], Z = axes[2], Rx = axes[3], Ry = axes[4], buttons = buttons };
        }
    }

    public class Device
    {
        private bool formatSet;
        private bool acquired;
        private JoystickState state;

        public Device(Guid instance)
        {
            if (instance != Manager.StateFileJoystick || !Manager.Attached)
                throw new ArgumentException("No such device is attached.");
        }

        /// <summary>
        /// Empty in this stub: the window and flags are ignored, while DirectInput applies the
        /// cooperative level for that window.
        /// </summary>
        public void SetCooperativeLevel(IntPtr window, CooperativeLevelFlags flags)
        {
        }

        public void SetDataFormat(DeviceDataFormat format)
        {
            formatSet = true;
        }

        public void Acquire()
        {
            if (!formatSet)
                throw new InvalidOperationException("The data format is not set.");
            if (!Manager.Attached)
                throw new InvalidOperationException("The device is not attached.");
            acquired = true;
        }

        public void Poll()
        {
            if (!acquired)
                throw new InvalidOperationException("The device is not acquired.");
            state = JoystickState.Read(Manager.StateFile);
        }

        public JoystickState CurrentJoystickState
        {
            get { return state; }
        }
    }
}
