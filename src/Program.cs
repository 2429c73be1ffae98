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
            frmLogin frmL = new frmLogin();
            if (frmL.ShowDialog() == DialogResult.OK)
            {
                Application.Run(new frmMain());
            }
        }
    }
}
