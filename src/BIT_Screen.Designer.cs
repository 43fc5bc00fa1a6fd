namespace Telemetry_GUI
{
    partial class BIT_Screen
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
            this.lblBITHEX = new System.Windows.Forms.Label();
            this.lblVdrain = new System.Windows.Forms.Label();
            this.lblVgates = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblBITHEX
            // 
            this.lblBITHEX.AutoSize = true;
            this.lblBITHEX.Location = new System.Drawing.Point(20, 20);
            this.lblBITHEX.Name = "lblBITHEX";
            this.lblBITHEX.Size = new System.Drawing.Size(46, 13);
            this.lblBITHEX.TabIndex = 0;
            this.lblBITHEX.Text = "BIT = ";
            // 
            // lblVdrain
            // 
            this.lblVdrain.AutoSize = true;
            this.lblVdrain.Location = new System.Drawing.Point(20, 50);
            this.lblVdrain.Name = "lblVdrain";
            this.lblVdrain.Size = new System.Drawing.Size(56, 13);
            this.lblVdrain.TabIndex = 1;
            this.lblVdrain.Text = "Vdrain = ";
            // 
            // lblVgates
            // 
            this.lblVgates.AutoSize = true;
            this.lblVgates.Location = new System.Drawing.Point(20, 80);
            this.lblVgates.Name = "lblVgates";
            this.lblVgates.Size = new System.Drawing.Size(56, 13);
            this.lblVgates.TabIndex = 2;
            this.lblVgates.Text = "Vgates = ";
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // BIT_Screen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(220, 110);
            this.Controls.Add(this.lblVgates);
            this.Controls.Add(this.lblVdrain);
            this.Controls.Add(this.lblBITHEX);
            this.Name = "BIT_Screen";
            this.Text = "BIT Screen";
            this.Load += new System.EventHandler(this.BIT_Screen_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBITHEX;
        private System.Windows.Forms.Label lblVdrain;
        private System.Windows.Forms.Label lblVgates;
        private System.Windows.Forms.Timer timer1;
    }
}
