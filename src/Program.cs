using System;
using System.Windows.Forms;

namespace DialerClient
{
    static class Program
    {
        /// <summary>
        /// Runs the shared main form, the same instance ServerConnection and the dialogs invoke on.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(FormMain.Get());
        }
    }
}
