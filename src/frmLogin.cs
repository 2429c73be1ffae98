using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using IMS.BaseClass;

namespace IMS
{
    /// <summary>
    /// 用户登录：用户、密码、组织号
    /// </summary>
    public class frmLogin : Form
    {
        public TextBox txtUserID = new TextBox();
        public TextBox txtPassword = new TextBox();
        public ComboBox cmbORG = new ComboBox();
        public Button btnLogin = new Button();
        Operation oper = new Operation();

        public frmLogin()
        {
            this.Text = "IMS 系统登录";
            this.ClientSize = new Size(300, 170);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            string[] labels = { "用户：", "密码：", "组织：" };
            Control[] boxes = { txtUserID, txtPassword, cmbORG };
            // Each row is 35 px below the last; labels sit 3 px lower than their boxes so the text
            // lines up, e.g. the rows are at y 20, 55 and 90.
            for (int i = 0; i < 3; i++)
            {
                this.Controls.Add(new Label { Text = labels[i], Location = new Point(20, 23 + i * 35), AutoSize = true });
                boxes[i].Location = new Point(80, 20 + i * 35);
                boxes[i].Width = 190;
                this.Controls.Add(boxes[i]);
            }
            txtUserID.Name = "txtUserID";
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            cmbORG.Name = "cmbORG";
            btnLogin.Name = "btnLogin";
            btnLogin.Text = "登录";
            btnLogin.Location = new Point(195, 125);
            btnLogin.Click += new EventHandler(btnLogin_Click);
            this.Controls.Add(btnLogin);
            // Pressing Enter in any box runs the login.
            this.AcceptButton = btnLogin;

            MyIni myini = new MyIni();
            myini.IniFilePath = Path.Combine(Application.StartupPath, "IMS.ini");
            // The list and the default organisation both come from the PUBLIC section of IMS.ini
            // beside the executable, with an empty default when a key is missing.
            new CommonUse().BindCombox(cmbORG, myini.GetIniString("PUBLIC", "ORGList", "", 100));
            // Text is set after binding, so the default from the ini file stays in the box even
            // when it is not in the list.
            cmbORG.Text = myini.GetIniString("PUBLIC", "defORG", "", 100);
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // The organisation is stored before the login check, so it stays set even when the
                // login fails.
                ProClass.UserORG = cmbORG.Text;
                // The user ID is trimmed but the password is not, so spaces in the password count.
                DataTable dt = oper.LoginSystem(txtUserID.Text.Trim(), new EnDecrypt().EncryptUserPwd(txtPassword.Text), cmbORG.Text).Tables[0];
                // Exactly one matching row is required; no match and duplicate matches are both
                // rejected.
                if (dt.Rows.Count != 1)
                {
                    MessageBox.Show("用户名或密码错误，请重新输入！", "软件提示");
                    return;
                }
                DataRow dr = dt.Rows[0];
                ProClass.UserID = dr["UserID"].ToString();
                ProClass.UserName = dr["UserName"].ToString();
                ProClass.UserGroupName = dr["UserGroup"].ToString();
                ProClass.UserLang = dr["UserLang"].ToString();
                oper.WriteOperLog(true, ProClass.UserName, "A000", "用户登录系统", ProClass.UserORG);
                // Setting DialogResult closes the form when it was shown with ShowDialog.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("登录失败！错误信息为：" + ex.Message, "软件提示");
            }
        }
    }
}
