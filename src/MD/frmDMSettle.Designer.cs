namespace IMS.MD
{
    partial class frmDMSettle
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDMSettle));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolSave = new System.Windows.Forms.ToolStripButton();
            this.toolCancel = new System.Windows.Forms.ToolStripButton();
            this.toolAdd = new System.Windows.Forms.ToolStripButton();
            this.toolAmend = new System.Windows.Forms.ToolStripButton();
            this.toolDelete = new System.Windows.Forms.ToolStripButton();
            this.toolCheck = new System.Windows.Forms.ToolStripButton();
            this.toolCorrect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolExit = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslDgvInfoEditCounts = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslDgvInfoEditNewRowIndex = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslTestValue = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtSeRemark = new System.Windows.Forms.TextBox();
            this.txtSL = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnCreateNewSettle = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnReflush = new System.Windows.Forms.Button();
            this.cmbSeID = new System.Windows.Forms.ComboBox();
            this.cmbCoID = new System.Windows.Forms.ComboBox();
            this.txtSeMonth = new System.Windows.Forms.TextBox();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbPrName = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbGoName = new System.Windows.Forms.ComboBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvInfoEdit = new System.Windows.Forms.DataGridView();
            this.入库序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.物资名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.净重 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.化验指标01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.化验指标02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.化验指标03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.化验指标04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.化验指标05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.化验指标06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.检质标志 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.预付标志 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.结算标志 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.结算数量扣减 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结算数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.计量单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结算含税单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结算含税总金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结算不含税单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结算不含税总金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.检质说明 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结算说明 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结算月份 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结算编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.合同编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.物资编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.过磅号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.车号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结算人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结算时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.修改人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.修改时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.修改说明 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.组织号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.原结算编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtVO_06S = new System.Windows.Forms.TextBox();
            this.txtVO_05S = new System.Windows.Forms.TextBox();
            this.txtVO_04S = new System.Windows.Forms.TextBox();
            this.txtVO_03S = new System.Windows.Forms.TextBox();
            this.txtVO_02S = new System.Windows.Forms.TextBox();
            this.txtVO_01S = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.lab06S = new System.Windows.Forms.Label();
            this.lab05S = new System.Windows.Forms.Label();
            this.lab04S = new System.Windows.Forms.Label();
            this.lab03S = new System.Windows.Forms.Label();
            this.lab02S = new System.Windows.Forms.Label();
            this.lab01S = new System.Windows.Forms.Label();
            this.txtSePrice_NT = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtSeDeductQTY = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSeMoney_NT = new System.Windows.Forms.TextBox();
            this.txtSeMoney_WT = new System.Windows.Forms.TextBox();
            this.txtSePrice_WT = new System.Windows.Forms.TextBox();
            this.txtSeQTY = new System.Windows.Forms.TextBox();
            this.txtInNetWeight = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txtCarNum = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvInfoView = new System.Windows.Forms.DataGridView();
            this.入库序号L = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.化验指标01L = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.化验指标02L = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.化验指标03L = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.化验指标04L = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.化验指标05L = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.化验指标06L = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.化验指标07L = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.化验指标08L = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.化验指标09L = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.化验指标10L = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.化验指标11L = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.化验指标12L = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.化验指标21L = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.化验指标22L = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.化验指标23L = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.化验指标24L = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.制样编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.合同基本信息 = new System.Windows.Forms.TabPage();
            this.btnComputer = new System.Windows.Forms.Button();
            this.btnGoContract = new System.Windows.Forms.Button();
            this.txtPrName = new System.Windows.Forms.TextBox();
            this.txtCoQualitylevel = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtCoSettleRem = new System.Windows.Forms.TextBox();
            this.txtCoMoney = new System.Windows.Forms.TextBox();
            this.txtCoQTY = new System.Windows.Forms.TextBox();
            this.txtCoPrice = new System.Windows.Forms.TextBox();
            this.txtCMonth = new System.Windows.Forms.TextBox();
            this.txtCoName = new System.Windows.Forms.TextBox();
            this.txtCoID = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.合同其他信息 = new System.Windows.Forms.TabPage();
            this.btnViewCoPDF = new System.Windows.Forms.Button();
            this.txtCoPDF = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.btnViewCoPRPDF = new System.Windows.Forms.Button();
            this.btnViewCoDoc = new System.Windows.Forms.Button();
            this.txtCoPR = new System.Windows.Forms.TextBox();
            this.txtCoDOC = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtVO_06 = new System.Windows.Forms.TextBox();
            this.txtVO_05 = new System.Windows.Forms.TextBox();
            this.txtVO_04 = new System.Windows.Forms.TextBox();
            this.txtVO_03 = new System.Windows.Forms.TextBox();
            this.txtVO_02 = new System.Windows.Forms.TextBox();
            this.txtVO_01 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.lab06 = new System.Windows.Forms.Label();
            this.lab05 = new System.Windows.Forms.Label();
            this.lab04 = new System.Windows.Forms.Label();
            this.lab03 = new System.Windows.Forms.Label();
            this.lab02 = new System.Windows.Forms.Label();
            this.lab01 = new System.Windows.Forms.Label();
            this.txtVO_Count = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoEdit)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoView)).BeginInit();
            this.合同基本信息.SuspendLayout();
            this.合同其他信息.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(147, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(146, 22);
            this.toolStripMenuItem1.Text = "按记录行选取";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(146, 22);
            this.toolStripMenuItem2.Text = "按单元格选取";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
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
            this.toolStripSeparator3,
            this.toolStripSeparator1,
            this.toolExit});
            this.toolStrip1.Location = new System.Drawing.Point(4, 4);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(1256, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Tag = "\"\"";
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolSave
            // 
            this.toolSave.Enabled = false;
            this.toolSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolSave.Image = ((System.Drawing.Image)(resources.GetObject("toolSave.Image")));
            this.toolSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSave.Name = "toolSave";
            this.toolSave.Size = new System.Drawing.Size(51, 22);
            this.toolSave.Tag = "1";
            this.toolSave.Text = "保存";
            this.toolSave.EnabledChanged += new System.EventHandler(this.toolSave_EnabledChanged);
            this.toolSave.Click += new System.EventHandler(this.toolSave_Click);
            // 
            // toolCancel
            // 
            this.toolCancel.Enabled = false;
            this.toolCancel.Image = ((System.Drawing.Image)(resources.GetObject("toolCancel.Image")));
            this.toolCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCancel.Name = "toolCancel";
            this.toolCancel.Size = new System.Drawing.Size(51, 22);
            this.toolCancel.Tag = "2";
            this.toolCancel.Text = "取消";
            this.toolCancel.Click += new System.EventHandler(this.toolCancel_Click);
            // 
            // toolAdd
            // 
            this.toolAdd.Enabled = false;
            this.toolAdd.Image = global::IMS.Properties.Resources.发票管理;
            this.toolAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAdd.Name = "toolAdd";
            this.toolAdd.Size = new System.Drawing.Size(51, 22);
            this.toolAdd.Tag = "3";
            this.toolAdd.Text = "添加";
            this.toolAdd.Click += new System.EventHandler(this.toolAdd_Click);
            // 
            // toolAmend
            // 
            this.toolAmend.Enabled = false;
            this.toolAmend.Image = ((System.Drawing.Image)(resources.GetObject("toolAmend.Image")));
            this.toolAmend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAmend.Name = "toolAmend";
            this.toolAmend.Size = new System.Drawing.Size(51, 22);
            this.toolAmend.Tag = "4";
            this.toolAmend.Text = "结算";
            this.toolAmend.ToolTipText = "进入结算状态";
            this.toolAmend.Click += new System.EventHandler(this.toolAmend_Click);
            // 
            // toolDelete
            // 
            this.toolDelete.Enabled = false;
            this.toolDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolDelete.Image")));
            this.toolDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolDelete.Name = "toolDelete";
            this.toolDelete.Size = new System.Drawing.Size(51, 22);
            this.toolDelete.Tag = "5";
            this.toolDelete.Text = "删除";
            this.toolDelete.Click += new System.EventHandler(this.toolDelete_Click);
            // 
            // toolCheck
            // 
            this.toolCheck.Enabled = false;
            this.toolCheck.Image = global::IMS.Properties.Resources.actn0101;
            this.toolCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCheck.Name = "toolCheck";
            this.toolCheck.Size = new System.Drawing.Size(51, 22);
            this.toolCheck.Text = "审核";
            this.toolCheck.Click += new System.EventHandler(this.toolCheck_Click);
            // 
            // toolCorrect
            // 
            this.toolCorrect.Enabled = false;
            this.toolCorrect.Image = global::IMS.Properties.Resources.wrench;
            this.toolCorrect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCorrect.Name = "toolCorrect";
            this.toolCorrect.Size = new System.Drawing.Size(51, 22);
            this.toolCorrect.Text = "更正";
            this.toolCorrect.Click += new System.EventHandler(this.toolCorrect_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolExit
            // 
            this.toolExit.Image = ((System.Drawing.Image)(resources.GetObject("toolExit.Image")));
            this.toolExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolExit.Name = "toolExit";
            this.toolExit.Size = new System.Drawing.Size(51, 22);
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
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.tsslDgvInfoEditCounts,
            this.tsslDgvInfoEditNewRowIndex,
            this.tsslTestValue});
            this.statusStrip1.Location = new System.Drawing.Point(4, 704);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1256, 22);
            this.statusStrip1.TabIndex = 10;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(58, 17);
            this.toolStripStatusLabel1.Text = "当前状态:";
            // 
            // tsslStatus
            // 
            this.tsslStatus.ActiveLinkColor = System.Drawing.SystemColors.ActiveCaption;
            this.tsslStatus.ForeColor = System.Drawing.Color.Red;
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
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(118, 17);
            this.toolStripStatusLabel3.Text = "数据录入区的记录数:";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(0, 17);
            // 
            // tsslDgvInfoEditCounts
            // 
            this.tsslDgvInfoEditCounts.ForeColor = System.Drawing.Color.Red;
            this.tsslDgvInfoEditCounts.Name = "tsslDgvInfoEditCounts";
            this.tsslDgvInfoEditCounts.Size = new System.Drawing.Size(13, 17);
            this.tsslDgvInfoEditCounts.Text = "0";
            // 
            // tsslDgvInfoEditNewRowIndex
            // 
            this.tsslDgvInfoEditNewRowIndex.Name = "tsslDgvInfoEditNewRowIndex";
            this.tsslDgvInfoEditNewRowIndex.Size = new System.Drawing.Size(0, 17);
            // 
            // tsslTestValue
            // 
            this.tsslTestValue.Name = "tsslTestValue";
            this.tsslTestValue.Size = new System.Drawing.Size(0, 17);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel3.Controls.Add(this.txtSeRemark);
            this.panel3.Controls.Add(this.txtSL);
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.btnPrint);
            this.panel3.Controls.Add(this.btnCreateNewSettle);
            this.panel3.Controls.Add(this.btnExport);
            this.panel3.Controls.Add(this.btnReflush);
            this.panel3.Controls.Add(this.cmbSeID);
            this.panel3.Controls.Add(this.cmbCoID);
            this.panel3.Controls.Add(this.txtSeMonth);
            this.panel3.Controls.Add(this.dtpEndDate);
            this.panel3.Controls.Add(this.dtpStartDate);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.cmbPrName);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.cmbGoName);
            this.panel3.Controls.Add(this.btnFind);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(4, 29);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1256, 58);
            this.panel3.TabIndex = 361;
            // 
            // txtSeRemark
            // 
            this.txtSeRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSeRemark.Location = new System.Drawing.Point(1036, 7);
            this.txtSeRemark.Multiline = true;
            this.txtSeRemark.Name = "txtSeRemark";
            this.txtSeRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSeRemark.Size = new System.Drawing.Size(217, 46);
            this.txtSeRemark.TabIndex = 28;
            // 
            // txtSL
            // 
            this.txtSL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSL.ForeColor = System.Drawing.Color.Black;
            this.txtSL.Location = new System.Drawing.Point(217, 33);
            this.txtSL.Name = "txtSL";
            this.txtSL.Size = new System.Drawing.Size(33, 20);
            this.txtSL.TabIndex = 27;
            this.txtSL.Leave += new System.EventHandler(this.txtSL_Leave);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(182, 36);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(31, 13);
            this.label23.TabIndex = 26;
            this.label23.Text = "税率";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(1003, 36);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(34, 13);
            this.label22.TabIndex = 25;
            this.label22.Text = "说明:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(1003, 11);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(31, 13);
            this.label21.TabIndex = 23;
            this.label21.Text = "结算";
            // 
            // btnPrint
            // 
            this.btnPrint.ImageIndex = 10;
            this.btnPrint.ImageList = this.imageList1;
            this.btnPrint.Location = new System.Drawing.Point(909, 31);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(91, 25);
            this.btnPrint.TabIndex = 22;
            this.btnPrint.Text = "打印结算单";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "add.ico");
            this.imageList1.Images.SetKeyName(1, "btnfind.ico");
            this.imageList1.Images.SetKeyName(2, "cancel.ico");
            this.imageList1.Images.SetKeyName(3, "change.ico");
            this.imageList1.Images.SetKeyName(4, "CLAIM.ICO");
            this.imageList1.Images.SetKeyName(5, "close.ico");
            this.imageList1.Images.SetKeyName(6, "delete.ico");
            this.imageList1.Images.SetKeyName(7, "export.ico");
            this.imageList1.Images.SetKeyName(8, "find.ico");
            this.imageList1.Images.SetKeyName(9, "open.ico");
            this.imageList1.Images.SetKeyName(10, "print.ico");
            this.imageList1.Images.SetKeyName(11, "Query.ico");
            this.imageList1.Images.SetKeyName(12, "refulsh.ico");
            this.imageList1.Images.SetKeyName(13, "stop.ico");
            this.imageList1.Images.SetKeyName(14, "UNCLAIM.ICO");
            this.imageList1.Images.SetKeyName(15, "导出Excel.ico");
            // 
            // btnCreateNewSettle
            // 
            this.btnCreateNewSettle.Enabled = false;
            this.btnCreateNewSettle.ForeColor = System.Drawing.Color.Red;
            this.btnCreateNewSettle.ImageIndex = 4;
            this.btnCreateNewSettle.ImageList = this.imageList1;
            this.btnCreateNewSettle.Location = new System.Drawing.Point(812, 31);
            this.btnCreateNewSettle.Name = "btnCreateNewSettle";
            this.btnCreateNewSettle.Size = new System.Drawing.Size(91, 25);
            this.btnCreateNewSettle.TabIndex = 21;
            this.btnCreateNewSettle.Text = "生成结算单";
            this.btnCreateNewSettle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCreateNewSettle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCreateNewSettle.UseVisualStyleBackColor = true;
            this.btnCreateNewSettle.Click += new System.EventHandler(this.btnCreateNewSettle_Click);
            // 
            // btnExport
            // 
            this.btnExport.ImageIndex = 15;
            this.btnExport.ImageList = this.imageList1;
            this.btnExport.Location = new System.Drawing.Point(941, 5);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(59, 25);
            this.btnExport.TabIndex = 20;
            this.btnExport.Text = "导出";
            this.btnExport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnReflush
            // 
            this.btnReflush.Enabled = false;
            this.btnReflush.ImageIndex = 11;
            this.btnReflush.ImageList = this.imageList1;
            this.btnReflush.Location = new System.Drawing.Point(876, 5);
            this.btnReflush.Name = "btnReflush";
            this.btnReflush.Size = new System.Drawing.Size(59, 25);
            this.btnReflush.TabIndex = 19;
            this.btnReflush.Text = "刷新";
            this.btnReflush.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReflush.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnReflush.UseVisualStyleBackColor = true;
            this.btnReflush.Click += new System.EventHandler(this.btnReflush_Click);
            // 
            // cmbSeID
            // 
            this.cmbSeID.FormattingEnabled = true;
            this.cmbSeID.Location = new System.Drawing.Point(567, 33);
            this.cmbSeID.Name = "cmbSeID";
            this.cmbSeID.Size = new System.Drawing.Size(238, 21);
            this.cmbSeID.TabIndex = 18;
            this.cmbSeID.SelectedIndexChanged += new System.EventHandler(this.cmbSeID_SelectedIndexChanged);
            // 
            // cmbCoID
            // 
            this.cmbCoID.FormattingEnabled = true;
            this.cmbCoID.Location = new System.Drawing.Point(324, 33);
            this.cmbCoID.Name = "cmbCoID";
            this.cmbCoID.Size = new System.Drawing.Size(170, 21);
            this.cmbCoID.TabIndex = 17;
            this.cmbCoID.SelectedIndexChanged += new System.EventHandler(this.cmbCoID_SelectedIndexChanged);
            this.cmbCoID.TextChanged += new System.EventHandler(this.cmbCoID_TextChanged);
            // 
            // txtSeMonth
            // 
            this.txtSeMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSeMonth.ForeColor = System.Drawing.Color.Black;
            this.txtSeMonth.Location = new System.Drawing.Point(127, 33);
            this.txtSeMonth.Name = "txtSeMonth";
            this.txtSeMonth.Size = new System.Drawing.Size(49, 20);
            this.txtSeMonth.TabIndex = 16;
            this.txtSeMonth.TextChanged += new System.EventHandler(this.txtSeMonth_TextChanged);
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Location = new System.Drawing.Point(700, 7);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(104, 20);
            this.dtpEndDate.TabIndex = 15;
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Location = new System.Drawing.Point(566, 7);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(104, 20);
            this.dtpStartDate.TabIndex = 14;
            this.dtpStartDate.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(498, 37);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(67, 13);
            this.label14.TabIndex = 13;
            this.label14.Text = "结算单编号";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(265, 37);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 13);
            this.label13.TabIndex = 12;
            this.label13.Text = "合同编号";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(69, 37);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 13);
            this.label12.TabIndex = 11;
            this.label12.Text = "结算月份";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "结算条件：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(675, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(19, 13);
            this.label10.TabIndex = 7;
            this.label10.Text = "至";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(508, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "日期范围";
            // 
            // cmbPrName
            // 
            this.cmbPrName.FormattingEnabled = true;
            this.cmbPrName.Location = new System.Drawing.Point(324, 7);
            this.cmbPrName.Name = "cmbPrName";
            this.cmbPrName.Size = new System.Drawing.Size(170, 21);
            this.cmbPrName.TabIndex = 5;
            this.cmbPrName.SelectedIndexChanged += new System.EventHandler(this.cmbPrName_SelectedIndexChanged);
            this.cmbPrName.TextChanged += new System.EventHandler(this.cmbPrName_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(254, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "供应商名称";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(69, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "物资名称";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "查询条件：";
            // 
            // cmbGoName
            // 
            this.cmbGoName.FormattingEnabled = true;
            this.cmbGoName.Location = new System.Drawing.Point(127, 7);
            this.cmbGoName.Name = "cmbGoName";
            this.cmbGoName.Size = new System.Drawing.Size(123, 21);
            this.cmbGoName.TabIndex = 1;
            this.cmbGoName.SelectedIndexChanged += new System.EventHandler(this.cmbGoName_SelectedIndexChanged);
            // 
            // btnFind
            // 
            this.btnFind.ImageIndex = 8;
            this.btnFind.ImageList = this.imageList1;
            this.btnFind.Location = new System.Drawing.Point(812, 5);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(59, 25);
            this.btnFind.TabIndex = 0;
            this.btnFind.Text = "查询";
            this.btnFind.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(4, 87);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(1256, 617);
            this.splitContainer1.SplitterDistance = 333;
            this.splitContainer1.TabIndex = 362;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvInfoEdit);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(8);
            this.groupBox2.Size = new System.Drawing.Size(1256, 333);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "数据录入区:结算信息";
            // 
            // dgvInfoEdit
            // 
            this.dgvInfoEdit.AllowUserToAddRows = false;
            this.dgvInfoEdit.AllowUserToDeleteRows = false;
            this.dgvInfoEdit.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
            this.dgvInfoEdit.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInfoEdit.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgvInfoEdit.ColumnHeadersHeight = 60;
            this.dgvInfoEdit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.入库序号,
            this.物资名称,
            this.供应商名称,
            this.日期,
            this.净重,
            this.化验指标01,
            this.化验指标02,
            this.化验指标03,
            this.化验指标04,
            this.化验指标05,
            this.化验指标06,
            this.检质标志,
            this.预付标志,
            this.结算标志,
            this.结算数量扣减,
            this.结算数量,
            this.计量单位,
            this.结算含税单价,
            this.结算含税总金额,
            this.结算不含税单价,
            this.结算不含税总金额,
            this.检质说明,
            this.结算说明,
            this.结算月份,
            this.结算编号,
            this.合同编号,
            this.物资编码,
            this.供应商编号,
            this.过磅号,
            this.车号,
            this.结算人,
            this.结算时间,
            this.修改人,
            this.修改时间,
            this.修改说明,
            this.组织号,
            this.原结算编号});
            this.dgvInfoEdit.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvInfoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfoEdit.Location = new System.Drawing.Point(8, 21);
            this.dgvInfoEdit.Name = "dgvInfoEdit";
            this.dgvInfoEdit.ReadOnly = true;
            this.dgvInfoEdit.RowTemplate.Height = 23;
            this.dgvInfoEdit.Size = new System.Drawing.Size(1240, 254);
            this.dgvInfoEdit.TabIndex = 0;
            this.dgvInfoEdit.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfoEdit_CellValidated);
            this.dgvInfoEdit.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvInfoEdit_CellValidating);
            this.dgvInfoEdit.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfoEdit_CellClick);
            // 
            // 入库序号
            // 
            this.入库序号.DataPropertyName = "入库序号";
            this.入库序号.HeaderText = "入库序号";
            this.入库序号.Name = "入库序号";
            this.入库序号.ReadOnly = true;
            this.入库序号.Width = 40;
            // 
            // 物资名称
            // 
            this.物资名称.DataPropertyName = "物资名称";
            this.物资名称.HeaderText = "物资名称";
            this.物资名称.Name = "物资名称";
            this.物资名称.ReadOnly = true;
            this.物资名称.Width = 60;
            // 
            // 供应商名称
            // 
            this.供应商名称.DataPropertyName = "供应商名称";
            this.供应商名称.HeaderText = "供应商名称";
            this.供应商名称.Name = "供应商名称";
            this.供应商名称.ReadOnly = true;
            this.供应商名称.Width = 90;
            // 
            // 日期
            // 
            this.日期.DataPropertyName = "日期";
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            this.日期.ReadOnly = true;
            this.日期.Width = 68;
            // 
            // 净重
            // 
            this.净重.DataPropertyName = "净重";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.净重.DefaultCellStyle = dataGridViewCellStyle2;
            this.净重.HeaderText = "净重";
            this.净重.Name = "净重";
            this.净重.ReadOnly = true;
            this.净重.Width = 60;
            // 
            // 化验指标01
            // 
            this.化验指标01.DataPropertyName = "化验指标01";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.化验指标01.DefaultCellStyle = dataGridViewCellStyle3;
            this.化验指标01.HeaderText = "化验指标01";
            this.化验指标01.Name = "化验指标01";
            this.化验指标01.ReadOnly = true;
            this.化验指标01.Width = 10;
            // 
            // 化验指标02
            // 
            this.化验指标02.DataPropertyName = "化验指标02";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.化验指标02.DefaultCellStyle = dataGridViewCellStyle4;
            this.化验指标02.HeaderText = "化验指标02";
            this.化验指标02.Name = "化验指标02";
            this.化验指标02.ReadOnly = true;
            this.化验指标02.Width = 10;
            // 
            // 化验指标03
            // 
            this.化验指标03.DataPropertyName = "化验指标03";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.化验指标03.DefaultCellStyle = dataGridViewCellStyle5;
            this.化验指标03.HeaderText = "化验指标03";
            this.化验指标03.Name = "化验指标03";
            this.化验指标03.ReadOnly = true;
            this.化验指标03.Width = 10;
            // 
            // 化验指标04
            // 
            this.化验指标04.DataPropertyName = "化验指标04";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.化验指标04.DefaultCellStyle = dataGridViewCellStyle6;
            this.化验指标04.HeaderText = "化验指标04";
            this.化验指标04.Name = "化验指标04";
            this.化验指标04.ReadOnly = true;
            this.化验指标04.Width = 10;
            // 
            // 化验指标05
            // 
            this.化验指标05.DataPropertyName = "化验指标05";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.化验指标05.DefaultCellStyle = dataGridViewCellStyle7;
            this.化验指标05.HeaderText = "化验指标05";
            this.化验指标05.Name = "化验指标05";
            this.化验指标05.ReadOnly = true;
            this.化验指标05.Width = 10;
            // 
            // 化验指标06
            // 
            this.化验指标06.DataPropertyName = "化验指标06";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.化验指标06.DefaultCellStyle = dataGridViewCellStyle8;
            this.化验指标06.HeaderText = "化验指标06";
            this.化验指标06.Name = "化验指标06";
            this.化验指标06.ReadOnly = true;
            this.化验指标06.Width = 10;
            // 
            // 检质标志
            // 
            this.检质标志.DataPropertyName = "检质标志";
            this.检质标志.HeaderText = "检质标志";
            this.检质标志.Name = "检质标志";
            this.检质标志.ReadOnly = true;
            this.检质标志.Visible = false;
            this.检质标志.Width = 30;
            // 
            // 预付标志
            // 
            this.预付标志.DataPropertyName = "预付标志";
            this.预付标志.HeaderText = "预付标志";
            this.预付标志.Name = "预付标志";
            this.预付标志.ReadOnly = true;
            this.预付标志.Width = 30;
            // 
            // 结算标志
            // 
            this.结算标志.DataPropertyName = "结算标志";
            this.结算标志.HeaderText = "结算标志";
            this.结算标志.Name = "结算标志";
            this.结算标志.ReadOnly = true;
            this.结算标志.Width = 30;
            // 
            // 结算数量扣减
            // 
            this.结算数量扣减.DataPropertyName = "结算数量扣减";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.结算数量扣减.DefaultCellStyle = dataGridViewCellStyle9;
            this.结算数量扣减.HeaderText = "结算数量扣减";
            this.结算数量扣减.Name = "结算数量扣减";
            this.结算数量扣减.ReadOnly = true;
            this.结算数量扣减.ToolTipText = "未扣减可以不录0";
            this.结算数量扣减.Width = 40;
            // 
            // 结算数量
            // 
            this.结算数量.DataPropertyName = "结算数量";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.结算数量.DefaultCellStyle = dataGridViewCellStyle10;
            this.结算数量.HeaderText = "结算数量";
            this.结算数量.Name = "结算数量";
            this.结算数量.ReadOnly = true;
            this.结算数量.Width = 60;
            // 
            // 计量单位
            // 
            this.计量单位.DataPropertyName = "计量单位";
            this.计量单位.HeaderText = "计量单位";
            this.计量单位.Name = "计量单位";
            this.计量单位.ReadOnly = true;
            this.计量单位.Width = 24;
            // 
            // 结算含税单价
            // 
            this.结算含税单价.DataPropertyName = "结算含税单价";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle11.Format = "C4";
            this.结算含税单价.DefaultCellStyle = dataGridViewCellStyle11;
            this.结算含税单价.HeaderText = "结算含税单价";
            this.结算含税单价.Name = "结算含税单价";
            this.结算含税单价.ReadOnly = true;
            this.结算含税单价.Width = 80;
            // 
            // 结算含税总金额
            // 
            this.结算含税总金额.DataPropertyName = "结算含税总金额";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "C2";
            dataGridViewCellStyle12.NullValue = null;
            this.结算含税总金额.DefaultCellStyle = dataGridViewCellStyle12;
            this.结算含税总金额.HeaderText = "结算含税总金额";
            this.结算含税总金额.Name = "结算含税总金额";
            this.结算含税总金额.ReadOnly = true;
            this.结算含税总金额.Width = 80;
            // 
            // 结算不含税单价
            // 
            this.结算不含税单价.DataPropertyName = "结算不含税单价";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "C4";
            this.结算不含税单价.DefaultCellStyle = dataGridViewCellStyle13;
            this.结算不含税单价.HeaderText = "结算不含税单价";
            this.结算不含税单价.Name = "结算不含税单价";
            this.结算不含税单价.ReadOnly = true;
            this.结算不含税单价.Width = 80;
            // 
            // 结算不含税总金额
            // 
            this.结算不含税总金额.DataPropertyName = "结算不含税总金额";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "C2";
            this.结算不含税总金额.DefaultCellStyle = dataGridViewCellStyle14;
            this.结算不含税总金额.HeaderText = "结算不含税总金额";
            this.结算不含税总金额.Name = "结算不含税总金额";
            this.结算不含税总金额.ReadOnly = true;
            this.结算不含税总金额.Width = 80;
            // 
            // 检质说明
            // 
            this.检质说明.DataPropertyName = "检质说明";
            this.检质说明.HeaderText = "检质说明";
            this.检质说明.Name = "检质说明";
            this.检质说明.ReadOnly = true;
            // 
            // 结算说明
            // 
            this.结算说明.DataPropertyName = "结算说明";
            this.结算说明.HeaderText = "结算说明";
            this.结算说明.Name = "结算说明";
            this.结算说明.ReadOnly = true;
            // 
            // 结算月份
            // 
            this.结算月份.DataPropertyName = "结算月份";
            this.结算月份.HeaderText = "结算月份";
            this.结算月份.Name = "结算月份";
            this.结算月份.ReadOnly = true;
            this.结算月份.Width = 60;
            // 
            // 结算编号
            // 
            this.结算编号.DataPropertyName = "结算编号";
            this.结算编号.HeaderText = "结算编号";
            this.结算编号.Name = "结算编号";
            this.结算编号.ReadOnly = true;
            this.结算编号.Width = 120;
            // 
            // 合同编号
            // 
            this.合同编号.DataPropertyName = "合同编号";
            this.合同编号.HeaderText = "合同编号";
            this.合同编号.Name = "合同编号";
            this.合同编号.ReadOnly = true;
            this.合同编号.Width = 120;
            // 
            // 物资编码
            // 
            this.物资编码.DataPropertyName = "物资编码";
            this.物资编码.HeaderText = "物资编码";
            this.物资编码.Name = "物资编码";
            this.物资编码.ReadOnly = true;
            // 
            // 供应商编号
            // 
            this.供应商编号.DataPropertyName = "供应商编号";
            this.供应商编号.HeaderText = "供应商编号";
            this.供应商编号.Name = "供应商编号";
            this.供应商编号.ReadOnly = true;
            this.供应商编号.Width = 80;
            // 
            // 过磅号
            // 
            this.过磅号.DataPropertyName = "过磅号";
            this.过磅号.HeaderText = "过磅号";
            this.过磅号.Name = "过磅号";
            this.过磅号.ReadOnly = true;
            // 
            // 车号
            // 
            this.车号.DataPropertyName = "车号";
            this.车号.HeaderText = "车号";
            this.车号.Name = "车号";
            this.车号.ReadOnly = true;
            this.车号.Width = 80;
            // 
            // 结算人
            // 
            this.结算人.DataPropertyName = "结算人";
            this.结算人.HeaderText = "结算人";
            this.结算人.Name = "结算人";
            this.结算人.ReadOnly = true;
            this.结算人.Width = 60;
            // 
            // 结算时间
            // 
            this.结算时间.DataPropertyName = "结算时间";
            this.结算时间.HeaderText = "结算时间";
            this.结算时间.Name = "结算时间";
            this.结算时间.ReadOnly = true;
            // 
            // 修改人
            // 
            this.修改人.DataPropertyName = "修改人";
            this.修改人.HeaderText = "修改人";
            this.修改人.Name = "修改人";
            this.修改人.ReadOnly = true;
            // 
            // 修改时间
            // 
            this.修改时间.DataPropertyName = "修改时间";
            this.修改时间.HeaderText = "修改时间";
            this.修改时间.Name = "修改时间";
            this.修改时间.ReadOnly = true;
            // 
            // 修改说明
            // 
            this.修改说明.DataPropertyName = "修改说明";
            this.修改说明.HeaderText = "修改说明";
            this.修改说明.Name = "修改说明";
            this.修改说明.ReadOnly = true;
            // 
            // 组织号
            // 
            this.组织号.DataPropertyName = "组织号";
            this.组织号.HeaderText = "组织号";
            this.组织号.Name = "组织号";
            this.组织号.ReadOnly = true;
            // 
            // 原结算编号
            // 
            this.原结算编号.DataPropertyName = "原结算编号";
            this.原结算编号.HeaderText = "原结算编号";
            this.原结算编号.Name = "原结算编号";
            this.原结算编号.ReadOnly = true;
            this.原结算编号.Width = 120;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtVO_06S);
            this.panel1.Controls.Add(this.txtVO_05S);
            this.panel1.Controls.Add(this.txtVO_04S);
            this.panel1.Controls.Add(this.txtVO_03S);
            this.panel1.Controls.Add(this.txtVO_02S);
            this.panel1.Controls.Add(this.txtVO_01S);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.lab06S);
            this.panel1.Controls.Add(this.lab05S);
            this.panel1.Controls.Add(this.lab04S);
            this.panel1.Controls.Add(this.lab03S);
            this.panel1.Controls.Add(this.lab02S);
            this.panel1.Controls.Add(this.lab01S);
            this.panel1.Controls.Add(this.txtSePrice_NT);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.txtSeDeductQTY);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtSeMoney_NT);
            this.panel1.Controls.Add(this.txtSeMoney_WT);
            this.panel1.Controls.Add(this.txtSePrice_WT);
            this.panel1.Controls.Add(this.txtSeQTY);
            this.panel1.Controls.Add(this.txtInNetWeight);
            this.panel1.Controls.Add(this.label41);
            this.panel1.Controls.Add(this.label40);
            this.panel1.Controls.Add(this.label39);
            this.panel1.Controls.Add(this.label38);
            this.panel1.Controls.Add(this.label37);
            this.panel1.Controls.Add(this.txtCarNum);
            this.panel1.Controls.Add(this.label36);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(8, 275);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1240, 50);
            this.panel1.TabIndex = 1;
            // 
            // txtVO_06S
            // 
            this.txtVO_06S.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtVO_06S.Location = new System.Drawing.Point(953, 27);
            this.txtVO_06S.Name = "txtVO_06S";
            this.txtVO_06S.Size = new System.Drawing.Size(48, 20);
            this.txtVO_06S.TabIndex = 415;
            // 
            // txtVO_05S
            // 
            this.txtVO_05S.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtVO_05S.Location = new System.Drawing.Point(824, 27);
            this.txtVO_05S.Name = "txtVO_05S";
            this.txtVO_05S.Size = new System.Drawing.Size(41, 20);
            this.txtVO_05S.TabIndex = 409;
            // 
            // txtVO_04S
            // 
            this.txtVO_04S.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtVO_04S.Location = new System.Drawing.Point(694, 26);
            this.txtVO_04S.Name = "txtVO_04S";
            this.txtVO_04S.Size = new System.Drawing.Size(41, 20);
            this.txtVO_04S.TabIndex = 408;
            // 
            // txtVO_03S
            // 
            this.txtVO_03S.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtVO_03S.Location = new System.Drawing.Point(567, 27);
            this.txtVO_03S.Name = "txtVO_03S";
            this.txtVO_03S.Size = new System.Drawing.Size(38, 20);
            this.txtVO_03S.TabIndex = 407;
            // 
            // txtVO_02S
            // 
            this.txtVO_02S.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtVO_02S.Location = new System.Drawing.Point(440, 26);
            this.txtVO_02S.Name = "txtVO_02S";
            this.txtVO_02S.Size = new System.Drawing.Size(37, 20);
            this.txtVO_02S.TabIndex = 406;
            // 
            // txtVO_01S
            // 
            this.txtVO_01S.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtVO_01S.Location = new System.Drawing.Point(303, 26);
            this.txtVO_01S.Name = "txtVO_01S";
            this.txtVO_01S.Size = new System.Drawing.Size(35, 20);
            this.txtVO_01S.TabIndex = 405;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 30);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(196, 13);
            this.label24.TabIndex = 417;
            this.label24.Text = "化验指标汇总(按结算数量加权平均):";
            // 
            // lab06S
            // 
            this.lab06S.AutoSize = true;
            this.lab06S.Location = new System.Drawing.Point(869, 30);
            this.lab06S.Name = "lab06S";
            this.lab06S.Size = new System.Drawing.Size(70, 13);
            this.lab06S.TabIndex = 416;
            this.lab06S.Text = "化验指标06:";
            // 
            // lab05S
            // 
            this.lab05S.AutoSize = true;
            this.lab05S.Location = new System.Drawing.Point(748, 30);
            this.lab05S.Name = "lab05S";
            this.lab05S.Size = new System.Drawing.Size(70, 13);
            this.lab05S.TabIndex = 414;
            this.lab05S.Text = "化验指标05:";
            // 
            // lab04S
            // 
            this.lab04S.AutoSize = true;
            this.lab04S.Location = new System.Drawing.Point(616, 30);
            this.lab04S.Name = "lab04S";
            this.lab04S.Size = new System.Drawing.Size(70, 13);
            this.lab04S.TabIndex = 413;
            this.lab04S.Text = "化验指标04:";
            // 
            // lab03S
            // 
            this.lab03S.AutoSize = true;
            this.lab03S.Location = new System.Drawing.Point(488, 30);
            this.lab03S.Name = "lab03S";
            this.lab03S.Size = new System.Drawing.Size(70, 13);
            this.lab03S.TabIndex = 412;
            this.lab03S.Text = "化验指标03:";
            // 
            // lab02S
            // 
            this.lab02S.AutoSize = true;
            this.lab02S.Location = new System.Drawing.Point(357, 30);
            this.lab02S.Name = "lab02S";
            this.lab02S.Size = new System.Drawing.Size(70, 13);
            this.lab02S.TabIndex = 411;
            this.lab02S.Text = "化验指标02:";
            // 
            // lab01S
            // 
            this.lab01S.AutoSize = true;
            this.lab01S.Location = new System.Drawing.Point(232, 30);
            this.lab01S.Name = "lab01S";
            this.lab01S.Size = new System.Drawing.Size(70, 13);
            this.lab01S.TabIndex = 410;
            this.lab01S.Text = "化验指标01:";
            // 
            // txtSePrice_NT
            // 
            this.txtSePrice_NT.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtSePrice_NT.Location = new System.Drawing.Point(773, 3);
            this.txtSePrice_NT.Name = "txtSePrice_NT";
            this.txtSePrice_NT.Size = new System.Drawing.Size(60, 20);
            this.txtSePrice_NT.TabIndex = 389;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(702, 6);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 13);
            this.label17.TabIndex = 388;
            this.label17.Text = "不含税单价:";
            // 
            // txtSeDeductQTY
            // 
            this.txtSeDeductQTY.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtSeDeductQTY.Location = new System.Drawing.Point(235, 2);
            this.txtSeDeductQTY.Name = "txtSeDeductQTY";
            this.txtSeDeductQTY.Size = new System.Drawing.Size(30, 20);
            this.txtSeDeductQTY.TabIndex = 387;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(197, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 386;
            this.label3.Text = "扣减:";
            // 
            // txtSeMoney_NT
            // 
            this.txtSeMoney_NT.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtSeMoney_NT.Location = new System.Drawing.Point(922, 3);
            this.txtSeMoney_NT.Name = "txtSeMoney_NT";
            this.txtSeMoney_NT.Size = new System.Drawing.Size(80, 20);
            this.txtSeMoney_NT.TabIndex = 385;
            // 
            // txtSeMoney_WT
            // 
            this.txtSeMoney_WT.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtSeMoney_WT.Location = new System.Drawing.Point(616, 3);
            this.txtSeMoney_WT.Name = "txtSeMoney_WT";
            this.txtSeMoney_WT.Size = new System.Drawing.Size(80, 20);
            this.txtSeMoney_WT.TabIndex = 384;
            // 
            // txtSePrice_WT
            // 
            this.txtSePrice_WT.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtSePrice_WT.Location = new System.Drawing.Point(486, 3);
            this.txtSePrice_WT.Name = "txtSePrice_WT";
            this.txtSePrice_WT.Size = new System.Drawing.Size(60, 20);
            this.txtSePrice_WT.TabIndex = 383;
            // 
            // txtSeQTY
            // 
            this.txtSeQTY.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtSeQTY.Location = new System.Drawing.Point(344, 3);
            this.txtSeQTY.Name = "txtSeQTY";
            this.txtSeQTY.Size = new System.Drawing.Size(50, 20);
            this.txtSeQTY.TabIndex = 382;
            // 
            // txtInNetWeight
            // 
            this.txtInNetWeight.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtInNetWeight.Location = new System.Drawing.Point(142, 2);
            this.txtInNetWeight.Name = "txtInNetWeight";
            this.txtInNetWeight.Size = new System.Drawing.Size(50, 20);
            this.txtInNetWeight.TabIndex = 381;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(847, 6);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(70, 13);
            this.label41.TabIndex = 380;
            this.label41.Text = "不含税金额:";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(552, 5);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(58, 13);
            this.label40.TabIndex = 379;
            this.label40.Text = "含税金额:";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(398, 6);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(82, 13);
            this.label39.TabIndex = 378;
            this.label39.Text = "结算含税单价:";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(280, 8);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(58, 13);
            this.label38.TabIndex = 377;
            this.label38.Text = "结算数量:";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(95, 6);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(46, 13);
            this.label37.TabIndex = 376;
            this.label37.Text = "总净重:";
            // 
            // txtCarNum
            // 
            this.txtCarNum.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtCarNum.Location = new System.Drawing.Point(55, 2);
            this.txtCarNum.Name = "txtCarNum";
            this.txtCarNum.Size = new System.Drawing.Size(35, 20);
            this.txtCarNum.TabIndex = 374;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 6);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(46, 13);
            this.label36.TabIndex = 375;
            this.label36.Text = "总车数:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tabControl2);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(8);
            this.groupBox1.Size = new System.Drawing.Size(1256, 280);
            this.groupBox1.TabIndex = 361;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "关联信息显示区";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Controls.Add(this.合同基本信息);
            this.tabControl2.Controls.Add(this.合同其他信息);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(8, 21);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1240, 225);
            this.tabControl2.TabIndex = 360;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvInfoView);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1232, 199);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "化验信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvInfoView
            // 
            this.dgvInfoView.AllowUserToAddRows = false;
            this.dgvInfoView.AllowUserToDeleteRows = false;
            this.dgvInfoView.AllowUserToOrderColumns = true;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvInfoView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvInfoView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvInfoView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfoView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.入库序号L,
            this.化验指标01L,
            this.化验指标02L,
            this.化验指标03L,
            this.化验指标04L,
            this.化验指标05L,
            this.化验指标06L,
            this.化验指标07L,
            this.化验指标08L,
            this.化验指标09L,
            this.化验指标10L,
            this.化验指标11L,
            this.化验指标12L,
            this.化验指标21L,
            this.化验指标22L,
            this.化验指标23L,
            this.化验指标24L,
            this.制样编号});
            this.dgvInfoView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfoView.Location = new System.Drawing.Point(3, 3);
            this.dgvInfoView.Name = "dgvInfoView";
            this.dgvInfoView.ReadOnly = true;
            this.dgvInfoView.RowTemplate.Height = 23;
            this.dgvInfoView.Size = new System.Drawing.Size(1226, 193);
            this.dgvInfoView.TabIndex = 14;
            // 
            // 入库序号L
            // 
            this.入库序号L.DataPropertyName = "入库序号";
            this.入库序号L.HeaderText = "入库序号";
            this.入库序号L.Name = "入库序号L";
            this.入库序号L.ReadOnly = true;
            this.入库序号L.Width = 80;
            // 
            // 化验指标01L
            // 
            this.化验指标01L.DataPropertyName = "化验指标01";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.Red;
            this.化验指标01L.DefaultCellStyle = dataGridViewCellStyle16;
            this.化验指标01L.HeaderText = "化验指标01";
            this.化验指标01L.Name = "化验指标01L";
            this.化验指标01L.ReadOnly = true;
            this.化验指标01L.Width = 92;
            // 
            // 化验指标02L
            // 
            this.化验指标02L.DataPropertyName = "化验指标02";
            this.化验指标02L.HeaderText = "化验指标02";
            this.化验指标02L.Name = "化验指标02L";
            this.化验指标02L.ReadOnly = true;
            this.化验指标02L.Width = 92;
            // 
            // 化验指标03L
            // 
            this.化验指标03L.DataPropertyName = "化验指标03";
            this.化验指标03L.HeaderText = "化验指标03";
            this.化验指标03L.Name = "化验指标03L";
            this.化验指标03L.ReadOnly = true;
            this.化验指标03L.Width = 92;
            // 
            // 化验指标04L
            // 
            this.化验指标04L.DataPropertyName = "化验指标04";
            this.化验指标04L.HeaderText = "化验指标04";
            this.化验指标04L.Name = "化验指标04L";
            this.化验指标04L.ReadOnly = true;
            this.化验指标04L.Width = 92;
            // 
            // 化验指标05L
            // 
            this.化验指标05L.DataPropertyName = "化验指标05";
            this.化验指标05L.HeaderText = "化验指标05";
            this.化验指标05L.Name = "化验指标05L";
            this.化验指标05L.ReadOnly = true;
            this.化验指标05L.Width = 92;
            // 
            // 化验指标06L
            // 
            this.化验指标06L.DataPropertyName = "化验指标06";
            this.化验指标06L.HeaderText = "化验指标06";
            this.化验指标06L.Name = "化验指标06L";
            this.化验指标06L.ReadOnly = true;
            this.化验指标06L.Width = 92;
            // 
            // 化验指标07L
            // 
            this.化验指标07L.DataPropertyName = "化验指标07";
            this.化验指标07L.HeaderText = "化验指标07";
            this.化验指标07L.Name = "化验指标07L";
            this.化验指标07L.ReadOnly = true;
            this.化验指标07L.Width = 92;
            // 
            // 化验指标08L
            // 
            this.化验指标08L.DataPropertyName = "化验指标08";
            this.化验指标08L.HeaderText = "化验指标08";
            this.化验指标08L.Name = "化验指标08L";
            this.化验指标08L.ReadOnly = true;
            this.化验指标08L.Width = 92;
            // 
            // 化验指标09L
            // 
            this.化验指标09L.DataPropertyName = "化验指标09";
            this.化验指标09L.HeaderText = "化验指标09";
            this.化验指标09L.Name = "化验指标09L";
            this.化验指标09L.ReadOnly = true;
            this.化验指标09L.Width = 92;
            // 
            // 化验指标10L
            // 
            this.化验指标10L.DataPropertyName = "化验指标10";
            this.化验指标10L.HeaderText = "化验指标10";
            this.化验指标10L.Name = "化验指标10L";
            this.化验指标10L.ReadOnly = true;
            this.化验指标10L.Width = 92;
            // 
            // 化验指标11L
            // 
            this.化验指标11L.DataPropertyName = "化验指标11";
            this.化验指标11L.HeaderText = "化验指标11";
            this.化验指标11L.Name = "化验指标11L";
            this.化验指标11L.ReadOnly = true;
            this.化验指标11L.Width = 92;
            // 
            // 化验指标12L
            // 
            this.化验指标12L.DataPropertyName = "化验指标12";
            this.化验指标12L.HeaderText = "化验指标12";
            this.化验指标12L.Name = "化验指标12L";
            this.化验指标12L.ReadOnly = true;
            this.化验指标12L.Width = 92;
            // 
            // 化验指标21L
            // 
            this.化验指标21L.DataPropertyName = "化验指标21";
            this.化验指标21L.HeaderText = "化验指标21";
            this.化验指标21L.Name = "化验指标21L";
            this.化验指标21L.ReadOnly = true;
            this.化验指标21L.Width = 92;
            // 
            // 化验指标22L
            // 
            this.化验指标22L.DataPropertyName = "化验指标22";
            this.化验指标22L.HeaderText = "化验指标22";
            this.化验指标22L.Name = "化验指标22L";
            this.化验指标22L.ReadOnly = true;
            this.化验指标22L.Width = 92;
            // 
            // 化验指标23L
            // 
            this.化验指标23L.DataPropertyName = "化验指标23";
            this.化验指标23L.HeaderText = "化验指标23";
            this.化验指标23L.Name = "化验指标23L";
            this.化验指标23L.ReadOnly = true;
            this.化验指标23L.Width = 92;
            // 
            // 化验指标24L
            // 
            this.化验指标24L.DataPropertyName = "化验指标24";
            this.化验指标24L.HeaderText = "化验指标24";
            this.化验指标24L.Name = "化验指标24L";
            this.化验指标24L.ReadOnly = true;
            this.化验指标24L.Width = 92;
            // 
            // 制样编号
            // 
            this.制样编号.DataPropertyName = "制样编号";
            this.制样编号.HeaderText = "制样编号";
            this.制样编号.Name = "制样编号";
            this.制样编号.ReadOnly = true;
            this.制样编号.Visible = false;
            this.制样编号.Width = 80;
            // 
            // 合同基本信息
            // 
            this.合同基本信息.Controls.Add(this.btnComputer);
            this.合同基本信息.Controls.Add(this.btnGoContract);
            this.合同基本信息.Controls.Add(this.txtPrName);
            this.合同基本信息.Controls.Add(this.txtCoQualitylevel);
            this.合同基本信息.Controls.Add(this.label20);
            this.合同基本信息.Controls.Add(this.txtCoSettleRem);
            this.合同基本信息.Controls.Add(this.txtCoMoney);
            this.合同基本信息.Controls.Add(this.txtCoQTY);
            this.合同基本信息.Controls.Add(this.txtCoPrice);
            this.合同基本信息.Controls.Add(this.txtCMonth);
            this.合同基本信息.Controls.Add(this.txtCoName);
            this.合同基本信息.Controls.Add(this.txtCoID);
            this.合同基本信息.Controls.Add(this.label19);
            this.合同基本信息.Controls.Add(this.label18);
            this.合同基本信息.Controls.Add(this.label16);
            this.合同基本信息.Controls.Add(this.label15);
            this.合同基本信息.Controls.Add(this.label5);
            this.合同基本信息.Controls.Add(this.label4);
            this.合同基本信息.Controls.Add(this.label2);
            this.合同基本信息.Controls.Add(this.label1);
            this.合同基本信息.Location = new System.Drawing.Point(4, 22);
            this.合同基本信息.Name = "合同基本信息";
            this.合同基本信息.Padding = new System.Windows.Forms.Padding(3);
            this.合同基本信息.Size = new System.Drawing.Size(1232, 199);
            this.合同基本信息.TabIndex = 0;
            this.合同基本信息.Text = "合同基本信息";
            this.合同基本信息.UseVisualStyleBackColor = true;
            // 
            // btnComputer
            // 
            this.btnComputer.Image = ((System.Drawing.Image)(resources.GetObject("btnComputer.Image")));
            this.btnComputer.Location = new System.Drawing.Point(458, 7);
            this.btnComputer.Name = "btnComputer";
            this.btnComputer.Size = new System.Drawing.Size(84, 24);
            this.btnComputer.TabIndex = 349;
            this.btnComputer.Text = "计算器";
            this.btnComputer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnComputer.UseVisualStyleBackColor = true;
            this.btnComputer.Click += new System.EventHandler(this.btnComputer_Click);
            // 
            // btnGoContract
            // 
            this.btnGoContract.Location = new System.Drawing.Point(213, 10);
            this.btnGoContract.Name = "btnGoContract";
            this.btnGoContract.Size = new System.Drawing.Size(25, 20);
            this.btnGoContract.TabIndex = 348;
            this.btnGoContract.Text = "...";
            this.btnGoContract.UseVisualStyleBackColor = true;
            this.btnGoContract.Click += new System.EventHandler(this.btnGoContract_Click);
            // 
            // txtPrName
            // 
            this.txtPrName.Location = new System.Drawing.Point(86, 62);
            this.txtPrName.Name = "txtPrName";
            this.txtPrName.Size = new System.Drawing.Size(257, 20);
            this.txtPrName.TabIndex = 347;
            // 
            // txtCoQualitylevel
            // 
            this.txtCoQualitylevel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCoQualitylevel.Location = new System.Drawing.Point(87, 136);
            this.txtCoQualitylevel.Multiline = true;
            this.txtCoQualitylevel.Name = "txtCoQualitylevel";
            this.txtCoQualitylevel.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCoQualitylevel.Size = new System.Drawing.Size(257, 45);
            this.txtCoQualitylevel.TabIndex = 346;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(25, 138);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(58, 13);
            this.label20.TabIndex = 345;
            this.label20.Text = "质量标准:";
            // 
            // txtCoSettleRem
            // 
            this.txtCoSettleRem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCoSettleRem.Location = new System.Drawing.Point(366, 37);
            this.txtCoSettleRem.Multiline = true;
            this.txtCoSettleRem.Name = "txtCoSettleRem";
            this.txtCoSettleRem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCoSettleRem.Size = new System.Drawing.Size(847, 144);
            this.txtCoSettleRem.TabIndex = 333;
            // 
            // txtCoMoney
            // 
            this.txtCoMoney.Location = new System.Drawing.Point(87, 112);
            this.txtCoMoney.Name = "txtCoMoney";
            this.txtCoMoney.Size = new System.Drawing.Size(256, 20);
            this.txtCoMoney.TabIndex = 330;
            // 
            // txtCoQTY
            // 
            this.txtCoQTY.Location = new System.Drawing.Point(254, 88);
            this.txtCoQTY.Name = "txtCoQTY";
            this.txtCoQTY.Size = new System.Drawing.Size(90, 20);
            this.txtCoQTY.TabIndex = 329;
            // 
            // txtCoPrice
            // 
            this.txtCoPrice.Location = new System.Drawing.Point(87, 86);
            this.txtCoPrice.Name = "txtCoPrice";
            this.txtCoPrice.Size = new System.Drawing.Size(97, 20);
            this.txtCoPrice.TabIndex = 328;
            // 
            // txtCMonth
            // 
            this.txtCMonth.Location = new System.Drawing.Point(285, 10);
            this.txtCMonth.Name = "txtCMonth";
            this.txtCMonth.Size = new System.Drawing.Size(57, 20);
            this.txtCMonth.TabIndex = 320;
            // 
            // txtCoName
            // 
            this.txtCoName.Location = new System.Drawing.Point(87, 37);
            this.txtCoName.Name = "txtCoName";
            this.txtCoName.Size = new System.Drawing.Size(257, 20);
            this.txtCoName.TabIndex = 318;
            // 
            // txtCoID
            // 
            this.txtCoID.Location = new System.Drawing.Point(87, 10);
            this.txtCoID.Name = "txtCoID";
            this.txtCoID.Size = new System.Drawing.Size(115, 20);
            this.txtCoID.TabIndex = 317;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Green;
            this.label19.Location = new System.Drawing.Point(363, 13);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(82, 13);
            this.label19.TabIndex = 311;
            this.label19.Text = "主要结算条款:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(23, 115);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(58, 13);
            this.label18.TabIndex = 310;
            this.label18.Text = "合同总额:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(190, 91);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(58, 13);
            this.label16.TabIndex = 308;
            this.label16.Text = "合同数量:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(23, 90);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(58, 13);
            this.label15.TabIndex = 307;
            this.label15.Text = "合同单价:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(245, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 299;
            this.label5.Text = "月份:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 298;
            this.label4.Text = "供应商名称:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 296;
            this.label2.Text = "合同名称:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 295;
            this.label1.Text = "合同编号:";
            // 
            // 合同其他信息
            // 
            this.合同其他信息.Controls.Add(this.btnViewCoPDF);
            this.合同其他信息.Controls.Add(this.txtCoPDF);
            this.合同其他信息.Controls.Add(this.label32);
            this.合同其他信息.Controls.Add(this.btnViewCoPRPDF);
            this.合同其他信息.Controls.Add(this.btnViewCoDoc);
            this.合同其他信息.Controls.Add(this.txtCoPR);
            this.合同其他信息.Controls.Add(this.txtCoDOC);
            this.合同其他信息.Controls.Add(this.label33);
            this.合同其他信息.Controls.Add(this.label27);
            this.合同其他信息.Location = new System.Drawing.Point(4, 22);
            this.合同其他信息.Name = "合同其他信息";
            this.合同其他信息.Padding = new System.Windows.Forms.Padding(3);
            this.合同其他信息.Size = new System.Drawing.Size(1232, 199);
            this.合同其他信息.TabIndex = 1;
            this.合同其他信息.Text = "合同其他信息";
            this.合同其他信息.UseVisualStyleBackColor = true;
            // 
            // btnViewCoPDF
            // 
            this.btnViewCoPDF.Location = new System.Drawing.Point(725, 45);
            this.btnViewCoPDF.Name = "btnViewCoPDF";
            this.btnViewCoPDF.Size = new System.Drawing.Size(85, 23);
            this.btnViewCoPDF.TabIndex = 317;
            this.btnViewCoPDF.Text = "查看文件";
            this.btnViewCoPDF.UseVisualStyleBackColor = true;
            this.btnViewCoPDF.Click += new System.EventHandler(this.btnViewCoPDF_Click);
            // 
            // txtCoPDF
            // 
            this.txtCoPDF.Location = new System.Drawing.Point(112, 48);
            this.txtCoPDF.Name = "txtCoPDF";
            this.txtCoPDF.Size = new System.Drawing.Size(607, 20);
            this.txtCoPDF.TabIndex = 315;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(18, 52);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(91, 13);
            this.label32.TabIndex = 314;
            this.label32.Text = "合同扫描件PDF:";
            // 
            // btnViewCoPRPDF
            // 
            this.btnViewCoPRPDF.Location = new System.Drawing.Point(725, 73);
            this.btnViewCoPRPDF.Name = "btnViewCoPRPDF";
            this.btnViewCoPRPDF.Size = new System.Drawing.Size(85, 23);
            this.btnViewCoPRPDF.TabIndex = 313;
            this.btnViewCoPRPDF.Text = "查看文件";
            this.btnViewCoPRPDF.UseVisualStyleBackColor = true;
            this.btnViewCoPRPDF.Click += new System.EventHandler(this.btnViewCoPRPDF_Click);
            // 
            // btnViewCoDoc
            // 
            this.btnViewCoDoc.Location = new System.Drawing.Point(725, 19);
            this.btnViewCoDoc.Name = "btnViewCoDoc";
            this.btnViewCoDoc.Size = new System.Drawing.Size(85, 23);
            this.btnViewCoDoc.TabIndex = 312;
            this.btnViewCoDoc.Text = "查看文件";
            this.btnViewCoDoc.UseVisualStyleBackColor = true;
            this.btnViewCoDoc.Click += new System.EventHandler(this.btnViewCoDoc_Click);
            // 
            // txtCoPR
            // 
            this.txtCoPR.Location = new System.Drawing.Point(112, 78);
            this.txtCoPR.Name = "txtCoPR";
            this.txtCoPR.Size = new System.Drawing.Size(607, 20);
            this.txtCoPR.TabIndex = 309;
            // 
            // txtCoDOC
            // 
            this.txtCoDOC.Location = new System.Drawing.Point(112, 22);
            this.txtCoDOC.Name = "txtCoDOC";
            this.txtCoDOC.Size = new System.Drawing.Size(607, 20);
            this.txtCoDOC.TabIndex = 308;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(27, 25);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(81, 13);
            this.label33.TabIndex = 307;
            this.label33.Text = "合同文本DOC:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(39, 81);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(67, 13);
            this.label27.TabIndex = 306;
            this.label27.Text = "审批单PDF:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtVO_06);
            this.panel2.Controls.Add(this.txtVO_05);
            this.panel2.Controls.Add(this.txtVO_04);
            this.panel2.Controls.Add(this.txtVO_03);
            this.panel2.Controls.Add(this.txtVO_02);
            this.panel2.Controls.Add(this.txtVO_01);
            this.panel2.Controls.Add(this.label35);
            this.panel2.Controls.Add(this.lab06);
            this.panel2.Controls.Add(this.lab05);
            this.panel2.Controls.Add(this.lab04);
            this.panel2.Controls.Add(this.lab03);
            this.panel2.Controls.Add(this.lab02);
            this.panel2.Controls.Add(this.lab01);
            this.panel2.Controls.Add(this.txtVO_Count);
            this.panel2.Controls.Add(this.label26);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(8, 246);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1240, 26);
            this.panel2.TabIndex = 361;
            // 
            // txtVO_06
            // 
            this.txtVO_06.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtVO_06.Location = new System.Drawing.Point(953, 3);
            this.txtVO_06.Name = "txtVO_06";
            this.txtVO_06.Size = new System.Drawing.Size(48, 20);
            this.txtVO_06.TabIndex = 400;
            // 
            // txtVO_05
            // 
            this.txtVO_05.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtVO_05.Location = new System.Drawing.Point(822, 2);
            this.txtVO_05.Name = "txtVO_05";
            this.txtVO_05.Size = new System.Drawing.Size(41, 20);
            this.txtVO_05.TabIndex = 394;
            // 
            // txtVO_04
            // 
            this.txtVO_04.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtVO_04.Location = new System.Drawing.Point(669, 3);
            this.txtVO_04.Name = "txtVO_04";
            this.txtVO_04.Size = new System.Drawing.Size(41, 20);
            this.txtVO_04.TabIndex = 393;
            // 
            // txtVO_03
            // 
            this.txtVO_03.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtVO_03.Location = new System.Drawing.Point(531, 4);
            this.txtVO_03.Name = "txtVO_03";
            this.txtVO_03.Size = new System.Drawing.Size(38, 20);
            this.txtVO_03.TabIndex = 392;
            // 
            // txtVO_02
            // 
            this.txtVO_02.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtVO_02.Location = new System.Drawing.Point(394, 4);
            this.txtVO_02.Name = "txtVO_02";
            this.txtVO_02.Size = new System.Drawing.Size(37, 20);
            this.txtVO_02.TabIndex = 391;
            // 
            // txtVO_01
            // 
            this.txtVO_01.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtVO_01.Location = new System.Drawing.Point(272, 4);
            this.txtVO_01.Name = "txtVO_01";
            this.txtVO_01.Size = new System.Drawing.Size(35, 20);
            this.txtVO_01.TabIndex = 390;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(134, 7);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(34, 13);
            this.label35.TabIndex = 402;
            this.label35.Text = "条数:";
            // 
            // lab06
            // 
            this.lab06.AutoSize = true;
            this.lab06.Location = new System.Drawing.Point(869, 7);
            this.lab06.Name = "lab06";
            this.lab06.Size = new System.Drawing.Size(70, 13);
            this.lab06.TabIndex = 401;
            this.lab06.Text = "化验指标06:";
            // 
            // lab05
            // 
            this.lab05.AutoSize = true;
            this.lab05.Location = new System.Drawing.Point(726, 7);
            this.lab05.Name = "lab05";
            this.lab05.Size = new System.Drawing.Size(70, 13);
            this.lab05.TabIndex = 399;
            this.lab05.Text = "化验指标05:";
            // 
            // lab04
            // 
            this.lab04.AutoSize = true;
            this.lab04.Location = new System.Drawing.Point(579, 7);
            this.lab04.Name = "lab04";
            this.lab04.Size = new System.Drawing.Size(70, 13);
            this.lab04.TabIndex = 398;
            this.lab04.Text = "化验指标04:";
            // 
            // lab03
            // 
            this.lab03.AutoSize = true;
            this.lab03.Location = new System.Drawing.Point(449, 7);
            this.lab03.Name = "lab03";
            this.lab03.Size = new System.Drawing.Size(70, 13);
            this.lab03.TabIndex = 397;
            this.lab03.Text = "化验指标03:";
            // 
            // lab02
            // 
            this.lab02.AutoSize = true;
            this.lab02.Location = new System.Drawing.Point(319, 7);
            this.lab02.Name = "lab02";
            this.lab02.Size = new System.Drawing.Size(70, 13);
            this.lab02.TabIndex = 396;
            this.lab02.Text = "化验指标02:";
            // 
            // lab01
            // 
            this.lab01.AutoSize = true;
            this.lab01.Location = new System.Drawing.Point(198, 7);
            this.lab01.Name = "lab01";
            this.lab01.Size = new System.Drawing.Size(70, 13);
            this.lab01.TabIndex = 395;
            this.lab01.Text = "化验指标01:";
            // 
            // txtVO_Count
            // 
            this.txtVO_Count.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtVO_Count.Location = new System.Drawing.Point(168, 4);
            this.txtVO_Count.Name = "txtVO_Count";
            this.txtVO_Count.Size = new System.Drawing.Size(24, 20);
            this.txtVO_Count.TabIndex = 389;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(31, 7);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(102, 13);
            this.label26.TabIndex = 388;
            this.label26.Text = "化验结果平均值:";
            // 
            // frmDMSettle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 730);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmDMSettle";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "D301";
            this.Text = "D301 脱硫(硝)剂_结算管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmDMSettle_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDMSettle_FormClosing);
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoEdit)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoView)).EndInit();
            this.合同基本信息.ResumeLayout(false);
            this.合同基本信息.PerformLayout();
            this.合同其他信息.ResumeLayout(false);
            this.合同其他信息.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolSave;
        private System.Windows.Forms.ToolStripButton toolCancel;
        private System.Windows.Forms.ToolStripButton toolAdd;
        private System.Windows.Forms.ToolStripButton toolAmend;
        private System.Windows.Forms.ToolStripButton toolDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolCorrect;
        private System.Windows.Forms.ToolStripButton toolCheck;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsslStatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel tsslDgvInfoEditCounts;
        private System.Windows.Forms.ToolStripStatusLabel tsslDgvInfoEditNewRowIndex;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel tsslTestValue;
        private System.Windows.Forms.ToolStripButton toolExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbPrName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbGoName;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbSeID;
        private System.Windows.Forms.ComboBox cmbCoID;
        private System.Windows.Forms.TextBox txtSeMonth;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnCreateNewSettle;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnReflush;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvInfoEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 物资名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 净重;
        private System.Windows.Forms.DataGridViewTextBoxColumn 化验指标01;
        private System.Windows.Forms.DataGridViewTextBoxColumn 化验指标02;
        private System.Windows.Forms.DataGridViewTextBoxColumn 化验指标03;
        private System.Windows.Forms.DataGridViewTextBoxColumn 化验指标04;
        private System.Windows.Forms.DataGridViewTextBoxColumn 化验指标05;
        private System.Windows.Forms.DataGridViewTextBoxColumn 化验指标06;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 检质标志;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 预付标志;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 结算标志;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结算数量扣减;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结算数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 计量单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结算含税单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结算含税总金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结算不含税单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结算不含税总金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 检质说明;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结算说明;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结算月份;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结算编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 合同编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 物资编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 过磅号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 车号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结算人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结算时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 修改人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 修改时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 修改说明;
        private System.Windows.Forms.DataGridViewTextBoxColumn 组织号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 原结算编号;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtSePrice_NT;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtSeDeductQTY;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSeMoney_NT;
        private System.Windows.Forms.TextBox txtSeMoney_WT;
        private System.Windows.Forms.TextBox txtSePrice_WT;
        private System.Windows.Forms.TextBox txtSeQTY;
        private System.Windows.Forms.TextBox txtInNetWeight;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtCarNum;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label lab06;
        private System.Windows.Forms.TextBox txtVO_06;
        private System.Windows.Forms.Label lab05;
        private System.Windows.Forms.Label lab04;
        private System.Windows.Forms.Label lab03;
        private System.Windows.Forms.Label lab02;
        private System.Windows.Forms.Label lab01;
        private System.Windows.Forms.TextBox txtVO_05;
        private System.Windows.Forms.TextBox txtVO_04;
        private System.Windows.Forms.TextBox txtVO_03;
        private System.Windows.Forms.TextBox txtVO_02;
        private System.Windows.Forms.TextBox txtVO_01;
        private System.Windows.Forms.TextBox txtVO_Count;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dgvInfoView;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库序号L;
        private System.Windows.Forms.DataGridViewTextBoxColumn 化验指标01L;
        private System.Windows.Forms.DataGridViewTextBoxColumn 化验指标02L;
        private System.Windows.Forms.DataGridViewTextBoxColumn 化验指标03L;
        private System.Windows.Forms.DataGridViewTextBoxColumn 化验指标04L;
        private System.Windows.Forms.DataGridViewTextBoxColumn 化验指标05L;
        private System.Windows.Forms.DataGridViewTextBoxColumn 化验指标06L;
        private System.Windows.Forms.DataGridViewTextBoxColumn 化验指标07L;
        private System.Windows.Forms.DataGridViewTextBoxColumn 化验指标08L;
        private System.Windows.Forms.DataGridViewTextBoxColumn 化验指标09L;
        private System.Windows.Forms.DataGridViewTextBoxColumn 化验指标10L;
        private System.Windows.Forms.DataGridViewTextBoxColumn 化验指标11L;
        private System.Windows.Forms.DataGridViewTextBoxColumn 化验指标12L;
        private System.Windows.Forms.DataGridViewTextBoxColumn 化验指标21L;
        private System.Windows.Forms.DataGridViewTextBoxColumn 化验指标22L;
        private System.Windows.Forms.DataGridViewTextBoxColumn 化验指标23L;
        private System.Windows.Forms.DataGridViewTextBoxColumn 化验指标24L;
        private System.Windows.Forms.DataGridViewTextBoxColumn 制样编号;
        private System.Windows.Forms.TabPage 合同基本信息;
        private System.Windows.Forms.TextBox txtPrName;
        private System.Windows.Forms.TextBox txtCoQualitylevel;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtCoSettleRem;
        private System.Windows.Forms.TextBox txtCoMoney;
        private System.Windows.Forms.TextBox txtCoQTY;
        private System.Windows.Forms.TextBox txtCoPrice;
        private System.Windows.Forms.TextBox txtCMonth;
        private System.Windows.Forms.TextBox txtCoName;
        private System.Windows.Forms.TextBox txtCoID;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage 合同其他信息;
        private System.Windows.Forms.Button btnViewCoPDF;
        private System.Windows.Forms.TextBox txtCoPDF;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button btnViewCoPRPDF;
        private System.Windows.Forms.Button btnViewCoDoc;
        private System.Windows.Forms.TextBox txtCoPR;
        private System.Windows.Forms.TextBox txtCoDOC;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtSL;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtSeRemark;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lab06S;
        private System.Windows.Forms.TextBox txtVO_06S;
        private System.Windows.Forms.Label lab05S;
        private System.Windows.Forms.Label lab04S;
        private System.Windows.Forms.Label lab03S;
        private System.Windows.Forms.Label lab02S;
        private System.Windows.Forms.Label lab01S;
        private System.Windows.Forms.TextBox txtVO_05S;
        private System.Windows.Forms.TextBox txtVO_04S;
        private System.Windows.Forms.TextBox txtVO_03S;
        private System.Windows.Forms.TextBox txtVO_02S;
        private System.Windows.Forms.TextBox txtVO_01S;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btnGoContract;
        private System.Windows.Forms.Button btnComputer;
    }
}
