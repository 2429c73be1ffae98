#pragma warning disable CS1591

namespace IMS.MM
{
    partial class frmMPGoodsCodeUpdate
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.chbIsYCL = new System.Windows.Forms.CheckBox();
            this.chbIsUpdateU8 = new System.Windows.Forms.CheckBox();
            this.lab_NotUsedDate = new System.Windows.Forms.Label();
            this.lab_NotUsed = new System.Windows.Forms.Label();
            this.txtTaxRate = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUnitGroupCode = new System.Windows.Forms.TextBox();
            this.txtPoCode = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbSTCode = new System.Windows.Forms.ComboBox();
            this.txtUnitCode = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtPartSpecs = new System.Windows.Forms.TextBox();
            this.btnUpdateU8 = new System.Windows.Forms.Button();
            this.txtORG = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.chbIsUse = new System.Windows.Forms.CheckBox();
            this.txtSpecs2No = new System.Windows.Forms.TextBox();
            this.txtSpecs1No = new System.Windows.Forms.TextBox();
            this.txtPartNo = new System.Windows.Forms.TextBox();
            this.btnClear = new System.Windows.Forms.Button();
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
            this.cmbClassName = new System.Windows.Forms.ComboBox();
            this.cmbSubClassName = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPartName = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtSpecs1 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtSpecs2 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.btnUpdateEAM = new System.Windows.Forms.Button();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.btnCode = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chbEAMIsUse = new System.Windows.Forms.CheckBox();
            this.txtEAMPartCode = new System.Windows.Forms.TextBox();
            this.cmbEAMUnit = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtEAMPartDesc = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtEAMPartStore = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtU8STCode = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtU8EDate = new System.Windows.Forms.TextBox();
            this.txtU8UnitName = new System.Windows.Forms.TextBox();
            this.txtU8PartAddCode = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtU8PartSpecs = new System.Windows.Forms.TextBox();
            this.txtU8PartCode = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtU8PartName = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txtU8PartStore = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslRem = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.chbIsYCL);
            this.groupBox1.Controls.Add(this.chbIsUpdateU8);
            this.groupBox1.Controls.Add(this.lab_NotUsedDate);
            this.groupBox1.Controls.Add(this.lab_NotUsed);
            this.groupBox1.Controls.Add(this.txtTaxRate);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtUnitGroupCode);
            this.groupBox1.Controls.Add(this.txtPoCode);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cmbSTCode);
            this.groupBox1.Controls.Add(this.txtUnitCode);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtPartSpecs);
            this.groupBox1.Controls.Add(this.btnUpdateU8);
            this.groupBox1.Controls.Add(this.txtORG);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.chbIsUse);
            this.groupBox1.Controls.Add(this.txtSpecs2No);
            this.groupBox1.Controls.Add(this.txtSpecs1No);
            this.groupBox1.Controls.Add(this.txtPartNo);
            this.groupBox1.Controls.Add(this.btnClear);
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
            this.groupBox1.Controls.Add(this.txtPartName);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.txtSpecs1);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.txtSpecs2);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.cmbUnit);
            this.groupBox1.Controls.Add(this.btnUpdateEAM);
            this.groupBox1.Controls.Add(this.btnSubmit);
            this.groupBox1.Controls.Add(this.btnCode);
            this.groupBox1.Location = new System.Drawing.Point(71, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(844, 307);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "物资更新窗体";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.ForeColor = System.Drawing.Color.Red;
            this.label29.Location = new System.Drawing.Point(102, 276);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(703, 13);
            this.label29.TabIndex = 109;
            this.label29.Text = "说明：切勿随意更改物资名称和规格参数，如需修改，请在入库前删除此编码或者等待库存为0时停用此编码再重新添加！";
            // 
            // chbIsYCL
            // 
            this.chbIsYCL.AutoSize = true;
            this.chbIsYCL.Location = new System.Drawing.Point(577, 189);
            this.chbIsYCL.Name = "chbIsYCL";
            this.chbIsYCL.Size = new System.Drawing.Size(98, 17);
            this.chbIsYCL.TabIndex = 108;
            this.chbIsYCL.Text = "是否是原材料";
            this.chbIsYCL.UseVisualStyleBackColor = true;
            // 
            // chbIsUpdateU8
            // 
            this.chbIsUpdateU8.AutoSize = true;
            this.chbIsUpdateU8.Location = new System.Drawing.Point(762, 186);
            this.chbIsUpdateU8.Name = "chbIsUpdateU8";
            this.chbIsUpdateU8.Size = new System.Drawing.Size(76, 17);
            this.chbIsUpdateU8.TabIndex = 107;
            this.chbIsUpdateU8.Text = "已更新U8";
            this.chbIsUpdateU8.UseVisualStyleBackColor = true;
            // 
            // lab_NotUsedDate
            // 
            this.lab_NotUsedDate.AutoSize = true;
            this.lab_NotUsedDate.Location = new System.Drawing.Point(727, 186);
            this.lab_NotUsedDate.Name = "lab_NotUsedDate";
            this.lab_NotUsedDate.Size = new System.Drawing.Size(23, 13);
            this.lab_NotUsedDate.TabIndex = 106;
            this.lab_NotUsedDate.Text = "null";
            // 
            // lab_NotUsed
            // 
            this.lab_NotUsed.AutoSize = true;
            this.lab_NotUsed.Location = new System.Drawing.Point(810, 168);
            this.lab_NotUsed.Name = "lab_NotUsed";
            this.lab_NotUsed.Size = new System.Drawing.Size(10, 13);
            this.lab_NotUsed.TabIndex = 105;
            this.lab_NotUsed.Text = "-";
            // 
            // txtTaxRate
            // 
            this.txtTaxRate.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtTaxRate.Location = new System.Drawing.Point(673, 163);
            this.txtTaxRate.Name = "txtTaxRate";
            this.txtTaxRate.Size = new System.Drawing.Size(39, 20);
            this.txtTaxRate.TabIndex = 104;
            this.txtTaxRate.Text = "17.00";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(632, 167);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 103;
            this.label1.Text = "税率：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(342, 169);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 102;
            this.label2.Text = "单位组：";
            // 
            // txtUnitGroupCode
            // 
            this.txtUnitGroupCode.BackColor = System.Drawing.Color.LightGray;
            this.txtUnitGroupCode.Location = new System.Drawing.Point(401, 166);
            this.txtUnitGroupCode.Name = "txtUnitGroupCode";
            this.txtUnitGroupCode.ReadOnly = true;
            this.txtUnitGroupCode.Size = new System.Drawing.Size(50, 20);
            this.txtUnitGroupCode.TabIndex = 101;
            // 
            // txtPoCode
            // 
            this.txtPoCode.BackColor = System.Drawing.Color.YellowGreen;
            this.txtPoCode.Location = new System.Drawing.Point(369, 193);
            this.txtPoCode.Name = "txtPoCode";
            this.txtPoCode.Size = new System.Drawing.Size(82, 20);
            this.txtPoCode.TabIndex = 100;
            this.txtPoCode.Text = "*";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(296, 196);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(67, 13);
            this.label16.TabIndex = 99;
            this.label16.Text = "货位编码：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(33, 196);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 13);
            this.label6.TabIndex = 98;
            this.label6.Text = " 默认仓库编码*：";
            // 
            // cmbSTCode
            // 
            this.cmbSTCode.BackColor = System.Drawing.Color.LightBlue;
            this.cmbSTCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSTCode.FormattingEnabled = true;
            this.cmbSTCode.Location = new System.Drawing.Point(145, 191);
            this.cmbSTCode.Name = "cmbSTCode";
            this.cmbSTCode.Size = new System.Drawing.Size(135, 21);
            this.cmbSTCode.TabIndex = 97;
            this.cmbSTCode.SelectedIndexChanged += new System.EventHandler(this.cmbSTCode_SelectedIndexChanged);
            // 
            // txtUnitCode
            // 
            this.txtUnitCode.BackColor = System.Drawing.Color.LightGray;
            this.txtUnitCode.Location = new System.Drawing.Point(286, 166);
            this.txtUnitCode.Name = "txtUnitCode";
            this.txtUnitCode.ReadOnly = true;
            this.txtUnitCode.Size = new System.Drawing.Size(50, 20);
            this.txtUnitCode.TabIndex = 96;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(498, 83);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(67, 13);
            this.label15.TabIndex = 95;
            this.label15.Text = "规格型号：";
            // 
            // txtPartSpecs
            // 
            this.txtPartSpecs.BackColor = System.Drawing.SystemColors.Info;
            this.txtPartSpecs.Location = new System.Drawing.Point(587, 79);
            this.txtPartSpecs.Name = "txtPartSpecs";
            this.txtPartSpecs.ReadOnly = true;
            this.txtPartSpecs.Size = new System.Drawing.Size(210, 20);
            this.txtPartSpecs.TabIndex = 94;
            // 
            // btnUpdateU8
            // 
            this.btnUpdateU8.Location = new System.Drawing.Point(663, 209);
            this.btnUpdateU8.Name = "btnUpdateU8";
            this.btnUpdateU8.Size = new System.Drawing.Size(140, 23);
            this.btnUpdateU8.TabIndex = 93;
            this.btnUpdateU8.Text = "更新用友U8系统";
            this.btnUpdateU8.UseVisualStyleBackColor = true;
            this.btnUpdateU8.Click += new System.EventHandler(this.btnUpdateU8_Click);
            // 
            // txtORG
            // 
            this.txtORG.BackColor = System.Drawing.SystemColors.Info;
            this.txtORG.Location = new System.Drawing.Point(587, 164);
            this.txtORG.Name = "txtORG";
            this.txtORG.ReadOnly = true;
            this.txtORG.Size = new System.Drawing.Size(34, 20);
            this.txtORG.TabIndex = 92;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(499, 168);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 91;
            this.label3.Text = "公司组织：";
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.Location = new System.Drawing.Point(145, 224);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(306, 23);
            this.textBox1.TabIndex = 90;
            this.textBox1.Text = ", 、. ；: / -  * ≤ φ Ω ℃ V 1# ～ ( )";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(40, 228);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(91, 13);
            this.label9.TabIndex = 89;
            this.label9.Text = "常用特殊符号：";
            // 
            // chbIsUse
            // 
            this.chbIsUse.AutoSize = true;
            this.chbIsUse.Checked = true;
            this.chbIsUse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbIsUse.Location = new System.Drawing.Point(729, 165);
            this.chbIsUse.Name = "chbIsUse";
            this.chbIsUse.Size = new System.Drawing.Size(74, 17);
            this.chbIsUse.TabIndex = 70;
            this.chbIsUse.Text = "是否在用";
            this.chbIsUse.UseVisualStyleBackColor = true;
            this.chbIsUse.CheckedChanged += new System.EventHandler(this.chbIsUse_CheckedChanged);
            // 
            // txtSpecs2No
            // 
            this.txtSpecs2No.BackColor = System.Drawing.Color.LightGray;
            this.txtSpecs2No.Location = new System.Drawing.Point(402, 135);
            this.txtSpecs2No.Name = "txtSpecs2No";
            this.txtSpecs2No.ReadOnly = true;
            this.txtSpecs2No.Size = new System.Drawing.Size(50, 20);
            this.txtSpecs2No.TabIndex = 87;
            // 
            // txtSpecs1No
            // 
            this.txtSpecs1No.BackColor = System.Drawing.Color.LightGray;
            this.txtSpecs1No.Location = new System.Drawing.Point(402, 108);
            this.txtSpecs1No.Name = "txtSpecs1No";
            this.txtSpecs1No.ReadOnly = true;
            this.txtSpecs1No.Size = new System.Drawing.Size(50, 20);
            this.txtSpecs1No.TabIndex = 86;
            // 
            // txtPartNo
            // 
            this.txtPartNo.BackColor = System.Drawing.Color.LightGray;
            this.txtPartNo.Location = new System.Drawing.Point(402, 79);
            this.txtPartNo.Name = "txtPartNo";
            this.txtPartNo.ReadOnly = true;
            this.txtPartNo.Size = new System.Drawing.Size(50, 20);
            this.txtPartNo.TabIndex = 85;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(573, 233);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(68, 23);
            this.btnClear.TabIndex = 83;
            this.btnClear.Text = "清空";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(523, 139);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(43, 13);
            this.label14.TabIndex = 80;
            this.label14.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(587, 135);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(210, 20);
            this.txtRemark.TabIndex = 67;
            // 
            // txtU8Code
            // 
            this.txtU8Code.Location = new System.Drawing.Point(587, 108);
            this.txtU8Code.Name = "txtU8Code";
            this.txtU8Code.Size = new System.Drawing.Size(210, 20);
            this.txtU8Code.TabIndex = 64;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(499, 112);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 13);
            this.label13.TabIndex = 79;
            this.label13.Text = "物资代码：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(499, 57);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 13);
            this.label12.TabIndex = 78;
            this.label12.Text = "物资描述：";
            // 
            // txtPartDesc
            // 
            this.txtPartDesc.BackColor = System.Drawing.SystemColors.Info;
            this.txtPartDesc.Location = new System.Drawing.Point(587, 53);
            this.txtPartDesc.Name = "txtPartDesc";
            this.txtPartDesc.ReadOnly = true;
            this.txtPartDesc.Size = new System.Drawing.Size(210, 20);
            this.txtPartDesc.TabIndex = 73;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(499, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 13);
            this.label11.TabIndex = 77;
            this.label11.Text = "物资编码：";
            // 
            // txtPartCode
            // 
            this.txtPartCode.BackColor = System.Drawing.SystemColors.Info;
            this.txtPartCode.Location = new System.Drawing.Point(587, 25);
            this.txtPartCode.Name = "txtPartCode";
            this.txtPartCode.ReadOnly = true;
            this.txtPartCode.Size = new System.Drawing.Size(210, 20);
            this.txtPartCode.TabIndex = 72;
            // 
            // txtSubClassCode
            // 
            this.txtSubClassCode.BackColor = System.Drawing.Color.LightGray;
            this.txtSubClassCode.Location = new System.Drawing.Point(402, 53);
            this.txtSubClassCode.Name = "txtSubClassCode";
            this.txtSubClassCode.ReadOnly = true;
            this.txtSubClassCode.Size = new System.Drawing.Size(50, 20);
            this.txtSubClassCode.TabIndex = 76;
            // 
            // txtClassCode
            // 
            this.txtClassCode.BackColor = System.Drawing.Color.LightGray;
            this.txtClassCode.Location = new System.Drawing.Point(402, 25);
            this.txtClassCode.Name = "txtClassCode";
            this.txtClassCode.ReadOnly = true;
            this.txtClassCode.Size = new System.Drawing.Size(50, 20);
            this.txtClassCode.TabIndex = 75;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(60, 167);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 13);
            this.label7.TabIndex = 74;
            this.label7.Text = "计量单位*：";
            // 
            // cmbClassName
            // 
            this.cmbClassName.Enabled = false;
            this.cmbClassName.FormattingEnabled = true;
            this.cmbClassName.Location = new System.Drawing.Point(145, 25);
            this.cmbClassName.Name = "cmbClassName";
            this.cmbClassName.Size = new System.Drawing.Size(251, 21);
            this.cmbClassName.TabIndex = 58;
            this.cmbClassName.SelectedIndexChanged += new System.EventHandler(this.cmbClassName_SelectedIndexChanged);
            // 
            // cmbSubClassName
            // 
            this.cmbSubClassName.Enabled = false;
            this.cmbSubClassName.FormattingEnabled = true;
            this.cmbSubClassName.Location = new System.Drawing.Point(145, 53);
            this.cmbSubClassName.Name = "cmbSubClassName";
            this.cmbSubClassName.Size = new System.Drawing.Size(251, 21);
            this.cmbSubClassName.TabIndex = 59;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(84, 139);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 71;
            this.label5.Text = "规格2：";
            // 
            // txtPartName
            // 
            this.txtPartName.Location = new System.Drawing.Point(145, 79);
            this.txtPartName.Name = "txtPartName";
            this.txtPartName.ReadOnly = true;
            this.txtPartName.Size = new System.Drawing.Size(251, 20);
            this.txtPartName.TabIndex = 60;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(86, 112);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(49, 13);
            this.label20.TabIndex = 69;
            this.label20.Text = "规格1：";
            // 
            // txtSpecs1
            // 
            this.txtSpecs1.BackColor = System.Drawing.SystemColors.Control;
            this.txtSpecs1.Location = new System.Drawing.Point(145, 108);
            this.txtSpecs1.Name = "txtSpecs1";
            this.txtSpecs1.Size = new System.Drawing.Size(251, 20);
            this.txtSpecs1.TabIndex = 61;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(60, 83);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(71, 13);
            this.label21.TabIndex = 68;
            this.label21.Text = "物资名称*：";
            // 
            // txtSpecs2
            // 
            this.txtSpecs2.BackColor = System.Drawing.SystemColors.Control;
            this.txtSpecs2.Location = new System.Drawing.Point(145, 135);
            this.txtSpecs2.Name = "txtSpecs2";
            this.txtSpecs2.Size = new System.Drawing.Size(251, 20);
            this.txtSpecs2.TabIndex = 62;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(60, 57);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(71, 13);
            this.label22.TabIndex = 66;
            this.label22.Text = "选择子类*：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(60, 29);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(71, 13);
            this.label23.TabIndex = 65;
            this.label23.Text = "选择大类*：";
            // 
            // cmbUnit
            // 
            this.cmbUnit.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.cmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Location = new System.Drawing.Point(145, 163);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(135, 21);
            this.cmbUnit.TabIndex = 63;
            this.cmbUnit.SelectedIndexChanged += new System.EventHandler(this.cmbUnit_SelectedIndexChanged);
            // 
            // btnUpdateEAM
            // 
            this.btnUpdateEAM.Enabled = false;
            this.btnUpdateEAM.Location = new System.Drawing.Point(663, 234);
            this.btnUpdateEAM.Name = "btnUpdateEAM";
            this.btnUpdateEAM.Size = new System.Drawing.Size(140, 23);
            this.btnUpdateEAM.TabIndex = 33;
            this.btnUpdateEAM.Text = "更新EAM";
            this.btnUpdateEAM.UseVisualStyleBackColor = true;
            this.btnUpdateEAM.Click += new System.EventHandler(this.btnUpdateEAM_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(500, 233);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(67, 23);
            this.btnSubmit.TabIndex = 31;
            this.btnSubmit.Text = "提交";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnCode
            // 
            this.btnCode.Location = new System.Drawing.Point(500, 209);
            this.btnCode.Name = "btnCode";
            this.btnCode.Size = new System.Drawing.Size(141, 23);
            this.btnCode.TabIndex = 30;
            this.btnCode.Text = "更新描述";
            this.btnCode.UseVisualStyleBackColor = true;
            this.btnCode.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chbEAMIsUse);
            this.groupBox3.Controls.Add(this.txtEAMPartCode);
            this.groupBox3.Controls.Add(this.cmbEAMUnit);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.txtEAMPartDesc);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.txtEAMPartStore);
            this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(71, 503);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(844, 79);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "相关的EAM信息";
            // 
            // chbEAMIsUse
            // 
            this.chbEAMIsUse.AutoSize = true;
            this.chbEAMIsUse.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.chbEAMIsUse.Enabled = false;
            this.chbEAMIsUse.ForeColor = System.Drawing.Color.Black;
            this.chbEAMIsUse.Location = new System.Drawing.Point(601, 49);
            this.chbEAMIsUse.Name = "chbEAMIsUse";
            this.chbEAMIsUse.Size = new System.Drawing.Size(74, 17);
            this.chbEAMIsUse.TabIndex = 46;
            this.chbEAMIsUse.Text = "是否在用";
            this.chbEAMIsUse.UseVisualStyleBackColor = false;
            // 
            // txtEAMPartCode
            // 
            this.txtEAMPartCode.BackColor = System.Drawing.Color.Bisque;
            this.txtEAMPartCode.Location = new System.Drawing.Point(175, 19);
            this.txtEAMPartCode.Name = "txtEAMPartCode";
            this.txtEAMPartCode.ReadOnly = true;
            this.txtEAMPartCode.Size = new System.Drawing.Size(123, 20);
            this.txtEAMPartCode.TabIndex = 18;
            // 
            // cmbEAMUnit
            // 
            this.cmbEAMUnit.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.cmbEAMUnit.Enabled = false;
            this.cmbEAMUnit.FormattingEnabled = true;
            this.cmbEAMUnit.Location = new System.Drawing.Point(433, 44);
            this.cmbEAMUnit.Name = "cmbEAMUnit";
            this.cmbEAMUnit.Size = new System.Drawing.Size(81, 21);
            this.cmbEAMUnit.TabIndex = 6;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(331, 47);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 13);
            this.label10.TabIndex = 13;
            this.label10.Text = "EAM物资单位：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(73, 23);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(90, 13);
            this.label17.TabIndex = 19;
            this.label17.Text = "EAM物资编码：";
            // 
            // txtEAMPartDesc
            // 
            this.txtEAMPartDesc.BackColor = System.Drawing.SystemColors.Info;
            this.txtEAMPartDesc.Location = new System.Drawing.Point(433, 19);
            this.txtEAMPartDesc.Name = "txtEAMPartDesc";
            this.txtEAMPartDesc.ReadOnly = true;
            this.txtEAMPartDesc.Size = new System.Drawing.Size(364, 20);
            this.txtEAMPartDesc.TabIndex = 20;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(331, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(90, 13);
            this.label18.TabIndex = 21;
            this.label18.Text = "EAM物资描述：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(108, 49);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 13);
            this.label19.TabIndex = 22;
            this.label19.Text = "库存量：";
            // 
            // txtEAMPartStore
            // 
            this.txtEAMPartStore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtEAMPartStore.Location = new System.Drawing.Point(175, 45);
            this.txtEAMPartStore.Name = "txtEAMPartStore";
            this.txtEAMPartStore.ReadOnly = true;
            this.txtEAMPartStore.Size = new System.Drawing.Size(123, 20);
            this.txtEAMPartStore.TabIndex = 23;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.txtU8STCode);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.txtU8EDate);
            this.groupBox2.Controls.Add(this.txtU8UnitName);
            this.groupBox2.Controls.Add(this.txtU8PartAddCode);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtU8PartSpecs);
            this.groupBox2.Controls.Add(this.txtU8PartCode);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.txtU8PartName);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.txtU8PartStore);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Location = new System.Drawing.Point(71, 367);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(844, 112);
            this.groupBox2.TabIndex = 47;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "相关的U8信息";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(524, 78);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(81, 13);
            this.label31.TabIndex = 56;
            this.label31.Text = "U8默认仓库：";
            // 
            // txtU8STCode
            // 
            this.txtU8STCode.BackColor = System.Drawing.Color.LightBlue;
            this.txtU8STCode.Location = new System.Drawing.Point(603, 75);
            this.txtU8STCode.Name = "txtU8STCode";
            this.txtU8STCode.ReadOnly = true;
            this.txtU8STCode.Size = new System.Drawing.Size(30, 20);
            this.txtU8STCode.TabIndex = 57;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(637, 79);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(67, 13);
            this.label28.TabIndex = 53;
            this.label28.Text = "停用日期：";
            // 
            // txtU8EDate
            // 
            this.txtU8EDate.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtU8EDate.Location = new System.Drawing.Point(698, 75);
            this.txtU8EDate.Name = "txtU8EDate";
            this.txtU8EDate.ReadOnly = true;
            this.txtU8EDate.Size = new System.Drawing.Size(99, 20);
            this.txtU8EDate.TabIndex = 52;
            // 
            // txtU8UnitName
            // 
            this.txtU8UnitName.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.txtU8UnitName.Location = new System.Drawing.Point(433, 76);
            this.txtU8UnitName.Name = "txtU8UnitName";
            this.txtU8UnitName.ReadOnly = true;
            this.txtU8UnitName.Size = new System.Drawing.Size(81, 20);
            this.txtU8UnitName.TabIndex = 51;
            // 
            // txtU8PartAddCode
            // 
            this.txtU8PartAddCode.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtU8PartAddCode.Location = new System.Drawing.Point(175, 45);
            this.txtU8PartAddCode.Name = "txtU8PartAddCode";
            this.txtU8PartAddCode.ReadOnly = true;
            this.txtU8PartAddCode.Size = new System.Drawing.Size(123, 20);
            this.txtU8PartAddCode.TabIndex = 49;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(73, 52);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(81, 13);
            this.label27.TabIndex = 50;
            this.label27.Text = "U8存货代码：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(331, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 13);
            this.label8.TabIndex = 48;
            this.label8.Text = "U8规格型号：";
            // 
            // txtU8PartSpecs
            // 
            this.txtU8PartSpecs.BackColor = System.Drawing.SystemColors.Info;
            this.txtU8PartSpecs.Location = new System.Drawing.Point(433, 45);
            this.txtU8PartSpecs.Name = "txtU8PartSpecs";
            this.txtU8PartSpecs.ReadOnly = true;
            this.txtU8PartSpecs.Size = new System.Drawing.Size(364, 20);
            this.txtU8PartSpecs.TabIndex = 47;
            // 
            // txtU8PartCode
            // 
            this.txtU8PartCode.BackColor = System.Drawing.Color.Bisque;
            this.txtU8PartCode.Location = new System.Drawing.Point(175, 19);
            this.txtU8PartCode.Name = "txtU8PartCode";
            this.txtU8PartCode.ReadOnly = true;
            this.txtU8PartCode.Size = new System.Drawing.Size(123, 20);
            this.txtU8PartCode.TabIndex = 18;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(331, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "U8计量单位：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(73, 23);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(81, 13);
            this.label24.TabIndex = 19;
            this.label24.Text = "U8存货编码：";
            // 
            // txtU8PartName
            // 
            this.txtU8PartName.BackColor = System.Drawing.SystemColors.Info;
            this.txtU8PartName.Location = new System.Drawing.Point(433, 19);
            this.txtU8PartName.Name = "txtU8PartName";
            this.txtU8PartName.ReadOnly = true;
            this.txtU8PartName.Size = new System.Drawing.Size(364, 20);
            this.txtU8PartName.TabIndex = 20;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(331, 22);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(81, 13);
            this.label25.TabIndex = 21;
            this.label25.Text = "U8存货名称：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(108, 81);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(55, 13);
            this.label26.TabIndex = 22;
            this.label26.Text = "库存量：";
            // 
            // txtU8PartStore
            // 
            this.txtU8PartStore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtU8PartStore.Location = new System.Drawing.Point(175, 76);
            this.txtU8PartStore.Name = "txtU8PartStore";
            this.txtU8PartStore.ReadOnly = true;
            this.txtU8PartStore.Size = new System.Drawing.Size(123, 20);
            this.txtU8PartStore.TabIndex = 23;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslRem});
            this.statusStrip1.Location = new System.Drawing.Point(0, 636);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(984, 22);
            this.statusStrip1.TabIndex = 50;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslRem
            // 
            this.tsslRem.Name = "tsslRem";
            this.tsslRem.Size = new System.Drawing.Size(91, 17);
            this.tsslRem.Text = "当前状态：正常";
            // 
            // frmMPGoodsCodeUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 658);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.Name = "frmMPGoodsCodeUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "M104";
            this.Text = "M104 更新物资编码";
            this.Load += new System.EventHandler(this.frmMPPartCodeUpdate_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Button btnCode;
        private System.Windows.Forms.Button btnUpdateEAM;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chbEAMIsUse;
        private System.Windows.Forms.TextBox txtEAMPartCode;
        private System.Windows.Forms.ComboBox cmbEAMUnit;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtEAMPartDesc;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtEAMPartStore;
        private System.Windows.Forms.TextBox txtTaxRate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtUnitGroupCode;
        private System.Windows.Forms.TextBox txtPoCode;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbSTCode;
        private System.Windows.Forms.TextBox txtUnitCode;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtPartSpecs;
        private System.Windows.Forms.Button btnUpdateU8;
        private System.Windows.Forms.TextBox txtORG;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chbIsUse;
        private System.Windows.Forms.TextBox txtSpecs2No;
        private System.Windows.Forms.TextBox txtSpecs1No;
        private System.Windows.Forms.TextBox txtPartNo;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.TextBox txtU8Code;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtPartDesc;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtPartCode;
        private System.Windows.Forms.TextBox txtSubClassCode;
        private System.Windows.Forms.TextBox txtClassCode;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbClassName;
        private System.Windows.Forms.ComboBox cmbSubClassName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPartName;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtSpecs1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtSpecs2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmbUnit;
        private System.Windows.Forms.Label lab_NotUsed;
        private System.Windows.Forms.Label lab_NotUsedDate;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtU8PartCode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtU8PartName;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtU8PartStore;
        private System.Windows.Forms.TextBox txtU8PartSpecs;
        private System.Windows.Forms.TextBox txtU8PartAddCode;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtU8UnitName;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtU8EDate;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtU8STCode;
        private System.Windows.Forms.CheckBox chbIsUpdateU8;
        private System.Windows.Forms.CheckBox chbIsYCL;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsslRem;
        private System.Windows.Forms.Label label29;
    }
}
