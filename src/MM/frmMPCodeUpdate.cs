/*
 * Shows one goods record, picked elsewhere and passed in through ProClass.CID, and lets the user
 * edit its auxiliary fields, save them locally, and push them to two outside databases. On load
 * the form binds its lookup lists, colours the code-rule boxes, fills the controls from the local
 * record, then reads the matching row over the SecurityU8 connection. Separate buttons save
 * locally (btnSubmit), insert or update the SecurityU8 Inventory row (btnUpdateU8), or update the
 * SecurityEAM R5PARTS row (btnUpdateEAM). btnCode rebuilds the spec and description text from the
 * spec combos and the tb_M_CodeRule table. The spec labels and combos are reconfigured whenever
 * the part name text changes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace IMS.MM
{
    /// <summary>
    /// M104 物资编码辅助信息更新
    /// </summary>
    public partial class frmMPCodeUpdate : Form
    {
        //定义通用数据库操作类对象
        IMS.BaseClass.DataBase db = new BaseClass.DataBase();
        //定义通用公共操作类对象
        IMS.BaseClass.CommonUse commUse = new BaseClass.CommonUse();
        //定义系统公共操作类IMS对象
        IMS.BaseClass.Operation oper = new BaseClass.Operation();
        //定义系统公共操作类IMS_MM对象
        IMS.BaseClass.OperationMM operMM = new BaseClass.OperationMM();
        //操作员、当前用户组和当前登录分支机构
        private string strUserName = BaseClass.ProClass.UserName;
        private string strUserGroupName = BaseClass.ProClass.UserGroupName;
        private string strUserORG = BaseClass.ProClass.UserORG;
        /// <summary>
        /// Read once, when the form is built, so the form always shows the record that was selected
        /// at that moment; every query and update below is keyed on it.
        /// </summary>
        private string strCID = BaseClass.ProClass.CID;
        //定义修改时保留原来数据的变量
        private string strEditRem = "";
        //定义操作日志记录信息
        private string strLogRemark = "";
        //是否写操作日志
        private bool IsWriteOperLog = true;
        /// <summary>
        /// Used only in the operation-log text written after a local save.
        /// </summary>
        private string strTBName = "tb_M_Goods";
        private string strPKName = "GoID";

        public frmMPCodeUpdate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// BindComboBox runs first because DispGoodsInfo sets SelectedValue on the bound combos,
        /// which can only match once their lists exist.
        /// </summary>
        private void frmMPCodeUpdate_Load(object sender, EventArgs e)
        {
            //绑定仓库、计量单位和物资子类下拉框
            BindComboBox();
            //由物资编码管理窗体传入当前所选的物资编码
            txtGoID.Text = strCID;
            // The default code prefix is filled even when no record was passed, so the box is not
            // empty before the early return below.
            txtNo0.Text = operMM.GetDefPreFix();
            // With no record id the form stays open but nothing is loaded, and every button then
            // works on empty fields.
            if (string.IsNullOrEmpty(strCID))
            {
                MessageBox.Show("此窗体不能单独使用，只能配合物资编码管理窗体使用，请先选择已有的物资记录！", "软件提示");
                return;
            }
            // The EAM panel is not filled here; DispEAMInfo runs only after an EAM update.
            DispCodeRule();
            DispGoodsInfo();
            DispU8Info();
        }

        /// <summary>
        /// 对拼接到SQL语句中的文本值转义单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(object value)
        {
            // Escapes text for string-built SQL by doubling single quotes, so a'b becomes a''b; a
            // null value becomes an empty string through Convert.ToString.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 显示当前编码规则
        /// </summary>
        private void DispCodeRule()
        {
            // Room for 15 rule rows of 13 columns; a 16th row in tb_M_CodeRule would throw
            // IndexOutOfRangeException in the loop below, and missing rows leave null entries that
            // never equal "True".
            string[,] strCodeRule = new string[15, 13];
            int i = 0;
            // Rows are ordered by FieldSortNo, so array row i matches box txtNo{i} (row 0 is the
            // prefix box txtNo0, row 1 the subclass box txtNo1).
            DataSet dsCodeRule = db.GetDataSet("select ID,FieldName,FieldSortNo,FieldIsCode,FieldCodeType,FieldCodeBits,CodePostfix,DescPostfix,ShowDesc,ShowDescWithFieldName,ShowRemark,ShowRemarkWithFieldName,FieldSeqType from tb_M_CodeRule order by FieldSortNo", "tb_M_CodeRule");
            // The columns are copied in SELECT order, so the column indexes used here must stay in
            // step with btnCode_Click, which reads 7 to 11.
            foreach (DataRow myRow in dsCodeRule.Tables[0].Rows)
            {
                strCodeRule[i, 0] = myRow["ID"].ToString();
                strCodeRule[i, 1] = myRow["FieldName"].ToString();
                strCodeRule[i, 2] = myRow["FieldSortNo"].ToString();
                strCodeRule[i, 3] = myRow["FieldIsCode"].ToString();
                strCodeRule[i, 4] = myRow["FieldCodeType"].ToString();
                strCodeRule[i, 5] = myRow["FieldCodeBits"].ToString();
                strCodeRule[i, 6] = myRow["CodePostfix"].ToString();
                strCodeRule[i, 7] = myRow["DescPostfix"].ToString();
                strCodeRule[i, 8] = myRow["ShowDesc"].ToString();
                strCodeRule[i, 9] = myRow["ShowDescWithFieldName"].ToString();
                strCodeRule[i, 10] = myRow["ShowRemark"].ToString();
                strCodeRule[i, 11] = myRow["ShowRemarkWithFieldName"].ToString();
                strCodeRule[i, 12] = myRow["FieldSeqType"].ToString();
                i = i + 1;
            }
            string strControl = "";
            i = 0;
            // A bit column read through ToString gives "True" or "False", which is why the check
            // is a string comparison.
            for (i = 0; i < 15; i++)
            {
                //参与生成编码的部分控制前面的显示颜色
                if (strCodeRule[i, 3] == "True")
                {
                    // Marks in green the boxes whose fields are part of the code; the others keep
                    // their designer colour.
                    strControl = "txtNo" + i.ToString();
                    TextBox RTxt = (TextBox)groupBox1.Controls[strControl];
                    RTxt.BackColor = System.Drawing.Color.GreenYellow;
                }
            }
        }

        /// <summary>
        /// 显示当前物资的所有可读信息
        /// </summary>
        private void DispGoodsInfo()
        {
            //取得物资记录
            DataSet ds = operMM.GetDataSetBasePartCode(strCID);
            // An unknown or deleted id only shows a message and leaves every control as it was.
            if (ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("此窗体不能单独使用，目前所选的物资不存在或已经删除，请先选择已有的物资记录！", "软件提示");
                return;
            }

            // Overwrites the id box with the stored value, which may differ in form from the CID
            // passed in.
            txtGoID.Text = ds.Tables[0].Rows[0]["GoID"].ToString();
            txtGoName.Text = ds.Tables[0].Rows[0]["GoName"].ToString();
            // The unit code is also written straight into txtUnitCode, so the box is filled even
            // if the value is not in the bound list; a match also fires
            // cmbUnit_SelectedIndexChanged, which refreshes the unit group.
            cmbUnit.SelectedValue = ds.Tables[0].Rows[0]["UnitCode"].ToString();
            txtUnitCode.Text = ds.Tables[0].Rows[0]["UnitCode"].ToString();

            // txtNo1 is filled before cmbPartName.Text on the next lines, because setting that
            // text raises cmbPartName_TextChanged, which looks up spec items using txtNo1.
            cmbSubClassName.SelectedValue = ds.Tables[0].Rows[0]["SubClassCode"].ToString();
            txtNo1.Text = ds.Tables[0].Rows[0]["SubClassCode"].ToString();
            // This assignment rebinds and clears the spec combos through cmbPartName_TextChanged,
            // so the stored spec values have to be written after it, as they are below.
            cmbPartName.Text = ds.Tables[0].Rows[0]["PartName"].ToString();
            txtNo2.Text = ds.Tables[0].Rows[0]["PartNo"].ToString();
            cmbSTCode.SelectedValue = ds.Tables[0].Rows[0]["StID"].ToString();
            txtPoCode.Text = ds.Tables[0].Rows[0]["PoCode"].ToString();
            txtU8Code.Text = ds.Tables[0].Rows[0]["U8Code"].ToString();
            // Each spec value goes into combo cmbSpecsNN and its number into txtNo(NN+2), so spec
            // 1 pairs with txtNo3 and spec 10 with txtNo12.
            cmbSpecs01.Text = ds.Tables[0].Rows[0]["Specs1"].ToString();
            txtNo3.Text = ds.Tables[0].Rows[0]["Specs1No"].ToString();
            cmbSpecs02.Text = ds.Tables[0].Rows[0]["Specs2"].ToString();
            txtNo4.Text = ds.Tables[0].Rows[0]["Specs2No"].ToString();
            cmbSpecs03.Text = ds.Tables[0].Rows[0]["Specs3"].ToString();
            txtNo5.Text = ds.Tables[0].Rows[0]["Specs3No"].ToString();
            cmbSpecs04.Text = ds.Tables[0].Rows[0]["Specs4"].ToString();
            txtNo6.Text = ds.Tables[0].Rows[0]["Specs4No"].ToString();
            cmbSpecs05.Text = ds.Tables[0].Rows[0]["Specs5"].ToString();
            txtNo7.Text = ds.Tables[0].Rows[0]["Specs5No"].ToString();
            cmbSpecs06.Text = ds.Tables[0].Rows[0]["Specs6"].ToString();
            txtNo8.Text = ds.Tables[0].Rows[0]["Specs6No"].ToString();
            cmbSpecs07.Text = ds.Tables[0].Rows[0]["Specs7"].ToString();
            txtNo9.Text = ds.Tables[0].Rows[0]["Specs7No"].ToString();
            cmbSpecs08.Text = ds.Tables[0].Rows[0]["Specs8"].ToString();
            txtNo10.Text = ds.Tables[0].Rows[0]["Specs8No"].ToString();
            cmbSpecs09.Text = ds.Tables[0].Rows[0]["Specs9"].ToString();
            txtNo11.Text = ds.Tables[0].Rows[0]["Specs9No"].ToString();
            cmbSpecs10.Text = ds.Tables[0].Rows[0]["Specs10"].ToString();
            txtNo12.Text = ds.Tables[0].Rows[0]["Specs10No"].ToString();
            txtPartSpecs.Text = ds.Tables[0].Rows[0]["PartSpecs"].ToString();
            txtNo13.Text = ds.Tables[0].Rows[0]["PartSpecsNo"].ToString();
            // The description box shows GoName, the same value as txtGoName; btnSubmit saves this
            // box back as GoName.
            txtPartDesc.Text = ds.Tables[0].Rows[0]["GoName"].ToString();
            txtNo14.Text = ds.Tables[0].Rows[0]["PartDescNo"].ToString();
            txtRemark.Text = ds.Tables[0].Rows[0]["Remark"].ToString();

            txtPIC1.Text = ds.Tables[0].Rows[0]["Pic1Path"].ToString();
            txtPIC2.Text = ds.Tables[0].Rows[0]["Pic2Path"].ToString();
            txtPIC3.Text = ds.Tables[0].Rows[0]["Pic3Path"].ToString();

            // A record that is not in use gets today's date as its stop date on the next line;
            // btnUpdateU8 sends that date as dEDate.
            chbIsUse.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsUse"]);
            chbIsYCL.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsYCL"]);
            chbIsUpdateU8.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsUpdateU8"]);
            // The U8 stop date of an item not in use (its designer text "null" is no date).
            if (!chbIsUse.Checked) lab_NotUsedDate.Text = DateTime.Today.ToString("yyyyMMdd");

            // Replaces the designer default of 17.00 with the stored rate.
            txtTaxRate.Text = ds.Tables[0].Rows[0]["TaxRate"].ToString();
            txtUnitGroupCode.Text = ds.Tables[0].Rows[0]["UnitGroupCode"].ToString();

            // 常规登记
            txtRecordMan.Text = ds.Tables[0].Rows[0]["Recorder"].ToString();
            txtRecordDate.Text = ds.Tables[0].Rows[0]["RecordTime"].ToString();

            txtUpdateMan.Text = ds.Tables[0].Rows[0]["Editer"].ToString();
            txtUpdateDate.Text = ds.Tables[0].Rows[0]["EditTime"].ToString();
        }

        //绑定仓库、计量单位和物资子类下拉框
        private void BindComboBox()
        {
            // Each combo uses the code column as its value and the name column as its display
            // text, so SelectedValue returns StID, UnitCode or SubClassCode.
            commUse.BindComboBox(cmbSTCode, "StID", "STName", "select StID,STName from tb_M_ST order by STName", "tb_M_ST");
            commUse.BindComboBox(cmbUnit, "UnitCode", "UnitName", "select UnitCode,UnitName from tb_M_Unit order by UnitName", " tb_M_Unit");
            commUse.BindComboBox(cmbSubClassName, "SubClassCode", "SubClassName", "select * from tb_M_SubClass order by SubClassCode", "tb_M_SubClass");
        }

        /// <summary>
        /// 显示物资U8的存货编码信息
        /// </summary>
        private void DispU8Info()
        {
            System.Data.SqlClient.SqlDataReader dr = null;
            try
            {
                // Looks up the row for the current id through OperationMM; the columns are read by
                // the names that reader returns.
                dr = operMM.GetDataReaderForU8(strCID);
                // When no row is found the fields keep their previous text, and btnUpdateU8 uses
                // the empty txtU8PartCode to decide on an insert.
                if (dr.HasRows)
                {
                    dr.Read();
                    txtU8PartCode.Text = dr["存货编码"].ToString();
                    txtU8PartAddCode.Text = dr["存货代码"].ToString();
                    txtU8PartName.Text = dr["存货名称"].ToString();
                    txtU8PartSpecs.Text = dr["规格型号"].ToString();
                    txtU8PartStore.Text = dr["库存量"].ToString();
                    txtU8UnitName.Text = dr["计量单位"].ToString();
                    txtU8EDate.Text = dr["停用日期"].ToString();
                    txtU8STCode.Text = dr["仓库编码"].ToString();
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                // Errors are only shown in the status bar, so a failed lookup looks the same to
                // btnUpdateU8 as a missing row.
                tsslRem.Text = "当前状态：查询U8记录失败!错误代码为" + ex.Message;
            }
        }

        /// <summary>
        /// 显示物资EAM的物资编码信息
        /// </summary>
        private void DispEAMInfo()
        {
            System.Data.OracleClient.OracleDataReader dr = null;
            try
            {
                // Same pattern as DispU8Info, but through the Oracle reader returned for the
                // SecurityEAM side.
                dr = operMM.GetDataReaderForEAM(strCID);
                if (dr.HasRows)
                {
                    dr.Read();
                    txtEAMPartCode.Text = dr["PAR_CODE"].ToString();
                    txtEAMPartDesc.Text = dr["PAR_DESC"].ToString();
                    txtEAMPartStore.Text = dr["BIS_QTY"].ToString();
                    cmbEAMUnit.Text = dr["PAR_UOM"].ToString();
                    // A PAR_NOTUSED value of "-" means the part is in use; any other value, empty
                    // included, clears the box.
                    if (dr["PAR_NOTUSED"].ToString() == "-")
                    {
                        chbEAMIsUse.Checked = true;
                    }
                    else
                    {
                        chbEAMIsUse.Checked = false;
                    }
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                tsslRem.Text = "当前状态：查询EAM记录失败!错误代码为" + ex.Message;
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            oper.OpenForm("M104", "Menu");
        }

        /// <summary>
        /// 刷新信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFresh_Click(object sender, EventArgs e)
        {
            // Reloads the local record and the SecurityU8 row only; unsaved edits in the form are
            // overwritten.
            DispGoodsInfo();
            DispU8Info();
        }

        /// <summary>
        /// 重置左边标签的显示
        /// </summary>
        private void ResetLabValue()
        {
            //标签恢复默认文字并设置为灰色
            lab01.Text = "规格01";
            lab02.Text = "规格02";
            lab03.Text = "规格03";
            lab04.Text = "规格04";
            lab05.Text = "规格05";
            lab06.Text = "规格06";
            lab07.Text = "规格07";
            lab08.Text = "规格08";
            lab09.Text = "规格09";
            lab10.Text = "规格10";

            // The grey colour marks a spec slot that has no item for the current part name;
            // cmbPartName_TextChanged turns the used ones red.
            lab01.ForeColor = System.Drawing.Color.DimGray;
            lab02.ForeColor = System.Drawing.Color.DimGray;
            lab03.ForeColor = System.Drawing.Color.DimGray;
            lab04.ForeColor = System.Drawing.Color.DimGray;
            lab05.ForeColor = System.Drawing.Color.DimGray;
            lab06.ForeColor = System.Drawing.Color.DimGray;
            lab07.ForeColor = System.Drawing.Color.DimGray;
            lab08.ForeColor = System.Drawing.Color.DimGray;
            lab09.ForeColor = System.Drawing.Color.DimGray;
            lab10.ForeColor = System.Drawing.Color.DimGray;

            // Every combo goes back to the editable style before the item rows set their own
            // style.
            cmbSpecs01.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs02.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs03.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs04.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs05.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs06.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs07.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs08.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs09.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs10.DropDownStyle = ComboBoxStyle.DropDown;

            // Setting DataSource to null unbinds the list left by the previous part name; combos
            // that have no items are left alone.
            if (cmbSpecs01.Items.Count > 0)
            { cmbSpecs01.DataSource = null; }

            if (cmbSpecs02.Items.Count > 0)
            { cmbSpecs02.DataSource = null; }
            if (cmbSpecs03.Items.Count > 0)
            { cmbSpecs03.DataSource = null; }
            if (cmbSpecs04.Items.Count > 0)
            { cmbSpecs04.DataSource = null; }
            if (cmbSpecs05.Items.Count > 0)
            { cmbSpecs05.DataSource = null; }
            if (cmbSpecs06.Items.Count > 0)
            { cmbSpecs06.DataSource = null; }
            if (cmbSpecs07.Items.Count > 0)
            { cmbSpecs07.DataSource = null; }
            if (cmbSpecs08.Items.Count > 0)
            { cmbSpecs08.DataSource = null; }
            if (cmbSpecs09.Items.Count > 0)
            { cmbSpecs09.DataSource = null; }
            if (cmbSpecs10.Items.Count > 0)
            { cmbSpecs10.DataSource = null; }
        }

        private void cmbPartName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on every text change, including the one DispGoodsInfo makes while loading, so the
        /// slot layout always follows the current subclass and part name.
        /// </summary>
        private void cmbPartName_TextChanged(object sender, EventArgs e)
        {
            //取得分类各参考的具体名字
            if (!string.IsNullOrEmpty(cmbPartName.Text))
            {
                //重置规格标签的显示
                ResetLabValue();

                string strLabControl;
                string strLabControlValue;
                string strComControl;
                string strComType;
                string strNo;
                string strItemID;

                // Looks up item definitions by subclass code (txtNo1) and part name; with no
                // matching rows every slot stays in its reset state.
                DataSet ds = db.GetDataSet("select ItemID,ItemSortNo,ItemName,ItemType from tb_M_ItemName where SubClassCode='" + SqlText(txtNo1.Text) + "' and PartName='" + SqlText(cmbPartName.Text) + "' order by ItemSortNo", "tb_S_Setting");
                foreach (DataRow myRow in ds.Tables[0].Rows)
                {
                    strItemID = myRow["ItemID"].ToString();
                    // ItemSortNo picks the slot: 3 becomes "03", which targets lab03 and
                    // cmbSpecs03.
                    int intItemSortNo = Convert.ToInt32(myRow["ItemSortNo"]);
                    strNo = intItemSortNo.ToString("00");
                    strLabControl = "lab" + strNo;
                    strLabControlValue = myRow["ItemName"].ToString();
                    // The Controls indexer returns null for a name not found, so a sort number
                    // outside 1 to 10 leads to a NullReferenceException on the next line.
                    Label RLab = (Label)groupBox1.Controls[strLabControl];
                    RLab.Text = strLabControlValue;
                    RLab.ForeColor = System.Drawing.Color.Red;

                    strComControl = "cmbSpecs" + strNo;
                    strComType = myRow["ItemType"].ToString();
                    // The combo is enabled whatever its type; the type only sets its style and
                    // whether a value list is bound.
                    ComboBox RCom = (ComboBox)groupBox1.Controls[strComControl];
                    RCom.Enabled = true;
                    // "手录" is free entry with no list; "列表" allows only listed values; "混合" and
                    // any other type bind the list but still allow typing.
                    switch (strComType)
                    {
                        case "手录":
                            // The Simple style shows no drop-down, and clearing the text drops any
                            // value typed for the previous part name.
                            RCom.DropDownStyle = ComboBoxStyle.Simple;
                            RCom.Text = "";
                            continue;
                        case "列表":
                            // The list is filled from tb_M_ItemValue in ItemSortNo order, with the
                            // value code bound as the value and the text displayed.
                            RCom.DropDownStyle = ComboBoxStyle.DropDownList;
                            commUse.BindComboBox(RCom, "ItemValueCode", "ItemValue", "select ItemValueCode,ItemValue  from tb_M_ItemValue where ItemID='" + strItemID + "' order by ItemSortNo ", "tb_M_Goods");
                            continue;
                        case "混合":
                            RCom.DropDownStyle = ComboBoxStyle.DropDown;
                            commUse.BindComboBox(RCom, "ItemValueCode", "ItemValue", "select ItemValueCode,ItemValue  from tb_M_ItemValue where ItemID='" + strItemID + "' order by ItemSortNo ", "tb_M_Goods");
                            continue;
                        default:
                            RCom.DropDownStyle = ComboBoxStyle.DropDown;
                            commUse.BindComboBox(RCom, "ItemValueCode", "ItemValue", "select ItemValueCode,ItemValue  from tb_M_ItemValue where ItemID='" + strItemID + "' order by ItemSortNo ", "tb_M_Goods");
                            continue;
                    }
                }
            }
        }

        private void btnNewCode_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 保存本系统的物资辅助信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Subclass, unit and warehouse values are read with SelectedValue below, so an empty
            // selection is rejected here.
            if (cmbSubClassName.SelectedIndex == -1 || cmbSTCode.SelectedIndex == -1 || cmbUnit.SelectedIndex == -1)
            {
                MessageBox.Show("你的物资子类、计量单位或者默认仓库未选择,请修改后重新提交！");
                return;
            }

            // The model is filled from the form as it stands, so a btnCode_Click run before saving
            // decides the description and spec text that get stored.
            BaseClass.OperationMM.cPart model = new BaseClass.OperationMM.cPart();
            model.GoID = txtGoID.Text;
            // The name is taken from the description box, not from txtGoName, although
            // btnCode_Click writes the same text to both.
            model.GoName = txtPartDesc.Text;
            model.PartDescNo = txtNo14.Text;
            model.UnitGroupCode = txtUnitGroupCode.Text;
            model.UnitCode = cmbUnit.SelectedValue.ToString();
            model.UnitName = cmbUnit.Text.ToString();
            // The selection check above guarantees SelectedValue is not null here and for the
            // warehouse below.
            model.SubClassCode = cmbSubClassName.SelectedValue.ToString();
            model.PartName = cmbPartName.Text;
            model.PartNo = txtNo2.Text;
            model.PartSpecs = txtPartSpecs.Text;
            model.PartSpecsNo = txtNo13.Text;

            model.Specs1 = cmbSpecs01.Text;
            model.Specs1No = txtNo3.Text;
            model.Specs2 = cmbSpecs02.Text;
            model.Specs2No = txtNo4.Text;
            model.Specs3 = cmbSpecs03.Text;
            model.Specs3No = txtNo5.Text;
            model.Specs4 = cmbSpecs04.Text;
            model.Specs4No = txtNo6.Text;
            model.Specs5 = cmbSpecs05.Text;
            model.Specs5No = txtNo7.Text;
            model.Specs6 = cmbSpecs06.Text;
            model.Specs6No = txtNo8.Text;
            model.Specs7 = cmbSpecs07.Text;
            model.Specs7No = txtNo9.Text;
            model.Specs8 = cmbSpecs08.Text;
            model.Specs8No = txtNo10.Text;
            model.Specs9 = cmbSpecs09.Text;
            model.Specs9No = txtNo11.Text;
            model.Specs10 = cmbSpecs10.Text;
            model.Specs10No = txtNo12.Text;

            model.U8Code = txtU8Code.Text;
            model.StID = cmbSTCode.SelectedValue.ToString();
            model.PoCode = txtPoCode.Text;
            // The import tax rate is not edited separately; both fields get the same text.
            model.TaxRate = txtTaxRate.Text;
            model.ImpTaxRate = txtTaxRate.Text;
            model.Remark = txtRemark.Text;
            model.Pic1Path = txtPIC1.Text;
            model.Pic2Path = txtPIC2.Text;
            model.Pic3Path = txtPIC3.Text;

            model.IsUse = chbIsUse.Checked;
            model.IsYCL = chbIsYCL.Checked;

            // Both the recorder and editor fields carry the current user and time; which of them
            // are written is decided by UpdateGoodsAuxInfo.
            model.Recorder = strUserName;
            model.RecordTime = DateTime.Now;
            model.Editer = strUserName;
            model.EditTime = DateTime.Now;
            // No result is checked, so the success message below is shown whenever this call does
            // not throw.
            operMM.UpdateGoodsAuxInfo(model);
            //保存日志
            if (IsWriteOperLog == true)
            {
                // The log names the table, the key column and the id.
                strLogRemark = "用户执行更新操作-数据表【" + strTBName + "】主键【" + strPKName + "】字段值【" + txtGoID.Text + "】";
                oper.WriteOperLog(IsWriteOperLog, strUserName, this.Tag.ToString(), strLogRemark, strUserORG);
            }
            MessageBox.Show("物资编码更新成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnUpdateU8_Click(object sender, EventArgs e)
        {
            string insertsql = "";
            string inserttime = "";
            string inserttime2 = "";
            string inserttime3 = "";
            string updatesql = "";
            System.Collections.Generic.List<string> lsSql = new System.Collections.Generic.List<string>();
            // The version string decides which statements are built; only "T6", "U11" and "U12"
            // are handled, and for any other value no statement is built.
            string curver = oper.U8VerCheck();
            // An empty txtU8PartCode, as left by DispU8Info, means no matching row was found, so a
            // new one is inserted.
            if (string.IsNullOrEmpty(txtU8PartCode.Text))
            {
                // 新增部分
                if (curver == "T6")
                {
                    // Reuses the local id as cInvCode and the part number text as cInvAddCode; the
                    // start date is DateTime.Today turned into text with the current culture.
                    insertsql = "INSERT INTO Inventory (cInvCode,cInvName,cInvStd,cGroupCode,cComUnitCode,cInvAddCode,cInvCCode,iTaxRate,dSDate,cDefWareHouse,bSale,bPurchase,bSelf,bComsume,bProducing,bService,bAccessary) VALUES('" + SqlText(txtGoID.Text) + "','" + SqlText(txtGoName.Text) + "','" + SqlText(txtPartSpecs.Text) + "','" + SqlText(txtUnitGroupCode.Text) + "','" + SqlText(txtUnitCode.Text) + "','" + SqlText(txtU8Code.Text) + "','" + SqlText(cmbSubClassName.SelectedValue.ToString()) + "','" + SqlText(txtTaxRate.Text) + "','" + System.DateTime.Today + "','" + SqlText(cmbSTCode.SelectedValue) + "',0,1,1,1,0,0,0)";
                    lsSql.Add(insertsql);
                }
                // These versions need rows in three more tables besides Inventory; the new
                // bas_part row takes the highest PartId plus one.
                if ((curver == "U11") || (curver == "U12"))
                {
                    // 新增部分
                    inserttime = "INSERT INTO bas_part(PartId,InvCode) SELECT MAX(PartId)+1 ,'" + SqlText(txtGoID.Text) + "' FROM bas_part ";
                    inserttime2 = "INSERT INTO Inventory_Sub(cInvSubCode, iSurenessType, bIsAttachFile, iExpiratDateCalcu, iDrawType)  VALUES('" + SqlText(txtGoID.Text) + "','1',0,'0','0');";
                    inserttime3 = "INSERT INTO Inventory_extradefine(cInvCode)  VALUES('" + SqlText(txtGoID.Text) + "');";
                    insertsql = "INSERT INTO Inventory (cInvCode,cInvName,cInvStd,cGroupCode,cComUnitCode,cInvAddCode,cInvCCode,iTaxRate,dSDate,cDefWareHouse,bSale,bPurchase,bSelf,bComsume,bProducing,bService,bAccessary,cShopUnit,iImpTaxRate,bInTotalCost,bExpSale, iInvAdvance,fOutExcess,fInExcess) VALUES('" + SqlText(txtGoID.Text) + "','" + SqlText(txtGoName.Text) + "','" + SqlText(txtPartSpecs.Text) + "','" + SqlText(txtUnitGroupCode.Text) + "','" + SqlText(txtUnitCode.Text) + "','" + SqlText(txtU8Code.Text) + "','" + SqlText(cmbSubClassName.SelectedValue.ToString()) + "','" + SqlText(txtTaxRate.Text) + "','" + System.DateTime.Today + "','" + SqlText(cmbSTCode.SelectedValue) + "',0,1,1,1,0,0,0,'" + SqlText(txtUnitCode.Text) + "','" + SqlText(txtTaxRate.Text) + "',1,0,0,2000,2000)";
                    lsSql.Add(inserttime);
                    lsSql.Add(inserttime2);
                    lsSql.Add(inserttime3);
                    lsSql.Add(insertsql);
                }

                // All statements go to the SecurityU8 connection as one list; on success the local
                // record is marked through UpdatePartsFU8.
                if (db.ExecDataBySqls(lsSql, "SecurityU8") == true)
                {
                    MessageBox.Show("成功更新并生成U8记录,请在U8系统检查结果是否正确!", "软件提示");
                    operMM.UpdatePartsFU8(txtGoID.Text);
                }
                else
                {
                    MessageBox.Show("更新并生成记录失败,请在U8系统手工添加记录", "软件提示");
                }
            }
            // The insert branch does not fill txtU8PartCode, so after an insert this test is still
            // false and no update runs in the same click.
            if (!string.IsNullOrEmpty(txtU8PartCode.Text))
            {
                //更新存货档案
                if (curver == "T6")
                {
                    // Writes the edited fields back and sets dEDate to null, which clears any stop
                    // date on a record that is in use.
                    updatesql = "Update Inventory Set cInvName='" + SqlText(txtGoName.Text) + "', cInvStd='" + SqlText(txtPartSpecs.Text) + "', cGroupCode ='" + SqlText(txtUnitGroupCode.Text) + "', cComUnitCode ='" + SqlText(txtUnitCode.Text) + "', cInvAddCode ='" + SqlText(txtU8Code.Text) + "', cInvCCode ='" + SqlText(cmbSubClassName.SelectedValue.ToString()) + "', iTaxRate ='" + SqlText(txtTaxRate.Text) + "', cDefWareHouse ='" + SqlText(cmbSTCode.SelectedValue) + "',dEDate=null WHERE cInvCode ='" + SqlText(txtGoID.Text) + "'";
                }
                if ((curver == "U11") || (curver == "U12"))
                {
                    // Same as the T6 update plus cShopUnit and iImpTaxRate, matching the extra
                    // columns the insert sets for these versions.
                    updatesql = "Update Inventory Set cInvName='" + SqlText(txtGoName.Text) + "', cInvStd='" + SqlText(txtPartSpecs.Text) + "', cGroupCode ='" + SqlText(txtUnitGroupCode.Text) + "', cComUnitCode ='" + SqlText(txtUnitCode.Text) + "', cInvAddCode ='" + SqlText(txtU8Code.Text) + "', cInvCCode ='" + SqlText(cmbSubClassName.SelectedValue.ToString()) + "', iTaxRate ='" + SqlText(txtTaxRate.Text) + "', cDefWareHouse ='" + SqlText(cmbSTCode.SelectedValue) + "', cShopUnit ='" + SqlText(txtUnitCode.Text) + "', iImpTaxRate ='" + SqlText(txtTaxRate.Text) + "',dEDate=null WHERE cInvCode ='" + SqlText(txtGoID.Text) + "'";
                }
                // For a record not in use, the statement is replaced by one that only sets the
                // stop date, so none of the other edits are sent.
                if (chbIsUse.Checked == false)
                {
                    updatesql = "Update Inventory Set dEDate='" + SqlText(lab_NotUsedDate.Text) + "' WHERE cInvCode ='" + SqlText(txtGoID.Text) + "'";
                }
                try
                {
                    int RunRet = db.RunProcByMSSqlConn(updatesql, "SecurityU8");
                    // Only exactly one changed row counts as success; zero or several rows are
                    // reported as a failure.
                    if (RunRet == 1)
                    {
                        MessageBox.Show("成功更新" + RunRet.ToString() + "条记录,请在U8系统检查结果是否正确!");
                        operMM.UpdatePartsFU8(txtGoID.Text);
                    }
                    else
                    {
                        MessageBox.Show("更新记录失败,生成" + RunRet.ToString() + "条记录!,请到U8系统手工更新!");
                    }
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // Only SqlException is caught here; other exception types are not caught by
                    // this block.
                    MessageBox.Show("提交记录错误,请检查物资编码是否重复或计量单位是否在用友中录入!错误代码为" + ex.Message);
                }
            }
            // Rereads the row, so after a successful insert txtU8PartCode is filled and the
            // checkbox below is ticked.
            DispU8Info();
            if (!string.IsNullOrEmpty(txtU8PartCode.Text))
            {
                chbIsUpdateU8.Checked = true;
            }
        }

        private void btnUpdateEAM_Click(object sender, EventArgs e)
        {
            // Uses Oracle bind parameters, so the values need no quote escaping.
            string updatesql = "Update  R5PARTS Set PAR_DESC=:ParDesc,PAR_CLASS=:ParClass, PAR_UOM=:ParUom, PAR_CATEGORY=:ParCategory, PAR_NOTUSED=:ParNotUsed WHERE PAR_CODE=:ParCode";
            System.Data.OracleClient.OracleConnection objConnection = new System.Data.OracleClient.OracleConnection(db.GetConnOracleStr("SecurityEAM"));
            System.Data.OracleClient.OracleCommand objCmd = new System.Data.OracleClient.OracleCommand(updatesql, objConnection);
            // Parameters are added by name in the same order as the placeholders in the statement.
            objCmd.Parameters.Add("ParDesc", txtPartDesc.Text);
            // The subclass code is sent as both the class and the category.
            objCmd.Parameters.Add("ParClass", cmbSubClassName.SelectedValue.ToString());
            objCmd.Parameters.Add("ParUom", cmbUnit.Text.ToString());
            objCmd.Parameters.Add("ParCategory", cmbSubClassName.SelectedValue.ToString());
            // Nothing in this form changes lab_NotUsed, so its designer text "-" is always sent,
            // and DispEAMInfo reads "-" as in use.
            objCmd.Parameters.Add("ParNotUsed", lab_NotUsed.Text);
            objCmd.Parameters.Add("ParCode", txtGoID.Text);
            try
            {
                objConnection.Open();
                int RetRun = objCmd.ExecuteNonQuery();
                MessageBox.Show("成功更新EAM数据库的" + RetRun.ToString() + "条记录");
            }
            catch (Exception egx)
            {
                MessageBox.Show("更新EAM记录失败!请到EAM系统手工更新记录,错误代码为" + egx.Message);
            }
            finally
            {
                // The connection is closed and disposed in all cases, including after a failed
                // Open.
                objConnection.Close();    //关闭连接
                objConnection.Dispose();  //释放资源
                objConnection = null;     //释放对象
            }
            // Fills the EAM panel from the database after the update, whether or not it succeeded.
            DispEAMInfo();
        }

        /// <summary>
        /// 重新生成规格描述
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCode_Click(object sender, EventArgs e)
        {
            // Any exception, including one from the code-rule query, ends up in one message box,
            // and no text box is changed in that case.
            try
            {
                //定义一个存放编码规则的数组
                string[,] strCodeRule = new string[15, 13];
                int i = 0;
                //取得编码规则
                DataSet dsCodeRule = db.GetDataSet("select ID,FieldName,FieldSortNo,FieldIsCode,FieldCodeType,FieldCodeBits,CodePostfix,DescPostfix,ShowDesc,ShowDescWithFieldName,ShowRemark,ShowRemarkWithFieldName,FieldSeqType from tb_M_CodeRule order by FieldSortNo", "tb_M_CodeRule");
                // Loads the same rule table as DispCodeRule, in the same FieldSortNo order, so
                // rule row n belongs to box txtNo{n}.
                foreach (DataRow myRow in dsCodeRule.Tables[0].Rows)
                {
                    strCodeRule[i, 0] = myRow["ID"].ToString();
                    strCodeRule[i, 1] = myRow["FieldName"].ToString();
                    strCodeRule[i, 2] = myRow["FieldSortNo"].ToString();
                    strCodeRule[i, 3] = myRow["FieldIsCode"].ToString();
                    strCodeRule[i, 4] = myRow["FieldCodeType"].ToString();
                    strCodeRule[i, 5] = myRow["FieldCodeBits"].ToString();
                    strCodeRule[i, 6] = myRow["CodePostfix"].ToString();
                    strCodeRule[i, 7] = myRow["DescPostfix"].ToString();
                    strCodeRule[i, 8] = myRow["ShowDesc"].ToString();
                    strCodeRule[i, 9] = myRow["ShowDescWithFieldName"].ToString();
                    strCodeRule[i, 10] = myRow["ShowRemark"].ToString();
                    strCodeRule[i, 11] = myRow["ShowRemarkWithFieldName"].ToString();
                    strCodeRule[i, 12] = myRow["FieldSeqType"].ToString();
                    i = i + 1;
                }
                // Read but not used in building the text; only the part name and spec values take
                // part.
                string strItemNo = txtNo1.Text;//类编码
                string strPartName = cmbPartName.Text.Trim();//类名称
                string strSpecs01 = cmbSpecs01.Text.Trim();
                string strSpecs02 = cmbSpecs02.Text.Trim();
                string strSpecs03 = cmbSpecs03.Text.Trim();
                string strSpecs04 = cmbSpecs04.Text.Trim();
                string strSpecs05 = cmbSpecs05.Text.Trim();
                string strSpecs06 = cmbSpecs06.Text.Trim();
                string strSpecs07 = cmbSpecs07.Text.Trim();
                string strSpecs08 = cmbSpecs08.Text.Trim();
                string strSpecs09 = cmbSpecs09.Text.Trim();
                string strSpecs10 = cmbSpecs10.Text.Trim();

                string strValue = "";
                string strPartSpecs = "";
                string strPartDesc = "";
                string strRemark = "";
                string strPartDescTemp = "";
                string strPartSpecsTemp = "";
                string strRemarkTemp = "";
                string strPart = "";

                // Spec slot i (1 to 10) uses rule row i+2, the same offset by which spec 1 pairs
                // with txtNo3; column 7 is the separator placed before the value.
                for (i = 1; i < 11; i++)
                {
                    //连字符
                    strValue = strCodeRule[i + 2, 7];
                    //标签说明
                    string strLab = "lab" + i.ToString("00");
                    // The label's current text, an item name or the reset "规格NN", is followed by
                    // an ASCII colon and used when the rule asks for the field name.
                    string strLabValue = ((Label)groupBox1.Controls[strLab]).Text + ":";
                    //规格值
                    string strCom = "cmbSpecs" + i.ToString("00");
                    string strValueCode = ((ComboBox)groupBox1.Controls[strCom]).Text;
                    // A slot is added to the description only when ShowDesc is "True" and the
                    // combo has text; ShowDescWithFieldName picks whether the label goes before
                    // the value.
                    if (strCodeRule[i + 2, 8] == "True" && !string.IsNullOrEmpty(strValueCode))
                    {
                        string strPartDescLabValue;
                        if (strCodeRule[i + 2, 9] != "True")
                        {
                            strPartDescLabValue = "";
                        }
                        else
                        {
                            strPartDescLabValue = strLabValue;
                        }
                        //物资描述
                        if (string.IsNullOrEmpty(strPartDescTemp))
                        {
                            // The separator of the first slot that is added is kept in strPart and
                            // placed after the part name, not between values.
                            strPart = strValue;
                            strPartDescTemp = strPartDescLabValue + strValueCode;
                        }
                        else
                        {
                            // Each later value is joined with its own slot's separator. Example:
                            // with the part name "螺栓", spec 1 "M8" (separator "-", no label) and
                            // spec 2 "20" (separator "/", label "长度"), the text becomes "M8/长度:20"
                            // and the description "螺栓-M8/长度:20".
                            strPartDescTemp = strPartDescTemp + strValue + strPartDescLabValue + strValueCode;
                        }
                    }
                    //备注
                    if (strCodeRule[i + 2, 10] == "True" && !string.IsNullOrEmpty(strValueCode))
                    {
                        string strRemarkLabValue;
                        if (strCodeRule[i + 2, 11] != "True")
                        {
                            strRemarkLabValue = "";
                        }
                        else
                        {
                            strRemarkLabValue = strLabValue;
                        }
                        // The remark follows the same joining rule but uses the ShowRemark
                        // columns, 10 and 11.
                        if (string.IsNullOrEmpty(strRemarkTemp))
                        {
                            strRemarkTemp = strRemarkLabValue + strValueCode;
                        }
                        else
                        {
                            strRemarkTemp = strRemarkTemp + strValue + strRemarkLabValue + strValueCode;
                        }
                    }
                }
                // The remark also uses strPart from the description pass, so when no slot went
                // into the description it has no separator after the part name.
                strPartDesc = strPartName + strPart + strPartDescTemp;
                // The spec text is the joined values without the part name.
                strPartSpecs = strPartDescTemp;
                strRemark = strPartName + strPart + strRemarkTemp;

                // Only the text boxes change here; nothing is saved until one of the update
                // buttons is pressed.
                txtPartSpecs.Text = strPartSpecs;
                txtPartDesc.Text = strPartDesc;
                txtGoName.Text = strPartDesc;
                txtRemark.Text = strRemark;
            }
            catch (Exception ex)
            {
                MessageBox.Show("更新物资描述出错！错误信息为" + ex.Message, "软件提示");
            }
        }

        #region 计量单位与照片处理

        private void cmbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index check skips events raised while the list is empty or cleared, when
            // SelectedValue is null.
            if (cmbUnit.SelectedIndex >= 0)
            {
                txtUnitCode.Text = cmbUnit.SelectedValue.ToString();
                // The unit group is looked up from the unit code and sent as cGroupCode to the
                // SecurityU8 side.
                txtUnitGroupCode.Text = operMM.GetUnitGroupCode(cmbUnit.SelectedValue.ToString());
            }
        }

        private void btnAddPIC1_Click(object sender, EventArgs e)
        {
            // Each upload button passes its own path box, the "MZPIC" folder key and the record
            // id; the returned path only reaches the database through a later local save.
            commUse.FileFtp(txtPIC1, "MZPIC",txtGoID.Text);
        }

        private void btnAddPIC2_Click(object sender, EventArgs e)
        {
            commUse.FileFtp(txtPIC2, "MZPIC",txtGoID.Text);
        }

        private void btnAddPIC3_Click(object sender, EventArgs e)
        {
            commUse.FileFtp(txtPIC3, "MZPIC", txtGoID.Text);
        }

        private void btnDelPIC1_Click(object sender, EventArgs e)
        {
            // Clears or removes the file named in the path box; the record is not changed until
            // the next local save.
            commUse.FileDel(txtPIC1, "MZPIC");
        }

        private void btnDelPIC2_Click(object sender, EventArgs e)
        {
            commUse.FileDel(txtPIC2, "MZPIC");
        }

        private void btnDelPIC3_Click(object sender, EventArgs e)
        {
            commUse.FileDel(txtPIC3, "MZPIC");
        }

        private void btnViewPIC1_Click(object sender, EventArgs e)
        {
            // All three view buttons share one picture box, so each view replaces the photo shown
            // before.
            commUse.PicView(txtPIC1, "MZPIC",pictureBox1);
        }

        private void btnViewPIC2_Click(object sender, EventArgs e)
        {
            commUse.PicView(txtPIC2, "MZPIC", pictureBox1);
        }

        private void btnViewPIC3_Click(object sender, EventArgs e)
        {
            commUse.PicView(txtPIC3, "MZPIC",pictureBox1);
        }

        private void tabControl1_MouseClick(object sender, MouseEventArgs e)
        {
            // Any click on the tab strip shows photo 1, whichever tab was clicked.
            commUse.PicView(txtPIC1, "MZPIC", pictureBox1);
        }
        #endregion
    }
}
