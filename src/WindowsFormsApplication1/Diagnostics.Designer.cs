namespace WindowsFormsApplication1
{
    partial class Diagnostics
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
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.buttonReadModulationDiag = new System.Windows.Forms.Button();
            this.buttonTestModulationRegisters = new System.Windows.Forms.Button();
            this.rdoTestEnableWidth = new System.Windows.Forms.RadioButton();
            this.rdoTestEnableDelay = new System.Windows.Forms.RadioButton();
            this.rdoTestEnablePeriod = new System.Windows.Forms.RadioButton();
            this.rdoTestEnableAll = new System.Windows.Forms.RadioButton();
            this.buttonXSVFGetLastCommand = new System.Windows.Forms.Button();
            this.buttonResetXSVF = new System.Windows.Forms.Button();
            this.buttonGetI2CInfo = new System.Windows.Forms.Button();
            this.buttonReadPorts = new System.Windows.Forms.Button();
            this.buttonGetTestPattern = new System.Windows.Forms.Button();
            this.buttonReadEEPROMPage = new System.Windows.Forms.Button();
            this.textBox = new System.Windows.Forms.TextBox();
            this.groupBoxEEPROM = new System.Windows.Forms.GroupBox();
            this.buttonProgramEEPROM = new System.Windows.Forms.Button();
            this.buttonClearPage = new System.Windows.Forms.Button();
            this.numericUpDownPage = new System.Windows.Forms.NumericUpDown();
            this.radioButtonPage = new System.Windows.Forms.RadioButton();
            this.radioButtonPageAll = new System.Windows.Forms.RadioButton();
            this.groupBoxBeltarixDiagnostics = new System.Windows.Forms.GroupBox();
            this.buttonGetFPGAConfigurationRegister = new System.Windows.Forms.Button();
            this.buttonGetFPGAStatusRegister = new System.Windows.Forms.Button();
            this.buttonReadARMConfig = new System.Windows.Forms.Button();
            this.buttonGetSerialNumber = new System.Windows.Forms.Button();
            this.buttonGetCalibrationBlock = new System.Windows.Forms.Button();
            this.buttonGetFPGAConfigurationBlock = new System.Windows.Forms.Button();
            this.buttonDiagInfo = new System.Windows.Forms.Button();
            this.buttonFPGAReset = new System.Windows.Forms.Button();
            this.groupBox5.SuspendLayout();
            this.groupBoxEEPROM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPage)).BeginInit();
            this.groupBoxBeltarixDiagnostics.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.buttonReadModulationDiag);
            this.groupBox5.Controls.Add(this.buttonTestModulationRegisters);
            this.groupBox5.Controls.Add(this.rdoTestEnableWidth);
            this.groupBox5.Controls.Add(this.rdoTestEnableDelay);
            this.groupBox5.Controls.Add(this.rdoTestEnablePeriod);
            this.groupBox5.Controls.Add(this.rdoTestEnableAll);
            this.groupBox5.Controls.Add(this.buttonXSVFGetLastCommand);
            this.groupBox5.Controls.Add(this.buttonResetXSVF);
            this.groupBox5.Controls.Add(this.buttonGetI2CInfo);
            this.groupBox5.Controls.Add(this.buttonReadPorts);
            this.groupBox5.Controls.Add(this.buttonGetTestPattern);
            this.groupBox5.Location = new System.Drawing.Point(801, 15);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox5.Size = new System.Drawing.Size(257, 342);
            this.groupBox5.TabIndex = 53;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "groupBox5";
            this.groupBox5.Visible = false;
            // 
            // buttonReadModulationDiag
            // 
            this.buttonReadModulationDiag.Enabled = false;
            this.buttonReadModulationDiag.Location = new System.Drawing.Point(24, 23);
            this.buttonReadModulationDiag.Margin = new System.Windows.Forms.Padding(4);
            this.buttonReadModulationDiag.Name = "buttonReadModulationDiag";
            this.buttonReadModulationDiag.Size = new System.Drawing.Size(100, 28);
            this.buttonReadModulationDiag.TabIndex = 31;
            this.buttonReadModulationDiag.Text = "Mod Info";
            this.buttonReadModulationDiag.UseVisualStyleBackColor = true;
            this.buttonReadModulationDiag.Visible = false;
            // 
            // buttonTestModulationRegisters
            // 
            this.buttonTestModulationRegisters.Enabled = false;
            this.buttonTestModulationRegisters.Location = new System.Drawing.Point(24, 55);
            this.buttonTestModulationRegisters.Margin = new System.Windows.Forms.Padding(4);
            this.buttonTestModulationRegisters.Name = "buttonTestModulationRegisters";
            this.buttonTestModulationRegisters.Size = new System.Drawing.Size(100, 28);
            this.buttonTestModulationRegisters.TabIndex = 32;
            this.buttonTestModulationRegisters.Text = "Test Mod";
            this.buttonTestModulationRegisters.UseVisualStyleBackColor = true;
            this.buttonTestModulationRegisters.Visible = false;
            // 
            // rdoTestEnableWidth
            // 
            this.rdoTestEnableWidth.AutoSize = true;
            this.rdoTestEnableWidth.Location = new System.Drawing.Point(12, 92);
            this.rdoTestEnableWidth.Margin = new System.Windows.Forms.Padding(4);
            this.rdoTestEnableWidth.Name = "rdoTestEnableWidth";
            this.rdoTestEnableWidth.Size = new System.Drawing.Size(104, 21);
            this.rdoTestEnableWidth.TabIndex = 33;
            this.rdoTestEnableWidth.Text = "Pulse Width";
            this.rdoTestEnableWidth.UseVisualStyleBackColor = true;
            this.rdoTestEnableWidth.Visible = false;
            // 
            // rdoTestEnableDelay
            // 
            this.rdoTestEnableDelay.AutoSize = true;
            this.rdoTestEnableDelay.Location = new System.Drawing.Point(12, 122);
            this.rdoTestEnableDelay.Margin = new System.Windows.Forms.Padding(4);
            this.rdoTestEnableDelay.Name = "rdoTestEnableDelay";
            this.rdoTestEnableDelay.Size = new System.Drawing.Size(104, 21);
            this.rdoTestEnableDelay.TabIndex = 34;
            this.rdoTestEnableDelay.Text = "Pulse Delay";
            this.rdoTestEnableDelay.UseVisualStyleBackColor = true;
            this.rdoTestEnableDelay.Visible = false;
            // 
            // rdoTestEnablePeriod
            // 
            this.rdoTestEnablePeriod.AutoSize = true;
            this.rdoTestEnablePeriod.Location = new System.Drawing.Point(12, 151);
            this.rdoTestEnablePeriod.Margin = new System.Windows.Forms.Padding(4);
            this.rdoTestEnablePeriod.Name = "rdoTestEnablePeriod";
            this.rdoTestEnablePeriod.Size = new System.Drawing.Size(109, 21);
            this.rdoTestEnablePeriod.TabIndex = 35;
            this.rdoTestEnablePeriod.Text = "Pulse Period";
            this.rdoTestEnablePeriod.UseVisualStyleBackColor = true;
            this.rdoTestEnablePeriod.Visible = false;
            // 
            // rdoTestEnableAll
            // 
            this.rdoTestEnableAll.AutoSize = true;
            this.rdoTestEnableAll.Checked = true;
            this.rdoTestEnableAll.Location = new System.Drawing.Point(12, 181);
            this.rdoTestEnableAll.Margin = new System.Windows.Forms.Padding(4);
            this.rdoTestEnableAll.Name = "rdoTestEnableAll";
            this.rdoTestEnableAll.Size = new System.Drawing.Size(44, 21);
            this.rdoTestEnableAll.TabIndex = 36;
            this.rdoTestEnableAll.TabStop = true;
            this.rdoTestEnableAll.Text = "All";
            this.rdoTestEnableAll.UseVisualStyleBackColor = true;
            this.rdoTestEnableAll.Visible = false;
            // 
            // buttonXSVFGetLastCommand
            // 
            this.buttonXSVFGetLastCommand.Enabled = false;
            this.buttonXSVFGetLastCommand.Location = new System.Drawing.Point(0, 208);
            this.buttonXSVFGetLastCommand.Margin = new System.Windows.Forms.Padding(4);
            this.buttonXSVFGetLastCommand.Name = "buttonXSVFGetLastCommand";
            this.buttonXSVFGetLastCommand.Size = new System.Drawing.Size(100, 28);
            this.buttonXSVFGetLastCommand.TabIndex = 24;
            this.buttonXSVFGetLastCommand.Text = "Get XSVF";
            this.buttonXSVFGetLastCommand.UseVisualStyleBackColor = true;
            this.buttonXSVFGetLastCommand.Visible = false;
            // 
            // buttonResetXSVF
            // 
            this.buttonResetXSVF.Enabled = false;
            this.buttonResetXSVF.Location = new System.Drawing.Point(0, 236);
            this.buttonResetXSVF.Margin = new System.Windows.Forms.Padding(4);
            this.buttonResetXSVF.Name = "buttonResetXSVF";
            this.buttonResetXSVF.Size = new System.Drawing.Size(100, 28);
            this.buttonResetXSVF.TabIndex = 23;
            this.buttonResetXSVF.Text = "Reset XSVF";
            this.buttonResetXSVF.UseVisualStyleBackColor = true;
            this.buttonResetXSVF.Visible = false;
            // 
            // buttonGetI2CInfo
            // 
            this.buttonGetI2CInfo.Enabled = false;
            this.buttonGetI2CInfo.Location = new System.Drawing.Point(0, 266);
            this.buttonGetI2CInfo.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetI2CInfo.Name = "buttonGetI2CInfo";
            this.buttonGetI2CInfo.Size = new System.Drawing.Size(100, 28);
            this.buttonGetI2CInfo.TabIndex = 12;
            this.buttonGetI2CInfo.Text = "I2C Info";
            this.buttonGetI2CInfo.UseVisualStyleBackColor = true;
            this.buttonGetI2CInfo.Visible = false;
            // 
            // buttonReadPorts
            // 
            this.buttonReadPorts.Enabled = false;
            this.buttonReadPorts.Location = new System.Drawing.Point(108, 208);
            this.buttonReadPorts.Margin = new System.Windows.Forms.Padding(4);
            this.buttonReadPorts.Name = "buttonReadPorts";
            this.buttonReadPorts.Size = new System.Drawing.Size(100, 28);
            this.buttonReadPorts.TabIndex = 15;
            this.buttonReadPorts.Text = "Ports C  E";
            this.buttonReadPorts.UseVisualStyleBackColor = true;
            this.buttonReadPorts.Visible = false;
            // 
            // buttonGetTestPattern
            // 
            this.buttonGetTestPattern.Enabled = false;
            this.buttonGetTestPattern.Location = new System.Drawing.Point(108, 244);
            this.buttonGetTestPattern.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetTestPattern.Name = "buttonGetTestPattern";
            this.buttonGetTestPattern.Size = new System.Drawing.Size(100, 28);
            this.buttonGetTestPattern.TabIndex = 6;
            this.buttonGetTestPattern.Text = "Test Pattern";
            this.buttonGetTestPattern.UseVisualStyleBackColor = true;
            this.buttonGetTestPattern.Visible = false;
            // 
            // buttonReadEEPROMPage
            // 
            this.buttonReadEEPROMPage.Location = new System.Drawing.Point(8, 23);
            this.buttonReadEEPROMPage.Margin = new System.Windows.Forms.Padding(4);
            this.buttonReadEEPROMPage.Name = "buttonReadEEPROMPage";
            this.buttonReadEEPROMPage.Size = new System.Drawing.Size(100, 28);
            this.buttonReadEEPROMPage.TabIndex = 63;
            this.buttonReadEEPROMPage.Text = "Read Page";
            this.buttonReadEEPROMPage.UseVisualStyleBackColor = true;
            this.buttonReadEEPROMPage.Click += new System.EventHandler(this.buttonReadEEPROMPage_Click);
            // 
            // textBox
            // 
            this.textBox.BackColor = System.Drawing.SystemColors.Menu;
            this.textBox.Location = new System.Drawing.Point(16, 241);
            this.textBox.Margin = new System.Windows.Forms.Padding(4);
            this.textBox.Multiline = true;
            this.textBox.Name = "textBox";
            this.textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox.Size = new System.Drawing.Size(695, 326);
            this.textBox.TabIndex = 64;
            // 
            // groupBoxEEPROM
            // 
            this.groupBoxEEPROM.Controls.Add(this.buttonProgramEEPROM);
            this.groupBoxEEPROM.Controls.Add(this.buttonClearPage);
            this.groupBoxEEPROM.Controls.Add(this.numericUpDownPage);
            this.groupBoxEEPROM.Controls.Add(this.radioButtonPage);
            this.groupBoxEEPROM.Controls.Add(this.radioButtonPageAll);
            this.groupBoxEEPROM.Controls.Add(this.buttonReadEEPROMPage);
            this.groupBoxEEPROM.Location = new System.Drawing.Point(499, 15);
            this.groupBoxEEPROM.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxEEPROM.Name = "groupBoxEEPROM";
            this.groupBoxEEPROM.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxEEPROM.Size = new System.Drawing.Size(267, 202);
            this.groupBoxEEPROM.TabIndex = 65;
            this.groupBoxEEPROM.TabStop = false;
            this.groupBoxEEPROM.Text = "EEPROM";
            // 
            // buttonProgramEEPROM
            // 
            this.buttonProgramEEPROM.Location = new System.Drawing.Point(24, 166);
            this.buttonProgramEEPROM.Margin = new System.Windows.Forms.Padding(4);
            this.buttonProgramEEPROM.Name = "buttonProgramEEPROM";
            this.buttonProgramEEPROM.Size = new System.Drawing.Size(100, 28);
            this.buttonProgramEEPROM.TabIndex = 68;
            this.buttonProgramEEPROM.Text = "Corrupt";
            this.buttonProgramEEPROM.UseVisualStyleBackColor = true;
            this.buttonProgramEEPROM.Click += new System.EventHandler(this.buttonProgramEEPROM_Click);
            // 
            // buttonClearPage
            // 
            this.buttonClearPage.Location = new System.Drawing.Point(113, 23);
            this.buttonClearPage.Margin = new System.Windows.Forms.Padding(4);
            this.buttonClearPage.Name = "buttonClearPage";
            this.buttonClearPage.Size = new System.Drawing.Size(100, 28);
            this.buttonClearPage.TabIndex = 67;
            this.buttonClearPage.Text = "Clear Page";
            this.buttonClearPage.UseVisualStyleBackColor = true;
            this.buttonClearPage.Click += new System.EventHandler(this.buttonClearPage_Click);
            // 
            // numericUpDownPage
            // 
            this.numericUpDownPage.BackColor = System.Drawing.SystemColors.Control;
            this.numericUpDownPage.Location = new System.Drawing.Point(100, 80);
            this.numericUpDownPage.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownPage.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numericUpDownPage.Name = "numericUpDownPage";
            this.numericUpDownPage.Size = new System.Drawing.Size(60, 22);
            this.numericUpDownPage.TabIndex = 66;
            this.numericUpDownPage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownPage.ValueChanged += new System.EventHandler(this.numericUpDownPage_ValueChanged);
            // 
            // radioButtonPage
            // 
            this.radioButtonPage.AutoSize = true;
            this.radioButtonPage.Checked = true;
            this.radioButtonPage.Location = new System.Drawing.Point(8, 80);
            this.radioButtonPage.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonPage.Name = "radioButtonPage";
            this.radioButtonPage.Size = new System.Drawing.Size(62, 21);
            this.radioButtonPage.TabIndex = 65;
            this.radioButtonPage.TabStop = true;
            this.radioButtonPage.Text = "Page";
            this.radioButtonPage.UseVisualStyleBackColor = true;
            // 
            // radioButtonPageAll
            // 
            this.radioButtonPageAll.AutoSize = true;
            this.radioButtonPageAll.Location = new System.Drawing.Point(9, 55);
            this.radioButtonPageAll.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonPageAll.Name = "radioButtonPageAll";
            this.radioButtonPageAll.Size = new System.Drawing.Size(87, 21);
            this.radioButtonPageAll.TabIndex = 64;
            this.radioButtonPageAll.Text = "All pages";
            this.radioButtonPageAll.UseVisualStyleBackColor = true;
            // 
            // groupBoxBeltarixDiagnostics
            // 
            this.groupBoxBeltarixDiagnostics.Controls.Add(this.buttonGetFPGAConfigurationRegister);
            this.groupBoxBeltarixDiagnostics.Controls.Add(this.buttonGetFPGAStatusRegister);
            this.groupBoxBeltarixDiagnostics.Controls.Add(this.buttonReadARMConfig);
            this.groupBoxBeltarixDiagnostics.Controls.Add(this.buttonGetSerialNumber);
            this.groupBoxBeltarixDiagnostics.Controls.Add(this.buttonGetCalibrationBlock);
            this.groupBoxBeltarixDiagnostics.Controls.Add(this.buttonGetFPGAConfigurationBlock);
            this.groupBoxBeltarixDiagnostics.Enabled = false;
            this.groupBoxBeltarixDiagnostics.Location = new System.Drawing.Point(16, 15);
            this.groupBoxBeltarixDiagnostics.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxBeltarixDiagnostics.Name = "groupBoxBeltarixDiagnostics";
            this.groupBoxBeltarixDiagnostics.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxBeltarixDiagnostics.Size = new System.Drawing.Size(420, 202);
            this.groupBoxBeltarixDiagnostics.TabIndex = 66;
            this.groupBoxBeltarixDiagnostics.TabStop = false;
            this.groupBoxBeltarixDiagnostics.Text = "Beltarix Optics";
            // 
            // buttonGetFPGAConfigurationRegister
            // 
            this.buttonGetFPGAConfigurationRegister.Location = new System.Drawing.Point(192, 20);
            this.buttonGetFPGAConfigurationRegister.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetFPGAConfigurationRegister.Name = "buttonGetFPGAConfigurationRegister";
            this.buttonGetFPGAConfigurationRegister.Size = new System.Drawing.Size(161, 28);
            this.buttonGetFPGAConfigurationRegister.TabIndex = 5;
            this.buttonGetFPGAConfigurationRegister.Text = "Get FPGA Cfg Reg";
            this.buttonGetFPGAConfigurationRegister.UseVisualStyleBackColor = true;
            this.buttonGetFPGAConfigurationRegister.Click += new System.EventHandler(this.buttonGetFPGAConfigurationRegister_Click);
            // 
            // buttonGetFPGAStatusRegister
            // 
            this.buttonGetFPGAStatusRegister.Location = new System.Drawing.Point(23, 159);
            this.buttonGetFPGAStatusRegister.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetFPGAStatusRegister.Name = "buttonGetFPGAStatusRegister";
            this.buttonGetFPGAStatusRegister.Size = new System.Drawing.Size(161, 28);
            this.buttonGetFPGAStatusRegister.TabIndex = 4;
            this.buttonGetFPGAStatusRegister.Text = "Get FPGA Status Reg";
            this.buttonGetFPGAStatusRegister.UseVisualStyleBackColor = true;
            this.buttonGetFPGAStatusRegister.Click += new System.EventHandler(this.buttonGetFPGAStatusRegister_Click);
            // 
            // buttonReadARMConfig
            // 
            this.buttonReadARMConfig.Location = new System.Drawing.Point(23, 123);
            this.buttonReadARMConfig.Margin = new System.Windows.Forms.Padding(4);
            this.buttonReadARMConfig.Name = "buttonReadARMConfig";
            this.buttonReadARMConfig.Size = new System.Drawing.Size(161, 28);
            this.buttonReadARMConfig.TabIndex = 3;
            this.buttonReadARMConfig.Text = "Read ARM Config";
            this.buttonReadARMConfig.UseVisualStyleBackColor = true;
            this.buttonReadARMConfig.Click += new System.EventHandler(this.buttonReadARMConfig_Click);
            // 
            // buttonGetSerialNumber
            // 
            this.buttonGetSerialNumber.Location = new System.Drawing.Point(23, 87);
            this.buttonGetSerialNumber.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetSerialNumber.Name = "buttonGetSerialNumber";
            this.buttonGetSerialNumber.Size = new System.Drawing.Size(161, 28);
            this.buttonGetSerialNumber.TabIndex = 2;
            this.buttonGetSerialNumber.Text = "Read Serial Number";
            this.buttonGetSerialNumber.UseVisualStyleBackColor = true;
            this.buttonGetSerialNumber.Click += new System.EventHandler(this.buttonGetSerialNumber_Click);
            // 
            // buttonGetCalibrationBlock
            // 
            this.buttonGetCalibrationBlock.Location = new System.Drawing.Point(23, 55);
            this.buttonGetCalibrationBlock.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetCalibrationBlock.Name = "buttonGetCalibrationBlock";
            this.buttonGetCalibrationBlock.Size = new System.Drawing.Size(161, 28);
            this.buttonGetCalibrationBlock.TabIndex = 1;
            this.buttonGetCalibrationBlock.Text = "Get Calibration Blk";
            this.buttonGetCalibrationBlock.UseVisualStyleBackColor = true;
            this.buttonGetCalibrationBlock.Click += new System.EventHandler(this.buttonGetCalibrationBlock_Click);
            // 
            // buttonGetFPGAConfigurationBlock
            // 
            this.buttonGetFPGAConfigurationBlock.Location = new System.Drawing.Point(23, 20);
            this.buttonGetFPGAConfigurationBlock.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGetFPGAConfigurationBlock.Name = "buttonGetFPGAConfigurationBlock";
            this.buttonGetFPGAConfigurationBlock.Size = new System.Drawing.Size(161, 28);
            this.buttonGetFPGAConfigurationBlock.TabIndex = 0;
            this.buttonGetFPGAConfigurationBlock.Text = "Get FPGA Cfg Blk";
            this.buttonGetFPGAConfigurationBlock.UseVisualStyleBackColor = true;
            this.buttonGetFPGAConfigurationBlock.Click += new System.EventHandler(this.buttonGetFPGAConfigurationBlock_Click);
            // 
            // buttonDiagInfo
            // 
            this.buttonDiagInfo.BackColor = System.Drawing.Color.Red;
            this.buttonDiagInfo.Enabled = false;
            this.buttonDiagInfo.Location = new System.Drawing.Point(801, 387);
            this.buttonDiagInfo.Margin = new System.Windows.Forms.Padding(4);
            this.buttonDiagInfo.Name = "buttonDiagInfo";
            this.buttonDiagInfo.Size = new System.Drawing.Size(100, 28);
            this.buttonDiagInfo.TabIndex = 67;
            this.buttonDiagInfo.Text = "Get Info";
            this.buttonDiagInfo.UseVisualStyleBackColor = false;
            // 
            // buttonFPGAReset
            // 
            this.buttonFPGAReset.Enabled = false;
            this.buttonFPGAReset.Location = new System.Drawing.Point(909, 387);
            this.buttonFPGAReset.Margin = new System.Windows.Forms.Padding(4);
            this.buttonFPGAReset.Name = "buttonFPGAReset";
            this.buttonFPGAReset.Size = new System.Drawing.Size(100, 28);
            this.buttonFPGAReset.TabIndex = 68;
            this.buttonFPGAReset.Text = "FPGA Reset";
            this.buttonFPGAReset.UseVisualStyleBackColor = true;
            this.buttonFPGAReset.Click += new System.EventHandler(this.buttonFPGAReset_Click);
            // 
            // Diagnostics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1141, 583);
            this.Controls.Add(this.buttonFPGAReset);
            this.Controls.Add(this.buttonDiagInfo);
            this.Controls.Add(this.groupBoxBeltarixDiagnostics);
            this.Controls.Add(this.groupBoxEEPROM);
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.groupBox5);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Diagnostics";
            this.Text = "Diagnostics";
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBoxEEPROM.ResumeLayout(false);
            this.groupBoxEEPROM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPage)).EndInit();
            this.groupBoxBeltarixDiagnostics.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button buttonReadModulationDiag;
        private System.Windows.Forms.Button buttonTestModulationRegisters;
        private System.Windows.Forms.RadioButton rdoTestEnableWidth;
        private System.Windows.Forms.RadioButton rdoTestEnableDelay;
        private System.Windows.Forms.RadioButton rdoTestEnablePeriod;
        private System.Windows.Forms.RadioButton rdoTestEnableAll;
        private System.Windows.Forms.Button buttonXSVFGetLastCommand;
        private System.Windows.Forms.Button buttonResetXSVF;
        private System.Windows.Forms.Button buttonGetI2CInfo;
        private System.Windows.Forms.Button buttonReadPorts;
        private System.Windows.Forms.Button buttonGetTestPattern;
        private System.Windows.Forms.Button buttonReadEEPROMPage;
        private System.Windows.Forms.TextBox textBox;
        private System.Windows.Forms.GroupBox groupBoxEEPROM;
        private System.Windows.Forms.NumericUpDown numericUpDownPage;
        private System.Windows.Forms.RadioButton radioButtonPage;
        private System.Windows.Forms.RadioButton radioButtonPageAll;
        private System.Windows.Forms.Button buttonClearPage;
        private System.Windows.Forms.Button buttonProgramEEPROM;
        private System.Windows.Forms.GroupBox groupBoxBeltarixDiagnostics;
        private System.Windows.Forms.Button buttonGetFPGAConfigurationBlock;
        private System.Windows.Forms.Button buttonGetCalibrationBlock;
        private System.Windows.Forms.Button buttonGetSerialNumber;
        private System.Windows.Forms.Button buttonReadARMConfig;
        private System.Windows.Forms.Button buttonGetFPGAStatusRegister;
        private System.Windows.Forms.Button buttonGetFPGAConfigurationRegister;
        private System.Windows.Forms.Button buttonDiagInfo;
        private System.Windows.Forms.Button buttonFPGAReset;
    }
}
