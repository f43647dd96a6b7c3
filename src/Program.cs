/*
 * Starts the Windows Forms message loop with the main form on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace SAMM_3_4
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
