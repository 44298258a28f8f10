/*
 * Turns the first joystick found into five conditioned axis values and ten button states, shown on
 * the form and exposed through public properties. Each timer tick polls jst, passes every raw axis
 * through deadbandjoystick with that row's deadband percent and inverse box, writes the result
 * into the matching track bar, and mirrors the buttons. The track bars double as storage, because
 * axisA to axisE read their values back. On the first tick jst is still null, so the tick's
 * failure path creates and acquires the joystick. Inverse choices load from settings here and are
 * saved whenever closing is attempted.
 */
using System;
using System.Windows.Forms;

namespace CANBUSTEST
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();

            // Maximum / 2 with the designer's 65535 gives 32767, the centre that the axis getters
            // fall back to and that deadbandjoystick treats as rest.
            trackBar1.Value = trackBar1.Maximum / 2;
            trackBar2.Value = trackBar2.Maximum / 2;
            trackBar3.Value = trackBar3.Maximum / 2;
            trackBar4.Value = trackBar4.Maximum / 2;
            trackBar5.Value = trackBar5.Maximum / 2;

            btnA.Checked = false;
            btnB.Checked = false;
            btnX.Checked = false;
            btnY.Checked = false;
            btnLB.Checked = false;
            btnRB.Checked = false;
            btnBack.Checked = false;
            btnStart.Checked = false;
            btnAnL.Checked = false;
            btnAnR.Checked = false;

            tmrUpdateStick.Enabled = true;

            //read settings
            chkInverseA.Checked = Properties.Settings.Default.chkInverseA;
            chkInverseB.Checked = Properties.Settings.Default.chkInverseB;
            chkInverseC.Checked = Properties.Settings.Default.chkInverseC;
            chkInverseD.Checked = Properties.Settings.Default.chkInverseD;
            chkInverseE.Checked = Properties.Settings.Default.chkInverseE;
        }


        private int[] iarrJoyAvgA = new int[50];
        private int[] iarrJoyAvgB = new int[50];
        private int[] iarrJoyAvgC = new int[50];
        private int[] iarrJoyAvgD = new int[50];
        private int[] iarrJoyAvgE = new int[50];

        /// <summary>
        /// Stays null until the timer's catch block builds it from this form's handle.
        /// </summary>
        private Joystick jst;


        /// <summary>
        /// Returns the conditioned value the timer last wrote, or 32767 if reading the track bar
        /// throws. axisB to axisE repeat this for track bars two to five.
        /// </summary>
        public ushort axisA
        {
            get
            {
                try
                {
                    return (ushort)trackBar1.Value;
                }
                catch
                {
                    return 32767;
                }
            }
        }

        public ushort axisB
        {
            get
            {
                try
                {
                    return (ushort)trackBar2.Value;
                }
                catch
                {
                    return 32767;
                }
            }
        }

        public ushort axisC
        {
            get
            {
                try
                {
                    return (ushort)trackBar3.Value;
                }
                catch
                {
                    return 32767;
                }
            }
        }

        public ushort axisD
        {
            get
            {
                try
                {
                    return (ushort)(trackBar4.Value);
                }
                catch
                {
                    return 32767;
                }
            }
        }

        public ushort axisE
        {
            get
            {
                try
                {
                    return (ushort)(trackBar5.Value);
                }
                catch
                {
                    return 32767;
                }
            }
        }

        /// <summary>
        /// Reads straight through jst, so this works only after the timer has acquired a joystick.
        /// </summary>
        public bool[] Buttons
        {
            get
            {
                return jst.Buttons;
            }
        }

        /// <summary>
        /// Maps a raw 0–65535 reading through a centred deadband given in percent, then rescales so
        /// full travel still reaches both ends. NdbValue is half the band in counts: at 25, integer
        /// division gives 655*25/2 = 8187.
        /// </summary>
        private UInt16 deadbandjoystick(UInt16 Demand, UInt16 deadband, bool reverse)
        {
            bool NDemand;
            Int32 dmdOutput = Demand;
            UInt16 NdbValue = (UInt16)((655 * deadband) / 2);


            // Mirrors the lower half onto the upper so both share one path, and NDemand records
            // which side to restore. 32767 itself counts as upper.
            if (Demand < 32767)
            {
                NDemand = false;
                dmdOutput = 65535 - Demand;
            }
            else
            {
                NDemand = true;
                dmdOutput = Demand;
            }


            // Distance from centre minus the half band, clamped at 0, so any reading inside the
            // band comes out as exactly 32767.
            dmdOutput = dmdOutput - 32767;
            dmdOutput = dmdOutput - NdbValue;
            if (dmdOutput < 0) dmdOutput = 0;

            // Stretches the remaining span back to 32768. With deadband 25 and Demand 50000, 17233
            // minus 8187 gives 9046, which scales by 32768/24581 to 12059, giving 44826 below.
            // Demand 65535 reaches 65535 exactly.
            dmdOutput = (UInt16)Math.Round(((decimal)dmdOutput * ((decimal)32768 / (decimal)(32768 - NdbValue))));

            if (NDemand == true)
            {
                dmdOutput = dmdOutput + 32767;
            }
            else
            {
                // The lower side counts down from 32768, so Demand 0 yields 0.
                dmdOutput = 32768 - dmdOutput;
            }

            if (reverse)
            {
                // Flips around the full range, for example 44826 becomes 20709.
                dmdOutput = 65535 - dmdOutput;
            }

            return (UInt16)(dmdOutput);
        }

        private void tmrUpdateStick_Tick(object sender, EventArgs e)
        {
            try
            {
                jst.UpdateStatus();
                labValueInA.Text = Convert.ToString(jst.AxisA);
                trackBar1.Value = deadbandjoystick((UInt16)jst.AxisA, (UInt16)nudDeadbandA.Value, chkInverseA.Checked);
                labValueOutA.Text = Convert.ToString(trackBar1.Value);

                labValueInB.Text = Convert.ToString(jst.AxisB);
                trackBar2.Value = deadbandjoystick((UInt16)jst.AxisB, (UInt16)nudDeadbandB.Value, chkInverseB.Checked);
                labValueOutB.Text = Convert.ToString(trackBar2.Value);

                labValueInC.Text = Convert.ToString(jst.AxisC);
                trackBar3.Value = deadbandjoystick((UInt16)jst.AxisC, (UInt16)nudDeadbandC.Value, chkInverseC.Checked);
                labValueOutC.Text = Convert.ToString(trackBar3.Value);

                labValueInD.Text = Convert.ToString(jst.AxisD);
                trackBar4.Value = deadbandjoystick((UInt16)jst.AxisD, (UInt16)nudDeadbandD.Value, chkInverseD.Checked);
                labValueOutD.Text = Convert.ToString(trackBar4.Value);

                labValueInE.Text = Convert.ToString(jst.AxisE);
                trackBar5.Value = deadbandjoystick((UInt16)jst.AxisE, (UInt16)nudDeadbandE.Value, chkInverseE.Checked);
                labValueOutE.Text = Convert.ToString(trackBar5.Value);

                btnA.Checked = jst.Buttons[0];
                btnB.Checked = jst.Buttons[1];
                btnX.Checked = jst.Buttons[2];
                btnY.Checked = jst.Buttons[3];
                btnLB.Checked = jst.Buttons[4];
                btnRB.Checked = jst.Buttons[5];
                btnBack.Checked = jst.Buttons[6];
                btnStart.Checked = jst.Buttons[7];
                btnAnL.Checked = jst.Buttons[8];
                btnAnR.Checked = jst.Buttons[9];
            }
            catch
            {
                // Any exception above, not only a null jst, lands here and rebuilds the Joystick
                // on the first device found. If none is found, array[0] throws and the next tick
                // retries.
                try
                {
                    jst = new Joystick(this.Handle);
                    string[] array = jst.FindJoysticks();
                    jst.AcquireJoystick(array[0]);
                }
                catch
                {
                    // I wouldn't ordinarily use Catch All but ultimately we don't
                    // care what happens if there is no Joystick.
                }
            }
        }

        /// <summary>
        /// Cancelling after Hide keeps the form, its timer and the axis properties alive.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            //save settings
            Properties.Settings.Default.chkInverseA = chkInverseA.Checked;
            Properties.Settings.Default.chkInverseB = chkInverseB.Checked;
            Properties.Settings.Default.chkInverseC = chkInverseC.Checked;
            Properties.Settings.Default.chkInverseD = chkInverseD.Checked;
            Properties.Settings.Default.chkInverseE = chkInverseE.Checked;
            Properties.Settings.Default.Save();

            Hide();
            e.Cancel = true;
        }

        /// <summary>
        /// Each tick reads Checked directly, so a change takes effect on the next tick without work
        /// here.
        /// </summary>
        private void chkInverseB_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkInverseA_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
