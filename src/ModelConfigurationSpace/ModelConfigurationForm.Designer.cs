namespace ModelConfigurationSpace
{
    partial class ModelConfigurationForm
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
            this.groupBoxModelInfo = new System.Windows.Forms.GroupBox();
            this.label63 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageCal = new System.Windows.Forms.TabPage();
            this.textBoxLinCoef4 = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.textBoxLinCoef3 = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.textBoxLinCoef0 = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.textBoxLinCoef1 = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.textBoxLinCoef2 = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.textBoxCalCoef0 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxCalCoef1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxCalCoef2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxCalCoef3 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxAdcCoef0 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxAdcCoef1 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxAdcCoef2 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxTecCoef0 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxTecCoef1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxTecCoef2 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxBeta = new System.Windows.Forms.TextBox();
            this.textBoxTmax = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxR298 = new System.Windows.Forms.TextBox();
            this.textBoxTmin = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPageDetector = new System.Windows.Forms.TabPage();
            this.label64 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.textBoxVertROIStart3 = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.textBoxVertROIEnd3 = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.textBoxVertROIStart2 = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.textBoxVertROIEnd2 = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.textBoxVertROIStart1 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.textBoxVertROIEnd1 = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.textBoxActualWide = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.textBoxHorizROIStart = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.textBoxHorizROIEnd = new System.Windows.Forms.TextBox();
            this.textBoxDetector = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.textBoxPixelWidth = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBoxPixelHeight = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxMinIntTime = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBoxMaxIntTime = new System.Windows.Forms.TextBox();
            this.tabPageBadPixels = new System.Windows.Forms.TabPage();
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxBadPixel1 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.textBoxBadPixel2 = new System.Windows.Forms.TextBox();
            this.textBoxBadPixel15 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.textBoxBadPixel3 = new System.Windows.Forms.TextBox();
            this.textBoxBadPixel14 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.textBoxBadPixel4 = new System.Windows.Forms.TextBox();
            this.textBoxBadPixel13 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.textBoxBadPixel5 = new System.Windows.Forms.TextBox();
            this.textBoxBadPixel12 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.textBoxBadPixel6 = new System.Windows.Forms.TextBox();
            this.textBoxBadPixel11 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.textBoxBadPixel7 = new System.Windows.Forms.TextBox();
            this.textBoxBadPixel10 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.textBoxBadPixel8 = new System.Windows.Forms.TextBox();
            this.textBoxBadPixel9 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tabPageUserString = new System.Windows.Forms.TabPage();
            this.label65 = new System.Windows.Forms.Label();
            this.textBoxUserString = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.textBoxExcitation = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBoxSlitSize = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxCalBy = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxCalDate = new System.Windows.Forms.TextBox();
            this.checkBoxLaser = new System.Windows.Forms.CheckBox();
            this.buttonDownload = new System.Windows.Forms.Button();
            this.buttonGetHorizontalBinningOption = new System.Windows.Forms.Button();
            this.buttonGetActualIntegrationTimeOption = new System.Windows.Forms.Button();
            this.buttonGetAreaScanOption = new System.Windows.Forms.Button();
            this.buttonGetLaserControlOption = new System.Windows.Forms.Button();
            this.buttonGetLaserOption = new System.Windows.Forms.Button();
            this.buttonGetCFSelectOption = new System.Windows.Forms.Button();
            this.buttonGetDataHeaderOrTag = new System.Windows.Forms.Button();
            this.buttonGetIntegrationTimeResolution = new System.Windows.Forms.Button();
            this.buttonCheck = new System.Windows.Forms.Button();
            this.buttonGetFPGACompOptions = new System.Windows.Forms.Button();
            this.buttonSelectModel = new System.Windows.Forms.Button();
            this.checkBoxBattery = new System.Windows.Forms.CheckBox();
            this.checkBoxCooling = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxSerialNumber = new System.Windows.Forms.TextBox();
            this.labelModel = new System.Windows.Forms.Label();
            this.buttonSetModelInformation = new System.Windows.Forms.Button();
            this.textBoxModelNumber = new System.Windows.Forms.TextBox();
            this.buttonGetModelInformation = new System.Windows.Forms.Button();
            this.textBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBoxModelInfo.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageCal.SuspendLayout();
            this.tabPageDetector.SuspendLayout();
            this.tabPageBadPixels.SuspendLayout();
            this.tabPageUserString.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxModelInfo
            // 
            this.groupBoxModelInfo.Controls.Add(this.label63);
            this.groupBoxModelInfo.Controls.Add(this.tabControl1);
            this.groupBoxModelInfo.Controls.Add(this.label42);
            this.groupBoxModelInfo.Controls.Add(this.textBoxExcitation);
            this.groupBoxModelInfo.Controls.Add(this.label26);
            this.groupBoxModelInfo.Controls.Add(this.textBoxSlitSize);
            this.groupBoxModelInfo.Controls.Add(this.label18);
            this.groupBoxModelInfo.Controls.Add(this.textBoxCalBy);
            this.groupBoxModelInfo.Controls.Add(this.label17);
            this.groupBoxModelInfo.Controls.Add(this.textBoxCalDate);
            this.groupBoxModelInfo.Controls.Add(this.checkBoxLaser);
            this.groupBoxModelInfo.Controls.Add(this.buttonDownload);
            this.groupBoxModelInfo.Controls.Add(this.buttonGetHorizontalBinningOption);
            this.groupBoxModelInfo.Controls.Add(this.buttonGetActualIntegrationTimeOption);
            this.groupBoxModelInfo.Controls.Add(this.buttonGetAreaScanOption);
            this.groupBoxModelInfo.Controls.Add(this.buttonGetLaserControlOption);
            this.groupBoxModelInfo.Controls.Add(this.buttonGetLaserOption);
            this.groupBoxModelInfo.Controls.Add(this.buttonGetCFSelectOption);
            this.groupBoxModelInfo.Controls.Add(this.buttonGetDataHeaderOrTag);
            this.groupBoxModelInfo.Controls.Add(this.buttonGetIntegrationTimeResolution);
            this.groupBoxModelInfo.Controls.Add(this.buttonCheck);
            this.groupBoxModelInfo.Controls.Add(this.buttonGetFPGACompOptions);
            this.groupBoxModelInfo.Controls.Add(this.buttonSelectModel);
            this.groupBoxModelInfo.Controls.Add(this.checkBoxBattery);
            this.groupBoxModelInfo.Controls.Add(this.checkBoxCooling);
            this.groupBoxModelInfo.Controls.Add(this.label1);
            this.groupBoxModelInfo.Controls.Add(this.textBoxSerialNumber);
            this.groupBoxModelInfo.Controls.Add(this.labelModel);
            this.groupBoxModelInfo.Controls.Add(this.buttonSetModelInformation);
            this.groupBoxModelInfo.Controls.Add(this.textBoxModelNumber);
            this.groupBoxModelInfo.Controls.Add(this.buttonGetModelInformation);
            this.groupBoxModelInfo.Location = new System.Drawing.Point(10, 11);
            this.groupBoxModelInfo.Name = "groupBoxModelInfo";
            this.groupBoxModelInfo.Size = new System.Drawing.Size(846, 380);
            this.groupBoxModelInfo.TabIndex = 54;
            this.groupBoxModelInfo.TabStop = false;
            this.groupBoxModelInfo.Text = "Model Information";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(636, 26);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(94, 13);
            this.label63.TabIndex = 170;
            this.label63.Text = "Available Features";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageCal);
            this.tabControl1.Controls.Add(this.tabPageDetector);
            this.tabControl1.Controls.Add(this.tabPageBadPixels);
            this.tabControl1.Controls.Add(this.tabPageUserString);
            this.tabControl1.Location = new System.Drawing.Point(6, 127);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(656, 248);
            this.tabControl1.TabIndex = 100;
            // 
            // tabPageCal
            // 
            this.tabPageCal.Controls.Add(this.textBoxLinCoef4);
            this.tabPageCal.Controls.Add(this.label71);
            this.tabPageCal.Controls.Add(this.textBoxLinCoef3);
            this.tabPageCal.Controls.Add(this.label70);
            this.tabPageCal.Controls.Add(this.label66);
            this.tabPageCal.Controls.Add(this.textBoxLinCoef0);
            this.tabPageCal.Controls.Add(this.label67);
            this.tabPageCal.Controls.Add(this.textBoxLinCoef1);
            this.tabPageCal.Controls.Add(this.label68);
            this.tabPageCal.Controls.Add(this.textBoxLinCoef2);
            this.tabPageCal.Controls.Add(this.label69);
            this.tabPageCal.Controls.Add(this.label62);
            this.tabPageCal.Controls.Add(this.label61);
            this.tabPageCal.Controls.Add(this.label60);
            this.tabPageCal.Controls.Add(this.label59);
            this.tabPageCal.Controls.Add(this.label58);
            this.tabPageCal.Controls.Add(this.textBoxCalCoef0);
            this.tabPageCal.Controls.Add(this.label3);
            this.tabPageCal.Controls.Add(this.textBoxCalCoef1);
            this.tabPageCal.Controls.Add(this.label4);
            this.tabPageCal.Controls.Add(this.textBoxCalCoef2);
            this.tabPageCal.Controls.Add(this.label5);
            this.tabPageCal.Controls.Add(this.textBoxCalCoef3);
            this.tabPageCal.Controls.Add(this.label6);
            this.tabPageCal.Controls.Add(this.textBoxAdcCoef0);
            this.tabPageCal.Controls.Add(this.label12);
            this.tabPageCal.Controls.Add(this.textBoxAdcCoef1);
            this.tabPageCal.Controls.Add(this.label13);
            this.tabPageCal.Controls.Add(this.textBoxAdcCoef2);
            this.tabPageCal.Controls.Add(this.label14);
            this.tabPageCal.Controls.Add(this.textBoxTecCoef0);
            this.tabPageCal.Controls.Add(this.label7);
            this.tabPageCal.Controls.Add(this.textBoxTecCoef1);
            this.tabPageCal.Controls.Add(this.label8);
            this.tabPageCal.Controls.Add(this.textBoxTecCoef2);
            this.tabPageCal.Controls.Add(this.label16);
            this.tabPageCal.Controls.Add(this.label9);
            this.tabPageCal.Controls.Add(this.textBoxBeta);
            this.tabPageCal.Controls.Add(this.textBoxTmax);
            this.tabPageCal.Controls.Add(this.label15);
            this.tabPageCal.Controls.Add(this.label10);
            this.tabPageCal.Controls.Add(this.textBoxR298);
            this.tabPageCal.Controls.Add(this.textBoxTmin);
            this.tabPageCal.Controls.Add(this.label11);
            this.tabPageCal.Location = new System.Drawing.Point(4, 22);
            this.tabPageCal.Name = "tabPageCal";
            this.tabPageCal.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCal.Size = new System.Drawing.Size(648, 222);
            this.tabPageCal.TabIndex = 0;
            this.tabPageCal.Text = "Calibration";
            this.tabPageCal.UseVisualStyleBackColor = true;
            // 
            // textBoxLinCoef4
            // 
            this.textBoxLinCoef4.Location = new System.Drawing.Point(516, 129);
            this.textBoxLinCoef4.MaxLength = 16;
            this.textBoxLinCoef4.Name = "textBoxLinCoef4";
            this.textBoxLinCoef4.Size = new System.Drawing.Size(100, 20);
            this.textBoxLinCoef4.TabIndex = 119;
            this.textBoxLinCoef4.Text = "0";
            this.textBoxLinCoef4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(472, 133);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(38, 13);
            this.label71.TabIndex = 127;
            this.label71.Text = "Coef 4";
            // 
            // textBoxLinCoef3
            // 
            this.textBoxLinCoef3.Location = new System.Drawing.Point(516, 103);
            this.textBoxLinCoef3.MaxLength = 16;
            this.textBoxLinCoef3.Name = "textBoxLinCoef3";
            this.textBoxLinCoef3.Size = new System.Drawing.Size(100, 20);
            this.textBoxLinCoef3.TabIndex = 118;
            this.textBoxLinCoef3.Text = "0";
            this.textBoxLinCoef3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(472, 107);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(38, 13);
            this.label70.TabIndex = 125;
            this.label70.Text = "Coef 3";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(515, 9);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(64, 13);
            this.label66.TabIndex = 123;
            this.label66.Text = "Linearity Cal";
            // 
            // textBoxLinCoef0
            // 
            this.textBoxLinCoef0.Location = new System.Drawing.Point(516, 25);
            this.textBoxLinCoef0.MaxLength = 16;
            this.textBoxLinCoef0.Name = "textBoxLinCoef0";
            this.textBoxLinCoef0.Size = new System.Drawing.Size(100, 20);
            this.textBoxLinCoef0.TabIndex = 115;
            this.textBoxLinCoef0.Text = "0";
            this.textBoxLinCoef0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(472, 28);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(38, 13);
            this.label67.TabIndex = 120;
            this.label67.Text = "Coef 0";
            // 
            // textBoxLinCoef1
            // 
            this.textBoxLinCoef1.Location = new System.Drawing.Point(516, 51);
            this.textBoxLinCoef1.MaxLength = 16;
            this.textBoxLinCoef1.Name = "textBoxLinCoef1";
            this.textBoxLinCoef1.Size = new System.Drawing.Size(100, 20);
            this.textBoxLinCoef1.TabIndex = 116;
            this.textBoxLinCoef1.Text = "0";
            this.textBoxLinCoef1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(472, 54);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(38, 13);
            this.label68.TabIndex = 121;
            this.label68.Text = "Coef 1";
            // 
            // textBoxLinCoef2
            // 
            this.textBoxLinCoef2.Location = new System.Drawing.Point(516, 77);
            this.textBoxLinCoef2.MaxLength = 16;
            this.textBoxLinCoef2.Name = "textBoxLinCoef2";
            this.textBoxLinCoef2.Size = new System.Drawing.Size(100, 20);
            this.textBoxLinCoef2.TabIndex = 117;
            this.textBoxLinCoef2.Text = "0";
            this.textBoxLinCoef2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(472, 81);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(38, 13);
            this.label69.TabIndex = 122;
            this.label69.Text = "Coef 2";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(355, 122);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(58, 13);
            this.label62.TabIndex = 116;
            this.label62.Text = "Therm Info";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(202, 122);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(89, 13);
            this.label61.TabIndex = 115;
            this.label61.Text = "Temp Constraints";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(357, 9);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(88, 13);
            this.label60.TabIndex = 114;
            this.label60.Text = "Temp to TEC Cal";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(202, 9);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(97, 13);
            this.label59.TabIndex = 113;
            this.label59.Text = "Therm to Temp Cal";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(48, 9);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(76, 13);
            this.label58.TabIndex = 112;
            this.label58.Text = "WL Calibration";
            // 
            // textBoxCalCoef0
            // 
            this.textBoxCalCoef0.Location = new System.Drawing.Point(51, 25);
            this.textBoxCalCoef0.MaxLength = 16;
            this.textBoxCalCoef0.Name = "textBoxCalCoef0";
            this.textBoxCalCoef0.Size = new System.Drawing.Size(100, 20);
            this.textBoxCalCoef0.TabIndex = 101;
            this.textBoxCalCoef0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxCalCoef0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.float_validate);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 85;
            this.label3.Text = "Coef 0";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // textBoxCalCoef1
            // 
            this.textBoxCalCoef1.Location = new System.Drawing.Point(51, 51);
            this.textBoxCalCoef1.MaxLength = 16;
            this.textBoxCalCoef1.Name = "textBoxCalCoef1";
            this.textBoxCalCoef1.Size = new System.Drawing.Size(100, 20);
            this.textBoxCalCoef1.TabIndex = 102;
            this.textBoxCalCoef1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxCalCoef1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.float_validate);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 87;
            this.label4.Text = "Coef 1";
            // 
            // textBoxCalCoef2
            // 
            this.textBoxCalCoef2.Location = new System.Drawing.Point(51, 77);
            this.textBoxCalCoef2.MaxLength = 16;
            this.textBoxCalCoef2.Name = "textBoxCalCoef2";
            this.textBoxCalCoef2.Size = new System.Drawing.Size(100, 20);
            this.textBoxCalCoef2.TabIndex = 103;
            this.textBoxCalCoef2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxCalCoef2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.float_validate);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 89;
            this.label5.Text = "Coef 2";
            // 
            // textBoxCalCoef3
            // 
            this.textBoxCalCoef3.Location = new System.Drawing.Point(51, 103);
            this.textBoxCalCoef3.MaxLength = 16;
            this.textBoxCalCoef3.Name = "textBoxCalCoef3";
            this.textBoxCalCoef3.Size = new System.Drawing.Size(100, 20);
            this.textBoxCalCoef3.TabIndex = 104;
            this.textBoxCalCoef3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxCalCoef3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.float_validate);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 106);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 13);
            this.label6.TabIndex = 91;
            this.label6.Text = "Coef 3";
            // 
            // textBoxAdcCoef0
            // 
            this.textBoxAdcCoef0.Location = new System.Drawing.Point(203, 25);
            this.textBoxAdcCoef0.MaxLength = 16;
            this.textBoxAdcCoef0.Name = "textBoxAdcCoef0";
            this.textBoxAdcCoef0.Size = new System.Drawing.Size(100, 20);
            this.textBoxAdcCoef0.TabIndex = 105;
            this.textBoxAdcCoef0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxAdcCoef0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.float_validate);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(159, 28);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(38, 13);
            this.label12.TabIndex = 103;
            this.label12.Text = "Coef 0";
            this.label12.Click += new System.EventHandler(this.label12_Click);
            // 
            // textBoxAdcCoef1
            // 
            this.textBoxAdcCoef1.Location = new System.Drawing.Point(203, 51);
            this.textBoxAdcCoef1.MaxLength = 16;
            this.textBoxAdcCoef1.Name = "textBoxAdcCoef1";
            this.textBoxAdcCoef1.Size = new System.Drawing.Size(100, 20);
            this.textBoxAdcCoef1.TabIndex = 106;
            this.textBoxAdcCoef1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxAdcCoef1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.float_validate);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(159, 53);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 13);
            this.label13.TabIndex = 105;
            this.label13.Text = "Coef 1";
            this.label13.Click += new System.EventHandler(this.label13_Click);
            // 
            // textBoxAdcCoef2
            // 
            this.textBoxAdcCoef2.Location = new System.Drawing.Point(203, 77);
            this.textBoxAdcCoef2.MaxLength = 16;
            this.textBoxAdcCoef2.Name = "textBoxAdcCoef2";
            this.textBoxAdcCoef2.Size = new System.Drawing.Size(100, 20);
            this.textBoxAdcCoef2.TabIndex = 107;
            this.textBoxAdcCoef2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxAdcCoef2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.float_validate);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(159, 79);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(38, 13);
            this.label14.TabIndex = 107;
            this.label14.Text = "Coef 2";
            this.label14.Click += new System.EventHandler(this.label14_Click);
            // 
            // textBoxTecCoef0
            // 
            this.textBoxTecCoef0.Location = new System.Drawing.Point(358, 25);
            this.textBoxTecCoef0.MaxLength = 16;
            this.textBoxTecCoef0.Name = "textBoxTecCoef0";
            this.textBoxTecCoef0.Size = new System.Drawing.Size(100, 20);
            this.textBoxTecCoef0.TabIndex = 110;
            this.textBoxTecCoef0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTecCoef0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.float_validate);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(314, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 93;
            this.label7.Text = "Coef 0";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // textBoxTecCoef1
            // 
            this.textBoxTecCoef1.Location = new System.Drawing.Point(358, 51);
            this.textBoxTecCoef1.MaxLength = 16;
            this.textBoxTecCoef1.Name = "textBoxTecCoef1";
            this.textBoxTecCoef1.Size = new System.Drawing.Size(100, 20);
            this.textBoxTecCoef1.TabIndex = 111;
            this.textBoxTecCoef1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTecCoef1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.float_validate);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(314, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 13);
            this.label8.TabIndex = 95;
            this.label8.Text = "Coef 1";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // textBoxTecCoef2
            // 
            this.textBoxTecCoef2.Location = new System.Drawing.Point(358, 77);
            this.textBoxTecCoef2.MaxLength = 16;
            this.textBoxTecCoef2.Name = "textBoxTecCoef2";
            this.textBoxTecCoef2.Size = new System.Drawing.Size(100, 20);
            this.textBoxTecCoef2.TabIndex = 112;
            this.textBoxTecCoef2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTecCoef2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.float_validate);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(323, 167);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 13);
            this.label16.TabIndex = 111;
            this.label16.Text = "Beta";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(314, 81);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 97;
            this.label9.Text = "Coef 2";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // textBoxBeta
            // 
            this.textBoxBeta.Location = new System.Drawing.Point(358, 164);
            this.textBoxBeta.MaxLength = 16;
            this.textBoxBeta.Name = "textBoxBeta";
            this.textBoxBeta.Size = new System.Drawing.Size(100, 20);
            this.textBoxBeta.TabIndex = 114;
            this.textBoxBeta.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxBeta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.int_validate);
            // 
            // textBoxTmax
            // 
            this.textBoxTmax.Location = new System.Drawing.Point(203, 138);
            this.textBoxTmax.MaxLength = 16;
            this.textBoxTmax.Name = "textBoxTmax";
            this.textBoxTmax.Size = new System.Drawing.Size(100, 20);
            this.textBoxTmax.TabIndex = 108;
            this.textBoxTmax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTmax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.int_validate);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(319, 141);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(33, 13);
            this.label15.TabIndex = 109;
            this.label15.Text = "R298";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(164, 140);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 13);
            this.label10.TabIndex = 99;
            this.label10.Text = "Tmax";
            // 
            // textBoxR298
            // 
            this.textBoxR298.Location = new System.Drawing.Point(358, 138);
            this.textBoxR298.MaxLength = 16;
            this.textBoxR298.Name = "textBoxR298";
            this.textBoxR298.Size = new System.Drawing.Size(100, 20);
            this.textBoxR298.TabIndex = 113;
            this.textBoxR298.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxR298.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.int_validate);
            // 
            // textBoxTmin
            // 
            this.textBoxTmin.Location = new System.Drawing.Point(203, 164);
            this.textBoxTmin.MaxLength = 16;
            this.textBoxTmin.Name = "textBoxTmin";
            this.textBoxTmin.Size = new System.Drawing.Size(100, 20);
            this.textBoxTmin.TabIndex = 109;
            this.textBoxTmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTmin.TextChanged += new System.EventHandler(this.textBoxTmin_TextChanged);
            this.textBoxTmin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.int_validate);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(167, 166);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 13);
            this.label11.TabIndex = 101;
            this.label11.Text = "Tmin";
            // 
            // tabPageDetector
            // 
            this.tabPageDetector.Controls.Add(this.label64);
            this.tabPageDetector.Controls.Add(this.label55);
            this.tabPageDetector.Controls.Add(this.textBoxVertROIStart3);
            this.tabPageDetector.Controls.Add(this.label56);
            this.tabPageDetector.Controls.Add(this.textBoxVertROIEnd3);
            this.tabPageDetector.Controls.Add(this.label57);
            this.tabPageDetector.Controls.Add(this.label52);
            this.tabPageDetector.Controls.Add(this.textBoxVertROIStart2);
            this.tabPageDetector.Controls.Add(this.label53);
            this.tabPageDetector.Controls.Add(this.textBoxVertROIEnd2);
            this.tabPageDetector.Controls.Add(this.label54);
            this.tabPageDetector.Controls.Add(this.label49);
            this.tabPageDetector.Controls.Add(this.textBoxVertROIStart1);
            this.tabPageDetector.Controls.Add(this.label50);
            this.tabPageDetector.Controls.Add(this.textBoxVertROIEnd1);
            this.tabPageDetector.Controls.Add(this.label51);
            this.tabPageDetector.Controls.Add(this.label46);
            this.tabPageDetector.Controls.Add(this.textBoxActualWide);
            this.tabPageDetector.Controls.Add(this.label45);
            this.tabPageDetector.Controls.Add(this.textBoxHorizROIStart);
            this.tabPageDetector.Controls.Add(this.label47);
            this.tabPageDetector.Controls.Add(this.label44);
            this.tabPageDetector.Controls.Add(this.label43);
            this.tabPageDetector.Controls.Add(this.textBoxHorizROIEnd);
            this.tabPageDetector.Controls.Add(this.textBoxDetector);
            this.tabPageDetector.Controls.Add(this.label20);
            this.tabPageDetector.Controls.Add(this.label48);
            this.tabPageDetector.Controls.Add(this.textBoxPixelWidth);
            this.tabPageDetector.Controls.Add(this.label22);
            this.tabPageDetector.Controls.Add(this.textBoxPixelHeight);
            this.tabPageDetector.Controls.Add(this.label23);
            this.tabPageDetector.Controls.Add(this.label21);
            this.tabPageDetector.Controls.Add(this.textBoxMinIntTime);
            this.tabPageDetector.Controls.Add(this.label24);
            this.tabPageDetector.Controls.Add(this.textBoxMaxIntTime);
            this.tabPageDetector.Location = new System.Drawing.Point(4, 22);
            this.tabPageDetector.Name = "tabPageDetector";
            this.tabPageDetector.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDetector.Size = new System.Drawing.Size(648, 222);
            this.tabPageDetector.TabIndex = 1;
            this.tabPageDetector.Text = "Detector";
            this.tabPageDetector.UseVisualStyleBackColor = true;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(60, 61);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(112, 13);
            this.label64.TabIndex = 192;
            this.label64.Text = "Integration Time Limits";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(425, 150);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(73, 13);
            this.label55.TabIndex = 191;
            this.label55.Text = "Vertical ROI 3";
            // 
            // textBoxVertROIStart3
            // 
            this.textBoxVertROIStart3.Location = new System.Drawing.Point(428, 166);
            this.textBoxVertROIStart3.MaxLength = 16;
            this.textBoxVertROIStart3.Name = "textBoxVertROIStart3";
            this.textBoxVertROIStart3.Size = new System.Drawing.Size(100, 20);
            this.textBoxVertROIStart3.TabIndex = 213;
            this.textBoxVertROIStart3.Text = "0";
            this.textBoxVertROIStart3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(393, 169);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(29, 13);
            this.label56.TabIndex = 189;
            this.label56.Text = "Start";
            // 
            // textBoxVertROIEnd3
            // 
            this.textBoxVertROIEnd3.Location = new System.Drawing.Point(428, 192);
            this.textBoxVertROIEnd3.MaxLength = 16;
            this.textBoxVertROIEnd3.Name = "textBoxVertROIEnd3";
            this.textBoxVertROIEnd3.Size = new System.Drawing.Size(100, 20);
            this.textBoxVertROIEnd3.TabIndex = 214;
            this.textBoxVertROIEnd3.Text = "64";
            this.textBoxVertROIEnd3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(396, 195);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(26, 13);
            this.label57.TabIndex = 190;
            this.label57.Text = "End";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(425, 79);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(73, 13);
            this.label52.TabIndex = 186;
            this.label52.Text = "Vertical ROI 2";
            // 
            // textBoxVertROIStart2
            // 
            this.textBoxVertROIStart2.Location = new System.Drawing.Point(428, 95);
            this.textBoxVertROIStart2.MaxLength = 16;
            this.textBoxVertROIStart2.Name = "textBoxVertROIStart2";
            this.textBoxVertROIStart2.Size = new System.Drawing.Size(100, 20);
            this.textBoxVertROIStart2.TabIndex = 211;
            this.textBoxVertROIStart2.Text = "0";
            this.textBoxVertROIStart2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(393, 98);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(29, 13);
            this.label53.TabIndex = 184;
            this.label53.Text = "Start";
            // 
            // textBoxVertROIEnd2
            // 
            this.textBoxVertROIEnd2.Location = new System.Drawing.Point(428, 121);
            this.textBoxVertROIEnd2.MaxLength = 16;
            this.textBoxVertROIEnd2.Name = "textBoxVertROIEnd2";
            this.textBoxVertROIEnd2.Size = new System.Drawing.Size(100, 20);
            this.textBoxVertROIEnd2.TabIndex = 212;
            this.textBoxVertROIEnd2.Text = "64";
            this.textBoxVertROIEnd2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(396, 124);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(26, 13);
            this.label54.TabIndex = 185;
            this.label54.Text = "End";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(425, 12);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(73, 13);
            this.label49.TabIndex = 181;
            this.label49.Text = "Vertical ROI 1";
            // 
            // textBoxVertROIStart1
            // 
            this.textBoxVertROIStart1.Location = new System.Drawing.Point(428, 28);
            this.textBoxVertROIStart1.MaxLength = 16;
            this.textBoxVertROIStart1.Name = "textBoxVertROIStart1";
            this.textBoxVertROIStart1.Size = new System.Drawing.Size(100, 20);
            this.textBoxVertROIStart1.TabIndex = 209;
            this.textBoxVertROIStart1.Text = "0";
            this.textBoxVertROIStart1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(393, 31);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(29, 13);
            this.label50.TabIndex = 179;
            this.label50.Text = "Start";
            // 
            // textBoxVertROIEnd1
            // 
            this.textBoxVertROIEnd1.Location = new System.Drawing.Point(428, 54);
            this.textBoxVertROIEnd1.MaxLength = 16;
            this.textBoxVertROIEnd1.Name = "textBoxVertROIEnd1";
            this.textBoxVertROIEnd1.Size = new System.Drawing.Size(100, 20);
            this.textBoxVertROIEnd1.TabIndex = 210;
            this.textBoxVertROIEnd1.Text = "64";
            this.textBoxVertROIEnd1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(396, 57);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(26, 13);
            this.label51.TabIndex = 180;
            this.label51.Text = "End";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(266, 150);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(76, 13);
            this.label46.TabIndex = 176;
            this.label46.Text = "Horizontal ROI";
            // 
            // textBoxActualWide
            // 
            this.textBoxActualWide.Location = new System.Drawing.Point(269, 98);
            this.textBoxActualWide.MaxLength = 16;
            this.textBoxActualWide.Name = "textBoxActualWide";
            this.textBoxActualWide.Size = new System.Drawing.Size(100, 20);
            this.textBoxActualWide.TabIndex = 206;
            this.textBoxActualWide.Text = "1044";
            this.textBoxActualWide.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(209, 101);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(54, 13);
            this.label45.TabIndex = 171;
            this.label45.Text = "Horizontal";
            // 
            // textBoxHorizROIStart
            // 
            this.textBoxHorizROIStart.Location = new System.Drawing.Point(269, 166);
            this.textBoxHorizROIStart.MaxLength = 16;
            this.textBoxHorizROIStart.Name = "textBoxHorizROIStart";
            this.textBoxHorizROIStart.Size = new System.Drawing.Size(100, 20);
            this.textBoxHorizROIStart.TabIndex = 207;
            this.textBoxHorizROIStart.Text = "0";
            this.textBoxHorizROIStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(234, 169);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(29, 13);
            this.label47.TabIndex = 174;
            this.label47.Text = "Start";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(266, 82);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(87, 13);
            this.label44.TabIndex = 129;
            this.label44.Text = "Actual Pixel Area";
            this.label44.Click += new System.EventHandler(this.label44_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(266, 12);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(87, 13);
            this.label43.TabIndex = 128;
            this.label43.Text = "Active Pixel Area";
            // 
            // textBoxHorizROIEnd
            // 
            this.textBoxHorizROIEnd.Location = new System.Drawing.Point(269, 192);
            this.textBoxHorizROIEnd.MaxLength = 16;
            this.textBoxHorizROIEnd.Name = "textBoxHorizROIEnd";
            this.textBoxHorizROIEnd.Size = new System.Drawing.Size(100, 20);
            this.textBoxHorizROIEnd.TabIndex = 208;
            this.textBoxHorizROIEnd.Text = "1024";
            this.textBoxHorizROIEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxDetector
            // 
            this.textBoxDetector.Location = new System.Drawing.Point(63, 28);
            this.textBoxDetector.MaxLength = 16;
            this.textBoxDetector.Name = "textBoxDetector";
            this.textBoxDetector.Size = new System.Drawing.Size(100, 20);
            this.textBoxDetector.TabIndex = 201;
            this.textBoxDetector.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxDetector.TextChanged += new System.EventHandler(this.textBoxDetector_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(9, 31);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(48, 13);
            this.label20.TabIndex = 119;
            this.label20.Text = "Detector";
            this.label20.Click += new System.EventHandler(this.label20_Click);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(237, 195);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(26, 13);
            this.label48.TabIndex = 175;
            this.label48.Text = "End";
            // 
            // textBoxPixelWidth
            // 
            this.textBoxPixelWidth.Location = new System.Drawing.Point(269, 28);
            this.textBoxPixelWidth.MaxLength = 16;
            this.textBoxPixelWidth.Name = "textBoxPixelWidth";
            this.textBoxPixelWidth.Size = new System.Drawing.Size(100, 20);
            this.textBoxPixelWidth.TabIndex = 204;
            this.textBoxPixelWidth.Text = "1024";
            this.textBoxPixelWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxPixelWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.int_validate);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(209, 31);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(54, 13);
            this.label22.TabIndex = 121;
            this.label22.Text = "Horizontal";
            // 
            // textBoxPixelHeight
            // 
            this.textBoxPixelHeight.Location = new System.Drawing.Point(269, 54);
            this.textBoxPixelHeight.MaxLength = 16;
            this.textBoxPixelHeight.Name = "textBoxPixelHeight";
            this.textBoxPixelHeight.Size = new System.Drawing.Size(100, 20);
            this.textBoxPixelHeight.TabIndex = 205;
            this.textBoxPixelHeight.Text = "64";
            this.textBoxPixelHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxPixelHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.int_validate);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(30, 108);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(27, 13);
            this.label23.TabIndex = 127;
            this.label23.Text = "Max";
            this.label23.Click += new System.EventHandler(this.label23_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(221, 57);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(42, 13);
            this.label21.TabIndex = 123;
            this.label21.Text = "Vertical";
            this.label21.Click += new System.EventHandler(this.label21_Click);
            // 
            // textBoxMinIntTime
            // 
            this.textBoxMinIntTime.Location = new System.Drawing.Point(63, 79);
            this.textBoxMinIntTime.MaxLength = 16;
            this.textBoxMinIntTime.Name = "textBoxMinIntTime";
            this.textBoxMinIntTime.Size = new System.Drawing.Size(100, 20);
            this.textBoxMinIntTime.TabIndex = 202;
            this.textBoxMinIntTime.Text = "1";
            this.textBoxMinIntTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxMinIntTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.int_validate);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(33, 82);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(24, 13);
            this.label24.TabIndex = 125;
            this.label24.Text = "Min";
            // 
            // textBoxMaxIntTime
            // 
            this.textBoxMaxIntTime.Location = new System.Drawing.Point(63, 105);
            this.textBoxMaxIntTime.MaxLength = 16;
            this.textBoxMaxIntTime.Name = "textBoxMaxIntTime";
            this.textBoxMaxIntTime.Size = new System.Drawing.Size(100, 20);
            this.textBoxMaxIntTime.TabIndex = 203;
            this.textBoxMaxIntTime.Text = "60000";
            this.textBoxMaxIntTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxMaxIntTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.int_validate);
            // 
            // tabPageBadPixels
            // 
            this.tabPageBadPixels.Controls.Add(this.label27);
            this.tabPageBadPixels.Controls.Add(this.textBoxBadPixel1);
            this.tabPageBadPixels.Controls.Add(this.label28);
            this.tabPageBadPixels.Controls.Add(this.label25);
            this.tabPageBadPixels.Controls.Add(this.textBoxBadPixel2);
            this.tabPageBadPixels.Controls.Add(this.textBoxBadPixel15);
            this.tabPageBadPixels.Controls.Add(this.label29);
            this.tabPageBadPixels.Controls.Add(this.label38);
            this.tabPageBadPixels.Controls.Add(this.textBoxBadPixel3);
            this.tabPageBadPixels.Controls.Add(this.textBoxBadPixel14);
            this.tabPageBadPixels.Controls.Add(this.label30);
            this.tabPageBadPixels.Controls.Add(this.label39);
            this.tabPageBadPixels.Controls.Add(this.textBoxBadPixel4);
            this.tabPageBadPixels.Controls.Add(this.textBoxBadPixel13);
            this.tabPageBadPixels.Controls.Add(this.label31);
            this.tabPageBadPixels.Controls.Add(this.label40);
            this.tabPageBadPixels.Controls.Add(this.textBoxBadPixel5);
            this.tabPageBadPixels.Controls.Add(this.textBoxBadPixel12);
            this.tabPageBadPixels.Controls.Add(this.label32);
            this.tabPageBadPixels.Controls.Add(this.label41);
            this.tabPageBadPixels.Controls.Add(this.textBoxBadPixel6);
            this.tabPageBadPixels.Controls.Add(this.textBoxBadPixel11);
            this.tabPageBadPixels.Controls.Add(this.label33);
            this.tabPageBadPixels.Controls.Add(this.label37);
            this.tabPageBadPixels.Controls.Add(this.textBoxBadPixel7);
            this.tabPageBadPixels.Controls.Add(this.textBoxBadPixel10);
            this.tabPageBadPixels.Controls.Add(this.label34);
            this.tabPageBadPixels.Controls.Add(this.label36);
            this.tabPageBadPixels.Controls.Add(this.textBoxBadPixel8);
            this.tabPageBadPixels.Controls.Add(this.textBoxBadPixel9);
            this.tabPageBadPixels.Controls.Add(this.label35);
            this.tabPageBadPixels.Location = new System.Drawing.Point(4, 22);
            this.tabPageBadPixels.Name = "tabPageBadPixels";
            this.tabPageBadPixels.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBadPixels.Size = new System.Drawing.Size(648, 222);
            this.tabPageBadPixels.TabIndex = 2;
            this.tabPageBadPixels.Text = "Defective Pixels";
            this.tabPageBadPixels.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(34, 172);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(232, 13);
            this.label27.TabIndex = 167;
            this.label27.Text = "Enter a value of -1 to indicate N/A or Not Used.";
            // 
            // textBoxBadPixel1
            // 
            this.textBoxBadPixel1.Location = new System.Drawing.Point(37, 15);
            this.textBoxBadPixel1.MaxLength = 4;
            this.textBoxBadPixel1.Name = "textBoxBadPixel1";
            this.textBoxBadPixel1.Size = new System.Drawing.Size(100, 20);
            this.textBoxBadPixel1.TabIndex = 301;
            this.textBoxBadPixel1.Text = "-1";
            this.textBoxBadPixel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(18, 18);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(13, 13);
            this.label28.TabIndex = 138;
            this.label28.Text = "1";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(272, 121);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(19, 13);
            this.label25.TabIndex = 166;
            this.label25.Text = "15";
            // 
            // textBoxBadPixel2
            // 
            this.textBoxBadPixel2.Location = new System.Drawing.Point(37, 41);
            this.textBoxBadPixel2.MaxLength = 4;
            this.textBoxBadPixel2.Name = "textBoxBadPixel2";
            this.textBoxBadPixel2.Size = new System.Drawing.Size(100, 20);
            this.textBoxBadPixel2.TabIndex = 302;
            this.textBoxBadPixel2.Text = "-1";
            this.textBoxBadPixel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxBadPixel15
            // 
            this.textBoxBadPixel15.Location = new System.Drawing.Point(297, 119);
            this.textBoxBadPixel15.MaxLength = 4;
            this.textBoxBadPixel15.Name = "textBoxBadPixel15";
            this.textBoxBadPixel15.Size = new System.Drawing.Size(100, 20);
            this.textBoxBadPixel15.TabIndex = 315;
            this.textBoxBadPixel15.Text = "-1";
            this.textBoxBadPixel15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(18, 44);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(13, 13);
            this.label29.TabIndex = 140;
            this.label29.Text = "2";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(272, 96);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(19, 13);
            this.label38.TabIndex = 164;
            this.label38.Text = "14";
            // 
            // textBoxBadPixel3
            // 
            this.textBoxBadPixel3.Location = new System.Drawing.Point(37, 67);
            this.textBoxBadPixel3.MaxLength = 4;
            this.textBoxBadPixel3.Name = "textBoxBadPixel3";
            this.textBoxBadPixel3.Size = new System.Drawing.Size(100, 20);
            this.textBoxBadPixel3.TabIndex = 303;
            this.textBoxBadPixel3.Text = "-1";
            this.textBoxBadPixel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxBadPixel14
            // 
            this.textBoxBadPixel14.Location = new System.Drawing.Point(297, 93);
            this.textBoxBadPixel14.MaxLength = 4;
            this.textBoxBadPixel14.Name = "textBoxBadPixel14";
            this.textBoxBadPixel14.Size = new System.Drawing.Size(100, 20);
            this.textBoxBadPixel14.TabIndex = 314;
            this.textBoxBadPixel14.Text = "-1";
            this.textBoxBadPixel14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(18, 70);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(13, 13);
            this.label30.TabIndex = 142;
            this.label30.Text = "3";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(272, 70);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(19, 13);
            this.label39.TabIndex = 162;
            this.label39.Text = "13";
            // 
            // textBoxBadPixel4
            // 
            this.textBoxBadPixel4.Location = new System.Drawing.Point(37, 93);
            this.textBoxBadPixel4.MaxLength = 4;
            this.textBoxBadPixel4.Name = "textBoxBadPixel4";
            this.textBoxBadPixel4.Size = new System.Drawing.Size(100, 20);
            this.textBoxBadPixel4.TabIndex = 304;
            this.textBoxBadPixel4.Text = "-1";
            this.textBoxBadPixel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxBadPixel13
            // 
            this.textBoxBadPixel13.Location = new System.Drawing.Point(297, 67);
            this.textBoxBadPixel13.MaxLength = 4;
            this.textBoxBadPixel13.Name = "textBoxBadPixel13";
            this.textBoxBadPixel13.Size = new System.Drawing.Size(100, 20);
            this.textBoxBadPixel13.TabIndex = 313;
            this.textBoxBadPixel13.Text = "-1";
            this.textBoxBadPixel13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(18, 96);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(13, 13);
            this.label31.TabIndex = 144;
            this.label31.Text = "4";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(272, 44);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(19, 13);
            this.label40.TabIndex = 160;
            this.label40.Text = "12";
            // 
            // textBoxBadPixel5
            // 
            this.textBoxBadPixel5.Location = new System.Drawing.Point(37, 119);
            this.textBoxBadPixel5.MaxLength = 4;
            this.textBoxBadPixel5.Name = "textBoxBadPixel5";
            this.textBoxBadPixel5.Size = new System.Drawing.Size(100, 20);
            this.textBoxBadPixel5.TabIndex = 305;
            this.textBoxBadPixel5.Text = "-1";
            this.textBoxBadPixel5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxBadPixel12
            // 
            this.textBoxBadPixel12.Location = new System.Drawing.Point(297, 41);
            this.textBoxBadPixel12.MaxLength = 4;
            this.textBoxBadPixel12.Name = "textBoxBadPixel12";
            this.textBoxBadPixel12.Size = new System.Drawing.Size(100, 20);
            this.textBoxBadPixel12.TabIndex = 312;
            this.textBoxBadPixel12.Text = "-1";
            this.textBoxBadPixel12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(18, 122);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(13, 13);
            this.label32.TabIndex = 146;
            this.label32.Text = "5";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(272, 18);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(19, 13);
            this.label41.TabIndex = 158;
            this.label41.Text = "11";
            // 
            // textBoxBadPixel6
            // 
            this.textBoxBadPixel6.Location = new System.Drawing.Point(168, 15);
            this.textBoxBadPixel6.MaxLength = 4;
            this.textBoxBadPixel6.Name = "textBoxBadPixel6";
            this.textBoxBadPixel6.Size = new System.Drawing.Size(100, 20);
            this.textBoxBadPixel6.TabIndex = 306;
            this.textBoxBadPixel6.Text = "-1";
            this.textBoxBadPixel6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxBadPixel11
            // 
            this.textBoxBadPixel11.Location = new System.Drawing.Point(297, 15);
            this.textBoxBadPixel11.MaxLength = 4;
            this.textBoxBadPixel11.Name = "textBoxBadPixel11";
            this.textBoxBadPixel11.Size = new System.Drawing.Size(100, 20);
            this.textBoxBadPixel11.TabIndex = 311;
            this.textBoxBadPixel11.Text = "-1";
            this.textBoxBadPixel11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(149, 18);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(13, 13);
            this.label33.TabIndex = 148;
            this.label33.Text = "6";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(143, 122);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(19, 13);
            this.label37.TabIndex = 156;
            this.label37.Text = "10";
            // 
            // textBoxBadPixel7
            // 
            this.textBoxBadPixel7.Location = new System.Drawing.Point(168, 41);
            this.textBoxBadPixel7.MaxLength = 4;
            this.textBoxBadPixel7.Name = "textBoxBadPixel7";
            this.textBoxBadPixel7.Size = new System.Drawing.Size(100, 20);
            this.textBoxBadPixel7.TabIndex = 307;
            this.textBoxBadPixel7.Text = "-1";
            this.textBoxBadPixel7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxBadPixel10
            // 
            this.textBoxBadPixel10.Location = new System.Drawing.Point(168, 119);
            this.textBoxBadPixel10.MaxLength = 4;
            this.textBoxBadPixel10.Name = "textBoxBadPixel10";
            this.textBoxBadPixel10.Size = new System.Drawing.Size(100, 20);
            this.textBoxBadPixel10.TabIndex = 310;
            this.textBoxBadPixel10.Text = "-1";
            this.textBoxBadPixel10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(149, 44);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(13, 13);
            this.label34.TabIndex = 150;
            this.label34.Text = "7";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(149, 96);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(13, 13);
            this.label36.TabIndex = 154;
            this.label36.Text = "9";
            // 
            // textBoxBadPixel8
            // 
            this.textBoxBadPixel8.Location = new System.Drawing.Point(168, 67);
            this.textBoxBadPixel8.MaxLength = 4;
            this.textBoxBadPixel8.Name = "textBoxBadPixel8";
            this.textBoxBadPixel8.Size = new System.Drawing.Size(100, 20);
            this.textBoxBadPixel8.TabIndex = 308;
            this.textBoxBadPixel8.Text = "-1";
            this.textBoxBadPixel8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxBadPixel9
            // 
            this.textBoxBadPixel9.Location = new System.Drawing.Point(168, 93);
            this.textBoxBadPixel9.MaxLength = 4;
            this.textBoxBadPixel9.Name = "textBoxBadPixel9";
            this.textBoxBadPixel9.Size = new System.Drawing.Size(100, 20);
            this.textBoxBadPixel9.TabIndex = 309;
            this.textBoxBadPixel9.Text = "-1";
            this.textBoxBadPixel9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(149, 70);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(13, 13);
            this.label35.TabIndex = 152;
            this.label35.Text = "8";
            // 
            // tabPageUserString
            // 
            this.tabPageUserString.Controls.Add(this.label65);
            this.tabPageUserString.Controls.Add(this.textBoxUserString);
            this.tabPageUserString.Controls.Add(this.label19);
            this.tabPageUserString.Location = new System.Drawing.Point(4, 22);
            this.tabPageUserString.Name = "tabPageUserString";
            this.tabPageUserString.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUserString.Size = new System.Drawing.Size(648, 222);
            this.tabPageUserString.TabIndex = 3;
            this.tabPageUserString.Text = "User String";
            this.tabPageUserString.UseVisualStyleBackColor = true;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(6, 176);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(136, 13);
            this.label65.TabIndex = 117;
            this.label65.Text = "Maximum length is 63 bytes";
            // 
            // textBoxUserString
            // 
            this.textBoxUserString.Location = new System.Drawing.Point(9, 30);
            this.textBoxUserString.MaxLength = 63;
            this.textBoxUserString.Multiline = true;
            this.textBoxUserString.Name = "textBoxUserString";
            this.textBoxUserString.Size = new System.Drawing.Size(633, 143);
            this.textBoxUserString.TabIndex = 401;
            this.textBoxUserString.Text = "Custom String";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 14);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(164, 13);
            this.label19.TabIndex = 116;
            this.label19.Text = "Custom String (EEPROM Page 4)";
            this.label19.Click += new System.EventHandler(this.label19_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(440, 93);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(53, 13);
            this.label42.TabIndex = 168;
            this.label42.Text = "Excitation";
            // 
            // textBoxExcitation
            // 
            this.textBoxExcitation.Location = new System.Drawing.Point(499, 90);
            this.textBoxExcitation.MaxLength = 16;
            this.textBoxExcitation.Name = "textBoxExcitation";
            this.textBoxExcitation.Size = new System.Drawing.Size(100, 20);
            this.textBoxExcitation.TabIndex = 10;
            this.textBoxExcitation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(449, 67);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(44, 13);
            this.label26.TabIndex = 135;
            this.label26.Text = "Slit Size";
            this.label26.Click += new System.EventHandler(this.label26_Click_1);
            // 
            // textBoxSlitSize
            // 
            this.textBoxSlitSize.Location = new System.Drawing.Point(499, 64);
            this.textBoxSlitSize.MaxLength = 3;
            this.textBoxSlitSize.Name = "textBoxSlitSize";
            this.textBoxSlitSize.Size = new System.Drawing.Size(100, 20);
            this.textBoxSlitSize.TabIndex = 9;
            this.textBoxSlitSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(259, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(37, 13);
            this.label18.TabIndex = 115;
            this.label18.Text = "Cal By";
            // 
            // textBoxCalBy
            // 
            this.textBoxCalBy.Location = new System.Drawing.Point(302, 19);
            this.textBoxCalBy.MaxLength = 3;
            this.textBoxCalBy.Name = "textBoxCalBy";
            this.textBoxCalBy.Size = new System.Drawing.Size(100, 20);
            this.textBoxCalBy.TabIndex = 5;
            this.textBoxCalBy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(445, 21);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(48, 13);
            this.label17.TabIndex = 113;
            this.label17.Text = "Cal Date";
            // 
            // textBoxCalDate
            // 
            this.textBoxCalDate.Location = new System.Drawing.Point(499, 19);
            this.textBoxCalDate.MaxLength = 12;
            this.textBoxCalDate.Name = "textBoxCalDate";
            this.textBoxCalDate.Size = new System.Drawing.Size(100, 20);
            this.textBoxCalDate.TabIndex = 6;
            this.textBoxCalDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkBoxLaser
            // 
            this.checkBoxLaser.AutoSize = true;
            this.checkBoxLaser.Location = new System.Drawing.Point(639, 94);
            this.checkBoxLaser.Name = "checkBoxLaser";
            this.checkBoxLaser.Size = new System.Drawing.Size(52, 17);
            this.checkBoxLaser.TabIndex = 13;
            this.checkBoxLaser.Text = "Laser";
            this.checkBoxLaser.UseVisualStyleBackColor = true;
            this.checkBoxLaser.CheckedChanged += new System.EventHandler(this.checkBoxLaser_CheckedChanged);
            // 
            // buttonDownload
            // 
            this.buttonDownload.Location = new System.Drawing.Point(117, 76);
            this.buttonDownload.Name = "buttonDownload";
            this.buttonDownload.Size = new System.Drawing.Size(113, 23);
            this.buttonDownload.TabIndex = 4;
            this.buttonDownload.Text = "Download CSV";
            this.buttonDownload.UseVisualStyleBackColor = true;
            this.buttonDownload.Click += new System.EventHandler(this.buttonDownload_Click);
            // 
            // buttonGetHorizontalBinningOption
            // 
            this.buttonGetHorizontalBinningOption.Enabled = false;
            this.buttonGetHorizontalBinningOption.Location = new System.Drawing.Point(755, 236);
            this.buttonGetHorizontalBinningOption.Name = "buttonGetHorizontalBinningOption";
            this.buttonGetHorizontalBinningOption.Size = new System.Drawing.Size(81, 23);
            this.buttonGetHorizontalBinningOption.TabIndex = 808;
            this.buttonGetHorizontalBinningOption.Text = "Binning Opt";
            this.buttonGetHorizontalBinningOption.UseVisualStyleBackColor = true;
            this.buttonGetHorizontalBinningOption.Click += new System.EventHandler(this.buttonGetHorizontalBinningOption_Click);
            // 
            // buttonGetActualIntegrationTimeOption
            // 
            this.buttonGetActualIntegrationTimeOption.Enabled = false;
            this.buttonGetActualIntegrationTimeOption.Location = new System.Drawing.Point(755, 207);
            this.buttonGetActualIntegrationTimeOption.Name = "buttonGetActualIntegrationTimeOption";
            this.buttonGetActualIntegrationTimeOption.Size = new System.Drawing.Size(81, 23);
            this.buttonGetActualIntegrationTimeOption.TabIndex = 807;
            this.buttonGetActualIntegrationTimeOption.Text = "Act Int Time";
            this.buttonGetActualIntegrationTimeOption.UseVisualStyleBackColor = true;
            this.buttonGetActualIntegrationTimeOption.Click += new System.EventHandler(this.buttonGetActualIntegrationTimeOption_Click);
            // 
            // buttonGetAreaScanOption
            // 
            this.buttonGetAreaScanOption.Enabled = false;
            this.buttonGetAreaScanOption.Location = new System.Drawing.Point(755, 178);
            this.buttonGetAreaScanOption.Name = "buttonGetAreaScanOption";
            this.buttonGetAreaScanOption.Size = new System.Drawing.Size(81, 23);
            this.buttonGetAreaScanOption.TabIndex = 806;
            this.buttonGetAreaScanOption.Text = "Area Scan";
            this.buttonGetAreaScanOption.UseVisualStyleBackColor = true;
            this.buttonGetAreaScanOption.Click += new System.EventHandler(this.buttonGetAreaScanOption_Click);
            // 
            // buttonGetLaserControlOption
            // 
            this.buttonGetLaserControlOption.Enabled = false;
            this.buttonGetLaserControlOption.Location = new System.Drawing.Point(755, 149);
            this.buttonGetLaserControlOption.Name = "buttonGetLaserControlOption";
            this.buttonGetLaserControlOption.Size = new System.Drawing.Size(81, 23);
            this.buttonGetLaserControlOption.TabIndex = 805;
            this.buttonGetLaserControlOption.Text = "Laser Ctrl Opt";
            this.buttonGetLaserControlOption.UseVisualStyleBackColor = true;
            this.buttonGetLaserControlOption.Click += new System.EventHandler(this.buttonGetLaserControlOption_Click);
            // 
            // buttonGetLaserOption
            // 
            this.buttonGetLaserOption.Enabled = false;
            this.buttonGetLaserOption.Location = new System.Drawing.Point(668, 235);
            this.buttonGetLaserOption.Name = "buttonGetLaserOption";
            this.buttonGetLaserOption.Size = new System.Drawing.Size(81, 23);
            this.buttonGetLaserOption.TabIndex = 803;
            this.buttonGetLaserOption.Text = "Laser Option";
            this.buttonGetLaserOption.UseVisualStyleBackColor = true;
            this.buttonGetLaserOption.Click += new System.EventHandler(this.buttonGetLaserOption_Click);
            // 
            // buttonGetCFSelectOption
            // 
            this.buttonGetCFSelectOption.Enabled = false;
            this.buttonGetCFSelectOption.Location = new System.Drawing.Point(668, 206);
            this.buttonGetCFSelectOption.Name = "buttonGetCFSelectOption";
            this.buttonGetCFSelectOption.Size = new System.Drawing.Size(81, 23);
            this.buttonGetCFSelectOption.TabIndex = 802;
            this.buttonGetCFSelectOption.Text = "CF Select Opt";
            this.buttonGetCFSelectOption.UseVisualStyleBackColor = true;
            this.buttonGetCFSelectOption.Click += new System.EventHandler(this.buttonGetCFSelectOption_Click);
            // 
            // buttonGetDataHeaderOrTag
            // 
            this.buttonGetDataHeaderOrTag.Enabled = false;
            this.buttonGetDataHeaderOrTag.Location = new System.Drawing.Point(668, 178);
            this.buttonGetDataHeaderOrTag.Name = "buttonGetDataHeaderOrTag";
            this.buttonGetDataHeaderOrTag.Size = new System.Drawing.Size(81, 23);
            this.buttonGetDataHeaderOrTag.TabIndex = 801;
            this.buttonGetDataHeaderOrTag.Text = "Data Hdr Tag";
            this.buttonGetDataHeaderOrTag.UseVisualStyleBackColor = true;
            this.buttonGetDataHeaderOrTag.Click += new System.EventHandler(this.buttonGetDataHeaderOrTag_Click);
            // 
            // buttonGetIntegrationTimeResolution
            // 
            this.buttonGetIntegrationTimeResolution.Enabled = false;
            this.buttonGetIntegrationTimeResolution.Location = new System.Drawing.Point(668, 149);
            this.buttonGetIntegrationTimeResolution.Name = "buttonGetIntegrationTimeResolution";
            this.buttonGetIntegrationTimeResolution.Size = new System.Drawing.Size(81, 23);
            this.buttonGetIntegrationTimeResolution.TabIndex = 800;
            this.buttonGetIntegrationTimeResolution.Text = "Int Time Res";
            this.buttonGetIntegrationTimeResolution.UseVisualStyleBackColor = true;
            this.buttonGetIntegrationTimeResolution.Click += new System.EventHandler(this.buttonGetIntegrationTimeResolution_Click);
            // 
            // buttonCheck
            // 
            this.buttonCheck.Enabled = false;
            this.buttonCheck.Location = new System.Drawing.Point(6, 76);
            this.buttonCheck.Name = "buttonCheck";
            this.buttonCheck.Size = new System.Drawing.Size(105, 23);
            this.buttonCheck.TabIndex = 3;
            this.buttonCheck.Text = "Check";
            this.buttonCheck.UseVisualStyleBackColor = true;
            this.buttonCheck.Click += new System.EventHandler(this.buttonCheck_Click);
            // 
            // buttonGetFPGACompOptions
            // 
            this.buttonGetFPGACompOptions.Enabled = false;
            this.buttonGetFPGACompOptions.Location = new System.Drawing.Point(710, 265);
            this.buttonGetFPGACompOptions.Name = "buttonGetFPGACompOptions";
            this.buttonGetFPGACompOptions.Size = new System.Drawing.Size(86, 23);
            this.buttonGetFPGACompOptions.TabIndex = 804;
            this.buttonGetFPGACompOptions.Text = "FPGA Options";
            this.buttonGetFPGACompOptions.UseVisualStyleBackColor = true;
            this.buttonGetFPGACompOptions.Click += new System.EventHandler(this.buttonGetFPGACompOptions_Click);
            // 
            // buttonSelectModel
            // 
            this.buttonSelectModel.Location = new System.Drawing.Point(6, 20);
            this.buttonSelectModel.Name = "buttonSelectModel";
            this.buttonSelectModel.Size = new System.Drawing.Size(224, 23);
            this.buttonSelectModel.TabIndex = 0;
            this.buttonSelectModel.Text = "Select Model";
            this.buttonSelectModel.UseVisualStyleBackColor = true;
            this.buttonSelectModel.Click += new System.EventHandler(this.buttonSelectModel_Click);
            // 
            // checkBoxBattery
            // 
            this.checkBoxBattery.AutoSize = true;
            this.checkBoxBattery.Location = new System.Drawing.Point(639, 71);
            this.checkBoxBattery.Name = "checkBoxBattery";
            this.checkBoxBattery.Size = new System.Drawing.Size(59, 17);
            this.checkBoxBattery.TabIndex = 12;
            this.checkBoxBattery.Text = "Battery";
            this.checkBoxBattery.UseVisualStyleBackColor = true;
            this.checkBoxBattery.CheckedChanged += new System.EventHandler(this.checkBoxBattery_CheckedChanged);
            // 
            // checkBoxCooling
            // 
            this.checkBoxCooling.AutoSize = true;
            this.checkBoxCooling.Location = new System.Drawing.Point(639, 48);
            this.checkBoxCooling.Name = "checkBoxCooling";
            this.checkBoxCooling.Size = new System.Drawing.Size(61, 17);
            this.checkBoxCooling.TabIndex = 11;
            this.checkBoxCooling.Text = "Cooling";
            this.checkBoxCooling.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(263, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 67;
            this.label1.Text = "Serial";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // textBoxSerialNumber
            // 
            this.textBoxSerialNumber.Location = new System.Drawing.Point(302, 92);
            this.textBoxSerialNumber.MaxLength = 16;
            this.textBoxSerialNumber.Name = "textBoxSerialNumber";
            this.textBoxSerialNumber.Size = new System.Drawing.Size(100, 20);
            this.textBoxSerialNumber.TabIndex = 8;
            this.textBoxSerialNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxSerialNumber.TextChanged += new System.EventHandler(this.textBoxSerialNumber_TextChanged);
            // 
            // labelModel
            // 
            this.labelModel.AutoSize = true;
            this.labelModel.Location = new System.Drawing.Point(260, 70);
            this.labelModel.Name = "labelModel";
            this.labelModel.Size = new System.Drawing.Size(36, 13);
            this.labelModel.TabIndex = 65;
            this.labelModel.Text = "Model";
            // 
            // buttonSetModelInformation
            // 
            this.buttonSetModelInformation.Enabled = false;
            this.buttonSetModelInformation.Location = new System.Drawing.Point(117, 48);
            this.buttonSetModelInformation.Name = "buttonSetModelInformation";
            this.buttonSetModelInformation.Size = new System.Drawing.Size(113, 23);
            this.buttonSetModelInformation.TabIndex = 2;
            this.buttonSetModelInformation.Text = "Set";
            this.buttonSetModelInformation.UseVisualStyleBackColor = true;
            this.buttonSetModelInformation.Click += new System.EventHandler(this.buttonSetModelInformation_Click);
            // 
            // textBoxModelNumber
            // 
            this.textBoxModelNumber.Location = new System.Drawing.Point(302, 66);
            this.textBoxModelNumber.MaxLength = 16;
            this.textBoxModelNumber.Name = "textBoxModelNumber";
            this.textBoxModelNumber.Size = new System.Drawing.Size(100, 20);
            this.textBoxModelNumber.TabIndex = 7;
            this.textBoxModelNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonGetModelInformation
            // 
            this.buttonGetModelInformation.Enabled = false;
            this.buttonGetModelInformation.Location = new System.Drawing.Point(6, 48);
            this.buttonGetModelInformation.Name = "buttonGetModelInformation";
            this.buttonGetModelInformation.Size = new System.Drawing.Size(105, 23);
            this.buttonGetModelInformation.TabIndex = 1;
            this.buttonGetModelInformation.Text = "Get";
            this.buttonGetModelInformation.UseVisualStyleBackColor = true;
            this.buttonGetModelInformation.Click += new System.EventHandler(this.buttonGetModelInformation_Click);
            // 
            // textBox
            // 
            this.textBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox.BackColor = System.Drawing.SystemColors.Menu;
            this.textBox.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox.Location = new System.Drawing.Point(10, 430);
            this.textBox.Multiline = true;
            this.textBox.Name = "textBox";
            this.textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox.Size = new System.Drawing.Size(846, 108);
            this.textBox.TabIndex = 900;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 414);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 83;
            this.label2.Text = "Output";
            // 
            // ModelConfigurationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 550);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.groupBoxModelInfo);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ModelConfigurationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Belleto Model Configuration";
            this.Load += new System.EventHandler(this.ModelConfigurationForm_Load);
            this.groupBoxModelInfo.ResumeLayout(false);
            this.groupBoxModelInfo.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageCal.ResumeLayout(false);
            this.tabPageCal.PerformLayout();
            this.tabPageDetector.ResumeLayout(false);
            this.tabPageDetector.PerformLayout();
            this.tabPageBadPixels.ResumeLayout(false);
            this.tabPageBadPixels.PerformLayout();
            this.tabPageUserString.ResumeLayout(false);
            this.tabPageUserString.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.GroupBox groupBoxModelInfo;
        private System.Windows.Forms.Button buttonGetHorizontalBinningOption;
        private System.Windows.Forms.Button buttonGetActualIntegrationTimeOption;
        private System.Windows.Forms.Button buttonGetAreaScanOption;
        private System.Windows.Forms.Button buttonGetLaserControlOption;
        private System.Windows.Forms.Button buttonGetLaserOption;
        private System.Windows.Forms.Button buttonGetCFSelectOption;
        private System.Windows.Forms.Button buttonGetDataHeaderOrTag;
        private System.Windows.Forms.Button buttonGetIntegrationTimeResolution;
        private System.Windows.Forms.Button buttonCheck;        
        private System.Windows.Forms.Button buttonGetFPGACompOptions;
        private System.Windows.Forms.Button buttonSelectModel;
        private System.Windows.Forms.CheckBox checkBoxBattery;
        private System.Windows.Forms.CheckBox checkBoxCooling;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxSerialNumber;
        private System.Windows.Forms.Label labelModel;
        private System.Windows.Forms.Button buttonSetModelInformation;
        private System.Windows.Forms.TextBox textBoxModelNumber;
        private System.Windows.Forms.Button buttonGetModelInformation;
        private System.Windows.Forms.TextBox textBox;
        private System.Windows.Forms.Button buttonDownload;       
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBoxCalBy;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBoxCalDate;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBoxBeta;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBoxR298;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBoxAdcCoef2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxAdcCoef1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxAdcCoef0;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxTmin;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxTmax;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxTecCoef2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxTecCoef1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxTecCoef0;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxCalCoef3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxCalCoef2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxCalCoef1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxCalCoef0;
        private System.Windows.Forms.CheckBox checkBoxLaser;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxUserString;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBoxPixelHeight;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBoxPixelWidth;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBoxDetector;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBoxMaxIntTime;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBoxMinIntTime;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBoxSlitSize;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox textBoxBadPixel10;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox textBoxBadPixel9;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox textBoxBadPixel8;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox textBoxBadPixel7;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox textBoxBadPixel6;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox textBoxBadPixel5;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBoxBadPixel4;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox textBoxBadPixel3;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textBoxBadPixel2;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBoxBadPixel1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBoxBadPixel15;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox textBoxBadPixel14;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBoxBadPixel13;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox textBoxBadPixel12;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox textBoxBadPixel11;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox textBoxExcitation;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageCal;
        private System.Windows.Forms.TabPage tabPageDetector;
        private System.Windows.Forms.TabPage tabPageUserString;
        private System.Windows.Forms.TabPage tabPageBadPixels;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox textBoxActualWide;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox textBoxHorizROIStart;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox textBoxHorizROIEnd;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox textBoxVertROIStart3;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox textBoxVertROIEnd3;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox textBoxVertROIStart2;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox textBoxVertROIEnd2;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox textBoxVertROIStart1;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox textBoxVertROIEnd1;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox textBoxLinCoef4;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox textBoxLinCoef3;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox textBoxLinCoef0;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox textBoxLinCoef1;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox textBoxLinCoef2;
        private System.Windows.Forms.Label label69;
    }
}
