namespace IMS.MM
{
    partial class frmMPCodeUpdate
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
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslRem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNo0 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbPartName = new System.Windows.Forms.ComboBox();
            this.cmbSubClassName = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtNo14 = new System.Windows.Forms.TextBox();
            this.txtNo13 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtPartSpecs = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtPartDesc = new System.Windows.Forms.TextBox();
            this.cmbSpecs10 = new System.Windows.Forms.ComboBox();
            this.cmbSpecs09 = new System.Windows.Forms.ComboBox();
            this.cmbSpecs08 = new System.Windows.Forms.ComboBox();
            this.cmbSpecs07 = new System.Windows.Forms.ComboBox();
            this.cmbSpecs06 = new System.Windows.Forms.ComboBox();
            this.cmbSpecs05 = new System.Windows.Forms.ComboBox();
            this.cmbSpecs04 = new System.Windows.Forms.ComboBox();
            this.cmbSpecs03 = new System.Windows.Forms.ComboBox();
            this.cmbSpecs02 = new System.Windows.Forms.ComboBox();
            this.cmbSpecs01 = new System.Windows.Forms.ComboBox();
            this.txtNo12 = new System.Windows.Forms.TextBox();
            this.lab10 = new System.Windows.Forms.Label();
            this.txtNo11 = new System.Windows.Forms.TextBox();
            this.lab09 = new System.Windows.Forms.Label();
            this.txtNo10 = new System.Windows.Forms.TextBox();
            this.lab08 = new System.Windows.Forms.Label();
            this.txtNo9 = new System.Windows.Forms.TextBox();
            this.lab07 = new System.Windows.Forms.Label();
            this.txtNo8 = new System.Windows.Forms.TextBox();
            this.lab06 = new System.Windows.Forms.Label();
            this.txtNo7 = new System.Windows.Forms.TextBox();
            this.lab05 = new System.Windows.Forms.Label();
            this.txtNo6 = new System.Windows.Forms.TextBox();
            this.lab04 = new System.Windows.Forms.Label();
            this.txtNo5 = new System.Windows.Forms.TextBox();
            this.lab03 = new System.Windows.Forms.Label();
            this.txtNo4 = new System.Windows.Forms.TextBox();
            this.txtNo3 = new System.Windows.Forms.TextBox();
            this.txtNo2 = new System.Windows.Forms.TextBox();
            this.txtNo1 = new System.Windows.Forms.TextBox();
            this.lab02 = new System.Windows.Forms.Label();
            this.lab01 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtU8STCode = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtU8EDate = new System.Windows.Forms.TextBox();
            this.txtU8UnitName = new System.Windows.Forms.TextBox();
            this.txtU8PartAddCode = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txtU8PartSpecs = new System.Windows.Forms.TextBox();
            this.txtU8PartCode = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txtU8PartName = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.txtU8PartStore = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chbEAMIsUse = new System.Windows.Forms.CheckBox();
            this.txtEAMPartCode = new System.Windows.Forms.TextBox();
            this.cmbEAMUnit = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.txtEAMPartDesc = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.txtEAMPartStore = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnDelPIC2 = new System.Windows.Forms.Button();
            this.btnDelPIC3 = new System.Windows.Forms.Button();
            this.btnDelPIC1 = new System.Windows.Forms.Button();
            this.btnViewPIC2 = new System.Windows.Forms.Button();
            this.btnAddPIC2 = new System.Windows.Forms.Button();
            this.txtPIC2 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.btnViewPIC3 = new System.Windows.Forms.Button();
            this.btnViewPIC1 = new System.Windows.Forms.Button();
            this.btnAddPIC3 = new System.Windows.Forms.Button();
            this.btnAddPIC1 = new System.Windows.Forms.Button();
            this.txtPIC3 = new System.Windows.Forms.TextBox();
            this.txtPIC1 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtUnitCode = new System.Windows.Forms.TextBox();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.btnCode = new System.Windows.Forms.Button();
            this.lab_NotUsed = new System.Windows.Forms.Label();
            this.chbIsUpdateU8 = new System.Windows.Forms.CheckBox();
            this.lab_NotUsedDate = new System.Windows.Forms.Label();
            this.btnUpdateEAM = new System.Windows.Forms.Button();
            this.cmbSTCode = new System.Windows.Forms.ComboBox();
            this.btnUpdateU8 = new System.Windows.Forms.Button();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.label56 = new System.Windows.Forms.Label();
            this.txtUnitGroupCode = new System.Windows.Forms.TextBox();
            this.txtTaxRate = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.txtUpdateMan = new System.Windows.Forms.TextBox();
            this.txtUpdateDate = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.txtRecordMan = new System.Windows.Forms.TextBox();
            this.txtRecordDate = new System.Windows.Forms.TextBox();
            this.btnFresh = new System.Windows.Forms.Button();
            this.chbIsYCL = new System.Windows.Forms.CheckBox();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.txtPoCode = new System.Windows.Forms.TextBox();
            this.chbIsUse = new System.Windows.Forms.CheckBox();
            this.txtGoID = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.txtGoName = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.txtU8Code = new System.Windows.Forms.TextBox();
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslRem});
            this.statusStrip1.Location = new System.Drawing.Point(0, 592);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(990, 22);
            this.statusStrip1.TabIndex = 49;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslRem
            // 
            this.tsslRem.Name = "tsslRem";
            this.tsslRem.Size = new System.Drawing.Size(319, 17);
            this.tsslRem.Text = "当前状态：正常，本窗体仅限更新不影响编码的辅助信息。";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 183);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(990, 409);
            this.tabControl1.TabIndex = 50;
            this.tabControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseClick);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(982, 383);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "物资档案信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtNo0);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.cmbPartName);
            this.groupBox1.Controls.Add(this.cmbSubClassName);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.txtNo14);
            this.groupBox1.Controls.Add(this.txtNo13);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.txtPartSpecs);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.txtPartDesc);
            this.groupBox1.Controls.Add(this.cmbSpecs10);
            this.groupBox1.Controls.Add(this.cmbSpecs09);
            this.groupBox1.Controls.Add(this.cmbSpecs08);
            this.groupBox1.Controls.Add(this.cmbSpecs07);
            this.groupBox1.Controls.Add(this.cmbSpecs06);
            this.groupBox1.Controls.Add(this.cmbSpecs05);
            this.groupBox1.Controls.Add(this.cmbSpecs04);
            this.groupBox1.Controls.Add(this.cmbSpecs03);
            this.groupBox1.Controls.Add(this.cmbSpecs02);
            this.groupBox1.Controls.Add(this.cmbSpecs01);
            this.groupBox1.Controls.Add(this.txtNo12);
            this.groupBox1.Controls.Add(this.lab10);
            this.groupBox1.Controls.Add(this.txtNo11);
            this.groupBox1.Controls.Add(this.lab09);
            this.groupBox1.Controls.Add(this.txtNo10);
            this.groupBox1.Controls.Add(this.lab08);
            this.groupBox1.Controls.Add(this.txtNo9);
            this.groupBox1.Controls.Add(this.lab07);
            this.groupBox1.Controls.Add(this.txtNo8);
            this.groupBox1.Controls.Add(this.lab06);
            this.groupBox1.Controls.Add(this.txtNo7);
            this.groupBox1.Controls.Add(this.lab05);
            this.groupBox1.Controls.Add(this.txtNo6);
            this.groupBox1.Controls.Add(this.lab04);
            this.groupBox1.Controls.Add(this.txtNo5);
            this.groupBox1.Controls.Add(this.lab03);
            this.groupBox1.Controls.Add(this.txtNo4);
            this.groupBox1.Controls.Add(this.txtNo3);
            this.groupBox1.Controls.Add(this.txtNo2);
            this.groupBox1.Controls.Add(this.txtNo1);
            this.groupBox1.Controls.Add(this.lab02);
            this.groupBox1.Controls.Add(this.lab01);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.label43);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(976, 377);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "物资辅助信息";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(612, 264);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(307, 13);
            this.label1.TabIndex = 472;
            this.label1.Text = "本窗体仅限更新物资主要信息和备注信息，其余不更新！";
            // 
            // txtNo0
            // 
            this.txtNo0.BackColor = System.Drawing.SystemColors.Info;
            this.txtNo0.Location = new System.Drawing.Point(878, 19);
            this.txtNo0.Name = "txtNo0";
            this.txtNo0.Size = new System.Drawing.Size(50, 20);
            this.txtNo0.TabIndex = 471;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(558, 26);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 13);
            this.label10.TabIndex = 470;
            this.label10.Text = "编码前缀：";
            // 
            // cmbPartName
            // 
            this.cmbPartName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbPartName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPartName.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmbPartName.DisplayMember = "C_QuerySQL";
            this.cmbPartName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPartName.FormattingEnabled = true;
            this.cmbPartName.Location = new System.Drawing.Point(150, 49);
            this.cmbPartName.Name = "cmbPartName";
            this.cmbPartName.Size = new System.Drawing.Size(288, 21);
            this.cmbPartName.TabIndex = 469;
            this.cmbPartName.ValueMember = "C_QuerySQL";
            this.cmbPartName.SelectedIndexChanged += new System.EventHandler(this.cmbPartName_SelectedIndexChanged);
            this.cmbPartName.TextChanged += new System.EventHandler(this.cmbPartName_TextChanged);
            // 
            // cmbSubClassName
            // 
            this.cmbSubClassName.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmbSubClassName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSubClassName.FormattingEnabled = true;
            this.cmbSubClassName.Location = new System.Drawing.Point(150, 20);
            this.cmbSubClassName.Name = "cmbSubClassName";
            this.cmbSubClassName.Size = new System.Drawing.Size(288, 21);
            this.cmbSubClassName.TabIndex = 468;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(558, 263);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(43, 13);
            this.label39.TabIndex = 463;
            this.label39.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(561, 287);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(368, 46);
            this.txtRemark.TabIndex = 462;
            // 
            // txtNo14
            // 
            this.txtNo14.BackColor = System.Drawing.Color.LightGray;
            this.txtNo14.Location = new System.Drawing.Point(875, 151);
            this.txtNo14.Name = "txtNo14";
            this.txtNo14.ReadOnly = true;
            this.txtNo14.Size = new System.Drawing.Size(50, 20);
            this.txtNo14.TabIndex = 461;
            // 
            // txtNo13
            // 
            this.txtNo13.BackColor = System.Drawing.Color.LightGray;
            this.txtNo13.Location = new System.Drawing.Point(878, 49);
            this.txtNo13.Name = "txtNo13";
            this.txtNo13.ReadOnly = true;
            this.txtNo13.Size = new System.Drawing.Size(50, 20);
            this.txtNo13.TabIndex = 460;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(558, 52);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(67, 13);
            this.label37.TabIndex = 459;
            this.label37.Text = "规格型号：";
            // 
            // txtPartSpecs
            // 
            this.txtPartSpecs.BackColor = System.Drawing.Color.LightGray;
            this.txtPartSpecs.Location = new System.Drawing.Point(560, 76);
            this.txtPartSpecs.Multiline = true;
            this.txtPartSpecs.Name = "txtPartSpecs";
            this.txtPartSpecs.ReadOnly = true;
            this.txtPartSpecs.Size = new System.Drawing.Size(368, 73);
            this.txtPartSpecs.TabIndex = 458;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(558, 158);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(67, 13);
            this.label38.TabIndex = 457;
            this.label38.Text = "物资描述：";
            // 
            // txtPartDesc
            // 
            this.txtPartDesc.BackColor = System.Drawing.Color.LightGray;
            this.txtPartDesc.Location = new System.Drawing.Point(561, 183);
            this.txtPartDesc.Multiline = true;
            this.txtPartDesc.Name = "txtPartDesc";
            this.txtPartDesc.ReadOnly = true;
            this.txtPartDesc.Size = new System.Drawing.Size(368, 70);
            this.txtPartDesc.TabIndex = 456;
            // 
            // cmbSpecs10
            // 
            this.cmbSpecs10.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmbSpecs10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs10.FormattingEnabled = true;
            this.cmbSpecs10.Location = new System.Drawing.Point(150, 310);
            this.cmbSpecs10.Name = "cmbSpecs10";
            this.cmbSpecs10.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs10.TabIndex = 453;
            // 
            // cmbSpecs09
            // 
            this.cmbSpecs09.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmbSpecs09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs09.FormattingEnabled = true;
            this.cmbSpecs09.Location = new System.Drawing.Point(150, 284);
            this.cmbSpecs09.Name = "cmbSpecs09";
            this.cmbSpecs09.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs09.TabIndex = 452;
            // 
            // cmbSpecs08
            // 
            this.cmbSpecs08.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmbSpecs08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs08.FormattingEnabled = true;
            this.cmbSpecs08.Location = new System.Drawing.Point(150, 258);
            this.cmbSpecs08.Name = "cmbSpecs08";
            this.cmbSpecs08.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs08.TabIndex = 451;
            // 
            // cmbSpecs07
            // 
            this.cmbSpecs07.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmbSpecs07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs07.FormattingEnabled = true;
            this.cmbSpecs07.Location = new System.Drawing.Point(150, 232);
            this.cmbSpecs07.Name = "cmbSpecs07";
            this.cmbSpecs07.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs07.TabIndex = 450;
            // 
            // cmbSpecs06
            // 
            this.cmbSpecs06.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmbSpecs06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs06.FormattingEnabled = true;
            this.cmbSpecs06.Location = new System.Drawing.Point(150, 206);
            this.cmbSpecs06.Name = "cmbSpecs06";
            this.cmbSpecs06.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs06.TabIndex = 449;
            // 
            // cmbSpecs05
            // 
            this.cmbSpecs05.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmbSpecs05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs05.FormattingEnabled = true;
            this.cmbSpecs05.Location = new System.Drawing.Point(150, 180);
            this.cmbSpecs05.Name = "cmbSpecs05";
            this.cmbSpecs05.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs05.TabIndex = 448;
            // 
            // cmbSpecs04
            // 
            this.cmbSpecs04.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmbSpecs04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs04.FormattingEnabled = true;
            this.cmbSpecs04.Location = new System.Drawing.Point(150, 154);
            this.cmbSpecs04.Name = "cmbSpecs04";
            this.cmbSpecs04.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs04.TabIndex = 447;
            // 
            // cmbSpecs03
            // 
            this.cmbSpecs03.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmbSpecs03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs03.FormattingEnabled = true;
            this.cmbSpecs03.Location = new System.Drawing.Point(150, 128);
            this.cmbSpecs03.Name = "cmbSpecs03";
            this.cmbSpecs03.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs03.TabIndex = 446;
            // 
            // cmbSpecs02
            // 
            this.cmbSpecs02.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmbSpecs02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs02.FormattingEnabled = true;
            this.cmbSpecs02.Location = new System.Drawing.Point(150, 102);
            this.cmbSpecs02.Name = "cmbSpecs02";
            this.cmbSpecs02.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs02.TabIndex = 445;
            // 
            // cmbSpecs01
            // 
            this.cmbSpecs01.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmbSpecs01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs01.FormattingEnabled = true;
            this.cmbSpecs01.Location = new System.Drawing.Point(150, 76);
            this.cmbSpecs01.Name = "cmbSpecs01";
            this.cmbSpecs01.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs01.TabIndex = 444;
            // 
            // txtNo12
            // 
            this.txtNo12.BackColor = System.Drawing.Color.LightGray;
            this.txtNo12.Location = new System.Drawing.Point(474, 313);
            this.txtNo12.Name = "txtNo12";
            this.txtNo12.ReadOnly = true;
            this.txtNo12.Size = new System.Drawing.Size(50, 20);
            this.txtNo12.TabIndex = 443;
            // 
            // lab10
            // 
            this.lab10.AutoSize = true;
            this.lab10.Location = new System.Drawing.Point(24, 313);
            this.lab10.Name = "lab10";
            this.lab10.Size = new System.Drawing.Size(55, 13);
            this.lab10.TabIndex = 442;
            this.lab10.Text = "规格10：";
            // 
            // txtNo11
            // 
            this.txtNo11.BackColor = System.Drawing.Color.LightGray;
            this.txtNo11.Location = new System.Drawing.Point(474, 287);
            this.txtNo11.Name = "txtNo11";
            this.txtNo11.ReadOnly = true;
            this.txtNo11.Size = new System.Drawing.Size(50, 20);
            this.txtNo11.TabIndex = 441;
            // 
            // lab09
            // 
            this.lab09.AutoSize = true;
            this.lab09.Location = new System.Drawing.Point(24, 287);
            this.lab09.Name = "lab09";
            this.lab09.Size = new System.Drawing.Size(55, 13);
            this.lab09.TabIndex = 440;
            this.lab09.Text = "规格09：";
            // 
            // txtNo10
            // 
            this.txtNo10.BackColor = System.Drawing.Color.LightGray;
            this.txtNo10.Location = new System.Drawing.Point(474, 261);
            this.txtNo10.Name = "txtNo10";
            this.txtNo10.ReadOnly = true;
            this.txtNo10.Size = new System.Drawing.Size(50, 20);
            this.txtNo10.TabIndex = 439;
            // 
            // lab08
            // 
            this.lab08.AutoSize = true;
            this.lab08.Location = new System.Drawing.Point(25, 261);
            this.lab08.Name = "lab08";
            this.lab08.Size = new System.Drawing.Size(55, 13);
            this.lab08.TabIndex = 438;
            this.lab08.Text = "规格08：";
            // 
            // txtNo9
            // 
            this.txtNo9.BackColor = System.Drawing.Color.LightGray;
            this.txtNo9.Location = new System.Drawing.Point(474, 235);
            this.txtNo9.Name = "txtNo9";
            this.txtNo9.ReadOnly = true;
            this.txtNo9.Size = new System.Drawing.Size(50, 20);
            this.txtNo9.TabIndex = 437;
            // 
            // lab07
            // 
            this.lab07.AutoSize = true;
            this.lab07.Location = new System.Drawing.Point(25, 235);
            this.lab07.Name = "lab07";
            this.lab07.Size = new System.Drawing.Size(55, 13);
            this.lab07.TabIndex = 436;
            this.lab07.Text = "规格07：";
            // 
            // txtNo8
            // 
            this.txtNo8.BackColor = System.Drawing.Color.LightGray;
            this.txtNo8.Location = new System.Drawing.Point(474, 209);
            this.txtNo8.Name = "txtNo8";
            this.txtNo8.ReadOnly = true;
            this.txtNo8.Size = new System.Drawing.Size(50, 20);
            this.txtNo8.TabIndex = 435;
            // 
            // lab06
            // 
            this.lab06.AutoSize = true;
            this.lab06.Location = new System.Drawing.Point(25, 209);
            this.lab06.Name = "lab06";
            this.lab06.Size = new System.Drawing.Size(55, 13);
            this.lab06.TabIndex = 434;
            this.lab06.Text = "规格06：";
            // 
            // txtNo7
            // 
            this.txtNo7.BackColor = System.Drawing.Color.LightGray;
            this.txtNo7.Location = new System.Drawing.Point(474, 183);
            this.txtNo7.Name = "txtNo7";
            this.txtNo7.ReadOnly = true;
            this.txtNo7.Size = new System.Drawing.Size(50, 20);
            this.txtNo7.TabIndex = 433;
            // 
            // lab05
            // 
            this.lab05.AutoSize = true;
            this.lab05.Location = new System.Drawing.Point(25, 183);
            this.lab05.Name = "lab05";
            this.lab05.Size = new System.Drawing.Size(55, 13);
            this.lab05.TabIndex = 432;
            this.lab05.Text = "规格05：";
            // 
            // txtNo6
            // 
            this.txtNo6.BackColor = System.Drawing.Color.LightGray;
            this.txtNo6.Location = new System.Drawing.Point(474, 157);
            this.txtNo6.Name = "txtNo6";
            this.txtNo6.ReadOnly = true;
            this.txtNo6.Size = new System.Drawing.Size(50, 20);
            this.txtNo6.TabIndex = 431;
            // 
            // lab04
            // 
            this.lab04.AutoSize = true;
            this.lab04.Location = new System.Drawing.Point(25, 157);
            this.lab04.Name = "lab04";
            this.lab04.Size = new System.Drawing.Size(55, 13);
            this.lab04.TabIndex = 430;
            this.lab04.Text = "规格04：";
            // 
            // txtNo5
            // 
            this.txtNo5.BackColor = System.Drawing.Color.LightGray;
            this.txtNo5.Location = new System.Drawing.Point(474, 129);
            this.txtNo5.Name = "txtNo5";
            this.txtNo5.ReadOnly = true;
            this.txtNo5.Size = new System.Drawing.Size(50, 20);
            this.txtNo5.TabIndex = 429;
            // 
            // lab03
            // 
            this.lab03.AutoSize = true;
            this.lab03.Location = new System.Drawing.Point(25, 131);
            this.lab03.Name = "lab03";
            this.lab03.Size = new System.Drawing.Size(55, 13);
            this.lab03.TabIndex = 428;
            this.lab03.Text = "规格03：";
            // 
            // txtNo4
            // 
            this.txtNo4.BackColor = System.Drawing.Color.LightGray;
            this.txtNo4.Location = new System.Drawing.Point(474, 102);
            this.txtNo4.Name = "txtNo4";
            this.txtNo4.ReadOnly = true;
            this.txtNo4.Size = new System.Drawing.Size(50, 20);
            this.txtNo4.TabIndex = 424;
            // 
            // txtNo3
            // 
            this.txtNo3.BackColor = System.Drawing.Color.LightGray;
            this.txtNo3.Location = new System.Drawing.Point(474, 76);
            this.txtNo3.Name = "txtNo3";
            this.txtNo3.ReadOnly = true;
            this.txtNo3.Size = new System.Drawing.Size(50, 20);
            this.txtNo3.TabIndex = 423;
            // 
            // txtNo2
            // 
            this.txtNo2.BackColor = System.Drawing.Color.LightGray;
            this.txtNo2.Location = new System.Drawing.Point(474, 49);
            this.txtNo2.Name = "txtNo2";
            this.txtNo2.ReadOnly = true;
            this.txtNo2.Size = new System.Drawing.Size(50, 20);
            this.txtNo2.TabIndex = 422;
            // 
            // txtNo1
            // 
            this.txtNo1.BackColor = System.Drawing.Color.LightGray;
            this.txtNo1.Location = new System.Drawing.Point(474, 22);
            this.txtNo1.Name = "txtNo1";
            this.txtNo1.ReadOnly = true;
            this.txtNo1.Size = new System.Drawing.Size(50, 20);
            this.txtNo1.TabIndex = 421;
            // 
            // lab02
            // 
            this.lab02.AutoSize = true;
            this.lab02.Location = new System.Drawing.Point(25, 105);
            this.lab02.Name = "lab02";
            this.lab02.Size = new System.Drawing.Size(55, 13);
            this.lab02.TabIndex = 420;
            this.lab02.Text = "规格02：";
            // 
            // lab01
            // 
            this.lab01.AutoSize = true;
            this.lab01.Location = new System.Drawing.Point(25, 79);
            this.lab01.Name = "lab01";
            this.lab01.Size = new System.Drawing.Size(55, 13);
            this.lab01.TabIndex = 419;
            this.lab01.Text = "规格01：";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(25, 53);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(71, 13);
            this.label42.TabIndex = 418;
            this.label42.Text = "物资名称*：";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(25, 26);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(71, 13);
            this.label43.TabIndex = 417;
            this.label43.Text = "选择分类*：";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(982, 383);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "物资关联信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox4.Controls.Add(this.label31);
            this.groupBox4.Controls.Add(this.txtU8STCode);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.label28);
            this.groupBox4.Controls.Add(this.txtU8EDate);
            this.groupBox4.Controls.Add(this.txtU8UnitName);
            this.groupBox4.Controls.Add(this.txtU8PartAddCode);
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.txtU8PartSpecs);
            this.groupBox4.Controls.Add(this.txtU8PartCode);
            this.groupBox4.Controls.Add(this.label29);
            this.groupBox4.Controls.Add(this.label30);
            this.groupBox4.Controls.Add(this.txtU8PartName);
            this.groupBox4.Controls.Add(this.label44);
            this.groupBox4.Controls.Add(this.label45);
            this.groupBox4.Controls.Add(this.txtU8PartStore);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox4.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(982, 248);
            this.groupBox4.TabIndex = 53;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "相关的U8信息";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(40, 111);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(67, 13);
            this.label31.TabIndex = 54;
            this.label31.Text = "默认仓库：";
            // 
            // txtU8STCode
            // 
            this.txtU8STCode.BackColor = System.Drawing.Color.YellowGreen;
            this.txtU8STCode.Location = new System.Drawing.Point(150, 107);
            this.txtU8STCode.Name = "txtU8STCode";
            this.txtU8STCode.ReadOnly = true;
            this.txtU8STCode.Size = new System.Drawing.Size(288, 20);
            this.txtU8STCode.TabIndex = 55;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(448, 141);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(462, 13);
            this.label25.TabIndex = 49;
            this.label25.Text = "注:现存量为空表示无现存量记录.可能因新物资从未入库或U8未启用库存管理功能所致.";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(766, 111);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(67, 13);
            this.label28.TabIndex = 53;
            this.label28.Text = "停用日期：";
            // 
            // txtU8EDate
            // 
            this.txtU8EDate.BackColor = System.Drawing.Color.White;
            this.txtU8EDate.Location = new System.Drawing.Point(835, 107);
            this.txtU8EDate.Name = "txtU8EDate";
            this.txtU8EDate.ReadOnly = true;
            this.txtU8EDate.Size = new System.Drawing.Size(90, 20);
            this.txtU8EDate.TabIndex = 52;
            // 
            // txtU8UnitName
            // 
            this.txtU8UnitName.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.txtU8UnitName.Location = new System.Drawing.Point(541, 107);
            this.txtU8UnitName.Name = "txtU8UnitName";
            this.txtU8UnitName.ReadOnly = true;
            this.txtU8UnitName.Size = new System.Drawing.Size(104, 20);
            this.txtU8UnitName.TabIndex = 51;
            // 
            // txtU8PartAddCode
            // 
            this.txtU8PartAddCode.BackColor = System.Drawing.Color.White;
            this.txtU8PartAddCode.Location = new System.Drawing.Point(150, 76);
            this.txtU8PartAddCode.Name = "txtU8PartAddCode";
            this.txtU8PartAddCode.ReadOnly = true;
            this.txtU8PartAddCode.Size = new System.Drawing.Size(288, 20);
            this.txtU8PartAddCode.TabIndex = 49;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(26, 80);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(81, 13);
            this.label27.TabIndex = 50;
            this.label27.Text = "U8存货代码：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(458, 80);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(81, 13);
            this.label26.TabIndex = 48;
            this.label26.Text = "U8规格型号：";
            // 
            // txtU8PartSpecs
            // 
            this.txtU8PartSpecs.BackColor = System.Drawing.SystemColors.Info;
            this.txtU8PartSpecs.Location = new System.Drawing.Point(542, 76);
            this.txtU8PartSpecs.Name = "txtU8PartSpecs";
            this.txtU8PartSpecs.ReadOnly = true;
            this.txtU8PartSpecs.Size = new System.Drawing.Size(383, 20);
            this.txtU8PartSpecs.TabIndex = 47;
            // 
            // txtU8PartCode
            // 
            this.txtU8PartCode.BackColor = System.Drawing.Color.GreenYellow;
            this.txtU8PartCode.Location = new System.Drawing.Point(150, 47);
            this.txtU8PartCode.Name = "txtU8PartCode";
            this.txtU8PartCode.ReadOnly = true;
            this.txtU8PartCode.Size = new System.Drawing.Size(288, 20);
            this.txtU8PartCode.TabIndex = 18;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(458, 111);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(81, 13);
            this.label29.TabIndex = 13;
            this.label29.Text = "U8计量单位：";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(26, 50);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(81, 13);
            this.label30.TabIndex = 19;
            this.label30.Text = "U8存货编码：";
            // 
            // txtU8PartName
            // 
            this.txtU8PartName.BackColor = System.Drawing.SystemColors.Info;
            this.txtU8PartName.Location = new System.Drawing.Point(541, 47);
            this.txtU8PartName.Name = "txtU8PartName";
            this.txtU8PartName.ReadOnly = true;
            this.txtU8PartName.Size = new System.Drawing.Size(384, 20);
            this.txtU8PartName.TabIndex = 20;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.Color.Black;
            this.label44.Location = new System.Drawing.Point(458, 50);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(81, 13);
            this.label44.TabIndex = 21;
            this.label44.Text = "U8存货名称：";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ForeColor = System.Drawing.Color.Black;
            this.label45.Location = new System.Drawing.Point(52, 137);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(55, 13);
            this.label45.TabIndex = 22;
            this.label45.Text = "现存量：";
            // 
            // txtU8PartStore
            // 
            this.txtU8PartStore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtU8PartStore.Location = new System.Drawing.Point(150, 137);
            this.txtU8PartStore.Name = "txtU8PartStore";
            this.txtU8PartStore.ReadOnly = true;
            this.txtU8PartStore.Size = new System.Drawing.Size(288, 20);
            this.txtU8PartStore.TabIndex = 23;
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox6.Controls.Add(this.chbEAMIsUse);
            this.groupBox6.Controls.Add(this.txtEAMPartCode);
            this.groupBox6.Controls.Add(this.cmbEAMUnit);
            this.groupBox6.Controls.Add(this.label46);
            this.groupBox6.Controls.Add(this.label47);
            this.groupBox6.Controls.Add(this.txtEAMPartDesc);
            this.groupBox6.Controls.Add(this.label48);
            this.groupBox6.Controls.Add(this.label49);
            this.groupBox6.Controls.Add(this.txtEAMPartStore);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox6.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox6.Location = new System.Drawing.Point(0, 248);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(982, 135);
            this.groupBox6.TabIndex = 54;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "相关的其他系统信息";
            // 
            // chbEAMIsUse
            // 
            this.chbEAMIsUse.AutoSize = true;
            this.chbEAMIsUse.ForeColor = System.Drawing.Color.Black;
            this.chbEAMIsUse.Location = new System.Drawing.Point(769, 74);
            this.chbEAMIsUse.Name = "chbEAMIsUse";
            this.chbEAMIsUse.Size = new System.Drawing.Size(74, 17);
            this.chbEAMIsUse.TabIndex = 46;
            this.chbEAMIsUse.Text = "是否在用";
            this.chbEAMIsUse.UseVisualStyleBackColor = true;
            // 
            // txtEAMPartCode
            // 
            this.txtEAMPartCode.BackColor = System.Drawing.Color.GreenYellow;
            this.txtEAMPartCode.Location = new System.Drawing.Point(150, 34);
            this.txtEAMPartCode.Name = "txtEAMPartCode";
            this.txtEAMPartCode.ReadOnly = true;
            this.txtEAMPartCode.Size = new System.Drawing.Size(287, 20);
            this.txtEAMPartCode.TabIndex = 18;
            // 
            // cmbEAMUnit
            // 
            this.cmbEAMUnit.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.cmbEAMUnit.Enabled = false;
            this.cmbEAMUnit.FormattingEnabled = true;
            this.cmbEAMUnit.Location = new System.Drawing.Point(542, 70);
            this.cmbEAMUnit.Name = "cmbEAMUnit";
            this.cmbEAMUnit.Size = new System.Drawing.Size(103, 21);
            this.cmbEAMUnit.TabIndex = 6;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.Color.Black;
            this.label46.Location = new System.Drawing.Point(464, 73);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(71, 13);
            this.label46.TabIndex = 13;
            this.label46.Text = "物资单位*：";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ForeColor = System.Drawing.Color.Black;
            this.label47.Location = new System.Drawing.Point(468, 37);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(67, 13);
            this.label47.TabIndex = 21;
            this.label47.Text = "物资描述：";
            // 
            // txtEAMPartDesc
            // 
            this.txtEAMPartDesc.BackColor = System.Drawing.SystemColors.Info;
            this.txtEAMPartDesc.Location = new System.Drawing.Point(543, 34);
            this.txtEAMPartDesc.Name = "txtEAMPartDesc";
            this.txtEAMPartDesc.ReadOnly = true;
            this.txtEAMPartDesc.Size = new System.Drawing.Size(382, 20);
            this.txtEAMPartDesc.TabIndex = 20;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ForeColor = System.Drawing.Color.Black;
            this.label48.Location = new System.Drawing.Point(40, 34);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(67, 13);
            this.label48.TabIndex = 19;
            this.label48.Text = "物资编码：";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ForeColor = System.Drawing.Color.Black;
            this.label49.Location = new System.Drawing.Point(52, 70);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(55, 13);
            this.label49.TabIndex = 22;
            this.label49.Text = "现存量：";
            // 
            // txtEAMPartStore
            // 
            this.txtEAMPartStore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtEAMPartStore.Location = new System.Drawing.Point(150, 70);
            this.txtEAMPartStore.Name = "txtEAMPartStore";
            this.txtEAMPartStore.ReadOnly = true;
            this.txtEAMPartStore.Size = new System.Drawing.Size(288, 20);
            this.txtEAMPartStore.TabIndex = 23;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage3.Controls.Add(this.pictureBox1);
            this.tabPage3.Controls.Add(this.btnDelPIC2);
            this.tabPage3.Controls.Add(this.btnDelPIC3);
            this.tabPage3.Controls.Add(this.btnDelPIC1);
            this.tabPage3.Controls.Add(this.btnViewPIC2);
            this.tabPage3.Controls.Add(this.btnAddPIC2);
            this.tabPage3.Controls.Add(this.txtPIC2);
            this.tabPage3.Controls.Add(this.label32);
            this.tabPage3.Controls.Add(this.btnViewPIC3);
            this.tabPage3.Controls.Add(this.btnViewPIC1);
            this.tabPage3.Controls.Add(this.btnAddPIC3);
            this.tabPage3.Controls.Add(this.btnAddPIC1);
            this.tabPage3.Controls.Add(this.txtPIC3);
            this.tabPage3.Controls.Add(this.txtPIC1);
            this.tabPage3.Controls.Add(this.label33);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(982, 383);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "物资照片";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::IMS.Properties.Resources.nopicListdemo;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(549, 376);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 455;
            this.pictureBox1.TabStop = false;
            // 
            // btnDelPIC2
            // 
            this.btnDelPIC2.Location = new System.Drawing.Point(864, 184);
            this.btnDelPIC2.Name = "btnDelPIC2";
            this.btnDelPIC2.Size = new System.Drawing.Size(47, 23);
            this.btnDelPIC2.TabIndex = 453;
            this.btnDelPIC2.Text = "移去";
            this.btnDelPIC2.UseVisualStyleBackColor = true;
            this.btnDelPIC2.Click += new System.EventHandler(this.btnDelPIC2_Click);
            // 
            // btnDelPIC3
            // 
            this.btnDelPIC3.Location = new System.Drawing.Point(864, 212);
            this.btnDelPIC3.Name = "btnDelPIC3";
            this.btnDelPIC3.Size = new System.Drawing.Size(47, 23);
            this.btnDelPIC3.TabIndex = 452;
            this.btnDelPIC3.Text = "移去";
            this.btnDelPIC3.UseVisualStyleBackColor = true;
            this.btnDelPIC3.Click += new System.EventHandler(this.btnDelPIC3_Click);
            // 
            // btnDelPIC1
            // 
            this.btnDelPIC1.Location = new System.Drawing.Point(864, 157);
            this.btnDelPIC1.Name = "btnDelPIC1";
            this.btnDelPIC1.Size = new System.Drawing.Size(47, 23);
            this.btnDelPIC1.TabIndex = 451;
            this.btnDelPIC1.Text = "移去";
            this.btnDelPIC1.UseVisualStyleBackColor = true;
            this.btnDelPIC1.Click += new System.EventHandler(this.btnDelPIC1_Click);
            // 
            // btnViewPIC2
            // 
            this.btnViewPIC2.Location = new System.Drawing.Point(918, 184);
            this.btnViewPIC2.Name = "btnViewPIC2";
            this.btnViewPIC2.Size = new System.Drawing.Size(47, 23);
            this.btnViewPIC2.TabIndex = 450;
            this.btnViewPIC2.Text = "查看";
            this.btnViewPIC2.UseVisualStyleBackColor = true;
            this.btnViewPIC2.Click += new System.EventHandler(this.btnViewPIC2_Click);
            // 
            // btnAddPIC2
            // 
            this.btnAddPIC2.Location = new System.Drawing.Point(809, 184);
            this.btnAddPIC2.Name = "btnAddPIC2";
            this.btnAddPIC2.Size = new System.Drawing.Size(49, 23);
            this.btnAddPIC2.TabIndex = 449;
            this.btnAddPIC2.Text = "上传";
            this.btnAddPIC2.UseVisualStyleBackColor = true;
            this.btnAddPIC2.Click += new System.EventHandler(this.btnAddPIC2_Click);
            // 
            // txtPIC2
            // 
            this.txtPIC2.Location = new System.Drawing.Point(632, 187);
            this.txtPIC2.Name = "txtPIC2";
            this.txtPIC2.Size = new System.Drawing.Size(169, 20);
            this.txtPIC2.TabIndex = 448;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(586, 193);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(40, 13);
            this.label32.TabIndex = 447;
            this.label32.Text = "照片2:";
            // 
            // btnViewPIC3
            // 
            this.btnViewPIC3.Location = new System.Drawing.Point(918, 212);
            this.btnViewPIC3.Name = "btnViewPIC3";
            this.btnViewPIC3.Size = new System.Drawing.Size(47, 23);
            this.btnViewPIC3.TabIndex = 446;
            this.btnViewPIC3.Text = "查看";
            this.btnViewPIC3.UseVisualStyleBackColor = true;
            this.btnViewPIC3.Click += new System.EventHandler(this.btnViewPIC3_Click);
            // 
            // btnViewPIC1
            // 
            this.btnViewPIC1.Location = new System.Drawing.Point(918, 157);
            this.btnViewPIC1.Name = "btnViewPIC1";
            this.btnViewPIC1.Size = new System.Drawing.Size(47, 23);
            this.btnViewPIC1.TabIndex = 445;
            this.btnViewPIC1.Text = "查看";
            this.btnViewPIC1.UseVisualStyleBackColor = true;
            this.btnViewPIC1.Click += new System.EventHandler(this.btnViewPIC1_Click);
            // 
            // btnAddPIC3
            // 
            this.btnAddPIC3.Location = new System.Drawing.Point(809, 213);
            this.btnAddPIC3.Name = "btnAddPIC3";
            this.btnAddPIC3.Size = new System.Drawing.Size(49, 23);
            this.btnAddPIC3.TabIndex = 444;
            this.btnAddPIC3.Text = "上传";
            this.btnAddPIC3.UseVisualStyleBackColor = true;
            this.btnAddPIC3.Click += new System.EventHandler(this.btnAddPIC3_Click);
            // 
            // btnAddPIC1
            // 
            this.btnAddPIC1.Location = new System.Drawing.Point(809, 157);
            this.btnAddPIC1.Name = "btnAddPIC1";
            this.btnAddPIC1.Size = new System.Drawing.Size(49, 23);
            this.btnAddPIC1.TabIndex = 443;
            this.btnAddPIC1.Text = "上传";
            this.btnAddPIC1.UseVisualStyleBackColor = true;
            this.btnAddPIC1.Click += new System.EventHandler(this.btnAddPIC1_Click);
            // 
            // txtPIC3
            // 
            this.txtPIC3.Location = new System.Drawing.Point(632, 215);
            this.txtPIC3.Name = "txtPIC3";
            this.txtPIC3.Size = new System.Drawing.Size(169, 20);
            this.txtPIC3.TabIndex = 442;
            // 
            // txtPIC1
            // 
            this.txtPIC1.Location = new System.Drawing.Point(632, 159);
            this.txtPIC1.Name = "txtPIC1";
            this.txtPIC1.Size = new System.Drawing.Size(169, 20);
            this.txtPIC1.TabIndex = 441;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(586, 165);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(40, 13);
            this.label33.TabIndex = 440;
            this.label33.Text = "照片1:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(586, 221);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 439;
            this.label2.Text = "照片3:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8);
            this.panel1.Size = new System.Drawing.Size(990, 183);
            this.panel1.TabIndex = 52;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtUnitCode);
            this.groupBox5.Controls.Add(this.cmbUnit);
            this.groupBox5.Controls.Add(this.btnCode);
            this.groupBox5.Controls.Add(this.lab_NotUsed);
            this.groupBox5.Controls.Add(this.chbIsUpdateU8);
            this.groupBox5.Controls.Add(this.lab_NotUsedDate);
            this.groupBox5.Controls.Add(this.btnUpdateEAM);
            this.groupBox5.Controls.Add(this.cmbSTCode);
            this.groupBox5.Controls.Add(this.btnUpdateU8);
            this.groupBox5.Controls.Add(this.btnSubmit);
            this.groupBox5.Controls.Add(this.label56);
            this.groupBox5.Controls.Add(this.txtUnitGroupCode);
            this.groupBox5.Controls.Add(this.txtTaxRate);
            this.groupBox5.Controls.Add(this.label57);
            this.groupBox5.Controls.Add(this.label58);
            this.groupBox5.Controls.Add(this.label59);
            this.groupBox5.Controls.Add(this.txtUpdateMan);
            this.groupBox5.Controls.Add(this.txtUpdateDate);
            this.groupBox5.Controls.Add(this.label60);
            this.groupBox5.Controls.Add(this.label61);
            this.groupBox5.Controls.Add(this.txtRecordMan);
            this.groupBox5.Controls.Add(this.txtRecordDate);
            this.groupBox5.Controls.Add(this.btnFresh);
            this.groupBox5.Controls.Add(this.chbIsYCL);
            this.groupBox5.Controls.Add(this.label62);
            this.groupBox5.Controls.Add(this.label63);
            this.groupBox5.Controls.Add(this.txtPoCode);
            this.groupBox5.Controls.Add(this.chbIsUse);
            this.groupBox5.Controls.Add(this.txtGoID);
            this.groupBox5.Controls.Add(this.label64);
            this.groupBox5.Controls.Add(this.label65);
            this.groupBox5.Controls.Add(this.txtGoName);
            this.groupBox5.Controls.Add(this.label66);
            this.groupBox5.Controls.Add(this.label67);
            this.groupBox5.Controls.Add(this.txtU8Code);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox5.ForeColor = System.Drawing.Color.Black;
            this.groupBox5.Location = new System.Drawing.Point(8, 8);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(974, 167);
            this.groupBox5.TabIndex = 52;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "物资主要信息";
            // 
            // txtUnitCode
            // 
            this.txtUnitCode.BackColor = System.Drawing.Color.LightGray;
            this.txtUnitCode.Location = new System.Drawing.Point(614, 51);
            this.txtUnitCode.Name = "txtUnitCode";
            this.txtUnitCode.ReadOnly = true;
            this.txtUnitCode.Size = new System.Drawing.Size(31, 20);
            this.txtUnitCode.TabIndex = 131;
            // 
            // cmbUnit
            // 
            this.cmbUnit.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Location = new System.Drawing.Point(540, 51);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(68, 21);
            this.cmbUnit.TabIndex = 130;
            this.cmbUnit.SelectedIndexChanged += new System.EventHandler(this.cmbUnit_SelectedIndexChanged);
            // 
            // btnCode
            // 
            this.btnCode.Location = new System.Drawing.Point(540, 135);
            this.btnCode.Name = "btnCode";
            this.btnCode.Size = new System.Drawing.Size(103, 23);
            this.btnCode.TabIndex = 129;
            this.btnCode.Text = "更新物资描述";
            this.btnCode.UseVisualStyleBackColor = true;
            this.btnCode.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // lab_NotUsed
            // 
            this.lab_NotUsed.AutoSize = true;
            this.lab_NotUsed.Location = new System.Drawing.Point(54, 138);
            this.lab_NotUsed.Name = "lab_NotUsed";
            this.lab_NotUsed.Size = new System.Drawing.Size(10, 13);
            this.lab_NotUsed.TabIndex = 127;
            this.lab_NotUsed.Text = "-";
            this.lab_NotUsed.Visible = false;
            // 
            // chbIsUpdateU8
            // 
            this.chbIsUpdateU8.AutoSize = true;
            this.chbIsUpdateU8.Enabled = false;
            this.chbIsUpdateU8.ForeColor = System.Drawing.Color.Red;
            this.chbIsUpdateU8.Location = new System.Drawing.Point(338, 139);
            this.chbIsUpdateU8.Name = "chbIsUpdateU8";
            this.chbIsUpdateU8.Size = new System.Drawing.Size(86, 17);
            this.chbIsUpdateU8.TabIndex = 109;
            this.chbIsUpdateU8.Text = "已更新用友";
            this.chbIsUpdateU8.UseVisualStyleBackColor = true;
            // 
            // lab_NotUsedDate
            // 
            this.lab_NotUsedDate.AutoSize = true;
            this.lab_NotUsedDate.Location = new System.Drawing.Point(25, 138);
            this.lab_NotUsedDate.Name = "lab_NotUsedDate";
            this.lab_NotUsedDate.Size = new System.Drawing.Size(23, 13);
            this.lab_NotUsedDate.TabIndex = 126;
            this.lab_NotUsedDate.Text = "null";
            this.lab_NotUsedDate.Visible = false;
            // 
            // btnUpdateEAM
            // 
            this.btnUpdateEAM.Enabled = false;
            this.btnUpdateEAM.Location = new System.Drawing.Point(829, 135);
            this.btnUpdateEAM.Name = "btnUpdateEAM";
            this.btnUpdateEAM.Size = new System.Drawing.Size(95, 23);
            this.btnUpdateEAM.TabIndex = 125;
            this.btnUpdateEAM.Text = "更新其他系统";
            this.btnUpdateEAM.UseVisualStyleBackColor = true;
            this.btnUpdateEAM.Click += new System.EventHandler(this.btnUpdateEAM_Click);
            // 
            // cmbSTCode
            // 
            this.cmbSTCode.BackColor = System.Drawing.Color.YellowGreen;
            this.cmbSTCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSTCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSTCode.FormattingEnabled = true;
            this.cmbSTCode.Location = new System.Drawing.Point(149, 77);
            this.cmbSTCode.Name = "cmbSTCode";
            this.cmbSTCode.Size = new System.Drawing.Size(288, 21);
            this.cmbSTCode.TabIndex = 124;
            // 
            // btnUpdateU8
            // 
            this.btnUpdateU8.Location = new System.Drawing.Point(745, 135);
            this.btnUpdateU8.Name = "btnUpdateU8";
            this.btnUpdateU8.Size = new System.Drawing.Size(78, 23);
            this.btnUpdateU8.TabIndex = 45;
            this.btnUpdateU8.Text = "更新用友";
            this.btnUpdateU8.UseVisualStyleBackColor = true;
            this.btnUpdateU8.Click += new System.EventHandler(this.btnUpdateU8_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(650, 135);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(89, 23);
            this.btnSubmit.TabIndex = 31;
            this.btnSubmit.Text = "更新本系统";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.ForeColor = System.Drawing.Color.Black;
            this.label56.Location = new System.Drawing.Point(660, 55);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(79, 13);
            this.label56.TabIndex = 123;
            this.label56.Text = "计量单位组：";
            // 
            // txtUnitGroupCode
            // 
            this.txtUnitGroupCode.BackColor = System.Drawing.Color.White;
            this.txtUnitGroupCode.Location = new System.Drawing.Point(745, 51);
            this.txtUnitGroupCode.Name = "txtUnitGroupCode";
            this.txtUnitGroupCode.ReadOnly = true;
            this.txtUnitGroupCode.Size = new System.Drawing.Size(78, 20);
            this.txtUnitGroupCode.TabIndex = 122;
            // 
            // txtTaxRate
            // 
            this.txtTaxRate.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtTaxRate.Location = new System.Drawing.Point(885, 51);
            this.txtTaxRate.Name = "txtTaxRate";
            this.txtTaxRate.Size = new System.Drawing.Size(39, 20);
            this.txtTaxRate.TabIndex = 121;
            this.txtTaxRate.Text = "17.00";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.ForeColor = System.Drawing.Color.Black;
            this.label57.Location = new System.Drawing.Point(836, 55);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(43, 13);
            this.label57.TabIndex = 120;
            this.label57.Text = "税率：";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ForeColor = System.Drawing.Color.Black;
            this.label58.Location = new System.Drawing.Point(660, 112);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(67, 13);
            this.label58.TabIndex = 119;
            this.label58.Text = "更新时间：";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ForeColor = System.Drawing.Color.Black;
            this.label59.Location = new System.Drawing.Point(479, 112);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(55, 13);
            this.label59.TabIndex = 118;
            this.label59.Text = "更新人：";
            // 
            // txtUpdateMan
            // 
            this.txtUpdateMan.BackColor = System.Drawing.Color.White;
            this.txtUpdateMan.Location = new System.Drawing.Point(540, 108);
            this.txtUpdateMan.Name = "txtUpdateMan";
            this.txtUpdateMan.ReadOnly = true;
            this.txtUpdateMan.Size = new System.Drawing.Size(104, 20);
            this.txtUpdateMan.TabIndex = 116;
            // 
            // txtUpdateDate
            // 
            this.txtUpdateDate.BackColor = System.Drawing.Color.White;
            this.txtUpdateDate.Location = new System.Drawing.Point(745, 108);
            this.txtUpdateDate.Name = "txtUpdateDate";
            this.txtUpdateDate.ReadOnly = true;
            this.txtUpdateDate.Size = new System.Drawing.Size(179, 20);
            this.txtUpdateDate.TabIndex = 117;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.ForeColor = System.Drawing.Color.Black;
            this.label60.Location = new System.Drawing.Point(660, 84);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(67, 13);
            this.label60.TabIndex = 115;
            this.label60.Text = "录入时间：";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.ForeColor = System.Drawing.Color.Black;
            this.label61.Location = new System.Drawing.Point(480, 84);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(55, 13);
            this.label61.TabIndex = 114;
            this.label61.Text = "录入人：";
            // 
            // txtRecordMan
            // 
            this.txtRecordMan.BackColor = System.Drawing.Color.White;
            this.txtRecordMan.Location = new System.Drawing.Point(541, 80);
            this.txtRecordMan.Name = "txtRecordMan";
            this.txtRecordMan.ReadOnly = true;
            this.txtRecordMan.Size = new System.Drawing.Size(103, 20);
            this.txtRecordMan.TabIndex = 112;
            // 
            // txtRecordDate
            // 
            this.txtRecordDate.BackColor = System.Drawing.Color.White;
            this.txtRecordDate.Location = new System.Drawing.Point(745, 80);
            this.txtRecordDate.Name = "txtRecordDate";
            this.txtRecordDate.ReadOnly = true;
            this.txtRecordDate.Size = new System.Drawing.Size(179, 20);
            this.txtRecordDate.TabIndex = 113;
            // 
            // btnFresh
            // 
            this.btnFresh.BackColor = System.Drawing.SystemColors.Control;
            this.btnFresh.ForeColor = System.Drawing.Color.Black;
            this.btnFresh.Location = new System.Drawing.Point(482, 135);
            this.btnFresh.Name = "btnFresh";
            this.btnFresh.Size = new System.Drawing.Size(44, 23);
            this.btnFresh.TabIndex = 111;
            this.btnFresh.Text = "刷新";
            this.btnFresh.UseVisualStyleBackColor = false;
            this.btnFresh.Click += new System.EventHandler(this.btnFresh_Click);
            // 
            // chbIsYCL
            // 
            this.chbIsYCL.AutoSize = true;
            this.chbIsYCL.Enabled = false;
            this.chbIsYCL.ForeColor = System.Drawing.Color.Black;
            this.chbIsYCL.Location = new System.Drawing.Point(149, 139);
            this.chbIsYCL.Name = "chbIsYCL";
            this.chbIsYCL.Size = new System.Drawing.Size(98, 17);
            this.chbIsYCL.TabIndex = 110;
            this.chbIsYCL.Text = "是否是原材料";
            this.chbIsYCL.UseVisualStyleBackColor = true;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.ForeColor = System.Drawing.Color.Black;
            this.label62.Location = new System.Drawing.Point(25, 80);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(67, 13);
            this.label62.TabIndex = 49;
            this.label62.Text = "仓库编码：";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.ForeColor = System.Drawing.Color.Black;
            this.label63.Location = new System.Drawing.Point(25, 108);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(67, 13);
            this.label63.TabIndex = 47;
            this.label63.Text = "货位编码：";
            // 
            // txtPoCode
            // 
            this.txtPoCode.BackColor = System.Drawing.Color.YellowGreen;
            this.txtPoCode.Location = new System.Drawing.Point(149, 108);
            this.txtPoCode.Name = "txtPoCode";
            this.txtPoCode.Size = new System.Drawing.Size(288, 20);
            this.txtPoCode.TabIndex = 48;
            // 
            // chbIsUse
            // 
            this.chbIsUse.AutoSize = true;
            this.chbIsUse.Enabled = false;
            this.chbIsUse.ForeColor = System.Drawing.Color.Black;
            this.chbIsUse.Location = new System.Drawing.Point(258, 139);
            this.chbIsUse.Name = "chbIsUse";
            this.chbIsUse.Size = new System.Drawing.Size(74, 17);
            this.chbIsUse.TabIndex = 46;
            this.chbIsUse.Text = "是否在用";
            this.chbIsUse.UseVisualStyleBackColor = true;
            // 
            // txtGoID
            // 
            this.txtGoID.BackColor = System.Drawing.Color.GreenYellow;
            this.txtGoID.Location = new System.Drawing.Point(149, 24);
            this.txtGoID.Name = "txtGoID";
            this.txtGoID.ReadOnly = true;
            this.txtGoID.Size = new System.Drawing.Size(288, 20);
            this.txtGoID.TabIndex = 18;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.ForeColor = System.Drawing.Color.Black;
            this.label64.Location = new System.Drawing.Point(467, 55);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(67, 13);
            this.label64.TabIndex = 13;
            this.label64.Text = "物资单位：";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.ForeColor = System.Drawing.Color.Black;
            this.label65.Location = new System.Drawing.Point(25, 24);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(67, 13);
            this.label65.TabIndex = 19;
            this.label65.Text = "物资编码：";
            // 
            // txtGoName
            // 
            this.txtGoName.BackColor = System.Drawing.SystemColors.Info;
            this.txtGoName.Location = new System.Drawing.Point(541, 24);
            this.txtGoName.Name = "txtGoName";
            this.txtGoName.ReadOnly = true;
            this.txtGoName.Size = new System.Drawing.Size(383, 20);
            this.txtGoName.TabIndex = 20;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.ForeColor = System.Drawing.Color.Black;
            this.label66.Location = new System.Drawing.Point(467, 27);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(67, 13);
            this.label66.TabIndex = 21;
            this.label66.Text = "物资描述：";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.ForeColor = System.Drawing.Color.Black;
            this.label67.Location = new System.Drawing.Point(25, 51);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(67, 13);
            this.label67.TabIndex = 22;
            this.label67.Text = "物资代码：";
            // 
            // txtU8Code
            // 
            this.txtU8Code.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtU8Code.Location = new System.Drawing.Point(149, 51);
            this.txtU8Code.Name = "txtU8Code";
            this.txtU8Code.Size = new System.Drawing.Size(288, 20);
            this.txtU8Code.TabIndex = 23;
            // 
            // frmMPCodeUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 614);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.Name = "frmMPCodeUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "M104";
            this.Text = "M104 物资编码信息更新";
            this.Load += new System.EventHandler(this.frmMPCodeUpdate_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsslRem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.TextBox txtNo14;
        private System.Windows.Forms.TextBox txtNo13;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtPartSpecs;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtPartDesc;
        private System.Windows.Forms.ComboBox cmbSpecs10;
        private System.Windows.Forms.ComboBox cmbSpecs09;
        private System.Windows.Forms.ComboBox cmbSpecs08;
        private System.Windows.Forms.ComboBox cmbSpecs07;
        private System.Windows.Forms.ComboBox cmbSpecs06;
        private System.Windows.Forms.ComboBox cmbSpecs05;
        private System.Windows.Forms.ComboBox cmbSpecs04;
        private System.Windows.Forms.ComboBox cmbSpecs03;
        private System.Windows.Forms.ComboBox cmbSpecs02;
        private System.Windows.Forms.ComboBox cmbSpecs01;
        private System.Windows.Forms.TextBox txtNo12;
        private System.Windows.Forms.Label lab10;
        private System.Windows.Forms.TextBox txtNo11;
        private System.Windows.Forms.Label lab09;
        private System.Windows.Forms.TextBox txtNo10;
        private System.Windows.Forms.Label lab08;
        private System.Windows.Forms.TextBox txtNo9;
        private System.Windows.Forms.Label lab07;
        private System.Windows.Forms.TextBox txtNo8;
        private System.Windows.Forms.Label lab06;
        private System.Windows.Forms.TextBox txtNo7;
        private System.Windows.Forms.Label lab05;
        private System.Windows.Forms.TextBox txtNo6;
        private System.Windows.Forms.Label lab04;
        private System.Windows.Forms.TextBox txtNo5;
        private System.Windows.Forms.Label lab03;
        private System.Windows.Forms.TextBox txtNo4;
        private System.Windows.Forms.TextBox txtNo3;
        private System.Windows.Forms.TextBox txtNo2;
        private System.Windows.Forms.TextBox txtNo1;
        private System.Windows.Forms.Label lab02;
        private System.Windows.Forms.Label lab01;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox chbEAMIsUse;
        private System.Windows.Forms.TextBox txtEAMPartCode;
        private System.Windows.Forms.ComboBox cmbEAMUnit;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txtEAMPartDesc;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox txtEAMPartStore;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtU8STCode;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtU8EDate;
        private System.Windows.Forms.TextBox txtU8UnitName;
        private System.Windows.Forms.TextBox txtU8PartAddCode;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtU8PartSpecs;
        private System.Windows.Forms.TextBox txtU8PartCode;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtU8PartName;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txtU8PartStore;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox cmbSTCode;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txtUnitGroupCode;
        private System.Windows.Forms.TextBox txtTaxRate;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox txtUpdateMan;
        private System.Windows.Forms.TextBox txtUpdateDate;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox txtRecordMan;
        private System.Windows.Forms.TextBox txtRecordDate;
        private System.Windows.Forms.Button btnFresh;
        private System.Windows.Forms.CheckBox chbIsYCL;
        private System.Windows.Forms.CheckBox chbIsUpdateU8;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox txtPoCode;
        private System.Windows.Forms.CheckBox chbIsUse;
        private System.Windows.Forms.TextBox txtGoID;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox txtGoName;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox txtU8Code;
        private System.Windows.Forms.ComboBox cmbPartName;
        private System.Windows.Forms.ComboBox cmbSubClassName;
        private System.Windows.Forms.TextBox txtNo0;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnUpdateU8;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Button btnUpdateEAM;
        private System.Windows.Forms.Label lab_NotUsedDate;
        private System.Windows.Forms.Label lab_NotUsed;
        private System.Windows.Forms.Button btnCode;
        private System.Windows.Forms.TextBox txtUnitCode;
        private System.Windows.Forms.ComboBox cmbUnit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button btnDelPIC2;
        private System.Windows.Forms.Button btnDelPIC3;
        private System.Windows.Forms.Button btnDelPIC1;
        private System.Windows.Forms.Button btnViewPIC2;
        private System.Windows.Forms.Button btnAddPIC2;
        private System.Windows.Forms.TextBox txtPIC2;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button btnViewPIC3;
        private System.Windows.Forms.Button btnViewPIC1;
        private System.Windows.Forms.Button btnAddPIC3;
        private System.Windows.Forms.Button btnAddPIC1;
        private System.Windows.Forms.TextBox txtPIC3;
        private System.Windows.Forms.TextBox txtPIC1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
