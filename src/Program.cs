/*
 * Runs the WinForms message loop with the option editing window as its main form.
 */
using System;
using System.Windows.Forms;

namespace winFromDoem
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new FrmAddOPtion());
        }
    }
}
