using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace JalsaDex
{
    static class Program
    {
        /// <summary>A design (.wdr) to open at start; MainForm_Shown clears it once used.</summary>
        public static string argumnt = "";

        public static bool YES_ITS_DEMO = true;

        public static string Direct_Buy_NOW_Link = "http://www.cardstudio.example";

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length > 0)
            {
                argumnt = args[0];
            }
            YES_ITS_DEMO = !Activated();
            Banner.ban.Show();
            Banner.ban.Refresh();
            Application.Run(new MainForm(Banner.ban));
        }

        /// <summary>
        /// True only when the value the activation form stores (Write("Key", key) keeps it under the
        /// upper-cased name) in its own registry key is one of the keys that form accepts.
        /// </summary>
        private static bool Activated()
        {
            try
            {
                using (RegistryKey rk = offlineregister.baseRegistryKey.OpenSubKey(offlineregister.subKey))
                {
                    string stored = rk == null ? null : rk.GetValue("Key".ToUpper()) as string;
                    return stored != null && Array.IndexOf(offlineregister.AcceptedKeys, stored) >= 0;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
