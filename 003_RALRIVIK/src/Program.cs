using System;
using System.Threading;
using System.Windows.Forms;

namespace RALRIVIK
{
    static class Program
    {
        /// <summary>
        /// The program holds its single-instance mutex for its whole life (the ASCOM drivers test
        /// it to see whether the program runs) and exits when another instance holds it.
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool createdNew;
            using (Mutex mutex = new Mutex(true, @"Global\{RALRIVIK2SingleInstanceMutex}", out createdNew))
            {
                if (!createdNew)
                {
                    return;
                }
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Form1());
            }
        }
    }
}
