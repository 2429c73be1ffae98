using System;
using System.Windows.Forms;

namespace IMS
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：登录成功后打开主界面
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // An error no handler catches shows the platform's dialog, as on .NET (Mono would end the program): Abort ends it.
            Application.ThreadException += (s, e) => { if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort) Environment.Exit(0); };
            frmLogin frmL = new frmLogin();
            if (frmL.ShowDialog() == DialogResult.OK)
            {
                Application.Run(new frmMain());
            }
        }
    }
}
