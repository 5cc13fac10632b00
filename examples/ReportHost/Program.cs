/*
 * Runs the report host form with visual styles, passing the first command-line argument as result
 * file, or an empty string when absent.
 */
using System;
using System.Windows.Forms;

namespace ReportHost
{
    static class Program
    {
        /// <summary>
        /// 报告宿主：ReportHost.exe [结果文件]
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_ReportHost(args.Length > 0 ? args[0] : ""));
        }
    }
}
