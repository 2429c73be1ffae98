/*
 * Assigns new goods codes by category, records the item locally and can then push it to two
 * external databases. Picking a class fills the subclass list; picking a subclass sets the default
 * warehouse, fills the part-name list and loads the grid. btnCode_Click works out the part, spec-1
 * and spec-2 numbers, builds the code and the description, and shows them in read-only boxes.
 * btnSubmit_Click and the two export buttons read those boxes, so coding must run before
 * submitting or exporting. Two handlers use ProClass fields to pass a chosen class, subclass, name
 * and specs between this form and others.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Windows.Forms;
using IMS.BaseClass;

namespace IMS.MM
{
    public partial class frmMPGoodsCodeInsert : Form
    {
        /// <summary>
        /// Helper objects that run the queries, bind the lists and write the log; every handler
        /// below goes through them.
        /// </summary>
        IMS.BaseClass.Operation oper = new IMS.BaseClass.Operation();
        IMS.BaseClass.OperationMM operMM = new IMS.BaseClass.OperationMM();
        IMS.BaseClass.DataBase db = new IMS.BaseClass.DataBase();
        IMS.BaseClass.CommonUse commUse = new IMS.BaseClass.CommonUse();
        /// <summary>
        /// The user fields are copied from ProClass once, when the form is built; changes made
        /// later in ProClass are not seen here.
        /// </summary>
        private string strUserName = IMS.BaseClass.ProClass.UserName;
        private string strUserGroupName = IMS.BaseClass.ProClass.UserGroupName;
        private string strUserORG = IMS.BaseClass.ProClass.UserORG;

        /// <summary>
        /// Class and subclass used to preselect the lists on load; they are copied when the form is
        /// built, while the Activated handler reads ProClass again each time it runs.
        /// </summary>
        private string strClassCode = ProClass.ClassCode;
        private string strSubclassCode = ProClass.SubClassCode;
        private string strEditRem = "";
        /*-------操作日志记录相关-------*/
        private string strLogRemark = "";//操作日志备注,若值为"",则表示没有执行过操作
        private bool IsWriteOperLog = true;//是否记录操作日志，此参数可以单独考虑取值来源
        private string strTBName = "tb_M_Goods";
        private string strPKName = "GoID";
        public frmMPGoodsCodeInsert()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the warehouse, unit and top-level class lists, then applies any preset class and
        /// subclass.
        /// </summary>
        private void frmPartCodeInsert_Load(object sender, EventArgs e)
        {
            commUse.BindComboBox(cmbSTCode, "StID", "STName", "select StID,STName from tb_M_ST order by STName", "tb_M_ST");

            commUse.BindComboBox(cmbUnit, "UnitCode", "UnitName", "select UnitCode,UnitName from tb_M_Unit order by UnitName", " tb_M_Unit");

            // Top-level classes come from tb_M_SubClass rows whose ClassCode is 0, keyed by their
            // SubClassCode.
            commUse.BindComboBox(cmbClassName, "SubClassCode", "SubClassName", "select SubClassCode,SubClassName from tb_M_SubClass where ClassCode=0", "tb_M_SubClass");
            
            //----用于子类快捷菜单跳转------
            if (strClassCode != null)
            {
                // Setting SelectedValue raises cmbClassName_SelectedIndexChanged, which fills the
                // subclass list, so the class must be set before the subclass below can match an
                // item.
                cmbClassName.SelectedValue = strClassCode;
            }

            if (strSubclassCode != null)
            {
                cmbSubClassName.SelectedValue = strSubclassCode;
            }
            
            // The organisation number becomes the first part of every code that btnCode_Click
            // builds.
            txtORG.Text = strUserORG;
        }


        /// <summary>
        /// Refills the subclass list for the selected class and shows the class code; SelectedIndex
        /// is -1 while the list is being rebound or nothing is chosen, so that case is skipped.
        /// </summary>
        private void cmbClassName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbClassName.SelectedIndex >= 0)
            {
                commUse.BindComboBox(cmbSubClassName, "SubClassCode", "SubClassName", "select * from tb_M_SubClass where ClassCode='" + cmbClassName.SelectedValue.ToString() + "'", "tb_M_SubClass");
                txtClassCode.Text = cmbClassName.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// Runs when a subclass is chosen or set from code; it drives most of what the form shows
        /// for that subclass.
        /// </summary>
        private void cmbSubClassName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSubClassName.SelectedIndex >= 0)
            {
                string strCode = cmbSubClassName.SelectedValue.ToString();
                txtSubClassCode.Text = strCode;
                
                // Preselects the subclass's default warehouse; btnSubmit_Click refuses to save
                // without one.
                cmbSTCode.SelectedValue = operMM.GetDefSTCode(strCode);
                
                // Fills the part-name list with each name and its PartNo in this subclass, so
                // btnFind_Click and typed names can pick an existing one.
                commUse.BindComboBox(cmb_PartName, "PartNo", "PartName", "select PartNo,PartName from tb_M_Goods where SubClassCode='" + strCode + "'group by PartName,PartNo order by PartName ", "tb_M_Goods");
                txtClassCode.Text = cmbClassName.SelectedValue.ToString();
                // The grid shows every goods row already in this subclass, the same data
                // btnCode_Click later numbers against.
                DataSet ds = operMM.GetDataSetBasePart_bySubClassDesc(strCode);
                operMM.DataBindGridViewList(dgvPart, ds.Tables[0],"tb_M_Goods");
            }
        }

        /// <summary>
        /// Copies the unit code and looks up its unit group; both are saved with the item and sent
        /// in the exports.
        /// </summary>
        private void cmbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbUnit.SelectedIndex >= 0)
            {
                txtUnitCode.Text = cmbUnit.SelectedValue.ToString();
                txtUnitGroupCode.Text = operMM.GetUnitGroupCode(cmbUnit.SelectedValue.ToString());
            }
        }

        private void txtPartName_Leave(object sender, EventArgs e)
        {
            cmb_PartName.Text = oper.txtReplaceString(cmb_PartName.Text);
        }

        /// <summary>
        /// Normalises spec text on leaving the box, the same way btnCode_Click does, so the text
        /// matches how stored specs are filtered.
        /// </summary>
        private void txtSpecs1_Leave(object sender, EventArgs e)
        {
            txtSpecs1.Text = oper.txtReplaceWithSpaceString(txtSpecs1.Text);
        }

        private void txtSpecs2_Leave(object sender, EventArgs e)
        {
            txtSpecs2.Text = oper.txtReplaceWithSpaceString(txtSpecs2.Text);
        }

        private void txtSpecs3_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Works out the three number parts and the full code, then the spec text and the
        /// description, checking each level in turn: part name, spec 1, spec 2.
        /// </summary>
        private void btnCode_Click(object sender, EventArgs e)
        {
            // Inputs are normalised before any check so that comparisons and the 80-character
            // limit apply to the cleaned text.
            cmb_PartName.Text = oper.txtReplaceString(cmb_PartName.Text);
            txtSpecs1.Text = oper.txtReplaceWithSpaceString(txtSpecs1.Text);
            txtSpecs2.Text = oper.txtReplaceWithSpaceString(txtSpecs2.Text);
            if (cmb_PartName.Text == "")
            {
                MessageBox.Show("必须输入备件名称!");
                return;
            }
            if (cmb_PartName.Text.Length > 80)
            {
                MessageBox.Show("物资名称太长，不能多于80位字符，请修改备件规格型号后再试!");
                return;
            }
            int intPartNo = 1, intS1No = 1, intS2No = 1;
            DataView dv = null;
            
            // All rows of the chosen subclass; an empty result means the first item of the
            // subclass, coded 001/001/01.
            dv = operMM.GetDataSetBasePart_bySubClassDesc(txtSubClassCode.Text).Tables[0].DefaultView;

            //----------开始编码判定 部分---------
            if (dv.Count == 0)
            {
                //如果此子类没有物资
                intPartNo = 1;
                intS1No = 1;
                intS2No = 1;
            }
            else
            {
                //如果有物资，先检查物资名称是否一致
                dv.RowFilter = "PartName='" + cmb_PartName.Text + "'";
                if (dv.Count == 0)
                {
                    //物资名称与此类物资名称不同，则此物资名称为新增
                    intPartNo = Convert.ToInt32(dv.Table.Rows[0]["PartNo"].ToString()) + 1;
                    intS1No = 1;
                    intS2No = 1;
                }
                else
                {
                    //物资名称为原名称，查找T1
                    dv = operMM.GetDataSetPart_byPartName(txtSubClassCode.Text, cmb_PartName.Text).Tables[0].DefaultView;
                    dv.RowFilter = "Specs1='" + txtSpecs1.Text + "'";
                    if (dv.Count == 0)
                    {
                        //规格1与此类物资不同，则此物资规格为新增
                        intPartNo = Convert.ToInt32(dv.Table.Rows[0]["PartNo"].ToString());
                        intS1No = Convert.ToInt32(dv.Table.Rows[0]["Specs1No"].ToString()) + 1;
                        intS2No = 1;
                    }
                    else
                    {
                        //规格1为原有规格1，查找T2
                        dv = operMM.GetDataSetPart_byS1(txtSubClassCode.Text, cmb_PartName.Text, txtSpecs1.Text).Tables[0].DefaultView;
                        dv.RowFilter = "Specs2='" + txtSpecs2.Text + "'";
                        if (dv.Count == 0)
                        {
                            //规格2与此类物资不同，则此物资规格为新增
                            intPartNo = Convert.ToInt32(dv.Table.Rows[0]["PartNo"].ToString());
                            intS1No = Convert.ToInt32(dv.Table.Rows[0]["Specs1No"].ToString());
                            intS2No = Convert.ToInt32(dv.Table.Rows[0]["Specs2No"].ToString()) + 1;
                        }
                        else
                        {
                            //此物资已存在
                            MessageBox.Show("此物资已存在,请勿重复编码!");
                            return;
                        }
                    }

                }             
            }
            //----------完成编码判定---------

            //根据判定编码
            txtPartNo.Text = string.Format("{0:000}", intPartNo);
            txtSpecs1No.Text = string.Format("{0:000}", intS1No);
            txtSpecs2No.Text = string.Format("{0:00}", intS2No);
            txtPartCode.Text = txtORG.Text + txtSubClassCode.Text + txtPartNo.Text + txtSpecs1No.Text + txtSpecs2No.Text;

            //根据物资名称和规格1、2,显示物资描述** 过滤规格字段为空的情况，此时物资描述显示物资名称
            string strInfo = "";
            // Builds the spec text from whichever specs are filled, joined by a full-width
            // semicolon when both are present: "10mm" and "M8" give "10mm；M8", and spec 2 alone
            // gives "M8".
            if (!(string.IsNullOrEmpty(txtSpecs1.Text)))
            {
                strInfo = txtSpecs1.Text.Trim();
            }
            if (!(string.IsNullOrEmpty(txtSpecs2.Text)))
            {
                if (!(string.IsNullOrEmpty(txtSpecs1.Text)))
                {
                    strInfo = (strInfo + "；" + txtSpecs2.Text).Trim();
                }
                else
                {
                    strInfo = txtSpecs2.Text.Trim();
                }
            }

            txtPartSpecs.Text = strInfo;

            // With no specs the description is just the name; otherwise, for example, "Bolt
            // 10mm；M8".
            if (string.IsNullOrEmpty(strInfo))
            {
                txtPartDesc.Text = cmb_PartName.Text.Trim();
            }
            else 
            {
                txtPartDesc.Text = cmb_PartName.Text.Trim() + " " + strInfo;
            }
           
        }

        /// <summary>
        /// Saves the item shown in the form; code, description, spec text and numbers come from the
        /// boxes btnCode_Click filled, so they reflect the last coding run.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            int x = operMM.GetPartCount();
            // Unless RegInfo equals the registered text, saving stops once the stored part count
            // is above 2000.
            if (ProClass.RegInfo != "产品已注册" && x > 2000)
            {
                MessageBox.Show("你的产品未注册,该功能受限!只能填加2000个编码，请联系管理员进行授权", "软件提示");
                return;
            }
            //-----检查子类和默认仓库是否已选择-----
            if (cmbSubClassName.SelectedIndex == -1 || cmbSTCode.SelectedIndex == -1)
            {
                MessageBox.Show("你的物资子类或者默认仓库未选择,请修改后重新提交！");
                return;
            }
            //-----正常提交数据-----
            OperationMM.cPart pCode = new OperationMM.cPart();
            pCode.GoID = txtPartCode.Text;
            pCode.GoName = txtPartDesc.Text;
            pCode.UnitGroupCode = txtUnitGroupCode.Text;
            pCode.UnitCode = txtUnitCode.Text;
            pCode.UnitName = cmbUnit.Text.ToString();
            // SelectedValue is safe to read here because the check above has already made sure a
            // subclass and a warehouse are selected.
            pCode.SubClassCode = cmbSubClassName.SelectedValue.ToString();
            pCode.PartName = cmb_PartName.Text;
            pCode.PartSpecs = txtPartSpecs.Text;
            pCode.PartNo = txtPartNo.Text;
            pCode.Specs1 = txtSpecs1.Text;
            pCode.Specs1No = txtSpecs1No.Text;
            pCode.Specs2 = txtSpecs2.Text;
            pCode.Specs2No = txtSpecs2No.Text;
            pCode.U8Code = txtU8Code.Text;
            pCode.StID = cmbSTCode.SelectedValue.ToString();
            pCode.PoCode = txtPoCode.Text;
            // The one tax-rate box supplies both the tax rate and the import tax rate.
            pCode.TaxRate = txtTaxRate.Text;
            pCode.ImpTaxRate = txtTaxRate.Text;
            pCode.Remark = txtRemark.Text;
            pCode.IsUse = chbIsUse.Checked;
            pCode.IsYCL = chbIsYCL.Checked;
            pCode.Recorder = strUserName;
            pCode.RecordTime = DateTime.Now;
            
            operMM.InsertParts(pCode);
            //-----操作日志记录-----
            //编写日志事件描述
            if (IsWriteOperLog)//操作日志记录参数有效时，才具备操作日志记录动作
            {
                // The log text records the table, key column and new code; the form Tag (M103)
                // identifies the screen in the log.
                strLogRemark = "用户执行新增操作-数据表【" + strTBName +"】主键【" 
                            + strPKName +"】字段值【" + txtPartCode.Text + "】";
                //记录操作日志
                oper.WriteOperLog(IsWriteOperLog, strUserName, this.Tag.ToString(), strLogRemark, strUserORG);
            }
            //-----操作日志记录完成-----
            
            MessageBox.Show
                ("物资编码添加成功！", "系统提示", 
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            //更新物资列表
            string strText;
            // After saving, the grid switches from the subclass list to the rows that match this
            // part name.
            strText = cmb_PartName.Text.ToString();
            DataSet ds = operMM.GetDataSetPart("PartName", strText);
            dgvPart.DataSource = ds.Tables[0].DefaultView;
        }

        /// <summary>
        /// Clears the name, spec and code boxes but leaves class, subclass, unit, warehouse, tax
        /// rate and checkboxes as they are, ready to code the next item in the same subclass.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtPartCode.Text = "";
            txtPartDesc.Text = "";
            cmb_PartName.Text = "";
            txtPartSpecs.Text = "";
            txtPartNo.Text = "";
            txtSpecs1.Text = "";
            txtSpecs1No.Text = "";
            txtSpecs2.Text = "";
            txtSpecs2No.Text = "";
            txtU8Code.Text = "";
            txtRemark.Text = "";
            
        }

        /// <summary>
        /// Inserts the shown code into the R5PARTS table through the SecurityEAM connection; the
        /// button starts disabled in the designer.
        /// </summary>
        private void btnInsertEAM_Click(object sender, EventArgs e)
        {

            OracleConnection conn = new OracleConnection(db.GetConnOracleStr("SecurityEAM"));
            String strSql = "";
            strSql = "INSERT INTO R5PARTS (PAR_CODE, PAR_DESC,PAR_CLASS, PAR_UOM, PAR_CATEGORY, PAR_PREFSUP,  PAR_ORG, PAR_CLASS_ORG,PAR_TRACKTYPE,PAR_TRACKRTYPE, PAR_BUYER, PAR_NOTUSED, PAR_BYASSET, PAR_BYLOT,PAR_REPAIRABLE, PAR_INSPECT,PAR_INSMETHOD) VALUES(";
            // Only code, description, class, unit and category are bound as parameters; every
            // other column gets a fixed value written in the SQL.
            strSql = strSql + ":PAR_CODE,:PAR_DESC,:PAR_CLASS,:PAR_UOM,:PAR_CATEGORY,'','15','15','TRPQ','TRPQ','*','-','-','-','-','-','')";
            OracleCommand cmd = new OracleCommand(strSql, conn);
            cmd.Parameters.Add("PAR_CODE", txtPartCode.Text);
            cmd.Parameters.Add("PAR_DESC", txtPartDesc.Text);
            cmd.Parameters.Add("PAR_CLASS", cmbClassName.SelectedValue.ToString());
            cmd.Parameters.Add("PAR_UOM", cmbUnit.Text.ToString());
            cmd.Parameters.Add("PAR_CATEGORY", cmbSubClassName.SelectedValue.ToString());
            try
            {
                conn.Open();
                int rtn = cmd.ExecuteNonQuery();
                // The local record is flagged as exported only when exactly one row is inserted;
                // any other count just reports the number.
                if (rtn == 1)// 成功生成记录
                {
                    MessageBox.Show("成功生成" + rtn.ToString() + "条记录,请在EAM系统检查结果是否正确!");
                    operMM.UpdatePartsFEAM(txtPartCode.Text);
                }
                else
                {
                    MessageBox.Show("生成记录失败,生成" + rtn.ToString() + "条记录!");
                }
            }
            catch (OracleException E0)
            {
                MessageBox.Show("提交记录错误,请检查物资编码是否重复!错误代码为" + E0.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
                conn = null;
            }

        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; null becomes an
        /// empty string.
        /// </summary>
        private static string SqlText(string strValue)
        {
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

        /// <summary>
        /// Builds the insert statements for the version that U8VerCheck reports and runs them as a
        /// list on the SecurityU8 connection.
        /// </summary>
        private void btnInsertU8_Click(object sender, EventArgs e)
        {
            int x = operMM.GetPartCount();
            // The same registration gate as in btnSubmit_Click, but with a limit of 500 parts.
            if (ProClass.RegInfo != "产品已注册" && x > 500)
            {
                MessageBox.Show("你的产品未注册,该功能受限!只能填加500个编码，请联系管理员进行授权", "软件提示");
                return;
            }
            // This connection is created but never opened; the statements run through
            // db.ExecDataBySqls.
            SqlConnection conn = new SqlConnection(db.GetConMSSqlStr("SecurityU8"));
            List<string> strU8List = new List<string>();

            //********T6 插入 *************
            string version = oper.U8VerCheck();
            switch (version)
            {
                case "T6":
                    {
                        String strT6 = "INSERT INTO Inventory (cInvCode,cInvName,cInvStd,cGroupCode,cComUnitCode,cInvAddCode,cInvCCode,iTaxRate,dSDate,cDefWareHouse,bSale,bPurchase,bSelf,bComsume,bProducing,bService,bAccessary) VALUES('"
                            + SqlText(txtPartCode.Text) + "','"
                            + SqlText(cmb_PartName.Text) + "','"
                            + SqlText(txtPartSpecs.Text) + "','"
                            + SqlText(txtUnitGroupCode.Text) + "','"
                            + SqlText(txtUnitCode.Text) + "','"
                            + SqlText(txtU8Code.Text) + "','"
                            + SqlText(cmbSubClassName.SelectedValue.ToString()) + "','"
                            + SqlText(txtTaxRate.Text) + "','"
                            + DateTime.Today + "','"
                            + cmbSTCode.SelectedValue + "',0,1,1,1,0,0,0)";
                        strU8List.Add(strT6);
                    }
                    break;
                // U11 and U12 share one set of four statements, added in this order: the bas_part
                // row, Inventory_Sub, Inventory_extradefine, then Inventory.
                case "U11":
                case "U12":
                    {
                        //首先归档编码
                        String strInId = "INSERT INTO bas_part(PartId,InvCode) SELECT MAX(PartId)+1 ,'" + SqlText(txtPartCode.Text) + "' FROM bas_part ";

                        String strT11 = "INSERT INTO Inventory_Sub(cInvSubCode, iSurenessType, bIsAttachFile, iExpiratDateCalcu, iDrawType)  VALUES('"
                                        + SqlText(txtPartCode.Text) + "','1',0,'0','0');";
                        String strExtradefine = "INSERT INTO Inventory_extradefine(cInvCode)  VALUES('" + SqlText(txtPartCode.Text) + "');";

                        String strU8 = "INSERT INTO Inventory (cInvCode,cInvName,cInvStd,cGroupCode,cComUnitCode,cInvAddCode,cInvCCode,iTaxRate,dSDate,cDefWareHouse,bSale,bPurchase,bSelf,bComsume,bProducing,bService,bAccessary,cShopUnit,iImpTaxRate,bInTotalCost,bExpSale, iInvAdvance,fOutExcess,fInExcess) VALUES('"
                                        + SqlText(txtPartCode.Text) + "','"
                                        + SqlText(cmb_PartName.Text) + "','"
                                        + SqlText(txtPartSpecs.Text) + "','"
                                        + SqlText(txtUnitGroupCode.Text) + "','"
                                        + SqlText(txtUnitCode.Text) + "','"
                                        + SqlText(txtU8Code.Text) + "','"
                                        + SqlText(cmbSubClassName.SelectedValue.ToString()) + "','"
                                        + SqlText(txtTaxRate.Text) + "','"
                                        + DateTime.Today + "','"
                                        + cmbSTCode.SelectedValue + "',0,1,1,1,0,0,0,'"
                                        + SqlText(txtUnitCode.Text) + "','"
                                        + SqlText(txtTaxRate.Text) + "',1,0,0,2000,2000)";

                        strU8List.Add(strInId);
                        strU8List.Add(strT11);
                        strU8List.Add(strExtradefine);
                        strU8List.Add(strU8);
                    }
                    break;
                // Any other version adds no statements, so the check below reports failure without
                // touching the database.
                default: break;
            }

            // The item is flagged as exported to U8 only when the version gave statements and the
            // whole statement list reports success.
            if (strU8List.Count > 0 && db.ExecDataBySqls(strU8List, "SecurityU8"))// 成功生成记录
            {
                MessageBox.Show("成功生成U8记录,请在U8系统检查结果是否正确!", "软件提示");
                operMM.UpdatePartsFU8(txtPartCode.Text);
            }
            else
            {
                MessageBox.Show("生成记录失败,请在U8系统手工添加记录","软件提示");
            }

        }

        /// <summary>
        /// Selects the first list item whose display text contains the typed text, searching in
        /// list order; empty text matches the first item.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {

            int indexNumber = 0;
            int intCount = cmb_PartName.Items.Count;
            int intIndex;
            string strItemText = "";
            string strFindString = cmb_PartName.Text;

            for (indexNumber = 0; indexNumber < intCount; indexNumber++)
            {
                strItemText = cmb_PartName.GetItemText(cmb_PartName.Items[indexNumber]);
                intIndex = strItemText.IndexOf(strFindString);
                if (intIndex >= 0)
                {
                    break;
                }
            }
            // If the loop ran to the end, indexNumber equals intCount and nothing matched.
            if (indexNumber < intCount)
            {
                cmb_PartName.SelectedIndex = indexNumber;
                
            }
            else
            {
                //record not found
                MessageBox.Show("没有找到对应的数据", "软件提示");
            }


        }

        /// <summary>
        /// Raises the ProClass hand-off flag and opens form M106; frmMPGoodsCodeInsert_Activated
        /// reads the chosen values back when this form regains focus.
        /// </summary>
        private void btn_NameAddNewTtem_Click(object sender, EventArgs e)
        {
            ProClass.FilterPartInfoTrans = "Y";
            oper.OpenForm("M106", "Menu");
        }

        /// <summary>
        /// Runs on each activation, but acts only while the hand-off flag is "Y", and resets it to
        /// "N" so that the values are applied once.
        /// </summary>
        private void frmMPGoodsCodeInsert_Activated(object sender, EventArgs e)
        {
            if (ProClass.FilterPartInfoTrans == "Y")
            {
                string strClassCode = ProClass.ClassCode;
                string strFilterPartSubClass = ProClass.FilterPartSubClass;

                //combobox给项目加载，只加载没有问题， 事件触发有题，因为事件触发机制使然
                cmbClassName.SelectedValue = strClassCode;
                cmbSubClassName.SelectedValue = strFilterPartSubClass;
                cmb_PartName.Text = ProClass.FilterPartName;

                // Specs already typed by the user are kept; hand-off specs fill only empty boxes.
                if (string.IsNullOrEmpty(txtSpecs1.Text))//规格1为空， 导入物资不空
                {
                    txtSpecs1.Text = ProClass.FilterPartSpec1;
                }

                if (string.IsNullOrEmpty(txtSpecs2.Text))//规格2为空， 导入物资不空
                {
                    txtSpecs2.Text = ProClass.FilterPartSpec2;
                }

                ProClass.FilterPartInfoTrans = "N";
            }

        }

        /// <summary>
        /// Each edit normalises the name and reloads the grid with the rows that match it, so the
        /// grid follows the typed name rather than the subclass.
        /// </summary>
        private void cmb_PartName_TextChanged(object sender, EventArgs e)
        {
            cmb_PartName.Text = oper.txtReplaceString(cmb_PartName.Text);
            dgvPart.DataSource = operMM.GetDataSetPart("PartName", cmb_PartName.Text).Tables[0].DefaultView;
        }

    }
}
