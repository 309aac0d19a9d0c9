/*
 * Runs Form1 on an STA thread, setting visual styles and the text rendering default before any
 * control exists; Application.Run returns once the form closes.
 */
using System;
using System.Windows.Forms;

namespace sortare_thread_win
{
    static class Program
    {
        /// <summary>
        /// Punctul de intrare: porneste Form1.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
