namespace IMS.MS
{
    partial class frmSPGroupRight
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPGroupRight));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolSave = new System.Windows.Forms.ToolStripButton();
            this.toolCancel = new System.Windows.Forms.ToolStripButton();
            this.toolAdd = new System.Windows.Forms.ToolStripButton();
            this.toolAmend = new System.Windows.Forms.ToolStripButton();
            this.toolDelete = new System.Windows.Forms.ToolStripButton();
            this.toolreflush = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.labCondation = new System.Windows.Forms.ToolStripLabel();
            this.cbxUserGroup = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolAuthAdmin = new System.Windows.Forms.ToolStripButton();
            this.toolAuthAll = new System.Windows.Forms.ToolStripButton();
            this.toolAuthQuery = new System.Windows.Forms.ToolStripButton();
            this.toolAuthDefault = new System.Windows.Forms.ToolStripButton();
            this.toolExit = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslDgvInfoViewCounts = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslDgvInfoEditCounts = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslDgvInfoEditNewRowIndex = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslTestValue = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvInfoView = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvInfoEdit = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoView)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoEdit)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSave,
            this.toolCancel,
            this.toolAdd,
            this.toolAmend,
            this.toolDelete,
            this.toolreflush,
            this.toolStripSeparator1,
            this.labCondation,
            this.cbxUserGroup,
            this.toolStripSeparator3,
            this.toolAuthAdmin,
            this.toolAuthAll,
            this.toolAuthQuery,
            this.toolAuthDefault,
            this.toolStripSeparator2,
            this.toolExit});
            this.toolStrip1.Location = new System.Drawing.Point(4, 4);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(976, 25);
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
            this.toolAmend.Text = "修改";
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
            // toolreflush
            // 
            this.toolreflush.Image = ((System.Drawing.Image)(resources.GetObject("toolreflush.Image")));
            this.toolreflush.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolreflush.Name = "toolreflush";
            this.toolreflush.Size = new System.Drawing.Size(51, 22);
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
            this.labCondation.Size = new System.Drawing.Size(70, 22);
            this.labCondation.Text = "选择用户组:";
            // 
            // cbxUserGroup
            // 
            this.cbxUserGroup.DropDownWidth = 200;
            this.cbxUserGroup.Name = "cbxUserGroup";
            this.cbxUserGroup.Size = new System.Drawing.Size(130, 25);
            this.cbxUserGroup.SelectedIndexChanged += new System.EventHandler(this.cbxUserGroup_SelectedIndexChanged);
            this.cbxUserGroup.Click += new System.EventHandler(this.cbxUserGroup_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolAuthAdmin
            // 
            this.toolAuthAdmin.Image = ((System.Drawing.Image)(resources.GetObject("toolAuthAdmin.Image")));
            this.toolAuthAdmin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAuthAdmin.Name = "toolAuthAdmin";
            this.toolAuthAdmin.Size = new System.Drawing.Size(87, 22);
            this.toolAuthAdmin.Text = "管理员权限";
            this.toolAuthAdmin.ToolTipText = "授于管理员的默认权限";
            this.toolAuthAdmin.Click += new System.EventHandler(this.toolAuthAdmin_Click);
            // 
            // toolAuthAll
            // 
            this.toolAuthAll.Image = ((System.Drawing.Image)(resources.GetObject("toolAuthAll.Image")));
            this.toolAuthAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAuthAll.Name = "toolAuthAll";
            this.toolAuthAll.Size = new System.Drawing.Size(75, 22);
            this.toolAuthAll.Text = "存取权限";
            this.toolAuthAll.ToolTipText = "授于非管理员的所有增删改查权限";
            this.toolAuthAll.Click += new System.EventHandler(this.toolAuthAll_Click);
            // 
            // toolAuthQuery
            // 
            this.toolAuthQuery.Image = ((System.Drawing.Image)(resources.GetObject("toolAuthQuery.Image")));
            this.toolAuthQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAuthQuery.Name = "toolAuthQuery";
            this.toolAuthQuery.Size = new System.Drawing.Size(75, 22);
            this.toolAuthQuery.Text = "查询权限";
            this.toolAuthQuery.ToolTipText = "授于所有业务功能的查询权限";
            this.toolAuthQuery.Click += new System.EventHandler(this.toolAuthQuery_Click);
            // 
            // toolAuthDefault
            // 
            this.toolAuthDefault.Image = ((System.Drawing.Image)(resources.GetObject("toolAuthDefault.Image")));
            this.toolAuthDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAuthDefault.Name = "toolAuthDefault";
            this.toolAuthDefault.Size = new System.Drawing.Size(75, 22);
            this.toolAuthDefault.Text = "默认权限";
            this.toolAuthDefault.ToolTipText = "授于用户默认的公共权限";
            this.toolAuthDefault.Click += new System.EventHandler(this.toolAuthDefault_Click);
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
            this.toolStripStatusLabel5,
            this.tsslDgvInfoViewCounts,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.tsslDgvInfoEditCounts,
            this.tsslDgvInfoEditNewRowIndex,
            this.tsslTestValue});
            this.statusStrip1.Location = new System.Drawing.Point(4, 611);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(976, 22);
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
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(118, 17);
            this.toolStripStatusLabel5.Text = "数据显示区的记录数:";
            // 
            // tsslDgvInfoViewCounts
            // 
            this.tsslDgvInfoViewCounts.ForeColor = System.Drawing.Color.Red;
            this.tsslDgvInfoViewCounts.Name = "tsslDgvInfoViewCounts";
            this.tsslDgvInfoViewCounts.Size = new System.Drawing.Size(13, 17);
            this.tsslDgvInfoViewCounts.Text = "0";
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvInfoView);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(4, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(8);
            this.groupBox1.Size = new System.Drawing.Size(976, 233);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "用户组成员列表";
            // 
            // dgvInfoView
            // 
            this.dgvInfoView.AllowUserToAddRows = false;
            this.dgvInfoView.AllowUserToDeleteRows = false;
            this.dgvInfoView.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
            this.dgvInfoView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInfoView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvInfoView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgvInfoView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfoView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfoView.Location = new System.Drawing.Point(8, 21);
            this.dgvInfoView.Name = "dgvInfoView";
            this.dgvInfoView.ReadOnly = true;
            this.dgvInfoView.RowTemplate.Height = 23;
            this.dgvInfoView.Size = new System.Drawing.Size(960, 204);
            this.dgvInfoView.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvInfoEdit);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(4, 262);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(8);
            this.groupBox2.Size = new System.Drawing.Size(976, 349);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "用户组授权";
            // 
            // dgvInfoEdit
            // 
            this.dgvInfoEdit.AllowUserToAddRows = false;
            this.dgvInfoEdit.AllowUserToDeleteRows = false;
            this.dgvInfoEdit.AllowUserToOrderColumns = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Azure;
            this.dgvInfoEdit.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInfoEdit.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvInfoEdit.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgvInfoEdit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfoEdit.Location = new System.Drawing.Point(8, 21);
            this.dgvInfoEdit.Name = "dgvInfoEdit";
            this.dgvInfoEdit.ReadOnly = true;
            this.dgvInfoEdit.RowTemplate.Height = 23;
            this.dgvInfoEdit.Size = new System.Drawing.Size(960, 285);
            this.dgvInfoEdit.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(8, 306);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(960, 35);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(772, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "备注:   窗体类型 M：含审核功能的管理类窗体  P：不含审核的普通窗体  Q：只有查询功能的窗体  S: 系统管理员专用窗体   D: 所有用户的默认窗体";
            // 
            // frmSPGroupRight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 637);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmSPGroupRight";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Tag = "S104";
            this.Text = "S104 用户组授权管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSPGroupRight_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSPGroupRight_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoView)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoEdit)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolExit;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolSave;
        private System.Windows.Forms.ToolStripButton toolCancel;
        private System.Windows.Forms.ToolStripButton toolAdd;
        private System.Windows.Forms.ToolStripButton toolAmend;
        private System.Windows.Forms.ToolStripButton toolDelete;
        private System.Windows.Forms.ToolStripButton toolreflush;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel labCondation;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsslStatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel tsslDgvInfoViewCounts;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripComboBox cbxUserGroup;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStripStatusLabel tsslDgvInfoEditCounts;
        private System.Windows.Forms.ToolStripStatusLabel tsslDgvInfoEditNewRowIndex;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel tsslTestValue;
        private System.Windows.Forms.DataGridView dgvInfoView;
        private System.Windows.Forms.ToolStripButton toolAuthAdmin;
        private System.Windows.Forms.ToolStripButton toolAuthAll;
        private System.Windows.Forms.ToolStripButton toolAuthQuery;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolAuthDefault;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvInfoEdit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
    }
}
