using System.Collections.Generic;
using System.IO;
using System.Linq;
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
            // Save rewrites IMS.ini, so its text is put back in finally.
            string before = File.ReadAllText(ini);
            try
            {
                frmSPConnDB frm = Ui.Open<frmSPConnDB>();
                Assert.Equal("A1", frm.Find<ComboBox>("cmbORG").Text);
                Assert.Equal("127.0.0.1,14330", frm.Find<TextBox>("txtSPCSetDBServer").Text);
                frm.Find<TextBox>("txtSPCSetDBUser").Text = "tester";
                frm.Find<TextBox>("txtSPCSetDBPwd").Text = "pw";
                // Assigning Text resets Modified, and the KeyUp handler acts only on a modified
                // box.
                frm.Find<TextBox>("txtSPCSetDBPwd").Modified = true; // as typing sets it
                Ui.Call(frm, "txtSPCSetDBPassword_KeyUp", new KeyEventArgs(Keys.Enter));
                // Enter swaps the typed password for its stored form.
                Assert.NotEqual("pw", frm.Find<TextBox>("txtSPCSetDBPwd").Text);
                Ui.Call(frm, "txtSPCSetDBPassword_KeyUp", new KeyEventArgs(Keys.Enter)); // a second Enter keeps it

                Assert.Contains("自动配置成功！", Ui.Call(frm, "btnSave_Click"));
                frm.Close();

                string conn = new DataBase().GetConMSSqlStr("SecurityIMS");
                Assert.Contains("Data Source=127.0.0.1,14330;Initial Catalog=BPICMISDB;", conn);
                // The connection string carries "pw" again, so the stored form read back from the
                // ini turns into the typed password.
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

        [Fact]
        public void OrgListEditAndOrgSwitchLoadEachOrgsSettings()
        {
            frmSPConnDB frm = Ui.Open<frmSPConnDB>();
            ComboBox org = frm.Find<ComboBox>("cmbORG");
            TextBox list = frm.Find<TextBox>("txtORGList");
            MyIni ini = new MyIni { IniFilePath = Path.Combine(Application.StartupPath, "IMS.ini") };
            // The list box shows ORGList as stored, read with a length of 100.
            Assert.Equal(ini.GetIniString("PUBLIC", "ORGList", "", 100), list.Text);
            Assert.Contains("A1", org.Items.Cast<object>());
            // Surrounding spaces are trimmed and codes upper-cased: " a1;b2 " gives A1 and B2.
            list.Text = " a1;b2 ";
            Ui.Call(frm, "txtORGList_KeyUp", new KeyEventArgs(Keys.Space));
            Assert.Equal(new object[] { "A1", "B2" }, new List<object>(org.Items.Cast<object>()));

            org.SelectedIndex = 1; // B2 has no sections in IMS.ini: the form's defaults
            Assert.Equal("misserver.example", frm.Find<TextBox>("txtSPCSetDBServer").Text);
            Assert.Equal("BPICMISDB", frm.Find<TextBox>("txtU8SetDBName").Text);
            Assert.True(frm.Find<CheckBox>("chbEAMWinVerify").Checked);

            org.SelectedIndex = 0;
            Assert.Equal("127.0.0.1,14330", frm.Find<TextBox>("txtSPCSetDBServer").Text);
            Assert.Equal("UFDATA", frm.Find<TextBox>("txtU8SetDBName").Text);
            Assert.Equal("EAM", frm.Find<TextBox>("txtEAMSetDBName").Text);
            Assert.False(frm.Find<CheckBox>("chbEAMWinVerify").Checked);
            frm.Close();
        }

        [Fact]
        public void EachTestButtonSavesThenReportsItsConnection()
        {
            Setup.Ensure();
            string ini = Path.Combine(Application.StartupPath, "IMS.ini");
            string before = File.ReadAllText(ini);
            try
            {
                frmSPConnDB frm = Ui.Open<frmSPConnDB>();
                Assert.Equal(new[] { "自动配置成功！", "IMS数据库连接成功！" }, Ui.Call(frm, "btnTestSPC_Click"));
                Assert.Equal(new[] { "自动配置成功！", "U8数据库连接成功！" }, Ui.Call(frm, "btnTestU8_Click"));
                // As written, a SqlConnection: it reaches the EAM database through the SQL Server stand-in.
                Assert.Equal(new[] { "自动配置成功！", "EAM数据库连接成功！" }, Ui.Call(frm, "btnTestEAM_Click"));

                frm.Find<CheckBox>("chbU8WinVerify").Checked = true; // Windows login: not to be had here
                List<string> msgs = Ui.Call(frm, "btnTestU8_Click");
                // msgs[0] is the save message that every test button shows first.
                Assert.StartsWith("U8数据库连接失败！错误信息为", msgs[1]);
                frm.Close();
            }
            finally
            {
                File.WriteAllText(ini, before);
            }
        }
    }
}
