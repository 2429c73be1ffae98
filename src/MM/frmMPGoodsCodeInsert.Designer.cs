namespace IMS.MM
{
    partial class frmMPGoodsCodeInsert
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmbClassName = new System.Windows.Forms.ComboBox();
            this.cmbSubClassName = new System.Windows.Forms.ComboBox();
            this.txtSpecs1 = new System.Windows.Forms.TextBox();
            this.txtSpecs2 = new System.Windows.Forms.TextBox();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_NameAddNewTtem = new System.Windows.Forms.Button();
            this.btnFind = new System.Windows.Forms.Button();
            this.cmb_PartName = new System.Windows.Forms.ComboBox();
            this.chbIsYCL = new System.Windows.Forms.CheckBox();
            this.txtTaxRate = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtUnitGroupCode = new System.Windows.Forms.TextBox();
            this.txtPoCode = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbSTCode = new System.Windows.Forms.ComboBox();
            this.txtUnitCode = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtPartSpecs = new System.Windows.Forms.TextBox();
            this.btnInsertU8 = new System.Windows.Forms.Button();
            this.txtORG = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSepics = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.chbIsUse = new System.Windows.Forms.CheckBox();
            this.txtSpecs2No = new System.Windows.Forms.TextBox();
            this.txtSpecs1No = new System.Windows.Forms.TextBox();
            this.txtPartNo = new System.Windows.Forms.TextBox();
            this.btnInsertEAM = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.btnCode = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtU8Code = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPartDesc = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtPartCode = new System.Windows.Forms.TextBox();
            this.txtSubClassCode = new System.Windows.Forms.TextBox();
            this.txtClassCode = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvPart = new System.Windows.Forms.DataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslDgvInfoCounts = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPart)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbClassName
            // 
            this.cmbClassName.FormattingEnabled = true;
            this.cmbClassName.Location = new System.Drawing.Point(155, 18);
            this.cmbClassName.Name = "cmbClassName";
            this.cmbClassName.Size = new System.Drawing.Size(291, 21);
            this.cmbClassName.TabIndex = 0;
            this.cmbClassName.SelectedIndexChanged += new System.EventHandler(this.cmbClassName_SelectedIndexChanged);
            // 
            // cmbSubClassName
            // 
            this.cmbSubClassName.FormattingEnabled = true;
            this.cmbSubClassName.Location = new System.Drawing.Point(155, 46);
            this.cmbSubClassName.Name = "cmbSubClassName";
            this.cmbSubClassName.Size = new System.Drawing.Size(288, 21);
            this.cmbSubClassName.TabIndex = 1;
            this.cmbSubClassName.SelectedIndexChanged += new System.EventHandler(this.cmbSubClassName_SelectedIndexChanged);
            // 
            // txtSpecs1
            // 
            this.txtSpecs1.Location = new System.Drawing.Point(155, 101);
            this.txtSpecs1.Name = "txtSpecs1";
            this.txtSpecs1.Size = new System.Drawing.Size(288, 20);
            this.txtSpecs1.TabIndex = 3;
            this.txtSpecs1.Leave += new System.EventHandler(this.txtSpecs1_Leave);
            // 
            // txtSpecs2
            // 
            this.txtSpecs2.Location = new System.Drawing.Point(155, 128);
            this.txtSpecs2.Name = "txtSpecs2";
            this.txtSpecs2.Size = new System.Drawing.Size(288, 20);
            this.txtSpecs2.TabIndex = 4;
            this.txtSpecs2.Leave += new System.EventHandler(this.txtSpecs2_Leave);
            // 
            // cmbUnit
            // 
            this.cmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Location = new System.Drawing.Point(155, 156);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(135, 21);
            this.cmbUnit.TabIndex = 6;
            this.cmbUnit.SelectedIndexChanged += new System.EventHandler(this.cmbUnit_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(70, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "选择大类*：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(70, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "选择子类*：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(70, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "物资名称*：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(96, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "规格1：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(94, 132);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "规格2：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_NameAddNewTtem);
            this.groupBox1.Controls.Add(this.btnFind);
            this.groupBox1.Controls.Add(this.cmb_PartName);
            this.groupBox1.Controls.Add(this.chbIsYCL);
            this.groupBox1.Controls.Add(this.txtTaxRate);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txtUnitGroupCode);
            this.groupBox1.Controls.Add(this.txtPoCode);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cmbSTCode);
            this.groupBox1.Controls.Add(this.txtUnitCode);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtPartSpecs);
            this.groupBox1.Controls.Add(this.btnInsertU8);
            this.groupBox1.Controls.Add(this.txtORG);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtSepics);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.chbIsUse);
            this.groupBox1.Controls.Add(this.txtSpecs2No);
            this.groupBox1.Controls.Add(this.txtSpecs1No);
            this.groupBox1.Controls.Add(this.txtPartNo);
            this.groupBox1.Controls.Add(this.btnInsertEAM);
            this.groupBox1.Controls.Add(this.btnClear);
            this.groupBox1.Controls.Add(this.btnSubmit);
            this.groupBox1.Controls.Add(this.btnCode);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.txtU8Code);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtPartDesc);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtPartCode);
            this.groupBox1.Controls.Add(this.txtSubClassCode);
            this.groupBox1.Controls.Add(this.txtClassCode);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cmbClassName);
            this.groupBox1.Controls.Add(this.cmbSubClassName);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtSpecs1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtSpecs2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbUnit);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(976, 263);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "物资录入窗体";
            // 
            // btn_NameAddNewTtem
            // 
            this.btn_NameAddNewTtem.Image = global::IMS.Properties.Resources.发票管理;
            this.btn_NameAddNewTtem.Location = new System.Drawing.Point(412, 73);
            this.btn_NameAddNewTtem.Name = "btn_NameAddNewTtem";
            this.btn_NameAddNewTtem.Size = new System.Drawing.Size(31, 23);
            this.btn_NameAddNewTtem.TabIndex = 376;
            this.btn_NameAddNewTtem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_NameAddNewTtem.UseVisualStyleBackColor = true;
            this.btn_NameAddNewTtem.Click += new System.EventHandler(this.btn_NameAddNewTtem_Click);
            // 
            // btnFind
            // 
            this.btnFind.Image = global::IMS.Properties.Resources.gif_0460_3;
            this.btnFind.Location = new System.Drawing.Point(377, 73);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(31, 23);
            this.btnFind.TabIndex = 375;
            this.btnFind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // cmb_PartName
            // 
            this.cmb_PartName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmb_PartName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_PartName.DisplayMember = "C_QuerySQL";
            this.cmb_PartName.FormattingEnabled = true;
            this.cmb_PartName.Location = new System.Drawing.Point(155, 73);
            this.cmb_PartName.Name = "cmb_PartName";
            this.cmb_PartName.Size = new System.Drawing.Size(220, 21);
            this.cmb_PartName.TabIndex = 374;
            this.cmb_PartName.ValueMember = "C_QuerySQL";
            this.cmb_PartName.TextChanged += new System.EventHandler(this.cmb_PartName_TextChanged);
            // 
            // chbIsYCL
            // 
            this.chbIsYCL.AutoSize = true;
            this.chbIsYCL.Location = new System.Drawing.Point(819, 160);
            this.chbIsYCL.Name = "chbIsYCL";
            this.chbIsYCL.Size = new System.Drawing.Size(98, 17);
            this.chbIsYCL.TabIndex = 58;
            this.chbIsYCL.Text = "是否是原材料";
            this.chbIsYCL.UseVisualStyleBackColor = true;
            // 
            // txtTaxRate
            // 
            this.txtTaxRate.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtTaxRate.Location = new System.Drawing.Point(687, 159);
            this.txtTaxRate.Name = "txtTaxRate";
            this.txtTaxRate.Size = new System.Drawing.Size(39, 20);
            this.txtTaxRate.TabIndex = 57;
            this.txtTaxRate.Text = "17.00";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(649, 163);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(43, 13);
            this.label18.TabIndex = 56;
            this.label18.Text = "税率：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(388, 162);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 13);
            this.label17.TabIndex = 55;
            this.label17.Text = "单位组：";
            // 
            // txtUnitGroupCode
            // 
            this.txtUnitGroupCode.BackColor = System.Drawing.Color.LightGray;
            this.txtUnitGroupCode.Location = new System.Drawing.Point(451, 159);
            this.txtUnitGroupCode.Name = "txtUnitGroupCode";
            this.txtUnitGroupCode.ReadOnly = true;
            this.txtUnitGroupCode.Size = new System.Drawing.Size(50, 20);
            this.txtUnitGroupCode.TabIndex = 54;
            // 
            // txtPoCode
            // 
            this.txtPoCode.Location = new System.Drawing.Point(362, 185);
            this.txtPoCode.Name = "txtPoCode";
            this.txtPoCode.Size = new System.Drawing.Size(140, 20);
            this.txtPoCode.TabIndex = 53;
            this.txtPoCode.Text = "*";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(299, 189);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(67, 13);
            this.label16.TabIndex = 52;
            this.label16.Text = "货位编码：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(43, 189);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 13);
            this.label6.TabIndex = 50;
            this.label6.Text = " 默认仓库编码*：";
            // 
            // cmbSTCode
            // 
            this.cmbSTCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSTCode.FormattingEnabled = true;
            this.cmbSTCode.Location = new System.Drawing.Point(155, 184);
            this.cmbSTCode.Name = "cmbSTCode";
            this.cmbSTCode.Size = new System.Drawing.Size(135, 21);
            this.cmbSTCode.TabIndex = 49;
            // 
            // txtUnitCode
            // 
            this.txtUnitCode.BackColor = System.Drawing.Color.LightGray;
            this.txtUnitCode.Location = new System.Drawing.Point(302, 159);
            this.txtUnitCode.Name = "txtUnitCode";
            this.txtUnitCode.ReadOnly = true;
            this.txtUnitCode.Size = new System.Drawing.Size(50, 20);
            this.txtUnitCode.TabIndex = 48;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(533, 77);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(67, 13);
            this.label15.TabIndex = 47;
            this.label15.Text = "规格型号：";
            // 
            // txtPartSpecs
            // 
            this.txtPartSpecs.BackColor = System.Drawing.Color.LightGray;
            this.txtPartSpecs.Location = new System.Drawing.Point(608, 73);
            this.txtPartSpecs.Name = "txtPartSpecs";
            this.txtPartSpecs.ReadOnly = true;
            this.txtPartSpecs.Size = new System.Drawing.Size(299, 20);
            this.txtPartSpecs.TabIndex = 46;
            // 
            // btnInsertU8
            // 
            this.btnInsertU8.Location = new System.Drawing.Point(767, 200);
            this.btnInsertU8.Name = "btnInsertU8";
            this.btnInsertU8.Size = new System.Drawing.Size(140, 23);
            this.btnInsertU8.TabIndex = 45;
            this.btnInsertU8.Text = "加入用友U8系统";
            this.btnInsertU8.UseVisualStyleBackColor = true;
            this.btnInsertU8.Click += new System.EventHandler(this.btnInsertU8_Click);
            // 
            // txtORG
            // 
            this.txtORG.BackColor = System.Drawing.SystemColors.Info;
            this.txtORG.Location = new System.Drawing.Point(608, 157);
            this.txtORG.Name = "txtORG";
            this.txtORG.ReadOnly = true;
            this.txtORG.Size = new System.Drawing.Size(34, 20);
            this.txtORG.TabIndex = 44;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(547, 162);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 13);
            this.label10.TabIndex = 43;
            this.label10.Text = "组织号：";
            // 
            // txtSepics
            // 
            this.txtSepics.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSepics.Location = new System.Drawing.Point(155, 215);
            this.txtSepics.Name = "txtSepics";
            this.txtSepics.ReadOnly = true;
            this.txtSepics.Size = new System.Drawing.Size(346, 23);
            this.txtSepics.TabIndex = 42;
            this.txtSepics.Text = ", 、. ；: / -  * ≤ φ Ω ℃ V 1# ～ ( )";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(50, 221);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(91, 13);
            this.label9.TabIndex = 41;
            this.label9.Text = "常用特殊符号：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(152, 241);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(239, 13);
            this.label8.TabIndex = 40;
            this.label8.Text = "注: 灰色区域为只读区域,标*字段为必填字段.";
            // 
            // chbIsUse
            // 
            this.chbIsUse.AutoSize = true;
            this.chbIsUse.Checked = true;
            this.chbIsUse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbIsUse.Location = new System.Drawing.Point(739, 159);
            this.chbIsUse.Name = "chbIsUse";
            this.chbIsUse.Size = new System.Drawing.Size(74, 17);
            this.chbIsUse.TabIndex = 11;
            this.chbIsUse.Text = "是否在用";
            this.chbIsUse.UseVisualStyleBackColor = true;
            // 
            // txtSpecs2No
            // 
            this.txtSpecs2No.BackColor = System.Drawing.Color.LightGray;
            this.txtSpecs2No.Location = new System.Drawing.Point(452, 128);
            this.txtSpecs2No.Name = "txtSpecs2No";
            this.txtSpecs2No.ReadOnly = true;
            this.txtSpecs2No.Size = new System.Drawing.Size(50, 20);
            this.txtSpecs2No.TabIndex = 36;
            // 
            // txtSpecs1No
            // 
            this.txtSpecs1No.BackColor = System.Drawing.Color.LightGray;
            this.txtSpecs1No.Location = new System.Drawing.Point(452, 101);
            this.txtSpecs1No.Name = "txtSpecs1No";
            this.txtSpecs1No.ReadOnly = true;
            this.txtSpecs1No.Size = new System.Drawing.Size(50, 20);
            this.txtSpecs1No.TabIndex = 35;
            // 
            // txtPartNo
            // 
            this.txtPartNo.BackColor = System.Drawing.Color.LightGray;
            this.txtPartNo.Location = new System.Drawing.Point(452, 72);
            this.txtPartNo.Name = "txtPartNo";
            this.txtPartNo.ReadOnly = true;
            this.txtPartNo.Size = new System.Drawing.Size(50, 20);
            this.txtPartNo.TabIndex = 34;
            // 
            // btnInsertEAM
            // 
            this.btnInsertEAM.Enabled = false;
            this.btnInsertEAM.Location = new System.Drawing.Point(767, 224);
            this.btnInsertEAM.Name = "btnInsertEAM";
            this.btnInsertEAM.Size = new System.Drawing.Size(140, 23);
            this.btnInsertEAM.TabIndex = 33;
            this.btnInsertEAM.Text = "加入EAM系统";
            this.btnInsertEAM.UseVisualStyleBackColor = true;
            this.btnInsertEAM.Click += new System.EventHandler(this.btnInsertEAM_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(677, 224);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(68, 23);
            this.btnClear.TabIndex = 32;
            this.btnClear.Text = "清空";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(609, 224);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(68, 23);
            this.btnSubmit.TabIndex = 31;
            this.btnSubmit.Text = "提交";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnCode
            // 
            this.btnCode.Location = new System.Drawing.Point(610, 200);
            this.btnCode.Name = "btnCode";
            this.btnCode.Size = new System.Drawing.Size(135, 23);
            this.btnCode.TabIndex = 30;
            this.btnCode.Text = "查询/编码";
            this.btnCode.UseVisualStyleBackColor = true;
            this.btnCode.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(557, 132);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(43, 13);
            this.label14.TabIndex = 25;
            this.label14.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(608, 129);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(299, 20);
            this.txtRemark.TabIndex = 8;
            // 
            // txtU8Code
            // 
            this.txtU8Code.Location = new System.Drawing.Point(608, 102);
            this.txtU8Code.Name = "txtU8Code";
            this.txtU8Code.Size = new System.Drawing.Size(299, 20);
            this.txtU8Code.TabIndex = 7;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(533, 106);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 13);
            this.label13.TabIndex = 22;
            this.label13.Text = "物资代码：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(533, 51);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 13);
            this.label12.TabIndex = 21;
            this.label12.Text = "物资描述：";
            // 
            // txtPartDesc
            // 
            this.txtPartDesc.BackColor = System.Drawing.Color.LightGray;
            this.txtPartDesc.Location = new System.Drawing.Point(608, 47);
            this.txtPartDesc.Name = "txtPartDesc";
            this.txtPartDesc.ReadOnly = true;
            this.txtPartDesc.Size = new System.Drawing.Size(299, 20);
            this.txtPartDesc.TabIndex = 13;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(533, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 13);
            this.label11.TabIndex = 19;
            this.label11.Text = "物资编码：";
            // 
            // txtPartCode
            // 
            this.txtPartCode.BackColor = System.Drawing.Color.LightGray;
            this.txtPartCode.Location = new System.Drawing.Point(608, 19);
            this.txtPartCode.Name = "txtPartCode";
            this.txtPartCode.ReadOnly = true;
            this.txtPartCode.Size = new System.Drawing.Size(299, 20);
            this.txtPartCode.TabIndex = 12;
            // 
            // txtSubClassCode
            // 
            this.txtSubClassCode.BackColor = System.Drawing.Color.LightGray;
            this.txtSubClassCode.Location = new System.Drawing.Point(452, 46);
            this.txtSubClassCode.Name = "txtSubClassCode";
            this.txtSubClassCode.ReadOnly = true;
            this.txtSubClassCode.Size = new System.Drawing.Size(50, 20);
            this.txtSubClassCode.TabIndex = 15;
            // 
            // txtClassCode
            // 
            this.txtClassCode.BackColor = System.Drawing.Color.LightGray;
            this.txtClassCode.Location = new System.Drawing.Point(452, 18);
            this.txtClassCode.Name = "txtClassCode";
            this.txtClassCode.ReadOnly = true;
            this.txtClassCode.Size = new System.Drawing.Size(50, 20);
            this.txtClassCode.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(70, 160);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "计量单位*：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvPart);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(4, 267);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(8);
            this.groupBox2.Size = new System.Drawing.Size(976, 344);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "已有数据列表";
            // 
            // dgvPart
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
            this.dgvPart.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPart.Location = new System.Drawing.Point(8, 21);
            this.dgvPart.Name = "dgvPart";
            this.dgvPart.ReadOnly = true;
            this.dgvPart.Size = new System.Drawing.Size(960, 315);
            this.dgvPart.TabIndex = 16;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tsslStatus,
            this.toolStripStatusLabel2,
            this.tsslDgvInfoCounts,
            this.toolStripStatusLabel4});
            this.statusStrip1.Location = new System.Drawing.Point(4, 611);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(976, 22);
            this.statusStrip1.TabIndex = 18;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(67, 17);
            this.toolStripStatusLabel1.Text = "当前状态：";
            // 
            // tsslStatus
            // 
            this.tsslStatus.Name = "tsslStatus";
            this.tsslStatus.Size = new System.Drawing.Size(55, 17);
            this.tsslStatus.Text = "查看数据";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel2.Text = "|";
            // 
            // tsslDgvInfoCounts
            // 
            this.tsslDgvInfoCounts.Name = "tsslDgvInfoCounts";
            this.tsslDgvInfoCounts.Size = new System.Drawing.Size(73, 17);
            this.tsslDgvInfoCounts.Text = "记录总数：0";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(0, 17);
            // 
            // frmMPGoodsCodeInsert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 637);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.Name = "frmMPGoodsCodeInsert";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "M103";
            this.Text = "M103 新增物资编码";
            this.Load += new System.EventHandler(this.frmPartCodeInsert_Load);
            this.Activated += new System.EventHandler(this.frmMPGoodsCodeInsert_Activated);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPart)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox cmbClassName;
        private System.Windows.Forms.ComboBox cmbSubClassName;
        private System.Windows.Forms.TextBox txtSpecs1;
        private System.Windows.Forms.TextBox txtSpecs2;
        private System.Windows.Forms.ComboBox cmbUnit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtSubClassCode;
        private System.Windows.Forms.TextBox txtClassCode;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.TextBox txtU8Code;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtPartDesc;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtPartCode;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Button btnCode;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnInsertEAM;
        private System.Windows.Forms.TextBox txtSpecs2No;
        private System.Windows.Forms.TextBox txtSpecs1No;
        private System.Windows.Forms.TextBox txtPartNo;
        private System.Windows.Forms.CheckBox chbIsUse;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtSepics;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtORG;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnInsertU8;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtPartSpecs;
        private System.Windows.Forms.TextBox txtUnitCode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbSTCode;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtPoCode;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtUnitGroupCode;
        private System.Windows.Forms.TextBox txtTaxRate;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvPart;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tsslStatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel tsslDgvInfoCounts;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.CheckBox chbIsYCL;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.ComboBox cmb_PartName;
        private System.Windows.Forms.Button btn_NameAddNewTtem;
    }
}
