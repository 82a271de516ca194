namespace PCconfig_MD748
{
    using Microsoft.Win32;

    /// <summary>
    /// The program's language for the windows' CheckTaal, from the registry value Taal: 0 = NL,
    /// 1 = FR, 2 = ENG.
    /// </summary>
    internal static class Taalkeuze
    {
        internal static int Lees()
        {
            // A missing key is created with the defaults NL and COM1. A missing Taal value is
            // written as NL.
            RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", true);
            if (key == null)
            {
                key = Registry.CurrentUser.CreateSubKey(@"Software\Weldenix\pc_md780\Settings");
                key.SetValue("COM", "COM1", RegistryValueKind.String);
            }
            string str = (string) key.GetValue("Taal");
            if (str == null)
            {
                key.SetValue("Taal", "NL", RegistryValueKind.String);
            }
            key.Close();
            return (str == "FR") ? 1 : ((str == "ENG") ? 2 : 0);
        }
    }
}
