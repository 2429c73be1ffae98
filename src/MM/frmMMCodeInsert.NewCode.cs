namespace IMS.MM
{
    using System;
    using System.Data;
    using System.Data.OracleClient;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmMMCodeInsert : Form
    {
        /// <summary>
        /// Builds the spec text, description and remark from the spec fields. It then generates
        /// each level's code, joins the coded rows into txtGoID, and flags the result if it is a
        /// duplicate.
        /// </summary>
        private void btnNewCode_Click(object sender, EventArgs e)
        {
            try
            {
                // Holds at most 15 rule rows with 13 columns each, in the order of the select
                // below. A 16th row throws IndexOutOfRange, which the catch at the end reports.
                // Rows that are not filled stay null, so their "True" checks are false.
                string[,] myPartNoRules = new string[15, 13];
                int index = 0;
                DataSet ds = db.GetDataSet("select ID,FieldName,FieldSortNo,FieldIsCode,FieldCodeType,FieldCodeBits,CodePostfix,DescPostfix,ShowDesc,ShowDescWithFieldName,ShowRemark,ShowRemarkWithFieldName,FieldSeqType from tb_M_CodeRule order by FieldSortNo", "tb_M_CodeRule");
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    myPartNoRules[index, 0] = row["ID"].ToString();
                    myPartNoRules[index, 1] = row["FieldName"].ToString();
                    myPartNoRules[index, 2] = row["FieldSortNo"].ToString();
                    myPartNoRules[index, 3] = row["FieldIsCode"].ToString();
                    myPartNoRules[index, 4] = row["FieldCodeType"].ToString();
                    myPartNoRules[index, 5] = row["FieldCodeBits"].ToString();
                    myPartNoRules[index, 6] = row["CodePostfix"].ToString();
                    myPartNoRules[index, 7] = row["DescPostfix"].ToString();
                    myPartNoRules[index, 8] = row["ShowDesc"].ToString();
                    myPartNoRules[index, 9] = row["ShowDescWithFieldName"].ToString();
                    myPartNoRules[index, 10] = row["ShowRemark"].ToString();
                    myPartNoRules[index, 11] = row["ShowRemarkWithFieldName"].ToString();
                    myPartNoRules[index, 12] = row["FieldSeqType"].ToString();
                    index++;
                }
                // The sub class code is not trimmed, unlike the other inputs, and it is used as
                // typed in every WHERE clause.
                string partSubClassCode = this.txtNo1.Text.Replace("'", "''");
                // The trimmed, unescaped name is kept for the displayed description; partNameSql
                // is used for the queries.
                string partName = this.cmbPartName.Text.Trim();
                string partNameSql = partName.Replace("'", "''");
                // These trimmed, escaped copies are used only in the SQL filters. The description
                // loop reads the combo text directly.
                string specs01 = this.cmbSpecs01.Text.Trim().Replace("'", "''");
                string specs02 = this.cmbSpecs02.Text.Trim().Replace("'", "''");
                string specs03 = this.cmbSpecs03.Text.Trim().Replace("'", "''");
                string specs04 = this.cmbSpecs04.Text.Trim().Replace("'", "''");
                string specs05 = this.cmbSpecs05.Text.Trim().Replace("'", "''");
                string specs06 = this.cmbSpecs06.Text.Trim().Replace("'", "''");
                string specs07 = this.cmbSpecs07.Text.Trim().Replace("'", "''");
                string specs08 = this.cmbSpecs08.Text.Trim().Replace("'", "''");
                string specs09 = this.cmbSpecs09.Text.Trim().Replace("'", "''");
                string specs010 = this.cmbSpecs10.Text.Trim().Replace("'", "''");
                string partNo = "";
                string specs1No = "";
                string specs2No = "";
                string specs3No = "";
                string specs4No = "";
                string specs5No = "";
                string specs6No = "";
                string specs7No = "";
                string specs8No = "";
                string specs9No = "";
                string specs10No = "";
                string partSpecsNo = "";
                string partDescNo = "";
                string selectedCode = "";
                string descPostfix = "";
                string firstDescPostfix = "";
                string partSpecs = "";
                string partDesc = "";
                string remark = "";
                string specsControlName = "";
                string specsValue = "";
                string labelName = "";
                string fieldName = "";
                string descFieldPrefix = "";
                string remarkFieldPrefix = "";
                string codeControlName = "";
                string codeText = "";
                index = 1;
                while (index < 11)
                {
                    // Spec i (1 to 10) uses rule row i + 2, because rows 1 and 2 belong to the sub
                    // class and the part name. The DescPostfix of the spec being added is the
                    // separator placed in front of it.
                    descPostfix = myPartNoRules[index + 2, 7];
                    labelName = "lab" + index.ToString("00");
                    // Controls are found by name in groupBox1 (lab01..lab10,
                    // cmbSpecs01..cmbSpecs10, txtNo3..txtNo12). If a name is missing, the lookup
                    // gives null, and reading .Text throws into the catch.
                    fieldName = ((Label) this.groupBox1.Controls[labelName]).Text;
                    specsControlName = "cmbSpecs" + index.ToString("00");
                    specsValue = ((ComboBox) this.groupBox1.Controls[specsControlName]).Text;
                    codeControlName = "txtNo" + (index + 2).ToString();
                    codeText = ((TextBox) this.groupBox1.Controls[codeControlName]).Text;
                    // A red label marks a required spec field. Clearing txtGoID stops an earlier
                    // generated code from staying visible after the check fails.
                    if ((((Label) this.groupBox1.Controls[labelName]).ForeColor == Color.Red) && string.IsNullOrEmpty(specsValue))
                    {
                        MessageBox.Show("选择的物资规格字段不能为空！请选择后再提交申请！字段名为【" + fieldName + "】", "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.txtGoID.Text = "";
                        return;
                    }
                    // The non-short-circuit & evaluates all three operands. A required spec typed
                    // in by hand (Simple style) has no list value to take a code from, so its code
                    // box must be filled.
                    if ((((Label) this.groupBox1.Controls[labelName]).ForeColor == Color.Red) & (((ComboBox) this.groupBox1.Controls[specsControlName]).DropDownStyle == ComboBoxStyle.Simple) & string.IsNullOrEmpty(codeText))
                    {
                        MessageBox.Show("手录的物资规格字段对应的编码必须录入！请补全后再提交申请！字段名为【" + fieldName + "】", "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.txtGoID.Text = "";
                        return;
                    }
                    // ShowDesc and ShowDescWithFieldName must read exactly "True". An empty spec
                    // value never adds to the specs or leaves a separator.
                    if ((myPartNoRules[index + 2, 8] == "True") && !string.IsNullOrEmpty(specsValue))
                    {
                        if (myPartNoRules[index + 2, 9] == "True")
                        {
                            descFieldPrefix = fieldName + ":";
                        }
                        else
                        {
                            descFieldPrefix = "";
                        }
                        if (string.IsNullOrEmpty(partSpecs))
                        {
                            // The first shown spec's postfix is kept to join the part name to the
                            // specs. For example, name "Bolt", spec1 "M8" with postfix "/", and
                            // spec2 "20" with postfix "*" and field name "Len" shown give specs
                            // "M8*Len:20" and description "Bolt/M8*Len:20".
                            firstDescPostfix = descPostfix;
                            partSpecs = descFieldPrefix + specsValue;
                        }
                        else
                        {
                            partSpecs = partSpecs + descPostfix + descFieldPrefix + specsValue;
                        }
                    }
                    if ((myPartNoRules[index + 2, 10] == "True") && !string.IsNullOrEmpty(specsValue))
                    {
                        if (myPartNoRules[index + 2, 11] == "True")
                        {
                            remarkFieldPrefix = fieldName + ":";
                        }
                        else
                        {
                            remarkFieldPrefix = "";
                        }
                        if (string.IsNullOrEmpty(remark))
                        {
                            remark = remarkFieldPrefix + specsValue;
                        }
                        else
                        {
                            // Remark parts are joined with the description postfix, and the name
                            // prefix in txtRemark also uses firstDescPostfix. If only remarks are
                            // shown, that prefix is empty.
                            remark = remark + descPostfix + remarkFieldPrefix + specsValue;
                        }
                    }
                    index++;
                }
                // If no spec is shown, firstDescPostfix and partSpecs are both empty, so the
                // description is the part name alone.
                partDesc = partName + firstDescPostfix + partSpecs;
                this.txtPartSpecs.Text = partSpecs;
                this.txtPartDesc.Text = partDesc;
                // When no remark is built, txtRemark keeps whatever text it already had.
                if (!string.IsNullOrEmpty(remark))
                {
                    this.txtRemark.Text = partName + firstDescPostfix + remark;
                }
                // Quotes are doubled only after the specs and description are composed. This way
                // the text boxes show the original text and only the SQL literals are escaped.
                string partSpecsSql = partSpecs.Replace("'", "''");
                string partDescSql = partDesc.Replace("'", "''");
                // A DropDownList with items supplies the selected value as the code. Otherwise the
                // code comes from the matching code text box.
                if ((this.cmbPartName.DropDownStyle == ComboBoxStyle.DropDownList) && (this.cmbPartName.Items.Count > 0))
                {
                    selectedCode = this.cmbPartName.SelectedValue.ToString();
                }
                else
                {
                    selectedCode = this.txtNo2.Text;
                }
                // The four queries passed to GetFinalNo for each level follow one pattern.
                // sqlCheck matches existing goods on this level's value, newest GoID first.
                // sqlCheckNew matches only on the levels above. The two max queries order by this
                // level's code column.
                string sqlCheck = "select PartNo from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' ORDER BY GoID DESC";
                string sqlCheckNew = "select PartNo from tb_M_Goods where SubClassCode='" + partSubClassCode + "' ORDER BY GoID DESC";
                // For the part-name level, the max queries are the check queries themselves, so
                // they are ordered by GoID rather than PartNo.
                string sqlMaxNo = sqlCheck;
                string sqlMaxNoNew = sqlCheckNew;
                // The second argument is the rule row index for this level: 2 is the part name, 3
                // to 12 are specs 1 to 10, 13 is PartSpecs and 14 is PartDesc.
                partNo = operMM.GetFinalNo(myPartNoRules, 2, selectedCode, sqlCheck, sqlCheckNew, sqlMaxNo, sqlMaxNoNew);
                // Each result is written back to its code box before the next level. The goId loop
                // below reads these boxes.
                this.txtNo2.Text = partNo;
                if ((this.cmbSpecs01.DropDownStyle == ComboBoxStyle.DropDownList) && (this.cmbSpecs01.Items.Count > 0))
                {
                    selectedCode = this.cmbSpecs01.SelectedValue.ToString();
                }
                else
                {
                    selectedCode = this.txtNo3.Text;
                }
                sqlCheck = "select Specs1No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs1='" + specs01 + "' ORDER BY GoID DESC";
                sqlCheckNew = "select Specs1No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' ORDER BY GoID DESC";
                // For each spec level, the max queries filter only on sub class, part name and
                // this spec's own value, not on the specs before it.
                sqlMaxNo = "select Specs1No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs1='" + specs01 + "' ORDER BY Specs1No DESC";
                sqlMaxNoNew = "select Specs1No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' ORDER BY Specs1No DESC";
                specs1No = operMM.GetFinalNo(myPartNoRules, 3, selectedCode, sqlCheck, sqlCheckNew, sqlMaxNo, sqlMaxNoNew);
                this.txtNo3.Text = specs1No;
                if ((this.cmbSpecs02.DropDownStyle == ComboBoxStyle.DropDownList) && (this.cmbSpecs02.Items.Count > 0))
                {
                    selectedCode = this.cmbSpecs02.SelectedValue.ToString();
                }
                else
                {
                    selectedCode = this.txtNo4.Text;
                }
                sqlCheck = "select Specs2No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs1='" + specs01 + "' and Specs2='" + specs02 + "' ORDER BY GoID DESC";
                sqlCheckNew = "select Specs2No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs1='" + specs01 + "' ORDER BY GoID DESC";
                sqlMaxNo = "select Specs2No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs2='" + specs02 + "' ORDER BY Specs2No DESC";
                sqlMaxNoNew = "select Specs2No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' ORDER BY Specs2No DESC";
                specs2No = operMM.GetFinalNo(myPartNoRules, 4, selectedCode, sqlCheck, sqlCheckNew, sqlMaxNo, sqlMaxNoNew);
                this.txtNo4.Text = specs2No;
                if ((this.cmbSpecs03.DropDownStyle == ComboBoxStyle.DropDownList) && (this.cmbSpecs03.Items.Count > 0))
                {
                    selectedCode = this.cmbSpecs03.SelectedValue.ToString();
                }
                else
                {
                    selectedCode = this.txtNo5.Text;
                }
                sqlCheck = "select Specs3No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs1='" + specs01 + "' and Specs2='" + specs02 + "' and Specs3='" + specs03 + "' ORDER BY GoID DESC";
                sqlCheckNew = "select Specs3No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs1='" + specs01 + "' and Specs2='" + specs02 + "'  ORDER BY GoID DESC";
                sqlMaxNo = "select Specs3No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs3='" + specs03 + "' ORDER BY Specs3No DESC";
                sqlMaxNoNew = "select Specs3No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' ORDER BY Specs3No DESC";
                specs3No = operMM.GetFinalNo(myPartNoRules, 5, selectedCode, sqlCheck, sqlCheckNew, sqlMaxNo, sqlMaxNoNew);
                this.txtNo5.Text = specs3No;
                if ((this.cmbSpecs04.DropDownStyle == ComboBoxStyle.DropDownList) && (this.cmbSpecs04.Items.Count > 0))
                {
                    selectedCode = this.cmbSpecs04.SelectedValue.ToString();
                }
                else
                {
                    selectedCode = this.txtNo6.Text;
                }
                sqlCheck = "select Specs4No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs1='" + specs01 + "' and Specs2='" + specs02 + "' and Specs3='" + specs03 + "' and Specs4='" + specs04 + "' ORDER BY GoID DESC";
                sqlCheckNew = "select Specs4No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs1='" + specs01 + "' and Specs2='" + specs02 + "' and Specs3='" + specs03 + "'  ORDER BY GoID DESC";
                sqlMaxNo = "select Specs4No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs4='" + specs04 + "' ORDER BY Specs4No DESC";
                sqlMaxNoNew = "select Specs4No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' ORDER BY Specs4No DESC";
                specs4No = operMM.GetFinalNo(myPartNoRules, 6, selectedCode, sqlCheck, sqlCheckNew, sqlMaxNo, sqlMaxNoNew);
                this.txtNo6.Text = specs4No;
                if ((this.cmbSpecs05.DropDownStyle == ComboBoxStyle.DropDownList) && (this.cmbSpecs05.Items.Count > 0))
                {
                    selectedCode = this.cmbSpecs05.SelectedValue.ToString();
                }
                else
                {
                    selectedCode = this.txtNo7.Text;
                }
                sqlCheck = "select Specs5No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs1='" + specs01 + "' and Specs2='" + specs02 + "' and Specs3='" + specs03 + "' and Specs4='" + specs04 + "' and Specs5='" + specs05 + "' ORDER BY GoID DESC";
                sqlCheckNew = "select Specs5No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs1='" + specs01 + "' and Specs2='" + specs02 + "' and Specs3='" + specs03 + "' and Specs4='" + specs04 + "'  ORDER BY GoID DESC";
                sqlMaxNo = "select Specs5No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs5='" + specs05 + "' ORDER BY Specs5No DESC";
                sqlMaxNoNew = "select Specs5No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' ORDER BY Specs5No DESC";
                specs5No = operMM.GetFinalNo(myPartNoRules, 7, selectedCode, sqlCheck, sqlCheckNew, sqlMaxNo, sqlMaxNoNew);
                this.txtNo7.Text = specs5No;
                if ((this.cmbSpecs06.DropDownStyle == ComboBoxStyle.DropDownList) && (this.cmbSpecs06.Items.Count > 0))
                {
                    selectedCode = this.cmbSpecs06.SelectedValue.ToString();
                }
                else
                {
                    selectedCode = this.txtNo8.Text;
                }
                sqlCheck = "select Specs6No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs1='" + specs01 + "' and Specs2='" + specs02 + "' and Specs3='" + specs03 + "' and Specs4='" + specs04 + "' and Specs5='" + specs05 + "' and Specs6='" + specs06 + "' ORDER BY GoID DESC";
                sqlCheckNew = "select Specs6No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs1='" + specs01 + "' and Specs2='" + specs02 + "' and Specs3='" + specs03 + "' and Specs4='" + specs04 + "' and Specs5='" + specs05 + "' ORDER BY GoID DESC";
                sqlMaxNo = "select Specs6No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs6='" + specs06 + "' ORDER BY Specs6No DESC";
                sqlMaxNoNew = "select Specs6No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' ORDER BY Specs6No DESC";
                specs6No = operMM.GetFinalNo(myPartNoRules, 8, selectedCode, sqlCheck, sqlCheckNew, sqlMaxNo, sqlMaxNoNew);
                this.txtNo8.Text = specs6No;
                if ((this.cmbSpecs07.DropDownStyle == ComboBoxStyle.DropDownList) && (this.cmbSpecs07.Items.Count > 0))
                {
                    selectedCode = this.cmbSpecs07.SelectedValue.ToString();
                }
                else
                {
                    selectedCode = this.txtNo9.Text;
                }
                sqlCheck = "select Specs7No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs1='" + specs01 + "' and Specs2='" + specs02 + "' and Specs3='" + specs03 + "' and Specs4='" + specs04 + "' and Specs5='" + specs05 + "' and Specs6='" + specs06 + "' and Specs7='" + specs07 + "' ORDER BY GoID DESC";
                sqlCheckNew = "select Specs7No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs1='" + specs01 + "' and Specs2='" + specs02 + "' and Specs3='" + specs03 + "' and Specs4='" + specs04 + "' and Specs5='" + specs05 + "' and Specs6='" + specs06 + "' ORDER BY GoID DESC";
                sqlMaxNo = "select Specs7No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs7='" + specs07 + "' ORDER BY Specs7No DESC";
                sqlMaxNoNew = "select Specs7No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' ORDER BY Specs7No DESC";
                specs7No = operMM.GetFinalNo(myPartNoRules, 9, selectedCode, sqlCheck, sqlCheckNew, sqlMaxNo, sqlMaxNoNew);
                this.txtNo9.Text = specs7No;
                if ((this.cmbSpecs08.DropDownStyle == ComboBoxStyle.DropDownList) && (this.cmbSpecs08.Items.Count > 0))
                {
                    selectedCode = this.cmbSpecs08.SelectedValue.ToString();
                }
                else
                {
                    selectedCode = this.txtNo10.Text;
                }
                sqlCheck = "select Specs8No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs1='" + specs01 + "' and Specs2='" + specs02 + "' and Specs3='" + specs03 + "' and Specs4='" + specs04 + "' and Specs5='" + specs05 + "' and Specs6='" + specs06 + "' and Specs7='" + specs07 + "' and Specs8='" + specs08 + "' ORDER BY GoID DESC";
                sqlCheckNew = "select Specs8No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs1='" + specs01 + "' and Specs2='" + specs02 + "' and Specs3='" + specs03 + "' and Specs4='" + specs04 + "' and Specs5='" + specs05 + "' and Specs6='" + specs06 + "' and Specs7='" + specs07 + "' ORDER BY GoID DESC";
                sqlMaxNo = "select Specs8No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs8='" + specs08 + "' ORDER BY Specs8No DESC";
                sqlMaxNoNew = "select Specs8No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' ORDER BY Specs8No DESC";
                specs8No = operMM.GetFinalNo(myPartNoRules, 10, selectedCode, sqlCheck, sqlCheckNew, sqlMaxNo, sqlMaxNoNew);
                this.txtNo10.Text = specs8No;
                if ((this.cmbSpecs09.DropDownStyle == ComboBoxStyle.DropDownList) && (this.cmbSpecs09.Items.Count > 0))
                {
                    selectedCode = this.cmbSpecs09.SelectedValue.ToString();
                }
                else
                {
                    selectedCode = this.txtNo11.Text;
                }
                sqlCheck = "select Specs9No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs1='" + specs01 + "' and Specs2='" + specs02 + "' and Specs3='" + specs03 + "' and Specs4='" + specs04 + "' and Specs5='" + specs05 + "' and Specs6='" + specs06 + "' and Specs7='" + specs07 + "' and Specs8='" + specs08 + "' and Specs9='" + specs09 + "' ORDER BY GoID DESC";
                sqlCheckNew = "select Specs9No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs1='" + specs01 + "' and Specs2='" + specs02 + "' and Specs3='" + specs03 + "' and Specs4='" + specs04 + "' and Specs5='" + specs05 + "' and Specs6='" + specs06 + "' and Specs7='" + specs07 + "' and Specs8='" + specs08 + "' ORDER BY GoID DESC";
                sqlMaxNo = "select Specs9No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs9='" + specs09 + "' ORDER BY Specs9No DESC";
                sqlMaxNoNew = "select Specs9No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' ORDER BY Specs9No DESC";
                specs9No = operMM.GetFinalNo(myPartNoRules, 11, selectedCode, sqlCheck, sqlCheckNew, sqlMaxNo, sqlMaxNoNew);
                this.txtNo11.Text = specs9No;
                if ((this.cmbSpecs10.DropDownStyle == ComboBoxStyle.DropDownList) && (this.cmbSpecs10.Items.Count > 0))
                {
                    selectedCode = this.cmbSpecs10.SelectedValue.ToString();
                }
                else
                {
                    selectedCode = this.txtNo12.Text;
                }
                sqlCheck = "select Specs10No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs1='" + specs01 + "' and Specs2='" + specs02 + "' and Specs3='" + specs03 + "' and Specs4='" + specs04 + "' and Specs5='" + specs05 + "' and Specs6='" + specs06 + "' and Specs7='" + specs07 + "' and Specs8='" + specs08 + "' and Specs9='" + specs09 + "' and Specs10='" + specs010 + "' ORDER BY GoID DESC";
                sqlCheckNew = "select Specs10No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs1='" + specs01 + "' and Specs2='" + specs02 + "' and Specs3='" + specs03 + "' and Specs4='" + specs04 + "' and Specs5='" + specs05 + "' and Specs6='" + specs06 + "' and Specs7='" + specs07 + "' and Specs8='" + specs08 + "' and Specs9='" + specs09 + "'   ORDER BY GoID DESC";
                sqlMaxNo = "select Specs10No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and Specs10='" + specs010 + "' ORDER BY Specs10No DESC";
                sqlMaxNoNew = "select Specs10No from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' ORDER BY Specs10No DESC";
                specs10No = operMM.GetFinalNo(myPartNoRules, 12, selectedCode, sqlCheck, sqlCheckNew, sqlMaxNo, sqlMaxNoNew);
                this.txtNo12.Text = specs10No;
                // PartSpecs codes are looked up by the composed spec text, with both queries
                // ordered by PartSpecsNo.
                sqlCheck = "select PartSpecsNo from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' and PartSpecs='" + partSpecsSql + "' ORDER BY PartSpecsNo DESC";
                sqlCheckNew = "select PartSpecsNo from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and PartName='" + partNameSql + "' ORDER BY PartSpecsNo DESC";
                sqlMaxNo = sqlCheck;
                sqlMaxNoNew = sqlCheckNew;
                partSpecsNo = operMM.GetFinalNo(myPartNoRules, 13, selectedCode, sqlCheck, sqlCheckNew, sqlMaxNo, sqlMaxNoNew);
                this.txtNo13.Text = partSpecsNo;
                // The description code is matched on GoName against the composed description,
                // within the sub class only.
                sqlCheck = "select PartDescNo from tb_M_Goods where SubClassCode='" + partSubClassCode + "' and GoName='" + partDescSql + "' ORDER BY PartDescNo DESC";
                sqlCheckNew = "select PartDescNo from tb_M_Goods where SubClassCode='" + partSubClassCode + "' ORDER BY PartDescNo DESC";
                sqlMaxNo = sqlCheck;
                sqlMaxNoNew = sqlCheckNew;
                partDescNo = operMM.GetFinalNo(myPartNoRules, 14, selectedCode, sqlCheck, sqlCheckNew, sqlMaxNo, sqlMaxNoNew);
                this.txtNo14.Text = partDescNo;
                string goId = "";
                codeControlName = "";
                // Rules are indexed by their FieldSortNo position, and row i is tied to text box
                // txtNo{i}. Every row whose FieldIsCode is "True" adds its CodePostfix and then
                // that box's text, so the postfix goes in front of each part. For example, code
                // rows 1, 2 and 3 with postfixes "", "-", "-" and texts "A01", "003", "12" give
                // "A01-003-12". Rows 0 and 1 are not generated by this method and are read as they
                // stand.
                index = 0;
                while (index < 15)
                {
                    if (myPartNoRules[index, 3] == "True")
                    {
                        codeControlName = "txtNo" + index.ToString();
                        // Highlighting marks which boxes make up the part code.
                        goId = goId + myPartNoRules[index, 6] + ((TextBox) this.groupBox1.Controls[codeControlName]).Text;
                        ((TextBox) this.groupBox1.Controls[codeControlName]).BackColor = Color.GreenYellow;
                    }
                    index++;
                }
                this.txtGoID.Text = goId;
                // A duplicate only sets an error marker; the generated code stays in txtGoID. The
                // marker is cleared when the code is unique.
                if (operMM.CheckUniquePartCode(goId) > 0)
                {
                    this.errorProvider1.SetError(this.txtGoID, "此编码重码!");
                }
                else
                {
                    this.errorProvider1.SetError(this.txtGoID, "");
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing control, a null selection or too many rules, ends
                // here. Code boxes already filled keep their new values.
                MessageBox.Show("编码出错！请检查是否有重复编码！错误信息为" + ex.Message, "软件提示");
            }
        }
    }
}
