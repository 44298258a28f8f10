using System;
using System.Collections.Generic;
using Microsoft.DirectX.DirectInput;

namespace CANBUSTEST
{
    /// <summary>
    /// A game controller read through DirectInput. frmMain finds and acquires the first one and
    /// polls it on each tick.
    /// </summary>
    public class Joystick
    {
        private IntPtr hWnd;
        private Device joystickDevice;

        public int AxisA;
        public int AxisB;
        public int AxisC;
        public int AxisD;
        public int AxisE;
        public bool[] Buttons;

        public Joystick(IntPtr window_handle)
        {
            hWnd = window_handle;
        }

        /// <summary>
        /// The names of the attached game controllers.
        /// </summary>
        public string[] FindJoysticks()
        {
            List<string> names = new List<string>();
            foreach (DeviceInstance deviceInstance in Manager.GetDevices(DeviceClass.GameControl, EnumDevicesFlags.AttachedOnly))
                names.Add(deviceInstance.InstanceName);
            return names.ToArray();
        }

        public void AcquireJoystick(string name)
        {
            foreach (DeviceInstance deviceInstance in Manager.GetDevices(DeviceClass.GameControl, EnumDevicesFlags.AttachedOnly))
            {
                if (deviceInstance.InstanceName == name)
                {
                    joystickDevice = new Device(deviceInstance.InstanceGuid);
                    break;
                }
            }
            joystickDevice.SetCooperativeLevel(hWnd, CooperativeLevelFlags.Background | CooperativeLevelFlags.NonExclusive);
            joystickDevice.SetDataFormat(DeviceDataFormat.Joystick);
            joystickDevice.Acquire();
        }

        /// <summary>
        /// Polls the device. The axes run 0..65535 with the centre at 32767; a button is pressed
        /// when its byte has the high bit set.
        /// </summary>
        public void UpdateStatus()
        {
            joystickDevice.Poll();
            JoystickState state = joystickDevice.CurrentJoystickState;
            AxisA = state.X;
            AxisB = state.Y;
            AxisC = state.Z;
            AxisD = state.Rx;
            AxisE = state.Ry;

            byte[] buttons = state.GetButtons();
            Buttons = new bool[buttons.Length];
            for (int i = 0; i < buttons.Length; i++)
                Buttons[i] = (buttons[i] & 0x80) != 0;
        }
    }
}
