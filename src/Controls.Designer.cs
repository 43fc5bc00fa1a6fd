namespace Telemetry_GUI
{
    partial class Controls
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Controls));
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.gbVVA = new System.Windows.Forms.GroupBox();
            this.lblAnalog = new System.Windows.Forms.Label();
            this.btnPerm = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.lblAtten = new System.Windows.Forms.Label();
            this.trkAtten = new System.Windows.Forms.TrackBar();
            this.gbEnable = new System.Windows.Forms.GroupBox();
            this.rbUnmute = new System.Windows.Forms.RadioButton();
            this.rbMute = new System.Windows.Forms.RadioButton();
            this.lbPorts = new System.Windows.Forms.ListBox();
            this.btnScanPorts = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.gbTemperature = new System.Windows.Forms.GroupBox();
            this.thermometer1 = new indicators.Thermometer();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tbAlarm = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblConnected = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.lblVdet1Caption = new System.Windows.Forms.Label();
            this.gbVdetect = new System.Windows.Forms.GroupBox();
            this.lblPower_dBm = new System.Windows.Forms.Label();
            this.lblPower_mW = new System.Windows.Forms.Label();
            this.vProgVdet1 = new indicators.VProgress();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.btnQuit = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSimulator = new System.Windows.Forms.Button();
            this.btnBIT = new System.Windows.Forms.Button();
            this.gbVVA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkAtten)).BeginInit();
            this.gbEnable.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbTemperature.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.gbVdetect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // gbVVA
            // 
            this.gbVVA.Controls.Add(this.lblAnalog);
            this.gbVVA.Controls.Add(this.btnPerm);
            this.gbVVA.Controls.Add(this.label4);
            this.gbVVA.Controls.Add(this.lblAtten);
            this.gbVVA.Controls.Add(this.trkAtten);
            this.gbVVA.Location = new System.Drawing.Point(235, 15);
            this.gbVVA.Margin = new System.Windows.Forms.Padding(2);
            this.gbVVA.Name = "gbVVA";
            this.gbVVA.Padding = new System.Windows.Forms.Padding(2);
            this.gbVVA.Size = new System.Drawing.Size(108, 309);
            this.gbVVA.TabIndex = 1;
            this.gbVVA.TabStop = false;
            this.gbVVA.Text = "Attenuator Control";
            // 
            // lblAnalog
            // 
            this.lblAnalog.AutoSize = true;
            this.lblAnalog.Location = new System.Drawing.Point(29, 264);
            this.lblAnalog.Name = "lblAnalog";
            this.lblAnalog.Size = new System.Drawing.Size(51, 13);
            this.lblAnalog.TabIndex = 27;
            this.lblAnalog.Text = "ANALOG";
            this.lblAnalog.Visible = false;
            // 
            // btnPerm
            // 
            this.btnPerm.Location = new System.Drawing.Point(19, 279);
            this.btnPerm.Name = "btnPerm";
            this.btnPerm.Size = new System.Drawing.Size(75, 23);
            this.btnPerm.TabIndex = 26;
            this.btnPerm.Text = "Save";
            this.btnPerm.UseVisualStyleBackColor = true;
            this.btnPerm.Visible = false;
            this.btnPerm.Click += new System.EventHandler(this.btnPerm_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 250);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 13);
            this.label4.TabIndex = 25;
            this.label4.Text = "Attenuation (dB)";
            // 
            // lblAtten
            // 
            this.lblAtten.AutoSize = true;
            this.lblAtten.Location = new System.Drawing.Point(43, 22);
            this.lblAtten.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAtten.Name = "lblAtten";
            this.lblAtten.Size = new System.Drawing.Size(13, 13);
            this.lblAtten.TabIndex = 20;
            this.lblAtten.Text = "0";
            // 
            // trkAtten
            // 
            this.trkAtten.Location = new System.Drawing.Point(32, 40);
            this.trkAtten.Margin = new System.Windows.Forms.Padding(2);
            this.trkAtten.Maximum = 100;
            this.trkAtten.Name = "trkAtten";
            this.trkAtten.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkAtten.Size = new System.Drawing.Size(45, 204);
            this.trkAtten.TabIndex = 19;
            this.trkAtten.Scroll += new System.EventHandler(this.trkAtten_Scroll);
            // 
            // gbEnable
            // 
            this.gbEnable.Controls.Add(this.rbUnmute);
            this.gbEnable.Controls.Add(this.rbMute);
            this.gbEnable.Location = new System.Drawing.Point(359, 15);
            this.gbEnable.Margin = new System.Windows.Forms.Padding(2);
            this.gbEnable.Name = "gbEnable";
            this.gbEnable.Padding = new System.Windows.Forms.Padding(2);
            this.gbEnable.Size = new System.Drawing.Size(151, 67);
            this.gbEnable.TabIndex = 2;
            this.gbEnable.TabStop = false;
            this.gbEnable.Text = "PA Control";
            // 
            // rbUnmute
            // 
            this.rbUnmute.AutoSize = true;
            this.rbUnmute.Location = new System.Drawing.Point(12, 40);
            this.rbUnmute.Margin = new System.Windows.Forms.Padding(2);
            this.rbUnmute.Name = "rbUnmute";
            this.rbUnmute.Size = new System.Drawing.Size(62, 17);
            this.rbUnmute.TabIndex = 8;
            this.rbUnmute.Text = "Unmute";
            this.rbUnmute.UseVisualStyleBackColor = true;
            this.rbUnmute.Click += new System.EventHandler(this.rbUnmute_Click);
            // 
            // rbMute
            // 
            this.rbMute.AutoSize = true;
            this.rbMute.Checked = true;
            this.rbMute.Location = new System.Drawing.Point(12, 20);
            this.rbMute.Margin = new System.Windows.Forms.Padding(2);
            this.rbMute.Name = "rbMute";
            this.rbMute.Size = new System.Drawing.Size(49, 17);
            this.rbMute.TabIndex = 7;
            this.rbMute.TabStop = true;
            this.rbMute.Text = "Mute";
            this.rbMute.UseVisualStyleBackColor = true;
            this.rbMute.Click += new System.EventHandler(this.rbMute_Click);
            // 
            // lbPorts
            // 
            this.lbPorts.FormattingEnabled = true;
            this.lbPorts.Location = new System.Drawing.Point(17, 18);
            this.lbPorts.Margin = new System.Windows.Forms.Padding(2);
            this.lbPorts.Name = "lbPorts";
            this.lbPorts.Size = new System.Drawing.Size(134, 43);
            this.lbPorts.TabIndex = 3;
            this.lbPorts.SelectedIndexChanged += new System.EventHandler(this.lbPorts_SelectedIndexChanged);
            // 
            // btnScanPorts
            // 
            this.btnScanPorts.Location = new System.Drawing.Point(17, 65);
            this.btnScanPorts.Margin = new System.Windows.Forms.Padding(2);
            this.btnScanPorts.Name = "btnScanPorts";
            this.btnScanPorts.Size = new System.Drawing.Size(62, 19);
            this.btnScanPorts.TabIndex = 5;
            this.btnScanPorts.Text = "Scan";
            this.btnScanPorts.UseVisualStyleBackColor = true;
            this.btnScanPorts.Click += new System.EventHandler(this.btnScanPorts_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbPorts);
            this.groupBox1.Controls.Add(this.btnReset);
            this.groupBox1.Controls.Add(this.btnScanPorts);
            this.groupBox1.Location = new System.Drawing.Point(361, 163);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(154, 97);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Serial Ports";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(87, 65);
            this.btnReset.Margin = new System.Windows.Forms.Padding(2);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(62, 19);
            this.btnReset.TabIndex = 5;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // gbTemperature
            // 
            this.gbTemperature.BackColor = System.Drawing.Color.White;
            this.gbTemperature.Controls.Add(this.thermometer1);
            this.gbTemperature.Location = new System.Drawing.Point(5, 15);
            this.gbTemperature.Margin = new System.Windows.Forms.Padding(2);
            this.gbTemperature.Name = "gbTemperature";
            this.gbTemperature.Padding = new System.Windows.Forms.Padding(2);
            this.gbTemperature.Size = new System.Drawing.Size(94, 309);
            this.gbTemperature.TabIndex = 9;
            this.gbTemperature.TabStop = false;
            this.gbTemperature.Text = "Temperatures (degrees C)";
            // 
            // thermometer1
            // 
            this.thermometer1.indValue = 0F;
            this.thermometer1.Location = new System.Drawing.Point(16, 55);
            this.thermometer1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.thermometer1.maximum = 125;
            this.thermometer1.minimum = -40;
            this.thermometer1.Name = "thermometer1";
            this.thermometer1.Size = new System.Drawing.Size(55, 208);
            this.thermometer1.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.tbAlarm);
            this.groupBox5.Location = new System.Drawing.Point(361, 102);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox5.Size = new System.Drawing.Size(149, 47);
            this.groupBox5.TabIndex = 10;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Alarm";
            // 
            // tbAlarm
            // 
            this.tbAlarm.BackColor = System.Drawing.Color.LightGreen;
            this.tbAlarm.Location = new System.Drawing.Point(22, 20);
            this.tbAlarm.Margin = new System.Windows.Forms.Padding(2);
            this.tbAlarm.Name = "tbAlarm";
            this.tbAlarm.ReadOnly = true;
            this.tbAlarm.Size = new System.Drawing.Size(56, 20);
            this.tbAlarm.TabIndex = 0;
            this.tbAlarm.Text = "OK";
            this.tbAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblConnected
            // 
            this.lblConnected.AutoSize = true;
            this.lblConnected.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConnected.Location = new System.Drawing.Point(367, 264);
            this.lblConnected.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblConnected.Name = "lblConnected";
            this.lblConnected.Size = new System.Drawing.Size(126, 24);
            this.lblConnected.TabIndex = 16;
            this.lblConnected.Text = "Disconnected";
            this.lblConnected.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // lblVdet1Caption
            // 
            this.lblVdet1Caption.AutoSize = true;
            this.lblVdet1Caption.Location = new System.Drawing.Point(21, 243);
            this.lblVdet1Caption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblVdet1Caption.Name = "lblVdet1Caption";
            this.lblVdet1Caption.Size = new System.Drawing.Size(35, 13);
            this.lblVdet1Caption.TabIndex = 14;
            this.lblVdet1Caption.Text = "Vdet1";
            // 
            // gbVdetect
            // 
            this.gbVdetect.BackColor = System.Drawing.Color.White;
            this.gbVdetect.Controls.Add(this.lblPower_dBm);
            this.gbVdetect.Controls.Add(this.lblPower_mW);
            this.gbVdetect.Controls.Add(this.lblVdet1Caption);
            this.gbVdetect.Controls.Add(this.vProgVdet1);
            this.gbVdetect.Location = new System.Drawing.Point(134, 15);
            this.gbVdetect.Margin = new System.Windows.Forms.Padding(2);
            this.gbVdetect.Name = "gbVdetect";
            this.gbVdetect.Padding = new System.Windows.Forms.Padding(2);
            this.gbVdetect.Size = new System.Drawing.Size(88, 309);
            this.gbVdetect.TabIndex = 13;
            this.gbVdetect.TabStop = false;
            this.gbVdetect.Text = "Output Power";
            // 
            // lblPower_dBm
            // 
            this.lblPower_dBm.AutoSize = true;
            this.lblPower_dBm.Location = new System.Drawing.Point(9, 31);
            this.lblPower_dBm.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPower_dBm.Name = "lblPower_dBm";
            this.lblPower_dBm.Size = new System.Drawing.Size(64, 13);
            this.lblPower_dBm.TabIndex = 23;
            this.lblPower_dBm.Text = "(+88.8 dBm)";
            this.lblPower_dBm.Visible = false;
            // 
            // lblPower_mW
            // 
            this.lblPower_mW.AutoSize = true;
            this.lblPower_mW.Location = new System.Drawing.Point(4, 15);
            this.lblPower_mW.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPower_mW.Name = "lblPower_mW";
            this.lblPower_mW.Size = new System.Drawing.Size(78, 13);
            this.lblPower_mW.TabIndex = 21;
            this.lblPower_mW.Text = "Po = 8888 mW";
            this.lblPower_mW.Visible = false;
            // 
            // vProgVdet1
            // 
            this.vProgVdet1.indValue = 0;
            this.vProgVdet1.Location = new System.Drawing.Point(12, 40);
            this.vProgVdet1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.vProgVdet1.maximum = 1023;
            this.vProgVdet1.minimum = 0;
            this.vProgVdet1.Name = "vProgVdet1";
            this.vProgVdet1.resolution = 0;
            this.vProgVdet1.Size = new System.Drawing.Size(46, 215);
            this.vProgVdet1.TabIndex = 16;
            // 
            // btnQuit
            // 
            this.btnQuit.Location = new System.Drawing.Point(383, 291);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(75, 23);
            this.btnQuit.TabIndex = 22;
            this.btnQuit.Text = "QUIT";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(21, 351);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(373, 53);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 23;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(428, 394);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "SW-PC-ZVA-CD Rev. A";
            // 
            // btnSimulator
            // 
            this.btnSimulator.Location = new System.Drawing.Point(428, 333);
            this.btnSimulator.Name = "btnSimulator";
            this.btnSimulator.Size = new System.Drawing.Size(120, 23);
            this.btnSimulator.TabIndex = 25;
            this.btnSimulator.Text = "UUT Simulator";
            this.btnSimulator.UseVisualStyleBackColor = true;
            this.btnSimulator.Click += new System.EventHandler(this.btnSimulator_Click);
            // 
            // btnBIT
            // 
            this.btnBIT.Location = new System.Drawing.Point(428, 362);
            this.btnBIT.Name = "btnBIT";
            this.btnBIT.Size = new System.Drawing.Size(120, 23);
            this.btnBIT.TabIndex = 26;
            this.btnBIT.Text = "BIT Screen";
            this.btnBIT.UseVisualStyleBackColor = true;
            this.btnBIT.Click += new System.EventHandler(this.btnBIT_Click);
            // 
            // Controls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 416);
            this.Controls.Add(this.btnBIT);
            this.Controls.Add(this.btnSimulator);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.lblConnected);
            this.Controls.Add(this.gbVdetect);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.gbTemperature);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbEnable);
            this.Controls.Add(this.gbVVA);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Controls";
            this.Text = "Telemetry Board Control Panel";
            this.gbVVA.ResumeLayout(false);
            this.gbVVA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkAtten)).EndInit();
            this.gbEnable.ResumeLayout(false);
            this.gbEnable.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.gbTemperature.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.gbVdetect.ResumeLayout(false);
            this.gbVdetect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.GroupBox gbVVA;
        private System.Windows.Forms.GroupBox gbEnable;
        private System.Windows.Forms.RadioButton rbUnmute;
        private System.Windows.Forms.RadioButton rbMute;
        private System.Windows.Forms.ListBox lbPorts;
        private System.Windows.Forms.Button btnScanPorts;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox gbTemperature;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblConnected;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label lblAtten;
        private System.Windows.Forms.TrackBar trkAtten;
        private indicators.Thermometer thermometer1;
        private System.Windows.Forms.Label lblVdet1Caption;
        private System.Windows.Forms.GroupBox gbVdetect;
        private indicators.VProgress vProgVdet1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Label lblPower_mW;
        private System.Windows.Forms.Label lblPower_dBm;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbAlarm;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnPerm;
        private System.Windows.Forms.Label lblAnalog;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSimulator;
        private System.Windows.Forms.Button btnBIT;
    }
}
