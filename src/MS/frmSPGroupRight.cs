/*
 * Manages one user group's rights on each form. The toolbar combo picks a group; the upper grid
 * lists that group's users from tb_S_User, and the lower grid binds the shared table dt to the
 * group's tb_S_GroupRight rows through the shared adapter sda. Add copies each tb_S_Menu entry
 * into the group's rights once, Amend unlocks the permission columns, and the four preset buttons
 * fill those columns by form type. Nothing reaches the database until Save pushes dt through a
 * SqlCommandBuilder. The current mode is kept in toolStrip1.Tag as "ADD", "AMEND" or "", and Save,
 * Cancel, Refresh and a group switch each reset it and reload the lower grid.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using IMS.BaseClass;

namespace IMS.MS
{
    public partial class frmSPGroupRight : Form
    {
        DataBase db = new DataBase();
        CommonUse commUse = new CommonUse();
        Operation oper = new Operation();

        /// <summary>
        /// Session values are copied from ProClass once, when the form is constructed, so a later
        /// change to ProClass does not reach a form that is already open.
        /// </summary>
        string strUserID = ProClass.UserID;
        string strUserName = ProClass.UserName;
        string strUserGroupName = ProClass.UserGroupName;
        string strUserORG = ProClass.UserORG;
        /// <summary>
        /// Collects change notes in CORRECT mode; Save and Cancel reset it to an empty string.
        /// </summary>
        string strEditRem = "";
        string strLogRemark = "";
        /// <summary>
        /// Passed as the first argument of every WriteOperLog call; DelDataID and delOldGroupAuth
        /// also test it before building their log text.
        /// </summary>
        Boolean IsWriteOperLog = true;

        /// <summary>
        /// These table and key names are spliced directly into the SQL text of the bind and delete
        /// statements and into every log remark.
        /// </summary>
        string strViewTBName = "tb_S_User";
        string strViewPKName = "UserID";
        string strEditTBName = "tb_S_GroupRight";
        string strEditPKName = "CID";
        string strPKID = "";
        /// <summary>
        /// CellValidating stamps the editor and edit time only for columns whose header text occurs
        /// somewhere inside this string.
        /// </summary>
        string logFieldNames = "";

        /// <summary>
        /// sda and dt are shared state: BindDgvEdit sets sda.SelectCommand and fills dt, and
        /// toolSave_Click builds its commands from that same adapter and writes back that same
        /// table, so the lower grid must be bound before Save can work.
        /// </summary>
        SqlDataAdapter sda = new SqlDataAdapter();
        DataTable dt = new DataTable();

        public frmSPGroupRight()
        {
            InitializeComponent();
        }

        private void frmSPGroupRight_Load(object sender, EventArgs e)
        {
            // SetControlsInitStatus also gives the admins group add, amend and delete whatever its
            // own rights row says.
            SetControlsInitStatus();
            // SetControlsInitStatus runs first, so Save is still disabled when the combo's first
            // selection change fires, and the unsaved-data prompt in that handler is skipped.
            BindToolStripComboBox();
            // Replaces the designer's Tag with an empty string, so the mode checks in Save and the
            // preset buttons start from "no mode".
            this.toolStrip1.Tag = "";
            dgvInfoEdit.ReadOnly = true;
        }


        #region ==================================页面设置=================================

        /// <summary>
        /// Returns to view state: Save and Cancel go off, and Add, Amend and Delete follow the
        /// signed-in group's rights for this form. For example, a single row with GRAdd=1,
        /// GRAmend=0 and GRDel=0 enables only Add. Convert.ToBoolean accepts a bool or a numeric
        /// 0/1 value here.
        /// </summary>
        private void SetControlsInitStatus()
        {
            this.toolSave.Enabled = false;
            this.toolCancel.Enabled = false;
            DataSet ds;
            // The form's own Tag doubles as the form ID that is looked up in the rights table.
            string formid = this.Tag.ToString();
            ds = oper.GetDataSetGroupRight(strUserGroupName, formid);
            // Rights are applied only when exactly one row comes back. With zero or several rows,
            // add, amend and delete keep whatever state they already had, except that the admins
            // group always gets all three.
            if (ds.Tables[0].Rows.Count == 1)
            {
                this.toolAdd.Enabled = Convert.ToBoolean(ds.Tables[0].Rows[0]["GRAdd"]);
                this.toolAmend.Enabled =Convert.ToBoolean(ds.Tables[0].Rows[0]["GRAmend"]);
                this.toolDelete.Enabled = Convert.ToBoolean(ds.Tables[0].Rows[0]["GRDel"]);
            }
            if (strUserGroupName == "admins")
            {
                this.toolAdd.Enabled = true;
                this.toolAmend.Enabled = true;
                this.toolDelete.Enabled = true;
            }
        }

        /// <summary>
        /// Enters edit state. Add and Amend are turned off so that a second mode cannot start
        /// before Save or Cancel, while Delete keeps whatever state it had.
        /// </summary>
        private void SetControlsSaveStatus()
        {
            this.toolSave.Enabled = true;
            this.toolCancel.Enabled = true;
            this.toolAdd.Enabled = false;
            this.toolAmend.Enabled = false;
        }

        /// <summary>
        /// Only direct children of groupBox1 are reset; controls nested inside other containers are
        /// not visited.
        /// </summary>
        private void ClearControlsData()
        {
            foreach (Control item in groupBox1.Controls)
            {
                if (item is TextBox)
                    item.Text = "";
                if (item is ComboBox)
                    ((ComboBox)item).SelectedIndex = -1;
                if (item is DateTimePicker)
                    ((DateTimePicker)item).Value=Convert.ToDateTime("2014-01-01");
            }
        }

        /// <summary>
        /// Loads the matching users into the upper read-only grid. strWhere must begin with a
        /// space, e.g. " where UserGroup='sales'", because it is appended right after the table
        /// name and right before " Order by".
        /// </summary>
        private void BindDgvView(string strWhere)
        {
            string strSql = null;
            strSql = "Select ";
            strSql += " UserID as [用户代码],UserName as [用户名称],UserIndex as [拼音索引],UserGroup as [用户组],DeptName as [用户部门],UserLang as [语言],UserEmail as [用户邮箱],IsNotUse as [停用标志],Remark as [备注], ";
            strSql += " Recorder as [录入人],RecordTime as [录入时间],Editer as [修改人],EditTime as [修改时间],EditRem as [修改说明],ORG as [ORG] FROM " + strViewTBName + strWhere;
            strSql += " Order by UserID desc";
            try
            {
                // The table is picked out of the returned DataSet by the same name that was passed
                // to GetDataSet.
                dgvInfoView.DataSource = db.GetDataSet(strSql, strViewTBName).Tables[strViewTBName];
                foreach (DataGridViewColumn dgvColumn in dgvInfoView.Columns)
                {
                    dgvColumn.ReadOnly = true;
                }
                // Freezing column 1 (用户名称) also freezes column 0, so the user code and user name
                // stay in view when the grid is scrolled right.
                dgvInfoView.Columns[1].Frozen = true;
                // RowCount equals the number of data rows because AllowUserToAddRows is false on
                // this grid, so no blank new row is counted.
                this.tsslDgvInfoViewCounts.Text = dgvInfoView.RowCount.ToString();

            }
            catch (Exception exp)
            {
                // The message is shown and the exception is then rethrown, so the caller still
                // receives it.
                MessageBox.Show(exp.Message, "软件提示");
                throw (exp);
            }
        }

        /// <summary>
        /// Refills the shared dt with the rights rows matching strWhere, using the shared adapter
        /// sda. Other methods rely on the column order fixed here: index 1 is 用户组 (frozen), index 6
        /// is 窗体类型, which the preset buttons read, and LockDgvEditColumns locks indexes 0 to 6.
        /// </summary>
        private void BindDgvEdit(string strWhere)
        {
            // Fill opens and closes a closed connection by itself, so no explicit Open or Close is
            // needed.
            SqlConnection odsConnection = new SqlConnection(db.GetConMSSqlStr("SecurityIMS"));
            string strSql = null;
            strSql = "Select ";
            strSql += "CID as [序号],UserGroup as [用户组],ClassName as [窗体分类],SubClassName as [窗体子类],FormID as [窗体编号],FormCNName as [窗体中文名称], FormType as [窗体类型],GRView as [查询],GRAdd as [添加],GRAmend as [修改],GRDel as [删除],GRCheck as [审核],GRCorrect as [更正],Remark as [备注], ";
            strSql += " Recorder as [录入人],RecordTime as [录入时间],Editer as [修改人],EditTime as [修改时间],EditRem as [修改说明],ORG as [组织号] FROM " + strEditTBName + strWhere;
            strSql += " Order by CID ";
            try
            {
                // Clear drops the old rows but keeps the columns. Any unsaved edits in dt are
                // therefore lost on every reload.
                dt.Clear();
                SqlCommand cmd = new SqlCommand(strSql, odsConnection);
                sda.SelectCommand = cmd;
                // 2. Fill the dataset.
                sda.Fill(dt);
                // Setting DataSource to null first makes the grid rebuild its columns from dt,
                // even though the same table object is assigned again.
                this.dgvInfoEdit.DataSource = null;
                this.dgvInfoEdit.DataSource = dt;
                dgvInfoEdit.Columns[1].Frozen = true;
                this.tsslDgvInfoEditCounts.Text = dgvInfoEdit.RowCount.ToString();
               

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "软件提示");
                throw (exp);
            }
        }

        /// <summary>
        /// Makes the identity columns (序号 through 窗体类型) and the audit columns read-only, leaving
        /// the six permission columns and 备注 editable. It must run after the grid is bound, because
        /// it finds columns both by position and by header text.
        /// </summary>
        private void LockDgvEditColumns()
        {
            this.dgvInfoEdit.Columns[0].ReadOnly = true;
            this.dgvInfoEdit.Columns[1].ReadOnly = true;
            this.dgvInfoEdit.Columns[2].ReadOnly = true;
            this.dgvInfoEdit.Columns[3].ReadOnly = true;
            this.dgvInfoEdit.Columns[4].ReadOnly = true;
            this.dgvInfoEdit.Columns[5].ReadOnly = true;
            this.dgvInfoEdit.Columns[6].ReadOnly = true;
            this.dgvInfoEdit.Columns["录入人"].ReadOnly = true;
            this.dgvInfoEdit.Columns["录入时间"].ReadOnly = true;
            this.dgvInfoEdit.Columns["修改人"].ReadOnly = true;
            this.dgvInfoEdit.Columns["修改时间"].ReadOnly = true;
            this.dgvInfoEdit.Columns["修改说明"].ReadOnly = true;
            this.dgvInfoEdit.Columns["组织号"].ReadOnly = true;
        }

        /// <summary>
        /// Adds each group from tb_S_UserGroup in name order. If that table is empty, setting
        /// SelectedIndex to 0 throws ArgumentOutOfRangeException.
        /// </summary>
        private void BindToolStripComboBox()
        {
            DataSet ds = db.GetDataSet("select UserGroup from tb_S_UserGroup order by UserGroup", "tb_S_UserGroup");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                this.cbxUserGroup.Items.Add(dr["UserGroup"]);
            }
            // This selection raises SelectedIndexChanged, which performs the first load of both
            // grids.
            this.cbxUserGroup.SelectedIndex = 0;
        }


        private void txtOK_Click(object sender, EventArgs e)
        {
            
        }

        #endregion

        #region ==================================基础按钮=================================

        /// <summary>
        /// Writes each added, changed or deleted row of dt back to tb_S_GroupRight, logs the batch
        /// according to the mode, and reloads the lower grid.
        /// </summary>
        private void toolSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing the current cell ends any edit in progress, and EndCurrentEdit commits the
                // current row (Mono's grid leaves it pending), so the values reach dt before Update.
                dgvInfoEdit.CurrentCell = null;
                this.BindingContext[dt].EndCurrentEdit();
                //保存前先进行更新
                SqlCommandBuilder builder = new SqlCommandBuilder(sda);
                sda.Update(dt);
                // The mode in toolStrip1.Tag is read after SetControlsInitStatus, which does not
                // touch Tag, and is cleared only once logging is done.
                SetControlsInitStatus();
                strEditRem = "";
                this.tsslStatus.Text = "保存完成";
                // Tag can match at most one of these strings, so a save writes at most one log
                // line; with Tag set to "" nothing is logged.
                if (toolStrip1.Tag.ToString() == "ADD")
                {
                    this.strLogRemark = "用户批量新增操作-数据表【" + strEditTBName + "】主键【" + strEditPKName + "】";
                    oper.WriteOperLog(this.IsWriteOperLog, strUserName, this.Tag.ToString(), this.strLogRemark, this.strUserORG);
                }
                if (toolStrip1.Tag.ToString() == "AMEND")
                {
                    this.strLogRemark = "用户批量修改操作-数据表【" + strEditTBName + "】主键【" + strEditPKName + "】";
                    oper.WriteOperLog(this.IsWriteOperLog, strUserName, this.Tag.ToString(), this.strLogRemark, this.strUserORG);
                }
                if (toolStrip1.Tag.ToString() == "CHECK")
                {
                    this.strLogRemark = "用户批量审核操作-数据表【" + strEditTBName + "】主键【" + strEditPKName + "】";
                    oper.WriteOperLog(this.IsWriteOperLog, strUserName, this.Tag.ToString(), this.strLogRemark, this.strUserORG);
                }
                if (toolStrip1.Tag.ToString() == "CORRECT")
                {
                    this.strLogRemark = "用户批量更正操作-数据表【" + strEditTBName + "】主键【" + strEditPKName + "】";
                    oper.WriteOperLog(this.IsWriteOperLog, strUserName, this.Tag.ToString(), this.strLogRemark, this.strUserORG);
                }
                this.toolStrip1.Tag = "";
                // After the reload every row is unchanged, so pressing Save again without edits
                // writes nothing.
                BindDgvEdit(" where UserGroup='" + cbxUserGroup.Text.Replace("'", "''") + "'");
                dgvInfoEdit.AllowUserToAddRows = false;
                dgvInfoEdit.ReadOnly = true;
                MessageBox.Show("保存成功！", "软件提示");
            }
            catch (Exception ee)
            {
                // If Update throws, the steps after it are skipped, so Save and Cancel stay
                // enabled and the mode in Tag is kept.
                MessageBox.Show("保存出错！" + ee.ToString(), "软件提示");
            }
        }

        /// <summary>
        /// Discards edits by refilling dt from the database; nothing is written.
        /// </summary>
        private void toolCancel_Click(object sender, EventArgs e)
        {
            SetControlsInitStatus();
            this.toolStrip1.Tag = "";
            strEditRem = "";
            this.tsslStatus.Text = "取消保存";
            BindDgvEdit(" where UserGroup='" + cbxUserGroup.Text.Replace("'", "''") + "'");
            dgvInfoEdit.AllowUserToAddRows = false;
            dgvInfoEdit.ReadOnly = true;
        }

        /// <summary>
        /// Seeds the group's rights from the menu table if the group has none yet, then reloads and
        /// opens the grid in ADD mode. Edit mode is entered even when seeding is refused because
        /// rows already exist, and the later save is still logged as a batch add.
        /// </summary>
        private void toolAdd_Click(object sender, EventArgs e)
        {
           addNewGroupAuth(cbxUserGroup.Text);
            BindDgvEdit(" where UserGroup='" + cbxUserGroup.Text.Replace("'", "''") + "'");
            SetControlsSaveStatus();
            this.toolStrip1.Tag = "ADD";
            this.tsslStatus.Text = "增加数据";
            dgvInfoEdit.ReadOnly = false;
            dgvInfoEdit.AllowUserToAddRows = false;
            LockDgvEditColumns();
        }

        /// <summary>
        /// Edits the rows already in dt without reloading them. The changes stay in dt until Save,
        /// or until Cancel, Refresh or a group switch drops them.
        /// </summary>
        private void toolAmend_Click(object sender, EventArgs e)
        {
            SetControlsSaveStatus();
            this.toolStrip1.Tag = "AMEND";
            this.tsslStatus.Text = "修改数据";
            dgvInfoEdit.ReadOnly = false;
            dgvInfoEdit.AllowUserToAddRows = false;
            LockDgvEditColumns();
        }

        /// <summary>
        /// Deletes every rights row of the selected group after a confirmation, whatever the
        /// current mode is.
        /// </summary>
        private void toolDelete_Click(object sender, EventArgs e)
        {
            delOldGroupAuth(cbxUserGroup.Text);
        }

        /// <summary>
        /// Deletes the rights rows whose UserGroup equals strID, unless IsExistConstraint reports
        /// business links for that value. A null strID becomes an empty string, and quotes are
        /// doubled, so a'b is matched as 'a''b' in the SQL.
        /// </summary>
        private void DelDataID(string strID)
        {
            string strSql = null;
            //检测业务约束
            if (commUse.IsExistConstraint(strEditTBName, strID))
            {
                MessageBox.Show("已发生业务关系，无法删除！", "软件提示");
                return;
            }
            strSql = "DELETE FROM " + strEditTBName + " WHERE UserGroup= '" + (strID ?? "").Replace("'", "''") + "'";
            try
            {
                // A positive result from RunProc counts as success and is logged; zero or less
                // shows the failure message and writes no log.
                if (db.RunProc(strSql) > 0)
                {
                    if (this.IsWriteOperLog)
                    {
                        this.strLogRemark = "用户执行删除操作-数据表【" + strEditTBName + "】主键【" + strEditPKName + "】字段值【" + strID + "】";
                        oper.WriteOperLog(this.IsWriteOperLog, strUserName, this.Tag.ToString(), this.strLogRemark, this.strUserORG);
                    }
                    MessageBox.Show("删除成功！", "软件提示");
                }
                else
                {
                    MessageBox.Show("删除失败！", "软件提示");
                }
            }
            catch (Exception exp)
            {
                // The message is shown first, then the exception is rethrown to the caller.
                MessageBox.Show("删除出错！" + exp.Message, "软件提示");
                throw exp;
            }
        }


        /// <summary>
        /// Reloads both grids for the selected group and drops unsaved edits without asking,
        /// because BindDgvEdit clears dt.
        /// </summary>
        private void toolreflush_Click(object sender, EventArgs e)
        {
            BindDgvView(" where UserGroup='" + cbxUserGroup.Text.Replace("'", "''") + "'");
            BindDgvEdit(" where UserGroup='" + cbxUserGroup.Text.Replace("'", "''") + "'");
            dgvInfoEdit.ReadOnly = true;
            dgvInfoEdit.AllowUserToAddRows = false;
            SetControlsInitStatus();
            this.toolStrip1.Tag = "";
            this.tsslStatus.Text = "刷新数据";
        }

        private void toolExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// In CORRECT mode only, compares the current row's value in the named column with the
        /// sending TextBox's text and, when they differ, appends one note to strEditRem stamped
        /// with commUse.GetDBTime() and the user name. sender must be a TextBox, and the grid must
        /// have a current cell.
        /// </summary>
        private void WriteCorrectLog(object sender, string strdgvColumName)
        {
            if (toolStrip1.Tag.ToString() == "CORRECT")  //更正操作
            {
                TextBox txt = sender as TextBox;
                string oldValue = dgvInfoEdit[strdgvColumName, dgvInfoEdit.CurrentCell.RowIndex].Value.ToString();
                string newValue = txt.Text;
                if (oldValue != newValue)
                {
                    strEditRem = strEditRem + " " + commUse.GetDBTime() + "| " + strUserName + " | 将<" + strdgvColumName + ">由[" + oldValue + "]改为[" + newValue + "] ";
                }
            }
        }

        #region dgvInputEdit事件
        /// <summary>
        /// When the grid rejects a value and is not going to throw, shows the message, moves focus
        /// back to the bad cell and cancels, so the user stays in that cell to fix it.
        /// </summary>
        private void dgvInfoEdit_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (!e.ThrowException && e.Exception != null)
            {
                MessageBox.Show(e.Exception.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.dgvInfoEdit[e.ColumnIndex, e.RowIndex].Selected = true;
                this.dgvInfoEdit.CurrentCell = this.dgvInfoEdit[e.ColumnIndex, e.RowIndex];
                e.Cancel = true;
            } 
        }

        //单元格数据类型验证
        private void dgvInfoEdit_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            //判断数据输入格式
            int rowIndex = e.RowIndex;
            int colIndex = e.ColumnIndex;
            // DBNull.ToString() returns an empty string, so a blank database value compares equal
            // to an empty entry.
            string odleValue = dgvInfoEdit.Rows[rowIndex].Cells[colIndex].Value.ToString(); //原始值
            string newValue=e.FormattedValue.ToString(); //新输入值
            // Checks are made by header text, which is the Chinese alias from BindDgvEdit, not the
            // database column name.
            string strColName = dgvInfoEdit.Columns[colIndex].HeaderText;

            if (strColName == "序号" && string.IsNullOrEmpty(newValue))   //序号列不能为空
            {
                // The error text stays on the row until CellEndEdit clears it, and e.Cancel keeps
                // the user in the cell.
                this.dgvInfoEdit.Rows[e.RowIndex].ErrorText = strColName + "列值不能为空!";
                e.Cancel = true;
                return;
            }

            if (toolStrip1.Tag.ToString() == "CORRECT" || toolStrip1.Tag.ToString() == "AMEND")   //修改或更正
            {
                // Stamping needs AMEND or CORRECT mode, a header found in logFieldNames and a
                // changed value. For example, with logFieldNames "查询,添加", changing 添加 from 0 to 1
                // writes the user name into 修改人 and the time into 修改时间.
                if (logFieldNames.IndexOf(strColName) >= 0 && odleValue != newValue)
                {
                    if (toolStrip1.Tag.ToString() == "CORRECT")
                    {
                        // strEditRem holds only the latest note, but that note is appended to the
                        // row's 修改说明 cell, so several corrections accumulate in the same row.
                        strEditRem = " " + commUse.GetDBTime() + "| " + strUserName + " | 将<" + strColName + ">由[" + odleValue + "]改为[" + newValue + "] ";
                        DataGridViewCell dgvcell = dgvInfoEdit.Rows[rowIndex].Cells["修改说明"];
                        dgvcell.Value = dgvcell.Value+strEditRem;
                    }
                    dgvInfoEdit.Rows[rowIndex].Cells["修改人"].Value = strUserName;
                    // This time comes from the client clock, formatted in the current culture,
                    // unlike the notes, which take their time from commUse.GetDBTime().
                    dgvInfoEdit.Rows[rowIndex].Cells["修改时间"].Value = DateTime.Now.ToString();
                }
            }
            
            
        }

        /// <summary>
        /// Clears the row error set by CellValidating once editing of the cell ends.
        /// </summary>
        private void dgvInfoEdit_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.dgvInfoEdit.Rows[e.RowIndex].ErrorText = string.Empty; 
        }
        #endregion

        /// <summary>
        /// cbxUserGroup.Text already holds the new group here. On Yes, dt is saved and then the new
        /// group's rows are loaded; on No, the unsaved edits are dropped by the reloads below.
        /// </summary>
        private void cbxUserGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (toolSave.Enabled && MessageBox.Show("当前窗体数据尚未保存，切换用户组前是否需要保存？", "软件提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                toolSave_Click(sender, e);
            }
            BindDgvView(" where UserGroup='" + cbxUserGroup.Text.Replace("'", "''") + "'");
            BindDgvEdit(" where UserGroup='" + cbxUserGroup.Text.Replace("'", "''") + "'");
            // If the save was declined or failed, edit state is still on, so it is reset after the
            // reload; a successful save has already done this.
            if (toolSave.Enabled)
            {
                SetControlsInitStatus();
                this.toolStrip1.Tag = "";
                dgvInfoEdit.ReadOnly = true;
                dgvInfoEdit.AllowUserToAddRows = false;
            }
        }

        #region 用户组权限基础功能方法

        //删除用户已有权限
        private void delOldGroupAuth(string strUserGroup)
        {
            string strSql = null;
            // The statement is built before the confirmation; on No nothing runs and only the
            // status text changes.
            strSql = "DELETE FROM " + strEditTBName + " where UserGroup= '" + (strUserGroup ?? "").Replace("'", "''") + "'"; 
            if (MessageBox.Show("确定要删除吗？", "软件提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                try
                {
                    if (db.RunProc(strSql) > 0)
                    {
                        if (this.IsWriteOperLog)
                        {
                            this.strLogRemark = "用户执行删除操作-数据表【" + strEditTBName + "】主键【" + strEditPKName + "】字段值【" + strUserGroup + "】";
                            oper.WriteOperLog(this.IsWriteOperLog, strUserName, this.Tag.ToString(), this.strLogRemark, this.strUserORG);
                        }
                        MessageBox.Show("删除成功！", "软件提示");
                    }
                    else
                    {
                        MessageBox.Show("删除失败！", "软件提示");
                    }
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message, "软件提示");
                    throw exp;
                }
                // The reload runs only after a Yes, and only when the delete did not throw.
                BindDgvEdit(" where UserGroup='" + cbxUserGroup.Text.Replace("'", "''") + "'");
            }
            this.tsslStatus.Text = "删除数据";
        }

        //初始化新用户权限
        private void addNewGroupAuth(string strUserGroup)
        {
            // Creates the group's rights rows the first time. If tb_S_GroupRight has no row for
            // the group, one row is inserted per tb_S_Menu entry with the group name and that
            // entry's form fields. The permission columns are not listed in the insert, so they
            // take the table's defaults or NULL.
            string strSql = null;
            SqlDataReader dr = null;
            string strSafeGroup = (strUserGroup ?? "").Replace("'", "''");
             strSql="select * from "+strEditTBName+" where UserGroup= '"+strSafeGroup+"'";
            try
            {
                dr = db.GetDataReader(strSql);
                // Read is called before HasRows, but HasRows reports on the whole result either
                // way.
                dr.Read();
                if (!dr.HasRows)
                {
                    // The reader is closed before the insert runs; finally closes it again, which
                    // a closed SqlDataReader accepts.
                    dr.Close();
                    strSql = "Insert into tb_S_GroupRight(UserGroup,ClassName, SubClassName, FormID, FormName, FormCNName, FormENName,FormType)";
                    strSql += "SELECT '"+strSafeGroup+"',ClassName, SubClassName, FormID, FormName, FormCNName, FormENName,FormType FROM dbo.tb_S_Menu ";
                    if (db.RunProc(strSql) > 0)
                    {
                        MessageBox.Show("该用户授权初始化成功！", "软件提示");
                        this.strLogRemark = "用户执行新增操作-数据表【" + strEditTBName + "】主键【" + strEditPKName + "】字段值【" + strUserGroup + "】";
                        oper.WriteOperLog(this.IsWriteOperLog, strUserName, this.Tag.ToString(), this.strLogRemark, this.strUserORG);
                    }
                    else
                    {
                        MessageBox.Show("该用户组授权初始化失败！", "软件提示");
                    }
                }
                else
                {
                    // If rows already exist, nothing is inserted and no log is written.
                    MessageBox.Show("用户组授权表已存在，只能进行修改操作，不能重复创建，请重新操作！", "软件提示");
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "软件提示");
                throw exp;
            }
            finally
            {
                    dr.Close();
            }
        }
        
        //管理员权限
        private void toolAuthAdmin_Click(object sender, EventArgs e)
        {
            // Admin preset, keyed by 窗体类型 in column 6: M gets all six rights; P and S get view,
            // add, amend and delete but not check or correct; Q, N, D and any other type get view
            // only. The values go into bound cells, so they reach dt and take effect only after
            // Save.
            if (toolStrip1.Tag.ToString() == "ADD" || toolStrip1.Tag.ToString() == "AMEND")
            {
                string strType;
                foreach (DataGridViewRow dgvRow in dgvInfoEdit.Rows)
                {
                    
                    // A DBNull form type becomes an empty string and falls through to the default
                    // branch.
                    strType = dgvRow.Cells[6].Value.ToString();
                    switch (strType)
                    {
                        case "M":    //管理类
                            dgvRow.Cells["查询"].Value = 1;
                            dgvRow.Cells["添加"].Value = 1;
                            dgvRow.Cells["修改"].Value = 1;
                            dgvRow.Cells["删除"].Value = 1;
                            dgvRow.Cells["审核"].Value = 1;
                            dgvRow.Cells["更正"].Value = 1;
                            break;
                        case "Q":  //只查询
                            dgvRow.Cells["查询"].Value = 1;
                            dgvRow.Cells["添加"].Value = 0;
                            dgvRow.Cells["修改"].Value = 0;
                            dgvRow.Cells["删除"].Value = 0;
                            dgvRow.Cells["审核"].Value = 0;
                            dgvRow.Cells["更正"].Value = 0;
                            break;
                        case "P":
                            //只有普通增删改查 
                            dgvRow.Cells["查询"].Value = 1;
                            dgvRow.Cells["添加"].Value = 1;
                            dgvRow.Cells["修改"].Value = 1;
                            dgvRow.Cells["删除"].Value = 1;
                            dgvRow.Cells["审核"].Value = 0;
                            dgvRow.Cells["更正"].Value = 0;
                            break;
                        case "N":
                            //不显示菜单
                            dgvRow.Cells["查询"].Value = 1;
                            dgvRow.Cells["添加"].Value = 0;
                            dgvRow.Cells["修改"].Value = 0;
                            dgvRow.Cells["删除"].Value = 0;
                            dgvRow.Cells["审核"].Value = 0;
                            dgvRow.Cells["更正"].Value = 0;
                            break;
                        case "S":  //系统管理类
                            dgvRow.Cells["查询"].Value = 1;
                            dgvRow.Cells["添加"].Value = 1;
                            dgvRow.Cells["修改"].Value = 1;
                            dgvRow.Cells["删除"].Value = 1;
                            dgvRow.Cells["审核"].Value = 0;
                            dgvRow.Cells["更正"].Value = 0;
                            break;
                        case "D": //默认授权类
                            dgvRow.Cells["查询"].Value = 1;
                            dgvRow.Cells["添加"].Value = 0;
                            dgvRow.Cells["修改"].Value = 0;
                            dgvRow.Cells["删除"].Value = 0;
                            dgvRow.Cells["审核"].Value = 0;
                            dgvRow.Cells["更正"].Value = 0;
                            break;
                        default:
                            dgvRow.Cells["查询"].Value = 1;
                            dgvRow.Cells["添加"].Value = 0;
                            dgvRow.Cells["修改"].Value = 0;
                            dgvRow.Cells["删除"].Value = 0;
                            dgvRow.Cells["审核"].Value = 0;
                            dgvRow.Cells["更正"].Value = 0;
                            break;
                    }
                }
                MessageBox.Show("授权完成，但只有保存后才生效！", "软件提示");
            }
            else
            {
                MessageBox.Show("授权功能只能在添加/修改状态下才可用！", "软件提示");
            }
                
           
        }
        //所有权限
        private void toolAuthAll_Click(object sender, EventArgs e)
        {
            // Matches the admin preset except for S forms, which get no rights at all, not even
            // view; a row typed S ends with all six cells set to 0.
            if (toolStrip1.Tag.ToString() == "ADD" || toolStrip1.Tag.ToString() == "AMEND")
            {
                string strType;
                foreach (DataGridViewRow dgvRow in dgvInfoEdit.Rows)
                {
                   
                    strType = dgvRow.Cells[6].Value.ToString();
                    switch (strType)
                    {
                        case "M":    //管理类
                            dgvRow.Cells["查询"].Value = 1;
                            dgvRow.Cells["添加"].Value = 1;
                            dgvRow.Cells["修改"].Value = 1;
                            dgvRow.Cells["删除"].Value = 1;
                            dgvRow.Cells["审核"].Value = 1;
                            dgvRow.Cells["更正"].Value = 1;
                            break;
                        case "Q":  //只查询
                            dgvRow.Cells["查询"].Value = 1;
                            dgvRow.Cells["添加"].Value = 0;
                            dgvRow.Cells["修改"].Value = 0;
                            dgvRow.Cells["删除"].Value = 0;
                            dgvRow.Cells["审核"].Value = 0;
                            dgvRow.Cells["更正"].Value = 0;
                            break;
                        case "P":
                            //只有普通增删改查 
                            dgvRow.Cells["查询"].Value = 1;
                            dgvRow.Cells["添加"].Value = 1;
                            dgvRow.Cells["修改"].Value = 1;
                            dgvRow.Cells["删除"].Value = 1;
                            dgvRow.Cells["审核"].Value = 0;
                            dgvRow.Cells["更正"].Value = 0;
                            break;
                        case "N":
                            //不显示菜单
                            dgvRow.Cells["查询"].Value = 1;
                            dgvRow.Cells["添加"].Value = 0;
                            dgvRow.Cells["修改"].Value = 0;
                            dgvRow.Cells["删除"].Value = 0;
                            dgvRow.Cells["审核"].Value = 0;
                            dgvRow.Cells["更正"].Value = 0;
                            break;
                        case "S":  //系统管理类
                            dgvRow.Cells["查询"].Value = 0;
                            dgvRow.Cells["添加"].Value = 0;
                            dgvRow.Cells["修改"].Value = 0;
                            dgvRow.Cells["删除"].Value = 0;
                            dgvRow.Cells["审核"].Value = 0;
                            dgvRow.Cells["更正"].Value = 0;
                            break;
                        case "D": //默认授权类
                            dgvRow.Cells["查询"].Value = 1;
                            dgvRow.Cells["添加"].Value = 0;
                            dgvRow.Cells["修改"].Value = 0;
                            dgvRow.Cells["删除"].Value = 0;
                            dgvRow.Cells["审核"].Value = 0;
                            dgvRow.Cells["更正"].Value = 0;
                            break;
                        default:
                            dgvRow.Cells["查询"].Value = 1;
                            dgvRow.Cells["添加"].Value = 0;
                            dgvRow.Cells["修改"].Value = 0;
                            dgvRow.Cells["删除"].Value = 0;
                            dgvRow.Cells["审核"].Value = 0;
                            dgvRow.Cells["更正"].Value = 0;
                            break;
                    }
                }
                MessageBox.Show("授权完成，但只有保存后才生效！", "软件提示");
            }
            else
            {
                MessageBox.Show("授权功能只能在添加/修改状态下才可用！", "软件提示");
            }
        }
        //查询权限
        private void toolAuthQuery_Click(object sender, EventArgs e)
        {
            // Each type except S gets view only; S rows have all six rights set to 0.
            if (toolStrip1.Tag.ToString() == "ADD" || toolStrip1.Tag.ToString() == "AMEND")
            {
                string strType;
                foreach (DataGridViewRow dgvRow in dgvInfoEdit.Rows)
                {
                    
                    strType = dgvRow.Cells[6].Value.ToString();
                    switch (strType)
                    {
                        case "M":    //管理类
                            dgvRow.Cells["查询"].Value = 1;
                            dgvRow.Cells["添加"].Value = 0;
                            dgvRow.Cells["修改"].Value = 0;
                            dgvRow.Cells["删除"].Value = 0;
                            dgvRow.Cells["审核"].Value = 0;
                            dgvRow.Cells["更正"].Value = 0;
                            break;
                        case "Q":  //只查询
                            dgvRow.Cells["查询"].Value = 1;
                            dgvRow.Cells["添加"].Value = 0;
                            dgvRow.Cells["修改"].Value = 0;
                            dgvRow.Cells["删除"].Value = 0;
                            dgvRow.Cells["审核"].Value = 0;
                            dgvRow.Cells["更正"].Value = 0;
                            break;
                        case "P":
                            //只有普通增删改查 
                            dgvRow.Cells["查询"].Value = 1;
                            dgvRow.Cells["添加"].Value = 0;
                            dgvRow.Cells["修改"].Value = 0;
                            dgvRow.Cells["删除"].Value = 0;
                            dgvRow.Cells["审核"].Value = 0;
                            dgvRow.Cells["更正"].Value = 0;
                            break;
                        case "N":
                            //不显示菜单
                            dgvRow.Cells["查询"].Value = 1;
                            dgvRow.Cells["添加"].Value = 0;
                            dgvRow.Cells["修改"].Value = 0;
                            dgvRow.Cells["删除"].Value = 0;
                            dgvRow.Cells["审核"].Value = 0;
                            dgvRow.Cells["更正"].Value = 0;
                            break;
                        case "S":  //系统管理类
                            dgvRow.Cells["查询"].Value = 0;
                            dgvRow.Cells["添加"].Value = 0;
                            dgvRow.Cells["修改"].Value = 0;
                            dgvRow.Cells["删除"].Value = 0;
                            dgvRow.Cells["审核"].Value = 0;
                            dgvRow.Cells["更正"].Value = 0;
                            break;
                        case "D": //默认授权类
                            dgvRow.Cells["查询"].Value = 1;
                            dgvRow.Cells["添加"].Value = 0;
                            dgvRow.Cells["修改"].Value = 0;
                            dgvRow.Cells["删除"].Value = 0;
                            dgvRow.Cells["审核"].Value = 0;
                            dgvRow.Cells["更正"].Value = 0;
                            break;
                        default:
                            dgvRow.Cells["查询"].Value = 1;
                            dgvRow.Cells["添加"].Value = 0;
                            dgvRow.Cells["修改"].Value = 0;
                            dgvRow.Cells["删除"].Value = 0;
                            dgvRow.Cells["审核"].Value = 0;
                            dgvRow.Cells["更正"].Value = 0;
                            break;
                    }
                }
                MessageBox.Show("授权完成，但只有保存后才生效！", "软件提示");
            }
            else
            {
                MessageBox.Show("授权功能只能在添加/修改状态下才可用！", "软件提示");
            }
        }
        //默认权限
        private void toolAuthDefault_Click(object sender, EventArgs e)
        {
            // Changes only D rows, turning view on and the other five rights off. Rows of other
            // types keep their current values, so this preset can be applied on top of another
            // one.
            if (toolStrip1.Tag.ToString() == "ADD" || toolStrip1.Tag.ToString() == "AMEND")
            {
                string strType;
                foreach (DataGridViewRow dgvRow in dgvInfoEdit.Rows)
                {
                    strType = dgvRow.Cells[6].Value.ToString();
                    switch (strType)
                    {
                        case "D": //默认授权类
                            dgvRow.Cells["查询"].Value = 1;
                            dgvRow.Cells["添加"].Value = 0;
                            dgvRow.Cells["修改"].Value = 0;
                            dgvRow.Cells["删除"].Value = 0;
                            dgvRow.Cells["审核"].Value = 0;
                            dgvRow.Cells["更正"].Value = 0;
                            break;
                        default:
                            break;
                    }
                }
                MessageBox.Show("授权完成，但只有保存后才生效！", "软件提示");
            }
            else
            {
                MessageBox.Show("授权功能只能在添加/修改状态下才可用！", "软件提示");
            }
        }
        #endregion

        private void frmSPGroupRight_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Offers to save when edits are pending. toolSave_Click catches its own errors, so the
            // form still closes if the save fails, and answering No closes without saving.
            if (toolSave.Enabled &&MessageBox.Show("当前窗体数据尚未保存，窗体退出前是否需要保存？", "软件提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                toolSave_Click(sender, e);
            }
        }

        private void cbxUserGroup_Click(object sender, EventArgs e)
        {
            
        }
    }
}
