using System;
using System.Windows.Forms;

namespace Telemetry_GUI
{
    /// <summary>
    /// Built-in test screen. While it is shown, its timer asks the board for BIT? and PSSTAT?
    /// through the main form, which writes the replies back through the properties below.
    /// </summary>
    public partial class BIT_Screen : Form
    {
        /// <summary>
        /// Reference back to the main screen, set once in the constructor.
        /// </summary>
        Controls mainForm;
        private string strBITHEX;
        private string strVdrainV;
        private string strVgatesV;

        public BIT_Screen(Form callingFrom)
        {
            mainForm = callingFrom as Controls;
            InitializeComponent();
        }

        private void BIT_Screen_Load(object sender, EventArgs e)
        {
            // The polls start only once the screen is shown; closing it disposes the timer.
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            mainForm.pushGuiQ("BIT?");
            mainForm.pushGuiQ("PSSTAT?");
        }

        public string BITHEX
        {
            get { return strBITHEX; }
            set
            {
                strBITHEX = value;
                lblBITHEX.Text = "BIT = " + strBITHEX;
            }
        }

        public string VdrainV
        {
            get { return strVdrainV; }
            set
            {
                strVdrainV = value;
                lblVdrain.Text = "Vdrain = " + strVdrainV;
            }
        }

        public string VgatesV
        {
            get { return strVgatesV; }
            set
            {
                strVgatesV = value;
                lblVgates.Text = "Vgates = " + strVgatesV;
            }
        }
    } // BIT_Screen
} // Namespace
