/*
 * Runs the whole main window against a test pod end and checks it through its controls. The tests
 * cover the start-up layout and port status, reopening a chosen port, how the slider, mode and
 * current limit become demand blocks, when the gains are sent, how reply frames fill the bars and
 * panels, and how the joystick drives the sliders. Controls are found by name, and a control
 * repeated in each motor panel is found through its panel. Each test builds and shows a fresh
 * Form1.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ProgressBar = ExtendedDotNET.Controls.Progress.ProgressBar;
using Xunit;

namespace CANBUSTEST.Tests
{
    /// <summary>
    /// The main window as the program starts it, on /dev/ttyUSB0, with the test as the pod.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        readonly PodEnd pod = new PodEnd();
        readonly Form1 form = new Form1();

        public Form1Tests()
        {
            form.Show();
        }

        public void Dispose()
        {
            ComboBox ports = Find<ComboBox>("combComs");
            // Choosing a port that doesn't exist closes the open one.
            ports.SelectedIndex = ports.Items.Add("/dev/ttyUSB-closed");
            form.Dispose();
            pod.Dispose();
        }

        T Find<T>(string name) where T : Control
        {
            // Searches all nested controls and takes the first match; a name that isn't there
            // gives an empty array, so [0] throws rather than returning null.
            return (T)form.Controls.Find(name, true)[0];
        }

        T Panel<T>(int motor, string name) where T : Control
        {
            // The five motor panels hold controls with the same names, so this searches only
            // inside one panel; motor 3, for example, gives Motor3Pannel.
            return (T)form.Controls["Motor" + motor + "Pannel"].Controls.Find(name, true)[0];
        }

        /// <summary>
        /// A reply of 24 V (120 / 5), 0 A and 20 °C, with no channel statuses given.
        /// </summary>
        static readonly byte[] Idle = PodEnd.Frame(120, 0, 20);

        [Fact]
        public void StartShowsFivePanelsTheBarsThePortsAndTheStatus()
        {
            Assert.Equal("5E", form.Text);
            string[] names = Enumerable.Range(1, 5).Select(m => Panel<Label>(m, "label8").Text).ToArray();
            Assert.Equal(new[] { "Shoulder", "Slew", "Elbow", "Jaw Rotate", "Jaw Grip" }, names);
            foreach (string bar in new[] { "BarVoltage", "BarCurrent", "BarTemprature" })
                Assert.True(Find<ProgressBar>(bar).Visible);
            // Only the port that exists here is listed.
            Assert.Equal(new object[] { "/dev/ttyUSB0" }, Find<ComboBox>("combComs").Items.Cast<object>());
            TextBox status = Find<TextBox>("txtStatus");
            Assert.True(PodEnd.Pump(() => status.Text == "/dev/ttyUSB0 open at 115200 baud"), status.Text);
        }

        [Fact]
        public void TheChosenPortOpensAndTheListRefreshesOnDropDown()
        {
            ComboBox ports = Find<ComboBox>("combComs");
            TextBox status = Find<TextBox>("txtStatus");
            ports.SelectedIndex = ports.Items.Add("/dev/ttyUSB9");
            Assert.True(PodEnd.Pump(() => status.Text.StartsWith("/dev/ttyUSB9 not open: ")), status.Text);
            // With that port not open nothing is sent, so the pod end gets no frame.
            Assert.Null(pod.ReadFrame());

            // Opening and closing the drop-down lists the ports again, and the added name is gone.
            ports.DroppedDown = true;
            ports.DroppedDown = false;
            Assert.Equal(new object[] { "/dev/ttyUSB0" }, ports.Items.Cast<object>());
            ports.SelectedIndex = 0;
            Assert.True(PodEnd.Pump(() => status.Text == "/dev/ttyUSB0 open at 115200 baud"), status.Text);
            Assert.NotNull(pod.ReadFrame());
        }

        [Fact]
        public void SliderAndModeBecomeDemandFramesWithTheCurrentLimit()
        {
            TrackBar slider = Panel<TrackBar>(1, "trackBar1");
            CheckBox joystick = Panel<CheckBox>(1, "checkBoxJoy");
            TextBox demand = Panel<TextBox>(1, "textBoxDemand");
            Panel<NumericUpDown>(1, "nudCurrentLimit").Value = 200;
            joystick.Checked = false;
            slider.Value = 131071;

            // The first frame is the gains; Answer replies with Idle and gives back the frame sent
            // after it.
            Assert.NotNull(pod.ReadFrame());
            byte[] frame = pod.Answer(Idle);
            // Slider at the top: 65536 from the centre, held at 65535 = 0xFFFF, mode 1, speed
            // limit 0x0FFF, and the current limit of 200 in byte 7.
            Assert.Equal(new byte[] { 0, 1, 0xFF, 0xFF, 0x0F, 0xFF, 0, 200, 0 }, PodEnd.Block(frame, 1));
            // 65535 of 65535 shows as 100%V.
            Assert.True(PodEnd.Pump(() => demand.Text == "100%V"), demand.Text);

            Panel<ComboBox>(1, "comboBox1").SelectedIndex = 1;
            joystick.Checked = false;
            slider.Value = 0;
            frame = pod.Answer(Idle);
            // The second type in comboBox1 with the slider at the bottom: 65535 >> 4 = 4095 RPM =
            // 0x0FFF, and mode 4, a speed demand the other way.
            Assert.Equal(new byte[] { 0, 4, 0x0F, 0xFF, 0x0F, 0xFF, 0, 200, 0 }, PodEnd.Block(frame, 1));
            Assert.True(PodEnd.Pump(() => demand.Text == "4095 RPM"), demand.Text);
        }

        [Fact]
        public void GainsGoToThePodFirstAndAgainAfterAChange()
        {
            byte[] defaults = { 1, 0, 0, 0, 255, 20, 0, 0, 0 };
            byte[] frame = pod.ReadFrame();
            // Every panel starts with speed P 255 and I 20 at bytes 4 and 5.
            for (int channel = 1; channel <= 5; channel++)
                Assert.Equal(defaults, PodEnd.Block(frame, channel));

            frame = pod.Answer(Idle);
            for (int channel = 1; channel <= 5; channel++)
                Assert.Equal(0, PodEnd.Block(frame, channel)[0]);

            Panel<NumericUpDown>(2, "nudSpeedP").Value = 100;
            frame = pod.Answer(Idle);
            // A changed gain sends that panel's PID block once, with the new speed P at byte 4,
            // while the other panels keep sending demands.
            Assert.Equal(new byte[] { 1, 0, 0, 0, 100, 20, 0, 0, 0 }, PodEnd.Block(frame, 2));
            Assert.Equal(0, PodEnd.Block(frame, 1)[0]);

            frame = pod.Answer(Idle);
            // The frame after that goes back to a demand for panel 2.
            Assert.Equal(0, PodEnd.Block(frame, 2)[0]);
        }

        [Fact]
        public void ReadingsFillTheBarsAndPanelsAndAreZeroedWhenThePodStops()
        {
            TextBox position = Panel<TextBox>(1, "txtPosition");
            ProgressBar force = Panel<ProgressBar>(1, "Forcebar");
            ProgressBar temperature = Panel<ProgressBar>(1, "TempratureBar");
            ProgressBar voltage = Find<ProgressBar>("BarVoltage");

            Assert.NotNull(pod.ReadFrame());
            pod.Write(PodEnd.Frame(121, 35, 40, PodEnd.Status(1234, 300, 60, 512)));
            // Coms reads the port on the form's timer, so the test waits for the readings to show.
            Assert.True(PodEnd.Pump(() => position.Text == "1234"), position.Text);
            Assert.Equal("300", Panel<TextBox>(1, "txtSpeed").Text);
            Assert.Equal(512, force.Value);
            Assert.Equal(60, temperature.Value);
            Assert.Equal("24.2V", voltage.Caption);
            // 24.2 V fills the bar to 24, while the caption keeps the decimal.
            Assert.Equal(24, voltage.Value);
            Assert.Equal("3.5A", Find<ProgressBar>("BarCurrent").Caption);
            Assert.Equal("40°C", Find<ProgressBar>("BarTemprature").Caption);

            // The test sends no more replies and expects the panel readings back at 0 within the
            // wait it gives.
            Assert.True(PodEnd.Pump(() => position.Text == "0", 500), position.Text);
            Assert.Equal(0, force.Value);
            Assert.Equal(0, temperature.Value);
        }

        [Fact]
        public void JoystickSettingsOpensAndTheAxesDriveTheFiveSliders()
        {
            string stateFile = Path.Combine(Path.GetTempPath(), "joystick-" + Guid.NewGuid() + ".txt");
            // A controller is reported only while JOYSTICK_STATE names an existing file, so the
            // file is written before the variable is set and the button is clicked.
            JoystickTests.WriteAxes(stateFile, 65535, 0, 32767, 65535, 0);
            Environment.SetEnvironmentVariable("JOYSTICK_STATE", stateFile);
            try
            {
                Find<Button>("btnJoystick").PerformClick();
                // The settings window is kept in a private field, so the test reaches it through
                // reflection.
                Form settings = (Form)typeof(Form1).GetField("joystickform", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.True(settings.Visible);
                Assert.Equal("Joystick Calibration", settings.Text);
                // With every Inverse tick cleared, the expected slider values below come straight
                // from the axes.
                foreach (CheckBox tick in JoystickTests.InverseTicks(settings)) tick.Checked = false;

                // Each axis is doubled onto its panel's slider.
                int[] expected = { 131070, 0, 65534, 131070, 0 };
                // 65535 × 2 = 131070, 0 stays 0, and the centre 32767 × 2 = 65534.
                Assert.True(PodEnd.Pump(() => Enumerable.Range(1, 5).All(m => Panel<TrackBar>(m, "trackBar1").Value == expected[m - 1])),
                    string.Join(" ", Enumerable.Range(1, 5).Select(m => Panel<TrackBar>(m, "trackBar1").Value)));
                settings.Dispose();
            }
            finally
            {
                // This is cleared in finally, so a failed assertion doesn't leave later tests
                // seeing a joystick.
                Environment.SetEnvironmentVariable("JOYSTICK_STATE", null);
                File.Delete(stateFile);
            }
        }
    }
}
