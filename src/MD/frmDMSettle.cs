/*
 * Runs a settlement screen for rows of tb_D_StockIn. The operator filters by goods, supplier and
 * date and loads the rows into dgvInfoEdit. In AMEND mode they edit deduction, quantity and price,
 * and every prepaid row is then turned into one header row in tb_D_Settle. The grid's rows live in
 * dt, which the Operation helper fills and writes back through sda and conn, and the mode string
 * in toolStrip1.Tag decides which cell rules apply. Cell edits recompute each row's amounts with
 * the tax divisor SL, FreshDgvInfoEditSumData totals the grid into summary boxes, and NewSettle
 * copies those totals into the header before the rows are stamped and saved. Choosing a settlement
 * number reloads its filters and rows, and deleting one releases its rows back to the prepaid
 * state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using IMS.BaseClass;
using IMS.MS;
using System.Diagnostics;


namespace IMS.MD
{
    public partial class frmDMSettle : Form
    {

        /// <summary>
        /// Runs the SQL strings this form builds by concatenation, returning scalars, readers, data
        /// sets or affected counts.
        /// </summary>
        DataBase db = new DataBase();
        /// <summary>
        /// Shared helpers for combo binding, bill numbering, database time, file viewing and Excel
        /// export.
        /// </summary>
        CommonUse commUse = new CommonUse();
        /// <summary>
        /// Toolbar, grid binding, save and log helpers that receive this form's controls and shared
        /// state, several of them by reference.
        /// </summary>
        Operation oper = new Operation();

        /// <summary>
        /// Copied from ProClass when the form is built; strUserName is read again from ProClass on
        /// each grid click.
        /// </summary>
        string strUserName = ProClass.UserName;//登录操作者工号 
        string strUserGroupName = ProClass.UserGroupName;//用户组名称
        string strUserORG = ProClass.UserORG;//用户组织号
        /// <summary>
        /// Edit remark passed by reference to the Operation save, cancel and log calls, and also
        /// set by CellValidating in CORRECT mode.
        /// </summary>
        string strEditRem = "";
        /// <summary>
        /// Text of the latest operation log entry, rebuilt before each WriteOperLog call.
        /// </summary>
        string strLogRemark = "";

        //1、定义所用到的相关参数
        bool IsWriteOperLog = true;//是否执行写操作记录
        /// <summary>
        /// Detail table behind dgvInfoEdit: loaded by findDgvEditData, saved through toolSave and
        /// btnReflush, and updated directly by DelDataID.
        /// </summary>
        string strEditTBName = "tb_D_StockIn";//窗体编辑操作的数据表名
        string strEditPKName = "InID";//窗体编辑操作的数据表主键字段名
        /// <summary>
        /// Settlement header table: NewSettle inserts one row per SeID, DelDataID deletes it, and
        /// the cmbSeID list is read from it.
        /// </summary>
        string strWithTBName = "tb_D_Settle";//窗体编辑操作的数据表名
        string strWithPKName = "SeID";//窗体编辑操作的数据表主键字段名
        /// <summary>
        /// View handed to the report form as its first data source, filtered by SeID in btnPrint.
        /// </summary>
        string strEditVIName = "View_D_StockInForReport";//窗体编辑操作的数据表名
        string strFilterTBNamePr = "tb_D_Provider";//过滤用供应商名称数据表名
        string strFilterTBNameContract = "tb_D_Contract";//过滤用合同数据表名
        string strFilterTBNameStockInSample = "tb_D_StockInSample";//过滤用制样化验记录数据表名
        string strFilterTBNameLabReport = "tb_D_LabReport";//过滤用制样化验结果数据表名
        /// <summary>
        /// Limits the goods list to two subclass codes; the same codes pick the TL, SHS and TX
        /// layouts in btnPrint.
        /// </summary>
        string strFilterWhereGoods = "where SubClassCode in('0106','0107')";//化验对照物资窗体内where字符串

        //3、此窗体编辑时，输出日志的字段
        string logFieldNames = "结算数量扣减,结算数量,含税单价,含税总金额,不含税单价,不含税总金额";
        /// <summary>
        /// Prefix for the form code opened by btnGoContract, which gives "D102".
        /// </summary>
        string strFormClass = "D";
        public frmDMSettle()
        {
            InitializeComponent();
        }
        //自定义函数，SQL字符串值转义
        private static string SqlStr(object value)
        {
            // Doubles each single quote so the text can sit inside a quoted SQL literal, for
            // example a'b becomes a''b; a null value yields an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }
        /// <summary>
        /// Applies permissions first, then creates the connection that the grid binding reuses,
        /// then fills the filter combos.
        /// </summary>
        private void frmDMSettle_Load(object sender, EventArgs e)
        {
            //1、界面操作权限控制
            oper.SetControlsInitStatus(this.toolStrip1, dgvInfoEdit, this, strUserGroupName);//客户端权限处理函数
            //2、数据绑定
            conn = new SqlConnection(db.GetConMSSqlStr("SecurityIMS"));
            BindToolStripComboBox();
            // Set when another form opens this one with a keyword; if it matches a listed SeID,
            // cmbSeID_SelectedIndexChanged loads that settlement's filters and rows.
            if (ProClass.IsUseFilter)
            {
                cmbSeID.SelectedValue = ProClass.FilterKeyWord;
            }
        }
        //自定义函数，与窗体加载函数有关
        private void BindToolStripComboBox()
        {
            // The handlers are detached while the lists are bound, so filling them does not run
            // the tax lookup, the contract rebinding or the settlement load for a half-bound list.
            cmbGoName.SelectedIndexChanged -= new System.EventHandler(this.cmbGoName_SelectedIndexChanged);
            cmbPrName.SelectedIndexChanged -= new System.EventHandler(this.cmbPrName_SelectedIndexChanged);
            cmbSeID.SelectedIndexChanged -= new System.EventHandler(this.cmbSeID_SelectedIndexChanged);

            commUse.BindComboBox(cmbGoName, "GoID", "GoName", "select GoID,GoName from tb_M_Goods "+strFilterWhereGoods, "tb_M_Goods");
            commUse.BindComboBox(cmbPrName, "PrID", "PrName", "select PrID,PrName from " + strFilterTBNamePr+" where IsNotUse=0 ", strFilterTBNamePr);
            // The list is queried from the header table, newest number first, though strEditTBName
            // is passed as the table name argument.
            commUse.BindComboBox(cmbSeID, "SeID", "SeID", "select distinct SeID  from " + strWithTBName + "  order by SeID desc", strEditTBName);

            cmbGoName.SelectedIndexChanged += new System.EventHandler(this.cmbGoName_SelectedIndexChanged);
            cmbPrName.SelectedIndexChanged += new System.EventHandler(this.cmbPrName_SelectedIndexChanged);
            cmbSeID.SelectedIndexChanged += new System.EventHandler(this.cmbSeID_SelectedIndexChanged);
            // Clearing the selections after reattaching starts with no filter chosen; if cmbSeID's
            // index changes, its empty text takes the handler's reset branch.
            cmbGoName.SelectedIndex = -1;
            cmbPrName.SelectedIndex = -1;
            cmbSeID.SelectedIndex = -1;

            // Setting the month raises txtSeMonth_TextChanged, which hands the month and both date
            // pickers to Operation.
            txtSeMonth.Text= System.DateTime.Now.ToString("yyyyMM");
        }
        //自定义函数，设置编辑列的可用性
        private void LockDgvEditColumns()
        {
            //为编辑窗体相应列设置只读属性
            dgvInfoEdit.Columns["入库序号"].ReadOnly = true;
            // Called after toolAmend clears every column's ReadOnly flag, so in AMEND mode only
            // the columns locked here stay read-only. Deduction, quantity, prices, amounts, 预付标志
            // and the remark columns remain editable.
            dgvInfoEdit.Columns["日期"].ReadOnly = true;
            dgvInfoEdit.Columns["物资名称"].ReadOnly = true;
            dgvInfoEdit.Columns["供应商名称"].ReadOnly = true;
            dgvInfoEdit.Columns["物资编码"].ReadOnly = true;
            dgvInfoEdit.Columns["供应商编号"].ReadOnly = true;
            dgvInfoEdit.Columns["净重"].ReadOnly = true;
            dgvInfoEdit.Columns["过磅号"].ReadOnly = true;
            dgvInfoEdit.Columns["车号"].ReadOnly = true;

            dgvInfoEdit.Columns["结算标志"].ReadOnly = true;//结算月份为判断依据，不能修改
            dgvInfoEdit.Columns["结算月份"].ReadOnly = true;//结算月份为判断依据，不能修改
            dgvInfoEdit.Columns["结算时间"].ReadOnly = true;//

            dgvInfoEdit.Columns["化验指标01"].ReadOnly = true;
            dgvInfoEdit.Columns["化验指标02"].ReadOnly = true;
            dgvInfoEdit.Columns["化验指标03"].ReadOnly = true;
            dgvInfoEdit.Columns["化验指标04"].ReadOnly = true;
            dgvInfoEdit.Columns["化验指标05"].ReadOnly = true;
            dgvInfoEdit.Columns["化验指标06"].ReadOnly = true;


            //为编辑窗体相应列设置背景色
            dgvInfoEdit.Columns["入库序号"].DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            dgvInfoEdit.Columns["日期"].DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            dgvInfoEdit.Columns["物资名称"].DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            dgvInfoEdit.Columns["供应商名称"].DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            dgvInfoEdit.Columns["物资编码"].DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            dgvInfoEdit.Columns["供应商编号"].DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            dgvInfoEdit.Columns["净重"].DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            dgvInfoEdit.Columns["过磅号"].DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            dgvInfoEdit.Columns["车号"].DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;

            dgvInfoEdit.Columns["结算标志"].DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            dgvInfoEdit.Columns["结算月份"].DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            // 合同编号, 结算编号 and 结算人 are shaded like locked columns but are not locked;
            // btnCreateNewSettle writes them from code.
            dgvInfoEdit.Columns["合同编号"].DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            dgvInfoEdit.Columns["结算编号"].DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            dgvInfoEdit.Columns["结算人"].DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            dgvInfoEdit.Columns["结算时间"].DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;

            dgvInfoEdit.Columns["化验指标01"].DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            dgvInfoEdit.Columns["化验指标02"].DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            dgvInfoEdit.Columns["化验指标03"].DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            dgvInfoEdit.Columns["化验指标04"].DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            dgvInfoEdit.Columns["化验指标05"].DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            dgvInfoEdit.Columns["化验指标06"].DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
        }
        //自定义函数，计算并现实DataGridView中相关数据之和
        private void FreshDgvInfoEditSumData()
        {
            // Called after every reload, so the row count and the summary boxes always describe
            // what dgvInfoEdit currently holds.
            tsslDgvInfoEditCounts.Text = dgvInfoEdit.RowCount.ToString();
            int iRows = dgvInfoEdit.RowCount;//对象的总行数，在删除、导入后需要及时更新总行数
            if (iRows > 0)
            {
                decimal d净重 = 0;
                decimal d结算数量 = 0;
                decimal d结算含税总金额 = 0;
                decimal d结算不含税总金额 = 0;
                decimal d结算数量扣减 = 0;

                decimal d化验指标06 = 0;
                decimal d化验指标05 = 0;
                decimal d化验指标04 = 0;
                decimal d化验指标03 = 0;
                decimal d化验指标02 = 0;
                decimal d化验指标01 = 0;

                decimal dSum净重 = 0;
                decimal dSum结算数量 = 0;
                decimal dSum结算含税总金额 = 0;
                decimal dSum结算不含税总金额 = 0;
                decimal dSum结算数量扣减 = 0;

                decimal dAvg化验指标06 = 0;
                decimal dAvg化验指标05 = 0;
                decimal dAvg化验指标04 = 0;
                decimal dAvg化验指标03 = 0;
                decimal dAvg化验指标02 = 0;
                decimal dAvg化验指标01 = 0;

                decimal dAvg结算含税单价 = 0;

                // A cell that does not parse adds nothing, because TryParse sets its output to 0.
                // The weight for the lab values is this row's parsed 结算数量, or 0 when it does not
                // parse.
                for (int j = 0; j < iRows; j++)
                {
                    //化验成分（按结算数量*成分加权平均）计算开始
                    if (decimal.TryParse(dgvInfoEdit["净重", j].Value.ToString(), out d净重))
                        dSum净重 = dSum净重 + d净重;
                    if (decimal.TryParse(dgvInfoEdit["结算数量", j].Value.ToString(), out d结算数量))
                        dSum结算数量 = dSum结算数量 + d结算数量;
                    if (decimal.TryParse(dgvInfoEdit["结算含税总金额", j].Value.ToString(), out d结算含税总金额))
                        dSum结算含税总金额 = dSum结算含税总金额 + d结算含税总金额;
                    if (decimal.TryParse(dgvInfoEdit["结算不含税总金额", j].Value.ToString(), out d结算不含税总金额))
                        dSum结算不含税总金额 = dSum结算不含税总金额 + d结算不含税总金额;
                    if (decimal.TryParse(dgvInfoEdit["结算数量扣减", j].Value.ToString(), out d结算数量扣减))
                        dSum结算数量扣减 = dSum结算数量扣减 + d结算数量扣减;
       
                    // The accumulator names run in reverse: column 化验指标01 feeds dAvg化验指标06, which
                    // is written to txtVO_01S below, so each column still reaches its own box.
                    // Each row adds value × quantity, for example 90 × 30 + 94 × 10 = 3640.
                    if (decimal.TryParse(dgvInfoEdit["化验指标01", j].Value.ToString(), out d化验指标06))
                        dAvg化验指标06 = dAvg化验指标06 + d化验指标06 * d结算数量;
                    if (decimal.TryParse(dgvInfoEdit["化验指标02", j].Value.ToString(), out d化验指标05))
                        dAvg化验指标05 = dAvg化验指标05 + d化验指标05 * d结算数量;
                    if (decimal.TryParse(dgvInfoEdit["化验指标03", j].Value.ToString(), out d化验指标04))
                        dAvg化验指标04 = dAvg化验指标04 + d化验指标04 * d结算数量;
                    if (decimal.TryParse(dgvInfoEdit["化验指标04", j].Value.ToString(), out d化验指标03))
                        dAvg化验指标03 = dAvg化验指标03 + d化验指标03 * d结算数量;
                    if (decimal.TryParse(dgvInfoEdit["化验指标05", j].Value.ToString(), out d化验指标02))
                        dAvg化验指标02 = dAvg化验指标02 + d化验指标02 * d结算数量;
                    if (decimal.TryParse(dgvInfoEdit["化验指标06", j].Value.ToString(), out d化验指标01))
                        dAvg化验指标01 = dAvg化验指标01 + d化验指标01 * d结算数量;
                    //化验成分（按结算数量*成分加权平均）计算结束
                }
                // The averages and no-tax figures divide by the quantity and by SL, so they are
                // computed only for a positive total quantity and a non-zero divisor; otherwise
                // those boxes are cleared.
                if(dSum结算数量 > 0 && SL != 0)
                {
                    // The average price is total taxed amount over total quantity, for example
                    // 6100.00 / 61.00 = 100.00, not a mean of the row prices.
                    dAvg结算含税单价 = Math.Round(dSum结算含税总金额 / dSum结算数量, 2);//加权平均价
                    txtSePrice_WT.Text = dAvg结算含税单价.ToString();
                    txtSeMoney_WT.Text = dSum结算含税总金额.ToString();//总金额如果要*可能有误差，直接用每笔合计加和
                    // The no-tax figures divide by SL, for example 6100.00 / 61.00 / 1.17 = 85.47
                    // and 6100.00 / 1.17 = 5213.68.
                    txtSePrice_NT.Text= Math.Round(dSum结算含税总金额/dSum结算数量/SL, 2).ToString();
                    txtSeMoney_NT.Text= Math.Round(dSum结算含税总金额/SL, 2).ToString();
                    // Weighted mean: in the example above, 3640 over 40 settled units gives 91.00.
                    txtVO_01S.Text = Math.Round(dAvg化验指标06 / dSum结算数量, 2).ToString();
                    txtVO_02S.Text = Math.Round(dAvg化验指标05 / dSum结算数量, 2).ToString();
                    txtVO_03S.Text = Math.Round(dAvg化验指标04 / dSum结算数量, 2).ToString();
                    txtVO_04S.Text = Math.Round(dAvg化验指标03 / dSum结算数量, 2).ToString();
                    txtVO_05S.Text = Math.Round(dAvg化验指标02 / dSum结算数量, 2).ToString();
                    txtVO_06S.Text = Math.Round(dAvg化验指标01 / dSum结算数量, 2).ToString();
                }
                else
                {
                    txtSeMoney_WT.Text = "";
                    txtSeMoney_NT.Text = "";
                    // txtSeDeductQTY is cleared here but set again after the branch from the
                    // summed deductions.
                    txtSeDeductQTY.Text = "";
                    txtSePrice_WT.Text = "";
                    txtSePrice_NT.Text = "";
                    txtVO_01S.Text = "";
                    txtVO_02S.Text = "";
                    txtVO_03S.Text = "";
                    txtVO_04S.Text = "";
                    txtVO_05S.Text = "";
                    txtVO_06S.Text = "";
                }
                // These four boxes are filled whatever the quantity and tax check gave; NewSettle
                // later copies them into the header row.
                txtCarNum.Text = iRows.ToString();
                txtInNetWeight.Text = dSum净重.ToString();
                txtSeQTY.Text = dSum结算数量.ToString();
                txtSeDeductQTY.Text = dSum结算数量扣减.ToString();
            }
            else
            {
                // An empty grid clears every summary box, so a settlement cannot pick up totals
                // left over from an earlier load.
                txtCarNum.Text = "";
                txtInNetWeight.Text = "";
                txtSeQTY.Text = "";
                txtSeMoney_WT.Text = "";
                txtSeMoney_NT.Text = "";
                txtSeDeductQTY.Text = "";
                txtSePrice_WT.Text = "";
                txtSePrice_NT.Text = "";
                txtVO_01S.Text = "";
                txtVO_02S.Text = "";
                txtVO_03S.Text = "";
                txtVO_04S.Text = "";
                txtVO_05S.Text = "";
                txtVO_06S.Text = "";

            }
        }
        //自定义函数，绑定dgvEdit
        private void findDgvEditData(string strWhere)//自定义函数
        {
            // The aliases match the grid columns' DataPropertyName, so the bound table fills the
            // Designer columns by name. strWhere is appended as is and must begin with its own
            // where.
            string strSqlEdit = string.Empty;
            strSqlEdit = "Select ";
            strSqlEdit += @"InID as [入库序号],GoName as [物资名称],PrName as [供应商名称], CDate as [日期],InNetWeight as [净重], VO_01 as [化验指标01],VO_02 as [化验指标02],VO_03 as [化验指标03],VO_04 as [化验指标04],VO_05 as [化验指标05],VO_06 as [化验指标06],IsChQuality as [检质标志],IsPrePay as [预付标志],IsClose as [结算标志], SeDeductQTY as [结算数量扣减],SeQTY as [结算数量], SeGoUnit as [计量单位],SePrice_WT as [结算含税单价], SeMoney_WT as [结算含税总金额],SePrice_NT as [结算不含税单价],SeMoney_NT as [结算不含税总金额], ChRemark as [检质说明],SeRemark as [结算说明],SeMonth as [结算月份], SeID as [结算编号], CoID as [合同编号],GoID as [物资编码],PrID as [供应商编号] ,InWeightID as [过磅号],InCarNo as [车号], SeMan as [结算人],SeTime as [结算时间], SeOldID as [原结算编号] ";
            strSqlEdit += ",Editer as [修改人],EditTime as [修改时间],EditRem as [修改说明],ORG as [组织号] ";
            strSqlEdit += " FROM "+strEditTBName; 
            strSqlEdit += strWhere;
            // BindDgvEdit receives sda, dt and conn by reference and the mode from toolStrip1.Tag;
            // afterwards dt holds the rows that toolSave, btnReflush and toolCancel work on.
            oper.BindDgvEdit(dgvInfoEdit, strSqlEdit, strEditTBName, tsslDgvInfoEditCounts, ref sda, ref dt, ref conn, toolStrip1.Tag.ToString(), 4);
            FreshDgvInfoEditSumData();
        }

        //sysTool栏目条：功能按钮管理
        //1、保存按钮
        private void toolSave_Click(object sender, EventArgs e)
        {
            // Saves dt through sda via Operation; strEditRem and strLogRemark go by reference so
            // the change remark reaches the save and its log.
            oper.toolSave(this,toolStrip1, dgvInfoEdit, tsslStatus, strUserGroupName,
                            strUserName, strUserORG, IsWriteOperLog, dgvInfoEdit,
                            strEditTBName, strEditPKName, ref strEditRem, ref strLogRemark, ref sda, ref dt);
        }
        private void toolSave_EnabledChanged(object sender, EventArgs e)
        {
            // The create and refresh buttons are usable exactly while saving is, which ties them
            // to edit mode.
            this.btnCreateNewSettle.Enabled = toolSave.Enabled;
            btnReflush.Enabled = toolSave.Enabled;
        }
        //2、取消按钮
        private void toolCancel_Click(object sender, EventArgs e)
        {
            oper.toolCancel(this,toolStrip1, dgvInfoEdit, tsslStatus, strUserGroupName, ref strEditRem);
            // Runs after Operation has reset the toolbar; rows edited since the last load or save
            // go back to their loaded values.
            dt.RejectChanges();//放弃未保存的修改
        }
        //3、添加按钮
        private void toolAdd_Click(object sender, EventArgs e)
        {
            // Rows enter this grid only from the detail table; a settlement is created with
            // btnCreateNewSettle.
            MessageBox.Show("本结算窗体不允许新增记录！只能通过结算按钮新建结算单!", "软件提示");
        }

        //4、编辑按钮
        private void toolAmend_Click(object sender, EventArgs e)
        {
            oper.toolAmend(this,toolStrip1, dgvInfoEdit, tsslStatus);
            // Mono keeps the Designer's column ReadOnly flags (.NET drops them while the grid is read-only).
            foreach (DataGridViewColumn c in dgvInfoEdit.Columns) c.ReadOnly = false;
            // Locking after the reset leaves exactly the set in LockDgvEditColumns read-only.
            LockDgvEditColumns();
        }
        //5、删除按钮
        private void toolDelete_Click(object sender, EventArgs e)
        {
            // The number is taken from the combo text, so a typed number that is not in the list
            // is also accepted.
            if (cmbSeID.Text =="")
            {
                MessageBox.Show("请选择结算编号再进行删除操作", "软件提示");
                cmbSeID.Focus();
                return;
            }
            string strSeID = cmbSeID.Text;//结算编号
            if (MessageBox.Show("本操作将删除本结算单记录及相关检斤单的结算信息，且不能恢复！确定要删除吗？", "软件提示",
            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // DelDataID may refuse a frozen settlement; after confirmation the list is rebound
                // and cleared either way.
                DelDataID(strSeID);
                //windForm内容重新刷新
                commUse.BindComboBox(cmbSeID, "SeID", "SeID", "select distinct SeID  from " + strWithTBName + "  order by SeID desc", strEditTBName);
                cmbSeID.SelectedIndex = -1;
            }
        }
        //5.1自定义函数，根据ID删除指定记录
        private void DelDataID(string strID)// DataBase db
        {
            // Deletes one settlement and releases its detail rows, then shows those released rows.
            string sqlStr = null;
            int changeCounts = 0;
            #region 删除前执行有效性验证
            // A header with IsCheck=1 is frozen; finding one stops the delete before anything
            // changes.
            sqlStr = "Select Count(1) FROM " + strWithTBName + " WHERE " + strWithPKName + "= '" + SqlStr(strID) + "' and IsCheck=1";
            changeCounts = db.RunProcExecScalarToInt(sqlStr);
            if (changeCounts != 0)
            {
                MessageBox.Show("本结算单已冻结，无法进行删除！", "软件提示");
                return;
            }
            #endregion
            // One batch: the detail rows keep the number in SeOldID, lose SeID, and return to
            // prepaid (IsPrePay=1) and unsettled (IsClose=0). Only then is the header row removed.
            // The rows are released first, while SeID still identifies them.
            sqlStr = " Update " + strEditTBName + " set SeOldID=SeID,SeID=Null,IsPrePay=1,IsClose=0 where SeID= '" + SqlStr(strID) + "' ";
            sqlStr = sqlStr + "DELETE FROM " + strWithTBName + " WHERE " + strWithPKName + "= '" + SqlStr(strID) + "'";
            try
            {
                // A positive result from RunProc counts as success; the log entry and the reload
                // follow only then.
                if (db.RunProc(sqlStr) > 0)
                {
                    if (IsWriteOperLog)
                    {
                        strLogRemark = "用户执行删除操作-数据表【" + strWithTBName + "】主键【" + strWithPKName + "】字段值【" + strID + "】，并同步更新-数据表【" + strEditTBName + "】";
                        oper.WriteOperLog(IsWriteOperLog, strUserName, this.Tag.ToString(), strLogRemark, strUserORG);
                    }
                    MessageBox.Show("删除成功,请重新结算！", "软件提示");
                    //删除成功后，重新生成检斤单视图
                    string strWhere = string.Empty;
                    // After the update no detail row has this SeID, so the SeOldID test is what
                    // brings the released rows back into view.
                    strWhere = " where SeID='" + SqlStr(strID) + "' or  SeOldID='" + SqlStr(strID) + "'";//显示被删除的结算单记录
                    findDgvEditData(strWhere);
                }
                else
                {
                    MessageBox.Show("删除失败！", "软件提示");
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("删除出错！" + exp.Message, "软件提示");
                // The message is shown and the exception is then rethrown to the caller.
                throw exp;
            }
        }
        //6、审核按钮
        private void toolCheck_Click(object sender, EventArgs e)
        {
            MessageBox.Show("本窗体审核功能已禁用！请在结算单管理窗体中进行审核！", "软件提示");
        }
        private void toolCorrect_Click(object sender, EventArgs e)
        {
            MessageBox.Show("本窗体更正功能已禁用！只能通过删除操作进行数据更正！", "软件提示");
        }
        //7、退出按钮
        private void toolExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //dgvEdit事件触发功能
        private void dgvInfoEdit_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string strWhere;
            string strLaID = "";
            string strGoID = "";
            string strLaID_pre = "";
            string strCoID = "";
            // An empty grid ends the click at once; the keys below come from the current cell's
            // row.
            if (dgvInfoEdit.RowCount > 0)//处理下拉框内容
            {
                //需要展示详细的化验指标
                strLaID = dgvInfoEdit["入库序号", dgvInfoEdit.CurrentCell.RowIndex].Value.ToString();//查询关键词
                strGoID = dgvInfoEdit["物资编码", dgvInfoEdit.CurrentCell.RowIndex].Value.ToString();//查询关键词
                strLaID_pre = "";
                // The lab grid shows the samples of one stock-in row; its first row's key tells
                // which row is on display, so clicking the same row again skips the query.
                if (dgvInfoView.RowCount > 0)
                {
                     strLaID_pre = dgvInfoView["入库序号L",0].Value.ToString();//查询关键词-历史上次
       
                }
                if (strLaID != strLaID_pre)
                {
                    ViewLabInfo(strLaID, strGoID);//查询视图
                }
                //同步合同和结算信息
                strCoID = dgvInfoEdit["合同编号", dgvInfoEdit.CurrentCell.RowIndex].Value.ToString();//查询关键词
                // A row without a contract number leaves the last contract on display.
                if (!string.IsNullOrEmpty(strCoID))
                {
                    ViewContactInfo(strCoID);//查询视图
                }
            }
            else
            {
                return;
            }
            //代码段-开始：dgv某些控件的初始化处理
            strUserName = ProClass.UserName;//用户名
            if (toolStrip1.Tag.ToString() == "ADD" && dgvInfoEdit.CurrentRow.IsNewRow)
            {
                dgvInfoEdit["结算人", dgvInfoEdit.CurrentRow.Index].Value = strUserName;
                dgvInfoEdit["结算时间", dgvInfoEdit.CurrentRow.Index].Value = strUserORG;
            }
            // In AMEND mode each click re-checks the row. A row with unchecked lab reports, or one
            // already settled, becomes read-only with an error text, and the method returns before
            // the price prefill below.
            if (toolStrip1.Tag.ToString() == "AMEND")
            {
                #region 结算时验证化验结果的录入状态
                // Counts the samples of this stock-in row that have a sample number but whose
                // report is missing or not checked; the left join makes a missing report show up
                // as a null IsCheck.
                strWhere = "Select Count(*) from " + strFilterTBNameStockInSample + " as S left join " + strFilterTBNameLabReport + " as R on S.LaID=R.LaID where (S.LaID<>'' and  S.LaID is not null) and (R.IsCheck=0 or R.IsCheck is Null) and S.InID='" + SqlStr(strLaID) + "'";//制样化验信息表,没有填写或审核的记录
                if (db.RunProcExecScalarToInt(strWhere) > 0)
                {
                    dgvInfoEdit.CurrentRow.ReadOnly = true;
                    dgvInfoEdit.CurrentRow.ErrorText = "该记录化验信息未录入或未审核，暂时不允许结算！";
                    return;
                }
                #endregion
                #region 结算状态判定
                bool IsClose = Convert.ToBoolean(dgvInfoEdit["结算标志", dgvInfoEdit.CurrentRow.Index].Value);//记录状态
                if (IsClose)//已处理且审核不允许编辑
                {
                    dgvInfoEdit.CurrentRow.ReadOnly = true;
                    dgvInfoEdit.CurrentRow.ErrorText = "该记录已结算，不允许编辑或删除！";
                    return;
                }
                // A row that passes both checks loses any earlier error text.
                dgvInfoEdit.CurrentRow.ErrorText = "";
                #endregion
            }

            // Index 17 is 结算含税单价 in the Designer order; dragging columns changes DisplayIndex, not
            // Index. An empty price cell gets the contract price from txtCoPrice, and the amounts
            // are then computed as if the price had been typed.
            if (e.ColumnIndex == 17 && toolStrip1.Tag.ToString() == "AMEND" && string.IsNullOrEmpty(dgvInfoEdit.CurrentCell.Value.ToString()))//含税单价
            {
                dgvInfoEdit.CurrentCell.Value = txtCoPrice.Text.Trim();
                dgvInfoEdit_CellValidated(sender, e);//Mono raises no CellValidated for a cell left unedited
            }
            // In CORRECT mode only settled rows may be changed, so unsettled rows are locked with
            // an error text.
            if (dgvInfoEdit.RowCount > 0 && toolStrip1.Tag.ToString() == "CORRECT")//已处理且审核不允许更正
            {
                #region 结算状态判定
                bool IsClose = Convert.ToBoolean(dgvInfoEdit["结算标志", dgvInfoEdit.CurrentRow.Index].Value);//记录状态
                if (!IsClose)//已处理且审核不允许编辑
                {
                    dgvInfoEdit.CurrentRow.ReadOnly = true;
                    dgvInfoEdit.CurrentRow.ErrorText = "该记录未结算，直接修改即可，不允许更正！";
                }
                #endregion
            }
        }
        #region 数据更正状态下的日志处理代码
        private void dgvInfoEdit_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)//开始进行更正编辑操作
        {
            //对更改过内容的列进行改动标记
            oper.WriteCorrectLog(sender, e, toolStrip1, dgvInfoEdit, logFieldNames, strUserName, ref strEditRem);//需要输出日志的字段
            // In CORRECT mode a change note is also written into the row itself, besides the
            // Operation call above.
            if (toolStrip1.Tag.ToString() == "CORRECT")
            {
                int rowIndex = e.RowIndex;
                int cellIndex = e.ColumnIndex;
                string strOriginalVal = dgvInfoEdit.Rows[rowIndex].Cells[cellIndex].Value.ToString();//原始值
                string strValidatingVal = e.FormattedValue.ToString();//validating值

                // The match is by header text, using a substring search on the comma list, so a
                // header counts when it appears anywhere in it; 结算数量, for example, counts.
                string strColumnName = dgvInfoEdit.Columns[cellIndex].HeaderText;
                if (logFieldNames.IndexOf(strColumnName) >= 0)//判断修改列是否需要输出到日志
                {
                    if (strOriginalVal != strValidatingVal)//判断值是否发生修改
                    {
                        // Note format: database time, user, then 将<column>由[old]改为[new]. Notes are
                        // appended, so 修改说明 keeps every correction made to the row.
                        strEditRem = " " + commUse.GetDBTime() + "| " + strUserName + " | 将<" + strColumnName + ">由[" + strOriginalVal + "]改为[" + strValidatingVal + "] ";
                        dgvInfoEdit.Rows[rowIndex].Cells["修改说明"].Value = dgvInfoEdit.Rows[rowIndex].Cells["修改说明"].Value + strEditRem;
                        dgvInfoEdit.Rows[rowIndex].Cells["修改人"].Value = strUserName;//保存修改人
                        dgvInfoEdit.Rows[rowIndex].Cells["修改时间"].Value = System.DateTime.Now.ToString();//保存修改时间
                    }
                }
            }
        }
        #endregion
        //2.2、用空间显示化验指标信息
        private void ViewLabInfo(string InID, string GoID)
        {
            // Loads the checked lab results of one stock-in row into dgvInfoView and shows a plain
            // mean per index in panel2; ticking 预付标志 copies these means into a row.
            string strSql = null;
            strSql = "Select S.InID as 入库序号,VO_01 as [化验指标01],VO_02 as [化验指标02],VO_03 as [化验指标03],VO_04 as [化验指标04],VO_05 as [化验指标05],VO_06 as [化验指标06],VO_07 as [化验指标07],VO_08 as [化验指标08],VO_09 as [化验指标09],VO_10 as [化验指标10],VO_11 as [化验指标11],VO_12 as [化验指标12],VO_21 as [化验指标21],VO_22 as [化验指标22],VO_23 as [化验指标23],VO_24 as [化验指标24],GoID as [物资名称],R.LaID as [制样编号],LaName as [制样名称],LaTestor as [化验员],LaSendMan as [送样人],LaTestTime as [化验时间],LaInfo as [说明] ";
            strSql = strSql + " from " + strFilterTBNameStockInSample + " as S left join " + strFilterTBNameLabReport + " as R on S.LaID=R.LaID ";
            // Only samples whose report is checked (R.IsCheck=1) are listed, ordered by sample
            // number.
            strSql = strSql + " where R.IsCheck=1 and S.InID='" + SqlStr(InID) + "'";
            strSql = strSql + " Order by R.LaID ";
            try
            {
                dgvInfoView.DataSource = db.GetDataSet(strSql, "LabInfo").Tables["LabInfo"];
                dgvInfoView.ReadOnly = true;
                dgvInfoView.Columns[1].Frozen = true;
                //结算成分汇总
                decimal iRows = (decimal)dgvInfoView.RowCount;//对象的总行数，在删除、导入后需要及时更新总行数
                if (iRows > 0)
                {
                    decimal d化验指标01 = 0;
                    decimal d化验指标02 = 0;
                    decimal d化验指标03 = 0;
                    decimal d化验指标04 = 0;
                    decimal d化验指标05 = 0;
                    decimal d化验指标06 = 0;

                    decimal D化验指标01 = 0;
                    decimal D化验指标02 = 0;
                    decimal D化验指标03 = 0;
                    decimal D化验指标04 = 0;
                    decimal D化验指标05 = 0;
                    decimal D化验指标06 = 0;
                    // Slots 1 to 6 match the lab value columns; slot 0 is unused.
                    decimal[] dNone = new decimal[7];//各指标无值的行数
                    // Columns 1–6 of the lab grid are lab values 01–06 in the Designer order. The
                    // average is a plain mean over the rows that have the value, for example
                    // (92.1 + 93.4 + 94.0) / 3 = 93.17.
                    for (int j = 0; j < iRows; j++)
                    {
                        //化验指标加和计算开始
                        if (dgvInfoView[1, j].Value != null)
                        {
                            if (decimal.TryParse(dgvInfoView[1, j].Value.ToString(), out d化验指标01))
                                D化验指标01 = D化验指标01 + d化验指标01;
                            else
                                dNone[1]++;
                        }
                        if (dgvInfoView[2, j].Value != null)
                        {
                            if (decimal.TryParse(dgvInfoView[2, j].Value.ToString(), out d化验指标02))
                                D化验指标02 = D化验指标02 + d化验指标02;
                            else
                                dNone[2]++;

                        }
                        if (dgvInfoView[3, j].Value != null)
                        {
                            if (decimal.TryParse(dgvInfoView[3, j].Value.ToString(), out d化验指标03))
                                D化验指标03 = D化验指标03 + d化验指标03;
                            else
                                dNone[3]++;
                        }
                        if (dgvInfoView[4, j].Value != null)
                        {
                            if (decimal.TryParse(dgvInfoView[4, j].Value.ToString(), out d化验指标04))
                                D化验指标04 = D化验指标04 + d化验指标04;
                            else
                                dNone[4]++;
                        }
                        if (dgvInfoView[5, j].Value != null)
                        {
                            if (decimal.TryParse(dgvInfoView[5, j].Value.ToString(), out d化验指标05))
                                D化验指标05 = D化验指标05 + d化验指标05;
                            else
                                dNone[5]++;
                        }
                        if (dgvInfoView[6, j].Value != null)
                        {
                            if (decimal.TryParse(dgvInfoView[6, j].Value.ToString(), out d化验指标06))
                                D化验指标06 = D化验指标06 + d化验指标06;
                            else
                                dNone[6]++;
                        }
                        //化验指标加和计算结束
                    }
                    // The count shown covers every loaded row, while each average divides only by
                    // the rows whose value parsed.
                    txtVO_Count.Text = iRows.ToString();
                    // A sum of zero or less shows as empty, so an all-zero column yields no
                    // average.
                    if (D化验指标01 > 0)
                        txtVO_01.Text = Math.Round(D化验指标01 / (iRows - dNone[1]), 2).ToString();
                    else
                        txtVO_01.Text = "";
                    if (D化验指标02 > 0)
                        txtVO_02.Text = Math.Round(D化验指标02 / (iRows - dNone[2]), 2).ToString();
                    else
                        txtVO_02.Text = "";
                    if (D化验指标03 > 0)
                        txtVO_03.Text = Math.Round(D化验指标03 / (iRows - dNone[3]), 2).ToString();
                    else
                        txtVO_03.Text = "";
                    if (D化验指标04 > 0)
                        txtVO_04.Text = Math.Round(D化验指标04 / (iRows - dNone[4]), 2).ToString();
                    else
                        txtVO_04.Text = "";
                    if (D化验指标05 > 0)
                        txtVO_05.Text = Math.Round(D化验指标05 / (iRows - dNone[5]), 2).ToString();
                    else
                        txtVO_05.Text = "";
                    if (D化验指标06 > 0)
                        txtVO_06.Text = Math.Round(D化验指标06 / (iRows - dNone[6]), 2).ToString();
                    else
                        txtVO_06.Text = "";

                }
                else
                {
                    txtVO_Count.Text = "";
                    txtVO_01.Text = "";
                    txtVO_02.Text = "";
                    txtVO_03.Text = "";
                    txtVO_04.Text = "";
                    txtVO_05.Text = "";
                    txtVO_06.Text = "";
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "软件提示");
                throw ee;
            }
        }

        //结算生成新结算单记录数据
        private bool NewSettle(string strOperType, string strSeID, string strSeMonth, string ReMoney_NT)
        {
            // Returns true only when a new header row was inserted; btnCreateNewSettle stamps
            // detail rows only in that case.
            string strSql = null;
            SqlDataReader dr = null;
            string strID = null;

            // Works only in AMEND mode; in any other mode it returns false, and no rows get
            // stamped.
            if (toolStrip1.Tag.ToString() == "AMEND")
            {
                strID = strSeID;
                #region 结算前有效性验证
                //0、验证是否重复
                strSql = "select * from " + strWithTBName + " where " + strWithPKName + "= '" + SqlStr(strID) + "'";
                try
                {
                    // The reader only tests whether the SeID already exists in the header table.
                    dr = db.GetDataReader(strSql);
                    dr.Read();
                    if (!dr.HasRows)
                    {
                        dr.Close();
                        // Only the ZGRK type builds an insert, and its header is typed 暂估入库.
                        switch (strOperType)
                        {
                            case "ZGRK"://暂估入库
                                strSql = "INSERT INTO " + strWithTBName + "(";
                                strSql = strSql + @"SeID,SeMonth,GoID,GoName,PrID,PrName,InCarNums,InNetWeight,StartDate,EndDate,CoID,SeDeductQTY,SeQTY,SePrice_WT,SeMoney_WT,SePrice_NT,SeMoney_NT,SeRemark,SeType,SeMan,SeTime,SeOldID,ReMoney_WT,ReMoney_NT,Recorder,ORG)";
                                // The header values come from the filter controls and from the
                                // summary boxes filled by FreshDgvInfoEditSumData. ReMoney_WT and
                                // ReMoney_NT start equal to the settled amounts, and the dates are
                                // inserted in DateTime's default text form.
                                strSql = strSql + " VALUES('" + SqlStr(strSeID) + @"','" + SqlStr(strSeMonth) + @"','" + SqlStr(cmbGoName.SelectedValue) + @"','" + SqlStr(cmbGoName.Text) + @"','" + SqlStr(cmbPrName.SelectedValue) + @"','" + SqlStr(cmbPrName.Text) + @"','" + SqlStr(txtCarNum.Text.Trim()) + @"','" + SqlStr(txtInNetWeight.Text.Trim()) + @"','" + dtpStartDate.Value + @"','" + dtpEndDate.Value + @"','" + SqlStr(cmbCoID.Text) + @"','" + SqlStr(txtSeDeductQTY.Text) + @"','" + SqlStr(txtSeQTY.Text) + @"','" + SqlStr(txtSePrice_WT.Text) + @"','" + SqlStr(txtSeMoney_WT.Text) + @"','" + SqlStr(txtSePrice_NT.Text) + @"','" + SqlStr(txtSeMoney_NT.Text) + @"','" + SqlStr(txtSeRemark.Text) + @"', '暂估入库','" + SqlStr(strUserName) + "','" + System.DateTime.Now.ToString() + "','','"+ SqlStr(txtSeMoney_WT.Text) +"','"+ SqlStr(txtSeMoney_NT.Text)+"','"+ SqlStr(strUserName) + @"','" + SqlStr(strUserORG) + @"')";
                                break;
                        }

                        if (db.RunProc(strSql) > 0)
                        {
                            strLogRemark = "用户执行新增操作-数据表【" + strWithTBName + "】主键【" + strWithPKName + "】字段值【" + strID + "】";
                            oper.WriteOperLog(IsWriteOperLog, strUserName, this.Tag.ToString(), strLogRemark, strUserORG);
                            return true;
                        }
                        else
                        {
                            MessageBox.Show(@"保存失败！", "软件提示");
                        }
                    }
                    else
                    {
                        MessageBox.Show(@"结算单编码重复，请重新设置！", "软件提示");
                        cmbSeID.Focus();
                    }
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message, "软件提示");
                    throw exp;
                }
                finally
                {
                    // The reader is closed again here on every path, including after the early
                    // close above.
                    dr.Close();
                }
                #endregion
            }
            return false;
        }
        //视图：显示与合同相关的信息
        private void ViewContactInfo(string strCoID)
        {
            // The contract boxes are filled only when exactly one row matches; no match, or
            // several, clears them all.
            DataSet ds1 = new DataSet();
            ds1 = db.GetDataSet("select * from "+ strFilterTBNameContract+" where CoID='" + SqlStr(strCoID) + "'", strFilterTBNameContract);
            if (ds1.Tables[0].Rows.Count == 1)
            {
                this.txtCoID.Text = ds1.Tables[0].Rows[0]["CoID"].ToString();
                this.txtCoName.Text = ds1.Tables[0].Rows[0]["CoName"].ToString();
                txtPrName.Text = ds1.Tables[0].Rows[0]["PrName"].ToString();
                txtCMonth.Text = ds1.Tables[0].Rows[0]["CMonth"].ToString();
                txtCoPrice.Text = ds1.Tables[0].Rows[0]["CoPrice"].ToString();
                txtCoQTY.Text = ds1.Tables[0].Rows[0]["CoQTY"].ToString();
                txtCoMoney.Text = ds1.Tables[0].Rows[0]["CoMoney"].ToString();
                txtCoQualitylevel.Text = ds1.Tables[0].Rows[0]["CoQualitylevel"].ToString();
                txtCoSettleRem.Text = ds1.Tables[0].Rows[0]["CoSettleRem"].ToString();
                txtCoDOC.Text = ds1.Tables[0].Rows[0]["CoDOC"].ToString();
                txtCoPDF.Text = ds1.Tables[0].Rows[0]["CoPDF"].ToString();
                txtCoPR.Text = ds1.Tables[0].Rows[0]["CoPR"].ToString();
            }
            else
            {
                txtCoID.Text = "";
                txtCoName.Text = "";
                txtPrName.Text = "";
                txtCMonth.Text = "";
                txtCoPrice.Text = "";
                txtCoQTY.Text = "";
                txtCoMoney.Text = "";
                txtCoQualitylevel.Text = "";
                txtCoSettleRem.Text = "";
                txtCoDOC.Text = "";
                txtCoPDF.Text = "";
                txtCoPR.Text = "";
            }
        }
        private void btnViewCoDoc_Click(object sender, EventArgs e)
        {
            // FileView is given the box holding the stored path and that field's column name; the
            // two buttons below work the same way.
            commUse.FileView(this.txtCoDOC, "CoDOC");
        }
        private void btnViewCoPDF_Click(object sender, EventArgs e)
        {
            commUse.FileView(this.txtCoPDF, "CoPDF");
        }
        private void btnViewCoPRPDF_Click(object sender, EventArgs e)
        {
            commUse.FileView(this.txtCoPR, "CoPR");
        }
        #region 窗体退出操作-事件驱动
        //窗体退出前的处理操作
        private void frmDMSettle_FormClosing(object sender, FormClosingEventArgs e)
        {
            //窗体退出前的处理操作
            if (toolSave.Enabled)
            {
                // In edit mode, closing offers a save; answering No closes without saving, and the
                // close is never cancelled here.
                if (MessageBox.Show(@"当前窗体数据尚未保存，窗体退出前是否需要保存？", @"软件提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    toolSave_Click(sender, e);
                }
            }
        }
        #endregion

        //dbgEdit编辑区选取行还是按单元格选取
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Row selection copies whole rows with headers; the other item switches to cell
            // selection without headers.
            this.dgvInfoEdit.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvInfoEdit.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
        }
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            this.dgvInfoEdit.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgvInfoEdit.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
        }
        //////1、dbgEdit相关操作//////
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {

        }
        //2、查询及刷新功能
        private void btnFind_Click(object sender, EventArgs e)//查询
        {

            // A goods name is required, while the supplier is matched with like '%…%', so an empty
            // supplier matches any non-null name.
            if (string.IsNullOrEmpty(cmbGoName.Text))
            {
                MessageBox.Show(@"查询条件的物资名称不能为空，请选择后再进行查询!", @"软件提示");
                return;
            }
            string strWhere = string.Empty;
            strWhere = " where GoName='" + SqlStr(cmbGoName.Text.Trim()) + "'";//input为多条件查询，and方式
            strWhere = strWhere + " and PrName like '%" + SqlStr(cmbPrName.Text.Trim()) + "%'";
            // The dates are sent as short date strings, so if CDate holds times, rows later than
            // midnight on the end day fall outside the between.
            strWhere = strWhere + " and (CDate between '" + dtpStartDate.Value.ToShortDateString() + @"' and '" + dtpEndDate.Value.ToShortDateString() + @"')  ";
            findDgvEditData(strWhere);	
        }

        private void btnReflush_Click(object sender, EventArgs e)//刷新
        {
            // Refresh first saves pending edits, so it is refused when the grid is empty or
            // read-only.
            if (dgvInfoEdit.RowCount > 0 && !dgvInfoEdit.ReadOnly)
            { 
                #region 刷新前最好先进行整理
                dgvInfoEdit.CurrentCell = null;//取消在DataGridView的编辑框
                foreach (DataRowView v in dt.DefaultView) v.EndEdit();//Mono leaves the current row's edit open
                // The builder derives insert, update and delete commands from sda's select, so
                // Update can write dt back before the rows reload.
                SqlCommandBuilder scb = new SqlCommandBuilder(sda);
                sda.Update(dt);
                #endregion
                strLogRemark = "用户执行刷新操作-数据表【" + strEditTBName + "】主键【" + strEditPKName + "】";
                oper.WriteOperLog(IsWriteOperLog, strUserName, this.Tag.ToString(), strLogRemark, strUserORG);
                string strWhere = string.Empty;
                strWhere = " where GoName='" + SqlStr(cmbGoName.Text) + "'";//input为多条件查询，and方式
                strWhere = strWhere + " and PrName like '%" + SqlStr(cmbPrName.Text) + "%'";
                // Unlike btnFind, this filter uses full DateTime values and also requires
                // IsPrePay=1, so only prepaid rows remain after a refresh.
                strWhere = strWhere + " and (CDate between '" + dtpStartDate.Value + @"' and '" + dtpEndDate.Value + @"') ";
                strWhere = strWhere + " and IsPrePay=1 ";//结算->预付状态
                findDgvEditData(strWhere);//查询视图
                // Style 121 yields yyyy-mm-dd, so the pickers narrow to the first and last
                // delivery dates of the loaded rows, the end to the end of its day so that the next
                // refresh keeps that day's deliveries; with no rows they show today, as the .NET
                // Text setter does (Mono's parses only its display format).
                DateTime d;
                dtpStartDate.Value = DateTime.TryParse(db.RunProcExecScalarToStr("Select CONVERT(varchar(10),min(CDate),121) as [日期] from " + strEditTBName + strWhere), out d) ? d : DateTime.Now;
                dtpEndDate.Value = DateTime.TryParse(db.RunProcExecScalarToStr("Select CONVERT(varchar(10),max(CDate),121) as [日期] from " + strEditTBName + strWhere), out d) ? d.AddDays(1).AddSeconds(-1) : DateTime.Now;
            }
            else
            {
                MessageBox.Show("当前录入区无记录或者属性为只读，不能进行刷新操作！请检查是否已点击编辑按钮！", "软件提示");
            }
        }


        //3、数据导出功能
        private void btnExport_Click(object sender, EventArgs e)
        {
            commUse.DataGridViewExportToExcel(dgvInfoEdit, this.Text+" "+cmbGoName.Text+" "+cmbPrName.Text +"("+ dtpStartDate.Value.ToString("yyyyMMdd") + "To" + dtpEndDate.Value.ToString("yyyyMMdd") +")");
        }

        private void btnCreateNewSettle_Click(object sender, EventArgs e)//新建结算单
        {
            // All four inputs are needed, because the header insert and the row stamping use each
            // of them.
            if (string.IsNullOrEmpty(cmbGoName.Text) || string.IsNullOrEmpty(cmbPrName.Text) || string.IsNullOrEmpty(cmbCoID.Text) || string.IsNullOrEmpty(txtSeMonth.Text))
            {
                MessageBox.Show(@"生成新结算单前，货物名称/供应商名称/结算月份/合同编号均不能为空！", @"软件提示");
                return;
            }
            System.DateTime myDate = commUse.GetDBTime();
            string strSeID;
            string strGoClass = commUse.getGoClassByGoName(cmbGoName.Text);//物资名称
            // The number comes from commUse, built from the organisation, goods class, the JS
            // prefix and the settlement month, and checked against SeID in the header table; an
            // empty result stops here.
            strSeID = commUse.AutoBillCode(strUserORG, strGoClass , "JS", strWithTBName, "SeID", "SeMonth", txtSeMonth.Text, 14, "varchar");//新入库编号=物质分类编号+入库编号-在入库编号前增加，for体系认证
            if (String.IsNullOrEmpty(strSeID))
            {
                MessageBox.Show(@"无法生成结算单编号,请检查!", @"软件提示");
                return;
            }
            // Refresh saves pending edits and reloads only prepaid rows for the current filters,
            // so the totals used below match what will be settled. On an empty or read-only grid
            // it only shows its message.
            this.btnReflush_Click(sender, e);//刷新

            // && binds tighter than ||, so the question comes when the month matches neither
            // picker's month, or when it differs from the contract month. A month equal to the end
            // picker's month and to the contract month passes silently.
            if (txtSeMonth.Text !=dtpStartDate.Value.ToString("yyyyMM") &&  txtSeMonth.Text != dtpEndDate.Value.ToString("yyyyMM") || txtSeMonth.Text.Trim() != txtCMonth.Text.Trim())
            {
                if (MessageBox.Show("结算月份、结算区间与合同月份不一致，请检查结算月份及合同是否正确，是否要中止本次结算？", "软件提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    return;
                }
            }


            // An empty no-tax total means the quantity total or the tax divisor was zero, or the
            // grid is empty.
            if (string.IsNullOrEmpty(txtSeMoney_NT.Text) || dgvInfoEdit.RowCount==0)
            {
                MessageBox.Show(@"结算记录不能为0且不含税汇总金额不能为空,请检查结算明细是否选择了预付标志!", @"软件提示");
                return;
            }

            // The header row is inserted before the detail rows are stamped, and only in AMEND
            // mode, which NewSettle checks itself. Its totals come from the summary boxes, which
            // cover every loaded row. After the refresh every loaded row has 预付标志 set, so header
            // and stamped rows cover the same set. Without a new header nothing is stamped.
            if (!this.NewSettle("ZGRK", strSeID, txtSeMonth.Text, "0")) return;
            foreach (DataGridViewRow dgvr in dgvInfoEdit.Rows)
            {
                if ( Convert.ToBoolean(dgvr.Cells["预付标志"].Value))
                {
                    dgvr.Cells["结算月份"].Value = txtSeMonth.Text;
                    dgvr.Cells["合同编号"].Value = cmbCoID.Text;
                    dgvr.Cells["结算编号"].Value = strSeID;
                    dgvr.Cells["结算人"].Value = strUserName;
                    dgvr.Cells["结算时间"].Value = myDate;
                    // With 结算标志 set and 预付标志 cleared, a later refresh, which requires IsPrePay=1,
                    // no longer loads these rows.
                    dgvr.Cells["结算标志"].Value = 1;
                    dgvr.Cells["预付标志"].Value =0;//禁止更新预付款
                }
            }
            // Saving writes the stamped rows to the detail table, and it runs only after the
            // header row exists.
            toolSave_Click(sender, e);//保存--含明细表计算处理
            string strWhere;
            strWhere = " where SeID='" + strSeID + "'";
            findDgvEditData(strWhere);//查询视图
            // The grid is reloaded by the new SeID, and the toolbar goes back to its initial
            // state.
            oper.SetControlsInitStatus(toolStrip1, dgvInfoEdit, this, strUserGroupName);
            commUse.BindComboBox(cmbSeID, "SeID", "SeID", "select distinct SeID  from " + strWithTBName + "  order by SeID desc", strEditTBName);
            cmbSeID.Text = strSeID;
            tsslStatus.Text = "结算完成";
        }
        //打印结算
        private void btnPrint_Click(object sender, EventArgs e)//打印结算单
        {
            try
            {
                //1、窗体联动
                string strSeID = cmbSeID.Text;//界面显示数据为苛表头，以此为关联关键词进行内容查询
                if (strSeID != "")
                {
                    //2、报表内容
                    string strRepSql = "Select * from " + strEditVIName + " where SeID='" + SqlStr(strSeID) + "'";
                    string strRepSql2 = "Select * from " + strWithTBName + " where SeID='" + SqlStr(strSeID) + "'";
                    string strRepTBName = strEditVIName;
                    string strRepTBName2 = strWithTBName;
                    // The goods id and name are read from the header; an empty id means no header
                    // row exists for this SeID.
                    string GoID = db.RunProcExecScalarToStr("select distinct(GoID) from " + strWithTBName + " where SeID='" + SqlStr(strSeID) + "'");
                    string GoName = db.RunProcExecScalarToStr("select distinct(GoName) from " + strWithTBName + " where SeID='" + SqlStr(strSeID) + "'");
                    if (string.IsNullOrEmpty(GoID))
                    {
                        MessageBox.Show("该结算单不存在，或者非常规结算单，不能打印！", "软件提示");
                        return;
                    }

                    string strRepPath;
                    // Characters 3–6 of the goods id pick the report layout, and under 0106 and
                    // 0201 a name test can override it, later tests winning. An id shorter than
                    // six characters throws and ends in the catch message.
                    switch (GoID.Substring(2, 4))
                    {
                        case "0101":
                            strRepPath = @"\Reports\RepSettleRM.rdlc";
                            break;
                        case "0106":
                            strRepPath = @"\Reports\RepSettleTL.rdlc";
                            if (GoName.IndexOf("石灰石") > -1)
                                strRepPath = @"\Reports\RepSettleSHS.rdlc";
                            break;
                        case "0107":
                            strRepPath = @"\Reports\RepSettleTX.rdlc";
                            break;
                        case "0103":
                            strRepPath = @"\Reports\RepSettleRY.rdlc";
                            break;
                        case "0104":
                            strRepPath = @"\Reports\RepSettleYS.rdlc";
                            break;
                        case "0105":
                            strRepPath = @"\Reports\RepSettleYJ.rdlc";
                            break;
                        case "0201":
                            strRepPath = @"\Reports\RepSettleYCL.rdlc";
                            if (GoName.IndexOf("阻垢剂") > -1)
                                strRepPath = @"\Reports\RepSettleZGJ.rdlc";
                            if (GoName.IndexOf("阻垢分散剂") > -1)
                                strRepPath = @"\Reports\RepSettleZGJB.rdlc";
                            break;
                        case "0210":
                            strRepPath = @"\Reports\RepSettleCY.rdlc";
                            break;
                        default:
                            strRepPath = @"\Reports\RepSettleYCL.rdlc";
                            break;
                    }
                    // The report form gets the detail view query and the header query as its two
                    // data sources.
                    frmSPReport frmDMReport = new frmSPReport();
                    frmDMReport.strRepPath = strRepPath;
                    frmDMReport.strRepSql = strRepSql;
                    frmDMReport.strRepSql2 = strRepSql2;
                    frmDMReport.strRepTBName = strRepTBName;
                    frmDMReport.strRepTBName2 = strRepTBName2;
                    frmDMReport.strRepTitleName = @"报表打印-结算单";
                    frmDMReport.Show();
                }
                else
                {
                    MessageBox.Show("请选择结算编号后再打印!", "软件提示");
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("调用报表出错，错误信息为:" + exp.Message, "软件提示");
            }
        }
        private void cmbPrName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Lists only approved contracts (CoStatus 合同批准) whose supplier name contains the
            // chosen text, newest first.
            commUse.BindComboBox(cmbCoID, "CoID", "CoID", "select CoID,CoName from "+strFilterTBNameContract+" where  CoStatus='合同批准' and PrName like '%" + SqlStr(cmbPrName.Text) + "%' order by CoID desc", strFilterTBNameContract);
        }
        private void cmbPrName_TextChanged(object sender, EventArgs e)
        {
            // Typing a supplier name rebinds the contract list on every text change.
            cmbPrName_SelectedIndexChanged(sender, e);
        }

        private void cmbGoName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Labels and headers go back to their defaults before this goods item's names are
            // applied.
            ResetLabValue();
            // The tax divisor for the goods item comes from tb_S_Setting (Item = goods id,
            // ItemClass Tax), or 1.17 without a setting. It turns taxed amounts into no-tax ones,
            // for example 117.00 / 1.17 = 100.00.
            strSL = db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where Item='" + SqlStr(cmbGoName.SelectedValue) + "' and ItemClass='Tax' ");
            if (!string.IsNullOrEmpty(strSL))
            {
                SL = Convert.ToDecimal(strSL);
            }
            else
            {
                SL = 1.17M;
            }
            txtSL.Text = SL.ToString();
            //根据参数大类，及物资名称，进行参数设置
            string itemCode;
            string itemName;
            string labCode;
            string labName;

            // Lab index names for the goods are the setting rows whose Remark equals the goods
            // name. Item must be a label name ending in a two-digit index, and ItemValue is the
            // name to show.
            DataSet ds = db.GetDataSet(@"select Item,ItemValue from tb_S_Setting where Remark='" + SqlStr(cmbGoName.Text.ToString()) + @"'", "tb_S_Setting");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                itemCode = dr[0].ToString();
                itemName = dr[1].ToString();//结算指标名称   

                // The last two characters give the index, for example an Item lab03 gives 03 and
                // the column 化验指标03; an ending that is not a number throws in Convert.ToInt16.
                labCode = itemCode.Substring(itemCode.Length - 2, 2);
                labName = "化验指标" + labCode;
                // Indexes up to 06 exist in both summary panels and in the edit grid, so there
                // they are renamed, coloured red and widened from 10 to 40. Every index also needs
                // a column in the lab grid, which has 01–12 and 21–24.
                if (Convert.ToInt16(labCode) <= 6)
                {
                    ((System.Windows.Forms.Label)(panel2.Controls[itemCode])).Text = itemName;
                    ((System.Windows.Forms.Label)(panel2.Controls[itemCode])).ForeColor = System.Drawing.Color.Red;
                    ((System.Windows.Forms.Label)(panel1.Controls[itemCode + "S"])).Text = itemName;
                    ((System.Windows.Forms.Label)(panel1.Controls[itemCode + "S"])).ForeColor = System.Drawing.Color.Red;
                    dgvInfoEdit.Columns[labName].HeaderText = itemName;
                    dgvInfoEdit.Columns[labName].Width = 40;
                }
                dgvInfoView.Columns[labName + "L"].HeaderText = itemName;
                dgvInfoView.Columns[labName + "L"].DefaultCellStyle.BackColor = Color.Lime;
            }
        }
        private void ResetLabValue()
        {
            this.lab01.Text = "化验指标01:";
            this.lab02.Text = "化验指标02:";
            this.lab03.Text = "化验指标03:";
            this.lab04.Text = "化验指标04:";
            this.lab05.Text = "化验指标05:";
            this.lab06.Text = "化验指标06:";
            this.lab01.ForeColor = System.Drawing.Color.Black;
            this.lab02.ForeColor = System.Drawing.Color.Black;
            this.lab03.ForeColor = System.Drawing.Color.Black;
            this.lab04.ForeColor = System.Drawing.Color.Black;
            this.lab05.ForeColor = System.Drawing.Color.Black;
            this.lab06.ForeColor = System.Drawing.Color.Black;
            // Each label's name carries the index at positions 3–4, for example lab03S gives 03.
            foreach (Label l in new[] { lab01S, lab02S, lab03S, lab04S, lab05S, lab06S }) { l.Text = "化验指标" + l.Name.Substring(3, 2) + ":"; l.ForeColor = System.Drawing.Color.Black; }

            this.dgvInfoEdit.Columns["化验指标01"].HeaderText = "化验指标01";
            this.dgvInfoEdit.Columns["化验指标02"].HeaderText = "化验指标02";
            this.dgvInfoEdit.Columns["化验指标03"].HeaderText = "化验指标03";
            this.dgvInfoEdit.Columns["化验指标04"].HeaderText = "化验指标04";
            this.dgvInfoEdit.Columns["化验指标05"].HeaderText = "化验指标05";
            this.dgvInfoEdit.Columns["化验指标06"].HeaderText = "化验指标06";
            // A width of 10 keeps unnamed lab columns narrow until cmbGoName widens the named
            // ones.
            this.dgvInfoEdit.Columns["化验指标01"].Width = 10;
            this.dgvInfoEdit.Columns["化验指标02"].Width = 10;
            this.dgvInfoEdit.Columns["化验指标03"].Width = 10;
            this.dgvInfoEdit.Columns["化验指标04"].Width = 10;
            this.dgvInfoEdit.Columns["化验指标05"].Width = 10;
            this.dgvInfoEdit.Columns["化验指标06"].Width = 10;

            this.dgvInfoView.Columns["化验指标01L"].HeaderText = "化验指标01";
            this.dgvInfoView.Columns["化验指标02L"].HeaderText = "化验指标02";
            this.dgvInfoView.Columns["化验指标03L"].HeaderText = "化验指标03";
            this.dgvInfoView.Columns["化验指标04L"].HeaderText = "化验指标04";
            this.dgvInfoView.Columns["化验指标05L"].HeaderText = "化验指标05";
            this.dgvInfoView.Columns["化验指标06L"].HeaderText = "化验指标06";
            this.dgvInfoView.Columns["化验指标07L"].HeaderText = "化验指标07";
            this.dgvInfoView.Columns["化验指标08L"].HeaderText = "化验指标08";
            this.dgvInfoView.Columns["化验指标09L"].HeaderText = "化验指标09";
            this.dgvInfoView.Columns["化验指标10L"].HeaderText = "化验指标10";
            this.dgvInfoView.Columns["化验指标11L"].HeaderText = "化验指标11";
            this.dgvInfoView.Columns["化验指标12L"].HeaderText = "化验指标12";
            this.dgvInfoView.Columns["化验指标21L"].HeaderText = "化验指标21";
            this.dgvInfoView.Columns["化验指标22L"].HeaderText = "化验指标22";
            this.dgvInfoView.Columns["化验指标23L"].HeaderText = "化验指标23";
            this.dgvInfoView.Columns["化验指标24L"].HeaderText = "化验指标24";

        }
        private void cmbCoID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same contract lookup as on a text change.
            ViewContactInfo(cmbCoID.Text);
        }

        private void cmbSeID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(cmbSeID.Text))
            {
                string strWhere = string.Empty;
                strWhere = " where SeID='" + SqlStr(cmbSeID.Text) + "'";//input为单条件查询
                #region 下拉框初始化
                DataSet ds1 = new DataSet();
                // The filters are restored from the header. The supplier's text change rebinds the
                // contract list before cmbCoID is set, and the month is set before the dates, so
                // the header's StartDate and EndDate replace whatever the month change put into
                // the pickers.
                ds1 = db.GetDataSet("select * from " + strWithTBName + " where SeID='" + SqlStr(cmbSeID.Text) + "'", strWithTBName);
                if (ds1.Tables[0].Rows.Count == 1)
                {
                    cmbGoName.Text = ds1.Tables[0].Rows[0]["GoName"].ToString();
                    cmbPrName.Text = ds1.Tables[0].Rows[0]["PrName"].ToString();
                    cmbCoID.Text = ds1.Tables[0].Rows[0]["CoID"].ToString();
                    txtSeMonth.Text = ds1.Tables[0].Rows[0]["SeMonth"].ToString();
                    txtSeRemark.Text = ds1.Tables[0].Rows[0]["SeRemark"].ToString();
                    dtpStartDate.Value = Convert.ToDateTime(ds1.Tables[0].Rows[0]["StartDate"]);
                    dtpEndDate.Value = Convert.ToDateTime(ds1.Tables[0].Rows[0]["EndDate"]);
                }
                #endregion
                findDgvEditData(strWhere);//查询视图
            }
            else
            {
                // An empty number clears the filters and resets the month to the current one.
                cmbGoName.SelectedIndex = -1;
                cmbPrName.SelectedIndex = -1;
                cmbCoID.SelectedIndex = -1;
                txtSeMonth.Text = System.DateTime.Today.ToString("yyyyMM");
                txtSeRemark.Text = "";
            }
        }

        private void dgvInfoEdit_CellValidated(object sender, DataGridViewCellEventArgs e)//定价等任务计算功能
        {
            // The mode is read from the toolbar Tag; without a Tag nothing is computed.
            if (toolStrip1.Tag == null)
            {
                return;
            }
            if (toolStrip1.Tag.ToString() == "AMEND" || toolStrip1.Tag.ToString() == "CORRECT")
            {
                // A failed conversion, such as an empty price, or a zero quantity in the no-tax
                // price division, ends the handler quietly and keeps the cells already written.
                try
                {
                    // Mono raises CellValidated before it stores the edited value: store it first.
                    if (dgvInfoEdit.IsCurrentCellInEditMode) dgvInfoEdit.CurrentCell.Value = dgvInfoEdit.CurrentCell.ParseFormattedValue(dgvInfoEdit.CurrentCell.EditedFormattedValue, dgvInfoEdit.CurrentCell.InheritedStyle, null, null);
                    int rowIndex = e.RowIndex;
                    int cellIndex = e.ColumnIndex;
                    decimal dMoney_WT;
                    decimal dPrice_WT;
                    decimal dQTY;
                    decimal dPrice_NT;
                    decimal dMoney_NT;

                    if (cellIndex == 14)//扣减量//净重就位
                    {
                        // Index 14 is 结算数量扣减 in the Designer's column order, so settled quantity
                        // is net weight less the deduction. For example, 31.20 − 0.70 = 30.50.
                        // Writing 结算数量 from code does not raise CellValidated for that cell, so
                        // the quantity branch below recomputes the amounts.
                        dQTY = Convert.ToDecimal(dgvInfoEdit["净重", rowIndex].Value.ToString()) - Convert.ToDecimal(dgvInfoEdit["结算数量扣减", rowIndex].Value.ToString());
                        dgvInfoEdit["结算数量", rowIndex].Value = dQTY.ToString();
                    }
                    // Also runs after the deduction branch, so a changed deduction updates the
                    // amounts. Example: 30.50 × 100.00 = 3050.00 taxed, / 1.17 = 2606.84 no-tax, /
                    // 30.50 = 85.47 no-tax price.
                    if (cellIndex == 15 || cellIndex == 14)//结算数量//含税价格变动，不需要连带变动
                    {
                        dQTY = Convert.ToDecimal(dgvInfoEdit["结算数量", rowIndex].Value.ToString());
                        dPrice_WT = Convert.ToDecimal(dgvInfoEdit["结算含税单价", rowIndex].Value.ToString());
                        dMoney_WT = Math.Round((dQTY * dPrice_WT), 2);
                        dMoney_NT = Math.Round((dMoney_WT / SL), 2);
                        dPrice_NT = Math.Round((dMoney_NT / dQTY), 2);
                        dgvInfoEdit["结算含税总金额", rowIndex].Value = dMoney_WT.ToString();
                        dgvInfoEdit["结算不含税总金额", rowIndex].Value = dMoney_NT.ToString();
                        dgvInfoEdit["结算不含税单价", rowIndex].Value = dPrice_NT.ToString();
                    }
                    // A price edit recomputes the same three cells from the new price.
                    if (cellIndex == 17)//含税单价
                    {
                        dQTY = Convert.ToDecimal(dgvInfoEdit["结算数量", rowIndex].Value.ToString());
                        dPrice_WT = Convert.ToDecimal(dgvInfoEdit["结算含税单价", rowIndex].Value.ToString());
                        dMoney_WT = Math.Round((dQTY * dPrice_WT), 2);
                        dMoney_NT = Math.Round((dMoney_WT / SL), 2);
                        dPrice_NT = Math.Round((dMoney_NT / dQTY), 2);
                        dgvInfoEdit["结算含税总金额", rowIndex].Value = dMoney_WT.ToString();
                        dgvInfoEdit["结算不含税总金额", rowIndex].Value = dMoney_NT.ToString();
                        dgvInfoEdit["结算不含税单价", rowIndex].Value = dPrice_NT.ToString();
                    }
                    // A total-amount edit derives the price only when none is set yet, for example
                    // 3050.00 / 30.50 = 100.00; when a price is already present, the total stays
                    // as typed.
                    if (cellIndex == 18 && string.IsNullOrEmpty(dgvInfoEdit["结算含税单价", rowIndex].Value.ToString()))//总含税金额
                    {
                        dQTY = Convert.ToDecimal(dgvInfoEdit["结算数量", rowIndex].Value.ToString());
                        dMoney_WT = Convert.ToDecimal(dgvInfoEdit["结算含税总金额", rowIndex].Value.ToString());
                        dPrice_WT = Math.Round((dMoney_WT / dQTY), 2);
                        dMoney_NT = Math.Round((dMoney_WT / SL), 2);
                        dPrice_NT = Math.Round((dMoney_NT / dQTY), 2);
                        dgvInfoEdit["结算含税单价", rowIndex].Value = dPrice_WT.ToString();
                        dgvInfoEdit["结算不含税总金额", rowIndex].Value = dMoney_NT.ToString();
                        dgvInfoEdit["结算不含税单价", rowIndex].Value = dPrice_NT.ToString();
                    }
                    // Ticking 预付标志 copies the lab means shown in txtVO_01 to txtVO_06 into the
                    // row, skipping empty ones, and marks the quality as checked.
                    if (cellIndex == 12 && Convert.ToBoolean(dgvInfoEdit["预付标志", rowIndex].Value))//预付-化验单录入时，勾选预付，可以快速处理
                    {

                        #region 化验指标赋值给结算
                        if (txtVO_01.Text != "")
                            dgvInfoEdit["化验指标01", rowIndex].Value = txtVO_01.Text;

                        if (txtVO_02.Text != "")
                            dgvInfoEdit["化验指标02", rowIndex].Value = txtVO_02.Text;

                        if (txtVO_03.Text != "")
                            dgvInfoEdit["化验指标03", rowIndex].Value = txtVO_03.Text;

                        if (txtVO_04.Text != "")
                            dgvInfoEdit["化验指标04", rowIndex].Value = txtVO_04.Text;

                        if (txtVO_05.Text != "")
                            dgvInfoEdit["化验指标05", rowIndex].Value = txtVO_05.Text;

                        if (txtVO_06.Text != "")
                            dgvInfoEdit["化验指标06", rowIndex].Value = txtVO_06.Text;
                        #endregion

                        dgvInfoEdit["检质标志", e.RowIndex].Value = 1;
                        // The amounts then follow the new quantity, as in the quantity branch.
                        dgvInfoEdit["结算数量", e.RowIndex].Value = dgvInfoEdit["净重", e.RowIndex].Value;//
                        dgvInfoEdit["结算数量扣减", e.RowIndex].Value = 0;
                        // Called directly, because writing a cell from code raises no
                        // CellValidated; column 15 selects the quantity branch for this row.
                        dgvInfoEdit_CellValidated(sender, new DataGridViewCellEventArgs(15, rowIndex));
                    }
                    
                }
                catch
                {
                }
            }
        }

        private void txtSL_Leave(object sender, EventArgs e)
        {
            // An empty box keeps the previous divisor, and text that is not a number throws in
            // Convert.ToDecimal. The new divisor applies to later edits and totals, not to amounts
            // already computed.
            if (!string.IsNullOrEmpty(txtSL.Text))
            {
                SL = Convert.ToDecimal(txtSL.Text);
            }
        }

        private void txtSeMonth_TextChanged(object sender, EventArgs e)
        {
           // Operation receives the month text together with both pickers.
           oper.ResetMonthStartEndDate(txtSeMonth.Text, dtpStartDate, dtpEndDate);
        }

        private void cmbCoID_TextChanged(object sender, EventArgs e)
        {
            // Each text change looks up the contract, so typing a number clears the contract boxes
            // until it matches exactly one contract.
            ViewContactInfo(cmbCoID.Text);
        }

        private void btnGoContract_Click(object sender, EventArgs e)
        {
            // Sets the shared filter fields before opening form D102; this form's Load reads the
            // same fields to preselect a settlement.
            ProClass.IsUseFilter = true;
            ProClass.FilterCondition = "合同编号";
            ProClass.FilterKeyWord = cmbCoID.Text;
            oper.OpenForm(strFormClass + "102", "Menu");//调用合同管理窗
        }

        private void btnComputer_Click(object sender, EventArgs e)
        {
            Process.Start("calc.exe"); 
        }

        #region 窗体数据渲染及变量定义
        //数据库实例化
        string strSL;
        /// <summary>
        /// Created in Load and passed by reference, together with sda and dt, to BindDgvEdit.
        /// </summary>
        SqlConnection conn;
        /// <summary>
        /// Filled by BindDgvEdit; btnReflush builds its commands with SqlCommandBuilder before
        /// calling Update.
        /// </summary>
        SqlDataAdapter sda = new SqlDataAdapter();
        /// <summary>
        /// Rows bound to dgvInfoEdit; toolCancel rolls them back, and btnReflush ends their edits
        /// before saving.
        /// </summary>
        DataTable dt = new DataTable();
        //税率
        decimal SL = 1.17M;
        #endregion

    }
}
