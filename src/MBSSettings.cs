namespace WPF_Tray
{
    /// <summary>
    /// The settings that Window1 and SettingsForm load and save, as defined in Properties.Settings.
    /// </summary>
    class MBSSettings : Properties.Settings
    {
    }
}
