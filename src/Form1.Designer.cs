using System;
using System.Drawing;
using System.Windows.Forms;

namespace CANBUSTEST
{
	public partial class Form1
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer ScreenRefresh;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private ExtendedDotNET.Controls.Progress.ProgressBar progressBar1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown numericUpDown2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button button1;
		private CANBUSTEST.UserControl1 userControl11;
		private CANBUSTEST.UserControl1 userControl12;
		private CANBUSTEST.UserControl1 userControl13;
		private CANBUSTEST.UserControl1 userControl14;
		private CANBUSTEST.UserControl1 userControl15;
		private CANBUSTEST.UserControl1 Motor1Pannel;
		private CANBUSTEST.UserControl1 Motor2Pannel;
		private CANBUSTEST.UserControl1 Motor3Pannel;
		private CANBUSTEST.UserControl1 Motor4Pannel;
		private CANBUSTEST.UserControl1 Motor5Pannel;
		private System.Windows.Forms.ComboBox combComs;
		private System.Windows.Forms.TextBox txtStatus;
		private ExtendedDotNET.Controls.Progress.ProgressBar BarCurrent;
		private ExtendedDotNET.Controls.Progress.ProgressBar BarVoltage;
		private ExtendedDotNET.Controls.Progress.ProgressBar BarTemprature;
		private System.Windows.Forms.Button btnJoystick;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Timer Joystick;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.ScreenRefresh = new System.Windows.Forms.Timer(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.progressBar1 = new ExtendedDotNET.Controls.Progress.ProgressBar();
            this.combComs = new System.Windows.Forms.ComboBox();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.BarCurrent = new ExtendedDotNET.Controls.Progress.ProgressBar();
            this.BarVoltage = new ExtendedDotNET.Controls.Progress.ProgressBar();
            this.BarTemprature = new ExtendedDotNET.Controls.Progress.ProgressBar();
            this.btnJoystick = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.Joystick = new System.Windows.Forms.Timer(this.components);
            this.Motor1Pannel = new CANBUSTEST.UserControl1();
            this.Motor5Pannel = new CANBUSTEST.UserControl1();
            this.Motor4Pannel = new CANBUSTEST.UserControl1();
            this.Motor3Pannel = new CANBUSTEST.UserControl1();
            this.Motor2Pannel = new CANBUSTEST.UserControl1();
            this.userControl11 = new CANBUSTEST.UserControl1();
            this.userControl12 = new CANBUSTEST.UserControl1();
            this.userControl13 = new CANBUSTEST.UserControl1();
            this.userControl14 = new CANBUSTEST.UserControl1();
            this.userControl15 = new CANBUSTEST.UserControl1();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // ScreenRefresh
            // 
            this.ScreenRefresh.Enabled = true;
            this.ScreenRefresh.Interval = 190;
            this.ScreenRefresh.Tick += new System.EventHandler(this.ScreenRefresh_Tick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(12, 260);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(705, 137);
            this.tabControl1.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.numericUpDown2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.numericUpDown1);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.textBox1);
            this.tabPage1.Controls.Add(this.comboBox1);
            this.tabPage1.Controls.Add(this.progressBar1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(697, 111);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Master";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(570, 59);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(121, 49);
            this.button1.TabIndex = 16;
            this.button1.Text = "STOP";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(447, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 37);
            this.label5.TabIndex = 15;
            this.label5.Text = "10.1A";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(329, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 37);
            this.label4.TabIndex = 14;
            this.label4.Text = "24.1V";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Over Current Limit (A):";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new System.Drawing.Point(130, 88);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(68, 20);
            this.numericUpDown2.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Under Voltage Limit (V):";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(130, 62);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(68, 20);
            this.numericUpDown1.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(485, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 37);
            this.label2.TabIndex = 9;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(6, 36);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(555, 20);
            this.textBox1.TabIndex = 7;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(570, 36);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.Text = "COM1";
            // 
            // progressBar1
            // 
            this.progressBar1.BarOffset = 1;
            this.progressBar1.Caption = "Master Temprature";
            this.progressBar1.CaptionColor = System.Drawing.Color.Black;
            this.progressBar1.CaptionMode = ExtendedDotNET.Controls.Progress.ProgressCaptionMode.CaptionValue;
            this.progressBar1.CaptionShadowColor = System.Drawing.Color.Black;
            this.progressBar1.ChangeByMouse = false;
            this.progressBar1.DashSpace = 2;
            this.progressBar1.DashWidth = 5;
            this.progressBar1.Edge = ExtendedDotNET.Controls.Progress.ProgressBarEdge.Sunken;
            this.progressBar1.EdgeColor = System.Drawing.Color.Gray;
            this.progressBar1.EdgeLightColor = System.Drawing.Color.LightGray;
            this.progressBar1.EdgeWidth = 1;
            this.progressBar1.FloodPercentage = 1F;
            this.progressBar1.FloodStyle = ExtendedDotNET.Controls.Progress.ProgressFloodStyle.WithinLimits;
            this.progressBar1.Invert = false;
            this.progressBar1.Location = new System.Drawing.Point(6, 6);
            this.progressBar1.MainColor = System.Drawing.Color.Red;
            this.progressBar1.Maximum = 255;
            this.progressBar1.Minimum = 0;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Orientation = ExtendedDotNET.Controls.Progress.ProgressBarDirection.Horizontal;
            this.progressBar1.ProgressBackColor = System.Drawing.Color.White;
            this.progressBar1.ProgressBarStyle = ExtendedDotNET.Controls.Progress.ProgressStyle.Full;
            this.progressBar1.SecondColor = System.Drawing.Color.Blue;
            this.progressBar1.Shadow = true;
            this.progressBar1.ShadowOffset = 0;
            this.progressBar1.Size = new System.Drawing.Size(685, 24);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 0;
            this.progressBar1.TextAntialias = false;
            this.progressBar1.Value = 128;
            // 
            // combComs
            // 
            this.combComs.FormattingEnabled = true;
            this.combComs.Location = new System.Drawing.Point(643, 313);
            this.combComs.Name = "combComs";
            this.combComs.Size = new System.Drawing.Size(121, 21);
            this.combComs.TabIndex = 5;
            this.combComs.DropDown += new System.EventHandler(this.combComs_DropDown);
            this.combComs.SelectedIndexChanged += new System.EventHandler(this.combComs_SelectedIndexChanged);
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(9, 314);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(628, 20);
            this.txtStatus.TabIndex = 6;
            // 
            // BarCurrent
            // 
            this.BarCurrent.BarOffset = 1;
            this.BarCurrent.Caption = "20A";
            this.BarCurrent.CaptionColor = System.Drawing.Color.Black;
            this.BarCurrent.CaptionMode = ExtendedDotNET.Controls.Progress.ProgressCaptionMode.CaptionValue;
            this.BarCurrent.CaptionShadowColor = System.Drawing.Color.Black;
            this.BarCurrent.ChangeByMouse = false;
            this.BarCurrent.DashSpace = 2;
            this.BarCurrent.DashWidth = 5;
            this.BarCurrent.Edge = ExtendedDotNET.Controls.Progress.ProgressBarEdge.Sunken;
            this.BarCurrent.EdgeColor = System.Drawing.Color.Gray;
            this.BarCurrent.EdgeLightColor = System.Drawing.Color.LightGray;
            this.BarCurrent.EdgeWidth = 1;
            this.BarCurrent.FloodPercentage = 1F;
            this.BarCurrent.FloodStyle = ExtendedDotNET.Controls.Progress.ProgressFloodStyle.WithinLimits;
            this.BarCurrent.Invert = false;
            this.BarCurrent.Location = new System.Drawing.Point(151, 284);
            this.BarCurrent.MainColor = System.Drawing.Color.Red;
            this.BarCurrent.Maximum = 20;
            this.BarCurrent.Minimum = 0;
            this.BarCurrent.Name = "BarCurrent";
            this.BarCurrent.Orientation = ExtendedDotNET.Controls.Progress.ProgressBarDirection.Horizontal;
            this.BarCurrent.ProgressBackColor = System.Drawing.Color.White;
            this.BarCurrent.ProgressBarStyle = ExtendedDotNET.Controls.Progress.ProgressStyle.Full;
            this.BarCurrent.SecondColor = System.Drawing.Color.Lime;
            this.BarCurrent.Shadow = false;
            this.BarCurrent.ShadowOffset = 0;
            this.BarCurrent.Size = new System.Drawing.Size(122, 24);
            this.BarCurrent.Step = 1;
            this.BarCurrent.TabIndex = 33;
            this.BarCurrent.TextAntialias = false;
            this.BarCurrent.Value = 20;
            // 
            // BarVoltage
            // 
            this.BarVoltage.BarOffset = 1;
            this.BarVoltage.Caption = "24V";
            this.BarVoltage.CaptionColor = System.Drawing.Color.Black;
            this.BarVoltage.CaptionMode = ExtendedDotNET.Controls.Progress.ProgressCaptionMode.CaptionValue;
            this.BarVoltage.CaptionShadowColor = System.Drawing.Color.Black;
            this.BarVoltage.ChangeByMouse = false;
            this.BarVoltage.DashSpace = 2;
            this.BarVoltage.DashWidth = 5;
            this.BarVoltage.Edge = ExtendedDotNET.Controls.Progress.ProgressBarEdge.Sunken;
            this.BarVoltage.EdgeColor = System.Drawing.Color.Gray;
            this.BarVoltage.EdgeLightColor = System.Drawing.Color.LightGray;
            this.BarVoltage.EdgeWidth = 1;
            this.BarVoltage.FloodPercentage = 1F;
            this.BarVoltage.FloodStyle = ExtendedDotNET.Controls.Progress.ProgressFloodStyle.WithinLimits;
            this.BarVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BarVoltage.Invert = false;
            this.BarVoltage.Location = new System.Drawing.Point(9, 284);
            this.BarVoltage.MainColor = System.Drawing.Color.Red;
            this.BarVoltage.Maximum = 50;
            this.BarVoltage.Minimum = 0;
            this.BarVoltage.Name = "BarVoltage";
            this.BarVoltage.Orientation = ExtendedDotNET.Controls.Progress.ProgressBarDirection.Horizontal;
            this.BarVoltage.ProgressBackColor = System.Drawing.Color.White;
            this.BarVoltage.ProgressBarStyle = ExtendedDotNET.Controls.Progress.ProgressStyle.Full;
            this.BarVoltage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BarVoltage.SecondColor = System.Drawing.Color.Lime;
            this.BarVoltage.Shadow = false;
            this.BarVoltage.ShadowOffset = 0;
            this.BarVoltage.Size = new System.Drawing.Size(122, 24);
            this.BarVoltage.Step = 1;
            this.BarVoltage.TabIndex = 34;
            this.BarVoltage.TextAntialias = false;
            this.BarVoltage.Value = 50;
            // 
            // BarTemprature
            // 
            this.BarTemprature.BarOffset = 1;
            this.BarTemprature.Caption = "Temprature";
            this.BarTemprature.CaptionColor = System.Drawing.Color.Black;
            this.BarTemprature.CaptionMode = ExtendedDotNET.Controls.Progress.ProgressCaptionMode.CaptionValue;
            this.BarTemprature.CaptionShadowColor = System.Drawing.Color.Black;
            this.BarTemprature.ChangeByMouse = false;
            this.BarTemprature.DashSpace = 2;
            this.BarTemprature.DashWidth = 5;
            this.BarTemprature.Edge = ExtendedDotNET.Controls.Progress.ProgressBarEdge.Sunken;
            this.BarTemprature.EdgeColor = System.Drawing.Color.Gray;
            this.BarTemprature.EdgeLightColor = System.Drawing.Color.LightGray;
            this.BarTemprature.EdgeWidth = 1;
            this.BarTemprature.FloodPercentage = 1F;
            this.BarTemprature.FloodStyle = ExtendedDotNET.Controls.Progress.ProgressFloodStyle.WithinLimits;
            this.BarTemprature.Invert = false;
            this.BarTemprature.Location = new System.Drawing.Point(293, 284);
            this.BarTemprature.MainColor = System.Drawing.Color.Red;
            this.BarTemprature.Maximum = 255;
            this.BarTemprature.Minimum = 0;
            this.BarTemprature.Name = "BarTemprature";
            this.BarTemprature.Orientation = ExtendedDotNET.Controls.Progress.ProgressBarDirection.Horizontal;
            this.BarTemprature.ProgressBackColor = System.Drawing.Color.White;
            this.BarTemprature.ProgressBarStyle = ExtendedDotNET.Controls.Progress.ProgressStyle.Full;
            this.BarTemprature.SecondColor = System.Drawing.Color.Blue;
            this.BarTemprature.Shadow = false;
            this.BarTemprature.ShadowOffset = 0;
            this.BarTemprature.Size = new System.Drawing.Size(122, 24);
            this.BarTemprature.Step = 1;
            this.BarTemprature.TabIndex = 35;
            this.BarTemprature.TextAntialias = false;
            this.BarTemprature.Value = 255;
            // 
            // btnJoystick
            // 
            this.btnJoystick.Location = new System.Drawing.Point(643, 284);
            this.btnJoystick.Name = "btnJoystick";
            this.btnJoystick.Size = new System.Drawing.Size(121, 23);
            this.btnJoystick.TabIndex = 36;
            this.btnJoystick.Text = "Joystick Settings";
            this.btnJoystick.UseVisualStyleBackColor = true;
            this.btnJoystick.Click += new System.EventHandler(this.btnJoystick_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 337);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(340, 13);
            this.label6.TabIndex = 37;
            this.label6.Text = "Windows Software Version 405-008C, Pod Software Version 405-009C";
            // 
            // Joystick
            // 
            this.Joystick.Enabled = true;
            this.Joystick.Interval = 10;
            this.Joystick.Tick += new System.EventHandler(this.Joystick_Tick);
            // 
            // Motor1Pannel
            // 
            this.Motor1Pannel.BackColor = System.Drawing.SystemColors.Control;
            this.Motor1Pannel.Location = new System.Drawing.Point(9, 11);
            this.Motor1Pannel.Margin = new System.Windows.Forms.Padding(0);
            this.Motor1Pannel.Name = "Motor1Pannel";
            this.Motor1Pannel.Size = new System.Drawing.Size(152, 270);
            this.Motor1Pannel.TabIndex = 0;
            // 
            // Motor5Pannel
            // 
            this.Motor5Pannel.BackColor = System.Drawing.SystemColors.Control;
            this.Motor5Pannel.Location = new System.Drawing.Point(615, 11);
            this.Motor5Pannel.Margin = new System.Windows.Forms.Padding(0);
            this.Motor5Pannel.Name = "Motor5Pannel";
            this.Motor5Pannel.Size = new System.Drawing.Size(160, 270);
            this.Motor5Pannel.TabIndex = 4;
            // 
            // Motor4Pannel
            // 
            this.Motor4Pannel.BackColor = System.Drawing.SystemColors.Control;
            this.Motor4Pannel.Location = new System.Drawing.Point(464, 10);
            this.Motor4Pannel.Margin = new System.Windows.Forms.Padding(0);
            this.Motor4Pannel.Name = "Motor4Pannel";
            this.Motor4Pannel.Size = new System.Drawing.Size(149, 270);
            this.Motor4Pannel.TabIndex = 3;
            // 
            // Motor3Pannel
            // 
            this.Motor3Pannel.BackColor = System.Drawing.SystemColors.Control;
            this.Motor3Pannel.Location = new System.Drawing.Point(313, 10);
            this.Motor3Pannel.Margin = new System.Windows.Forms.Padding(0);
            this.Motor3Pannel.Name = "Motor3Pannel";
            this.Motor3Pannel.Size = new System.Drawing.Size(151, 270);
            this.Motor3Pannel.TabIndex = 2;
            // 
            // Motor2Pannel
            // 
            this.Motor2Pannel.BackColor = System.Drawing.SystemColors.Control;
            this.Motor2Pannel.Location = new System.Drawing.Point(161, 11);
            this.Motor2Pannel.Margin = new System.Windows.Forms.Padding(0);
            this.Motor2Pannel.Name = "Motor2Pannel";
            this.Motor2Pannel.Size = new System.Drawing.Size(149, 300);
            this.Motor2Pannel.TabIndex = 1;
            // 
            // userControl11
            // 
            this.userControl11.BackColor = System.Drawing.SystemColors.Control;
            this.userControl11.Location = new System.Drawing.Point(12, 11);
            this.userControl11.Margin = new System.Windows.Forms.Padding(0);
            this.userControl11.Name = "userControl11";
            this.userControl11.Size = new System.Drawing.Size(142, 246);
            this.userControl11.TabIndex = 6;
            // 
            // userControl12
            // 
            this.userControl12.BackColor = System.Drawing.SystemColors.Control;
            this.userControl12.Location = new System.Drawing.Point(154, 11);
            this.userControl12.Margin = new System.Windows.Forms.Padding(0);
            this.userControl12.Name = "userControl12";
            this.userControl12.Size = new System.Drawing.Size(142, 246);
            this.userControl12.TabIndex = 7;
            // 
            // userControl13
            // 
            this.userControl13.BackColor = System.Drawing.SystemColors.Control;
            this.userControl13.Location = new System.Drawing.Point(296, 11);
            this.userControl13.Margin = new System.Windows.Forms.Padding(0);
            this.userControl13.Name = "userControl13";
            this.userControl13.Size = new System.Drawing.Size(142, 246);
            this.userControl13.TabIndex = 8;
            // 
            // userControl14
            // 
            this.userControl14.BackColor = System.Drawing.SystemColors.Control;
            this.userControl14.Location = new System.Drawing.Point(438, 11);
            this.userControl14.Margin = new System.Windows.Forms.Padding(0);
            this.userControl14.Name = "userControl14";
            this.userControl14.Size = new System.Drawing.Size(142, 246);
            this.userControl14.TabIndex = 9;
            // 
            // userControl15
            // 
            this.userControl15.BackColor = System.Drawing.SystemColors.Control;
            this.userControl15.Location = new System.Drawing.Point(580, 11);
            this.userControl15.Margin = new System.Windows.Forms.Padding(0);
            this.userControl15.Name = "userControl15";
            this.userControl15.Size = new System.Drawing.Size(142, 246);
            this.userControl15.TabIndex = 10;
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(771, 359);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Motor1Pannel);
            this.Controls.Add(this.btnJoystick);
            this.Controls.Add(this.BarTemprature);
            this.Controls.Add(this.BarVoltage);
            this.Controls.Add(this.BarCurrent);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.combComs);
            this.Controls.Add(this.Motor5Pannel);
            this.Controls.Add(this.Motor4Pannel);
            this.Controls.Add(this.Motor3Pannel);
            this.Controls.Add(this.Motor2Pannel);
            this.Name = "Form1";
            this.ShowIcon = false;
            this.Text = "5E";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
	}
}
