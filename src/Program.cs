/*
 * Enables visual styles, then runs a new MainSetting form as the application's main form.
 */
using System;
using System.Windows.Forms;

namespace DesktopTimer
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
            
            Application.Run(new MainSetting());
        }
    }
}
