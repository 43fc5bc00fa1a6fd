/*
 * Shows a simulated unit's state, which other code pushes in through the string properties: each
 * setter keeps the value and rewrites its label or text box. A reply typed into the Reply Out box
 * is sent, when Send is clicked, to the Controls form that opened this window, through its
 * service_incoming_message method.
 */
using System;
using System.Windows.Forms;

namespace Telemetry_GUI
{
    public partial class Simulator : Form
    {
        /// <summary>
        /// Set only by the constructor. The Send button calls into it.
        /// </summary>
        Controls mainForm;
        private string strVVA1;
        private string strVVA2;
        private string strVg1;
        private string strVg2;
        private string strVg3;
        private string strVg4;
        private string strVg5;
        private string strVg6;
        private string strguiQCount;
        private string strscriptQCount;
        private string strCmdIn;
        private string strBadChecksumCount;

        /// <summary>
        /// The caller should pass the Controls form. The as cast leaves mainForm null for any other
        /// form, and Send then has no target.
        /// </summary>
        public Simulator(Form callingFrom)
        {
            mainForm = callingFrom as Controls;
            InitializeComponent();
        }

        /// <summary>
        /// Hiding instead of closing keeps this instance and its values, so the same window can be
        /// shown again.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void btnSendReply_Click(object sender, EventArgs e)
        {
            // The typed reply reaches the main screen as a reply from the board would.
            mainForm.service_incoming_message(ReplyOut);
        }

        /// <summary>
        /// Each getter returns null until its setter first runs, even though the designer labels
        /// start out showing 0.
        /// </summary>
        public string VVA1
        {
            get { return strVVA1; }
            set
            {
                strVVA1 = value;
                // The designer text "VVA V1 = 0" is replaced with this shorter prefix on the first
                // set.
                lblVVA1.Text = "VVA1 = " + strVVA1;
            }
        }

        public string VVA2
        {
            get { return strVVA2; }
            set
            {
                strVVA2 = value;
                lblVVA2.Text = "VVA2 = " + strVVA2;
            }
        }

        public string Vg1
        {
            get { return strVg1; }
            set
            {
                strVg1 = value;
                lblVg1.Text = "Vg1 = " + strVg1;
            }
        }

        public string Vg2
        {
            get { return strVg2; }
            set
            {
                strVg2 = value;
                lblVg2.Text = "Vg2 = " + strVg2;
            }
        }

        public string Vg3
        {
            get { return strVg3; }
            set
            {
                strVg3 = value;
                // For example, setting Vg3 to "2.5" shows "Vg3 = 2.5".
                lblVg3.Text = "Vg3 = " + strVg3;
            }
        }

        public string Vg4
        {
            get { return strVg4; }
            set
            {
                strVg4 = value;
                lblVg4.Text = "Vg4 = " + strVg4;
            }
        }

        public string Vg5
        {
            get { return strVg5; }
            set
            {
                strVg5 = value;
                lblVg5.Text = "Vg5 = " + strVg5;
            }
        }

        public string Vg6
        {
            get { return strVg6; }
            set
            {
                strVg6 = value;
                lblVg6.Text = "Vg6 = " + strVg6;
            }
        }

        public string guiQCount
        {
            get { return strguiQCount; }
            set
            {
                strguiQCount = value;
                lblguiQCount.Text = "GUI Q Count = " + strguiQCount;
            }
        }

        public string scriptQCount
        {
            get { return strscriptQCount; }
            set
            {
                strscriptQCount = value;
                lblscriptQCount.Text = "Script Q Count = " + strscriptQCount;
            }
        }

        public string badChecksumCount
        {
            get { return strBadChecksumCount; }
            set
            {
                strBadChecksumCount = value;
                lblBadChecksums.Text = "Bad Checksums = " + strBadChecksumCount;
            }
        }

        public string CmdIn
        {
            get { return strCmdIn; }
            set
            {
                strCmdIn = value;
                // Writing the text box here shows the incoming command. Typing in the box
                // afterwards does not change strCmdIn.
                tbCmdIn.Text = strCmdIn;
            }
        }

        public string ReplyOut
        {
            // Reads the text box at call time, so Send passes whatever text is in the box when it
            // is clicked.
            get { return tbReplyOut.Text; }
            set
            {
            }
        }
    }
}
