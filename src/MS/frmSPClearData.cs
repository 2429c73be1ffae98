/*
 * Lets the user tick categories of stored data and clear them through the reset methods of operMM.
 * On load, the clear button is disabled unless the current user ID is exactly "admin". A clear
 * click asks for Yes/No confirmation and makes sure the backup folder exists. It then runs each
 * checked reset in a fixed order and writes each returned count to the status label. An exception
 * stops the remaining steps.
 */
using System;
using System.Windows.Forms;
using System.IO;
using IMS.BaseClass;

namespace IMS.MS
{
    public partial class frmSPClearData : Form
    {
        Operation oper = new Operation();
        /// <summary>
        /// Does every reset in this form; each of its Reset methods returns the count shown in the
        /// status label.
        /// </summary>
        OperationMM operMM = new OperationMM ();

        /// <summary>
        /// Read once when the form is built, so the Load check sees the user ID from that moment.
        /// </summary>
        string strUserID = ProClass.UserID;

        public frmSPClearData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checked categories are cleared one after another, each independent of the others'
        /// checkboxes.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Holds only the count from the step that ran most recently.
            int iResetInfo = 0;

            try
            {
                if (MessageBox.Show("确实要进行系统初始化吗? 初始化后系统数据将会清空数据,无法恢复,请先备份数据再慎重选择！！！", "软件提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Runs before any data is cleared, so if creating the folder throws, the catch
                    // is reached with nothing deleted.
                    GetBakUpPath();

                    if (chkDelUserInfo.Checked == true)
                    {
                        iResetInfo = operMM.ResetUserInfo();
                        // Each later successful step overwrites this label; with users and
                        // departments both checked, only the department count remains visible.
                        tsslMsg.Text = "成功清除用户信息，共" + iResetInfo.ToString () + "条";
                    }

                    if (chkDelDeptInfo.Checked == true)
                    {
                        iResetInfo = operMM.ResetDeptInfo();
                        tsslMsg.Text = "成功清除部门信息，共" + iResetInfo.ToString() + "条";
                    }

                    if (chkDelLogInfo.Checked == true)
                    {
                        iResetInfo = operMM.ResetLoginInfo();
                        tsslMsg.Text = "成功清除操作历史信息，共" + iResetInfo.ToString() + "条";
                    }

                    if (chkDelGoodsCodeInfo.Checked == true)
                    {
                        iResetInfo = operMM.ResetGoodsCodeInfo();
                        tsslMsg.Text = "成功清除在用物资编码信息，共" + iResetInfo.ToString() + "条";
                    }
                    if (chkDelGoodsCodeDelInfo.Checked == true)
                    {
                        iResetInfo = operMM.ResetGoodsCodeDelInfo();
                        tsslMsg.Text = "成功清除已删物资编码信息，共" + iResetInfo.ToString() + "条";
                    }
                    if (chkDelGoodsCodeReqInfo.Checked == true)
                    {
                        iResetInfo = operMM.ResetGoodsCodeReqInfo();
                        tsslMsg.Text = "成功清除申请物资编码信息，共" + iResetInfo.ToString() + "条";
                    }
                    if (chkDelItemInfo.Checked == true)
                    {
                        iResetInfo = operMM.ResetItemValueInfo();
                        tsslMsg.Text = "成功清除规格值及规格设置信息，共" + iResetInfo.ToString() + "条";
                    }

                    if (chkDelSTPOInfo.Checked == true)
                    {
                        iResetInfo = operMM.ResetSTPOInfo();
                        tsslMsg.Text = "成功清除货位及仓库信息，共" + iResetInfo.ToString() + "条";
                    }

                    if (chkDelClassInfo.Checked == true)
                    {
                        iResetInfo = operMM.ResetClassInfo();
                        tsslMsg.Text = "成功清除物资分类信息，共" + iResetInfo.ToString() + "条";
                    }

                    if (chkUnitInfo.Checked == true)
                    {
                        iResetInfo = operMM.ResetUnitInfo();
                        tsslMsg.Text = "成功清除计量单位信息，共" + iResetInfo.ToString() + "条";
                    }
                    // Shown even when no box was ticked and nothing was cleared.
                    MessageBox.Show("系统数据初始化完成，请检查是否正确！", "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
            catch (Exception)
            {
                // Resets that finished before the exception stay done, and the label keeps the
                // last succeeded step's message.
                MessageBox.Show("系统数据初始化失败，只删除了部分数据！", "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns a fixed folder path, creating the folder first if it is absent.
        /// </summary>
        private string GetBakUpPath()
        {
            string strBakUpPath = "d:\\dbbak";
            if (!Directory.Exists (strBakUpPath ))
            {
                Directory.CreateDirectory(strBakUpPath);
            }
            return strBakUpPath;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmSPClearData_Load(object sender, EventArgs e)
        {
            // Exact, case-sensitive match, so "Admin" also leaves the button disabled.
            if (strUserID != "admin")
            {
                btnClear.Enabled = false;
            }
        }

        private void chkDelUserInfo_CheckedChanged(object sender, EventArgs e)
        {

        }



    }
}
