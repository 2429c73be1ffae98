namespace IMS.MM
{
    partial class frmMMCodeInsert
    {
        // components, the control fields and Dispose are declared in frmMMCodeInsert.cs; this part holds
        // only the designer's InitializeComponent, which the constructor (frmMMCodeInsert.Entry.cs) calls.

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolSave = new System.Windows.Forms.ToolStripButton();
            this.toolCancel = new System.Windows.Forms.ToolStripButton();
            this.toolAdd = new System.Windows.Forms.ToolStripButton();
            this.toolAmend = new System.Windows.Forms.ToolStripButton();
            this.toolDelete = new System.Windows.Forms.ToolStripButton();
            this.toolCheck = new System.Windows.Forms.ToolStripButton();
            this.toolCorrect = new System.Windows.Forms.ToolStripButton();
            this.toolreflush = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.labCondation = new System.Windows.Forms.ToolStripLabel();
            this.cbxCondition = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtKeyWord = new System.Windows.Forms.ToolStripTextBox();
            this.txtOK = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsslDispTree = new System.Windows.Forms.ToolStripButton();
            this.tsslHideTree = new System.Windows.Forms.ToolStripButton();
            this.toolExit = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslReqCodeCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslNotice = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslDgvInfoCounts = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.trvFile = new System.Windows.Forms.TreeView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbSubClassName = new System.Windows.Forms.ComboBox();
            this.btnFindSubClass = new System.Windows.Forms.Button();
            this.btn_AddSubClass = new System.Windows.Forms.Button();
            this.txtNo1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbPartName = new System.Windows.Forms.ComboBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.btn_NameAddNewTtem = new System.Windows.Forms.Button();
            this.txtNo2 = new System.Windows.Forms.TextBox();
            this.lab01 = new System.Windows.Forms.Label();
            this.cmbSpecs01 = new System.Windows.Forms.ComboBox();
            this.txtNo3 = new System.Windows.Forms.TextBox();
            this.lab02 = new System.Windows.Forms.Label();
            this.cmbSpecs02 = new System.Windows.Forms.ComboBox();
            this.txtNo4 = new System.Windows.Forms.TextBox();
            this.lab03 = new System.Windows.Forms.Label();
            this.cmbSpecs03 = new System.Windows.Forms.ComboBox();
            this.txtNo5 = new System.Windows.Forms.TextBox();
            this.lab04 = new System.Windows.Forms.Label();
            this.cmbSpecs04 = new System.Windows.Forms.ComboBox();
            this.txtNo6 = new System.Windows.Forms.TextBox();
            this.lab05 = new System.Windows.Forms.Label();
            this.cmbSpecs05 = new System.Windows.Forms.ComboBox();
            this.txtNo7 = new System.Windows.Forms.TextBox();
            this.lab06 = new System.Windows.Forms.Label();
            this.cmbSpecs06 = new System.Windows.Forms.ComboBox();
            this.txtNo8 = new System.Windows.Forms.TextBox();
            this.lab07 = new System.Windows.Forms.Label();
            this.cmbSpecs07 = new System.Windows.Forms.ComboBox();
            this.txtNo9 = new System.Windows.Forms.TextBox();
            this.lab08 = new System.Windows.Forms.Label();
            this.cmbSpecs08 = new System.Windows.Forms.ComboBox();
            this.txtNo10 = new System.Windows.Forms.TextBox();
            this.lab09 = new System.Windows.Forms.Label();
            this.cmbSpecs09 = new System.Windows.Forms.ComboBox();
            this.txtNo11 = new System.Windows.Forms.TextBox();
            this.lab10 = new System.Windows.Forms.Label();
            this.cmbSpecs10 = new System.Windows.Forms.ComboBox();
            this.txtNo12 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSpecsChar = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtNo0 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtGoID = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPartDesc = new System.Windows.Forms.TextBox();
            this.txtNo14 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtPartSpecs = new System.Windows.Forms.TextBox();
            this.txtNo13 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtU8Code = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.txtUnitCode = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtUnitGroupCode = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbSTCode = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtTaxRate = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtPoCode = new System.Windows.Forms.TextBox();
            this.chbIsUse = new System.Windows.Forms.CheckBox();
            this.chbIsYCL = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnNewCode = new System.Windows.Forms.Button();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnCodeReq = new System.Windows.Forms.Button();
            this.btnNotice = new System.Windows.Forms.Button();
            this.btnInsertU8 = new System.Windows.Forms.Button();
            this.btnInsertEAM = new System.Windows.Forms.Button();
            this.groupboxPIC = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtPIC1 = new System.Windows.Forms.TextBox();
            this.btnAddPIC1 = new System.Windows.Forms.Button();
            this.btnDelPIC1 = new System.Windows.Forms.Button();
            this.btnViewPIC1 = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.txtPIC2 = new System.Windows.Forms.TextBox();
            this.btnAddPIC2 = new System.Windows.Forms.Button();
            this.btnDelPIC2 = new System.Windows.Forms.Button();
            this.btnViewPIC2 = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.txtPIC3 = new System.Windows.Forms.TextBox();
            this.btnAddPIC3 = new System.Windows.Forms.Button();
            this.btnDelPIC3 = new System.Windows.Forms.Button();
            this.btnViewPIC3 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvInfo = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.txtReqID = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRecordMan = new System.Windows.Forms.TextBox();
            this.btnCancelReq = new System.Windows.Forms.Button();
            this.dgvReqInfo = new System.Windows.Forms.DataGridView();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupboxPIC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReqInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSave,
            this.toolCancel,
            this.toolAdd,
            this.toolAmend,
            this.toolDelete,
            this.toolCheck,
            this.toolCorrect,
            this.toolreflush,
            this.toolStripSeparator1,
            this.labCondation,
            this.cbxCondition,
            this.toolStripLabel1,
            this.txtKeyWord,
            this.txtOK,
            this.toolStripSeparator2,
            this.tsslDispTree,
            this.tsslHideTree,
            this.toolExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(1200, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Tag = "\"\"";
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolSave
            // 
            // toolSave ... toolCorrect carry the group's rights: Operation.SetControlsInitStatus finds them by Name and
            // enables them; their EnabledChanged handlers enable the buttons of the entry area. Their clicks do nothing
            // on this screen, so they are not shown.
            this.toolSave.Enabled = false;
            this.toolSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSave.Name = "toolSave";
            this.toolSave.Size = new System.Drawing.Size(35, 22);
            this.toolSave.Tag = "1";
            this.toolSave.Text = "保存";
            this.toolSave.Visible = false;
            // 
            // toolCancel
            // 
            this.toolCancel.Enabled = false;
            this.toolCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCancel.Name = "toolCancel";
            this.toolCancel.Size = new System.Drawing.Size(35, 22);
            this.toolCancel.Tag = "2";
            this.toolCancel.Text = "取消";
            this.toolCancel.Visible = false;
            this.toolCancel.Click += new System.EventHandler(this.toolCancel_Click);
            // 
            // toolAdd
            // 
            this.toolAdd.Enabled = false;
            this.toolAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAdd.Name = "toolAdd";
            this.toolAdd.Size = new System.Drawing.Size(35, 22);
            this.toolAdd.Tag = "3";
            this.toolAdd.Text = "添加";
            this.toolAdd.Visible = false;
            this.toolAdd.EnabledChanged += new System.EventHandler(this.toolAdd_EnabledChanged);
            this.toolAdd.Click += new System.EventHandler(this.toolAdd_Click);
            // 
            // toolAmend
            // 
            this.toolAmend.Enabled = false;
            this.toolAmend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAmend.Name = "toolAmend";
            this.toolAmend.Size = new System.Drawing.Size(35, 22);
            this.toolAmend.Tag = "4";
            this.toolAmend.Text = "修改";
            this.toolAmend.Visible = false;
            this.toolAmend.EnabledChanged += new System.EventHandler(this.toolAmend_EnabledChanged);
            this.toolAmend.Click += new System.EventHandler(this.toolAmend_Click);
            // 
            // toolDelete
            // 
            this.toolDelete.Enabled = false;
            this.toolDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolDelete.Name = "toolDelete";
            this.toolDelete.Size = new System.Drawing.Size(35, 22);
            this.toolDelete.Tag = "5";
            this.toolDelete.Text = "删除";
            this.toolDelete.Visible = false;
            this.toolDelete.EnabledChanged += new System.EventHandler(this.toolDelete_EnabledChanged);
            this.toolDelete.Click += new System.EventHandler(this.toolDelete_Click);
            // 
            // toolCheck
            // 
            this.toolCheck.Enabled = false;
            this.toolCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCheck.Name = "toolCheck";
            this.toolCheck.Size = new System.Drawing.Size(35, 22);
            this.toolCheck.Text = "审核";
            this.toolCheck.Visible = false;
            this.toolCheck.EnabledChanged += new System.EventHandler(this.toolCheck_EnabledChanged);
            this.toolCheck.Click += new System.EventHandler(this.toolCheck_Click);
            // 
            // toolCorrect
            // 
            this.toolCorrect.Enabled = false;
            this.toolCorrect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCorrect.Name = "toolCorrect";
            this.toolCorrect.Size = new System.Drawing.Size(35, 22);
            this.toolCorrect.Text = "更正";
            this.toolCorrect.Visible = false;
            this.toolCorrect.EnabledChanged += new System.EventHandler(this.toolCorrect_EnabledChanged);
            this.toolCorrect.Click += new System.EventHandler(this.toolCorrect_Click);
            // 
            // toolreflush
            // 
            this.toolreflush.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolreflush.Name = "toolreflush";
            this.toolreflush.Size = new System.Drawing.Size(35, 22);
            this.toolreflush.Text = "刷新";
            this.toolreflush.Click += new System.EventHandler(this.toolreflush_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // labCondation
            // 
            this.labCondation.ForeColor = System.Drawing.Color.Red;
            this.labCondation.Name = "labCondation";
            this.labCondation.Size = new System.Drawing.Size(58, 22);
            this.labCondation.Text = "查询条件:";
            // 
            // cbxCondition
            // 
            this.cbxCondition.DropDownWidth = 150;
            this.cbxCondition.Name = "cbxCondition";
            this.cbxCondition.Size = new System.Drawing.Size(130, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(46, 22);
            this.toolStripLabel1.Text = "关键字:";
            // 
            // txtKeyWord
            // 
            this.txtKeyWord.Name = "txtKeyWord";
            this.txtKeyWord.Size = new System.Drawing.Size(150, 25);
            // Mono lays a ToolStripTextBox out at the width of its text (0 when empty); this keeps it usable.
            this.txtKeyWord.TextBox.MinimumSize = new System.Drawing.Size(150, 0);
            this.txtKeyWord.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtKeyWord_KeyUp);
            // 
            // txtOK
            // 
            this.txtOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtOK.Name = "txtOK";
            this.txtOK.Size = new System.Drawing.Size(35, 22);
            this.txtOK.Tag = "6";
            this.txtOK.Text = "查找";
            this.txtOK.Click += new System.EventHandler(this.txtOK_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsslDispTree
            // 
            this.tsslDispTree.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsslDispTree.Name = "tsslDispTree";
            this.tsslDispTree.Size = new System.Drawing.Size(59, 22);
            this.tsslDispTree.Text = "显示分类";
            this.tsslDispTree.ToolTipText = "显示物资分类树";
            this.tsslDispTree.Click += new System.EventHandler(this.tsslDispTree_Click);
            // 
            // tsslHideTree
            // 
            this.tsslHideTree.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsslHideTree.Name = "tsslHideTree";
            this.tsslHideTree.Size = new System.Drawing.Size(59, 22);
            this.tsslHideTree.Text = "隐藏分类";
            this.tsslHideTree.ToolTipText = "隐藏物资分类树";
            this.tsslHideTree.Click += new System.EventHandler(this.tsslHideTree_Click);
            // 
            // toolExit
            // 
            this.toolExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolExit.Name = "toolExit";
            this.toolExit.Size = new System.Drawing.Size(35, 22);
            this.toolExit.Tag = "7";
            this.toolExit.Text = "退出";
            this.toolExit.Click += new System.EventHandler(this.toolExit_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tsslStatus,
            this.toolStripStatusLabel2,
            this.tsslReqCodeCount,
            this.toolStripStatusLabel4,
            this.tsslNotice,
            this.tsslDgvInfoCounts});
            this.statusStrip1.Location = new System.Drawing.Point(0, 758);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1200, 22);
            this.statusStrip1.TabIndex = 2;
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
            // tsslReqCodeCount
            // 
            this.tsslReqCodeCount.Name = "tsslReqCodeCount";
            this.tsslReqCodeCount.Size = new System.Drawing.Size(67, 17);
            this.tsslReqCodeCount.Text = "编码申请:0";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel4.Text = "|";
            // 
            // tsslNotice
            // 
            this.tsslNotice.ForeColor = System.Drawing.Color.Red;
            this.tsslNotice.Name = "tsslNotice";
            this.tsslNotice.Size = new System.Drawing.Size(0, 17);
            // 
            // tsslDgvInfoCounts
            // 
            this.tsslDgvInfoCounts.Name = "tsslDgvInfoCounts";
            this.tsslDgvInfoCounts.Size = new System.Drawing.Size(0, 17);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.trvFile);
            this.splitContainer1.Panel1Collapsed = true;
            this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel2.Controls.Add(this.groupboxPIC);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(1200, 733);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 1;
            // 
            // trvFile
            // 
            this.trvFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvFile.HideSelection = false;
            this.trvFile.Location = new System.Drawing.Point(0, 0);
            this.trvFile.Name = "trvFile";
            this.trvFile.Size = new System.Drawing.Size(200, 733);
            this.trvFile.TabIndex = 0;
            this.trvFile.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvFile_AfterSelect);
            this.trvFile.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvFile_NodeMouseClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbSubClassName);
            this.groupBox1.Controls.Add(this.btnFindSubClass);
            this.groupBox1.Controls.Add(this.btn_AddSubClass);
            this.groupBox1.Controls.Add(this.txtNo1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmbPartName);
            this.groupBox1.Controls.Add(this.btnFind);
            this.groupBox1.Controls.Add(this.btn_NameAddNewTtem);
            this.groupBox1.Controls.Add(this.txtNo2);
            this.groupBox1.Controls.Add(this.lab01);
            this.groupBox1.Controls.Add(this.cmbSpecs01);
            this.groupBox1.Controls.Add(this.txtNo3);
            this.groupBox1.Controls.Add(this.lab02);
            this.groupBox1.Controls.Add(this.cmbSpecs02);
            this.groupBox1.Controls.Add(this.txtNo4);
            this.groupBox1.Controls.Add(this.lab03);
            this.groupBox1.Controls.Add(this.cmbSpecs03);
            this.groupBox1.Controls.Add(this.txtNo5);
            this.groupBox1.Controls.Add(this.lab04);
            this.groupBox1.Controls.Add(this.cmbSpecs04);
            this.groupBox1.Controls.Add(this.txtNo6);
            this.groupBox1.Controls.Add(this.lab05);
            this.groupBox1.Controls.Add(this.cmbSpecs05);
            this.groupBox1.Controls.Add(this.txtNo7);
            this.groupBox1.Controls.Add(this.lab06);
            this.groupBox1.Controls.Add(this.cmbSpecs06);
            this.groupBox1.Controls.Add(this.txtNo8);
            this.groupBox1.Controls.Add(this.lab07);
            this.groupBox1.Controls.Add(this.cmbSpecs07);
            this.groupBox1.Controls.Add(this.txtNo9);
            this.groupBox1.Controls.Add(this.lab08);
            this.groupBox1.Controls.Add(this.cmbSpecs08);
            this.groupBox1.Controls.Add(this.txtNo10);
            this.groupBox1.Controls.Add(this.lab09);
            this.groupBox1.Controls.Add(this.cmbSpecs09);
            this.groupBox1.Controls.Add(this.txtNo11);
            this.groupBox1.Controls.Add(this.lab10);
            this.groupBox1.Controls.Add(this.cmbSpecs10);
            this.groupBox1.Controls.Add(this.txtNo12);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtSpecsChar);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtNo0);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtGoID);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtPartDesc);
            this.groupBox1.Controls.Add(this.txtNo14);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtPartSpecs);
            this.groupBox1.Controls.Add(this.txtNo13);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtU8Code);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cmbUnit);
            this.groupBox1.Controls.Add(this.txtUnitCode);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txtUnitGroupCode);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cmbSTCode);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txtTaxRate);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txtPoCode);
            this.groupBox1.Controls.Add(this.chbIsUse);
            this.groupBox1.Controls.Add(this.chbIsYCL);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1200, 372);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "物资编码录入";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(8, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "物资子类*：";
            // 
            // cmbSubClassName
            // 
            this.cmbSubClassName.FormattingEnabled = true;
            this.cmbSubClassName.Location = new System.Drawing.Point(88, 20);
            this.cmbSubClassName.Name = "cmbSubClassName";
            this.cmbSubClassName.Size = new System.Drawing.Size(216, 21);
            this.cmbSubClassName.TabIndex = 1;
            this.cmbSubClassName.SelectedIndexChanged += new System.EventHandler(this.cmbSubClassName_SelectedIndexChanged);
            // 
            // btnFindSubClass
            // 
            this.btnFindSubClass.Location = new System.Drawing.Point(307, 19);
            this.btnFindSubClass.Name = "btnFindSubClass";
            this.btnFindSubClass.Size = new System.Drawing.Size(42, 23);
            this.btnFindSubClass.TabIndex = 2;
            this.btnFindSubClass.Text = "查找";
            this.btnFindSubClass.UseVisualStyleBackColor = true;
            this.btnFindSubClass.Click += new System.EventHandler(this.btnFindSubClass_Click);
            // 
            // btn_AddSubClass
            // 
            this.btn_AddSubClass.Enabled = false;
            this.btn_AddSubClass.Location = new System.Drawing.Point(351, 19);
            this.btn_AddSubClass.Name = "btn_AddSubClass";
            this.btn_AddSubClass.Size = new System.Drawing.Size(42, 23);
            this.btn_AddSubClass.TabIndex = 3;
            this.btn_AddSubClass.Text = "维护";
            this.btn_AddSubClass.UseVisualStyleBackColor = true;
            this.btn_AddSubClass.Click += new System.EventHandler(this.btn_AddSubClass_Click);
            // 
            // txtNo1
            // 
            this.txtNo1.Location = new System.Drawing.Point(398, 20);
            this.txtNo1.Name = "txtNo1";
            this.txtNo1.Size = new System.Drawing.Size(50, 20);
            this.txtNo1.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(8, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "物资名称*：";
            // 
            // cmbPartName
            // 
            this.cmbPartName.FormattingEnabled = true;
            this.cmbPartName.Location = new System.Drawing.Point(88, 47);
            this.cmbPartName.Name = "cmbPartName";
            this.cmbPartName.Size = new System.Drawing.Size(216, 21);
            this.cmbPartName.TabIndex = 6;
            this.cmbPartName.SelectedIndexChanged += new System.EventHandler(this.cmbPartName_SelectedIndexChanged);
            this.cmbPartName.Enter += new System.EventHandler(this.cmbPartName_Enter);
            this.cmbPartName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbPartName_KeyUp);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(307, 46);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(42, 23);
            this.btnFind.TabIndex = 7;
            this.btnFind.Text = "查找";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btn_NameAddNewTtem
            // 
            this.btn_NameAddNewTtem.Enabled = false;
            this.btn_NameAddNewTtem.Location = new System.Drawing.Point(351, 46);
            this.btn_NameAddNewTtem.Name = "btn_NameAddNewTtem";
            this.btn_NameAddNewTtem.Size = new System.Drawing.Size(42, 23);
            this.btn_NameAddNewTtem.TabIndex = 8;
            this.btn_NameAddNewTtem.Text = "维护";
            this.btn_NameAddNewTtem.UseVisualStyleBackColor = true;
            this.btn_NameAddNewTtem.Click += new System.EventHandler(this.btn_NameAddNewTtem_Click);
            // 
            // txtNo2
            // 
            this.txtNo2.Location = new System.Drawing.Point(398, 47);
            this.txtNo2.Name = "txtNo2";
            this.txtNo2.Size = new System.Drawing.Size(50, 20);
            this.txtNo2.TabIndex = 9;
            // 
            // lab01
            // 
            this.lab01.AutoSize = true;
            this.lab01.ForeColor = System.Drawing.Color.DimGray;
            this.lab01.Location = new System.Drawing.Point(8, 78);
            this.lab01.Name = "lab01";
            this.lab01.Size = new System.Drawing.Size(43, 13);
            this.lab01.TabIndex = 10;
            this.lab01.Text = "规格01";
            // 
            // cmbSpecs01
            // 
            this.cmbSpecs01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSpecs01.FormattingEnabled = true;
            this.cmbSpecs01.Location = new System.Drawing.Point(88, 74);
            this.cmbSpecs01.Name = "cmbSpecs01";
            this.cmbSpecs01.Size = new System.Drawing.Size(305, 21);
            this.cmbSpecs01.TabIndex = 11;
            this.cmbSpecs01.SelectedIndexChanged += new System.EventHandler(this.cmbSpecs01_SelectedIndexChanged);
            this.cmbSpecs01.Leave += new System.EventHandler(this.cmbSpecs01_Leave);
            // 
            // txtNo3
            // 
            this.txtNo3.Location = new System.Drawing.Point(398, 74);
            this.txtNo3.Name = "txtNo3";
            this.txtNo3.Size = new System.Drawing.Size(50, 20);
            this.txtNo3.TabIndex = 12;
            this.txtNo3.DoubleClick += new System.EventHandler(this.txtNo3_DoubleClick);
            // 
            // lab02
            // 
            this.lab02.AutoSize = true;
            this.lab02.ForeColor = System.Drawing.Color.DimGray;
            this.lab02.Location = new System.Drawing.Point(8, 104);
            this.lab02.Name = "lab02";
            this.lab02.Size = new System.Drawing.Size(43, 13);
            this.lab02.TabIndex = 13;
            this.lab02.Text = "规格02";
            // 
            // cmbSpecs02
            // 
            this.cmbSpecs02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSpecs02.FormattingEnabled = true;
            this.cmbSpecs02.Location = new System.Drawing.Point(88, 100);
            this.cmbSpecs02.Name = "cmbSpecs02";
            this.cmbSpecs02.Size = new System.Drawing.Size(305, 21);
            this.cmbSpecs02.TabIndex = 14;
            this.cmbSpecs02.SelectedIndexChanged += new System.EventHandler(this.cmbSpecs02_SelectedIndexChanged);
            this.cmbSpecs02.Leave += new System.EventHandler(this.cmbSpecs02_Leave);
            // 
            // txtNo4
            // 
            this.txtNo4.Location = new System.Drawing.Point(398, 100);
            this.txtNo4.Name = "txtNo4";
            this.txtNo4.Size = new System.Drawing.Size(50, 20);
            this.txtNo4.TabIndex = 15;
            this.txtNo4.DoubleClick += new System.EventHandler(this.txtNo4_DoubleClick);
            // 
            // lab03
            // 
            this.lab03.AutoSize = true;
            this.lab03.ForeColor = System.Drawing.Color.DimGray;
            this.lab03.Location = new System.Drawing.Point(8, 130);
            this.lab03.Name = "lab03";
            this.lab03.Size = new System.Drawing.Size(43, 13);
            this.lab03.TabIndex = 16;
            this.lab03.Text = "规格03";
            // 
            // cmbSpecs03
            // 
            this.cmbSpecs03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSpecs03.FormattingEnabled = true;
            this.cmbSpecs03.Location = new System.Drawing.Point(88, 126);
            this.cmbSpecs03.Name = "cmbSpecs03";
            this.cmbSpecs03.Size = new System.Drawing.Size(305, 21);
            this.cmbSpecs03.TabIndex = 17;
            this.cmbSpecs03.SelectedIndexChanged += new System.EventHandler(this.cmbSpecs03_SelectedIndexChanged);
            this.cmbSpecs03.Leave += new System.EventHandler(this.cmbSpecs03_Leave);
            // 
            // txtNo5
            // 
            this.txtNo5.Location = new System.Drawing.Point(398, 126);
            this.txtNo5.Name = "txtNo5";
            this.txtNo5.Size = new System.Drawing.Size(50, 20);
            this.txtNo5.TabIndex = 18;
            this.txtNo5.DoubleClick += new System.EventHandler(this.txtNo5_DoubleClick);
            // 
            // lab04
            // 
            this.lab04.AutoSize = true;
            this.lab04.ForeColor = System.Drawing.Color.DimGray;
            this.lab04.Location = new System.Drawing.Point(8, 156);
            this.lab04.Name = "lab04";
            this.lab04.Size = new System.Drawing.Size(43, 13);
            this.lab04.TabIndex = 19;
            this.lab04.Text = "规格04";
            // 
            // cmbSpecs04
            // 
            this.cmbSpecs04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSpecs04.FormattingEnabled = true;
            this.cmbSpecs04.Location = new System.Drawing.Point(88, 152);
            this.cmbSpecs04.Name = "cmbSpecs04";
            this.cmbSpecs04.Size = new System.Drawing.Size(305, 21);
            this.cmbSpecs04.TabIndex = 20;
            this.cmbSpecs04.SelectedIndexChanged += new System.EventHandler(this.cmbSpecs04_SelectedIndexChanged);
            this.cmbSpecs04.Leave += new System.EventHandler(this.cmbSpecs04_Leave);
            // 
            // txtNo6
            // 
            this.txtNo6.Location = new System.Drawing.Point(398, 152);
            this.txtNo6.Name = "txtNo6";
            this.txtNo6.Size = new System.Drawing.Size(50, 20);
            this.txtNo6.TabIndex = 21;
            this.txtNo6.DoubleClick += new System.EventHandler(this.txtNo6_DoubleClick);
            // 
            // lab05
            // 
            this.lab05.AutoSize = true;
            this.lab05.ForeColor = System.Drawing.Color.DimGray;
            this.lab05.Location = new System.Drawing.Point(8, 182);
            this.lab05.Name = "lab05";
            this.lab05.Size = new System.Drawing.Size(43, 13);
            this.lab05.TabIndex = 22;
            this.lab05.Text = "规格05";
            // 
            // cmbSpecs05
            // 
            this.cmbSpecs05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSpecs05.FormattingEnabled = true;
            this.cmbSpecs05.Location = new System.Drawing.Point(88, 178);
            this.cmbSpecs05.Name = "cmbSpecs05";
            this.cmbSpecs05.Size = new System.Drawing.Size(305, 21);
            this.cmbSpecs05.TabIndex = 23;
            this.cmbSpecs05.SelectedIndexChanged += new System.EventHandler(this.cmbSpecs05_SelectedIndexChanged);
            this.cmbSpecs05.Leave += new System.EventHandler(this.cmbSpecs05_Leave);
            // 
            // txtNo7
            // 
            this.txtNo7.Location = new System.Drawing.Point(398, 178);
            this.txtNo7.Name = "txtNo7";
            this.txtNo7.Size = new System.Drawing.Size(50, 20);
            this.txtNo7.TabIndex = 24;
            this.txtNo7.DoubleClick += new System.EventHandler(this.txtNo7_DoubleClick);
            // 
            // lab06
            // 
            this.lab06.AutoSize = true;
            this.lab06.ForeColor = System.Drawing.Color.DimGray;
            this.lab06.Location = new System.Drawing.Point(8, 208);
            this.lab06.Name = "lab06";
            this.lab06.Size = new System.Drawing.Size(43, 13);
            this.lab06.TabIndex = 25;
            this.lab06.Text = "规格06";
            // 
            // cmbSpecs06
            // 
            this.cmbSpecs06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSpecs06.FormattingEnabled = true;
            this.cmbSpecs06.Location = new System.Drawing.Point(88, 204);
            this.cmbSpecs06.Name = "cmbSpecs06";
            this.cmbSpecs06.Size = new System.Drawing.Size(305, 21);
            this.cmbSpecs06.TabIndex = 26;
            this.cmbSpecs06.SelectedIndexChanged += new System.EventHandler(this.cmbSpecs06_SelectedIndexChanged);
            this.cmbSpecs06.Leave += new System.EventHandler(this.cmbSpecs06_Leave);
            // 
            // txtNo8
            // 
            this.txtNo8.Location = new System.Drawing.Point(398, 204);
            this.txtNo8.Name = "txtNo8";
            this.txtNo8.Size = new System.Drawing.Size(50, 20);
            this.txtNo8.TabIndex = 27;
            this.txtNo8.DoubleClick += new System.EventHandler(this.txtNo8_DoubleClick);
            // 
            // lab07
            // 
            this.lab07.AutoSize = true;
            this.lab07.ForeColor = System.Drawing.Color.DimGray;
            this.lab07.Location = new System.Drawing.Point(8, 234);
            this.lab07.Name = "lab07";
            this.lab07.Size = new System.Drawing.Size(43, 13);
            this.lab07.TabIndex = 28;
            this.lab07.Text = "规格07";
            // 
            // cmbSpecs07
            // 
            this.cmbSpecs07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSpecs07.FormattingEnabled = true;
            this.cmbSpecs07.Location = new System.Drawing.Point(88, 230);
            this.cmbSpecs07.Name = "cmbSpecs07";
            this.cmbSpecs07.Size = new System.Drawing.Size(305, 21);
            this.cmbSpecs07.TabIndex = 29;
            this.cmbSpecs07.SelectedIndexChanged += new System.EventHandler(this.cmbSpecs07_SelectedIndexChanged);
            this.cmbSpecs07.Leave += new System.EventHandler(this.cmbSpecs07_Leave);
            // 
            // txtNo9
            // 
            this.txtNo9.Location = new System.Drawing.Point(398, 230);
            this.txtNo9.Name = "txtNo9";
            this.txtNo9.Size = new System.Drawing.Size(50, 20);
            this.txtNo9.TabIndex = 30;
            this.txtNo9.DoubleClick += new System.EventHandler(this.txtNo9_DoubleClick);
            // 
            // lab08
            // 
            this.lab08.AutoSize = true;
            this.lab08.ForeColor = System.Drawing.Color.DimGray;
            this.lab08.Location = new System.Drawing.Point(8, 260);
            this.lab08.Name = "lab08";
            this.lab08.Size = new System.Drawing.Size(43, 13);
            this.lab08.TabIndex = 31;
            this.lab08.Text = "规格08";
            // 
            // cmbSpecs08
            // 
            this.cmbSpecs08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSpecs08.FormattingEnabled = true;
            this.cmbSpecs08.Location = new System.Drawing.Point(88, 256);
            this.cmbSpecs08.Name = "cmbSpecs08";
            this.cmbSpecs08.Size = new System.Drawing.Size(305, 21);
            this.cmbSpecs08.TabIndex = 32;
            this.cmbSpecs08.SelectedIndexChanged += new System.EventHandler(this.cmbSpecs08_SelectedIndexChanged);
            this.cmbSpecs08.Leave += new System.EventHandler(this.cmbSpecs08_Leave);
            // 
            // txtNo10
            // 
            this.txtNo10.Location = new System.Drawing.Point(398, 256);
            this.txtNo10.Name = "txtNo10";
            this.txtNo10.Size = new System.Drawing.Size(50, 20);
            this.txtNo10.TabIndex = 33;
            this.txtNo10.DoubleClick += new System.EventHandler(this.txtNo10_DoubleClick);
            // 
            // lab09
            // 
            this.lab09.AutoSize = true;
            this.lab09.ForeColor = System.Drawing.Color.DimGray;
            this.lab09.Location = new System.Drawing.Point(8, 286);
            this.lab09.Name = "lab09";
            this.lab09.Size = new System.Drawing.Size(43, 13);
            this.lab09.TabIndex = 34;
            this.lab09.Text = "规格09";
            // 
            // cmbSpecs09
            // 
            this.cmbSpecs09.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSpecs09.FormattingEnabled = true;
            this.cmbSpecs09.Location = new System.Drawing.Point(88, 282);
            this.cmbSpecs09.Name = "cmbSpecs09";
            this.cmbSpecs09.Size = new System.Drawing.Size(305, 21);
            this.cmbSpecs09.TabIndex = 35;
            this.cmbSpecs09.SelectedIndexChanged += new System.EventHandler(this.cmbSpecs09_SelectedIndexChanged);
            this.cmbSpecs09.Leave += new System.EventHandler(this.cmbSpecs09_Leave);
            // 
            // txtNo11
            // 
            this.txtNo11.Location = new System.Drawing.Point(398, 282);
            this.txtNo11.Name = "txtNo11";
            this.txtNo11.Size = new System.Drawing.Size(50, 20);
            this.txtNo11.TabIndex = 36;
            this.txtNo11.DoubleClick += new System.EventHandler(this.txtNo11_DoubleClick);
            // 
            // lab10
            // 
            this.lab10.AutoSize = true;
            this.lab10.ForeColor = System.Drawing.Color.DimGray;
            this.lab10.Location = new System.Drawing.Point(8, 312);
            this.lab10.Name = "lab10";
            this.lab10.Size = new System.Drawing.Size(43, 13);
            this.lab10.TabIndex = 37;
            this.lab10.Text = "规格10";
            // 
            // cmbSpecs10
            // 
            this.cmbSpecs10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSpecs10.FormattingEnabled = true;
            this.cmbSpecs10.Location = new System.Drawing.Point(88, 308);
            this.cmbSpecs10.Name = "cmbSpecs10";
            this.cmbSpecs10.Size = new System.Drawing.Size(305, 21);
            this.cmbSpecs10.TabIndex = 38;
            this.cmbSpecs10.SelectedIndexChanged += new System.EventHandler(this.cmbSpecs10_SelectedIndexChanged);
            this.cmbSpecs10.Leave += new System.EventHandler(this.cmbSpecs10_Leave);
            // 
            // txtNo12
            // 
            this.txtNo12.Location = new System.Drawing.Point(398, 308);
            this.txtNo12.Name = "txtNo12";
            this.txtNo12.Size = new System.Drawing.Size(50, 20);
            this.txtNo12.TabIndex = 39;
            this.txtNo12.DoubleClick += new System.EventHandler(this.txtNo12_DoubleClick);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 341);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 13);
            this.label9.TabIndex = 40;
            this.label9.Text = "特殊符号：";
            // 
            // txtSpecsChar
            // 
            this.txtSpecsChar.Location = new System.Drawing.Point(88, 337);
            this.txtSpecsChar.Name = "txtSpecsChar";
            this.txtSpecsChar.ReadOnly = true;
            this.txtSpecsChar.Size = new System.Drawing.Size(360, 20);
            this.txtSpecsChar.TabIndex = 41;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(462, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 13);
            this.label10.TabIndex = 42;
            this.label10.Text = "编码前缀：";
            // 
            // txtNo0
            // 
            this.txtNo0.Location = new System.Drawing.Point(536, 20);
            this.txtNo0.Name = "txtNo0";
            this.txtNo0.Size = new System.Drawing.Size(60, 20);
            this.txtNo0.TabIndex = 43;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(462, 51);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 13);
            this.label11.TabIndex = 44;
            this.label11.Text = "物资编码：";
            // 
            // txtGoID
            // 
            this.txtGoID.BackColor = System.Drawing.SystemColors.Info;
            this.txtGoID.Location = new System.Drawing.Point(536, 47);
            this.txtGoID.Name = "txtGoID";
            this.txtGoID.ReadOnly = true;
            this.txtGoID.Size = new System.Drawing.Size(230, 20);
            this.txtGoID.TabIndex = 45;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(462, 78);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 13);
            this.label12.TabIndex = 46;
            this.label12.Text = "物资描述：";
            // 
            // txtPartDesc
            // 
            this.txtPartDesc.BackColor = System.Drawing.Color.LightGray;
            this.txtPartDesc.Location = new System.Drawing.Point(536, 74);
            this.txtPartDesc.Multiline = true;
            this.txtPartDesc.Name = "txtPartDesc";
            this.txtPartDesc.ReadOnly = true;
            this.txtPartDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPartDesc.Size = new System.Drawing.Size(230, 44);
            this.txtPartDesc.TabIndex = 47;
            // 
            // txtNo14
            // 
            this.txtNo14.Location = new System.Drawing.Point(772, 74);
            this.txtNo14.Name = "txtNo14";
            this.txtNo14.Size = new System.Drawing.Size(40, 20);
            this.txtNo14.TabIndex = 48;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(462, 128);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(67, 13);
            this.label15.TabIndex = 49;
            this.label15.Text = "规格型号：";
            // 
            // txtPartSpecs
            // 
            this.txtPartSpecs.BackColor = System.Drawing.Color.LightGray;
            this.txtPartSpecs.Location = new System.Drawing.Point(536, 124);
            this.txtPartSpecs.Multiline = true;
            this.txtPartSpecs.Name = "txtPartSpecs";
            this.txtPartSpecs.ReadOnly = true;
            this.txtPartSpecs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPartSpecs.Size = new System.Drawing.Size(230, 44);
            this.txtPartSpecs.TabIndex = 50;
            // 
            // txtNo13
            // 
            this.txtNo13.Location = new System.Drawing.Point(772, 124);
            this.txtNo13.Name = "txtNo13";
            this.txtNo13.Size = new System.Drawing.Size(40, 20);
            this.txtNo13.TabIndex = 51;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(462, 178);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(43, 13);
            this.label14.TabIndex = 52;
            this.label14.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(536, 174);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemark.Size = new System.Drawing.Size(276, 40);
            this.txtRemark.TabIndex = 53;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(462, 224);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 13);
            this.label13.TabIndex = 54;
            this.label13.Text = "物资代码：";
            // 
            // txtU8Code
            // 
            this.txtU8Code.Location = new System.Drawing.Point(536, 220);
            this.txtU8Code.Name = "txtU8Code";
            this.txtU8Code.Size = new System.Drawing.Size(276, 20);
            this.txtU8Code.TabIndex = 55;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(462, 251);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 13);
            this.label7.TabIndex = 56;
            this.label7.Text = "计量单位*：";
            // 
            // cmbUnit
            // 
            this.cmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Location = new System.Drawing.Point(536, 247);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(100, 21);
            this.cmbUnit.TabIndex = 57;
            this.cmbUnit.SelectedIndexChanged += new System.EventHandler(this.cmbUnit_SelectedIndexChanged);
            // 
            // txtUnitCode
            // 
            this.txtUnitCode.BackColor = System.Drawing.Color.LightGray;
            this.txtUnitCode.Location = new System.Drawing.Point(640, 247);
            this.txtUnitCode.Name = "txtUnitCode";
            this.txtUnitCode.ReadOnly = true;
            this.txtUnitCode.Size = new System.Drawing.Size(50, 20);
            this.txtUnitCode.TabIndex = 58;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(696, 251);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 13);
            this.label17.TabIndex = 59;
            this.label17.Text = "单位组：";
            // 
            // txtUnitGroupCode
            // 
            this.txtUnitGroupCode.BackColor = System.Drawing.Color.LightGray;
            this.txtUnitGroupCode.Location = new System.Drawing.Point(748, 247);
            this.txtUnitGroupCode.Name = "txtUnitGroupCode";
            this.txtUnitGroupCode.ReadOnly = true;
            this.txtUnitGroupCode.Size = new System.Drawing.Size(64, 20);
            this.txtUnitGroupCode.TabIndex = 60;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(462, 278);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 13);
            this.label6.TabIndex = 61;
            this.label6.Text = "默认仓库*：";
            // 
            // cmbSTCode
            // 
            this.cmbSTCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSTCode.FormattingEnabled = true;
            this.cmbSTCode.Location = new System.Drawing.Point(536, 274);
            this.cmbSTCode.Name = "cmbSTCode";
            this.cmbSTCode.Size = new System.Drawing.Size(154, 21);
            this.cmbSTCode.TabIndex = 62;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(708, 278);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(43, 13);
            this.label18.TabIndex = 63;
            this.label18.Text = "税率：";
            // 
            // txtTaxRate
            // 
            this.txtTaxRate.Location = new System.Drawing.Point(748, 274);
            this.txtTaxRate.Name = "txtTaxRate";
            this.txtTaxRate.Size = new System.Drawing.Size(64, 20);
            this.txtTaxRate.TabIndex = 64;
            this.txtTaxRate.Text = "17.00";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(462, 305);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(67, 13);
            this.label16.TabIndex = 65;
            this.label16.Text = "货位编码：";
            // 
            // txtPoCode
            // 
            this.txtPoCode.Location = new System.Drawing.Point(536, 301);
            this.txtPoCode.Name = "txtPoCode";
            this.txtPoCode.Size = new System.Drawing.Size(276, 20);
            this.txtPoCode.TabIndex = 66;
            // 
            // chbIsUse
            // 
            this.chbIsUse.AutoSize = true;
            this.chbIsUse.Checked = true;
            this.chbIsUse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbIsUse.Location = new System.Drawing.Point(536, 330);
            this.chbIsUse.Name = "chbIsUse";
            this.chbIsUse.Size = new System.Drawing.Size(74, 17);
            this.chbIsUse.TabIndex = 67;
            this.chbIsUse.Text = "是否在用";
            this.chbIsUse.UseVisualStyleBackColor = true;
            // 
            // chbIsYCL
            // 
            this.chbIsYCL.AutoSize = true;
            this.chbIsYCL.Location = new System.Drawing.Point(630, 330);
            this.chbIsYCL.Name = "chbIsYCL";
            this.chbIsYCL.Size = new System.Drawing.Size(98, 17);
            this.chbIsYCL.TabIndex = 68;
            this.chbIsYCL.Text = "是否是原材料";
            this.chbIsYCL.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnNewCode);
            this.groupBox2.Controls.Add(this.btnSubmit);
            this.groupBox2.Controls.Add(this.btnClear);
            this.groupBox2.Controls.Add(this.btnCodeReq);
            this.groupBox2.Controls.Add(this.btnNotice);
            this.groupBox2.Controls.Add(this.btnInsertU8);
            this.groupBox2.Controls.Add(this.btnInsertEAM);
            this.groupBox2.Location = new System.Drawing.Point(822, 14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(170, 350);
            this.groupBox2.TabIndex = 69;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "编码操作";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // btnNewCode
            // 
            this.btnNewCode.Location = new System.Drawing.Point(12, 22);
            this.btnNewCode.Name = "btnNewCode";
            this.btnNewCode.Size = new System.Drawing.Size(146, 30);
            this.btnNewCode.TabIndex = 0;
            this.btnNewCode.Text = "生成编码";
            this.btnNewCode.UseVisualStyleBackColor = true;
            this.btnNewCode.Click += new System.EventHandler(this.btnNewCode_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Enabled = false;
            this.btnSubmit.Location = new System.Drawing.Point(12, 58);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(146, 30);
            this.btnSubmit.TabIndex = 1;
            this.btnSubmit.Text = "保存编码";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(12, 94);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(146, 30);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "清空录入";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnCodeReq
            // 
            this.btnCodeReq.Enabled = false;
            this.btnCodeReq.Location = new System.Drawing.Point(12, 140);
            this.btnCodeReq.Name = "btnCodeReq";
            this.btnCodeReq.Size = new System.Drawing.Size(146, 30);
            this.btnCodeReq.TabIndex = 3;
            this.btnCodeReq.Text = "申请编码";
            this.btnCodeReq.UseVisualStyleBackColor = true;
            this.btnCodeReq.Click += new System.EventHandler(this.btnCodeReq_Click);
            // 
            // btnNotice
            // 
            this.btnNotice.Enabled = false;
            this.btnNotice.Location = new System.Drawing.Point(12, 176);
            this.btnNotice.Name = "btnNotice";
            this.btnNotice.Size = new System.Drawing.Size(146, 30);
            this.btnNotice.TabIndex = 4;
            this.btnNotice.Text = "邮件提醒审核人";
            this.btnNotice.UseVisualStyleBackColor = true;
            this.btnNotice.Click += new System.EventHandler(this.btnNotice_Click);
            // 
            // btnInsertU8
            // 
            this.btnInsertU8.Enabled = false;
            this.btnInsertU8.Location = new System.Drawing.Point(12, 222);
            this.btnInsertU8.Name = "btnInsertU8";
            this.btnInsertU8.Size = new System.Drawing.Size(146, 30);
            this.btnInsertU8.TabIndex = 5;
            this.btnInsertU8.Text = "加入用友U8系统";
            this.btnInsertU8.UseVisualStyleBackColor = true;
            this.btnInsertU8.Click += new System.EventHandler(this.btnInsertU8_Click);
            // 
            // btnInsertEAM
            // 
            this.btnInsertEAM.Enabled = false;
            this.btnInsertEAM.Location = new System.Drawing.Point(12, 258);
            this.btnInsertEAM.Name = "btnInsertEAM";
            this.btnInsertEAM.Size = new System.Drawing.Size(146, 30);
            this.btnInsertEAM.TabIndex = 6;
            this.btnInsertEAM.Text = "加入EAM系统";
            this.btnInsertEAM.UseVisualStyleBackColor = true;
            this.btnInsertEAM.Click += new System.EventHandler(this.btnInsertEAM_Click);
            // 
            // groupboxPIC
            // 
            this.groupboxPIC.Controls.Add(this.pictureBox1);
            this.groupboxPIC.Controls.Add(this.label33);
            this.groupboxPIC.Controls.Add(this.txtPIC1);
            this.groupboxPIC.Controls.Add(this.btnAddPIC1);
            this.groupboxPIC.Controls.Add(this.btnDelPIC1);
            this.groupboxPIC.Controls.Add(this.btnViewPIC1);
            this.groupboxPIC.Controls.Add(this.label32);
            this.groupboxPIC.Controls.Add(this.txtPIC2);
            this.groupboxPIC.Controls.Add(this.btnAddPIC2);
            this.groupboxPIC.Controls.Add(this.btnDelPIC2);
            this.groupboxPIC.Controls.Add(this.btnViewPIC2);
            this.groupboxPIC.Controls.Add(this.label28);
            this.groupboxPIC.Controls.Add(this.txtPIC3);
            this.groupboxPIC.Controls.Add(this.btnAddPIC3);
            this.groupboxPIC.Controls.Add(this.btnDelPIC3);
            this.groupboxPIC.Controls.Add(this.btnViewPIC3);
            this.groupboxPIC.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupboxPIC.Location = new System.Drawing.Point(900, 372);
            this.groupboxPIC.Name = "groupboxPIC";
            this.groupboxPIC.Size = new System.Drawing.Size(300, 361);
            this.groupboxPIC.TabIndex = 2;
            this.groupboxPIC.TabStop = false;
            this.groupboxPIC.Text = "物资照片";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(8, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(284, 222);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 252);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(40, 13);
            this.label33.TabIndex = 1;
            this.label33.Text = "照片1:";
            // 
            // txtPIC1
            // 
            this.txtPIC1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPIC1.Location = new System.Drawing.Point(48, 248);
            this.txtPIC1.Name = "txtPIC1";
            this.txtPIC1.Size = new System.Drawing.Size(98, 20);
            this.txtPIC1.TabIndex = 2;
            // 
            // btnAddPIC1
            // 
            this.btnAddPIC1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddPIC1.Location = new System.Drawing.Point(149, 247);
            this.btnAddPIC1.Name = "btnAddPIC1";
            this.btnAddPIC1.Size = new System.Drawing.Size(45, 23);
            this.btnAddPIC1.TabIndex = 3;
            this.btnAddPIC1.Text = "上传";
            this.btnAddPIC1.UseVisualStyleBackColor = true;
            this.btnAddPIC1.Click += new System.EventHandler(this.btnAddPIC1_Click);
            // 
            // btnDelPIC1
            // 
            this.btnDelPIC1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelPIC1.Location = new System.Drawing.Point(196, 247);
            this.btnDelPIC1.Name = "btnDelPIC1";
            this.btnDelPIC1.Size = new System.Drawing.Size(45, 23);
            this.btnDelPIC1.TabIndex = 4;
            this.btnDelPIC1.Text = "移去";
            this.btnDelPIC1.UseVisualStyleBackColor = true;
            this.btnDelPIC1.Click += new System.EventHandler(this.btnDelPIC1_Click);
            // 
            // btnViewPIC1
            // 
            this.btnViewPIC1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnViewPIC1.Location = new System.Drawing.Point(243, 247);
            this.btnViewPIC1.Name = "btnViewPIC1";
            this.btnViewPIC1.Size = new System.Drawing.Size(45, 23);
            this.btnViewPIC1.TabIndex = 5;
            this.btnViewPIC1.Text = "查看";
            this.btnViewPIC1.UseVisualStyleBackColor = true;
            this.btnViewPIC1.Click += new System.EventHandler(this.btnViewPIC1_Click);
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 280);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(40, 13);
            this.label32.TabIndex = 6;
            this.label32.Text = "照片2:";
            // 
            // txtPIC2
            // 
            this.txtPIC2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPIC2.Location = new System.Drawing.Point(48, 276);
            this.txtPIC2.Name = "txtPIC2";
            this.txtPIC2.Size = new System.Drawing.Size(98, 20);
            this.txtPIC2.TabIndex = 7;
            // 
            // btnAddPIC2
            // 
            this.btnAddPIC2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddPIC2.Location = new System.Drawing.Point(149, 275);
            this.btnAddPIC2.Name = "btnAddPIC2";
            this.btnAddPIC2.Size = new System.Drawing.Size(45, 23);
            this.btnAddPIC2.TabIndex = 8;
            this.btnAddPIC2.Text = "上传";
            this.btnAddPIC2.UseVisualStyleBackColor = true;
            this.btnAddPIC2.Click += new System.EventHandler(this.btnAddPIC2_Click);
            // 
            // btnDelPIC2
            // 
            this.btnDelPIC2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelPIC2.Location = new System.Drawing.Point(196, 275);
            this.btnDelPIC2.Name = "btnDelPIC2";
            this.btnDelPIC2.Size = new System.Drawing.Size(45, 23);
            this.btnDelPIC2.TabIndex = 9;
            this.btnDelPIC2.Text = "移去";
            this.btnDelPIC2.UseVisualStyleBackColor = true;
            this.btnDelPIC2.Click += new System.EventHandler(this.btnDelPIC2_Click);
            // 
            // btnViewPIC2
            // 
            this.btnViewPIC2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnViewPIC2.Location = new System.Drawing.Point(243, 275);
            this.btnViewPIC2.Name = "btnViewPIC2";
            this.btnViewPIC2.Size = new System.Drawing.Size(45, 23);
            this.btnViewPIC2.TabIndex = 10;
            this.btnViewPIC2.Text = "查看";
            this.btnViewPIC2.UseVisualStyleBackColor = true;
            this.btnViewPIC2.Click += new System.EventHandler(this.btnViewPIC2_Click);
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 308);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(40, 13);
            this.label28.TabIndex = 11;
            this.label28.Text = "照片3:";
            // 
            // txtPIC3
            // 
            this.txtPIC3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPIC3.Location = new System.Drawing.Point(48, 304);
            this.txtPIC3.Name = "txtPIC3";
            this.txtPIC3.Size = new System.Drawing.Size(98, 20);
            this.txtPIC3.TabIndex = 12;
            // 
            // btnAddPIC3
            // 
            this.btnAddPIC3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddPIC3.Location = new System.Drawing.Point(149, 303);
            this.btnAddPIC3.Name = "btnAddPIC3";
            this.btnAddPIC3.Size = new System.Drawing.Size(45, 23);
            this.btnAddPIC3.TabIndex = 13;
            this.btnAddPIC3.Text = "上传";
            this.btnAddPIC3.UseVisualStyleBackColor = true;
            this.btnAddPIC3.Click += new System.EventHandler(this.btnAddPIC3_Click);
            // 
            // btnDelPIC3
            // 
            this.btnDelPIC3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelPIC3.Location = new System.Drawing.Point(196, 303);
            this.btnDelPIC3.Name = "btnDelPIC3";
            this.btnDelPIC3.Size = new System.Drawing.Size(45, 23);
            this.btnDelPIC3.TabIndex = 14;
            this.btnDelPIC3.Text = "移去";
            this.btnDelPIC3.UseVisualStyleBackColor = true;
            this.btnDelPIC3.Click += new System.EventHandler(this.btnDelPIC3_Click);
            // 
            // btnViewPIC3
            // 
            this.btnViewPIC3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnViewPIC3.Location = new System.Drawing.Point(243, 303);
            this.btnViewPIC3.Name = "btnViewPIC3";
            this.btnViewPIC3.Size = new System.Drawing.Size(45, 23);
            this.btnViewPIC3.TabIndex = 15;
            this.btnViewPIC3.Text = "查看";
            this.btnViewPIC3.UseVisualStyleBackColor = true;
            this.btnViewPIC3.Click += new System.EventHandler(this.btnViewPIC3_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tabControl1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 372);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(900, 361);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "物资列表";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 16);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(894, 342);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvInfo);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(886, 316);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "物资编码列表";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.txtReqID);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.txtRecordMan);
            this.tabPage2.Controls.Add(this.btnCancelReq);
            this.tabPage2.Controls.Add(this.dgvReqInfo);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(886, 316);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "待审编码申请";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "申请编号：";
            // 
            // txtReqID
            // 
            this.txtReqID.BackColor = System.Drawing.Color.LightGray;
            this.txtReqID.Location = new System.Drawing.Point(76, 6);
            this.txtReqID.Name = "txtReqID";
            this.txtReqID.ReadOnly = true;
            this.txtReqID.Size = new System.Drawing.Size(80, 20);
            this.txtReqID.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(170, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "申请人：";
            // 
            // txtRecordMan
            // 
            this.txtRecordMan.BackColor = System.Drawing.Color.LightGray;
            this.txtRecordMan.Location = new System.Drawing.Point(228, 6);
            this.txtRecordMan.Name = "txtRecordMan";
            this.txtRecordMan.ReadOnly = true;
            this.txtRecordMan.Size = new System.Drawing.Size(100, 20);
            this.txtRecordMan.TabIndex = 3;
            // 
            // btnCancelReq
            // 
            this.btnCancelReq.Enabled = false;
            this.btnCancelReq.Location = new System.Drawing.Point(344, 4);
            this.btnCancelReq.Name = "btnCancelReq";
            this.btnCancelReq.Size = new System.Drawing.Size(90, 23);
            this.btnCancelReq.TabIndex = 4;
            this.btnCancelReq.Text = "删除申请";
            this.btnCancelReq.UseVisualStyleBackColor = true;
            this.btnCancelReq.Click += new System.EventHandler(this.btnCancelReq_Click);
            // 
            // dgvInfo
            // 
            this.dgvInfo.AllowUserToAddRows = false;
            this.dgvInfo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
            this.dgvInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfo.Location = new System.Drawing.Point(3, 3);
            this.dgvInfo.Name = "dgvInfo";
            this.dgvInfo.ReadOnly = true;
            this.dgvInfo.RowTemplate.Height = 23;
            this.dgvInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfo.Size = new System.Drawing.Size(880, 310);
            this.dgvInfo.TabIndex = 0;
            this.dgvInfo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellDoubleClick);
            // 
            // dgvReqInfo
            // 
            this.dgvReqInfo.AllowUserToAddRows = false;
            this.dgvReqInfo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Azure;
            this.dgvReqInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReqInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvReqInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReqInfo.Location = new System.Drawing.Point(3, 32);
            this.dgvReqInfo.Name = "dgvReqInfo";
            this.dgvReqInfo.ReadOnly = true;
            this.dgvReqInfo.RowTemplate.Height = 23;
            this.dgvReqInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReqInfo.Size = new System.Drawing.Size(880, 281);
            this.dgvReqInfo.TabIndex = 5;
            // Cells are read by index (dgvReqInfo_CellMouseClick), so the grid makes its columns from the data.
            this.dgvReqInfo.AutoGenerateColumns = true;
            this.dgvReqInfo.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvReqInfo_CellMouseClick);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // frmMMCodeInsert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 780);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmMMCodeInsert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "M101";
            this.Text = "M101 物资编码申请";
            this.Activated += new System.EventHandler(this.frmMMCodeInsert_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMMItemName_FormClosing);
            this.Load += new System.EventHandler(this.frmMMCodeInsert_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupboxPIC.ResumeLayout(false);
            this.groupboxPIC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReqInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
