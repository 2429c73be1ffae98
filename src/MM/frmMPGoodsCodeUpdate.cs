/*
 * Edits one existing goods record, picked by the shared ProClass.CID, and pushes its fields to the
 * SecurityU8 SQL Server database and the SecurityEAM Oracle database. On load the form fills the
 * lookup combos, reads the record through OperationMM.GetDataSetBasePartCode, copies each column
 * into a control and then shows the matching U8 row. btnCode rebuilds PartSpecs and PartDesc from
 * the name and the two spec boxes. btnSubmit writes the controls back through UpdateParts and logs
 * the change. btnUpdateU8 inserts or updates the U8 inventory row depending on whether DispU8Info
 * found one, and btnUpdateEAM updates R5PARTS. The controls are the only state these steps share,
 * so whatever a box shows at click time is what gets saved or pushed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Windows.Forms;

namespace IMS.MM
{
    public partial class frmMPGoodsCodeUpdate : Form
    {
        /// <summary>
        /// These field initializers run once, when the form is constructed, so the form keeps the
        /// ProClass values from that moment even if ProClass changes while it is open.
        /// </summary>
        string strUserName     = IMS.BaseClass.ProClass.UserName;
        string strUserGroupName = IMS.BaseClass.ProClass.UserGroupName;
        string strUserORG       = IMS.BaseClass.ProClass.UserORG;
        /// <summary>
        /// Key of the record being edited. If it is null or empty, Load shows a message and closes
        /// the form. It also keys the U8 and EAM lookups in DispU8Info and DispEAMInfo.
        /// </summary>
        string strCID           = IMS.BaseClass.ProClass.CID;

        string strEditRem       = "";
        IMS.BaseClass.Operation oper = new IMS.BaseClass.Operation();
        IMS.BaseClass.OperationMM operMM = new IMS.BaseClass.OperationMM();
        IMS.BaseClass.DataBase db = new IMS.BaseClass.DataBase();
        IMS.BaseClass.CommonUse commUse = new IMS.BaseClass.CommonUse();

        string strLogRemark = "";  //日志表备注
        /// <summary>
        /// IsWriteOperLog gates the log write in btnSubmit. strTBName and strPKName only go into
        /// the log remark, e.g. "…数据表【tb_M_Goods】主键【GoID】字段值【" plus the goods code plus "】".
        /// </summary>
        bool IsWriteOperLog = true;//用户操作写日志开关
        string strTBName = "tb_M_Goods";//当前操作数据表名称
        string strPKName = "GoID"; //当前操作数据表主键

        public frmMPGoodsCodeUpdate()
        {
            InitializeComponent();
        }

        private void frmMPPartCodeUpdate_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(strCID))
            {
                this.BindComboBox();
                cmbUnit.SelectedValue = "个";
                txtPartCode.Text = strCID;
                DataSet DS = operMM.GetDataSetBasePartCode(strCID); //更新时
                // The form is filled only on exactly one matching row. With zero or several rows
                // only txtPartCode and the combo defaults are shown.
                if (DS.Tables[0].Rows.Count == 1)
                {
                    txtPartCode.Text     = DS.Tables[0].Rows[0]["GoID"].ToString();
                    txtPartDesc.Text     = DS.Tables[0].Rows[0]["GoName"].ToString();
                    txtUnitGroupCode.Text = DS.Tables[0].Rows[0]["UnitGroupCode"].ToString();
                    // If this changes the selected index, cmbUnit_SelectedIndexChanged runs and
                    // replaces the unit group code set just above with the one looked up for this
                    // unit. The next line then rewrites the unit code from the record.
                    cmbUnit.SelectedValue = DS.Tables[0].Rows[0]["UnitCode"].ToString();
                    txtUnitCode.Text     = DS.Tables[0].Rows[0]["UnitCode"].ToString();
                    // The first two characters of SubClassCode are taken as the class code, e.g.
                    // subclass "0305" gives class "03". Selecting the class can also fire
                    // cmbClassName_SelectedIndexChanged, which binds the subclass list through
                    // CommonUse.
                    cmbClassName.SelectedValue = DS.Tables[0].Rows[0]["SubClassCode"].ToString().Substring(0,2);
                    txtClassCode.Text    = DS.Tables[0].Rows[0]["SubClassCode"].ToString().Substring(0, 2);
                    // Rebinds the subclass list from GetDataSetBaseSubClass so the list matches
                    // the class whether or not the event above ran. DataSource and ValueMember
                    // must be set before SelectedValue, or the stored subclass cannot be matched.
                    cmbSubClassName.DataSource = operMM.GetDataSetBaseSubClass(cmbClassName.SelectedValue.ToString()).Tables[0].DefaultView;
                    cmbSubClassName.DisplayMember = "SubClassName";
                    cmbSubClassName.ValueMember   = "SubClassCode";
                    cmbSubClassName.SelectedValue = DS.Tables[0].Rows[0]["SubClassCode"].ToString();
                    txtSubClassCode.Text = DS.Tables[0].Rows[0]["SubClassCode"].ToString();

                    txtPartName.Text     = DS.Tables[0].Rows[0]["PartName"].ToString();
                    txtPartNo.Text       = DS.Tables[0].Rows[0]["PartNo"].ToString();
                    txtPartSpecs.Text    = DS.Tables[0].Rows[0]["PartSpecs"].ToString();
                    txtSpecs1.Text       = DS.Tables[0].Rows[0]["Specs1"].ToString();
                    txtSpecs1No.Text     = DS.Tables[0].Rows[0]["Specs1No"].ToString();
                    txtSpecs2.Text       = DS.Tables[0].Rows[0]["Specs2"].ToString();
                    txtSpecs2No.Text     = DS.Tables[0].Rows[0]["Specs2No"].ToString();
                    // If StID is not among the bound stores, cmbSTCode is left without a
                    // selection, and btnSubmit then refuses to save.
                    cmbSTCode.SelectedValue = DS.Tables[0].Rows[0]["StID"].ToString();
                    txtPoCode.Text       = DS.Tables[0].Rows[0]["PoCode"].ToString();
                    txtTaxRate.Text      = DS.Tables[0].Rows[0]["TaxRate"].ToString();
                    // The organisation box shows the logged-in user's ORG, not a stored column.
                    txtORG.Text          = strUserORG;
                    txtU8Code.Text       = DS.Tables[0].Rows[0]["U8Code"].ToString();
                    txtRemark.Text       = DS.Tables[0].Rows[0]["Remark"].ToString();
                    // These columns must hold boolean or bit values, because Convert.ToBoolean
                    // throws on DBNull. Changing chbIsUse here fires chbIsUse_CheckedChanged,
                    // which sets the labels that the U8 and EAM pushes read.
                    chbIsUse.Checked     = Convert.ToBoolean(DS.Tables[0].Rows[0]["IsUse"]);
                    chbIsYCL.Checked     = Convert.ToBoolean(DS.Tables[0].Rows[0]["IsYCL"]);
                    chbIsUpdateU8.Checked = Convert.ToBoolean(DS.Tables[0].Rows[0]["IsUpdateU8"]);
                    // Fills the U8 group. Whether txtU8PartCode ends up empty decides between
                    // insert and update in btnUpdateU8. The EAM group is filled only after
                    // btnUpdateEAM.
                    this.DispU8Info();
                }
            }
            else
            {
                MessageBox.Show("本窗体只能在物资编码窗体使用，不能单独使用，请先选择一个记录再进行操作！", "软件操作");
                Close();
            }
        }

        //绑定ComboBox
        private void BindComboBox()
        {
            // The class query is bound with the same SubClassName/SubClassCode column names as the
            // subclass list.
            cmbClassName.DataSource   = operMM.GetDataSetBaseClass().Tables[0].DefaultView;
            cmbClassName.DisplayMember = "SubClassName";
            cmbClassName.ValueMember  = "SubClassCode";
            cmbUnit.DataSource      = operMM.GetDataSetBaseUnit().Tables[0].DefaultView;
            cmbUnit.DisplayMember   = "UnitName";
            cmbUnit.ValueMember     = "UnitCode";
            cmbSTCode.DataSource    = operMM.GetDataSetBaseST().Tables[0].DefaultView;
            cmbSTCode.DisplayMember = "STName";
            cmbSTCode.ValueMember   = "StID";
        }

        //SQL字符串值中的单引号转义
        private static string SqlText(object value)
        {
            // Doubles each single quote so the value can sit inside a T-SQL string literal, e.g.
            // O'Ring becomes O''Ring. Null gives "".
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Both selections feed SelectedValue.ToString() below, so an empty selection is
            // rejected before the record is built.
            if (cmbSubClassName.SelectedIndex == -1 || cmbSTCode.SelectedIndex == -1)
            {
                MessageBox.Show("你的物资子类或者默认仓库未选择,请修改后重新提交！");
                return;
            }

            IMS.BaseClass.OperationMM.cPart part = new IMS.BaseClass.OperationMM.cPart();
            part.GoID = txtPartCode.Text;
            part.GoName = txtPartDesc.Text;
            part.UnitGroupCode = txtUnitGroupCode.Text;
            // The unit code comes from the read-only box kept in step by
            // cmbUnit_SelectedIndexChanged. The unit name is the combo's display text.
            part.UnitCode   = txtUnitCode.Text;
            part.UnitName   = cmbUnit.Text.ToString();
            part.SubClassCode = cmbSubClassName.SelectedValue.ToString();
            part.PartName   = txtPartName.Text;
            part.PartSpecs  = txtPartSpecs.Text;
            part.PartNo     = txtPartNo.Text;
            part.Specs1     = txtSpecs1.Text;
            part.Specs1No   = txtSpecs1No.Text;
            part.Specs2     = txtSpecs2.Text;
            part.Specs2No   = txtSpecs2No.Text;
            part.U8Code     = txtU8Code.Text;
            part.StID       = cmbSTCode.SelectedValue.ToString();
            part.PoCode     = txtPoCode.Text;
            part.TaxRate    = txtTaxRate.Text;
            // The single tax-rate box supplies both the tax rate and the import tax rate.
            part.ImpTaxRate = txtTaxRate.Text;
            part.Remark     = txtRemark.Text;
            part.IsUse      = chbIsUse.Checked;
            part.IsYCL      = chbIsYCL.Checked;
            part.Editer     = strUserName;
            part.EditTime   = DateTime.Now;

            // The success message below is shown whenever UpdateParts returns without throwing.
            // Its return value is not examined.
            operMM.UpdateParts(part);

            if (IsWriteOperLog)
            {
                strLogRemark = "用户执行更新操作-数据表【" + strTBName + "】主键【" + strPKName + "】字段值【" + txtPartCode.Text + "】";
                // this.Tag is the form code set in InitializeComponent, so log entries are tagged
                // with it.
                oper.WriteOperLog(IsWriteOperLog, strUserName, this.Tag.ToString(), strLogRemark, strUserORG);
            }
            MessageBox.Show("物资编码更新成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btnCode_Click(object sender, EventArgs e)
        {
            // Normalises the name and both specs through Operation's replace helpers, then joins
            // the specs with a full-width "；". Example: name "阀门", Specs1 "DN50", Specs2 "PN16"
            // gives PartSpecs "DN50；PN16" and PartDesc "阀门 DN50；PN16". With only Specs2 the specs
            // are "PN16". With neither spec the description is the trimmed name alone.
            txtPartName.Text = oper.txtReplaceString(txtPartName.Text);
            txtSpecs1.Text = oper.txtReplaceWithSpaceString(txtSpecs1.Text);
            txtSpecs2.Text = oper.txtReplaceWithSpaceString(txtSpecs2.Text);
            string strCode = "";
            if (!string.IsNullOrEmpty(txtSpecs1.Text))
            {
                strCode = txtSpecs1.Text.Trim();
            }
            if (!string.IsNullOrEmpty(txtSpecs2.Text))
            {
                if (!string.IsNullOrEmpty(txtSpecs1.Text))
                {
                    strCode = (strCode + "；" + txtSpecs2.Text).Trim();
                }
                else
                {
                    strCode = txtSpecs2.Text.Trim();
                }
            }

            txtPartSpecs.Text = strCode;
            if (string.IsNullOrEmpty(strCode))
            {
                txtPartDesc.Text = txtPartName.Text.Trim();
                return;
            }
            else
            {
                txtPartDesc.Text = txtPartName.Text.Trim() + " " + strCode;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //更新EAM基本资料
        private void btnUpdateEAM_Click(object sender, EventArgs e)
        {
            // Uses bind parameters: PAR_CLASS gets the class code and PAR_CATEGORY the subclass
            // code. PAR_UOM gets the unit's display text, not its code. PAR_NOTUSED gets
            // lab_NotUsed, which is "-" while chbIsUse is ticked and "+" otherwise. The message
            // reports the row count, which is 0 when no part has this code.
            OracleConnection myConn = new OracleConnection(db.GetConnOracleStr("SecurityEAM"));
            string strSql;
            strSql = "Update  R5PARTS Set PAR_DESC=:parDesc,PAR_CLASS=:parClass, PAR_UOM=:parUom, PAR_CATEGORY=:parCategory, PAR_NOTUSED=:parNotUsed "
                 + "WHERE PAR_CODE=:parCode";
            OracleCommand myComm = new OracleCommand(strSql, myConn);
            myComm.Parameters.Add("parDesc", txtPartDesc.Text);
            myComm.Parameters.Add("parClass", cmbClassName.SelectedValue.ToString());
            myComm.Parameters.Add("parUom", cmbUnit.Text.ToString());
            myComm.Parameters.Add("parCategory", cmbSubClassName.SelectedValue.ToString());
            myComm.Parameters.Add("parNotUsed", lab_NotUsed.Text);
            myComm.Parameters.Add("parCode", txtPartCode.Text);
            try
            {
                myConn.Open();
                int i = myComm.ExecuteNonQuery();
                MessageBox.Show("成功更新EAM数据库的" + i.ToString() + "条记录");
            }
            catch (Exception ex)
            {
                MessageBox.Show("更新EAM记录失败!请到EAM系统手工更新记录,错误代码为" + ex.Message);
            }
            finally
            {
                myConn.Close();
                myConn.Dispose();
                myConn = null;
            }

            // Runs after success or failure, so the EAM group always shows what the database now
            // holds.
            this.DispEAMInfo();
        }

        private void txtPartName_Leave(object sender, EventArgs e)
        {
            txtPartDesc.Text = operMM.txtReplaceString(txtPartDesc.Text);
        }

        private void txtSpecs1_Leave(object sender, EventArgs e)
        {
            txtSpecs1.Text = operMM.txtReplaceWithSpaceString(txtSpecs1.Text);
        }

        private void txtSpecs2_Leave(object sender, EventArgs e)
        {
            txtSpecs2.Text = operMM.txtReplaceWithSpaceString(txtSpecs2.Text);
        }

        private void txtSpecs3_Leave(object sender, EventArgs e)
        {
        }

        private void DispU8Info()
        {
            try
            {
                // Only the first row is shown. If no row comes back, the U8 boxes keep their
                // earlier contents. Any error goes only to the status strip.
                SqlDataReader U8DataReader = operMM.GetDataReaderForU8(strCID);
                if (U8DataReader.HasRows)
                {
                    U8DataReader.Read();
                    txtU8PartCode.Text   = U8DataReader["存货编码"].ToString();
                    txtU8PartAddCode.Text = U8DataReader["存货代码"].ToString();
                    txtU8PartName.Text   = U8DataReader["存货名称"].ToString();
                    txtU8PartSpecs.Text  = U8DataReader["规格型号"].ToString();
                    txtU8PartStore.Text  = U8DataReader["库存量"].ToString();
                    txtU8UnitName.Text  = U8DataReader["计量单位"].ToString();
                    txtU8EDate.Text     = U8DataReader["停用日期"].ToString();
                    txtU8STCode.Text    = U8DataReader["仓库编码"].ToString();
                }
                U8DataReader.Close();
            }
            catch (Exception ex)
            {
                tsslRem.Text = "当前状态：查询U8记录失败!错误代码为" + ex.Message;
            }
        }

        private void DispEAMInfo()
        {
            try
            {
                OracleDataReader EAMDataReader = operMM.GetDataReaderForEAM(strCID);
                if (EAMDataReader.HasRows)
                {
                    EAMDataReader.Read();
                    txtEAMPartCode.Text  = EAMDataReader["PAR_CODE"].ToString();
                    txtEAMPartDesc.Text  = EAMDataReader["PAR_DESC"].ToString();
                    txtEAMPartStore.Text = EAMDataReader["BIS_QTY"].ToString();
                    cmbEAMUnit.Text      = EAMDataReader["PAR_UOM"].ToString();

                    // "-" in PAR_NOTUSED is shown as in use, the same mapping
                    // chbIsUse_CheckedChanged writes into lab_NotUsed.
                    if (EAMDataReader["PAR_NOTUSED"].ToString() == "-")
                    {
                        chbEAMIsUse.Checked = true;
                    }
                    else
                    {
                        chbEAMIsUse.Checked = false;
                    }
                }
                EAMDataReader.Close();
            }
            catch (Exception ex)
            {
                tsslRem.Text = "当前状态：查询EAM记录失败!错误代码为" + ex.Message;
            }
        }

        private void txtORG_TextChanged(object sender, EventArgs e)
        {

        }

        //更新U8信息
        private void btnUpdateU8_Click(object sender, EventArgs e)
        {

            string cmdText = "";
            string cmdTextF1 = "";
            string cmdTextF8 = "";
            string cmdTextP1 = "";
            string cmdTextEdit = "";
            List<string> cmdTexts = new List<string>();

            // The U8VerCheck result picks which statements are built. Results other than "T6",
            // "U11" or "U12" add no insert and leave cmdTextEdit as "".
            string strVarU8 = oper.U8VerCheck();


            if (string.IsNullOrEmpty(txtU8PartCode.Text))
            {
                if (strVarU8 == "T6")
                {
                    // dSDate gets DateTime.Today through the current culture's default
                    // DateTime.ToString(). The trailing flags are fixed at 0,1,1,1,0,0,0 for bSale
                    // through bAccessary.
                    cmdText = "INSERT INTO Inventory (cInvCode,cInvName,cInvStd,cGroupCode,cComUnitCode,cInvAddCode,cInvCCode,"
                    + "iTaxRate,dSDate,cDefWareHouse,bSale,bPurchase,bSelf,bComsume,bProducing,bService,bAccessary) VALUES('" + SqlText(txtPartCode.Text)
                    + "','" + SqlText(txtPartName.Text) + "','" + SqlText(txtPartSpecs.Text) + "','" + SqlText(txtUnitGroupCode.Text) + "','" + SqlText(txtUnitCode.Text) + "','"
                    + SqlText(txtU8Code.Text) + "','" + SqlText(cmbSubClassName.SelectedValue.ToString()) + "','" + SqlText(txtTaxRate.Text) + "','" + DateTime.Today + "','"
                    + SqlText(cmbSTCode.SelectedValue) + "',0,1,1,1,0,0,0)";
                    cmdTexts.Add(cmdText);
                }

                if (strVarU8 == "U11" || strVarU8 == "U12")
                {
                    // The new bas_part row takes the highest existing PartId plus one.
                    cmdTextF1 = "INSERT INTO bas_part(PartId,InvCode) " +
                                     "SELECT MAX(PartId)+1 ,'" + SqlText(txtPartCode.Text) + "' FROM bas_part ";
                    cmdTextF8 = "INSERT INTO Inventory_Sub(cInvSubCode, iSurenessType, bIsAttachFile, iExpiratDateCalcu, iDrawType)  " +
                                   "VALUES('" + SqlText(txtPartCode.Text) + "','1',0,'0','0');";
                    cmdTextP1 = "INSERT INTO Inventory_extradefine(cInvCode)  VALUES('" + SqlText(txtPartCode.Text) + "');";

                    // Extends the T6 insert with cShopUnit set to the unit code, iImpTaxRate set
                    // to the tax rate, bInTotalCost 1, bExpSale 0, iInvAdvance 0, and 2000 for
                    // both fOutExcess and fInExcess.
                    cmdText = "INSERT INTO Inventory (cInvCode,cInvName,cInvStd,cGroupCode,cComUnitCode,cInvAddCode,cInvCCode,"
                        + "iTaxRate,dSDate,cDefWareHouse,bSale,bPurchase,bSelf,bComsume,bProducing,bService,bAccessary,cShopUnit,"
                        + "iImpTaxRate,bInTotalCost,bExpSale, iInvAdvance,fOutExcess,fInExcess) VALUES('" + SqlText(txtPartCode.Text)
                        + "','" + SqlText(txtPartName.Text) + "','" + SqlText(txtPartSpecs.Text) + "','" + SqlText(txtUnitGroupCode.Text) + "','" + SqlText(txtUnitCode.Text) + "','"
                        + SqlText(txtU8Code.Text) + "','" + SqlText(cmbSubClassName.SelectedValue.ToString()) + "','" + SqlText(txtTaxRate.Text) + "','" + DateTime.Today + "','"
                        + SqlText(cmbSTCode.SelectedValue) + "',0,1,1,1,0,0,0,'"
                        + SqlText(txtUnitCode.Text) + "','" + SqlText(txtTaxRate.Text) + "',1,0,0,2000,2000)";

                    // The four statements go to ExecDataBySqls as one list in this order:
                    // bas_part, Inventory_Sub, Inventory_extradefine, then Inventory.
                    cmdTexts.Add(cmdTextF1);
                    cmdTexts.Add(cmdTextF8);
                    cmdTexts.Add(cmdTextP1);
                    cmdTexts.Add(cmdText);
                }

                if (db.ExecDataBySqls(cmdTexts, "SecurityU8"))
                {
                    MessageBox.Show("成功更新并生成U8记录,请在U8系统检查结果是否正确!", "软件提示");
                    // UpdatePartsFU8 is called with the goods code only after the batch reports
                    // success.
                    operMM.UpdatePartsFU8(txtPartCode.Text);
                }
                else
                {
                    MessageBox.Show("更新并生成记录失败,请在U8系统手工添加记录", "软件提示");
                }
            }

            if (!string.IsNullOrEmpty(txtU8PartCode.Text))
            {
                if (strVarU8 == "T6")
                {
                    // dEDate=null clears any stop date, so pushing a record that is in use
                    // reactivates it in U8.
                    cmdTextEdit = "Update Inventory Set cInvName='" + SqlText(txtPartName.Text) + "', cInvStd='" + SqlText(txtPartSpecs.Text) + "', cGroupCode ='"
                    + SqlText(txtUnitGroupCode.Text) + "', cComUnitCode ='" + SqlText(txtUnitCode.Text) + "', cInvAddCode ='" + SqlText(txtU8Code.Text) + "', cInvCCode ='"
                    + SqlText(cmbSubClassName.SelectedValue.ToString()) + "', iTaxRate ='" + SqlText(txtTaxRate.Text) + "', cDefWareHouse ='" + SqlText(cmbSTCode.SelectedValue)
                    + "',dEDate=null WHERE cInvCode ='" + SqlText(txtPartCode.Text) + "'";
                }
                if (strVarU8 == "U11" || strVarU8 == "U12")
                {
                    cmdTextEdit = "Update Inventory Set cInvName='" + SqlText(txtPartName.Text) + "', cInvStd='" + SqlText(txtPartSpecs.Text) + "', cGroupCode ='"
                    + SqlText(txtUnitGroupCode.Text) + "', cComUnitCode ='" + SqlText(txtUnitCode.Text) + "', cInvAddCode ='" + SqlText(txtU8Code.Text) + "', cInvCCode ='"
                    + SqlText(cmbSubClassName.SelectedValue.ToString()) + "', iTaxRate ='" + SqlText(txtTaxRate.Text) + "', cDefWareHouse ='" + SqlText(cmbSTCode.SelectedValue)
                    + "', cShopUnit ='" + SqlText(txtUnitCode.Text) + "', iImpTaxRate ='" + SqlText(txtTaxRate.Text) + "',dEDate=null WHERE cInvCode ='"
                    + SqlText(txtPartCode.Text) + "'";
                }
                // With chbIsUse unticked, the full update is replaced by one that sets only dEDate
                // to lab_NotUsedDate, which is today's short date from chbIsUse_CheckedChanged. No
                // other field is pushed in that case.
                if (chbIsUse.Checked == false)
                {
                    cmdTextEdit = "Update Inventory Set dEDate='" + SqlText(lab_NotUsedDate.Text) + "' WHERE cInvCode ='" + SqlText(txtPartCode.Text) + "'";
                }
                try
                {
                    int i = db.RunProcByMSSqlConn(cmdTextEdit, "SecurityU8");
                    // Success means exactly one affected row. 0 means no Inventory row has this
                    // cInvCode.
                    if (i == 1)
                    {
                        MessageBox.Show("成功更新" + i.ToString() + "条记录,请在U8系统检查结果是否正确!");
                        operMM.UpdatePartsFU8(txtPartCode.Text);
                    }
                    else
                    {
                        MessageBox.Show("更新记录失败,生成" + i.ToString() + "条记录!,请到U8系统手工更新!");
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show("提交记录错误,请检查物资编码是否重复或计量单位是否在用友中录入!错误代码为" + ex.Message);
                }
            }

            // Reloads the U8 group so that a row created by the insert appears. chbIsUpdateU8 is
            // then ticked once a row exists. btnSubmit does not read this checkbox.
            this.DispU8Info();

            if (!string.IsNullOrEmpty(txtU8PartCode.Text))
            {
                chbIsUpdateU8.Checked = true;
            }
        }
        //取得并显示计量单位编码和单位组
        private void cmbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires with index -1 while the list is rebound, so the lookups run
            // only for a real selection. The unit group is looked up per unit code.
            if (cmbUnit.SelectedIndex >= 0)
            {
                txtUnitCode.Text = cmbUnit.SelectedValue.ToString();
                txtUnitGroupCode.Text = operMM.GetUnitGroupCode(cmbUnit.SelectedValue.ToString());
            }
        }

        private void cmbSTCode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        //是否在用
        private void chbIsUse_CheckedChanged(object sender, EventArgs e)
        {
            // These labels are the values sent to EAM (PAR_NOTUSED) and to U8 (dEDate). Their
            // designer defaults "-" and "null" match the initially ticked checkbox.
            if (chbIsUse.Checked)
            {
                lab_NotUsed.Text = "-";
                lab_NotUsedDate.Text = "null"; //设置编码为无效时间
            }
            else
            {
                lab_NotUsed.Text = "+";
                lab_NotUsedDate.Text = DateTime.Today.ToShortDateString(); //设置编码为无效时间
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only the text boxes listed here are cleared. Combos, checkboxes, tax rate and
            // location keep their values, and later submit or push actions would use an empty
            // goods code.
            txtPartCode.Text = "";
            txtPartDesc.Text = "";
            txtPartName.Text = "";
            txtPartSpecs.Text = "";
            txtPartNo.Text = "";
            txtSpecs1.Text = "";
            txtSpecs1No.Text = "";
            txtSpecs2.Text = "";
            txtSpecs2No.Text = "";
            txtU8Code.Text = "";
            txtRemark.Text = "";
        }

        private void cmbClassName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbClassName.SelectedIndex >= 0)
            {
                // Rebinds the subclass list for the chosen class, with the class code
                // quote-escaped by SqlText, and mirrors that class code into txtClassCode.
                commUse.BindComboBox(cmbSubClassName, "SubClassCode", "SubClassName", "select * from tb_M_SubClass where ClassCode='" + SqlText(cmbClassName.SelectedValue.ToString())
                    + "'", "tb_M_SubClass");
                txtClassCode.Text = cmbClassName.SelectedValue.ToString();
            }
        }
    }
}
