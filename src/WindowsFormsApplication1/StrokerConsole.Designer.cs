namespace WindowsFormsApplication1
{
    partial class StrokerConsole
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
            this.buttonDiagnostics = new System.Windows.Forms.Button();
            this.buttonBluetooth = new System.Windows.Forms.Button();
            this.buttonModelConfiguration = new System.Windows.Forms.Button();
            this.buttonErrorReport = new System.Windows.Forms.Button();
            this.textBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // buttonDiagnostics
            // 
            this.buttonDiagnostics.Location = new System.Drawing.Point(10, 10);
            this.buttonDiagnostics.Name = "buttonDiagnostics";
            this.buttonDiagnostics.Size = new System.Drawing.Size(130, 23);
            this.buttonDiagnostics.TabIndex = 0;
            this.buttonDiagnostics.Text = "Diagnostics";
            this.buttonDiagnostics.UseVisualStyleBackColor = true;
            this.buttonDiagnostics.Click += new System.EventHandler(this.buttonDiagnostics_Click);
            // 
            // buttonBluetooth
            // 
            this.buttonBluetooth.Location = new System.Drawing.Point(150, 10);
            this.buttonBluetooth.Name = "buttonBluetooth";
            this.buttonBluetooth.Size = new System.Drawing.Size(130, 23);
            this.buttonBluetooth.TabIndex = 1;
            this.buttonBluetooth.Text = "Bluetooth";
            this.buttonBluetooth.UseVisualStyleBackColor = true;
            this.buttonBluetooth.Click += new System.EventHandler(this.buttonBluetooth_Click);
            // 
            // buttonModelConfiguration
            // 
            this.buttonModelConfiguration.Location = new System.Drawing.Point(290, 10);
            this.buttonModelConfiguration.Name = "buttonModelConfiguration";
            this.buttonModelConfiguration.Size = new System.Drawing.Size(130, 23);
            this.buttonModelConfiguration.TabIndex = 2;
            this.buttonModelConfiguration.Text = "Model Configuration";
            this.buttonModelConfiguration.UseVisualStyleBackColor = true;
            this.buttonModelConfiguration.Click += new System.EventHandler(this.buttonModelConfiguration_Click);
            // 
            // buttonErrorReport
            // 
            this.buttonErrorReport.Location = new System.Drawing.Point(430, 10);
            this.buttonErrorReport.Name = "buttonErrorReport";
            this.buttonErrorReport.Size = new System.Drawing.Size(130, 23);
            this.buttonErrorReport.TabIndex = 3;
            this.buttonErrorReport.Text = "Error Report";
            this.buttonErrorReport.UseVisualStyleBackColor = true;
            this.buttonErrorReport.Click += new System.EventHandler(this.buttonErrorReport_Click);
            // 
            // textBox
            // 
            this.textBox.BackColor = System.Drawing.SystemColors.Menu;
            this.textBox.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox.Location = new System.Drawing.Point(10, 45);
            this.textBox.Multiline = true;
            this.textBox.Name = "textBox";
            this.textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox.Size = new System.Drawing.Size(650, 300);
            this.textBox.TabIndex = 900;
            // 
            // StrokerConsole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 355);
            this.Controls.Add(this.buttonDiagnostics);
            this.Controls.Add(this.buttonBluetooth);
            this.Controls.Add(this.buttonModelConfiguration);
            this.Controls.Add(this.buttonErrorReport);
            this.Controls.Add(this.textBox);
            this.Name = "StrokerConsole";
            this.Text = "Belleto Stroker Console";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonDiagnostics;
        private System.Windows.Forms.Button buttonBluetooth;
        private System.Windows.Forms.Button buttonModelConfiguration;
        private System.Windows.Forms.Button buttonErrorReport;
        private System.Windows.Forms.TextBox textBox;
    }
}
