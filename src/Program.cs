/*
 * Starts the WinForms application: turns on visual styles and GDI-based text rendering, then runs
 * frmMain's message loop until that form closes.
 */
using System;
using System.Windows.Forms;

namespace WinTank
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
