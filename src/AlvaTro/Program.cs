/*
 * Starts the WinForms app and picks its main window from the first argument. An exact,
 * case-sensitive PK10KBGN_NS or UserSet opens that form, and no argument or any other value opens
 * GetData.
 */
using System;
using System.Windows.Forms;

namespace AlvaTro
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// 无参数：PK10走势图；PK10KBGN_NS：pk10看板；UserSet：用户管理
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Both settings must run before the first window is created, so they come ahead of the
            // switch.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            switch (args.Length > 0 ? args[0] : "")
            {
                case "PK10KBGN_NS":
                    Application.Run(new PK10KBGN_NS());
                    break;
                case "UserSet":
                    Application.Run(new ElsaDex.UserSet());
                    break;
                default:
                    Application.Run(new GetData());
                    break;
            }
        }
    }
}
