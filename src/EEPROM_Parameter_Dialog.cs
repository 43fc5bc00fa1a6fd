using System.Windows.Forms;

namespace Telemetry_GUI
{
    /// <summary>
    /// The EEPROM parameter dialog. The main form only constructs it; no parameter is named yet.
    /// </summary>
    public partial class EEPROM_Parameter_Dialog : Form
    {
        public EEPROM_Parameter_Dialog(Form callingFrom)
        {
            InitializeComponent();
        }
    } // EEPROM_Parameter_Dialog
} // Namespace
