using System.ComponentModel;
using System.Windows.Forms;
using IMS.Properties;

namespace IMS.MP
{
    partial class frmPQGoodsAlertList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripButton txtOK;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolPrint;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolStripTextBox txtKeyWord;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel labCondation;
        private System.Windows.Forms.DataGridView dgvInfo;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsslStatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripComboBox cbxCondition;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel tsslDgvInfoCounts;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripComboBox cbxGoID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtStID;
        private System.Windows.Forms.TextBox txtGoQTY;
        private System.Windows.Forms.ComboBox cmbGoID;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbGoUnit;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtGoMoney;
        private System.Windows.Forms.TextBox txtGoPrice;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtGoMost;
        private System.Windows.Forms.TextBox txtGoLeast;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtGoLastPrice;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripButton toolExit;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;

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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPQGoodsAlertList));
            toolStripSeparator2 = new ToolStripSeparator();
            groupBox2 = new GroupBox();
            dgvInfo = new DataGridView();
            txtKeyWord = new ToolStripTextBox();
            toolStrip1 = new ToolStrip();
            toolStripSeparator1 = new ToolStripSeparator();
            labCondation = new ToolStripLabel();
            cbxGoID = new ToolStripComboBox();
            cbxCondition = new ToolStripComboBox();
            txtOK = new ToolStripButton();
            toolPrint = new ToolStripButton();
            toolExit = new ToolStripButton();
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            tsslStatus = new ToolStripStatusLabel();
            toolStripStatusLabel2 = new ToolStripStatusLabel();
            tsslDgvInfoCounts = new ToolStripStatusLabel();
            toolStripStatusLabel4 = new ToolStripStatusLabel();
            label3 = new Label();
            label5 = new Label();
            label7 = new Label();
            label24 = new Label();
            txtStID = new TextBox();
            txtGoQTY = new TextBox();
            cmbGoID = new ComboBox();
            groupBox1 = new GroupBox();
            txtGoMost = new TextBox();
            txtGoLeast = new TextBox();
            label2 = new Label();
            label4 = new Label();
            txtGoLastPrice = new TextBox();
            label1 = new Label();
            txtGoMoney = new TextBox();
            txtGoPrice = new TextBox();
            label10 = new Label();
            label12 = new Label();
            txtRemark = new TextBox();
            label15 = new Label();
            cmbGoUnit = new ComboBox();
            printDocument1 = new System.Drawing.Printing.PrintDocument();
            pageSetupDialog1 = new PageSetupDialog();
            printPreviewDialog1 = new PrintPreviewDialog();
            groupBox2.SuspendLayout();
            ((ISupportInitialize)(dgvInfo)).BeginInit();
            toolStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(dgvInfo);
            groupBox2.Dock = DockStyle.Fill;
            groupBox2.Location = new System.Drawing.Point(4, 213);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new Padding(8);
            groupBox2.Size = new System.Drawing.Size(976, 398);
            groupBox2.TabIndex = 9;
            groupBox2.TabStop = false;
            groupBox2.Text = "实时库存记录";
            // 
            // dgvInfo
            // 
            dgvInfo.AllowUserToAddRows = false;
            dgvInfo.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
            dgvInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgvInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvInfo.Dock = DockStyle.Fill;
            dgvInfo.Location = new System.Drawing.Point(8, 21);
            dgvInfo.Name = "dgvInfo";
            dgvInfo.RowTemplate.Height = 23;
            dgvInfo.Size = new System.Drawing.Size(960, 369);
            dgvInfo.TabIndex = 0;
            dgvInfo.CellClick += new DataGridViewCellEventHandler(dgvInfo_CellClick);
            // 
            // txtKeyWord
            // 
            txtKeyWord.Name = "txtKeyWord";
            txtKeyWord.Size = new System.Drawing.Size(100, 25);
            txtKeyWord.Visible = false;
            txtKeyWord.KeyUp += new KeyEventHandler(txtKeyWord_KeyUp);
            // 
            // toolStrip1
            // 
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripSeparator1, labCondation, cbxGoID, cbxCondition, txtKeyWord, toolStripSeparator2, txtOK, toolPrint, toolExit });
            toolStrip1.Location = new System.Drawing.Point(4, 4);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.RenderMode = ToolStripRenderMode.System;
            toolStrip1.Size = new System.Drawing.Size(976, 25);
            toolStrip1.TabIndex = 7;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            toolStripSeparator1.Visible = false;
            // 
            // labCondation
            // 
            labCondation.Name = "labCondation";
            labCondation.Size = new System.Drawing.Size(58, 22);
            labCondation.Text = "查询条件:";
            // 
            // cbxGoID
            // 
            cbxGoID.Name = "cbxGoID";
            cbxGoID.Size = new System.Drawing.Size(120, 25);
            // 
            // cbxCondition
            // 
            cbxCondition.DropDownWidth = 150;
            cbxCondition.Name = "cbxCondition";
            cbxCondition.Size = new System.Drawing.Size(150, 25);
            // 
            // txtOK
            // 
            txtOK.Image = ((System.Drawing.Image)(resources.GetObject("txtOK.Image")));
            txtOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            txtOK.Name = "txtOK";
            txtOK.Size = new System.Drawing.Size(51, 22);
            txtOK.Tag = "6";
            txtOK.Text = "查找";
            txtOK.Click += new System.EventHandler(this.txtOK_Click);
            // 
            // toolPrint
            // 
            toolPrint.Image = Resources.print;
            toolPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolPrint.Name = "toolPrint";
            toolPrint.Size = new System.Drawing.Size(51, 22);
            toolPrint.Tag = "7";
            toolPrint.Text = "打印";
            toolPrint.Click += new System.EventHandler(this.toolPrint_Click);
            // 
            // toolExit
            // 
            toolExit.Image = ((System.Drawing.Image)(resources.GetObject("toolExit.Image")));
            toolExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolExit.Name = "toolExit";
            toolExit.Size = new System.Drawing.Size(51, 22);
            toolExit.Tag = "7";
            toolExit.Text = "退出";
            toolExit.Click += new System.EventHandler(this.toolExit_Click);
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1, tsslStatus, toolStripStatusLabel2, tsslDgvInfoCounts, toolStripStatusLabel4 });
            statusStrip1.Location = new System.Drawing.Point(4, 611);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(976, 22);
            statusStrip1.TabIndex = 10;
            statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new System.Drawing.Size(67, 17);
            toolStripStatusLabel1.Text = "当前状态：";
            // 
            // tsslStatus
            // 
            tsslStatus.Name = "tsslStatus";
            tsslStatus.Size = new System.Drawing.Size(55, 17);
            tsslStatus.Text = "查看数据";
            // 
            // toolStripStatusLabel2
            // 
            toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            toolStripStatusLabel2.Size = new System.Drawing.Size(10, 17);
            toolStripStatusLabel2.Text = "|";
            // 
            // tsslDgvInfoCounts
            // 
            tsslDgvInfoCounts.Name = "tsslDgvInfoCounts";
            tsslDgvInfoCounts.Size = new System.Drawing.Size(73, 17);
            tsslDgvInfoCounts.Text = "记录总数：0";
            // 
            // toolStripStatusLabel4
            // 
            toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            toolStripStatusLabel4.Size = new System.Drawing.Size(0, 17);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(336, 42);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(82, 13);
            label3.TabIndex = 139;
            label3.Text = "当前库存数量:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(63, 72);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(58, 13);
            label5.TabIndex = 141;
            label5.Text = "仓库编号:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(63, 42);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(58, 13);
            label7.TabIndex = 143;
            label7.Text = "物资名称:";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(63, 103);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(58, 13);
            label24.TabIndex = 159;
            label24.Text = "计量单位:";
            // 
            // txtStID
            // 
            txtStID.Location = new System.Drawing.Point(127, 68);
            txtStID.Name = "txtStID";
            txtStID.Size = new System.Drawing.Size(162, 20);
            txtStID.TabIndex = 6;
            // 
            // txtGoQTY
            // 
            txtGoQTY.Location = new System.Drawing.Point(424, 38);
            txtGoQTY.Name = "txtGoQTY";
            txtGoQTY.Size = new System.Drawing.Size(97, 20);
            txtGoQTY.TabIndex = 8;
            txtGoQTY.Text = "0";
            // 
            // cmbGoID
            // 
            cmbGoID.FormattingEnabled = true;
            cmbGoID.Location = new System.Drawing.Point(127, 38);
            cmbGoID.Name = "cmbGoID";
            cmbGoID.Size = new System.Drawing.Size(162, 21);
            cmbGoID.TabIndex = 5;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(txtGoMost);
            groupBox1.Controls.Add(txtGoLeast);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(txtGoLastPrice);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(txtGoMoney);
            groupBox1.Controls.Add(txtGoPrice);
            groupBox1.Controls.Add(label10);
            groupBox1.Controls.Add(label12);
            groupBox1.Controls.Add(txtRemark);
            groupBox1.Controls.Add(label15);
            groupBox1.Controls.Add(cmbGoUnit);
            groupBox1.Controls.Add(cmbGoID);
            groupBox1.Controls.Add(txtGoQTY);
            groupBox1.Controls.Add(txtStID);
            groupBox1.Controls.Add(label24);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(label3);
            groupBox1.Dock = DockStyle.Top;
            groupBox1.Location = new System.Drawing.Point(4, 29);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(976, 184);
            groupBox1.TabIndex = 8;
            groupBox1.TabStop = false;
            groupBox1.Text = "实时库存信息";
            // 
            // txtGoMost
            // 
            txtGoMost.Location = new System.Drawing.Point(424, 99);
            txtGoMost.Name = "txtGoMost";
            txtGoMost.Size = new System.Drawing.Size(97, 20);
            txtGoMost.TabIndex = 250;
            // 
            // txtGoLeast
            // 
            txtGoLeast.Location = new System.Drawing.Point(424, 68);
            txtGoLeast.Name = "txtGoLeast";
            txtGoLeast.Size = new System.Drawing.Size(97, 20);
            txtGoLeast.TabIndex = 249;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(336, 72);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(82, 13);
            label2.TabIndex = 252;
            label2.Text = "最小警戒库存:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(336, 103);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(82, 13);
            label4.TabIndex = 251;
            label4.Text = "最大警戒库存:";
            // 
            // txtGoLastPrice
            // 
            txtGoLastPrice.Location = new System.Drawing.Point(694, 38);
            txtGoLastPrice.Name = "txtGoLastPrice";
            txtGoLastPrice.Size = new System.Drawing.Size(106, 20);
            txtGoLastPrice.TabIndex = 247;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(585, 42);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(82, 13);
            label1.TabIndex = 248;
            label1.Text = "最新入库单价:";
            // 
            // txtGoMoney
            // 
            txtGoMoney.Location = new System.Drawing.Point(694, 99);
            txtGoMoney.Name = "txtGoMoney";
            txtGoMoney.Size = new System.Drawing.Size(106, 20);
            txtGoMoney.TabIndex = 11;
            // 
            // txtGoPrice
            // 
            txtGoPrice.Location = new System.Drawing.Point(694, 68);
            txtGoPrice.Name = "txtGoPrice";
            txtGoPrice.ReadOnly = true;
            txtGoPrice.Size = new System.Drawing.Size(106, 20);
            txtGoPrice.TabIndex = 10;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(585, 72);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(82, 13);
            label10.TabIndex = 246;
            label10.Text = "当前库存单价:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(585, 103);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(82, 13);
            label12.TabIndex = 245;
            label12.Text = "当前库存金额:";
            // 
            // txtRemark
            // 
            txtRemark.Location = new System.Drawing.Point(127, 135);
            txtRemark.Name = "txtRemark";
            txtRemark.Size = new System.Drawing.Size(673, 20);
            txtRemark.TabIndex = 15;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(87, 138);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(34, 13);
            label15.TabIndex = 237;
            label15.Text = "备注:";
            // 
            // cmbGoUnit
            // 
            cmbGoUnit.FormattingEnabled = true;
            cmbGoUnit.ItemHeight = 13;
            cmbGoUnit.Location = new System.Drawing.Point(127, 99);
            cmbGoUnit.Name = "cmbGoUnit";
            cmbGoUnit.Size = new System.Drawing.Size(162, 21);
            cmbGoUnit.TabIndex = 230;
            // 
            // printDocument1
            // 
            printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // pageSetupDialog1
            // 
            pageSetupDialog1.Document = printDocument1;
            // 
            // printPreviewDialog1
            // 
            printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            printPreviewDialog1.Document = printDocument1;
            printPreviewDialog1.Enabled = true;
            printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            printPreviewDialog1.Name = "printPreviewDialog1";
            printPreviewDialog1.Visible = false;
            // 
            // frmPQGoodsAlertList
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(984, 637);
            Controls.Add(groupBox2);
            Controls.Add(statusStrip1);
            Controls.Add(groupBox1);
            Controls.Add(toolStrip1);
            Name = "frmPQGoodsAlertList";
            Padding = new Padding(4);
            Tag = "P203";
            Text = "P203 库存预警明细表";
            Load += new System.EventHandler(frmDQRealStock_Load);
            groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(dgvInfo)).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
