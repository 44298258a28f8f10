/*
 * A Windows Forms panel for one channel. It holds a demand slider, a demand-type picker, PID gain
 * spinners and a current-limit spinner, and it shows force, temperature, speed and position values
 * that the host pushes in through write-only properties. The slider's value is copied into
 * Demandjoystick, and a timer redraws the demand readout in the units chosen through DemandType.
 * Gain edits raise a flag that PIDUpdateRequired reports once and then clears, so the host is
 * expected to poll it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CANBUSTEST
{
    public class UserControl1 : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer tmrRefresh;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.TextBox textBoxDemand;
        private System.Windows.Forms.CheckBox checkBoxJoy;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage Control;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudPositionD;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nudPositionI;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nudPositionP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudSpeedD;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudSpeedI;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudSpeedP;
        private System.Windows.Forms.Label label4;
        private ExtendedDotNET.Controls.Progress.ProgressBar Forcebar;
        private ExtendedDotNET.Controls.Progress.ProgressBar TempratureBar;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown nudCurrentLimit;
        private System.Windows.Forms.TextBox txtPosition;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtSpeed;
        /// <summary>
        /// Mirrors trackBar1.Value, which runs from 0 to 131071 with 65535 at centre. It is updated
        /// by trackBar1_ValueChanged and exposed through demandjoystick.
        /// </summary>
        int Demandjoystick;
        /// <summary>
        /// Set by any gain spinner's ValueChanged handler and cleared only by PIDUpdateRequired.
        /// </summary>
        private bool PIDUpdateRequiredBool;
        /// <summary>
        /// Together with calabratedMin, this must be true before comboBox1_SelectedIndexChanged
        /// accepts DemandType 3. The handlers below set it to true, and nothing in this class sets
        /// it back to false.
        /// </summary>
        private bool calabratedMax;
        private bool calabratedMin;
        /// <summary>
        /// True from MouseDown to MouseUp on the slider, so writes to inputtrackbar cannot move it
        /// while the user is dragging.
        /// </summary>
        private bool onscreenjoystickdown;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Equals comboBox1.SelectedIndex + 1, so 1 is Voltage and 2 is Speed. It starts at 1 to
        /// match index 0.
        /// </summary>
        private byte DemandType = 1;
        /// <summary>
        /// Converts raw slider values for the Voltage and Speed readouts in tmrRefresh_Tick.
        /// </summary>
        public trackbarscale TrackBarScale = new trackbarscale();



        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.textBoxDemand = new System.Windows.Forms.TextBox();
            this.checkBoxJoy = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.Control = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.txtSpeed = new System.Windows.Forms.TextBox();
            this.txtPosition = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.nudCurrentLimit = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.TempratureBar = new ExtendedDotNET.Controls.Progress.ProgressBar();
            this.Forcebar = new ExtendedDotNET.Controls.Progress.ProgressBar();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.nudPositionD = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.nudPositionI = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.nudPositionP = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudSpeedD = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.nudSpeedI = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.nudSpeedP = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.Control.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrentLimit)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPositionD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPositionI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPositionP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpeedD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpeedI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpeedP)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Enabled = true;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // trackBar1
            // 
            this.trackBar1.LargeChange = 1;
            this.trackBar1.Location = new System.Drawing.Point(3, 36);
            this.trackBar1.Maximum = 131071;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(133, 45);
            this.trackBar1.TabIndex = 7;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar1.Value = 65535;
            this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
            this.trackBar1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar1_MouseDown);
            this.trackBar1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar1_MouseUp);
            // 
            // textBoxDemand
            // 
            this.textBoxDemand.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxDemand.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxDemand.ForeColor = System.Drawing.Color.Black;
            this.textBoxDemand.Location = new System.Drawing.Point(64, 59);
            this.textBoxDemand.Name = "textBoxDemand";
            this.textBoxDemand.Size = new System.Drawing.Size(72, 13);
            this.textBoxDemand.TabIndex = 22;
            this.textBoxDemand.Text = "65535 POS";
            this.textBoxDemand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // checkBoxJoy
            // 
            this.checkBoxJoy.AutoSize = true;
            this.checkBoxJoy.Checked = true;
            this.checkBoxJoy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxJoy.Location = new System.Drawing.Point(6, 75);
            this.checkBoxJoy.Name = "checkBoxJoy";
            this.checkBoxJoy.Size = new System.Drawing.Size(114, 17);
            this.checkBoxJoy.TabIndex = 29;
            this.checkBoxJoy.Text = "Centre/Enable Joy";
            this.checkBoxJoy.UseVisualStyleBackColor = true;
            this.checkBoxJoy.CheckedChanged += new System.EventHandler(this.checkBoxJoy_CheckedChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.Control);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(1, 16);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(149, 250);
            this.tabControl1.TabIndex = 1;
            // 
            // Control
            // 
            this.Control.BackColor = System.Drawing.SystemColors.Control;
            this.Control.Controls.Add(this.label13);
            this.Control.Controls.Add(this.txtSpeed);
            this.Control.Controls.Add(this.txtPosition);
            this.Control.Controls.Add(this.label12);
            this.Control.Controls.Add(this.nudCurrentLimit);
            this.Control.Controls.Add(this.label10);
            this.Control.Controls.Add(this.comboBox1);
            this.Control.Controls.Add(this.label9);
            this.Control.Controls.Add(this.TempratureBar);
            this.Control.Controls.Add(this.Forcebar);
            this.Control.Controls.Add(this.label4);
            this.Control.Controls.Add(this.checkBoxJoy);
            this.Control.Controls.Add(this.textBoxDemand);
            this.Control.Controls.Add(this.trackBar1);
            this.Control.Location = new System.Drawing.Point(4, 22);
            this.Control.Name = "Control";
            this.Control.Padding = new System.Windows.Forms.Padding(3);
            this.Control.Size = new System.Drawing.Size(141, 224);
            this.Control.TabIndex = 0;
            this.Control.Text = "Demand";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 195);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(31, 13);
            this.label13.TabIndex = 44;
            this.label13.Text = "RPM";
            // 
            // txtSpeed
            // 
            this.txtSpeed.Location = new System.Drawing.Point(34, 192);
            this.txtSpeed.Name = "txtSpeed";
            this.txtSpeed.Size = new System.Drawing.Size(102, 20);
            this.txtSpeed.TabIndex = 43;
            // 
            // txtPosition
            // 
            this.txtPosition.Location = new System.Drawing.Point(34, 166);
            this.txtPosition.Name = "txtPosition";
            this.txtPosition.Size = new System.Drawing.Size(102, 20);
            this.txtPosition.TabIndex = 42;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 171);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(25, 13);
            this.label12.TabIndex = 41;
            this.label12.Text = "Pos";
            // 
            // nudCurrentLimit
            // 
            this.nudCurrentLimit.Location = new System.Drawing.Point(79, 140);
            this.nudCurrentLimit.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudCurrentLimit.Name = "nudCurrentLimit";
            this.nudCurrentLimit.Size = new System.Drawing.Size(57, 20);
            this.nudCurrentLimit.TabIndex = 39;
            this.nudCurrentLimit.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.nudCurrentLimit.ValueChanged += new System.EventHandler(this.nudCurrentLimit_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 142);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(49, 13);
            this.label10.TabIndex = 37;
            this.label10.Text = "limit DAC";
            // 
            // comboBox1
            // 
            this.comboBox1.DisplayMember = "0";
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.comboBox1.Items.AddRange(new object[] {
            "Voltage",
            "Speed"});
            this.comboBox1.Location = new System.Drawing.Point(54, 92);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(82, 21);
            this.comboBox1.TabIndex = 35;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 59);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 34;
            this.label9.Text = "Joystick";
            // 
            // TempratureBar
            // 
            this.TempratureBar.BarOffset = 1;
            this.TempratureBar.Caption = "Temperature";
            this.TempratureBar.CaptionColor = System.Drawing.Color.Black;
            this.TempratureBar.CaptionMode = ExtendedDotNET.Controls.Progress.ProgressCaptionMode.Both;
            this.TempratureBar.CaptionShadowColor = System.Drawing.Color.Black;
            this.TempratureBar.ChangeByMouse = false;
            this.TempratureBar.DashSpace = 2;
            this.TempratureBar.DashWidth = 5;
            this.TempratureBar.Edge = ExtendedDotNET.Controls.Progress.ProgressBarEdge.Light;
            this.TempratureBar.EdgeColor = System.Drawing.Color.Gray;
            this.TempratureBar.EdgeLightColor = System.Drawing.Color.LightGray;
            this.TempratureBar.EdgeWidth = 1;
            this.TempratureBar.FloodPercentage = 1F;
            this.TempratureBar.FloodStyle = ExtendedDotNET.Controls.Progress.ProgressFloodStyle.Rectangle;
            this.TempratureBar.Invert = false;
            this.TempratureBar.Location = new System.Drawing.Point(3, 119);
            this.TempratureBar.MainColor = System.Drawing.Color.Red;
            this.TempratureBar.Maximum = 255;
            this.TempratureBar.Minimum = 0;
            this.TempratureBar.Name = "TempratureBar";
            this.TempratureBar.Orientation = ExtendedDotNET.Controls.Progress.ProgressBarDirection.Horizontal;
            this.TempratureBar.ProgressBackColor = System.Drawing.Color.White;
            this.TempratureBar.ProgressBarStyle = ExtendedDotNET.Controls.Progress.ProgressStyle.Solid;
            this.TempratureBar.SecondColor = System.Drawing.Color.Blue;
            this.TempratureBar.Shadow = false;
            this.TempratureBar.ShadowOffset = 0;
            this.TempratureBar.Size = new System.Drawing.Size(133, 16);
            this.TempratureBar.Step = 1;
            this.TempratureBar.TabIndex = 33;
            this.TempratureBar.TextAntialias = false;
            this.TempratureBar.Value = 255;
            // 
            // Forcebar
            // 
            this.Forcebar.BarOffset = 1;
            this.Forcebar.Caption = "Force";
            this.Forcebar.CaptionColor = System.Drawing.Color.Black;
            this.Forcebar.CaptionMode = ExtendedDotNET.Controls.Progress.ProgressCaptionMode.Both;
            this.Forcebar.CaptionShadowColor = System.Drawing.Color.Black;
            this.Forcebar.ChangeByMouse = false;
            this.Forcebar.DashSpace = 2;
            this.Forcebar.DashWidth = 5;
            this.Forcebar.Edge = ExtendedDotNET.Controls.Progress.ProgressBarEdge.Light;
            this.Forcebar.EdgeColor = System.Drawing.Color.Gray;
            this.Forcebar.EdgeLightColor = System.Drawing.Color.LightGray;
            this.Forcebar.EdgeWidth = 1;
            this.Forcebar.FloodPercentage = 1F;
            this.Forcebar.FloodStyle = ExtendedDotNET.Controls.Progress.ProgressFloodStyle.Rectangle;
            this.Forcebar.Invert = false;
            this.Forcebar.Location = new System.Drawing.Point(3, 6);
            this.Forcebar.MainColor = System.Drawing.Color.Red;
            this.Forcebar.Maximum = 1023;
            this.Forcebar.Minimum = 0;
            this.Forcebar.Name = "Forcebar";
            this.Forcebar.Orientation = ExtendedDotNET.Controls.Progress.ProgressBarDirection.Horizontal;
            this.Forcebar.ProgressBackColor = System.Drawing.Color.White;
            this.Forcebar.ProgressBarStyle = ExtendedDotNET.Controls.Progress.ProgressStyle.Solid;
            this.Forcebar.SecondColor = System.Drawing.Color.Lime;
            this.Forcebar.Shadow = false;
            this.Forcebar.ShadowOffset = 0;
            this.Forcebar.Size = new System.Drawing.Size(136, 24);
            this.Forcebar.Step = 1;
            this.Forcebar.TabIndex = 32;
            this.Forcebar.TextAntialias = false;
            this.Forcebar.Value = 255;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 31;
            this.label4.Text = "Type";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.nudPositionD);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.nudPositionI);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.nudPositionP);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.nudSpeedD);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.nudSpeedI);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.nudSpeedP);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(141, 224);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "PID";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(60, 138);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Position D";
            this.label5.Visible = false;
            // 
            // nudPositionD
            // 
            this.nudPositionD.Enabled = false;
            this.nudPositionD.Location = new System.Drawing.Point(6, 136);
            this.nudPositionD.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudPositionD.Name = "nudPositionD";
            this.nudPositionD.Size = new System.Drawing.Size(48, 20);
            this.nudPositionD.TabIndex = 10;
            this.nudPositionD.Visible = false;
            this.nudPositionD.ValueChanged += new System.EventHandler(this.nudPositionD_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(60, 112);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Position I";
            this.label6.Visible = false;
            // 
            // nudPositionI
            // 
            this.nudPositionI.Enabled = false;
            this.nudPositionI.Location = new System.Drawing.Point(6, 110);
            this.nudPositionI.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudPositionI.Name = "nudPositionI";
            this.nudPositionI.Size = new System.Drawing.Size(48, 20);
            this.nudPositionI.TabIndex = 8;
            this.nudPositionI.Visible = false;
            this.nudPositionI.ValueChanged += new System.EventHandler(this.nudPositionI_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(60, 86);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Position P";
            this.label7.Visible = false;
            // 
            // nudPositionP
            // 
            this.nudPositionP.Enabled = false;
            this.nudPositionP.Location = new System.Drawing.Point(6, 84);
            this.nudPositionP.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudPositionP.Name = "nudPositionP";
            this.nudPositionP.Size = new System.Drawing.Size(48, 20);
            this.nudPositionP.TabIndex = 6;
            this.nudPositionP.Visible = false;
            this.nudPositionP.ValueChanged += new System.EventHandler(this.nudPositionP_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Enabled = false;
            this.label3.Location = new System.Drawing.Point(60, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Speed D";
            this.label3.Visible = false;
            // 
            // nudSpeedD
            // 
            this.nudSpeedD.Enabled = false;
            this.nudSpeedD.Location = new System.Drawing.Point(6, 58);
            this.nudSpeedD.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudSpeedD.Name = "nudSpeedD";
            this.nudSpeedD.Size = new System.Drawing.Size(48, 20);
            this.nudSpeedD.TabIndex = 4;
            this.nudSpeedD.Visible = false;
            this.nudSpeedD.ValueChanged += new System.EventHandler(this.nudSpeedD_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(60, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Speed I";
            // 
            // nudSpeedI
            // 
            this.nudSpeedI.Location = new System.Drawing.Point(6, 32);
            this.nudSpeedI.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudSpeedI.Name = "nudSpeedI";
            this.nudSpeedI.Size = new System.Drawing.Size(48, 20);
            this.nudSpeedI.TabIndex = 2;
            this.nudSpeedI.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudSpeedI.ValueChanged += new System.EventHandler(this.nudSpeedI_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(60, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Speed P";
            // 
            // nudSpeedP
            // 
            this.nudSpeedP.Location = new System.Drawing.Point(6, 6);
            this.nudSpeedP.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudSpeedP.Name = "nudSpeedP";
            this.nudSpeedP.Size = new System.Drawing.Size(48, 20);
            this.nudSpeedP.TabIndex = 0;
            this.nudSpeedP.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudSpeedP.ValueChanged += new System.EventHandler(this.nudSpeedP_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Function Name";
            // 
            // UserControl1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tabControl1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UserControl1";
            this.Size = new System.Drawing.Size(153, 267);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.Control.ResumeLayout(false);
            this.Control.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrentLimit)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPositionD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPositionI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPositionP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpeedD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpeedI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpeedP)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public UserControl1()
        {
            InitializeComponent();
            // Setting index 0 runs comboBox1_SelectedIndexChanged, which sets DemandType to 1.
            // checkBoxJoy is already checked, so it does not recentre the slider.
            comboBox1.SelectedIndex = 0;
            // The designer set the slider to 65535 before ValueChanged was hooked up, so the
            // handler never ran and the field is seeded here instead.
            Demandjoystick = (ushort)trackBar1.Value;
        }

        public string FunctionName
        {
            set
            {
                label8.Text = value;
            }
        }


        /// <summary>
        /// Read-and-clear: this returns true once after any number of spinner changes, then false
        /// until another change occurs.
        /// </summary>
        public bool PIDUpdateRequired()
        {
            if (PIDUpdateRequiredBool == false) return false;
            PIDUpdateRequiredBool = false;
            return true;
        }

        public int inputtrackbar
        {
            set
            {
                // Host writes are dropped while the user is holding the slider or while
                // auto-centring is off. A value outside 0..131071 makes TrackBar.Value throw
                // ArgumentOutOfRangeException.
                if ((onscreenjoystickdown == false) && (checkBoxJoy.Checked))
                {
                    trackBar1.Value = value;
                }
            }
        }

        /// <summary>
        /// These limits are constants, independent of any control. Because positionMax and
        /// positionMin are both 0, the DemandType 3 readout computes a range of 0.
        /// </summary>
        public ushort speedlimit
        {
            get {
                return 4095;                
            }
        }
        public ushort positionMax
        {
            get
            {
                return 0;
            }
        }

        public ushort positionMin
        {
            get
            {
                return 0;
            }
        }
        public ushort currentlimit
        {
            get
            {
                // The spinner is limited to 0..255 and starts at 128.
                return (ushort)nudCurrentLimit.Value;
            }
        }
        public byte demandType
        {
            get
            {
                return DemandType;
            }
        }
        public int demandjoystick
        {
            get
            {
                return Demandjoystick;
            }
        }
        public byte speedP
        {
            get
            {
                // Each gain spinner's maximum is 255, so the cast fits a byte.
                return (byte)nudSpeedP.Value;
            }
        }
        public byte speedI
        {
            get
            {
                return (byte)nudSpeedI.Value;
            }
        }
        public byte speedD
        {
            get
            {
                return (byte)nudSpeedD.Value;
            }
        }
        public byte postionP
        {
            get
            {
                return (byte)nudPositionP.Value;
            }
        }
        public byte postionI
        {
            get
            {
                return (byte)nudPositionI.Value;
            }
        }
        public byte postionD
        {
            get
            {
                return (byte)nudPositionD.Value;
            }
        }

        public UInt16 force
        {
            set
            {
                Forcebar.Value = value;
            }
        }
        public byte temprature
        {
            set
            {
                TempratureBar.Value = value;
                // The byte is scaled to 0..3.3 and then divided by the constant. For example, 255
                // gives 3.3 / 0.0066101 = 499.2, which displays as 499°C, and 128 gives 1.6565 /
                // 0.0066101 = 250.6, which rounds to 251.
                int Temperature = (int)Math.Round((value / 255.0) * 3.3 / 0.006610169491525424);
                TempratureBar.Caption = Convert.ToString(Temperature) + "°C";
            }
        }

        public UInt16 speed
        {
            set
            {
                txtSpeed.Text = Convert.ToString(value);
            }
        }

        public UInt16 position
        {
            set
            {
                txtPosition.Text = Convert.ToString(value);
            }
        }

        private void trackBar1_MouseUp(object sender, MouseEventArgs e)
        {
            if (checkBoxJoy.Checked)
            {
                // Recentres on release. 0.5 * 131071 = 65535.5 truncates to 65535, and the
                // resulting ValueChanged updates Demandjoystick.
                trackBar1.Value = (UInt16)(0.5 * trackBar1.Maximum);
            }
            // Cleared after recentring so that host input through inputtrackbar is accepted again.
            onscreenjoystickdown = false;
        }

        private void checkBoxJoy_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxJoy.Checked)
            {
                // Turning auto-centring on snaps the slider back to 65535 immediately.
                trackBar1.Value = (UInt16)(0.5 * trackBar1.Maximum);
            }
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            // The converter's output is taken as a fraction of 65535 and shown as a rounded
            // percentage.
            if (DemandType == 1) textBoxDemand.Text = Math.Round((TrackBarScale.TrackbarToVoltage((UInt32)trackBar1.Value) / 65535.0f) * 100) + "%V";
            if (DemandType == 2) textBoxDemand.Text = Convert.ToString(TrackBarScale.TrackbarToRPM((UInt32)trackBar1.Value)) + " RPM";
            if (DemandType == 3)
            {
                int positionRange;
                UInt16 positionDemand;
                // When max is below min, the range wraps through zero. For min 60000 and max 1000,
                // the range is 1000 + 5535 + 1 = 6536. At full slider, 6536 + 60000 = 66536, which
                // the UInt16 cast wraps to 1000.
                if (positionMax < positionMin)
                {
                    positionRange = (positionMax + ((UInt16.MaxValue - positionMin) + 1));
                    // trackBar1.Value >> 1 maps 0..131071 onto 0..65535, giving a fraction of the
                    // range that is then offset by min.
                    positionDemand = (UInt16)(int)(((trackBar1.Value >> 1) / (decimal)UInt16.MaxValue) * positionRange + positionMin);
                }
                else
                {
                    positionRange = (positionMax - positionMin);
                    positionDemand = (UInt16)(((trackBar1.Value >> 1) / (decimal)UInt16.MaxValue) * positionRange + positionMin);
                }
                textBoxDemand.Text = positionDemand + " POS";
            }
            if (DemandType == 4)
            {
                if (trackBar1.Value > UInt16.MaxValue)
                {
                    textBoxDemand.Text = Convert.ToString(((Byte)(((trackBar1.Value >> 7) / 255.0f) * 100) - 100) * 0.1) + "A";
                }
                else
                {
                    // Below centre, the readout counts down from the bottom. Value 0 gives 255 /
                    // 255 * 100 * 0.1 = "10A". Value 65535 gives (65535 >> 7) & 255 = 255, which
                    // yields "0A".
                    textBoxDemand.Text = Convert.ToString((float)((Byte)((((255 - ((trackBar1.Value >> 7) & 255)) / 255.0f)) * 100) * 0.1)) + "A";
                }
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Checking this box recentres the slider if it was unchecked, so each mode change
            // starts from mid-scale.
            checkBoxJoy.Checked = true;
            // Resetting the index to 0 re-enters this handler, which sets DemandType to 1. The
            // outer call then finishes with index 0 as well.
            if (comboBox1.SelectedIndex + 1 == 3)
            {
                if (calabratedMax == false)
                {
                    MessageBox.Show("WARNING CALIBRATE MAX FIRST");
                    comboBox1.SelectedIndex = 0;
                }
                else if (calabratedMin == false)
                {
                    MessageBox.Show("WARNING CALIBRATE MIN FIRST");
                    comboBox1.SelectedIndex = 0;
                }
            }
            // A mode that reaches 3 leaves auto-centring off, so the slider holds its position
            // after release.
            if (comboBox1.SelectedIndex + 1 == 3) checkBoxJoy.Checked = false;

            DemandType = (byte)(comboBox1.SelectedIndex + 1);

        }

        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            // Unlike the constructor's ushort cast, this stores the full value, up to 131071.
            this.Demandjoystick = trackBar1.Value;
        }

        private void nudSpeedP_ValueChanged(object sender, EventArgs e)
        {
            // Every gain spinner funnels into this same flag, so the host learns only that some
            // gain changed.
            PIDUpdateRequiredBool = true;
        }

        private void nudSpeedI_ValueChanged(object sender, EventArgs e)
        {
            PIDUpdateRequiredBool = true;
        }

        private void nudSpeedD_ValueChanged(object sender, EventArgs e)
        {
            PIDUpdateRequiredBool = true;
        }

        private void nudPositionP_ValueChanged(object sender, EventArgs e)
        {
            PIDUpdateRequiredBool = true;
        }

        private void nudPositionI_ValueChanged(object sender, EventArgs e)
        {
            PIDUpdateRequiredBool = true;
        }

        private void nudPositionD_ValueChanged(object sender, EventArgs e)
        {
            PIDUpdateRequiredBool = true;
        }

        private void btnPostionMax_Click(object sender, EventArgs e)
        {
            // These calibration handlers only ever set their flags to true.
            calabratedMax = true;
        }

        private void btnPostionMin_Click(object sender, EventArgs e)
        {
            calabratedMin = true;
        }

        private void btnResetCal_Click(object sender, EventArgs e)
        {

        }

        private void numPostionMax_ValueChanged(object sender, EventArgs e)
        {
            calabratedMax = true;
        }

        private void numPostionMin_ValueChanged(object sender, EventArgs e)
        {
            calabratedMin = true;
        }

        private void trackBar1_MouseDown(object sender, MouseEventArgs e)
        {
            // Pairs with trackBar1_MouseUp to bracket a drag.
            onscreenjoystickdown = true;
        }

        private void nudCurrentLimit_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}
