/*
 * Starts the program by enabling visual styles and setting text rendering before any window
 * exists, then runs Form1's message loop until that form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace KT0646_KT0656控制程序
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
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
