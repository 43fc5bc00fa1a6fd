using System;
using System.Windows.Forms;

namespace Telemetry_GUI
{
    /// <summary>
    /// Shows how far an EEPROM read, write or fault dump has come. The main form sets Count on
    /// each EREAD, EWRITE or FAULT reply and closes the popup once IsDone.
    /// </summary>
    public partial class PopUpProgress : Form
    {
        private int iCount;

        public PopUpProgress(Form callingFrom)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The bar shows the count, held at its Maximum; the count itself is kept as set.
        /// </summary>
        public int Count
        {
            get { return iCount; }
            set
            {
                iCount = value;
                progressBar1.Value = Math.Min(iCount, progressBar1.Maximum);
            }
        }

        public bool IsDone
        {
            get { return iCount >= progressBar1.Maximum; }
        }
    } // PopUpProgress
} // Namespace
