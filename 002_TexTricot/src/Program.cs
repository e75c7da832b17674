/*
 * Starts the Windows Forms application on an STA thread, with visual styles and TextRenderer-based
 * text as the default, and runs MainForm until it closes.
 */
using System;
using System.Windows.Forms;
using TexTricot.Forms;

namespace TexTricot
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
