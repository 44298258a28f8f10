/*
 * Links five motor panels and three master meters to a serial link held by one Coms object, with
 * data moving both ways. The COMSRECIVED handler runs whenever Coms raises OnCOMSRECIVED: it shows
 * master voltage, current and temperature, copies each panel's PID gains and demand into the
 * matching channel, and sends a new message. The 190 ms ScreenRefresh timer shows the channel
 * readings if a receive happened since its last tick. Otherwise it blanks them and sends the same
 * message itself. The 10 ms Joystick timer copies the joystick form's axes into the panels.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using ExtendedDotNET.Controls.Progress;


namespace CANBUSTEST
{
	public partial class Form1 : Form
	{
        /// <summary>
        /// Single link object shared by every handler; Channel1 to Channel5 are paired with
        /// Motor1Pannel to Motor5Pannel throughout.
        /// </summary>
        Coms coms = new Coms();
        /// <summary>
        /// Created once with this form, so Joystick_Tick can read its axes even while it has never
        /// been shown.
        /// </summary>
        frmMain joystickform = new frmMain();
        /// <summary>
        /// Set by COMSRECIVED and cleared at the end of every ScreenRefresh tick, so it is true
        /// only if a receive happened during the last refresh interval.
        /// </summary>
        bool uptodate;


		public Form1()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

		    // Fills the port list at startup; combComs_DropDown rebuilds it each time the list is
		    // opened.
		    foreach (string s in SerialPort.GetPortNames())
                combComs.Items.Add(s);
            
            // Picks the last listed port. With no ports this is -1, meaning no selection. The
            // designer has already wired SelectedIndexChanged, so selecting a port here opens it
            // before the receive handler is attached below.
            combComs.SelectedIndex = combComs.Items.Count-1;

            // From here on, each receive event runs COMSRECIVED.
            coms.OnCOMSRECIVED+=new  Coms.COMSRECIVED(COMSRECIVED);


            // Gives the five panels their labels; the panel order here is the channel order used
            // in every handler below.
            Motor1Pannel.FunctionName = "Shoulder";
            Motor2Pannel.FunctionName = "Slew";
            Motor3Pannel.FunctionName = "Elbow";
            Motor4Pannel.FunctionName = "Jaw Rotate";
            Motor5Pannel.FunctionName = "Jaw Grip";
		}

        /// <summary>
        /// Handles one receive: updates the master meters, then builds and sends the next outgoing
        /// message from the current panel settings.
        /// </summary>
        void COMSRECIVED()
        {
            // Three-byte buffer passed to generatemessage; a new one is made on each call.
            byte[] returnMessage = new byte[3];

            // Voltage is the only master reading clamped to the bar's Maximum of 50. For example,
            // 24.1 shows "24.1V" with Value 24, since the cast truncates, and 63 shows "63V" with
            // Value 50.
            BarVoltage.Caption = coms.MasterVoltage.ToString()+"V";
            if(coms.MasterVoltage<BarVoltage.Maximum)
                BarVoltage.Value = (int)coms.MasterVoltage;
            else
                BarVoltage.Value = BarVoltage.Maximum;

            // Current and temperature are written straight to Value without clamping against their
            // bars' Maximum of 20 and 255.
            BarCurrent.Caption = coms.MasterCurrent.ToString() + "A";
            BarCurrent.Value = (int)coms.MasterCurrent;

            BarTemprature.Caption = coms.MasterTemprature.ToString() + "°C";
            BarTemprature.Value = (int)coms.MasterTemprature;

            // For each panel that reports a PID change, calls pidupdate on its channel before the
            // gains are copied below. ScreenRefresh_Tick repeats this same sequence.
            if (Motor1Pannel.PIDUpdateRequired()) coms.Channel1.pidupdate();
            if (Motor2Pannel.PIDUpdateRequired()) coms.Channel2.pidupdate();
            if (Motor3Pannel.PIDUpdateRequired()) coms.Channel3.pidupdate();
            if (Motor4Pannel.PIDUpdateRequired()) coms.Channel4.pidupdate();
            if (Motor5Pannel.PIDUpdateRequired()) coms.Channel5.pidupdate();

            coms.Channel1.ValuePID(Motor1Pannel.postionP, Motor1Pannel.postionI, Motor1Pannel.postionD, Motor1Pannel.speedP, Motor1Pannel.speedI, Motor1Pannel.speedD);
            coms.Channel2.ValuePID(Motor2Pannel.postionP, Motor2Pannel.postionI, Motor2Pannel.postionD, Motor2Pannel.speedP, Motor2Pannel.speedI, Motor2Pannel.speedD);
            coms.Channel3.ValuePID(Motor3Pannel.postionP, Motor3Pannel.postionI, Motor3Pannel.postionD, Motor3Pannel.speedP, Motor3Pannel.speedI, Motor3Pannel.speedD);
            coms.Channel4.ValuePID(Motor4Pannel.postionP, Motor4Pannel.postionI, Motor4Pannel.postionD, Motor4Pannel.speedP, Motor4Pannel.speedI, Motor4Pannel.speedD);
            coms.Channel5.ValuePID(Motor5Pannel.postionP, Motor5Pannel.postionI, Motor5Pannel.postionD, Motor5Pannel.speedP, Motor5Pannel.speedI, Motor5Pannel.speedD);


            // Copies the demand mode, joystick demand, speed and current limits, and position
            // range for each channel.
            coms.Channel1.ValueDemand(Motor1Pannel.demandType, Motor1Pannel.demandjoystick, Motor1Pannel.speedlimit, Motor1Pannel.currentlimit, Motor1Pannel.positionMin, Motor1Pannel.positionMax);
            coms.Channel2.ValueDemand(Motor2Pannel.demandType, Motor2Pannel.demandjoystick, Motor2Pannel.speedlimit, Motor2Pannel.currentlimit, Motor2Pannel.positionMin, Motor2Pannel.positionMax);
            coms.Channel3.ValueDemand(Motor3Pannel.demandType, Motor3Pannel.demandjoystick, Motor3Pannel.speedlimit, Motor3Pannel.currentlimit, Motor3Pannel.positionMin, Motor3Pannel.positionMax);
            coms.Channel4.ValueDemand(Motor4Pannel.demandType, Motor4Pannel.demandjoystick, Motor4Pannel.speedlimit, Motor4Pannel.currentlimit, Motor4Pannel.positionMin, Motor4Pannel.positionMax);
            coms.Channel5.ValueDemand(Motor5Pannel.demandType, Motor5Pannel.demandjoystick, Motor5Pannel.speedlimit, Motor5Pannel.currentlimit, Motor5Pannel.positionMin, Motor5Pannel.positionMax);


            // Marks that fresh data has arrived, so the next ScreenRefresh tick shows readings
            // instead of sending.
            uptodate = true;

            // Sends one message holding every channel's RS232DataOut, in order from Channel1 to
            // Channel5.
            coms.generatemessage(returnMessage, 
                                coms.Channel1.RS232DataOut(),
                                coms.Channel2.RS232DataOut(),
                                coms.Channel3.RS232DataOut(),
                                coms.Channel4.RS232DataOut(),
                                coms.Channel5.RS232DataOut());
        }

        /// <summary>
        /// Rebuilds the list from the ports present now. Clearing it first keeps names from being
        /// listed twice.
        /// </summary>
        void combComs_DropDown(object sender, EventArgs e)
        {
            combComs.Items.Clear();
            foreach (string s in SerialPort.GetPortNames())
                combComs.Items.Add(s);
        }

		void combComs_SelectedIndexChanged(object sender, EventArgs e)
		{
            // Opens whichever port name is now shown, at 115200 baud, every time the selection
            // changes.
            coms.OpenPort(combComs.Text, 115200);
		}

        /// <summary>
        /// Runs every 10 ms. It doubles each joystick axis into a panel's inputtrackbar: axisA goes
        /// to Motor1Pannel, through to axisE for Motor5Pannel.
        /// </summary>
        void Joystick_Tick(object sender, EventArgs e)
        {
            Motor1Pannel.inputtrackbar = joystickform.axisA * 2;
            Motor2Pannel.inputtrackbar = joystickform.axisB * 2;
            Motor3Pannel.inputtrackbar = joystickform.axisC * 2;
            Motor4Pannel.inputtrackbar = joystickform.axisD * 2;
            Motor5Pannel.inputtrackbar = joystickform.axisE * 2;

  
        }
		/// <summary>
		/// Runs every 190 ms and uses uptodate to choose between showing fresh readings and sending
		/// a message itself.
		/// </summary>
		void ScreenRefresh_Tick(object sender, EventArgs e)
		{
            byte[] returnMessage = new byte[3];

            if (uptodate)
            {

                txtStatus.Text = coms.ComsStatus;

                
                // The speed, current and position readings are cast to ushort for the panels.
                Motor1Pannel.speed = (ushort)coms.Channel1.disSpeed;  
                Motor2Pannel.speed = (ushort)coms.Channel2.disSpeed;
                Motor3Pannel.speed = (ushort)coms.Channel3.disSpeed;
                Motor4Pannel.speed = (ushort)coms.Channel4.disSpeed;
                Motor5Pannel.speed = (ushort)coms.Channel5.disSpeed;

                Motor1Pannel.force = (ushort)coms.Channel1.disCurrent;
                Motor2Pannel.force = (ushort)coms.Channel2.disCurrent;
                Motor3Pannel.force = (ushort)coms.Channel3.disCurrent;
                Motor4Pannel.force = (ushort)coms.Channel4.disCurrent;
                Motor5Pannel.force = (ushort)coms.Channel5.disCurrent;

                Motor1Pannel.position = (ushort)coms.Channel1.disPosition;
                Motor1Pannel.temprature = coms.Channel1.disTemp;
                Motor2Pannel.position = (ushort)coms.Channel2.disPosition;
                Motor2Pannel.temprature = coms.Channel2.disTemp;
                Motor3Pannel.position = (ushort)coms.Channel3.disPosition;
                Motor3Pannel.temprature = coms.Channel3.disTemp;
                Motor4Pannel.position = (ushort)coms.Channel4.disPosition;
                Motor4Pannel.temprature = coms.Channel4.disTemp;
                Motor5Pannel.position = (ushort)coms.Channel5.disPosition;
                Motor5Pannel.temprature = coms.Channel5.disTemp;

            }
          
            // No receive happened since the last tick, so position, force and temperature are
            // zeroed. Speed keeps its last value.
            if (!uptodate)
            {

                txtStatus.Text = coms.ComsStatus;

                Motor1Pannel.position = 0;
                Motor1Pannel.force = 0;
                Motor1Pannel.temprature = 0;
                Motor2Pannel.position = 0;
                Motor2Pannel.force = 0;
                Motor2Pannel.temprature = 0;
                Motor3Pannel.position = 0;
                Motor3Pannel.force = 0;
                Motor3Pannel.temprature = 0;
                Motor4Pannel.position = 0;
                Motor4Pannel.force = 0;
                Motor4Pannel.temprature = 0;
                Motor5Pannel.position = 0;
                Motor5Pannel.force = 0;
                Motor5Pannel.temprature = 0;

                // Same PID and demand steps as in COMSRECIVED, so messages keep going out while
                // nothing is received.
                if (Motor1Pannel.PIDUpdateRequired()) coms.Channel1.pidupdate();
                if (Motor2Pannel.PIDUpdateRequired()) coms.Channel2.pidupdate();
                if (Motor3Pannel.PIDUpdateRequired()) coms.Channel3.pidupdate();
                if (Motor4Pannel.PIDUpdateRequired()) coms.Channel4.pidupdate();
                if (Motor5Pannel.PIDUpdateRequired()) coms.Channel5.pidupdate();
                
                
                coms.Channel1.ValuePID(Motor1Pannel.postionP, Motor1Pannel.postionI, Motor1Pannel.postionD, Motor1Pannel.speedP, Motor1Pannel.speedI, Motor1Pannel.speedD);
                coms.Channel2.ValuePID(Motor2Pannel.postionP, Motor2Pannel.postionI, Motor2Pannel.postionD, Motor2Pannel.speedP, Motor2Pannel.speedI, Motor2Pannel.speedD);
                coms.Channel3.ValuePID(Motor3Pannel.postionP, Motor3Pannel.postionI, Motor3Pannel.postionD, Motor3Pannel.speedP, Motor3Pannel.speedI, Motor3Pannel.speedD);
                coms.Channel4.ValuePID(Motor4Pannel.postionP, Motor4Pannel.postionI, Motor4Pannel.postionD, Motor4Pannel.speedP, Motor4Pannel.speedI, Motor4Pannel.speedD);
                coms.Channel5.ValuePID(Motor5Pannel.postionP, Motor5Pannel.postionI, Motor5Pannel.postionD, Motor5Pannel.speedP, Motor5Pannel.speedI, Motor5Pannel.speedD);


                coms.Channel1.ValueDemand(Motor1Pannel.demandType, Motor1Pannel.demandjoystick, Motor1Pannel.speedlimit, Motor1Pannel.currentlimit, Motor1Pannel.positionMin, Motor1Pannel.positionMax);
                coms.Channel2.ValueDemand(Motor2Pannel.demandType, Motor2Pannel.demandjoystick, Motor2Pannel.speedlimit, Motor2Pannel.currentlimit, Motor2Pannel.positionMin, Motor2Pannel.positionMax);
                coms.Channel3.ValueDemand(Motor3Pannel.demandType, Motor3Pannel.demandjoystick, Motor3Pannel.speedlimit, Motor3Pannel.currentlimit, Motor3Pannel.positionMin, Motor3Pannel.positionMax);
                coms.Channel4.ValueDemand(Motor4Pannel.demandType, Motor4Pannel.demandjoystick, Motor4Pannel.speedlimit, Motor4Pannel.currentlimit, Motor4Pannel.positionMin, Motor4Pannel.positionMax);
                coms.Channel5.ValueDemand(Motor5Pannel.demandType, Motor5Pannel.demandjoystick, Motor5Pannel.speedlimit, Motor5Pannel.currentlimit, Motor5Pannel.positionMin, Motor5Pannel.positionMax);


               
                coms.generatemessage(returnMessage, 
                                    coms.Channel1.RS232DataOut(),
                                    coms.Channel2.RS232DataOut(),
                                    coms.Channel3.RS232DataOut(),
                                    coms.Channel4.RS232DataOut() ,
                                    coms.Channel5.RS232DataOut());

            }

            // Cleared on every tick, so a single missed interval is enough to switch the next tick
            // to the fallback branch.
            uptodate = false;
		}
        void btnJoystick_Click(object sender, EventArgs e)
        {
            // Shows the single joystickform instance created with this form.
            joystickform.Show();
        }
	}

}
