using System.Windows.Forms;
using IMS.BaseClass;
using Xunit;

namespace IMS.Tests
{
    public class StartTests
    {
        static int A000Count()
        {
            return (int)Setup.Query("select count(1) from tb_S_Login where FormID='A000' and UserName='admin'").Rows[0][0];
        }

        [Fact]
        public void LoginWithTheRightPasswordSetsTheUserAndLogsA000()
        {
            Setup.Login();
            int before = A000Count();
            // Cleared so that the assertion below proves the login set it.
            ProClass.UserName = null;
            frmLogin frm = new frmLogin();
            Assert.Equal("A1", frm.cmbORG.Text);
            frm.Show();
            frm.txtUserID.Text = "admin";
            frm.txtPassword.Text = "admin";
            Assert.Empty(Ui.Run(() => frm.btnLogin.PerformClick()));
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal("admin", ProClass.UserName);
            Assert.Equal("admins", ProClass.UserGroupName);
            // A successful login writes one A000 log row for the user.
            Assert.Equal(before + 1, A000Count());
        }

        [Fact]
        public void LoginWithAWrongPasswordIsRefused()
        {
            Setup.Login();
            int before = A000Count();
            frmLogin frm = new frmLogin();
            frm.Show();
            frm.txtUserID.Text = "admin";
            frm.txtPassword.Text = "wrong";
            Assert.Contains("用户名或密码错误，请重新输入！", Ui.Run(() => frm.btnLogin.PerformClick()));
            Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            // A refused login writes no A000 row.
            Assert.Equal(before, A000Count());
            frm.Close();
        }

        [Fact]
        public void MainMenuListsEveryScreenAndOpensOneForAdmins()
        {
            Setup.Login();
            frmMain frm = new frmMain();
            TreeNode menu = frm.tvMenu.Nodes[0];
            Assert.Equal("功能菜单", menu.Text);
            foreach (string id in new[] { "M101", "M102", "M103", "M104", "M105", "M202", "D301", "P202", "P203", "S104", "S301", "S303" })
                Assert.Contains(menu.Nodes.Cast(), n => (string)n.Tag == id);
            Form opened = null;
            // onForm receives the form that OpenForm shows.
            Assert.Empty(Ui.Run(() => new Operation().OpenForm("S301", "TreeView"), onForm: f => opened = f));
            Assert.Equal("IMS.MS.frmSPConnDB", opened.GetType().FullName);
        }

        [Fact]
        public void OpenFormShowsFrmErrorToAGroupWithoutTheViewRight()
        {
            Setup.Login();
            string group = ProClass.UserGroupName;
            // A group with no rights rows lacks the view right, so OpenForm shows frmError.
            ProClass.UserGroupName = "nobody";
            try
            {
                new Operation().OpenForm("S301", "TreeView");
                Assert.Contains(Application.OpenForms.Cast(), f => f is frmError);
            }
            finally
            {
                ProClass.UserGroupName = group;
                // Closes frmError so that it does not stay open for later tests.
                foreach (Form f in Application.OpenForms.Cast()) if (f is frmError) f.Close();
            }
        }
    }
}
