using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace ZenbeVel
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            var processDuplicado = ValidateProcess();
            // A running copy makes Main exit before any form is created.
            if (processDuplicado != null) return;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_Login());
        }

        private static Process ValidateProcess()
        {
            Process atual = Process.GetCurrentProcess();
            foreach (var anterior in Process.GetProcessesByName(atual.ProcessName))
            {
                // A copy of the same executable counts only if it has the same name and the same
                // file path; the Id check keeps the current process from matching itself. A process
                // whose modules this one may not read (another user's, or elevated) is passed over.
                try
                {
                    if (anterior.Id != atual.Id && anterior.MainModule.FileName == atual.MainModule.FileName)
                    {
                        return anterior;
                    }
                }
                catch (System.ComponentModel.Win32Exception)
                {
                }
            }
            return null;
        }
    }
}
