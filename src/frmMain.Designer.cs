namespace CANBUSTEST
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrUpdateStick = new System.Windows.Forms.Timer(this.components);
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.trackBar3 = new System.Windows.Forms.TrackBar();
            this.trackBar4 = new System.Windows.Forms.TrackBar();
            this.trackBar5 = new System.Windows.Forms.TrackBar();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.btnA = new System.Windows.Forms.RadioButton();
            this.btnB = new System.Windows.Forms.RadioButton();
            this.btnX = new System.Windows.Forms.RadioButton();
            this.btnY = new System.Windows.Forms.RadioButton();
            this.btnLB = new System.Windows.Forms.RadioButton();
            this.btnRB = new System.Windows.Forms.RadioButton();
            this.btnBack = new System.Windows.Forms.RadioButton();
            this.btnStart = new System.Windows.Forms.RadioButton();
            this.btnAnL = new System.Windows.Forms.RadioButton();
            this.btnAnR = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.nudDeadbandA = new System.Windows.Forms.NumericUpDown();
            this.nudDeadbandB = new System.Windows.Forms.NumericUpDown();
            this.nudDeadbandC = new System.Windows.Forms.NumericUpDown();
            this.nudDeadbandD = new System.Windows.Forms.NumericUpDown();
            this.nudDeadbandE = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.chkInverseA = new System.Windows.Forms.CheckBox();
            this.chkInverseB = new System.Windows.Forms.CheckBox();
            this.chkInverseC = new System.Windows.Forms.CheckBox();
            this.chkInverseD = new System.Windows.Forms.CheckBox();
            this.chkInverseE = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labValueInA = new System.Windows.Forms.Label();
            this.labValueInB = new System.Windows.Forms.Label();
            this.labValueInC = new System.Windows.Forms.Label();
            this.labValueInD = new System.Windows.Forms.Label();
            this.labValueInE = new System.Windows.Forms.Label();
            this.labValueOutE = new System.Windows.Forms.Label();
            this.labValueOutD = new System.Windows.Forms.Label();
            this.labValueOutC = new System.Windows.Forms.Label();
            this.labValueOutB = new System.Windows.Forms.Label();
            this.labValueOutA = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeadbandA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeadbandB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeadbandC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeadbandD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeadbandE)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrUpdateStick
            // 
            this.tmrUpdateStick.Tick += new System.EventHandler(this.tmrUpdateStick_Tick);
            // 
            // trackBar1
            // 
            this.trackBar1.LargeChange = 1;
            this.trackBar1.Location = new System.Drawing.Point(11, 32);
            this.trackBar1.Maximum = 65535;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(150, 45);
            this.trackBar1.TabIndex = 2;
            this.trackBar1.TickFrequency = 32767;
            // 
            // trackBar2
            // 
            this.trackBar2.Location = new System.Drawing.Point(11, 77);
            this.trackBar2.Maximum = 65535;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new System.Drawing.Size(150, 45);
            this.trackBar2.TabIndex = 3;
            this.trackBar2.TickFrequency = 32767;
            // 
            // trackBar3
            // 
            this.trackBar3.Location = new System.Drawing.Point(11, 122);
            this.trackBar3.Maximum = 65535;
            this.trackBar3.Name = "trackBar3";
            this.trackBar3.Size = new System.Drawing.Size(150, 45);
            this.trackBar3.TabIndex = 4;
            this.trackBar3.TickFrequency = 32767;
            // 
            // trackBar4
            // 
            this.trackBar4.Location = new System.Drawing.Point(11, 167);
            this.trackBar4.Maximum = 65535;
            this.trackBar4.Name = "trackBar4";
            this.trackBar4.Size = new System.Drawing.Size(150, 45);
            this.trackBar4.TabIndex = 5;
            this.trackBar4.TickFrequency = 32767;
            // 
            // trackBar5
            // 
            this.trackBar5.Location = new System.Drawing.Point(11, 212);
            this.trackBar5.Maximum = 65535;
            this.trackBar5.Name = "trackBar5";
            this.trackBar5.Size = new System.Drawing.Size(150, 45);
            this.trackBar5.TabIndex = 6;
            this.trackBar5.TickFrequency = 32767;
            // 
            // btnA
            // 
            this.btnA.AutoSize = true;
            this.btnA.Location = new System.Drawing.Point(561, 13);
            this.btnA.Name = "btnA";
            this.btnA.Size = new System.Drawing.Size(66, 17);
            this.btnA.TabIndex = 7;
            this.btnA.TabStop = true;
            this.btnA.Text = "Button A";
            this.btnA.UseVisualStyleBackColor = true;
            this.btnA.Visible = false;
            // 
            // btnB
            // 
            this.btnB.AutoSize = true;
            this.btnB.Location = new System.Drawing.Point(561, 36);
            this.btnB.Name = "btnB";
            this.btnB.Size = new System.Drawing.Size(66, 17);
            this.btnB.TabIndex = 8;
            this.btnB.TabStop = true;
            this.btnB.Text = "Button B";
            this.btnB.UseVisualStyleBackColor = true;
            this.btnB.Visible = false;
            // 
            // btnX
            // 
            this.btnX.AutoSize = true;
            this.btnX.Location = new System.Drawing.Point(561, 59);
            this.btnX.Name = "btnX";
            this.btnX.Size = new System.Drawing.Size(66, 17);
            this.btnX.TabIndex = 9;
            this.btnX.TabStop = true;
            this.btnX.Text = "Button X";
            this.btnX.UseVisualStyleBackColor = true;
            this.btnX.Visible = false;
            // 
            // btnY
            // 
            this.btnY.AutoSize = true;
            this.btnY.Location = new System.Drawing.Point(561, 82);
            this.btnY.Name = "btnY";
            this.btnY.Size = new System.Drawing.Size(66, 17);
            this.btnY.TabIndex = 10;
            this.btnY.TabStop = true;
            this.btnY.Text = "Button Y";
            this.btnY.UseVisualStyleBackColor = true;
            this.btnY.Visible = false;
            // 
            // btnLB
            // 
            this.btnLB.AutoSize = true;
            this.btnLB.Location = new System.Drawing.Point(561, 105);
            this.btnLB.Name = "btnLB";
            this.btnLB.Size = new System.Drawing.Size(72, 17);
            this.btnLB.TabIndex = 11;
            this.btnLB.TabStop = true;
            this.btnLB.Text = "Button LB";
            this.btnLB.UseVisualStyleBackColor = true;
            this.btnLB.Visible = false;
            // 
            // btnRB
            // 
            this.btnRB.AutoSize = true;
            this.btnRB.Location = new System.Drawing.Point(561, 128);
            this.btnRB.Name = "btnRB";
            this.btnRB.Size = new System.Drawing.Size(74, 17);
            this.btnRB.TabIndex = 12;
            this.btnRB.TabStop = true;
            this.btnRB.Text = "Button RB";
            this.btnRB.UseVisualStyleBackColor = true;
            this.btnRB.Visible = false;
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Location = new System.Drawing.Point(561, 151);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(84, 17);
            this.btnBack.TabIndex = 13;
            this.btnBack.TabStop = true;
            this.btnBack.Text = "Button Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Visible = false;
            // 
            // btnStart
            // 
            this.btnStart.AutoSize = true;
            this.btnStart.Location = new System.Drawing.Point(561, 174);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(81, 17);
            this.btnStart.TabIndex = 14;
            this.btnStart.TabStop = true;
            this.btnStart.Text = "Button Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Visible = false;
            // 
            // btnAnL
            // 
            this.btnAnL.AutoSize = true;
            this.btnAnL.Location = new System.Drawing.Point(561, 197);
            this.btnAnL.Name = "btnAnL";
            this.btnAnL.Size = new System.Drawing.Size(93, 17);
            this.btnAnL.TabIndex = 15;
            this.btnAnL.TabStop = true;
            this.btnAnL.Text = "Button An Left";
            this.btnAnL.UseVisualStyleBackColor = true;
            this.btnAnL.Visible = false;
            // 
            // btnAnR
            // 
            this.btnAnR.AutoSize = true;
            this.btnAnR.Location = new System.Drawing.Point(561, 220);
            this.btnAnR.Name = "btnAnR";
            this.btnAnR.Size = new System.Drawing.Size(100, 17);
            this.btnAnR.TabIndex = 16;
            this.btnAnR.TabStop = true;
            this.btnAnR.Text = "Button An Right";
            this.btnAnR.UseVisualStyleBackColor = true;
            this.btnAnR.Visible = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(656, 13);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(73, 17);
            this.radioButton1.TabIndex = 17;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Pov North";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Visible = false;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(656, 36);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(68, 17);
            this.radioButton2.TabIndex = 18;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Pov East";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Visible = false;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(656, 59);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(75, 17);
            this.radioButton3.TabIndex = 19;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Pov South";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Visible = false;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(656, 81);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(72, 17);
            this.radioButton4.TabIndex = 20;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Pov West";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.Visible = false;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(656, 105);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(97, 17);
            this.radioButton5.TabIndex = 21;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "Pov North East";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.Visible = false;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(656, 128);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(99, 17);
            this.radioButton6.TabIndex = 22;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "Pov South East";
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.Visible = false;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(656, 151);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(103, 17);
            this.radioButton7.TabIndex = 23;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "Pov South West";
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.Visible = false;
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(656, 174);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(101, 17);
            this.radioButton8.TabIndex = 24;
            this.radioButton8.TabStop = true;
            this.radioButton8.Text = "Pov North West";
            this.radioButton8.UseVisualStyleBackColor = true;
            this.radioButton8.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(312, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "Deadband (%)";
            // 
            // nudDeadbandA
            // 
            this.nudDeadbandA.Location = new System.Drawing.Point(315, 30);
            this.nudDeadbandA.Name = "nudDeadbandA";
            this.nudDeadbandA.Size = new System.Drawing.Size(71, 20);
            this.nudDeadbandA.TabIndex = 26;
            this.nudDeadbandA.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // nudDeadbandB
            // 
            this.nudDeadbandB.Location = new System.Drawing.Point(315, 75);
            this.nudDeadbandB.Name = "nudDeadbandB";
            this.nudDeadbandB.Size = new System.Drawing.Size(71, 20);
            this.nudDeadbandB.TabIndex = 27;
            this.nudDeadbandB.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // nudDeadbandC
            // 
            this.nudDeadbandC.Location = new System.Drawing.Point(315, 120);
            this.nudDeadbandC.Name = "nudDeadbandC";
            this.nudDeadbandC.Size = new System.Drawing.Size(71, 20);
            this.nudDeadbandC.TabIndex = 28;
            this.nudDeadbandC.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // nudDeadbandD
            // 
            this.nudDeadbandD.Location = new System.Drawing.Point(315, 165);
            this.nudDeadbandD.Name = "nudDeadbandD";
            this.nudDeadbandD.Size = new System.Drawing.Size(71, 20);
            this.nudDeadbandD.TabIndex = 29;
            this.nudDeadbandD.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // nudDeadbandE
            // 
            this.nudDeadbandE.Location = new System.Drawing.Point(315, 210);
            this.nudDeadbandE.Name = "nudDeadbandE";
            this.nudDeadbandE.Size = new System.Drawing.Size(71, 20);
            this.nudDeadbandE.TabIndex = 30;
            this.nudDeadbandE.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "Modified Output";
            // 
            // chkInverseA
            // 
            this.chkInverseA.AutoSize = true;
            this.chkInverseA.Checked = true;
            this.chkInverseA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInverseA.Location = new System.Drawing.Point(392, 31);
            this.chkInverseA.Name = "chkInverseA";
            this.chkInverseA.Size = new System.Drawing.Size(61, 17);
            this.chkInverseA.TabIndex = 32;
            this.chkInverseA.Text = "Inverse";
            this.chkInverseA.UseVisualStyleBackColor = true;
            this.chkInverseA.CheckedChanged += new System.EventHandler(this.chkInverseA_CheckedChanged);
            // 
            // chkInverseB
            // 
            this.chkInverseB.AutoSize = true;
            this.chkInverseB.Checked = true;
            this.chkInverseB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInverseB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkInverseB.Location = new System.Drawing.Point(392, 76);
            this.chkInverseB.Name = "chkInverseB";
            this.chkInverseB.Size = new System.Drawing.Size(61, 17);
            this.chkInverseB.TabIndex = 33;
            this.chkInverseB.Text = "Inverse";
            this.chkInverseB.UseVisualStyleBackColor = true;
            this.chkInverseB.CheckedChanged += new System.EventHandler(this.chkInverseB_CheckedChanged);
            // 
            // chkInverseC
            // 
            this.chkInverseC.AutoSize = true;
            this.chkInverseC.Location = new System.Drawing.Point(392, 121);
            this.chkInverseC.Name = "chkInverseC";
            this.chkInverseC.Size = new System.Drawing.Size(61, 17);
            this.chkInverseC.TabIndex = 34;
            this.chkInverseC.Text = "Inverse";
            this.chkInverseC.UseVisualStyleBackColor = true;
            // 
            // chkInverseD
            // 
            this.chkInverseD.AutoSize = true;
            this.chkInverseD.Checked = true;
            this.chkInverseD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInverseD.Location = new System.Drawing.Point(392, 166);
            this.chkInverseD.Name = "chkInverseD";
            this.chkInverseD.Size = new System.Drawing.Size(61, 17);
            this.chkInverseD.TabIndex = 35;
            this.chkInverseD.Text = "Inverse";
            this.chkInverseD.UseVisualStyleBackColor = true;
            // 
            // chkInverseE
            // 
            this.chkInverseE.AutoSize = true;
            this.chkInverseE.Location = new System.Drawing.Point(392, 211);
            this.chkInverseE.Name = "chkInverseE";
            this.chkInverseE.Size = new System.Drawing.Size(61, 17);
            this.chkInverseE.TabIndex = 36;
            this.chkInverseE.Text = "Inverse";
            this.chkInverseE.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(251, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 37;
            this.label3.Text = "Value in";
            // 
            // labValueInA
            // 
            this.labValueInA.AutoSize = true;
            this.labValueInA.Location = new System.Drawing.Point(251, 32);
            this.labValueInA.Name = "labValueInA";
            this.labValueInA.Size = new System.Drawing.Size(50, 13);
            this.labValueInA.TabIndex = 38;
            this.labValueInA.Text = "ValueInA";
            // 
            // labValueInB
            // 
            this.labValueInB.AutoSize = true;
            this.labValueInB.Location = new System.Drawing.Point(251, 77);
            this.labValueInB.Name = "labValueInB";
            this.labValueInB.Size = new System.Drawing.Size(50, 13);
            this.labValueInB.TabIndex = 39;
            this.labValueInB.Text = "ValueInB";
            // 
            // labValueInC
            // 
            this.labValueInC.AutoSize = true;
            this.labValueInC.Location = new System.Drawing.Point(246, 122);
            this.labValueInC.Name = "labValueInC";
            this.labValueInC.Size = new System.Drawing.Size(50, 13);
            this.labValueInC.TabIndex = 40;
            this.labValueInC.Text = "ValueInC";
            // 
            // labValueInD
            // 
            this.labValueInD.AutoSize = true;
            this.labValueInD.Location = new System.Drawing.Point(245, 167);
            this.labValueInD.Name = "labValueInD";
            this.labValueInD.Size = new System.Drawing.Size(51, 13);
            this.labValueInD.TabIndex = 41;
            this.labValueInD.Text = "ValueInD";
            // 
            // labValueInE
            // 
            this.labValueInE.AutoSize = true;
            this.labValueInE.Location = new System.Drawing.Point(246, 212);
            this.labValueInE.Name = "labValueInE";
            this.labValueInE.Size = new System.Drawing.Size(50, 13);
            this.labValueInE.TabIndex = 42;
            this.labValueInE.Text = "ValueInE";
            // 
            // labValueOutE
            // 
            this.labValueOutE.AutoSize = true;
            this.labValueOutE.Location = new System.Drawing.Point(172, 212);
            this.labValueOutE.Name = "labValueOutE";
            this.labValueOutE.Size = new System.Drawing.Size(58, 13);
            this.labValueOutE.TabIndex = 48;
            this.labValueOutE.Text = "ValueOutE";
            // 
            // labValueOutD
            // 
            this.labValueOutD.AutoSize = true;
            this.labValueOutD.Location = new System.Drawing.Point(172, 167);
            this.labValueOutD.Name = "labValueOutD";
            this.labValueOutD.Size = new System.Drawing.Size(59, 13);
            this.labValueOutD.TabIndex = 47;
            this.labValueOutD.Text = "ValueOutD";
            // 
            // labValueOutC
            // 
            this.labValueOutC.AutoSize = true;
            this.labValueOutC.Location = new System.Drawing.Point(172, 122);
            this.labValueOutC.Name = "labValueOutC";
            this.labValueOutC.Size = new System.Drawing.Size(58, 13);
            this.labValueOutC.TabIndex = 46;
            this.labValueOutC.Text = "ValueOutC";
            // 
            // labValueOutB
            // 
            this.labValueOutB.AutoSize = true;
            this.labValueOutB.Location = new System.Drawing.Point(172, 77);
            this.labValueOutB.Name = "labValueOutB";
            this.labValueOutB.Size = new System.Drawing.Size(58, 13);
            this.labValueOutB.TabIndex = 45;
            this.labValueOutB.Text = "ValueOutB";
            // 
            // labValueOutA
            // 
            this.labValueOutA.AutoSize = true;
            this.labValueOutA.Location = new System.Drawing.Point(172, 32);
            this.labValueOutA.Name = "labValueOutA";
            this.labValueOutA.Size = new System.Drawing.Size(58, 13);
            this.labValueOutA.TabIndex = 44;
            this.labValueOutA.Text = "ValueOutA";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(172, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 49;
            this.label4.Text = "Value out";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 254);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labValueOutE);
            this.Controls.Add(this.labValueOutD);
            this.Controls.Add(this.labValueOutC);
            this.Controls.Add(this.labValueOutB);
            this.Controls.Add(this.labValueOutA);
            this.Controls.Add(this.labValueInE);
            this.Controls.Add(this.labValueInD);
            this.Controls.Add(this.labValueInC);
            this.Controls.Add(this.labValueInB);
            this.Controls.Add(this.labValueInA);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chkInverseE);
            this.Controls.Add(this.chkInverseD);
            this.Controls.Add(this.chkInverseC);
            this.Controls.Add(this.chkInverseB);
            this.Controls.Add(this.chkInverseA);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nudDeadbandE);
            this.Controls.Add(this.nudDeadbandD);
            this.Controls.Add(this.nudDeadbandC);
            this.Controls.Add(this.nudDeadbandB);
            this.Controls.Add(this.nudDeadbandA);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioButton8);
            this.Controls.Add(this.radioButton7);
            this.Controls.Add(this.radioButton6);
            this.Controls.Add(this.radioButton5);
            this.Controls.Add(this.radioButton4);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.btnAnR);
            this.Controls.Add(this.btnAnL);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnRB);
            this.Controls.Add(this.btnLB);
            this.Controls.Add(this.btnY);
            this.Controls.Add(this.btnX);
            this.Controls.Add(this.btnB);
            this.Controls.Add(this.btnA);
            this.Controls.Add(this.trackBar5);
            this.Controls.Add(this.trackBar4);
            this.Controls.Add(this.trackBar3);
            this.Controls.Add(this.trackBar2);
            this.Controls.Add(this.trackBar1);
            this.Name = "frmMain";
            this.Opacity = 0.9;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Joystick Calibration";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeadbandA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeadbandB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeadbandC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeadbandD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeadbandE)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer tmrUpdateStick;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.TrackBar trackBar2;
        private System.Windows.Forms.TrackBar trackBar3;
        private System.Windows.Forms.TrackBar trackBar4;
        private System.Windows.Forms.TrackBar trackBar5;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.RadioButton btnA;
        private System.Windows.Forms.RadioButton btnB;
        private System.Windows.Forms.RadioButton btnX;
        private System.Windows.Forms.RadioButton btnY;
        private System.Windows.Forms.RadioButton btnLB;
        private System.Windows.Forms.RadioButton btnRB;
        private System.Windows.Forms.RadioButton btnBack;
        private System.Windows.Forms.RadioButton btnStart;
        private System.Windows.Forms.RadioButton btnAnL;
        private System.Windows.Forms.RadioButton btnAnR;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudDeadbandA;
        private System.Windows.Forms.NumericUpDown nudDeadbandB;
        private System.Windows.Forms.NumericUpDown nudDeadbandC;
        private System.Windows.Forms.NumericUpDown nudDeadbandD;
        private System.Windows.Forms.NumericUpDown nudDeadbandE;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkInverseA;
        private System.Windows.Forms.CheckBox chkInverseB;
        private System.Windows.Forms.CheckBox chkInverseC;
        private System.Windows.Forms.CheckBox chkInverseD;
        private System.Windows.Forms.CheckBox chkInverseE;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labValueInA;
        private System.Windows.Forms.Label labValueInB;
        private System.Windows.Forms.Label labValueInC;
        private System.Windows.Forms.Label labValueInD;
        private System.Windows.Forms.Label labValueInE;
        private System.Windows.Forms.Label labValueOutE;
        private System.Windows.Forms.Label labValueOutD;
        private System.Windows.Forms.Label labValueOutC;
        private System.Windows.Forms.Label labValueOutB;
        private System.Windows.Forms.Label labValueOutA;
        private System.Windows.Forms.Label label4;

    }
}
