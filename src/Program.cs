/*
 * Runs the message loop on an STA thread with MainForm until that window closes.
 */
using System;
using System.Windows.Forms;

namespace ConvertToUnicode
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
