namespace Telemetry_GUI.Properties
{
    /// <summary>
    /// The application's settings, as a Windows Forms project keeps them. None is defined yet.
    /// </summary>
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = new Settings();

        public static Settings Default
        {
            get { return defaultInstance; }
        }
    } // Settings
} // Namespace
