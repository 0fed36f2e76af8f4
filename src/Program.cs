using Microsoft.Win32;
using System;
using System.Linq;
using System.Windows.Forms;

namespace TalveVex
{
    public static class Program
    {
        /// <summary>
        /// project main
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Registry cleanup runs before any UI is created. Any failure, including DeleteSubKey
            // throwing when the key has subkeys, is ignored so that startup continues.
            RemoveOldStuff();
            Application.EnableVisualStyles();
            // This must be called before the first window is created, otherwise WinForms throws.
            Application.SetCompatibleTextRenderingDefault(false);

            //load embedded assemblies
            EmbeddedAssembly.Load("TalveVex.PdfSharp.dll", "PdfSharp.dll");
            // The handler must be registered before MainForm is created, so that assemblies
            // requested later, such as PdfSharp, are resolved from the embedded copies.
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
            SetFontResolver();
            Application.Run(new MainForm());
        }

        /// <summary>
        /// PDFsharp finds no system fonts without a resolver; set once, before the first XFont. Kept
        /// out of Main (and not inlined), so PdfSharp is loaded only after the handler above is
        /// registered and can come from the embedded copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SetFontResolver()
        {
            PdfSharp.Fonts.GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
        }

        private static System.Reflection.Assembly CurrentDomain_AssemblyResolve(Object sender, ResolveEventArgs e)
        {
            // Returning null lets the runtime continue its normal resolution failure.
            return EmbeddedAssembly.Get(e.Name);
        }

        /// <summary>
        /// remove old registry stuff
        /// </summary>
        private static void RemoveOldStuff()
        {
            try
            {
                if (Registry.CurrentUser.GetSubKeyNames().Contains("Semi_rotary_drives"))
                {
                    Registry.CurrentUser.DeleteSubKey("Semi_rotary_drives");
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
