/*
 * Edits, per organisation, the connection settings for three SQL Server databases (IMS, U8, EAM)
 * kept in IMS.ini beside the executable, and tests each connection. On load, the organisation list
 * and default organisation come from the PUBLIC section and fill the combo. Choosing an
 * organisation loads its three sections into the boxes through readConfig. Save writes those
 * sections, the list and the default back to the file. Each test button saves first and then opens
 * a connection built from the saved settings. Each password box holds what the file stores, which
 * is encrypted once when Enter is pressed after an edit.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using IMS.BaseClass;

namespace IMS.MS
{
    public partial class frmSPConnDB : Form
    {
        private Operation oper = new Operation();
        private EnDecrypt ed = new EnDecrypt();
        private MyIni myini = new MyIni();
        /// <summary>
        /// Used only by the test buttons to build a connection string from the ini file.
        /// </summary>
        private DataBase db = new DataBase();
        private CommonUse commUse = new CommonUse();
        /// <summary>
        /// Both values are read in Load and used only there: the raw ORGList text and the defORG
        /// value from the PUBLIC section.
        /// </summary>
        private string strListName;
        private string strdefVal;

        public frmSPConnDB()
        {
            InitializeComponent();
        }

        private void frmSMConnDB_Load(object sender, EventArgs e)
        {
            string iniFile = System.Windows.Forms.Application.StartupPath + "\\IMS.ini";
            // Every handler sets this path again before reading or writing, so each one works on
            // the same file whichever handler runs first.
            myini.IniFilePath = iniFile;

            //获取组织列表
            strListName = myini.GetIniString("PUBLIC", "ORGList", "", 100);
            strdefVal = myini.GetIniString("PUBLIC", "defORG", "", 100);
            txtORGList.Text = strListName;
            //cmbORG绑定组织
            commUse.BindCombox(cmbORG, txtORGList.Text);          

            //读出配置
            if (string.IsNullOrEmpty(ProClass.UserORG))
            {
                // Setting Text to a value that matches a combo item selects it and raises
                // SelectedIndexChanged, which runs readConfig. A stored organisation in ProClass
                // takes priority over the file's default.
                cmbORG.Text = strdefVal;
            }
            else
            {
                cmbORG.Text = ProClass.UserORG;
            }

        }

        /// <summary>
        /// Fills all three groups from the sections named after the organisation, e.g. strORG "A01"
        /// reads "A01SecurityIMS", "A01SecurityU8" and "A01SecurityEAM". A missing key falls back
        /// to the default given in each call.
        /// </summary>
        private void readConfig(string strORG)
        {
            //暂时只支持读出一个组织
            string iniFile = System.Windows.Forms.Application.StartupPath + "\\IMS.ini";
            myini.IniFilePath = iniFile;

            string strSMSection = strORG + "SecurityIMS";
            string strU8Section = strORG + "SecurityU8";
            string strEAMSection = strORG + "SecurityEAM";


            this.txtSPCSetDBServer.Text = myini.GetIniString(strSMSection, "txtSetDBServer", "misserver.example", 100);
            this.txtSPCSetDBName.Text = myini.GetIniString(strSMSection, "txtSetDBName", "BPICMISDB", 100);
            string sState = myini.GetIniString(strSMSection, "chbWinVerify", "true", 10);
            // An empty stored value leaves the checkbox as it was. Any other text goes to
            // Convert.ToBoolean, which accepts only true/false text in any case and throws on
            // anything else.
            if (sState != "")
            {
                this.chbSPCWinVerify.Checked = System.Convert.ToBoolean(sState);
            }
            this.txtSPCSetDBUser.Text = myini.GetIniString(strSMSection, "txtSetDBUser", "sa", 100);
            // The stored text is shown as is. After Enter has been pressed it is already the
            // encrypted form, and it is not decrypted here. It counts as unedited, so Enter does not
            // encrypt it again.
            this.txtSPCSetDBPwd.Text = myini.GetIniString(strSMSection, "txtSetDBPwd", "sa", 100);
            this.txtSPCSetDBPwd.Modified = false;

            //--U8
            this.txtU8SetDBServer.Text = myini.GetIniString(strU8Section, "txtSetDBServer", "misserver.example", 100);
            this.txtU8SetDBName.Text = myini.GetIniString(strU8Section, "txtSetDBName", "BPICMISDB", 100);
            sState = myini.GetIniString(strU8Section, "chbWinVerify", "true", 10);
            if (sState != "")
            {
                this.chbU8WinVerify.Checked = System.Convert.ToBoolean(sState);
            }
            this.txtU8SetDBUser.Text = myini.GetIniString(strU8Section, "txtSetDBUser", "sa", 100);
            this.txtU8SetDBPwd.Text = myini.GetIniString(strU8Section, "txtSetDBPwd", "sa", 100);
            this.txtU8SetDBPwd.Modified = false;

            //--EAM
            this.txtEAMSetDBServer.Text = myini.GetIniString(strEAMSection, "txtSetDBServer", "misserver.example", 100);
            this.txtEAMSetDBName.Text = myini.GetIniString(strEAMSection, "txtSetDBName", "BPICMISDB", 100);
            sState = myini.GetIniString(strEAMSection, "chbWinVerify", "true", 10);
            if (sState != "")
            {
                this.chbEAMWinVerify.Checked = System.Convert.ToBoolean(sState);
            }
            this.txtEAMSetDBUser.Text = myini.GetIniString(strEAMSection, "txtSetDBUser", "sa", 100);
            this.txtEAMSetDBPwd.Text = myini.GetIniString(strEAMSection, "txtSetDBPwd", "sa", 100);
            this.txtEAMSetDBPwd.Modified = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // With no organisation there is no section name to write to, so nothing is saved.
            if (cmbORG.Text == "")
            {
                MessageBox.Show("组织号不能为空，请先选择组织号再生成配置文件！", "软件提示");
                return;
            }

            //将设定的组织号传到ProClass中
            ProClass.UserORG = cmbORG.Text;
            //写入配置文件
            //格式为：
            //[my.inifile]
            //Item=

            string iniFile = System.Windows.Forms.Application.StartupPath + "\\IMS.ini";
            // ProClass.UserORG is set before this point, so it keeps the new organisation even if
            // the writes below fail.
            myini.IniFilePath = iniFile;

            // Sections use the combo text exactly as shown. The selection handler trims and
            // uppercases it before reading.
            string strSMSection = cmbORG.Text + "SecurityIMS";
            string strU8Section = cmbORG.Text + "SecurityU8";
            string strEAMSection = cmbORG.Text + "SecurityEAM";


            try
            {
                //IMS
                myini.WriteIniString(strSMSection, "txtSetDBServer", this.txtSPCSetDBServer.Text);
                myini.WriteIniString(strSMSection, "txtSetDBName", this.txtSPCSetDBName.Text);
                myini.WriteIniString(strSMSection, "chbWinVerify", this.chbSPCWinVerify.Checked.ToString());
                myini.WriteIniString(strSMSection, "txtSetDBUser", this.txtSPCSetDBUser.Text);
                // The password goes to the file exactly as displayed. It is encrypted only if
                // Enter was pressed in the box after the last edit.
                myini.WriteIniString(strSMSection, "txtSetDBPwd", this.txtSPCSetDBPwd.Text);
                //U8
                myini.WriteIniString(strU8Section, "txtSetDBServer", this.txtU8SetDBServer.Text);
                myini.WriteIniString(strU8Section, "txtSetDBName", this.txtU8SetDBName.Text);
                myini.WriteIniString(strU8Section, "chbWinVerify", this.chbU8WinVerify.Checked.ToString());
                myini.WriteIniString(strU8Section, "txtSetDBUser", this.txtU8SetDBUser.Text);
                myini.WriteIniString(strU8Section, "txtSetDBPwd", this.txtU8SetDBPwd.Text);
                //EAM
                myini.WriteIniString(strEAMSection, "txtSetDBServer", this.txtEAMSetDBServer.Text);
                myini.WriteIniString(strEAMSection, "txtSetDBName", this.txtEAMSetDBName.Text);
                myini.WriteIniString(strEAMSection, "chbWinVerify", this.chbEAMWinVerify.Checked.ToString());
                myini.WriteIniString(strEAMSection, "txtSetDBUser", this.txtEAMSetDBUser.Text);
                myini.WriteIniString(strEAMSection, "txtSetDBPwd", this.txtEAMSetDBPwd.Text);

                //组织列表
                myini.WriteIniString("PUBLIC", "ORGList", txtORGList.Text);
                myini.WriteIniString("PUBLIC", "defORG", cmbORG.Text);

                MessageBox.Show("自动配置成功！", "软件提示");
            }
            catch (Exception ex)
            {
                // Writes that finished before the exception are not undone, so the file can hold a
                // mix of old and new values.
                MessageBox.Show("自动配置失败,请联系管理员手工配置！错误信息为：" + ex.Message, "软件提示");
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // Enter encrypts the text only if the user edited it since it was last set, so text that
        // is already encrypted is not encrypted again.
        private void EncryptEditedPassword(TextBox txtPwd)
        {
            // Modified is true only after the user edits the box, because every place that sets
            // the text here clears it afterwards. Example: the user types "abc" and presses Enter,
            // so the text becomes the encrypted form and Modified is cleared. A second Enter then
            // leaves it unchanged.
            if (txtPwd.Modified)
            {
                txtPwd.Text = ed.Encrypt(txtPwd.Text);
                txtPwd.Modified = false;
            }
        }

        private void txtSPCSetDBPassword_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so Shift+Enter or Ctrl+Enter does not match and does
            // not encrypt.
            if (e.KeyData == Keys.Enter) //回车键
            {
                EncryptEditedPassword(this.txtSPCSetDBPwd);
            }
        }

        private void txtU8SetDBPassword_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter) //回车键
            {
                EncryptEditedPassword(this.txtU8SetDBPwd);
            }
        }

        private void txtEAMSetDBPassword_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter) //回车键
            {
                EncryptEditedPassword(this.txtEAMSetDBPwd);
            }
        }

        private void btnTestSPC_Click(object sender, EventArgs e)
        {
            //先保存文件
            btnSave_Click(sender, e);
            // Only the section suffix is passed here. Which organisation's section is used is
            // decided inside GetConMSSqlStr.
            string strCon = db.GetConMSSqlStr("SecurityIMS");
            SqlConnection con = new SqlConnection(strCon);
            try
            {
                con.Open();
                // Open either succeeds or throws, so the else branch is reached only if the state
                // is not Open after a call that returned normally.
                if (con.State == System.Data.ConnectionState.Open)
                {
                    MessageBox.Show("IMS数据库连接成功！", "软件提示");
                }
                else
                {
                    MessageBox.Show("IMS数据库连接失败！", "软件提示");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("IMS数据库连接失败！错误信息为" + ex.Message, "软件提示");
            }
            finally
            {
                // Runs on success and on failure, so the connection is closed and disposed in both
                // cases.
                con.Close();
                con.Dispose();
                con = null;
            }
        }

        private void btnTestU8_Click(object sender, EventArgs e)
        {
           //先保存文件
            btnSave_Click(sender, e);
            string strCon = db.GetConMSSqlStr("SecurityU8");
            SqlConnection con = new SqlConnection(strCon);
            try
            {
                con.Open();
                if (con.State == System.Data.ConnectionState.Open)
                {
                    MessageBox.Show("U8数据库连接成功！", "软件提示");
                }
                else
                {
                    MessageBox.Show("U8数据库连接失败！", "软件提示");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("U8数据库连接失败！错误信息为" + ex.Message, "软件提示");
            }
            finally
            {
                con.Close();
                con.Dispose();
                con = null;
            }
        }

        private void btnTestEAM_Click(object sender, EventArgs e)
        {
            //先保存文件
            btnSave_Click(sender, e);
            string strCon = db.GetConMSSqlStr("SecurityEAM");
            SqlConnection con = new SqlConnection(strCon);
            try
            {
                con.Open();
                if (con.State == System.Data.ConnectionState.Open)
                {
                    MessageBox.Show("EAM数据库连接成功！", "软件提示");
                }
                else
                {
                    MessageBox.Show("EAM数据库连接失败！", "软件提示");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("EAM数据库连接失败！错误信息为" + ex.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
                con = null;
            }
        }

        private void cmbORG_SelectedIndexChanged(object sender, EventArgs e)
        {
            //获取選擇的值
            string strNum = cmbORG.Text.Trim().ToUpper();
            readConfig(strNum);
        }

        private void txtORGList_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs on every key release, so the combo's items follow the semicolon-separated list
            // as it is typed. Nothing reaches the file until Save.
            commUse.BindCombox(cmbORG, txtORGList.Text.Trim().ToUpper());
        }

    }
}
