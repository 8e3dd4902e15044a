/*
 * Shows the Connect dialog modally and, only if it returns OK, runs the Desktop window with
 * Connect's Edition. Any other result ends the program.
 */
using System;
using System.Windows.Forms;

namespace Velvotec.Net
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点（重启时 args 为 "/Velvotec.Net"）。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Connect connect = new Connect();
            if (connect.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Application.Run(new Desktop(connect.Edition));
        }
    }
}
