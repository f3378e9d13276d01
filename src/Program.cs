using System;
using System.Windows.Forms;

namespace SmartSyncP
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // The message loop, and so the program, ends when this form closes.
            Application.Run(new frmLoginScreen());
        }
    }
}
