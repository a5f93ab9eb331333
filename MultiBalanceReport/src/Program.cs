/*
 * Starts the Windows Forms application, running Form1 as its main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace MultiBalanceReport
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
