using System;
using System.Windows.Forms;

namespace Caldelio
{
    static class Program
    {
        /// <summary>
        /// The splash writes settings.txt beside the program when it is missing; the main window
        /// then reads it.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new StartForm().ShowDialog();
            Application.Run(new Galsavel.FormMain());
        }
    }
}
