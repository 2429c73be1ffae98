namespace IMS.MS
{
    partial class frmSPClearData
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPClearData));
            this.btnExit = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.chkDelUserInfo = new System.Windows.Forms.CheckBox();
            this.chkDelDeptInfo = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.chkDelLogInfo = new System.Windows.Forms.CheckBox();
            this.chkDelGoodsCodeInfo = new System.Windows.Forms.CheckBox();
            this.chkDelItemInfo = new System.Windows.Forms.CheckBox();
            this.chkDelSTPOInfo = new System.Windows.Forms.CheckBox();
            this.chkDelClassInfo = new System.Windows.Forms.CheckBox();
            this.chkUnitInfo = new System.Windows.Forms.CheckBox();
            this.chkDelGoodsCodeDelInfo = new System.Windows.Forms.CheckBox();
            this.chkDelGoodsCodeReqInfo = new System.Windows.Forms.CheckBox();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(420, 168);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 25);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "关\u3000闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(312, 168);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(77, 25);
            this.btnClear.TabIndex = 8;
            this.btnClear.Text = "初始化...";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // chkDelUserInfo
            // 
            this.chkDelUserInfo.AutoSize = true;
            this.chkDelUserInfo.ForeColor = System.Drawing.Color.Blue;
            this.chkDelUserInfo.Location = new System.Drawing.Point(31, 79);
            this.chkDelUserInfo.Name = "chkDelUserInfo";
            this.chkDelUserInfo.Size = new System.Drawing.Size(98, 17);
            this.chkDelUserInfo.TabIndex = 6;
            this.chkDelUserInfo.Text = "清理用户数据";
            this.chkDelUserInfo.UseVisualStyleBackColor = true;
            this.chkDelUserInfo.CheckedChanged += new System.EventHandler(this.chkDelUserInfo_CheckedChanged);
            // 
            // chkDelDeptInfo
            // 
            this.chkDelDeptInfo.AutoSize = true;
            this.chkDelDeptInfo.ForeColor = System.Drawing.Color.Blue;
            this.chkDelDeptInfo.Location = new System.Drawing.Point(31, 102);
            this.chkDelDeptInfo.Name = "chkDelDeptInfo";
            this.chkDelDeptInfo.Size = new System.Drawing.Size(98, 17);
            this.chkDelDeptInfo.TabIndex = 5;
            this.chkDelDeptInfo.Text = "清理部门数据";
            this.chkDelDeptInfo.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(551, 64);
            this.label1.TabIndex = 4;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslMsg});
            this.statusStrip1.Location = new System.Drawing.Point(0, 205);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(551, 22);
            this.statusStrip1.TabIndex = 9;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslMsg
            // 
            this.tsslMsg.Name = "tsslMsg";
            this.tsslMsg.Size = new System.Drawing.Size(281, 17);
            this.tsslMsg.Text = "注意：只有admin用户才可以进行数据初始化操作！";
            // 
            // chkDelLogInfo
            // 
            this.chkDelLogInfo.AutoSize = true;
            this.chkDelLogInfo.ForeColor = System.Drawing.Color.Blue;
            this.chkDelLogInfo.Location = new System.Drawing.Point(31, 125);
            this.chkDelLogInfo.Name = "chkDelLogInfo";
            this.chkDelLogInfo.Size = new System.Drawing.Size(98, 17);
            this.chkDelLogInfo.TabIndex = 10;
            this.chkDelLogInfo.Text = "清理操作历史";
            this.chkDelLogInfo.UseVisualStyleBackColor = true;
            // 
            // chkDelGoodsCodeInfo
            // 
            this.chkDelGoodsCodeInfo.AutoSize = true;
            this.chkDelGoodsCodeInfo.ForeColor = System.Drawing.Color.Blue;
            this.chkDelGoodsCodeInfo.Location = new System.Drawing.Point(169, 79);
            this.chkDelGoodsCodeInfo.Name = "chkDelGoodsCodeInfo";
            this.chkDelGoodsCodeInfo.Size = new System.Drawing.Size(146, 17);
            this.chkDelGoodsCodeInfo.TabIndex = 11;
            this.chkDelGoodsCodeInfo.Text = "清理物资编码在用数据";
            this.chkDelGoodsCodeInfo.UseVisualStyleBackColor = true;
            // 
            // chkDelItemInfo
            // 
            this.chkDelItemInfo.AutoSize = true;
            this.chkDelItemInfo.ForeColor = System.Drawing.Color.Blue;
            this.chkDelItemInfo.Location = new System.Drawing.Point(31, 148);
            this.chkDelItemInfo.Name = "chkDelItemInfo";
            this.chkDelItemInfo.Size = new System.Drawing.Size(170, 17);
            this.chkDelItemInfo.TabIndex = 12;
            this.chkDelItemInfo.Text = "清理规格值及规格设置信息";
            this.chkDelItemInfo.UseVisualStyleBackColor = true;
            // 
            // chkDelSTPOInfo
            // 
            this.chkDelSTPOInfo.AutoSize = true;
            this.chkDelSTPOInfo.ForeColor = System.Drawing.Color.Blue;
            this.chkDelSTPOInfo.Location = new System.Drawing.Point(373, 79);
            this.chkDelSTPOInfo.Name = "chkDelSTPOInfo";
            this.chkDelSTPOInfo.Size = new System.Drawing.Size(134, 17);
            this.chkDelSTPOInfo.TabIndex = 13;
            this.chkDelSTPOInfo.Text = "清理仓库及货位数据";
            this.chkDelSTPOInfo.UseVisualStyleBackColor = true;
            // 
            // chkDelClassInfo
            // 
            this.chkDelClassInfo.AutoSize = true;
            this.chkDelClassInfo.ForeColor = System.Drawing.Color.Blue;
            this.chkDelClassInfo.Location = new System.Drawing.Point(373, 102);
            this.chkDelClassInfo.Name = "chkDelClassInfo";
            this.chkDelClassInfo.Size = new System.Drawing.Size(122, 17);
            this.chkDelClassInfo.TabIndex = 14;
            this.chkDelClassInfo.Text = "清理物资分类数据";
            this.chkDelClassInfo.UseVisualStyleBackColor = true;
            // 
            // chkUnitInfo
            // 
            this.chkUnitInfo.AutoSize = true;
            this.chkUnitInfo.ForeColor = System.Drawing.Color.Blue;
            this.chkUnitInfo.Location = new System.Drawing.Point(373, 125);
            this.chkUnitInfo.Name = "chkUnitInfo";
            this.chkUnitInfo.Size = new System.Drawing.Size(125, 17);
            this.chkUnitInfo.TabIndex = 15;
            this.chkUnitInfo.Text = "清理计量单位数据 ";
            this.chkUnitInfo.UseVisualStyleBackColor = true;
            // 
            // chkDelGoodsCodeDelInfo
            // 
            this.chkDelGoodsCodeDelInfo.AutoSize = true;
            this.chkDelGoodsCodeDelInfo.ForeColor = System.Drawing.Color.Blue;
            this.chkDelGoodsCodeDelInfo.Location = new System.Drawing.Point(169, 102);
            this.chkDelGoodsCodeDelInfo.Name = "chkDelGoodsCodeDelInfo";
            this.chkDelGoodsCodeDelInfo.Size = new System.Drawing.Size(146, 17);
            this.chkDelGoodsCodeDelInfo.TabIndex = 16;
            this.chkDelGoodsCodeDelInfo.Text = "清理物资编码已删数据";
            this.chkDelGoodsCodeDelInfo.UseVisualStyleBackColor = true;
            // 
            // chkDelGoodsCodeReqInfo
            // 
            this.chkDelGoodsCodeReqInfo.AutoSize = true;
            this.chkDelGoodsCodeReqInfo.ForeColor = System.Drawing.Color.Blue;
            this.chkDelGoodsCodeReqInfo.Location = new System.Drawing.Point(169, 125);
            this.chkDelGoodsCodeReqInfo.Name = "chkDelGoodsCodeReqInfo";
            this.chkDelGoodsCodeReqInfo.Size = new System.Drawing.Size(146, 17);
            this.chkDelGoodsCodeReqInfo.TabIndex = 17;
            this.chkDelGoodsCodeReqInfo.Text = "清理物资编码申请数据";
            this.chkDelGoodsCodeReqInfo.UseVisualStyleBackColor = true;
            // 
            // frmSPClearData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 227);
            this.Controls.Add(this.chkDelGoodsCodeReqInfo);
            this.Controls.Add(this.chkDelGoodsCodeDelInfo);
            this.Controls.Add(this.chkUnitInfo);
            this.Controls.Add(this.chkDelClassInfo);
            this.Controls.Add(this.chkDelSTPOInfo);
            this.Controls.Add(this.chkDelItemInfo);
            this.Controls.Add(this.chkDelGoodsCodeInfo);
            this.Controls.Add(this.chkDelLogInfo);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.chkDelUserInfo);
            this.Controls.Add(this.chkDelDeptInfo);
            this.Controls.Add(this.label1);
            this.Name = "frmSPClearData";
            this.Tag = "S303";
            this.Text = "S303 系统数据初始化";
            this.Load += new System.EventHandler(this.frmSPClearData_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.CheckBox chkDelUserInfo;
        private System.Windows.Forms.CheckBox chkDelDeptInfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsslMsg;
        private System.Windows.Forms.CheckBox chkDelLogInfo;
        private System.Windows.Forms.CheckBox chkDelGoodsCodeInfo;
        private System.Windows.Forms.CheckBox chkDelItemInfo;
        private System.Windows.Forms.CheckBox chkDelSTPOInfo;
        private System.Windows.Forms.CheckBox chkDelClassInfo;
        private System.Windows.Forms.CheckBox chkUnitInfo;
        private System.Windows.Forms.CheckBox chkDelGoodsCodeDelInfo;
        private System.Windows.Forms.CheckBox chkDelGoodsCodeReqInfo;
    }
}
