using System.IO;
using System.Windows.Forms;
using IMS.BaseClass;
using IMS.MS;
using Xunit;

namespace IMS.Tests
{
    public class S301ConnDBTests
    {
        [Fact]
        public void SaveWritesSettingsThatGetConMSSqlStrReads()
        {
            Setup.Ensure();
            string ini = Path.Combine(Application.StartupPath, "IMS.ini");
            string before = File.ReadAllText(ini);
            try
            {
                frmSPConnDB frm = Ui.Open<frmSPConnDB>();
                Assert.Equal("A1", frm.Find<ComboBox>("cmbORG").Text);
                Assert.Equal("127.0.0.1,14330", frm.Find<TextBox>("txtSPCSetDBServer").Text);
                frm.Find<TextBox>("txtSPCSetDBUser").Text = "tester";
                frm.Find<TextBox>("txtSPCSetDBPwd").Text = "pw";
                Ui.Call(frm, "txtSPCSetDBPassword_KeyUp", new KeyEventArgs(Keys.Enter));
                Assert.NotEqual("pw", frm.Find<TextBox>("txtSPCSetDBPwd").Text);

                Assert.Contains("自动配置成功！", Ui.Call(frm, "btnSave_Click"));
                frm.Close();

                string conn = new DataBase().GetConMSSqlStr("SecurityIMS");
                Assert.Contains("Data Source=127.0.0.1,14330;Initial Catalog=BPICMISDB;", conn);
                Assert.Contains("User ID=tester;Password=pw;", conn);
            }
            finally
            {
                File.WriteAllText(ini, before);
            }
        }

        [Fact]
        public void SaveRefusesAnEmptyOrg()
        {
            frmSPConnDB frm = Ui.Open<frmSPConnDB>();
            frm.Find<ComboBox>("cmbORG").Text = "";
            Assert.Contains("组织号不能为空，请先选择组织号再生成配置文件！", Ui.Call(frm, "btnSave_Click"));
            frm.Close();
        }
    }
}
