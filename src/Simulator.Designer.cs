namespace Telemetry_GUI
{
    partial class Simulator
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
            this.btnClose = new System.Windows.Forms.Button();
            this.lblVVA1 = new System.Windows.Forms.Label();
            this.lblVVA2 = new System.Windows.Forms.Label();
            this.lblVg1 = new System.Windows.Forms.Label();
            this.lblVg2 = new System.Windows.Forms.Label();
            this.lblVg3 = new System.Windows.Forms.Label();
            this.lblVg4 = new System.Windows.Forms.Label();
            this.lblVg5 = new System.Windows.Forms.Label();
            this.lblVg6 = new System.Windows.Forms.Label();
            this.lblguiQCount = new System.Windows.Forms.Label();
            this.tbCmdIn = new System.Windows.Forms.TextBox();
            this.tbReplyOut = new System.Windows.Forms.TextBox();
            this.btnSendReply = new System.Windows.Forms.Button();
            this.lblCmdIn = new System.Windows.Forms.Label();
            this.lblReplyOut = new System.Windows.Forms.Label();
            this.lblscriptQCount = new System.Windows.Forms.Label();
            this.lblBadChecksums = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(696, 413);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblVVA1
            // 
            this.lblVVA1.AutoSize = true;
            this.lblVVA1.Location = new System.Drawing.Point(35, 36);
            this.lblVVA1.Name = "lblVVA1";
            this.lblVVA1.Size = new System.Drawing.Size(80, 17);
            this.lblVVA1.TabIndex = 1;
            this.lblVVA1.Text = "VVA V1 = 0";
            // 
            // lblVVA2
            // 
            this.lblVVA2.AutoSize = true;
            this.lblVVA2.Location = new System.Drawing.Point(35, 86);
            this.lblVVA2.Name = "lblVVA2";
            this.lblVVA2.Size = new System.Drawing.Size(80, 17);
            this.lblVVA2.TabIndex = 2;
            this.lblVVA2.Text = "VVA V2 = 0";
            // 
            // lblVg1
            // 
            this.lblVg1.AutoSize = true;
            this.lblVg1.Location = new System.Drawing.Point(189, 36);
            this.lblVg1.Name = "lblVg1";
            this.lblVg1.Size = new System.Drawing.Size(57, 17);
            this.lblVg1.TabIndex = 3;
            this.lblVg1.Text = "Vg1 = 0";
            // 
            // lblVg2
            // 
            this.lblVg2.AutoSize = true;
            this.lblVg2.Location = new System.Drawing.Point(189, 86);
            this.lblVg2.Name = "lblVg2";
            this.lblVg2.Size = new System.Drawing.Size(57, 17);
            this.lblVg2.TabIndex = 4;
            this.lblVg2.Text = "Vg2 = 0";
            // 
            // lblVg3
            // 
            this.lblVg3.AutoSize = true;
            this.lblVg3.Location = new System.Drawing.Point(189, 142);
            this.lblVg3.Name = "lblVg3";
            this.lblVg3.Size = new System.Drawing.Size(57, 17);
            this.lblVg3.TabIndex = 5;
            this.lblVg3.Text = "Vg3 = 0";
            // 
            // lblVg4
            // 
            this.lblVg4.AutoSize = true;
            this.lblVg4.Location = new System.Drawing.Point(189, 197);
            this.lblVg4.Name = "lblVg4";
            this.lblVg4.Size = new System.Drawing.Size(57, 17);
            this.lblVg4.TabIndex = 6;
            this.lblVg4.Text = "Vg4 = 0";
            // 
            // lblVg5
            // 
            this.lblVg5.AutoSize = true;
            this.lblVg5.Location = new System.Drawing.Point(189, 249);
            this.lblVg5.Name = "lblVg5";
            this.lblVg5.Size = new System.Drawing.Size(57, 17);
            this.lblVg5.TabIndex = 7;
            this.lblVg5.Text = "Vg5 = 0";
            // 
            // lblVg6
            // 
            this.lblVg6.AutoSize = true;
            this.lblVg6.Location = new System.Drawing.Point(189, 297);
            this.lblVg6.Name = "lblVg6";
            this.lblVg6.Size = new System.Drawing.Size(57, 17);
            this.lblVg6.TabIndex = 8;
            this.lblVg6.Text = "Vg6 = 0";
            // 
            // lblguiQCount
            // 
            this.lblguiQCount.AutoSize = true;
            this.lblguiQCount.Location = new System.Drawing.Point(375, 36);
            this.lblguiQCount.Name = "lblguiQCount";
            this.lblguiQCount.Size = new System.Drawing.Size(104, 17);
            this.lblguiQCount.TabIndex = 9;
            this.lblguiQCount.Text = "GUI Q Count = ";
            // 
            // tbCmdIn
            // 
            this.tbCmdIn.Location = new System.Drawing.Point(18, 369);
            this.tbCmdIn.Name = "tbCmdIn";
            this.tbCmdIn.Size = new System.Drawing.Size(318, 22);
            this.tbCmdIn.TabIndex = 10;
            // 
            // tbReplyOut
            // 
            this.tbReplyOut.Location = new System.Drawing.Point(352, 369);
            this.tbReplyOut.Name = "tbReplyOut";
            this.tbReplyOut.Size = new System.Drawing.Size(318, 22);
            this.tbReplyOut.TabIndex = 11;
            // 
            // btnSendReply
            // 
            this.btnSendReply.Location = new System.Drawing.Point(695, 369);
            this.btnSendReply.Name = "btnSendReply";
            this.btnSendReply.Size = new System.Drawing.Size(75, 23);
            this.btnSendReply.TabIndex = 12;
            this.btnSendReply.Text = "Send";
            this.btnSendReply.UseVisualStyleBackColor = true;
            this.btnSendReply.Click += new System.EventHandler(this.btnSendReply_Click);
            // 
            // lblCmdIn
            // 
            this.lblCmdIn.AutoSize = true;
            this.lblCmdIn.Location = new System.Drawing.Point(134, 394);
            this.lblCmdIn.Name = "lblCmdIn";
            this.lblCmdIn.Size = new System.Drawing.Size(86, 17);
            this.lblCmdIn.TabIndex = 13;
            this.lblCmdIn.Text = "Command In";
            // 
            // lblReplyOut
            // 
            this.lblReplyOut.AutoSize = true;
            this.lblReplyOut.Location = new System.Drawing.Point(499, 394);
            this.lblReplyOut.Name = "lblReplyOut";
            this.lblReplyOut.Size = new System.Drawing.Size(71, 17);
            this.lblReplyOut.TabIndex = 13;
            this.lblReplyOut.Text = "Reply Out";
            // 
            // lblscriptQCount
            // 
            this.lblscriptQCount.AutoSize = true;
            this.lblscriptQCount.Location = new System.Drawing.Point(375, 69);
            this.lblscriptQCount.Name = "lblscriptQCount";
            this.lblscriptQCount.Size = new System.Drawing.Size(116, 17);
            this.lblscriptQCount.TabIndex = 9;
            this.lblscriptQCount.Text = "Script Q Count = ";
            // 
            // lblBadChecksums
            // 
            this.lblBadChecksums.AutoSize = true;
            this.lblBadChecksums.Location = new System.Drawing.Point(375, 109);
            this.lblBadChecksums.Name = "lblBadChecksums";
            this.lblBadChecksums.Size = new System.Drawing.Size(133, 17);
            this.lblBadChecksums.TabIndex = 14;
            this.lblBadChecksums.Text = "Bad Checksums = 0";
            // 
            // Simulator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.lblBadChecksums);
            this.Controls.Add(this.lblReplyOut);
            this.Controls.Add(this.lblCmdIn);
            this.Controls.Add(this.btnSendReply);
            this.Controls.Add(this.tbReplyOut);
            this.Controls.Add(this.tbCmdIn);
            this.Controls.Add(this.lblscriptQCount);
            this.Controls.Add(this.lblguiQCount);
            this.Controls.Add(this.lblVg6);
            this.Controls.Add(this.lblVg5);
            this.Controls.Add(this.lblVg4);
            this.Controls.Add(this.lblVg3);
            this.Controls.Add(this.lblVg2);
            this.Controls.Add(this.lblVg1);
            this.Controls.Add(this.lblVVA2);
            this.Controls.Add(this.lblVVA1);
            this.Controls.Add(this.btnClose);
            this.Name = "Simulator";
            this.Text = "UUT Simulator";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblVVA1;
        private System.Windows.Forms.Label lblVVA2;
        private System.Windows.Forms.Label lblVg1;
        private System.Windows.Forms.Label lblVg2;
        private System.Windows.Forms.Label lblVg3;
        private System.Windows.Forms.Label lblVg4;
        private System.Windows.Forms.Label lblVg5;
        private System.Windows.Forms.Label lblVg6;
        private System.Windows.Forms.Label lblguiQCount;
        private System.Windows.Forms.TextBox tbCmdIn;
        private System.Windows.Forms.TextBox tbReplyOut;
        private System.Windows.Forms.Button btnSendReply;
        private System.Windows.Forms.Label lblCmdIn;
        private System.Windows.Forms.Label lblReplyOut;
        private System.Windows.Forms.Label lblscriptQCount;
        private System.Windows.Forms.Label lblBadChecksums;
    }
}
