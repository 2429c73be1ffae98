using System.Drawing;
using System.Windows.Forms;

namespace IMS.BaseClass
{
    /// <summary>
    /// 无权限访问提示窗体
    /// </summary>
    public class frmError : Form
    {
        /// <summary>
        /// Built in code: the label fills the fixed dialog and centres the message.
        /// </summary>
        public frmError()
        {
            Label labError = new Label();
            labError.Dock = DockStyle.Fill;
            labError.TextAlign = ContentAlignment.MiddleCenter;
            labError.Text = "您没有访问此功能的权限，请联系管理员！";
            this.Controls.Add(labError);
            this.Text = "权限错误";
            this.ClientSize = new Size(320, 120);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
        }
    }
}
