using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TalveVex
{
    class RegBin
    {
        static string regPath = "SOFTWARE\\Zallevia";
        /// <summary>
        /// Stores this assembly's location as "Bin" under the tool's subkey in HKCU, writing only
        /// when it is missing or has changed.
        /// </summary>
        public static void addBinPath(string toolName)
        {
            // Reg schreiben bzw. auf neusten stand bringen
            try
            {
                RegistryKey reg = Registry.CurrentUser.OpenSubKey(regPath, true);
                // OpenSubKey returns null when the key is absent; reg itself is null if the base
                // path does not exist, and the catch below then ends the call.
                if (reg.OpenSubKey(toolName) == null)
                {
                    reg.CreateSubKey(toolName);
                }
                reg = reg.OpenSubKey(toolName);
                // GetValue returns object, so it is compared as a string, by content.
                if (reg.GetValue("Bin") == null || (reg.GetValue("Bin") as string) != System.Reflection.Assembly.GetExecutingAssembly().Location)
                {
                    // Reopened writable, because the key opened above is read-only.
                    reg = Registry.CurrentUser.OpenSubKey(regPath).OpenSubKey(toolName, true);
                    reg.SetValue("Bin", System.Reflection.Assembly.GetExecutingAssembly().Location);
                }
                reg.Close();
            }
            catch (Exception)
            { // Catch skippt den Eintrag in die Reg
            }// do nothing!
        }
    }
}
