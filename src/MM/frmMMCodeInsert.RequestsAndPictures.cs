/*
 * Runs the goods-code request side of the code-entry form: submitting, listing, loading and
 * deleting requests, attaching pictures, and copying toolbar enabled states onto buttons. Values
 * pass between forms through static fields on BaseClass.ProClass. The add-item button writes
 * Filter* values before opening M402, and the Activated handler reads them back once while
 * FilterPartInfoTrans is "Y". A submission checks the required controls and the spec labels still
 * red, builds a cPart from the controls and hands it to operMM, then reloads the grid and status
 * count. DispCodeRule turns the code-rule table into text box and label colours, and the submit
 * check reads those colours.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IMS.MM
{
    public partial class frmMMCodeInsert : Form
    {
        #region //插入物资编码操作
        //查找子类名称对应的自（子）类编号
        private void btnFindSubClass_Click(object sender, EventArgs e)
        {
            operMM.FindCmbItem(cmbSubClassName);  // 查找子类编号
        }
        //查找子类对应的下属物资名称
        private void btnFind_Click(object sender, EventArgs e)
        {
            operMM.FindCmbItem(cmbPartName);        // 查找物资名称
        }

        //添加物资子类
        private void btn_AddSubClass_Click(object sender, EventArgs e)
        {
            // The warning comes before M202 opens because nothing in this handler reloads
            // cmbSubClassName afterwards, so new subclasses appear only once the form is reopened.
            MessageBox.Show("更新子类后需要重新进入编码窗体才能更新分类！", "软件提示");
            oper.OpenForm("M202", "Menu");
        }

        //添加新物资
        private void btn_NameAddNewTtem_Click(object sender, EventArgs e)
        {
            // These ProClass fields work as a shared mailbox between forms. They are written here
            // just before M402 opens, and frmMMCodeInsert_Activated reads the Filter* values back
            // when FilterPartInfoTrans comes back as "Y".
            BaseClass.ProClass.IsUseFilter = true;                  //将全拼查询赋值为真,查询时全拼查询起作用
            BaseClass.ProClass.FilterCondition = "按物资名称查询";      //将以物资名称作为查询条件,作为全拼查询的一个条件
            BaseClass.ProClass.FilterKeyWord = cmbPartName.Text;             //将以物资名称作为查询关键字传递给全拼查询
            BaseClass.ProClass.FilterPartName = cmbPartName.Text;
            // txtNo1 holds the subclass code, not its display name. On return it is assigned to
            // cmbSubClassName.SelectedValue, so it must match the combo's value member.
            BaseClass.ProClass.FilterPartSubClass = txtNo1.Text;
            oper.OpenForm("M402", "Menu");

        }




        /// <summary>
        /// Activated fires whenever the form regains focus, not only after returning from a lookup
        /// form. The "Y" check and the reset to "N" at the end make the transferred values apply
        /// exactly once.
        /// </summary>
        private void frmMMCodeInsert_Activated(object sender, EventArgs e)
        {
                if (BaseClass.ProClass.FilterPartInfoTrans == "Y")                        //判断是否从内部查询转入
                {
                    string strSubClassCode;                                                 //定义查询变量用途
                    strSubClassCode = BaseClass.ProClass.FilterPartSubClass;
                    // If the code matches no item, the combo can be left with SelectedIndex -1,
                    // and btnCodeReq_Click then rejects the submission as missing a subclass.
                    cmbSubClassName.SelectedValue = strSubClassCode;                      //根据变量选择物料子类
                    cmbPartName.Text = BaseClass.ProClass.FilterPartName;        //自动更新物料名称后可选的物料
                    // Each spec box is filled only when it is empty, so typed text survives. For
                    // example, cmbSpecs01 holding "M8" stays "M8" even if FilterPartSpec1 is
                    // "M10".
                    if (string.IsNullOrEmpty(this.cmbSpecs01.Text))
                    {
                        cmbSpecs01.Text = BaseClass.ProClass.FilterPartSpec1;       //根据选择更新物料规格文本框 
                    }
                    if (string.IsNullOrEmpty(this.cmbSpecs02.Text))
                    {
                        cmbSpecs02.Text = BaseClass.ProClass.FilterPartSpec2;       //根据选择更新物料规格文本框 
                    }
                    if (string.IsNullOrEmpty(this.cmbSpecs03.Text))
                    {
                        cmbSpecs03.Text = BaseClass.ProClass.FilterPartSpec3;       //根据选择更新物料规格文本框 
                    }
                    if (string.IsNullOrEmpty(this.cmbSpecs04.Text))
                    {
                        cmbSpecs04.Text = BaseClass.ProClass.FilterPartSpec4;       //根据选择更新物料规格文本框 
                    }
                    if (string.IsNullOrEmpty(this.cmbSpecs05.Text))
                    {
                        cmbSpecs05.Text = BaseClass.ProClass.FilterPartSpec5;       //根据选择更新物料规格文本框 
                    }
                    if (string.IsNullOrEmpty(this.cmbSpecs06.Text))
                    {
                        cmbSpecs06.Text = BaseClass.ProClass.FilterPartSpec6;       //根据选择更新物料规格文本框 
                    }
                    if (string.IsNullOrEmpty(this.cmbSpecs07.Text))
                    {
                        cmbSpecs07.Text = BaseClass.ProClass.FilterPartSpec7;       //根据选择更新物料规格文本框 
                    }
                    if (string.IsNullOrEmpty(this.cmbSpecs08.Text))
                    {
                        cmbSpecs08.Text = BaseClass.ProClass.FilterPartSpec8;       //根据选择更新物料规格文本框 
                    }
                    if (string.IsNullOrEmpty(this.cmbSpecs09.Text))
                    {
                        cmbSpecs09.Text = BaseClass.ProClass.FilterPartSpec9;       //根据选择更新物料规格文本框 
                    }
                    if (string.IsNullOrEmpty(this.cmbSpecs10.Text))
                    {
                        cmbSpecs10.Text = BaseClass.ProClass.FilterPartSpec10;       //根据选择更新物料规格文本框 
                    }




                    // Without this reset every later activation would overwrite the name and
                    // subclass again with the stale transferred values.
                    BaseClass.ProClass.FilterPartInfoTrans = "N";
                }
        }






        //提交申请按钮
        private void btnCodeReq_Click(object sender, EventArgs e)
        {
            // One catch covers every step below: lookup failures, null selections and the insert
            // itself. Any exception ends in the single message at the bottom, and no grid reload
            // or log entry happens.
            try
            {
                int intGoodsCount = operMM.GetPartCount();       //获得现有物资的个数

                // The limit applies only when RegInfo is not exactly that string. The count is
                // taken before inserting, so 2000 existing codes still pass (2000 > 2000 is false)
                // and the 2001st is accepted; at 2001 existing codes the request is refused.
                if (BaseClass.ProClass.RegInfo != "产品已注册" && intGoodsCount > 2000)
                {
                    MessageBox.Show("你的产品未注册,该功能受限!只能填加2000个编码，请联系管理员进行授权", "软件提示");
                    return;

                }
               
                //验证提交的申请是否存在必填项
                if (cmbSubClassName.SelectedIndex == -1 || string.IsNullOrEmpty(cmbPartName.Text) || cmbUnit.SelectedIndex == -1)
                {
                    MessageBox.Show("你的物资子类/物资名称或计量单位不能为空,请修改后重新提交！");
                    return;
                }

                //获得Combobox规格和Label的标头
                int SpecsCount = 0;
                string cbSpecsTemp = "";
                string txtSpecsTemp = "";
                string labSpecsTemp = "";
                string labSpecsTemp1 = "";

                // SpecsCount runs 1 to 10 and is formatted with "00", giving the names lab01…lab10
                // and cmbSpecs01…cmbSpecs10. The controls are found by name directly in
                // groupBox1.Controls. A missing or renamed control returns null, the .Text access
                // then throws, and the outer catch reports it.
                for (SpecsCount = 1; SpecsCount < 11; SpecsCount++) //规格数量为10
                {
                    labSpecsTemp = "lab" + SpecsCount.ToString("00");
                    labSpecsTemp1 = ((Label)this.groupBox1.Controls[labSpecsTemp]).Text;
                    cbSpecsTemp = "cmbSpecs" + SpecsCount.ToString("00");
                    txtSpecsTemp = ((ComboBox)this.groupBox1.Controls[cbSpecsTemp]).Text;
                    // Red is the "required" marker. DispCodeRule turns a label black when its rule
                    // row has FieldIsCode "True", so only labels still red at this point are
                    // checked for an empty spec.
                    if (((Label)this.groupBox1.Controls[labSpecsTemp]).ForeColor == Color.Red)
                    {
                        if (string.IsNullOrEmpty(txtSpecsTemp))
                        {
                            MessageBox.Show("物资规格设定的字段不能为空！请补全后再提交申请！字段名为【" + labSpecsTemp1 + "】", "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // The code box is emptied before returning, so a failed submission
                            // does not leave a code value in txtGoID.
                            txtGoID.Text = "";
                            return;
                        }
                    }
                }

                // Spec N pairs with text box txtNo(N+2): Specs1 takes txtNo3 and Specs10 takes
                // txtNo12. This is the same offset DispCodeRule uses between txtNo3…txtNo12 and
                // lab01…lab10.
                BaseClass.OperationMM.cPart tc = new BaseClass.OperationMM.cPart();
                tc.GoID = txtGoID.Text;
                tc.GoName = txtPartDesc.Text;
                tc.PartDescNo = txtNo14.Text;
                tc.UnitGroupCode = txtUnitGroupCode.Text;
                tc.UnitCode = txtUnitCode.Text;
                tc.UnitName = cmbUnit.Text.ToString();
                // Safe to dereference here because the check above already rejected SelectedIndex
                // -1.
                tc.SubClassCode = cmbSubClassName.SelectedValue.ToString();
                tc.PartName = cmbPartName.Text;
                tc.PartNo = txtNo2.Text;
                tc.PartSpecs = txtPartSpecs.Text;
                tc.PartSpecsNo = txtNo13.Text;
                tc.Specs1 = cmbSpecs01.Text;
                tc.Specs1No = txtNo3.Text;
                tc.Specs2 = cmbSpecs02.Text;
                tc.Specs2No = txtNo4.Text;
                tc.Specs3 = cmbSpecs03.Text;
                tc.Specs3No = txtNo5.Text;
                tc.Specs4 = cmbSpecs04.Text;
                tc.Specs4No = txtNo6.Text;
                tc.Specs5 = cmbSpecs05.Text;
                tc.Specs5No = txtNo7.Text;
                tc.Specs6 = cmbSpecs06.Text;
                tc.Specs6No = txtNo8.Text;
                tc.Specs7 = cmbSpecs07.Text;
                tc.Specs7No = txtNo9.Text;
                tc.Specs8 = cmbSpecs08.Text;
                tc.Specs8No = txtNo10.Text;
                tc.Specs9 = cmbSpecs09.Text;
                tc.Specs9No = txtNo11.Text;
                tc.Specs10 = cmbSpecs10.Text;
                tc.Specs10No = txtNo12.Text;
                tc.U8Code = txtU8Code.Text;
                // cmbSTCode is not among the required checks above. With no selection,
                // SelectedValue is null, and the exception is reported by the catch below instead
                // of a field-specific message.
                tc.StID = cmbSTCode.SelectedValue.ToString ();
                tc.PoCode = txtPoCode.Text;
                tc.TaxRate = txtTaxRate.Text;
                tc.ImpTaxRate = txtTaxRate.Text;
                tc.Remark = txtRemark.Text;
                tc.Pic1Path = txtPIC1.Text;
                tc.Pic2Path = txtPIC2.Text;
                tc.Pic3Path = txtPIC3.Text;
                tc.IsUse = chbIsUse.Checked;
                tc.IsYCL = chbIsYCL.Checked; 
                tc.Recorder = strUserName;
                // Recorder and RecordTime come from the logged-in user name and the local clock at
                // submit time, not from any control.
                tc.RecordTime = System.DateTime.Now;

                // Everything after this line runs only if the insert returns without throwing, so
                // the log entry and grid refresh reflect a stored request.
                operMM.InsertReqGoods(tc);          //执行编码申请方法

                if (IsWriteOperLog == true)
                {
                    strLogRemark = "用户执行新增操作-数据表【tb_M_ReqGoods】主键【ID】字段值【" + txtPartDesc.Text + "】";
                    oper.WriteOperLog(IsWriteOperLog, strUserName, this.Tag.ToString(), strLogRemark, strUserORG);
                }
                //方法执行完毕后弹出提示
                MessageBox.Show("物资编码申请成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                //重新加载申请表数据
                dgvReqInfo.DataSource = operMM.GetDataSetReqPartInfo().Tables[0].DefaultView;
                //更新状态栏【编码申请提示数】
                tsslReqCodeCount.Text = "编码申请:" + operMM.GetReqCodeCount();
            }
            catch (Exception err)
            {
                MessageBox.Show("提交物资编码申请出错！请检查是否有重复编码！错误信息为" + err.Message, "软件提示");
            }
        }//提交申请按钮

        /// <summary>
        /// Row -1 is the header, so a header click skips the copy. Values are read by fixed column
        /// position, so the columns of GetDataSetReqPartInfo must keep this order: column 4 goes to
        /// txtPartSpecs, 5–14 to the ten spec boxes, and 20 is not read.
        /// </summary>
        private void dgvReqInfo_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                // txtReqID and txtRecordMan are filled only here, and btnCancelReq_Click relies on
                // both to choose and authorise the record to delete.
                txtReqID.Text = dgvReqInfo[0, e.RowIndex].Value.ToString();
                cmbSubClassName.SelectedValue  = dgvReqInfo[1, e.RowIndex].Value.ToString();
                cmbPartName.Text = dgvReqInfo[2, e.RowIndex].Value.ToString();
                cmbUnit.Text = dgvReqInfo[3, e.RowIndex].Value.ToString();
                cmbSpecs01.Text = dgvReqInfo[5, e.RowIndex].Value.ToString();
                cmbSpecs02.Text = dgvReqInfo[6, e.RowIndex].Value.ToString();
                cmbSpecs03.Text = dgvReqInfo[7, e.RowIndex].Value.ToString();
                cmbSpecs04.Text = dgvReqInfo[8, e.RowIndex].Value.ToString();
                cmbSpecs05.Text = dgvReqInfo[9, e.RowIndex].Value.ToString();
                cmbSpecs06.Text = dgvReqInfo[10, e.RowIndex].Value.ToString();
                cmbSpecs07.Text = dgvReqInfo[11, e.RowIndex].Value.ToString();
                cmbSpecs08.Text = dgvReqInfo[12, e.RowIndex].Value.ToString();
                cmbSpecs09.Text = dgvReqInfo[13, e.RowIndex].Value.ToString();
                cmbSpecs10.Text = dgvReqInfo[14, e.RowIndex].Value.ToString();
                txtPartSpecs.Text = dgvReqInfo[4, e.RowIndex].Value.ToString();
                txtU8Code.Text = dgvReqInfo[15, e.RowIndex].Value.ToString();
                txtRemark.Text = dgvReqInfo[16, e.RowIndex].Value.ToString();
                txtPIC1.Text  = dgvReqInfo[17, e.RowIndex].Value.ToString();
                txtPIC2.Text = dgvReqInfo[18, e.RowIndex].Value.ToString();
                txtPIC3.Text = dgvReqInfo[19, e.RowIndex].Value.ToString();
                txtTaxRate.Text = dgvReqInfo[21, e.RowIndex].Value.ToString();
                txtRecordMan.Text = dgvReqInfo[22, e.RowIndex].Value.ToString();
            }
            // This runs for header clicks too, so picture 1 is redisplayed from whatever txtPIC1
            // currently holds.
            commUse.PicView(txtPIC1, "MZPIC", pictureBox1);
        }

        //删除申请
        private void btnCancelReq_Click(object sender, EventArgs e)
        {
            // The confirmation comes first and the permission check second. btnSubmit.Enabled
            // mirrors toolCheck.Enabled through toolCheck_EnabledChanged, so the toolbar state
            // grants delete rights to non-creators.
            if (MessageBox.Show("确实要删除此编码申请吗？只有创建者本人或审核人才能删除，删除后不可恢复！是否继续?", "软件提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (txtRecordMan.Text == strUserName || btnSubmit.Enabled == true)  //验证删除人为创建者或者有入库权限（查找需要权限）
                {
                    operMM.DeleteReqParts(txtReqID.Text);           //删除编码申请
                    MessageBox.Show("成功删除本编码申请记录！", "软件提示");
                    // The DataSource is cleared first so the grid drops its current binding before
                    // the reloaded view is attached.
                    dgvReqInfo.DataSource = null;
                    dgvReqInfo.DataSource = operMM.GetDataSetReqPartInfo().Tables[0].DefaultView;
                }
                else
                {
                    MessageBox.Show("你无权删除本编码申请记录，只有创建者本人或审核人才能删除！", "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        #endregion

        #region //公共方法

        //根据编码规则表，重显示编码规则
        private void DispCodeRule()
        {
            //定义一个二维数组，用于存储编码规则
            string[,] Fields = new string[15, 13];

            //查询编码规则表，将编码规则信息存入数组
            int i = 0;
            // Rows come back ordered by FieldSortNo and fill array rows 0, 1, 2… in that order.
            // Position in this result, not the FieldSortNo value, decides which text box a rule
            // controls. More than 15 rows would overrun the 15×13 array and throw, with no catch
            // in this method.
            System.Data.DataSet ds = db.GetDataSet("select ID,FieldName,FieldSortNo,FieldIsCode,FieldCodeType,FieldCodeBits,CodePostfix,DescPostfix,ShowDesc,ShowDescWithFieldName,ShowRemark,ShowRemarkWithFieldName,FieldSeqType from tb_M_CodeRule order by FieldSortNo", "tb_M_CodeRule");
            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                Fields[i, 0] = dr["ID"].ToString();
                Fields[i, 1] = dr["FieldName"].ToString();
                Fields[i, 2] = dr["FieldSortNo"].ToString();
                Fields[i, 3] = dr["FieldIsCode"].ToString();
                Fields[i, 4] = dr["FieldCodeType"].ToString();
                Fields[i, 5] = dr["FieldCodeBits"].ToString();
                Fields[i, 6] = dr["CodePostfix"].ToString();
                Fields[i, 7] = dr["DescPostfix"].ToString();
                Fields[i, 8] = dr["ShowDesc"].ToString();
                Fields[i, 9] = dr["ShowDescWithFieldName"].ToString();
                Fields[i, 10] = dr["ShowRemark"].ToString();
                Fields[i, 11] = dr["ShowRemarkWithFieldName"].ToString();
                Fields[i, 12] = dr["FieldSeqType"].ToString();
                i++;
            }

            //按编码规则更新文本框的属性及匹配标题
            string txtBoxName = null;                                                         //定义规则
            string labelName = null;                                                          //定义规则
            // Array rows not filled by the query stay null and never equal "True", so fewer than
            // 15 rules simply leave the remaining boxes unchanged.
            for (int temp = 0; temp < 15; temp++)
            {
                // "True" is compared as text, so it depends on the column's value converting to
                // exactly that string through ToString.
                if (Fields[temp, 3] == "True")
                {
                    // Row index temp selects txtNo{temp}: row 0 is txtNo0 and row 14 is txtNo14.
                    // Every code field's box is turned GreenYellow.
                    txtBoxName = "txtNo" + temp.ToString();
                    Control ctrTxt = this.groupBox1.Controls[txtBoxName];
                    ((TextBox)ctrTxt).BackColor = Color.GreenYellow;

                    // Only rows 3–12 have a spec label, found at temp-2. For example, temp 3 gives
                    // lab01 and temp 12 gives lab10. Turning it black is what exempts that spec
                    // from the red-label check in btnCodeReq_Click.
                    if ((temp > 2) && (temp < 13))
                    {
                        labelName = "lab" + (temp - 2).ToString("00");
                        Control ctrlabel = this.groupBox1.Controls[labelName];
                        ((Label)ctrlabel).ForeColor = Color.Black;
                    }
                }
            }
        }//根据编码规则表，重显示编码规则

        #endregion

        

        private void cmbPartName_Enter(object sender, EventArgs e)
        {
        }

        private void cmbPartName_KeyUp(object sender, KeyEventArgs e)
        {
            // The search runs only on Enter, and only when the combo accepts typed text. In
            // DropDownList style the text can only be a list item, so nothing is rewritten or
            // searched.
            if (e.KeyData == Keys.Enter)
            {
                if (cmbPartName.DropDownStyle != ComboBoxStyle.DropDownList)
                {
                    string partNameTemp = cmbPartName.Text;
                    // The typed name is passed through oper.txtReplaceString and written back, so
                    // the search and the visible text both use the returned value.
                    cmbPartName.Text = oper.txtReplaceString(partNameTemp);
                    if (!string.IsNullOrEmpty(cmbPartName.Text))
                    {
                        // An empty result of the replacement skips the query, leaving dgvInfo
                        // showing its previous rows.
                        dgvInfo.DataSource = operMM.GetDataSetPart ("PartName", cmbPartName.Text).Tables [0].DefaultView;
                    }
                }
            }


        }



        //工具栏通用按钮
        private void toolCheck_EnabledChanged(object sender, EventArgs e)
        {
            // Each EnabledChanged handler copies a toolbar button's enabled state onto the
            // matching form buttons, so whatever enables or disables the toolbar also governs
            // these buttons. btnSubmit's state is also read as a permission in btnCancelReq_Click.
            btnSubmit.Enabled = toolCheck.Enabled;
        }

        private void toolAdd_EnabledChanged(object sender, EventArgs e)
        {
            btnCodeReq.Enabled = toolAdd.Enabled;
            btnNotice.Enabled = toolAdd.Enabled;
        }

        private void toolDelete_EnabledChanged(object sender, EventArgs e)
        {
            btnCancelReq.Enabled = toolDelete.Enabled;
        }

        private void toolCorrect_EnabledChanged(object sender, EventArgs e)
        {
            btnInsertU8.Enabled = toolCorrect.Enabled;
            btnInsertEAM.Enabled = toolCorrect.Enabled;
        }

        private void toolAmend_EnabledChanged(object sender, EventArgs e)
        {
            btn_AddSubClass.Enabled = toolAmend.Enabled;
            btn_NameAddNewTtem.Enabled = toolAmend.Enabled;
        }

        private void btnNotice_Click(object sender, EventArgs e)
        {
            //发送邮件提醒审核人
            string strChecker = operMM.GetReqCodeCount();
            // GetReqCodeCount returns text, so "no pending requests" is the string "0". Mail is
            // sent only when requests are waiting, and the message embeds that count and today's
            // date.
            if (strChecker != "0")
            {
                commUse.Sendmail("物资编码申请提醒", "编码系统中有" + strChecker + "条新添加的物资编码申请记录等待您处理，请尽快处理，谢谢！本邮件不需要回复！发件人：" + BaseClass.ProClass.UserName + " ，申请日期：" + System.DateTime.Today.ToShortDateString());
            }
            else
            {
                MessageBox.Show("发送提醒失败，没有要申请的编码，请勿随意提醒邮件!", "软件提示");
                return;
            }
            
        }

        private void btnAddPIC1_Click(object sender, EventArgs e)
        {
            // Each upload passes its own path box, the shared "MZPIC" argument and the current
            // txtGoID text. That argument is the same for the upload, delete and view calls of all
            // three pictures.
            commUse.FileFtp(txtPIC1, "MZPIC", txtGoID.Text);
        }

        private void btnAddPIC2_Click(object sender, EventArgs e)
        {
            commUse.FileFtp(txtPIC2, "MZPIC", txtGoID.Text);
        }

        private void btnAddPIC3_Click(object sender, EventArgs e)
        {
            commUse.FileFtp(txtPIC3, "MZPIC", txtGoID.Text);
        }

        private void btnDelPIC1_Click(object sender, EventArgs e)
        {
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
            // All three view buttons draw into the single pictureBox1, so viewing one picture
            // replaces the one shown before.
            commUse.PicView(txtPIC1, "MZPIC", pictureBox1);
        }

        private void btnViewPIC2_Click(object sender, EventArgs e)
        {
            commUse.PicView(txtPIC2, "MZPIC", pictureBox1);
        }

        private void btnViewPIC3_Click(object sender, EventArgs e)
        {
            commUse.PicView(txtPIC3, "MZPIC", pictureBox1);
        }

        private void tsslHideTree_Click(object sender, EventArgs e)
        {
            // Hiding only collapses the panel. The tree's nodes are kept, so showing it again does
            // not rebuild it.
            splitContainer1.Panel1Collapsed = true;

        }

        private void tsslDispTree_Click(object sender, EventArgs e)
        {
            // The tree is built lazily on the first display; later displays reuse the existing
            // nodes.
            if (trvFile.Nodes.Count == 0)
            {
                SetTreeView();
            }
            splitContainer1.Panel1Collapsed = false;
        }

        private void txtNo3_DoubleClick(object sender, EventArgs e)
        {
            // The copy happens only when the spec combo is in Simple style, meaning free-typed
            // text. The trimmed text becomes the code segment, so "  M8 " is stored as "M8". The
            // same pattern maps cmbSpecs02–cmbSpecs10 to txtNo4–txtNo12 below.
            if (cmbSpecs01.DropDownStyle == ComboBoxStyle.Simple)
            {
                txtNo3.Text = cmbSpecs01.Text.ToString().Trim();
            }
        }

        private void txtNo4_DoubleClick(object sender, EventArgs e)
        {
            if (cmbSpecs02.DropDownStyle == ComboBoxStyle.Simple)
            {
                txtNo4.Text = cmbSpecs02.Text.ToString().Trim();
            }

        }

        private void txtNo5_DoubleClick(object sender, EventArgs e)
        {
            if (cmbSpecs03.DropDownStyle == ComboBoxStyle.Simple)
            {
                txtNo5.Text = cmbSpecs03.Text.ToString().Trim();
            }
        }

        private void txtNo6_DoubleClick(object sender, EventArgs e)
        {
           if (cmbSpecs04.DropDownStyle == ComboBoxStyle.Simple)
            {
                txtNo6.Text = cmbSpecs04.Text.ToString().Trim();
            }

        }

        private void txtNo7_DoubleClick(object sender, EventArgs e)
        {
             if (cmbSpecs05.DropDownStyle == ComboBoxStyle.Simple)
            {
                txtNo7.Text = cmbSpecs05.Text.ToString().Trim();
            }
        }

        private void txtNo8_DoubleClick(object sender, EventArgs e)
        {
           if (cmbSpecs06.DropDownStyle == ComboBoxStyle.Simple)
            {
                txtNo8.Text = cmbSpecs06.Text.ToString().Trim();
            }
        }

        private void txtNo9_DoubleClick(object sender, EventArgs e)
        {
            if (cmbSpecs07.DropDownStyle == ComboBoxStyle.Simple)
            {
                txtNo9.Text = cmbSpecs07.Text.ToString().Trim();
            }

        }

        private void txtNo10_DoubleClick(object sender, EventArgs e)
        {
            if (cmbSpecs08.DropDownStyle == ComboBoxStyle.Simple)
            {
                txtNo10.Text = cmbSpecs08.Text.ToString().Trim();
            }
        }

        private void txtNo11_DoubleClick(object sender, EventArgs e)
        {
            if (cmbSpecs09.DropDownStyle == ComboBoxStyle.Simple)
            {
                txtNo11.Text = cmbSpecs09.Text.ToString().Trim();
            }
        }

        private void txtNo12_DoubleClick(object sender, EventArgs e)
        {
            if (cmbSpecs10.DropDownStyle == ComboBoxStyle.Simple)
            {
                txtNo12.Text = cmbSpecs10.Text.ToString().Trim();
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The request grid on tab index 1 is re-queried each time that tab is selected, so it
            // reflects requests added or deleted elsewhere since the last visit.
            if (tabControl1.SelectedIndex == 1)
            {
                dgvReqInfo.DataSource = operMM.GetDataSetReqPartInfo().Tables[0].DefaultView;
            }

        }

        // A double-click on a goods row opens its record (M102), which reads the code from ProClass.CID.
        private void dgvInfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click has RowIndex -1, which would fail the cell lookup below.
            if (e.RowIndex < 0) return;
            // Unlike the request grid, this grid's value is read by column name, so it depends on
            // a "GoID" column existing rather than on column order.
            BaseClass.ProClass.CID = dgvInfo["GoID", e.RowIndex].Value.ToString();
            oper.OpenForm("M102", "Menu");
        }
    }


}
