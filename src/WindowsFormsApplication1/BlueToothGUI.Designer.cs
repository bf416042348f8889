namespace WindowsFormsApplication1
{
    partial class BlueToothGUI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkedListBoxComports = new System.Windows.Forms.CheckedListBox();
            this.textBox = new System.Windows.Forms.TextBox();
            this.buttonFpgaRevision = new System.Windows.Forms.Button();
            this.radioButtonPassFailLEDOff = new System.Windows.Forms.RadioButton();
            this.radioButtonPassFailLEDPass = new System.Windows.Forms.RadioButton();
            this.radioButtonPassFailLEDFail = new System.Windows.Forms.RadioButton();
            this.groupBoxPassFailLED = new System.Windows.Forms.GroupBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.buttonBTPing = new System.Windows.Forms.Button();
            this.checkBoxBTAutoPing = new System.Windows.Forms.CheckBox();
            this.numericUpDownPingDelay = new System.Windows.Forms.NumericUpDown();
            this.timerPing = new System.Windows.Forms.Timer(this.components);
            this.checkBoxLaser = new System.Windows.Forms.CheckBox();
            this.buttonToggleLaser = new System.Windows.Forms.Button();
            this.buttonLaserSequence = new System.Windows.Forms.Button();
            this.groupBoxBTLaser = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.button4 = new System.Windows.Forms.Button();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.groupBoxBatteryLow = new System.Windows.Forms.GroupBox();
            this.radioButtonLowBattery = new System.Windows.Forms.RadioButton();
            this.radioButtonAcquireButton = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBoxIntegrationTime = new System.Windows.Forms.GroupBox();
            this.buttonGetActualIntegrationTime = new System.Windows.Forms.Button();
            this.buttonSetIntegrationTime = new System.Windows.Forms.Button();
            this.integrationTime = new System.Windows.Forms.NumericUpDown();
            this.buttonGetIntegrationTime = new System.Windows.Forms.Button();
            this.groupBoxOffset = new System.Windows.Forms.GroupBox();
            this.CCDOffset = new System.Windows.Forms.NumericUpDown();
            this.buttonGetOffset = new System.Windows.Forms.Button();
            this.buttonSetOffset = new System.Windows.Forms.Button();
            this.groupBoxGain = new System.Windows.Forms.GroupBox();
            this.CCDGain = new System.Windows.Forms.NumericUpDown();
            this.buttonGetGain = new System.Windows.Forms.Button();
            this.buttonSetGain = new System.Windows.Forms.Button();
            this.buttonGetPixelCount = new System.Windows.Forms.Button();
            this.groupBoxModulation = new System.Windows.Forms.GroupBox();
            this.buttonGetLaserModulationSetting = new System.Windows.Forms.Button();
            this.buttonGetLaserModulationLinkToIntegrationTime = new System.Windows.Forms.Button();
            this.buttonLaserModulationLinkToIntegrationTime = new System.Windows.Forms.Button();
            this.buttonGetLaserModulationDuration = new System.Windows.Forms.Button();
            this.laserModulationDuration = new System.Windows.Forms.NumericUpDown();
            this.buttonLaserModulationDuration = new System.Windows.Forms.Button();
            this.buttonGetPulsePeriod = new System.Windows.Forms.Button();
            this.buttonGetPulseDelay = new System.Windows.Forms.Button();
            this.laserModulationPeriod = new System.Windows.Forms.NumericUpDown();
            this.buttonLaserModulationPeriod = new System.Windows.Forms.Button();
            this.laserModulationDelay = new System.Windows.Forms.NumericUpDown();
            this.buttonLaserModulationDelay = new System.Windows.Forms.Button();
            this.buttonGetLaserModulationWidth = new System.Windows.Forms.Button();
            this.buttonLaserModulation = new System.Windows.Forms.Button();
            this.buttonLaserModulationWidth = new System.Windows.Forms.Button();
            this.laserModulationWidth = new System.Windows.Forms.NumericUpDown();
            this.buttonGetFrameCount = new System.Windows.Forms.Button();
            this.groupBoxTriggerDelay = new System.Windows.Forms.GroupBox();
            this.numericUpDownTriggerDelay = new System.Windows.Forms.NumericUpDown();
            this.buttonGetTriggerDelay = new System.Windows.Forms.Button();
            this.buttonSetTriggerDelay = new System.Windows.Forms.Button();
            this.buttonAcquireImage = new System.Windows.Forms.Button();
            this.groupBoxDiagnostics = new System.Windows.Forms.GroupBox();
            this.checkBoxCheckAcquireData = new System.Windows.Forms.CheckBox();
            this.buttonGetSelectUSBFullSpeed = new System.Windows.Forms.Button();
            this.buttonSelectUSBFullSpeed = new System.Windows.Forms.Button();
            this.buttonGetOutputTestPatternEnable = new System.Windows.Forms.Button();
            this.buttonSetOutputTestPattern = new System.Windows.Forms.Button();
            this.groupBoxCCDTempControl = new System.Windows.Forms.GroupBox();
            this.buttonGetCCDTempControlEnable = new System.Windows.Forms.Button();
            this.buttonCCDGetSetpoint = new System.Windows.Forms.Button();
            this.CCDSetpoint = new System.Windows.Forms.NumericUpDown();
            this.buttonGetCCDTemperature = new System.Windows.Forms.Button();
            this.buttonCCDSetSetpoint = new System.Windows.Forms.Button();
            this.buttonCCDTempControlEnable = new System.Windows.Forms.Button();
            this.buttonClearACQButton = new System.Windows.Forms.Button();
            this.groupBoxModelInfo = new System.Windows.Forms.GroupBox();
            this.buttonGetHorizontalBinningOption = new System.Windows.Forms.Button();
            this.buttonGetActualIntegrationTimeOption = new System.Windows.Forms.Button();
            this.buttonGetAreaScanOption = new System.Windows.Forms.Button();
            this.buttonGetLaserControlOption = new System.Windows.Forms.Button();
            this.buttonGetLaserOption = new System.Windows.Forms.Button();
            this.buttonGetCFSelectOption = new System.Windows.Forms.Button();
            this.buttonGetDataHeaderOrTag = new System.Windows.Forms.Button();
            this.buttonGetIntegrationTimeResolution = new System.Windows.Forms.Button();
            this.buttonGetFPGACompOptions = new System.Windows.Forms.Button();
            this.buttonGetModelInformation = new System.Windows.Forms.Button();
            this.groupBoxPassFailLED.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPingDelay)).BeginInit();
            this.groupBoxBTLaser.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            this.groupBoxBatteryLow.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxIntegrationTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integrationTime)).BeginInit();
            this.groupBoxOffset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CCDOffset)).BeginInit();
            this.groupBoxGain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CCDGain)).BeginInit();
            this.groupBoxModulation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.laserModulationDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.laserModulationPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.laserModulationDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.laserModulationWidth)).BeginInit();
            this.groupBoxTriggerDelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTriggerDelay)).BeginInit();
            this.groupBoxDiagnostics.SuspendLayout();
            this.groupBoxCCDTempControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CCDSetpoint)).BeginInit();
            this.groupBoxModelInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkedListBoxComports
            // 
            this.checkedListBoxComports.BackColor = System.Drawing.SystemColors.Control;
            this.checkedListBoxComports.CheckOnClick = true;
            this.checkedListBoxComports.FormattingEnabled = true;
            this.checkedListBoxComports.Location = new System.Drawing.Point(16, 15);
            this.checkedListBoxComports.Margin = new System.Windows.Forms.Padding(4);
            this.checkedListBoxComports.Name = "checkedListBoxComports";
            this.checkedListBoxComports.Size = new System.Drawing.Size(129, 89);
            this.checkedListBoxComports.TabIndex = 1;
            this.checkedListBoxComports.SelectedIndexChanged += new System.EventHandler(this.checkedListBoxComports_SelectedIndexChanged);
            // 
            // textBox
            // 
            this.textBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox.BackColor = System.Drawing.SystemColors.Control;
            this.textBox.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox.Location = new System.Drawing.Point(16, 417);
            this.textBox.Margin = new System.Windows.Forms.Padding(4);
            this.textBox.Multiline = true;
            this.textBox.Name = "textBox";
            this.textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox.Size = new System.Drawing.Size(1288, 262);
            this.textBox.TabIndex = 2;
            // 
            // buttonFpgaRevision
            // 
            this.buttonFpgaRevision.Enabled = false;
            this.buttonFpgaRevision.Location = new System.Drawing.Point(155, 15);
            this.buttonFpgaRevision.Margin = new System.Windows.Forms.Padding(4);
            this.buttonFpgaRevision.Name = "buttonFpgaRevision";
            this.buttonFpgaRevision.Size = new System.Drawing.Size(100, 28);
            this.buttonFpgaRevision.TabIndex = 3;
            this.buttonFpgaRevision.Text = "Fpga Rev";
            this.buttonFpgaRevision.UseVisualStyleBackColor = true;
            this.buttonFpgaRevision.Click += new System.EventHandler(this.buttonFpgaRevision_Click);
            // 
            // radioButtonPassFailLEDOff
            // 
            this.radioButtonPassFailLEDOff.AutoSize = true;
            this.radioButtonPassFailLEDOff.Checked = true;
            this.radioButtonPassFailLEDOff.Enabled = false;
            this.radioButtonPassFailLEDOff.Location = new System.Drawing.Point(33, 18);
            this.radioButtonPassFailLEDOff.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonPassFailLEDOff.Name = "radioButtonPassFailLEDOff";
            this.radioButtonPassFailLEDOff.Size = new System.Drawing.Size(48, 21);
            this.radioButtonPassFailLEDOff.TabIndex = 4;
            this.radioButtonPassFailLEDOff.TabStop = true;
            this.radioButtonPassFailLEDOff.Text = "Off";
            this.radioButtonPassFailLEDOff.UseVisualStyleBackColor = true;
            this.radioButtonPassFailLEDOff.CheckedChanged += new System.EventHandler(this.radioButtonPassFailLED_CheckedChanged);
            // 
            // radioButtonPassFailLEDPass
            // 
            this.radioButtonPassFailLEDPass.AutoSize = true;
            this.radioButtonPassFailLEDPass.Enabled = false;
            this.radioButtonPassFailLEDPass.Location = new System.Drawing.Point(33, 37);
            this.radioButtonPassFailLEDPass.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonPassFailLEDPass.Name = "radioButtonPassFailLEDPass";
            this.radioButtonPassFailLEDPass.Size = new System.Drawing.Size(60, 21);
            this.radioButtonPassFailLEDPass.TabIndex = 5;
            this.radioButtonPassFailLEDPass.Text = "Pass";
            this.radioButtonPassFailLEDPass.UseVisualStyleBackColor = true;
            this.radioButtonPassFailLEDPass.CheckedChanged += new System.EventHandler(this.radioButtonPassFailLED_CheckedChanged);
            // 
            // radioButtonPassFailLEDFail
            // 
            this.radioButtonPassFailLEDFail.AutoSize = true;
            this.radioButtonPassFailLEDFail.Enabled = false;
            this.radioButtonPassFailLEDFail.Location = new System.Drawing.Point(33, 55);
            this.radioButtonPassFailLEDFail.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonPassFailLEDFail.Name = "radioButtonPassFailLEDFail";
            this.radioButtonPassFailLEDFail.Size = new System.Drawing.Size(51, 21);
            this.radioButtonPassFailLEDFail.TabIndex = 6;
            this.radioButtonPassFailLEDFail.Text = "Fail";
            this.radioButtonPassFailLEDFail.UseVisualStyleBackColor = true;
            this.radioButtonPassFailLEDFail.CheckedChanged += new System.EventHandler(this.radioButtonPassFailLED_CheckedChanged);
            // 
            // groupBoxPassFailLED
            // 
            this.groupBoxPassFailLED.Controls.Add(this.radioButtonPassFailLEDOff);
            this.groupBoxPassFailLED.Controls.Add(this.radioButtonPassFailLEDFail);
            this.groupBoxPassFailLED.Controls.Add(this.radioButtonPassFailLEDPass);
            this.groupBoxPassFailLED.Controls.Add(this.checkBox2);
            this.groupBoxPassFailLED.Controls.Add(this.numericUpDown2);
            this.groupBoxPassFailLED.Location = new System.Drawing.Point(408, 15);
            this.groupBoxPassFailLED.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxPassFailLED.Name = "groupBoxPassFailLED";
            this.groupBoxPassFailLED.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxPassFailLED.Size = new System.Drawing.Size(120, 86);
            this.groupBoxPassFailLED.TabIndex = 7;
            this.groupBoxPassFailLED.TabStop = false;
            this.groupBoxPassFailLED.Text = "Pass/Fail LED";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Enabled = false;
            this.checkBox2.Location = new System.Drawing.Point(1, 94);
            this.checkBox2.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(91, 21);
            this.checkBox2.TabIndex = 10;
            this.checkBox2.Text = "Auto Ping";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBoxAutoPing_CheckedChanged);
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.BackColor = System.Drawing.SystemColors.Control;
            this.numericUpDown2.Location = new System.Drawing.Point(-85, 90);
            this.numericUpDown2.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(73, 22);
            this.numericUpDown2.TabIndex = 11;
            this.numericUpDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown2.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // buttonBTPing
            // 
            this.buttonBTPing.Enabled = false;
            this.buttonBTPing.Location = new System.Drawing.Point(155, 101);
            this.buttonBTPing.Margin = new System.Windows.Forms.Padding(4);
            this.buttonBTPing.Name = "buttonBTPing";
            this.buttonBTPing.Size = new System.Drawing.Size(100, 28);
            this.buttonBTPing.TabIndex = 8;
            this.buttonBTPing.Text = "Ping";
            this.buttonBTPing.UseVisualStyleBackColor = true;
            this.buttonBTPing.Click += new System.EventHandler(this.buttonPing_Click);
            // 
            // checkBoxBTAutoPing
            // 
            this.checkBoxBTAutoPing.AutoSize = true;
            this.checkBoxBTAutoPing.Enabled = false;
            this.checkBoxBTAutoPing.Location = new System.Drawing.Point(344, 108);
            this.checkBoxBTAutoPing.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxBTAutoPing.Name = "checkBoxBTAutoPing";
            this.checkBoxBTAutoPing.Size = new System.Drawing.Size(91, 21);
            this.checkBoxBTAutoPing.TabIndex = 10;
            this.checkBoxBTAutoPing.Text = "Auto Ping";
            this.checkBoxBTAutoPing.UseVisualStyleBackColor = true;
            this.checkBoxBTAutoPing.CheckedChanged += new System.EventHandler(this.checkBoxAutoPing_CheckedChanged);
            // 
            // numericUpDownPingDelay
            // 
            this.numericUpDownPingDelay.BackColor = System.Drawing.SystemColors.Control;
            this.numericUpDownPingDelay.Location = new System.Drawing.Point(263, 105);
            this.numericUpDownPingDelay.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownPingDelay.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownPingDelay.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPingDelay.Name = "numericUpDownPingDelay";
            this.numericUpDownPingDelay.Size = new System.Drawing.Size(73, 22);
            this.numericUpDownPingDelay.TabIndex = 11;
            this.numericUpDownPingDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownPingDelay.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // timerPing
            // 
            this.timerPing.Interval = 10000;
            this.timerPing.Tick += new System.EventHandler(this.timerPing_Tick);
            // 
            // checkBoxLaser
            // 
            this.checkBoxLaser.AutoSize = true;
            this.checkBoxLaser.Enabled = false;
            this.checkBoxLaser.Location = new System.Drawing.Point(8, 23);
            this.checkBoxLaser.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxLaser.Name = "checkBoxLaser";
            this.checkBoxLaser.Size = new System.Drawing.Size(49, 21);
            this.checkBoxLaser.TabIndex = 12;
            this.checkBoxLaser.Text = "On";
            this.checkBoxLaser.UseVisualStyleBackColor = true;
            this.checkBoxLaser.CheckedChanged += new System.EventHandler(this.checkBoxLaser_CheckedChanged);
            // 
            // buttonToggleLaser
            // 
            this.buttonToggleLaser.Enabled = false;
            this.buttonToggleLaser.Location = new System.Drawing.Point(8, 52);
            this.buttonToggleLaser.Margin = new System.Windows.Forms.Padding(4);
            this.buttonToggleLaser.Name = "buttonToggleLaser";
            this.buttonToggleLaser.Size = new System.Drawing.Size(87, 28);
            this.buttonToggleLaser.TabIndex = 14;
            this.buttonToggleLaser.Text = "Toggle";
            this.buttonToggleLaser.UseVisualStyleBackColor = true;
            this.buttonToggleLaser.Click += new System.EventHandler(this.buttonToggleLaser_Click);
            // 
            // buttonLaserSequence
            // 
            this.buttonLaserSequence.Enabled = false;
            this.buttonLaserSequence.Location = new System.Drawing.Point(103, 52);
            this.buttonLaserSequence.Margin = new System.Windows.Forms.Padding(4);
            this.buttonLaserSequence.Name = "buttonLaserSequence";
            this.buttonLaserSequence.Size = new System.Drawing.Size(87, 28);
            this.buttonLaserSequence.TabIndex = 15;
            this.buttonLaserSequence.Text = "Sequence";
            this.buttonLaserSequence.UseVisualStyleBackColor = true;
            this.buttonLaserSequence.Click += new System.EventHandler(this.buttonLaserSequence_Click);
            // 
            // groupBoxBTLaser
            // 
            this.groupBoxBTLaser.Controls.Add(this.checkBoxLaser);
            this.groupBoxBTLaser.Controls.Add(this.buttonLaserSequence);
            this.groupBoxBTLaser.Controls.Add(this.buttonToggleLaser);
            this.groupBoxBTLaser.Controls.Add(this.groupBox5);
            this.groupBoxBTLaser.Controls.Add(this.button4);
            this.groupBoxBTLaser.Controls.Add(this.checkBox6);
            this.groupBoxBTLaser.Controls.Add(this.numericUpDown5);
            this.groupBoxBTLaser.Location = new System.Drawing.Point(16, 140);
            this.groupBoxBTLaser.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxBTLaser.Name = "groupBoxBTLaser";
            this.groupBoxBTLaser.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxBTLaser.Size = new System.Drawing.Size(203, 95);
            this.groupBoxBTLaser.TabIndex = 16;
            this.groupBoxBTLaser.TabStop = false;
            this.groupBoxBTLaser.Text = "Laser";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioButton4);
            this.groupBox5.Controls.Add(this.radioButton5);
            this.groupBox5.Controls.Add(this.radioButton6);
            this.groupBox5.Controls.Add(this.checkBox5);
            this.groupBox5.Controls.Add(this.numericUpDown4);
            this.groupBox5.Location = new System.Drawing.Point(392, -126);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox5.Size = new System.Drawing.Size(120, 86);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Pass/Fail LED";
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Checked = true;
            this.radioButton4.Enabled = false;
            this.radioButton4.Location = new System.Drawing.Point(33, 18);
            this.radioButton4.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(48, 21);
            this.radioButton4.TabIndex = 4;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Off";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButtonPassFailLED_CheckedChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Enabled = false;
            this.radioButton5.Location = new System.Drawing.Point(33, 55);
            this.radioButton5.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(51, 21);
            this.radioButton5.TabIndex = 6;
            this.radioButton5.Text = "Fail";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButtonPassFailLED_CheckedChanged);
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Enabled = false;
            this.radioButton6.Location = new System.Drawing.Point(33, 37);
            this.radioButton6.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(60, 21);
            this.radioButton6.TabIndex = 5;
            this.radioButton6.Text = "Pass";
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButtonPassFailLED_CheckedChanged);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Enabled = false;
            this.checkBox5.Location = new System.Drawing.Point(1, 94);
            this.checkBox5.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(91, 21);
            this.checkBox5.TabIndex = 10;
            this.checkBox5.Text = "Auto Ping";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBoxAutoPing_CheckedChanged);
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.BackColor = System.Drawing.SystemColors.Control;
            this.numericUpDown4.Location = new System.Drawing.Point(-85, 90);
            this.numericUpDown4.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown4.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown4.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(73, 22);
            this.numericUpDown4.TabIndex = 11;
            this.numericUpDown4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown4.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // button4
            // 
            this.button4.Enabled = false;
            this.button4.Location = new System.Drawing.Point(139, -39);
            this.button4.Margin = new System.Windows.Forms.Padding(4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(100, 28);
            this.button4.TabIndex = 8;
            this.button4.Text = "Ping";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.buttonPing_Click);
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Enabled = false;
            this.checkBox6.Location = new System.Drawing.Point(328, -32);
            this.checkBox6.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(91, 21);
            this.checkBox6.TabIndex = 10;
            this.checkBox6.Text = "Auto Ping";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBoxAutoPing_CheckedChanged);
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.BackColor = System.Drawing.SystemColors.Control;
            this.numericUpDown5.Location = new System.Drawing.Point(247, -36);
            this.numericUpDown5.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown5.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown5.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(73, 22);
            this.numericUpDown5.TabIndex = 11;
            this.numericUpDown5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown5.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // groupBoxBatteryLow
            // 
            this.groupBoxBatteryLow.Controls.Add(this.radioButtonLowBattery);
            this.groupBoxBatteryLow.Location = new System.Drawing.Point(263, 176);
            this.groupBoxBatteryLow.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxBatteryLow.Name = "groupBoxBatteryLow";
            this.groupBoxBatteryLow.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxBatteryLow.Size = new System.Drawing.Size(120, 49);
            this.groupBoxBatteryLow.TabIndex = 17;
            this.groupBoxBatteryLow.TabStop = false;
            // 
            // radioButtonLowBattery
            // 
            this.radioButtonLowBattery.AutoCheck = false;
            this.radioButtonLowBattery.AutoSize = true;
            this.radioButtonLowBattery.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonLowBattery.Location = new System.Drawing.Point(7, 16);
            this.radioButtonLowBattery.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonLowBattery.Name = "radioButtonLowBattery";
            this.radioButtonLowBattery.Size = new System.Drawing.Size(103, 21);
            this.radioButtonLowBattery.TabIndex = 0;
            this.radioButtonLowBattery.TabStop = true;
            this.radioButtonLowBattery.Text = "Low Battery";
            this.radioButtonLowBattery.UseVisualStyleBackColor = true;
            // 
            // radioButtonAcquireButton
            // 
            this.radioButtonAcquireButton.AutoCheck = false;
            this.radioButtonAcquireButton.AutoSize = true;
            this.radioButtonAcquireButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonAcquireButton.Location = new System.Drawing.Point(7, 16);
            this.radioButtonAcquireButton.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonAcquireButton.Name = "radioButtonAcquireButton";
            this.radioButtonAcquireButton.Size = new System.Drawing.Size(122, 21);
            this.radioButtonAcquireButton.TabIndex = 0;
            this.radioButtonAcquireButton.TabStop = true;
            this.radioButtonAcquireButton.Text = "Acquire Button";
            this.radioButtonAcquireButton.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButtonAcquireButton);
            this.groupBox2.Location = new System.Drawing.Point(263, 135);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(133, 49);
            this.groupBox2.TabIndex = 19;
            this.groupBox2.TabStop = false;
            // 
            // groupBoxIntegrationTime
            // 
            this.groupBoxIntegrationTime.Controls.Add(this.buttonGetActualIntegrationTime);
            this.groupBoxIntegrationTime.Controls.Add(this.buttonSetIntegrationTime);
            this.groupBoxIntegrationTime.Controls.Add(this.integrationTime);
            this.groupBoxIntegrationTime.Controls.Add(this.buttonGetIntegrationTime);
            this.groupBoxIntegrationTime.Enabled = false;
            this.groupBoxIntegrationTime.Location = new System.Drawing.Point(536, 15);
            this.groupBoxIntegrationTime.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxIntegrationTime.Name = "groupBoxIntegrationTime";
            this.groupBoxIntegrationTime.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxIntegrationTime.Size = new System.Drawing.Size(201, 100);
            this.groupBoxIntegrationTime.TabIndex = 21;
            this.groupBoxIntegrationTime.TabStop = false;
            this.groupBoxIntegrationTime.Text = "Integration Time";
            // 
            // buttonGetActualIntegrationTime
            // 
            this.buttonGetActualIntegrationTime.Location = new System.Drawing.Point(69, 59);
            this.buttonGetActualIntegrationTime.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetActualIntegrationTime.Name = "buttonGetActualIntegrationTime";
            this.buttonGetActualIntegrationTime.Size = new System.Drawing.Size(81, 28);
            this.buttonGetActualIntegrationTime.TabIndex = 19;
            this.buttonGetActualIntegrationTime.Text = "Actual";
            this.buttonGetActualIntegrationTime.UseVisualStyleBackColor = true;
            this.buttonGetActualIntegrationTime.Click += new System.EventHandler(this.buttonGetActualIntegrationTime_Click);
            // 
            // buttonSetIntegrationTime
            // 
            this.buttonSetIntegrationTime.Location = new System.Drawing.Point(8, 23);
            this.buttonSetIntegrationTime.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSetIntegrationTime.Name = "buttonSetIntegrationTime";
            this.buttonSetIntegrationTime.Size = new System.Drawing.Size(53, 28);
            this.buttonSetIntegrationTime.TabIndex = 17;
            this.buttonSetIntegrationTime.Text = "Set ";
            this.buttonSetIntegrationTime.UseVisualStyleBackColor = true;
            this.buttonSetIntegrationTime.Click += new System.EventHandler(this.buttonSetIntegrationTime_Click);
            // 
            // integrationTime
            // 
            this.integrationTime.Location = new System.Drawing.Point(69, 26);
            this.integrationTime.Margin = new System.Windows.Forms.Padding(4);
            this.integrationTime.Maximum = new decimal(new int[] { 16777215, 0, 0, 0 });
            this.integrationTime.Name = "integrationTime";
            this.integrationTime.Size = new System.Drawing.Size(120, 22);
            this.integrationTime.TabIndex = 18;
            this.integrationTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonGetIntegrationTime
            // 
            this.buttonGetIntegrationTime.Location = new System.Drawing.Point(8, 59);
            this.buttonGetIntegrationTime.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetIntegrationTime.Name = "buttonGetIntegrationTime";
            this.buttonGetIntegrationTime.Size = new System.Drawing.Size(53, 28);
            this.buttonGetIntegrationTime.TabIndex = 11;
            this.buttonGetIntegrationTime.Text = "Get";
            this.buttonGetIntegrationTime.UseVisualStyleBackColor = true;
            this.buttonGetIntegrationTime.Click += new System.EventHandler(this.buttonGetIntegrationTime_Click);
            // 
            // groupBoxOffset
            // 
            this.groupBoxOffset.Controls.Add(this.CCDOffset);
            this.groupBoxOffset.Controls.Add(this.buttonGetOffset);
            this.groupBoxOffset.Controls.Add(this.buttonSetOffset);
            this.groupBoxOffset.Enabled = false;
            this.groupBoxOffset.Location = new System.Drawing.Point(745, 15);
            this.groupBoxOffset.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxOffset.Name = "groupBoxOffset";
            this.groupBoxOffset.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxOffset.Size = new System.Drawing.Size(159, 100);
            this.groupBoxOffset.TabIndex = 22;
            this.groupBoxOffset.TabStop = false;
            this.groupBoxOffset.Text = "Offset";
            // 
            // CCDOffset
            // 
            this.CCDOffset.Location = new System.Drawing.Point(69, 27);
            this.CCDOffset.Margin = new System.Windows.Forms.Padding(4);
            this.CCDOffset.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.CCDOffset.Name = "CCDOffset";
            this.CCDOffset.Size = new System.Drawing.Size(75, 22);
            this.CCDOffset.TabIndex = 19;
            this.CCDOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonGetOffset
            // 
            this.buttonGetOffset.Location = new System.Drawing.Point(8, 59);
            this.buttonGetOffset.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetOffset.Name = "buttonGetOffset";
            this.buttonGetOffset.Size = new System.Drawing.Size(53, 28);
            this.buttonGetOffset.TabIndex = 19;
            this.buttonGetOffset.Text = "Get";
            this.buttonGetOffset.UseVisualStyleBackColor = true;
            this.buttonGetOffset.Click += new System.EventHandler(this.buttonGetOffset_Click);
            // 
            // buttonSetOffset
            // 
            this.buttonSetOffset.Location = new System.Drawing.Point(8, 23);
            this.buttonSetOffset.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSetOffset.Name = "buttonSetOffset";
            this.buttonSetOffset.Size = new System.Drawing.Size(53, 28);
            this.buttonSetOffset.TabIndex = 19;
            this.buttonSetOffset.Text = "Set ";
            this.buttonSetOffset.UseVisualStyleBackColor = true;
            this.buttonSetOffset.Click += new System.EventHandler(this.buttonSetOffset_Click);
            // 
            // groupBoxGain
            // 
            this.groupBoxGain.Controls.Add(this.CCDGain);
            this.groupBoxGain.Controls.Add(this.buttonGetGain);
            this.groupBoxGain.Controls.Add(this.buttonSetGain);
            this.groupBoxGain.Enabled = false;
            this.groupBoxGain.Location = new System.Drawing.Point(745, 118);
            this.groupBoxGain.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxGain.Name = "groupBoxGain";
            this.groupBoxGain.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxGain.Size = new System.Drawing.Size(159, 100);
            this.groupBoxGain.TabIndex = 23;
            this.groupBoxGain.TabStop = false;
            this.groupBoxGain.Text = "Gain";
            // 
            // CCDGain
            // 
            this.CCDGain.Location = new System.Drawing.Point(69, 27);
            this.CCDGain.Margin = new System.Windows.Forms.Padding(4);
            this.CCDGain.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.CCDGain.Name = "CCDGain";
            this.CCDGain.Size = new System.Drawing.Size(75, 22);
            this.CCDGain.TabIndex = 19;
            this.CCDGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonGetGain
            // 
            this.buttonGetGain.Location = new System.Drawing.Point(8, 59);
            this.buttonGetGain.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetGain.Name = "buttonGetGain";
            this.buttonGetGain.Size = new System.Drawing.Size(53, 28);
            this.buttonGetGain.TabIndex = 19;
            this.buttonGetGain.Text = "Get";
            this.buttonGetGain.UseVisualStyleBackColor = true;
            this.buttonGetGain.Click += new System.EventHandler(this.buttonGetGain_Click);
            // 
            // buttonSetGain
            // 
            this.buttonSetGain.Location = new System.Drawing.Point(8, 23);
            this.buttonSetGain.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSetGain.Name = "buttonSetGain";
            this.buttonSetGain.Size = new System.Drawing.Size(53, 28);
            this.buttonSetGain.TabIndex = 19;
            this.buttonSetGain.Text = "Set ";
            this.buttonSetGain.UseVisualStyleBackColor = true;
            this.buttonSetGain.Click += new System.EventHandler(this.buttonSetGain_Click);
            // 
            // buttonGetPixelCount
            // 
            this.buttonGetPixelCount.Enabled = false;
            this.buttonGetPixelCount.Location = new System.Drawing.Point(155, 48);
            this.buttonGetPixelCount.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetPixelCount.Name = "buttonGetPixelCount";
            this.buttonGetPixelCount.Size = new System.Drawing.Size(100, 28);
            this.buttonGetPixelCount.TabIndex = 24;
            this.buttonGetPixelCount.Text = "Pixel Count";
            this.buttonGetPixelCount.UseVisualStyleBackColor = true;
            this.buttonGetPixelCount.Click += new System.EventHandler(this.buttonGetPixelCount_Click);
            // 
            // groupBoxModulation
            // 
            this.groupBoxModulation.Controls.Add(this.buttonGetLaserModulationSetting);
            this.groupBoxModulation.Controls.Add(this.buttonGetLaserModulationLinkToIntegrationTime);
            this.groupBoxModulation.Controls.Add(this.buttonLaserModulationLinkToIntegrationTime);
            this.groupBoxModulation.Controls.Add(this.buttonGetLaserModulationDuration);
            this.groupBoxModulation.Controls.Add(this.laserModulationDuration);
            this.groupBoxModulation.Controls.Add(this.buttonLaserModulationDuration);
            this.groupBoxModulation.Controls.Add(this.buttonGetPulsePeriod);
            this.groupBoxModulation.Controls.Add(this.buttonGetPulseDelay);
            this.groupBoxModulation.Controls.Add(this.laserModulationPeriod);
            this.groupBoxModulation.Controls.Add(this.buttonLaserModulationPeriod);
            this.groupBoxModulation.Controls.Add(this.laserModulationDelay);
            this.groupBoxModulation.Controls.Add(this.buttonLaserModulationDelay);
            this.groupBoxModulation.Controls.Add(this.buttonGetLaserModulationWidth);
            this.groupBoxModulation.Controls.Add(this.buttonLaserModulation);
            this.groupBoxModulation.Controls.Add(this.buttonLaserModulationWidth);
            this.groupBoxModulation.Controls.Add(this.laserModulationWidth);
            this.groupBoxModulation.Enabled = false;
            this.groupBoxModulation.Location = new System.Drawing.Point(912, 15);
            this.groupBoxModulation.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxModulation.Name = "groupBoxModulation";
            this.groupBoxModulation.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxModulation.Size = new System.Drawing.Size(393, 239);
            this.groupBoxModulation.TabIndex = 25;
            this.groupBoxModulation.TabStop = false;
            this.groupBoxModulation.Text = "Modulation";
            // 
            // buttonGetLaserModulationSetting
            // 
            this.buttonGetLaserModulationSetting.Location = new System.Drawing.Point(116, 23);
            this.buttonGetLaserModulationSetting.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetLaserModulationSetting.Name = "buttonGetLaserModulationSetting";
            this.buttonGetLaserModulationSetting.Size = new System.Drawing.Size(100, 28);
            this.buttonGetLaserModulationSetting.TabIndex = 33;
            this.buttonGetLaserModulationSetting.Text = "Get Setting";
            this.buttonGetLaserModulationSetting.UseVisualStyleBackColor = true;
            this.buttonGetLaserModulationSetting.Click += new System.EventHandler(this.buttonGetLaserModulationSetting_Click);
            // 
            // buttonGetLaserModulationLinkToIntegrationTime
            // 
            this.buttonGetLaserModulationLinkToIntegrationTime.Location = new System.Drawing.Point(223, 203);
            this.buttonGetLaserModulationLinkToIntegrationTime.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetLaserModulationLinkToIntegrationTime.Name = "buttonGetLaserModulationLinkToIntegrationTime";
            this.buttonGetLaserModulationLinkToIntegrationTime.Size = new System.Drawing.Size(171, 28);
            this.buttonGetLaserModulationLinkToIntegrationTime.TabIndex = 32;
            this.buttonGetLaserModulationLinkToIntegrationTime.Text = "Get Link to Integration Time";
            this.buttonGetLaserModulationLinkToIntegrationTime.UseVisualStyleBackColor = true;
            this.buttonGetLaserModulationLinkToIntegrationTime.Click += new System.EventHandler(this.buttonGetLaserModulationLinkToIntegrationTime_Click);
            // 
            // buttonLaserModulationLinkToIntegrationTime
            // 
            this.buttonLaserModulationLinkToIntegrationTime.Location = new System.Drawing.Point(8, 203);
            this.buttonLaserModulationLinkToIntegrationTime.Margin = new System.Windows.Forms.Padding(4);
            this.buttonLaserModulationLinkToIntegrationTime.Name = "buttonLaserModulationLinkToIntegrationTime";
            this.buttonLaserModulationLinkToIntegrationTime.Size = new System.Drawing.Size(208, 28);
            this.buttonLaserModulationLinkToIntegrationTime.TabIndex = 31;
            this.buttonLaserModulationLinkToIntegrationTime.Text = "Link to Integration Time";
            this.buttonLaserModulationLinkToIntegrationTime.UseVisualStyleBackColor = true;
            this.buttonLaserModulationLinkToIntegrationTime.Click += new System.EventHandler(this.buttonLaserModulationLinkToIntegrationTime_Click);
            // 
            // buttonGetLaserModulationDuration
            // 
            this.buttonGetLaserModulationDuration.Location = new System.Drawing.Point(279, 166);
            this.buttonGetLaserModulationDuration.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetLaserModulationDuration.Name = "buttonGetLaserModulationDuration";
            this.buttonGetLaserModulationDuration.Size = new System.Drawing.Size(100, 28);
            this.buttonGetLaserModulationDuration.TabIndex = 30;
            this.buttonGetLaserModulationDuration.Text = "Get Duration";
            this.buttonGetLaserModulationDuration.UseVisualStyleBackColor = true;
            this.buttonGetLaserModulationDuration.Click += new System.EventHandler(this.buttonGetLaserModulationDuration_Click);
            // 
            // laserModulationDuration
            // 
            this.laserModulationDuration.Location = new System.Drawing.Point(116, 166);
            this.laserModulationDuration.Margin = new System.Windows.Forms.Padding(4);
            this.laserModulationDuration.Maximum = new decimal(new int[] { -1, 255, 0, 0 });
            this.laserModulationDuration.Name = "laserModulationDuration";
            this.laserModulationDuration.Size = new System.Drawing.Size(155, 22);
            this.laserModulationDuration.TabIndex = 29;
            this.laserModulationDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonLaserModulationDuration
            // 
            this.buttonLaserModulationDuration.Location = new System.Drawing.Point(8, 166);
            this.buttonLaserModulationDuration.Margin = new System.Windows.Forms.Padding(4);
            this.buttonLaserModulationDuration.Name = "buttonLaserModulationDuration";
            this.buttonLaserModulationDuration.Size = new System.Drawing.Size(100, 28);
            this.buttonLaserModulationDuration.TabIndex = 28;
            this.buttonLaserModulationDuration.Text = "Set Duration";
            this.buttonLaserModulationDuration.UseVisualStyleBackColor = true;
            this.buttonLaserModulationDuration.Click += new System.EventHandler(this.buttonLaserModulationDuration_Click);
            // 
            // buttonGetPulsePeriod
            // 
            this.buttonGetPulsePeriod.Location = new System.Drawing.Point(279, 130);
            this.buttonGetPulsePeriod.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetPulsePeriod.Name = "buttonGetPulsePeriod";
            this.buttonGetPulsePeriod.Size = new System.Drawing.Size(100, 28);
            this.buttonGetPulsePeriod.TabIndex = 27;
            this.buttonGetPulsePeriod.Text = "Get Period";
            this.buttonGetPulsePeriod.UseVisualStyleBackColor = true;
            this.buttonGetPulsePeriod.Click += new System.EventHandler(this.buttonGetPulsePeriod_Click);
            // 
            // buttonGetPulseDelay
            // 
            this.buttonGetPulseDelay.Location = new System.Drawing.Point(279, 95);
            this.buttonGetPulseDelay.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetPulseDelay.Name = "buttonGetPulseDelay";
            this.buttonGetPulseDelay.Size = new System.Drawing.Size(100, 28);
            this.buttonGetPulseDelay.TabIndex = 26;
            this.buttonGetPulseDelay.Text = "Get Delay";
            this.buttonGetPulseDelay.UseVisualStyleBackColor = true;
            this.buttonGetPulseDelay.Click += new System.EventHandler(this.buttonGetPulseDelay_Click);
            // 
            // laserModulationPeriod
            // 
            this.laserModulationPeriod.Location = new System.Drawing.Point(116, 130);
            this.laserModulationPeriod.Margin = new System.Windows.Forms.Padding(4);
            this.laserModulationPeriod.Maximum = new decimal(new int[] { -1, 255, 0, 0 });
            this.laserModulationPeriod.Name = "laserModulationPeriod";
            this.laserModulationPeriod.Size = new System.Drawing.Size(155, 22);
            this.laserModulationPeriod.TabIndex = 25;
            this.laserModulationPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonLaserModulationPeriod
            // 
            this.buttonLaserModulationPeriod.Location = new System.Drawing.Point(8, 130);
            this.buttonLaserModulationPeriod.Margin = new System.Windows.Forms.Padding(4);
            this.buttonLaserModulationPeriod.Name = "buttonLaserModulationPeriod";
            this.buttonLaserModulationPeriod.Size = new System.Drawing.Size(100, 28);
            this.buttonLaserModulationPeriod.TabIndex = 24;
            this.buttonLaserModulationPeriod.Text = "Set Period";
            this.buttonLaserModulationPeriod.UseVisualStyleBackColor = true;
            this.buttonLaserModulationPeriod.Click += new System.EventHandler(this.buttonLaserModulationPeriod_Click);
            // 
            // laserModulationDelay
            // 
            this.laserModulationDelay.Location = new System.Drawing.Point(116, 95);
            this.laserModulationDelay.Margin = new System.Windows.Forms.Padding(4);
            this.laserModulationDelay.Maximum = new decimal(new int[] { -1, 255, 0, 0 });
            this.laserModulationDelay.Name = "laserModulationDelay";
            this.laserModulationDelay.Size = new System.Drawing.Size(155, 22);
            this.laserModulationDelay.TabIndex = 23;
            this.laserModulationDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonLaserModulationDelay
            // 
            this.buttonLaserModulationDelay.Location = new System.Drawing.Point(8, 95);
            this.buttonLaserModulationDelay.Margin = new System.Windows.Forms.Padding(4);
            this.buttonLaserModulationDelay.Name = "buttonLaserModulationDelay";
            this.buttonLaserModulationDelay.Size = new System.Drawing.Size(100, 28);
            this.buttonLaserModulationDelay.TabIndex = 22;
            this.buttonLaserModulationDelay.Text = "Set Delay";
            this.buttonLaserModulationDelay.UseVisualStyleBackColor = true;
            this.buttonLaserModulationDelay.Click += new System.EventHandler(this.buttonLaserModulationDelay_Click);
            // 
            // buttonGetLaserModulationWidth
            // 
            this.buttonGetLaserModulationWidth.Location = new System.Drawing.Point(279, 59);
            this.buttonGetLaserModulationWidth.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetLaserModulationWidth.Name = "buttonGetLaserModulationWidth";
            this.buttonGetLaserModulationWidth.Size = new System.Drawing.Size(100, 28);
            this.buttonGetLaserModulationWidth.TabIndex = 21;
            this.buttonGetLaserModulationWidth.Text = "Get Width";
            this.buttonGetLaserModulationWidth.UseVisualStyleBackColor = true;
            this.buttonGetLaserModulationWidth.Click += new System.EventHandler(this.buttonGetLaserModulationWidth_Click);
            // 
            // buttonLaserModulation
            // 
            this.buttonLaserModulation.Location = new System.Drawing.Point(8, 23);
            this.buttonLaserModulation.Margin = new System.Windows.Forms.Padding(4);
            this.buttonLaserModulation.Name = "buttonLaserModulation";
            this.buttonLaserModulation.Size = new System.Drawing.Size(100, 28);
            this.buttonLaserModulation.TabIndex = 7;
            this.buttonLaserModulation.Text = "Enable";
            this.buttonLaserModulation.UseVisualStyleBackColor = true;
            this.buttonLaserModulation.Click += new System.EventHandler(this.buttonLaserModulation_Click);
            // 
            // buttonLaserModulationWidth
            // 
            this.buttonLaserModulationWidth.Location = new System.Drawing.Point(8, 59);
            this.buttonLaserModulationWidth.Margin = new System.Windows.Forms.Padding(4);
            this.buttonLaserModulationWidth.Name = "buttonLaserModulationWidth";
            this.buttonLaserModulationWidth.Size = new System.Drawing.Size(100, 28);
            this.buttonLaserModulationWidth.TabIndex = 8;
            this.buttonLaserModulationWidth.Text = "Set Width";
            this.buttonLaserModulationWidth.UseVisualStyleBackColor = true;
            this.buttonLaserModulationWidth.Click += new System.EventHandler(this.buttonLaserModulationWidth_Click);
            // 
            // laserModulationWidth
            // 
            this.laserModulationWidth.Location = new System.Drawing.Point(116, 63);
            this.laserModulationWidth.Margin = new System.Windows.Forms.Padding(4);
            this.laserModulationWidth.Maximum = new decimal(new int[] { -1, 255, 0, 0 });
            this.laserModulationWidth.Name = "laserModulationWidth";
            this.laserModulationWidth.Size = new System.Drawing.Size(155, 22);
            this.laserModulationWidth.TabIndex = 9;
            this.laserModulationWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonGetFrameCount
            // 
            this.buttonGetFrameCount.Enabled = false;
            this.buttonGetFrameCount.Location = new System.Drawing.Point(408, 156);
            this.buttonGetFrameCount.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetFrameCount.Name = "buttonGetFrameCount";
            this.buttonGetFrameCount.Size = new System.Drawing.Size(111, 28);
            this.buttonGetFrameCount.TabIndex = 26;
            this.buttonGetFrameCount.Text = "Frame Count";
            this.buttonGetFrameCount.UseVisualStyleBackColor = true;
            this.buttonGetFrameCount.Visible = false;
            this.buttonGetFrameCount.Click += new System.EventHandler(this.buttonGetFrameCount_Click);
            // 
            // groupBoxTriggerDelay
            // 
            this.groupBoxTriggerDelay.Controls.Add(this.numericUpDownTriggerDelay);
            this.groupBoxTriggerDelay.Controls.Add(this.buttonGetTriggerDelay);
            this.groupBoxTriggerDelay.Controls.Add(this.buttonSetTriggerDelay);
            this.groupBoxTriggerDelay.Enabled = false;
            this.groupBoxTriggerDelay.Location = new System.Drawing.Point(536, 118);
            this.groupBoxTriggerDelay.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxTriggerDelay.Name = "groupBoxTriggerDelay";
            this.groupBoxTriggerDelay.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxTriggerDelay.Size = new System.Drawing.Size(159, 100);
            this.groupBoxTriggerDelay.TabIndex = 23;
            this.groupBoxTriggerDelay.TabStop = false;
            this.groupBoxTriggerDelay.Text = "Trigger Delay";
            // 
            // numericUpDownTriggerDelay
            // 
            this.numericUpDownTriggerDelay.Location = new System.Drawing.Point(69, 27);
            this.numericUpDownTriggerDelay.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownTriggerDelay.Maximum = new decimal(new int[] { 16777215, 0, 0, 0 });
            this.numericUpDownTriggerDelay.Name = "numericUpDownTriggerDelay";
            this.numericUpDownTriggerDelay.Size = new System.Drawing.Size(75, 22);
            this.numericUpDownTriggerDelay.TabIndex = 19;
            this.numericUpDownTriggerDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonGetTriggerDelay
            // 
            this.buttonGetTriggerDelay.Location = new System.Drawing.Point(8, 59);
            this.buttonGetTriggerDelay.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetTriggerDelay.Name = "buttonGetTriggerDelay";
            this.buttonGetTriggerDelay.Size = new System.Drawing.Size(53, 28);
            this.buttonGetTriggerDelay.TabIndex = 19;
            this.buttonGetTriggerDelay.Text = "Get";
            this.buttonGetTriggerDelay.UseVisualStyleBackColor = true;
            this.buttonGetTriggerDelay.Click += new System.EventHandler(this.buttonGetTriggerDelay_Click);
            // 
            // buttonSetTriggerDelay
            // 
            this.buttonSetTriggerDelay.Location = new System.Drawing.Point(8, 23);
            this.buttonSetTriggerDelay.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSetTriggerDelay.Name = "buttonSetTriggerDelay";
            this.buttonSetTriggerDelay.Size = new System.Drawing.Size(53, 28);
            this.buttonSetTriggerDelay.TabIndex = 19;
            this.buttonSetTriggerDelay.Text = "Set ";
            this.buttonSetTriggerDelay.UseVisualStyleBackColor = true;
            this.buttonSetTriggerDelay.Click += new System.EventHandler(this.buttonSetTriggerDelay_Click);
            // 
            // buttonAcquireImage
            // 
            this.buttonAcquireImage.Enabled = false;
            this.buttonAcquireImage.Location = new System.Drawing.Point(263, 48);
            this.buttonAcquireImage.Margin = new System.Windows.Forms.Padding(4);
            this.buttonAcquireImage.Name = "buttonAcquireImage";
            this.buttonAcquireImage.Size = new System.Drawing.Size(119, 28);
            this.buttonAcquireImage.TabIndex = 35;
            this.buttonAcquireImage.Text = "Acquire Image";
            this.buttonAcquireImage.UseVisualStyleBackColor = true;
            this.buttonAcquireImage.Click += new System.EventHandler(this.buttonAcquireImage_Click);
            // 
            // groupBoxDiagnostics
            // 
            this.groupBoxDiagnostics.Controls.Add(this.checkBoxCheckAcquireData);
            this.groupBoxDiagnostics.Controls.Add(this.buttonGetSelectUSBFullSpeed);
            this.groupBoxDiagnostics.Controls.Add(this.buttonSelectUSBFullSpeed);
            this.groupBoxDiagnostics.Controls.Add(this.buttonGetOutputTestPatternEnable);
            this.groupBoxDiagnostics.Controls.Add(this.buttonSetOutputTestPattern);
            this.groupBoxDiagnostics.Enabled = false;
            this.groupBoxDiagnostics.Location = new System.Drawing.Point(912, 265);
            this.groupBoxDiagnostics.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxDiagnostics.Name = "groupBoxDiagnostics";
            this.groupBoxDiagnostics.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxDiagnostics.Size = new System.Drawing.Size(331, 123);
            this.groupBoxDiagnostics.TabIndex = 36;
            this.groupBoxDiagnostics.TabStop = false;
            this.groupBoxDiagnostics.Text = "Diagnostics";
            // 
            // checkBoxCheckAcquireData
            // 
            this.checkBoxCheckAcquireData.AutoSize = true;
            this.checkBoxCheckAcquireData.Location = new System.Drawing.Point(13, 95);
            this.checkBoxCheckAcquireData.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxCheckAcquireData.Name = "checkBoxCheckAcquireData";
            this.checkBoxCheckAcquireData.Size = new System.Drawing.Size(155, 21);
            this.checkBoxCheckAcquireData.TabIndex = 29;
            this.checkBoxCheckAcquireData.Text = "Check Acquire Data";
            this.checkBoxCheckAcquireData.UseVisualStyleBackColor = true;
            // 
            // buttonGetSelectUSBFullSpeed
            // 
            this.buttonGetSelectUSBFullSpeed.Enabled = false;
            this.buttonGetSelectUSBFullSpeed.Location = new System.Drawing.Point(172, 59);
            this.buttonGetSelectUSBFullSpeed.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetSelectUSBFullSpeed.Name = "buttonGetSelectUSBFullSpeed";
            this.buttonGetSelectUSBFullSpeed.Size = new System.Drawing.Size(151, 28);
            this.buttonGetSelectUSBFullSpeed.TabIndex = 28;
            this.buttonGetSelectUSBFullSpeed.Text = "Get Full Speed";
            this.buttonGetSelectUSBFullSpeed.UseVisualStyleBackColor = true;
            this.buttonGetSelectUSBFullSpeed.Click += new System.EventHandler(this.buttonGetSelectUSBFullSpeed_Click);
            // 
            // buttonSelectUSBFullSpeed
            // 
            this.buttonSelectUSBFullSpeed.Location = new System.Drawing.Point(172, 23);
            this.buttonSelectUSBFullSpeed.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSelectUSBFullSpeed.Name = "buttonSelectUSBFullSpeed";
            this.buttonSelectUSBFullSpeed.Size = new System.Drawing.Size(151, 28);
            this.buttonSelectUSBFullSpeed.TabIndex = 27;
            this.buttonSelectUSBFullSpeed.Text = "Enable Full Speed";
            this.buttonSelectUSBFullSpeed.UseVisualStyleBackColor = true;
            this.buttonSelectUSBFullSpeed.Click += new System.EventHandler(this.buttonSelectUSBFullSpeed_Click);
            // 
            // buttonGetOutputTestPatternEnable
            // 
            this.buttonGetOutputTestPatternEnable.Enabled = false;
            this.buttonGetOutputTestPatternEnable.Location = new System.Drawing.Point(13, 59);
            this.buttonGetOutputTestPatternEnable.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetOutputTestPatternEnable.Name = "buttonGetOutputTestPatternEnable";
            this.buttonGetOutputTestPatternEnable.Size = new System.Drawing.Size(151, 28);
            this.buttonGetOutputTestPatternEnable.TabIndex = 26;
            this.buttonGetOutputTestPatternEnable.Text = "Get Test Pattern Enable";
            this.buttonGetOutputTestPatternEnable.UseVisualStyleBackColor = true;
            this.buttonGetOutputTestPatternEnable.Click += new System.EventHandler(this.buttonGetOutputTestPatternEnable_Click);
            // 
            // buttonSetOutputTestPattern
            // 
            this.buttonSetOutputTestPattern.Location = new System.Drawing.Point(13, 23);
            this.buttonSetOutputTestPattern.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSetOutputTestPattern.Name = "buttonSetOutputTestPattern";
            this.buttonSetOutputTestPattern.Size = new System.Drawing.Size(151, 28);
            this.buttonSetOutputTestPattern.TabIndex = 25;
            this.buttonSetOutputTestPattern.Text = "Enable Test Pattern";
            this.buttonSetOutputTestPattern.UseVisualStyleBackColor = true;
            this.buttonSetOutputTestPattern.Click += new System.EventHandler(this.buttonSetOutputTestPattern_Click);
            // 
            // groupBoxCCDTempControl
            // 
            this.groupBoxCCDTempControl.Controls.Add(this.buttonGetCCDTempControlEnable);
            this.groupBoxCCDTempControl.Controls.Add(this.buttonCCDGetSetpoint);
            this.groupBoxCCDTempControl.Controls.Add(this.CCDSetpoint);
            this.groupBoxCCDTempControl.Controls.Add(this.buttonGetCCDTemperature);
            this.groupBoxCCDTempControl.Controls.Add(this.buttonCCDSetSetpoint);
            this.groupBoxCCDTempControl.Controls.Add(this.buttonCCDTempControlEnable);
            this.groupBoxCCDTempControl.Enabled = false;
            this.groupBoxCCDTempControl.Location = new System.Drawing.Point(16, 242);
            this.groupBoxCCDTempControl.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxCCDTempControl.Name = "groupBoxCCDTempControl";
            this.groupBoxCCDTempControl.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxCCDTempControl.Size = new System.Drawing.Size(244, 123);
            this.groupBoxCCDTempControl.TabIndex = 43;
            this.groupBoxCCDTempControl.TabStop = false;
            this.groupBoxCCDTempControl.Text = "CCD Temperature Control";
            // 
            // buttonGetCCDTempControlEnable
            // 
            this.buttonGetCCDTempControlEnable.Enabled = false;
            this.buttonGetCCDTempControlEnable.Location = new System.Drawing.Point(144, 92);
            this.buttonGetCCDTempControlEnable.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetCCDTempControlEnable.Name = "buttonGetCCDTempControlEnable";
            this.buttonGetCCDTempControlEnable.Size = new System.Drawing.Size(91, 28);
            this.buttonGetCCDTempControlEnable.TabIndex = 46;
            this.buttonGetCCDTempControlEnable.Text = "Get Enable";
            this.buttonGetCCDTempControlEnable.UseVisualStyleBackColor = true;
            // 
            // buttonCCDGetSetpoint
            // 
            this.buttonCCDGetSetpoint.Enabled = false;
            this.buttonCCDGetSetpoint.Location = new System.Drawing.Point(8, 92);
            this.buttonCCDGetSetpoint.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCCDGetSetpoint.Name = "buttonCCDGetSetpoint";
            this.buttonCCDGetSetpoint.Size = new System.Drawing.Size(128, 28);
            this.buttonCCDGetSetpoint.TabIndex = 45;
            this.buttonCCDGetSetpoint.Text = "Get Setpoint";
            this.buttonCCDGetSetpoint.UseVisualStyleBackColor = true;
            this.buttonCCDGetSetpoint.Click += new System.EventHandler(this.buttonCCDGetSetpoint_Click);
            // 
            // CCDSetpoint
            // 
            this.CCDSetpoint.Enabled = false;
            this.CCDSetpoint.Location = new System.Drawing.Point(144, 60);
            this.CCDSetpoint.Margin = new System.Windows.Forms.Padding(4);
            this.CCDSetpoint.Maximum = new decimal(new int[] { 4095, 0, 0, 0 });
            this.CCDSetpoint.Name = "CCDSetpoint";
            this.CCDSetpoint.Size = new System.Drawing.Size(80, 22);
            this.CCDSetpoint.TabIndex = 44;
            this.CCDSetpoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonGetCCDTemperature
            // 
            this.buttonGetCCDTemperature.Location = new System.Drawing.Point(116, 23);
            this.buttonGetCCDTemperature.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetCCDTemperature.Name = "buttonGetCCDTemperature";
            this.buttonGetCCDTemperature.Size = new System.Drawing.Size(119, 28);
            this.buttonGetCCDTemperature.TabIndex = 1;
            this.buttonGetCCDTemperature.Text = "Get CCD Temp";
            this.buttonGetCCDTemperature.UseVisualStyleBackColor = true;
            this.buttonGetCCDTemperature.Click += new System.EventHandler(this.buttonGetCCDTemperature_Click);
            // 
            // buttonCCDSetSetpoint
            // 
            this.buttonCCDSetSetpoint.Enabled = false;
            this.buttonCCDSetSetpoint.Location = new System.Drawing.Point(8, 57);
            this.buttonCCDSetSetpoint.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCCDSetSetpoint.Name = "buttonCCDSetSetpoint";
            this.buttonCCDSetSetpoint.Size = new System.Drawing.Size(128, 28);
            this.buttonCCDSetSetpoint.TabIndex = 43;
            this.buttonCCDSetSetpoint.Text = "Set Setpoint";
            this.buttonCCDSetSetpoint.UseVisualStyleBackColor = true;
            this.buttonCCDSetSetpoint.Click += new System.EventHandler(this.buttonCCDSetSetpoint_Click);
            // 
            // buttonCCDTempControlEnable
            // 
            this.buttonCCDTempControlEnable.Enabled = false;
            this.buttonCCDTempControlEnable.Location = new System.Drawing.Point(8, 23);
            this.buttonCCDTempControlEnable.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCCDTempControlEnable.Name = "buttonCCDTempControlEnable";
            this.buttonCCDTempControlEnable.Size = new System.Drawing.Size(100, 28);
            this.buttonCCDTempControlEnable.TabIndex = 0;
            this.buttonCCDTempControlEnable.Text = "Enable";
            this.buttonCCDTempControlEnable.UseVisualStyleBackColor = true;
            // 
            // buttonClearACQButton
            // 
            this.buttonClearACQButton.Enabled = false;
            this.buttonClearACQButton.Location = new System.Drawing.Point(263, 15);
            this.buttonClearACQButton.Margin = new System.Windows.Forms.Padding(4);
            this.buttonClearACQButton.Name = "buttonClearACQButton";
            this.buttonClearACQButton.Size = new System.Drawing.Size(141, 28);
            this.buttonClearACQButton.TabIndex = 44;
            this.buttonClearACQButton.Text = "Clear ACQ Button";
            this.buttonClearACQButton.UseVisualStyleBackColor = true;
            this.buttonClearACQButton.Click += new System.EventHandler(this.buttonClearACQButton_Click);
            // 
            // groupBoxModelInfo
            // 
            this.groupBoxModelInfo.Controls.Add(this.buttonGetHorizontalBinningOption);
            this.groupBoxModelInfo.Controls.Add(this.buttonGetActualIntegrationTimeOption);
            this.groupBoxModelInfo.Controls.Add(this.buttonGetAreaScanOption);
            this.groupBoxModelInfo.Controls.Add(this.buttonGetLaserControlOption);
            this.groupBoxModelInfo.Controls.Add(this.buttonGetLaserOption);
            this.groupBoxModelInfo.Controls.Add(this.buttonGetCFSelectOption);
            this.groupBoxModelInfo.Controls.Add(this.buttonGetDataHeaderOrTag);
            this.groupBoxModelInfo.Controls.Add(this.buttonGetIntegrationTimeResolution);
            this.groupBoxModelInfo.Controls.Add(this.buttonGetFPGACompOptions);
            this.groupBoxModelInfo.Controls.Add(this.buttonGetModelInformation);
            this.groupBoxModelInfo.Enabled = false;
            this.groupBoxModelInfo.Location = new System.Drawing.Point(270, 242);
            this.groupBoxModelInfo.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxModelInfo.Name = "groupBoxModelInfo";
            this.groupBoxModelInfo.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxModelInfo.Size = new System.Drawing.Size(374, 171);
            this.groupBoxModelInfo.TabIndex = 55;
            this.groupBoxModelInfo.TabStop = false;
            this.groupBoxModelInfo.Text = "Model Information";
            // 
            // buttonGetHorizontalBinningOption
            // 
            this.buttonGetHorizontalBinningOption.Location = new System.Drawing.Point(248, 131);
            this.buttonGetHorizontalBinningOption.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetHorizontalBinningOption.Name = "buttonGetHorizontalBinningOption";
            this.buttonGetHorizontalBinningOption.Size = new System.Drawing.Size(108, 28);
            this.buttonGetHorizontalBinningOption.TabIndex = 81;
            this.buttonGetHorizontalBinningOption.Text = "Binning Opt";
            this.buttonGetHorizontalBinningOption.UseVisualStyleBackColor = true;
            this.buttonGetHorizontalBinningOption.Click += new System.EventHandler(this.buttonGetHorizontalBinningOption_Click);
            // 
            // buttonGetActualIntegrationTimeOption
            // 
            this.buttonGetActualIntegrationTimeOption.Location = new System.Drawing.Point(248, 95);
            this.buttonGetActualIntegrationTimeOption.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetActualIntegrationTimeOption.Name = "buttonGetActualIntegrationTimeOption";
            this.buttonGetActualIntegrationTimeOption.Size = new System.Drawing.Size(108, 28);
            this.buttonGetActualIntegrationTimeOption.TabIndex = 80;
            this.buttonGetActualIntegrationTimeOption.Text = "Act Int Time";
            this.buttonGetActualIntegrationTimeOption.UseVisualStyleBackColor = true;
            this.buttonGetActualIntegrationTimeOption.Click += new System.EventHandler(this.buttonGetActualIntegrationTimeOption_Click);
            // 
            // buttonGetAreaScanOption
            // 
            this.buttonGetAreaScanOption.Location = new System.Drawing.Point(248, 59);
            this.buttonGetAreaScanOption.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetAreaScanOption.Name = "buttonGetAreaScanOption";
            this.buttonGetAreaScanOption.Size = new System.Drawing.Size(108, 28);
            this.buttonGetAreaScanOption.TabIndex = 79;
            this.buttonGetAreaScanOption.Text = "Area Scan";
            this.buttonGetAreaScanOption.UseVisualStyleBackColor = true;
            this.buttonGetAreaScanOption.Click += new System.EventHandler(this.buttonGetAreaScanOption_Click);
            // 
            // buttonGetLaserControlOption
            // 
            this.buttonGetLaserControlOption.Location = new System.Drawing.Point(248, 23);
            this.buttonGetLaserControlOption.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetLaserControlOption.Name = "buttonGetLaserControlOption";
            this.buttonGetLaserControlOption.Size = new System.Drawing.Size(108, 28);
            this.buttonGetLaserControlOption.TabIndex = 78;
            this.buttonGetLaserControlOption.Text = "Laser Ctrl Opt";
            this.buttonGetLaserControlOption.UseVisualStyleBackColor = true;
            this.buttonGetLaserControlOption.Click += new System.EventHandler(this.buttonGetLaserControlOption_Click);
            // 
            // buttonGetLaserOption
            // 
            this.buttonGetLaserOption.Location = new System.Drawing.Point(132, 129);
            this.buttonGetLaserOption.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetLaserOption.Name = "buttonGetLaserOption";
            this.buttonGetLaserOption.Size = new System.Drawing.Size(108, 28);
            this.buttonGetLaserOption.TabIndex = 77;
            this.buttonGetLaserOption.Text = "Laser Option";
            this.buttonGetLaserOption.UseVisualStyleBackColor = true;
            this.buttonGetLaserOption.Click += new System.EventHandler(this.buttonGetLaserOption_Click);
            // 
            // buttonGetCFSelectOption
            // 
            this.buttonGetCFSelectOption.Location = new System.Drawing.Point(132, 93);
            this.buttonGetCFSelectOption.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetCFSelectOption.Name = "buttonGetCFSelectOption";
            this.buttonGetCFSelectOption.Size = new System.Drawing.Size(108, 28);
            this.buttonGetCFSelectOption.TabIndex = 76;
            this.buttonGetCFSelectOption.Text = "CF Select Opt";
            this.buttonGetCFSelectOption.UseVisualStyleBackColor = true;
            this.buttonGetCFSelectOption.Click += new System.EventHandler(this.buttonGetCFSelectOption_Click);
            // 
            // buttonGetDataHeaderOrTag
            // 
            this.buttonGetDataHeaderOrTag.Location = new System.Drawing.Point(132, 59);
            this.buttonGetDataHeaderOrTag.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetDataHeaderOrTag.Name = "buttonGetDataHeaderOrTag";
            this.buttonGetDataHeaderOrTag.Size = new System.Drawing.Size(108, 28);
            this.buttonGetDataHeaderOrTag.TabIndex = 75;
            this.buttonGetDataHeaderOrTag.Text = "Data Hdr Tag";
            this.buttonGetDataHeaderOrTag.UseVisualStyleBackColor = true;
            this.buttonGetDataHeaderOrTag.Click += new System.EventHandler(this.buttonGetDataHeaderOrTag_Click);
            // 
            // buttonGetIntegrationTimeResolution
            // 
            this.buttonGetIntegrationTimeResolution.Location = new System.Drawing.Point(132, 23);
            this.buttonGetIntegrationTimeResolution.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetIntegrationTimeResolution.Name = "buttonGetIntegrationTimeResolution";
            this.buttonGetIntegrationTimeResolution.Size = new System.Drawing.Size(108, 28);
            this.buttonGetIntegrationTimeResolution.TabIndex = 74;
            this.buttonGetIntegrationTimeResolution.Text = "Int Time Res";
            this.buttonGetIntegrationTimeResolution.UseVisualStyleBackColor = true;
            this.buttonGetIntegrationTimeResolution.Click += new System.EventHandler(this.buttonGetIntegrationTimeResolution_Click);
            // 
            // buttonGetFPGACompOptions
            // 
            this.buttonGetFPGACompOptions.Location = new System.Drawing.Point(8, 59);
            this.buttonGetFPGACompOptions.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetFPGACompOptions.Name = "buttonGetFPGACompOptions";
            this.buttonGetFPGACompOptions.Size = new System.Drawing.Size(115, 28);
            this.buttonGetFPGACompOptions.TabIndex = 71;
            this.buttonGetFPGACompOptions.Text = "FPGA Options";
            this.buttonGetFPGACompOptions.UseVisualStyleBackColor = true;
            this.buttonGetFPGACompOptions.Click += new System.EventHandler(this.buttonGetFPGACompOptions_Click);
            // 
            // buttonGetModelInformation
            // 
            this.buttonGetModelInformation.Location = new System.Drawing.Point(8, 23);
            this.buttonGetModelInformation.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetModelInformation.Name = "buttonGetModelInformation";
            this.buttonGetModelInformation.Size = new System.Drawing.Size(49, 28);
            this.buttonGetModelInformation.TabIndex = 51;
            this.buttonGetModelInformation.Text = "Get";
            this.buttonGetModelInformation.UseVisualStyleBackColor = true;
            this.buttonGetModelInformation.Click += new System.EventHandler(this.buttonGetModelInformation_Click);
            // 
            // BlueToothGUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1321, 695);
            this.Controls.Add(this.groupBoxModelInfo);
            this.Controls.Add(this.buttonClearACQButton);
            this.Controls.Add(this.groupBoxCCDTempControl);
            this.Controls.Add(this.groupBoxDiagnostics);
            this.Controls.Add(this.buttonAcquireImage);
            this.Controls.Add(this.groupBoxTriggerDelay);
            this.Controls.Add(this.buttonGetFrameCount);
            this.Controls.Add(this.groupBoxModulation);
            this.Controls.Add(this.buttonGetPixelCount);
            this.Controls.Add(this.groupBoxGain);
            this.Controls.Add(this.groupBoxOffset);
            this.Controls.Add(this.groupBoxIntegrationTime);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBoxBatteryLow);
            this.Controls.Add(this.groupBoxBTLaser);
            this.Controls.Add(this.numericUpDownPingDelay);
            this.Controls.Add(this.checkBoxBTAutoPing);
            this.Controls.Add(this.buttonBTPing);
            this.Controls.Add(this.groupBoxPassFailLED);
            this.Controls.Add(this.buttonFpgaRevision);
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.checkedListBoxComports);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "BlueToothGUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BlueToothGUI";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BlueToothGUI_FormClosing);
            this.groupBoxPassFailLED.ResumeLayout(false);
            this.groupBoxPassFailLED.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPingDelay)).EndInit();
            this.groupBoxBTLaser.ResumeLayout(false);
            this.groupBoxBTLaser.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            this.groupBoxBatteryLow.ResumeLayout(false);
            this.groupBoxBatteryLow.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxIntegrationTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.integrationTime)).EndInit();
            this.groupBoxOffset.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CCDOffset)).EndInit();
            this.groupBoxGain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CCDGain)).EndInit();
            this.groupBoxModulation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.laserModulationDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laserModulationPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laserModulationDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laserModulationWidth)).EndInit();
            this.groupBoxTriggerDelay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTriggerDelay)).EndInit();
            this.groupBoxDiagnostics.ResumeLayout(false);
            this.groupBoxDiagnostics.PerformLayout();
            this.groupBoxCCDTempControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CCDSetpoint)).EndInit();
            this.groupBoxModelInfo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckedListBox checkedListBoxComports;
        private System.Windows.Forms.TextBox textBox;
        private System.Windows.Forms.Button buttonFpgaRevision;
        private System.Windows.Forms.RadioButton radioButtonPassFailLEDOff;
        private System.Windows.Forms.RadioButton radioButtonPassFailLEDPass;
        private System.Windows.Forms.RadioButton radioButtonPassFailLEDFail;
        private System.Windows.Forms.GroupBox groupBoxPassFailLED;
        private System.Windows.Forms.Button buttonBTPing;
        private System.Windows.Forms.CheckBox checkBoxBTAutoPing;
        private System.Windows.Forms.NumericUpDown numericUpDownPingDelay;
        private System.Windows.Forms.Timer timerPing;
        private System.Windows.Forms.CheckBox checkBoxLaser;
        private System.Windows.Forms.Button buttonToggleLaser;
        private System.Windows.Forms.Button buttonLaserSequence;
        private System.Windows.Forms.GroupBox groupBoxBTLaser;
        private System.Windows.Forms.GroupBox groupBoxBatteryLow;
        private System.Windows.Forms.RadioButton radioButtonLowBattery;
        private System.Windows.Forms.RadioButton radioButtonAcquireButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBoxIntegrationTime;
        private System.Windows.Forms.Button buttonGetActualIntegrationTime;
        private System.Windows.Forms.Button buttonSetIntegrationTime;
        private System.Windows.Forms.NumericUpDown integrationTime;
        private System.Windows.Forms.Button buttonGetIntegrationTime;
        private System.Windows.Forms.GroupBox groupBoxOffset;
        private System.Windows.Forms.NumericUpDown CCDOffset;
        private System.Windows.Forms.Button buttonGetOffset;
        private System.Windows.Forms.Button buttonSetOffset;
        private System.Windows.Forms.GroupBox groupBoxGain;
        private System.Windows.Forms.NumericUpDown CCDGain;
        private System.Windows.Forms.Button buttonGetGain;
        private System.Windows.Forms.Button buttonSetGain;
        private System.Windows.Forms.Button buttonGetPixelCount;
        private System.Windows.Forms.GroupBox groupBoxModulation;
        private System.Windows.Forms.Button buttonGetLaserModulationSetting;
        private System.Windows.Forms.Button buttonGetLaserModulationLinkToIntegrationTime;
        private System.Windows.Forms.Button buttonLaserModulationLinkToIntegrationTime;
        private System.Windows.Forms.Button buttonGetLaserModulationDuration;
        private System.Windows.Forms.NumericUpDown laserModulationDuration;
        private System.Windows.Forms.Button buttonLaserModulationDuration;
        private System.Windows.Forms.Button buttonGetPulsePeriod;
        private System.Windows.Forms.Button buttonGetPulseDelay;
        private System.Windows.Forms.NumericUpDown laserModulationPeriod;
        private System.Windows.Forms.Button buttonLaserModulationPeriod;
        private System.Windows.Forms.NumericUpDown laserModulationDelay;
        private System.Windows.Forms.Button buttonLaserModulationDelay;
        private System.Windows.Forms.Button buttonGetLaserModulationWidth;
        private System.Windows.Forms.Button buttonLaserModulation;
        private System.Windows.Forms.Button buttonLaserModulationWidth;
        private System.Windows.Forms.NumericUpDown laserModulationWidth;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Button buttonGetFrameCount;
        private System.Windows.Forms.GroupBox groupBoxTriggerDelay;
        private System.Windows.Forms.NumericUpDown numericUpDownTriggerDelay;
        private System.Windows.Forms.Button buttonGetTriggerDelay;
        private System.Windows.Forms.Button buttonSetTriggerDelay;
        private System.Windows.Forms.Button buttonAcquireImage;
        private System.Windows.Forms.GroupBox groupBoxDiagnostics;
        private System.Windows.Forms.Button buttonGetOutputTestPatternEnable;
        private System.Windows.Forms.Button buttonSetOutputTestPattern;
        private System.Windows.Forms.Button buttonSelectUSBFullSpeed;
        private System.Windows.Forms.Button buttonGetSelectUSBFullSpeed;
        private System.Windows.Forms.GroupBox groupBoxCCDTempControl;
        private System.Windows.Forms.Button buttonGetCCDTempControlEnable;
        private System.Windows.Forms.Button buttonCCDGetSetpoint;
        private System.Windows.Forms.NumericUpDown CCDSetpoint;
        private System.Windows.Forms.Button buttonGetCCDTemperature;
        private System.Windows.Forms.Button buttonCCDSetSetpoint;
        private System.Windows.Forms.Button buttonCCDTempControlEnable;
        private System.Windows.Forms.CheckBox checkBoxCheckAcquireData;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.Button buttonClearACQButton;
        private System.Windows.Forms.GroupBox groupBoxModelInfo;
        private System.Windows.Forms.Button buttonGetHorizontalBinningOption;
        private System.Windows.Forms.Button buttonGetActualIntegrationTimeOption;
        private System.Windows.Forms.Button buttonGetAreaScanOption;
        private System.Windows.Forms.Button buttonGetLaserControlOption;
        private System.Windows.Forms.Button buttonGetLaserOption;
        private System.Windows.Forms.Button buttonGetCFSelectOption;
        private System.Windows.Forms.Button buttonGetDataHeaderOrTag;
        private System.Windows.Forms.Button buttonGetIntegrationTimeResolution;
        private System.Windows.Forms.Button buttonGetFPGACompOptions;
        private System.Windows.Forms.Button buttonGetModelInformation;
    }
}
