/*
 * Provides a lookup screen for audited monthly raw-material stock reports. On load it applies the
 * user group's control permissions, fills the toolbar search lists and fills the detail combo
 * boxes from the goods, settings and stock-out tables. The search button builds a SELECT over the
 * report view and binds the result to the grid. Clicking a row copies that row's cells, by column
 * position, into the detail fields. The print button hands a month-filtered query to a separate
 * report form. The helper objects, the view name and the goods filter are shared by these
 * handlers.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IMS.BaseClass;
using DataBase = IMS.BaseClass.DataBase;

#endregion

//原材料月度盘存报告查询P202

namespace IMS.MP
{
    public class frmPQMonthReport : Form
    {
        #region 控件声明
        private IContainer components = null;
        private ToolStripButton toolExit;
        private ToolStrip toolStrip1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tsslStatus;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel tsslDgvInfoCounts;
        private ToolStripStatusLabel toolStripStatusLabel4;
        private Label label1;
        private Label label5;
        private Label label6;
        private TextBox txtCID;
        private TextBox txtQTY_Beg;
        private GroupBox groupBox1;
        private TextBox txtRemark;
        private Label label15;
        private Label label8;
        private GroupBox groupBox2;
        private DataGridView dgvInfo;
        private ComboBox cmbGoUnit;
        private ComboBox cmbGoID;
        private TextBox txtMoney_Beg;
        private Label label24;
        private Label label7;
        private ComboBox cmbStID;
        private TextBox txtPrice_Beg;
        private Label label13;
        private Label label4;
        private Label label2;
        private Label label12;
        private TextBox txtQTY_Budget;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label3;
        private TextBox txtQTY_Check;
        private TextBox txtPrice_End;
        private TextBox txtMoney_End;
        private TextBox txtQTY_End;
        private TextBox txtPrice_Out;
        private TextBox txtMoney_Out;
        private TextBox txtQTY_Out;
        private TextBox txtPrice_In;
        private TextBox txtMoney_In;
        private TextBox txtQTY_In;
        private Label label14;
        private TextBox txtQTY_ECDiff;
        private Label label16;
        private TextBox txtQTY_Used;
        private Label label17;
        private Label label18;
        private TextBox txtQTY_UsedAdj;
        private TextBox txtMoney_Budget;
        private ComboBox cmbSMonth;
        private ComboBox cmbCMonth;
        private TextBox txtGoID;
        private Label label20;
        private Label label22;
        private Label label21;
        private Label label19;
        private ToolStripLabel labCondation;
        private ToolStripComboBox cbxGoID;
        private ToolStripComboBox cbxCondition;
        private ToolStripTextBox txtKeyWord;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton txtOK;
        private ToolStripButton toolPrint;
        private Label label34;
        private CheckBox chkIsCheck;
        private TextBox txtPrice_Budget;
        private Label label23;
        private Label label25;
        private string strID;
        private string strOldID;
        #endregion

        #region
        /// <summary>
        /// Shared helpers: db runs raw queries, commUse binds combo boxes, and oper applies
        /// permissions and binds the grid with a row count.
        /// </summary>
        DataBase db = new DataBase();
        CommonUse commUse = new CommonUse();
        Operation oper = new Operation();
        String strUserName = ProClass.UserName;
        String strUserGroupName = ProClass.UserGroupName;
        String strUserORG = ProClass.UserORG;
        String strEditRem = "";
        String strLogRemark = "";
        bool IsWriteOperLog = true;  //是否写操作日志
        string strTBName = "View_P_MonthReport"; //必须为View视图,否则修改出现错误
        string strPKName = "CID";//主键字段名称
        /// <summary>
        /// Appended after "from tb_M_Goods " in both the load-time combo binding and
        /// BindToolStripComboBox, so both goods lists come from the same subset of goods; it must
        /// keep its leading "where".
        /// </summary>
        string strFilterWhereGoods = "where  isYCL=1";//物料资料的Where条件
        #endregion

        public frmPQMonthReport()
        {
            InitializeComponent();
        }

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
        /// Lays out the toolbar, the top-docked detail group and the fill-docked grid, and wires
        /// Load, the grid's CellClick and the three toolbar button clicks.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPQMonthReport));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.labCondation = new ToolStripLabel();
            this.cbxGoID = new ToolStripComboBox();
            this.cbxCondition = new ToolStripComboBox();
            this.txtKeyWord = new ToolStripTextBox();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.txtOK = new ToolStripButton();
            this.toolPrint = new ToolStripButton();
            this.toolExit = new ToolStripButton();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.tsslStatus = new ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new ToolStripStatusLabel();
            this.tsslDgvInfoCounts = new ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new ToolStripStatusLabel();
            this.label1 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.txtCID = new TextBox();
            this.txtQTY_Beg = new TextBox();
            this.groupBox1 = new GroupBox();
            this.label23 = new Label();
            this.label25 = new Label();
            this.txtPrice_Budget = new TextBox();
            this.label34 = new Label();
            this.chkIsCheck = new CheckBox();
            this.label22 = new Label();
            this.label21 = new Label();
            this.label19 = new Label();
            this.txtGoID = new TextBox();
            this.label20 = new Label();
            this.cmbSMonth = new ComboBox();
            this.cmbCMonth = new ComboBox();
            this.txtMoney_Budget = new TextBox();
            this.label18 = new Label();
            this.txtQTY_UsedAdj = new TextBox();
            this.label17 = new Label();
            this.label16 = new Label();
            this.txtQTY_Used = new TextBox();
            this.label14 = new Label();
            this.txtQTY_ECDiff = new TextBox();
            this.label12 = new Label();
            this.txtQTY_Budget = new TextBox();
            this.label11 = new Label();
            this.label10 = new Label();
            this.label9 = new Label();
            this.label3 = new Label();
            this.txtQTY_Check = new TextBox();
            this.txtPrice_End = new TextBox();
            this.txtMoney_End = new TextBox();
            this.txtQTY_End = new TextBox();
            this.txtPrice_Out = new TextBox();
            this.txtMoney_Out = new TextBox();
            this.txtQTY_Out = new TextBox();
            this.txtPrice_In = new TextBox();
            this.txtMoney_In = new TextBox();
            this.txtQTY_In = new TextBox();
            this.txtPrice_Beg = new TextBox();
            this.txtRemark = new TextBox();
            this.label13 = new Label();
            this.label4 = new Label();
            this.label2 = new Label();
            this.cmbStID = new ComboBox();
            this.label8 = new Label();
            this.label15 = new Label();
            this.cmbGoUnit = new ComboBox();
            this.cmbGoID = new ComboBox();
            this.txtMoney_Beg = new TextBox();
            this.label24 = new Label();
            this.label7 = new Label();
            this.groupBox2 = new GroupBox();
            this.dgvInfo = new DataGridView();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.dgvInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.labCondation,
            this.cbxGoID,
            this.cbxCondition,
            this.txtKeyWord,
            this.toolStripSeparator2,
            this.txtOK,
            this.toolPrint,
            this.toolExit});
            this.toolStrip1.Location = new Point(4, 4);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = ToolStripRenderMode.System;
            this.toolStrip1.Size = new Size(976, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // labCondation
            // 
            this.labCondation.Name = "labCondation";
            this.labCondation.Size = new Size(58, 22);
            this.labCondation.Text = "查询条件:";
            // 
            // cbxGoID
            // 
            this.cbxGoID.DropDownWidth = 180;
            this.cbxGoID.Name = "cbxGoID";
            this.cbxGoID.Size = new Size(120, 25);
            // 
            // cbxCondition
            // 
            this.cbxCondition.DropDownWidth = 120;
            this.cbxCondition.Name = "cbxCondition";
            this.cbxCondition.Size = new Size(90, 25);
            // 
            // txtKeyWord
            // 
            this.txtKeyWord.Name = "txtKeyWord";
            this.txtKeyWord.Size = new Size(100, 25);
            this.txtKeyWord.TextBox.MinimumSize = new Size(100, 0); // Mono lays the box out at its text's width, 0 when empty
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // txtOK
            // 
            this.txtOK.Image = ((Image)(resources.GetObject("txtOK.Image")));
            this.txtOK.ImageTransparentColor = Color.Magenta;
            this.txtOK.Name = "txtOK";
            this.txtOK.Size = new Size(51, 22);
            this.txtOK.Tag = "6";
            this.txtOK.Text = "查找";
            this.txtOK.Click += new EventHandler(this.txtOK_Click);
            // 
            // toolPrint
            // 
            this.toolPrint.Image = global::IMS.Properties.Resources.print;
            this.toolPrint.ImageTransparentColor = Color.Magenta;
            this.toolPrint.Name = "toolPrint";
            this.toolPrint.Size = new Size(51, 22);
            this.toolPrint.Text = "打印";
            this.toolPrint.Click += new EventHandler(this.toolPrint_Click);
            // 
            // toolExit
            // 
            this.toolExit.Image = ((Image)(resources.GetObject("toolExit.Image")));
            this.toolExit.ImageTransparentColor = Color.Magenta;
            this.toolExit.Name = "toolExit";
            this.toolExit.Size = new Size(51, 22);
            this.toolExit.Tag = "7";
            this.toolExit.Text = "退出";
            this.toolExit.Click += new EventHandler(this.toolExit_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tsslStatus,
            this.toolStripStatusLabel2,
            this.tsslDgvInfoCounts,
            this.toolStripStatusLabel4});
            this.statusStrip1.Location = new Point(4, 611);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(976, 22);
            this.statusStrip1.TabIndex = 10;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(67, 17);
            this.toolStripStatusLabel1.Text = "当前状态：";
            // 
            // tsslStatus
            // 
            this.tsslStatus.Name = "tsslStatus";
            this.tsslStatus.Size = new Size(55, 17);
            this.tsslStatus.Text = "查看数据";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new Size(10, 17);
            this.toolStripStatusLabel2.Text = "|";
            // 
            // tsslDgvInfoCounts
            // 
            this.tsslDgvInfoCounts.Name = "tsslDgvInfoCounts";
            this.tsslDgvInfoCounts.Size = new Size(73, 17);
            this.tsslDgvInfoCounts.Text = "记录总数：0";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new Size(0, 17);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(82, 38);
            this.label1.Name = "label1";
            this.label1.Size = new Size(34, 13);
            this.label1.TabIndex = 137;
            this.label1.Text = "序号:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(58, 194);
            this.label5.Name = "label5";
            this.label5.Size = new Size(58, 13);
            this.label5.TabIndex = 141;
            this.label5.Text = "仓库编号:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(318, 41);
            this.label6.Name = "label6";
            this.label6.Size = new Size(58, 13);
            this.label6.TabIndex = 142;
            this.label6.Text = "期初库存:";
            // 
            // txtCID
            // 
            this.txtCID.BackColor = SystemColors.Control;
            this.txtCID.Location = new Point(117, 29);
            this.txtCID.Name = "txtCID";
            this.txtCID.Size = new Size(126, 20);
            this.txtCID.TabIndex = 1;
            // 
            // txtQTY_Beg
            // 
            this.txtQTY_Beg.BackColor = SystemColors.ControlLightLight;
            this.txtQTY_Beg.Location = new Point(377, 33);
            this.txtQTY_Beg.Name = "txtQTY_Beg";
            this.txtQTY_Beg.Size = new Size(103, 20);
            this.txtQTY_Beg.TabIndex = 7;
            this.txtQTY_Beg.Text = "0";
            this.txtQTY_Beg.TextAlign = HorizontalAlignment.Right;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.txtPrice_Budget);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.chkIsCheck);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.txtGoID);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.cmbSMonth);
            this.groupBox1.Controls.Add(this.cmbCMonth);
            this.groupBox1.Controls.Add(this.txtMoney_Budget);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txtQTY_UsedAdj);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txtQTY_Used);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtQTY_ECDiff);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtQTY_Budget);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtQTY_Check);
            this.groupBox1.Controls.Add(this.txtPrice_End);
            this.groupBox1.Controls.Add(this.txtMoney_End);
            this.groupBox1.Controls.Add(this.txtQTY_End);
            this.groupBox1.Controls.Add(this.txtPrice_Out);
            this.groupBox1.Controls.Add(this.txtMoney_Out);
            this.groupBox1.Controls.Add(this.txtQTY_Out);
            this.groupBox1.Controls.Add(this.txtPrice_In);
            this.groupBox1.Controls.Add(this.txtMoney_In);
            this.groupBox1.Controls.Add(this.txtQTY_In);
            this.groupBox1.Controls.Add(this.txtPrice_Beg);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbStID);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.cmbGoUnit);
            this.groupBox1.Controls.Add(this.cmbGoID);
            this.groupBox1.Controls.Add(this.txtMoney_Beg);
            this.groupBox1.Controls.Add(this.txtQTY_Beg);
            this.groupBox1.Controls.Add(this.txtCID);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(4, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(8);
            this.groupBox1.Size = new Size(976, 257);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "月盘存报告信息";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Point(254, 199);
            this.label23.Name = "label23";
            this.label23.Size = new Size(11, 13);
            this.label23.TabIndex = 309;
            this.label23.Text = "*";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new Point(254, 174);
            this.label25.Name = "label25";
            this.label25.Size = new Size(11, 13);
            this.label25.TabIndex = 308;
            this.label25.Text = "*";
            // 
            // txtPrice_Budget
            // 
            this.txtPrice_Budget.BackColor = Color.Linen;
            this.txtPrice_Budget.Location = new Point(499, 135);
            this.txtPrice_Budget.Name = "txtPrice_Budget";
            this.txtPrice_Budget.Size = new Size(103, 20);
            this.txtPrice_Budget.TabIndex = 306;
            this.txtPrice_Budget.Text = "0";
            this.txtPrice_Budget.TextAlign = HorizontalAlignment.Right;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ForeColor = Color.Green;
            this.label34.Location = new Point(788, 219);
            this.label34.Name = "label34";
            this.label34.Size = new Size(55, 13);
            this.label34.TabIndex = 301;
            this.label34.Text = "审核标志";
            // 
            // chkIsCheck
            // 
            this.chkIsCheck.AutoSize = true;
            this.chkIsCheck.Enabled = false;
            this.chkIsCheck.ForeColor = Color.Green;
            this.chkIsCheck.Location = new Point(771, 219);
            this.chkIsCheck.Name = "chkIsCheck";
            this.chkIsCheck.Size = new Size(15, 14);
            this.chkIsCheck.TabIndex = 300;
            this.chkIsCheck.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new Point(254, 144);
            this.label22.Name = "label22";
            this.label22.Size = new Size(11, 13);
            this.label22.TabIndex = 295;
            this.label22.Text = "*";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new Point(254, 116);
            this.label21.Name = "label21";
            this.label21.Size = new Size(11, 13);
            this.label21.TabIndex = 294;
            this.label21.Text = "*";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(254, 92);
            this.label19.Name = "label19";
            this.label19.Size = new Size(11, 13);
            this.label19.TabIndex = 293;
            this.label19.Text = "*";
            // 
            // txtGoID
            // 
            this.txtGoID.BackColor = SystemColors.Control;
            this.txtGoID.Location = new Point(117, 59);
            this.txtGoID.Name = "txtGoID";
            this.txtGoID.Size = new Size(126, 20);
            this.txtGoID.TabIndex = 292;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new Point(58, 66);
            this.label20.Name = "label20";
            this.label20.Size = new Size(58, 13);
            this.label20.TabIndex = 291;
            this.label20.Text = "物资编号:";
            // 
            // cmbSMonth
            // 
            this.cmbSMonth.FormattingEnabled = true;
            this.cmbSMonth.Location = new Point(117, 110);
            this.cmbSMonth.Name = "cmbSMonth";
            this.cmbSMonth.Size = new Size(126, 21);
            this.cmbSMonth.TabIndex = 289;
            // 
            // cmbCMonth
            // 
            this.cmbCMonth.ForeColor = Color.Maroon;
            this.cmbCMonth.FormattingEnabled = true;
            this.cmbCMonth.Location = new Point(117, 135);
            this.cmbCMonth.Name = "cmbCMonth";
            this.cmbCMonth.Size = new Size(126, 21);
            this.cmbCMonth.TabIndex = 288;
            // 
            // txtMoney_Budget
            // 
            this.txtMoney_Budget.BackColor = SystemColors.ControlLightLight;
            this.txtMoney_Budget.Location = new Point(618, 135);
            this.txtMoney_Budget.Name = "txtMoney_Budget";
            this.txtMoney_Budget.Size = new Size(103, 20);
            this.txtMoney_Budget.TabIndex = 286;
            this.txtMoney_Budget.Text = "0";
            this.txtMoney_Budget.TextAlign = HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(525, 195);
            this.label18.Name = "label18";
            this.label18.Size = new Size(82, 13);
            this.label18.TabIndex = 285;
            this.label18.Text = "出库调整数量:";
            // 
            // txtQTY_UsedAdj
            // 
            this.txtQTY_UsedAdj.BackColor = SystemColors.ControlLightLight;
            this.txtQTY_UsedAdj.Location = new Point(618, 187);
            this.txtQTY_UsedAdj.Name = "txtQTY_UsedAdj";
            this.txtQTY_UsedAdj.Size = new Size(103, 20);
            this.txtQTY_UsedAdj.TabIndex = 284;
            this.txtQTY_UsedAdj.Text = "0";
            this.txtQTY_UsedAdj.TextAlign = HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(58, 119);
            this.label17.Name = "label17";
            this.label17.Size = new Size(58, 13);
            this.label17.TabIndex = 283;
            this.label17.Text = "起始月份:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(318, 194);
            this.label16.Name = "label16";
            this.label16.Size = new Size(58, 13);
            this.label16.TabIndex = 281;
            this.label16.Text = "期间耗用:";
            // 
            // txtQTY_Used
            // 
            this.txtQTY_Used.BackColor = SystemColors.ControlLightLight;
            this.txtQTY_Used.Location = new Point(377, 187);
            this.txtQTY_Used.Name = "txtQTY_Used";
            this.txtQTY_Used.Size = new Size(103, 20);
            this.txtQTY_Used.TabIndex = 278;
            this.txtQTY_Used.Text = "0";
            this.txtQTY_Used.TextAlign = HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(513, 170);
            this.label14.Name = "label14";
            this.label14.Size = new Size(94, 13);
            this.label14.TabIndex = 277;
            this.label14.Text = "帐面与盘点差异:";
            // 
            // txtQTY_ECDiff
            // 
            this.txtQTY_ECDiff.BackColor = Color.Linen;
            this.txtQTY_ECDiff.Location = new Point(618, 160);
            this.txtQTY_ECDiff.Name = "txtQTY_ECDiff";
            this.txtQTY_ECDiff.Size = new Size(103, 20);
            this.txtQTY_ECDiff.TabIndex = 274;
            this.txtQTY_ECDiff.Text = "0";
            this.txtQTY_ECDiff.TextAlign = HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(318, 143);
            this.label12.Name = "label12";
            this.label12.Size = new Size(58, 13);
            this.label12.TabIndex = 273;
            this.label12.Text = "预算耗用:";
            // 
            // txtQTY_Budget
            // 
            this.txtQTY_Budget.BackColor = SystemColors.ControlLightLight;
            this.txtQTY_Budget.Location = new Point(377, 135);
            this.txtQTY_Budget.Name = "txtQTY_Budget";
            this.txtQTY_Budget.Size = new Size(103, 20);
            this.txtQTY_Budget.TabIndex = 270;
            this.txtQTY_Budget.Text = "0";
            this.txtQTY_Budget.TextAlign = HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(318, 170);
            this.label11.Name = "label11";
            this.label11.Size = new Size(58, 13);
            this.label11.TabIndex = 269;
            this.label11.Text = "期末盘点:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(318, 119);
            this.label10.Name = "label10";
            this.label10.Size = new Size(58, 13);
            this.label10.TabIndex = 268;
            this.label10.Text = "期末库存:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(318, 93);
            this.label9.Name = "label9";
            this.label9.Size = new Size(58, 13);
            this.label9.TabIndex = 267;
            this.label9.Text = "期间出库:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(318, 67);
            this.label3.Name = "label3";
            this.label3.Size = new Size(58, 13);
            this.label3.TabIndex = 266;
            this.label3.Text = "期间入库:";
            // 
            // txtQTY_Check
            // 
            this.txtQTY_Check.BackColor = SystemColors.ControlLightLight;
            this.txtQTY_Check.Location = new Point(377, 160);
            this.txtQTY_Check.Name = "txtQTY_Check";
            this.txtQTY_Check.Size = new Size(103, 20);
            this.txtQTY_Check.TabIndex = 263;
            this.txtQTY_Check.Text = "0";
            this.txtQTY_Check.TextAlign = HorizontalAlignment.Right;
            // 
            // txtPrice_End
            // 
            this.txtPrice_End.BackColor = Color.Linen;
            this.txtPrice_End.Location = new Point(499, 111);
            this.txtPrice_End.Name = "txtPrice_End";
            this.txtPrice_End.Size = new Size(103, 20);
            this.txtPrice_End.TabIndex = 262;
            this.txtPrice_End.Text = "0";
            this.txtPrice_End.TextAlign = HorizontalAlignment.Right;
            // 
            // txtMoney_End
            // 
            this.txtMoney_End.BackColor = Color.Linen;
            this.txtMoney_End.Location = new Point(618, 111);
            this.txtMoney_End.Name = "txtMoney_End";
            this.txtMoney_End.Size = new Size(103, 20);
            this.txtMoney_End.TabIndex = 261;
            this.txtMoney_End.Text = "0";
            this.txtMoney_End.TextAlign = HorizontalAlignment.Right;
            // 
            // txtQTY_End
            // 
            this.txtQTY_End.BackColor = Color.Linen;
            this.txtQTY_End.Location = new Point(377, 111);
            this.txtQTY_End.Name = "txtQTY_End";
            this.txtQTY_End.Size = new Size(103, 20);
            this.txtQTY_End.TabIndex = 260;
            this.txtQTY_End.Text = "0";
            this.txtQTY_End.TextAlign = HorizontalAlignment.Right;
            // 
            // txtPrice_Out
            // 
            this.txtPrice_Out.BackColor = SystemColors.ControlLightLight;
            this.txtPrice_Out.Location = new Point(499, 85);
            this.txtPrice_Out.Name = "txtPrice_Out";
            this.txtPrice_Out.Size = new Size(103, 20);
            this.txtPrice_Out.TabIndex = 259;
            this.txtPrice_Out.Text = "0";
            this.txtPrice_Out.TextAlign = HorizontalAlignment.Right;
            // 
            // txtMoney_Out
            // 
            this.txtMoney_Out.BackColor = Color.Linen;
            this.txtMoney_Out.Location = new Point(618, 85);
            this.txtMoney_Out.Name = "txtMoney_Out";
            this.txtMoney_Out.Size = new Size(103, 20);
            this.txtMoney_Out.TabIndex = 258;
            this.txtMoney_Out.Text = "0";
            this.txtMoney_Out.TextAlign = HorizontalAlignment.Right;
            // 
            // txtQTY_Out
            // 
            this.txtQTY_Out.BackColor = SystemColors.ControlLightLight;
            this.txtQTY_Out.Location = new Point(377, 85);
            this.txtQTY_Out.Name = "txtQTY_Out";
            this.txtQTY_Out.Size = new Size(103, 20);
            this.txtQTY_Out.TabIndex = 257;
            this.txtQTY_Out.Text = "0";
            this.txtQTY_Out.TextAlign = HorizontalAlignment.Right;
            // 
            // txtPrice_In
            // 
            this.txtPrice_In.BackColor = Color.Linen;
            this.txtPrice_In.Location = new Point(499, 59);
            this.txtPrice_In.Name = "txtPrice_In";
            this.txtPrice_In.Size = new Size(103, 20);
            this.txtPrice_In.TabIndex = 256;
            this.txtPrice_In.Text = "0";
            this.txtPrice_In.TextAlign = HorizontalAlignment.Right;
            // 
            // txtMoney_In
            // 
            this.txtMoney_In.BackColor = SystemColors.ControlLightLight;
            this.txtMoney_In.Location = new Point(618, 59);
            this.txtMoney_In.Name = "txtMoney_In";
            this.txtMoney_In.Size = new Size(103, 20);
            this.txtMoney_In.TabIndex = 255;
            this.txtMoney_In.Text = "0";
            this.txtMoney_In.TextAlign = HorizontalAlignment.Right;
            // 
            // txtQTY_In
            // 
            this.txtQTY_In.BackColor = SystemColors.ControlLightLight;
            this.txtQTY_In.Location = new Point(377, 59);
            this.txtQTY_In.Name = "txtQTY_In";
            this.txtQTY_In.Size = new Size(103, 20);
            this.txtQTY_In.TabIndex = 254;
            this.txtQTY_In.Text = "0";
            this.txtQTY_In.TextAlign = HorizontalAlignment.Right;
            // 
            // txtPrice_Beg
            // 
            this.txtPrice_Beg.BackColor = Color.Linen;
            this.txtPrice_Beg.Location = new Point(499, 33);
            this.txtPrice_Beg.Name = "txtPrice_Beg";
            this.txtPrice_Beg.Size = new Size(103, 20);
            this.txtPrice_Beg.TabIndex = 253;
            this.txtPrice_Beg.Text = "0";
            this.txtPrice_Beg.TextAlign = HorizontalAlignment.Right;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new Point(117, 214);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(604, 20);
            this.txtRemark.TabIndex = 15;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = Color.Firebrick;
            this.label13.Location = new Point(570, 19);
            this.label13.Name = "label13";
            this.label13.Size = new Size(31, 13);
            this.label13.TabIndex = 252;
            this.label13.Text = "单价";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = Color.Firebrick;
            this.label4.Location = new Point(679, 19);
            this.label4.Name = "label4";
            this.label4.Size = new Size(34, 13);
            this.label4.TabIndex = 251;
            this.label4.Text = "金额 ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.Firebrick;
            this.label2.Location = new Point(454, 19);
            this.label2.Name = "label2";
            this.label2.Size = new Size(31, 13);
            this.label2.TabIndex = 250;
            this.label2.Text = "数量";
            // 
            // cmbStID
            // 
            this.cmbStID.FormattingEnabled = true;
            this.cmbStID.Location = new Point(117, 186);
            this.cmbStID.Name = "cmbStID";
            this.cmbStID.Size = new Size(126, 21);
            this.cmbStID.TabIndex = 249;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = Color.FromArgb(192, 0, 0);
            this.label8.Location = new Point(58, 143);
            this.label8.Name = "label8";
            this.label8.Size = new Size(58, 13);
            this.label8.TabIndex = 241;
            this.label8.Text = "报告月份:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(82, 222);
            this.label15.Name = "label15";
            this.label15.Size = new Size(34, 13);
            this.label15.TabIndex = 237;
            this.label15.Text = "备注:";
            // 
            // cmbGoUnit
            // 
            this.cmbGoUnit.FormattingEnabled = true;
            this.cmbGoUnit.ItemHeight = 13;
            this.cmbGoUnit.Location = new Point(117, 161);
            this.cmbGoUnit.Name = "cmbGoUnit";
            this.cmbGoUnit.Size = new Size(126, 21);
            this.cmbGoUnit.TabIndex = 230;
            // 
            // cmbGoID
            // 
            this.cmbGoID.ForeColor = Color.Maroon;
            this.cmbGoID.FormattingEnabled = true;
            this.cmbGoID.Location = new Point(117, 85);
            this.cmbGoID.Name = "cmbGoID";
            this.cmbGoID.Size = new Size(126, 21);
            this.cmbGoID.TabIndex = 5;
            // 
            // txtMoney_Beg
            // 
            this.txtMoney_Beg.BackColor = SystemColors.ControlLightLight;
            this.txtMoney_Beg.Location = new Point(618, 33);
            this.txtMoney_Beg.Name = "txtMoney_Beg";
            this.txtMoney_Beg.Size = new Size(103, 20);
            this.txtMoney_Beg.TabIndex = 8;
            this.txtMoney_Beg.Text = "0";
            this.txtMoney_Beg.TextAlign = HorizontalAlignment.Right;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(58, 168);
            this.label24.Name = "label24";
            this.label24.Size = new Size(58, 13);
            this.label24.TabIndex = 159;
            this.label24.Text = "计量单位:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = Color.FromArgb(192, 0, 0);
            this.label7.Location = new Point(58, 93);
            this.label7.Name = "label7";
            this.label7.Size = new Size(58, 13);
            this.label7.TabIndex = 143;
            this.label7.Text = "物资名称:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvInfo);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(4, 286);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(8);
            this.groupBox2.Size = new Size(976, 347);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "月盘点报告记录";
            // 
            // dgvInfo
            // 
            this.dgvInfo.AllowUserToAddRows = false;
            this.dgvInfo.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = Color.Azure;
            this.dgvInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfo.Dock = DockStyle.Fill;
            this.dgvInfo.Location = new Point(8, 21);
            this.dgvInfo.Name = "dgvInfo";
            this.dgvInfo.RowTemplate.Height = 23;
            this.dgvInfo.Size = new Size(960, 318);
            this.dgvInfo.TabIndex = 0;
            this.dgvInfo.CellClick += new DataGridViewCellEventHandler(this.dgvInfo_CellClick);
            // 
            // frmPQMonthReport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 637);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.Name = "frmPQMonthReport";
            this.Padding = new Padding(4);
            this.Tag = "P202";
            this.Text = "P202 原材料_月度盘存报告查询";
            this.Load += new EventHandler(this.frmDMMonthReport_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region 窗口初始化Load

        /// <summary>
        /// Permissions are applied before any data binding, then the query toolbar is filled, then
        /// each lookup combo box is bound to its own query.
        /// </summary>
        private void frmDMMonthReport_Load(object sender, EventArgs e)
        {
            //1.设置控件权限
            oper.SetControlsInitStatus(toolStrip1, groupBox1, this, strUserGroupName);
            //2.绑定查询控件
            BindToolStripComboBox();
            toolStrip1.Tag = "";
            commUse.BindComboBox(cmbGoUnit, "ItemValue", "Item", "select Item,ItemValue from tb_S_Setting where ItemClass='Unit'", "tb_S_Setting");
            commUse.BindComboBox(cmbGoID, "GoID", "GoName", "select GoID,GoName from tb_M_Goods " + strFilterWhereGoods, "tb_M_Goods");
            commUse.BindComboBox(cmbStID, "StID", "StID", "select Distinct StID from tb_M_Goods " + strFilterWhereGoods, "tb_M_Goods");
            // Both month boxes get the same distinct list of stock-out months, newest first;
            // FillControls later overwrites their text from the selected row.
            commUse.BindComboBox(cmbCMonth, "CMonth", "CMonth", "select Distinct CMonth from tb_D_StockOut order by CMonth Desc", "tb_D_StockOut");
            commUse.BindComboBox(cmbSMonth, "CMonth", "CMonth", "select Distinct CMonth from tb_D_StockOut order by CMonth Desc", "tb_D_StockOut");
            // Going through -1 selects the first goods item even if index 0 was already current;
            // this needs at least one goods row, because setting index 0 on an empty list throws.
            cmbGoID.SelectedIndex = -1;
            cmbGoID.SelectedIndex = 0;
            // Leaves the unit box blank until a row is chosen.
            cmbGoUnit.SelectedIndex = -1;
        }
        #endregion

        #region 将DataGridView重新定位时带动控件一起更新
        /// <summary>
        /// Reads the current grid row by position, so indexes 0–27 must match the column order of
        /// the SELECT built in txtOK_Click (CID first, IsCheck at 27); reordering either side
        /// shifts every field. It needs a current cell and is only called after a row count check.
        /// </summary>
        private void FillControls()
        {
            txtCID.Text = dgvInfo[0, dgvInfo.CurrentCell.RowIndex].Value.ToString();

            cmbCMonth.Text = dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            cmbSMonth.Text = dgvInfo[2, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtGoID.Text = dgvInfo[3, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            cmbGoID.Text = dgvInfo[4, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            // Column 5 comes from GoUnit and column 6 from StID in the query, matching these two
            // boxes.
            cmbGoUnit.Text = dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            cmbStID.Text = dgvInfo[6, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtQTY_Beg.Text =dgvInfo[7, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtPrice_Beg.Text = dgvInfo[8, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtMoney_Beg.Text = dgvInfo[9, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtQTY_In.Text  = dgvInfo[10, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtPrice_In.Text  = dgvInfo[11, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtMoney_In.Text = dgvInfo[12, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtQTY_Out.Text  = dgvInfo[13, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtPrice_Out.Text  = dgvInfo[14, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtMoney_Out.Text = dgvInfo[15, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtQTY_End.Text  = dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtPrice_End.Text  = dgvInfo[17, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtMoney_End.Text = dgvInfo[18, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtQTY_Budget.Text = dgvInfo[19, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtPrice_Budget.Text  = dgvInfo[20, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtMoney_Budget.Text = dgvInfo[21, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtQTY_Check.Text  = dgvInfo[22, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtQTY_ECDiff.Text  = dgvInfo[23, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtQTY_Used.Text = dgvInfo[24, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtQTY_UsedAdj.Text = dgvInfo[25, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtRemark.Text = dgvInfo[26, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            // Index 27 is the IsCheck column, shown in the disabled audit checkbox.
            chkIsCheck.Checked = System.Convert.ToBoolean(dgvInfo[27, dgvInfo.CurrentCell.RowIndex].Value);               
        }   
        #endregion

        #region //绑定查询关键字下拉框
        /// <summary>
        /// The condition texts added here are matched literally by the switch in txtOK_Click, so
        /// renaming one means changing both places; index 0 makes the report-month search the
        /// default.
        /// </summary>
        private void BindToolStripComboBox()
        {
            cbxCondition.Items.Add("报告月份");
            cbxCondition.Items.Add("已审记录(前100条)");
            cbxCondition.Items.Add("全部记录");
            cbxCondition.SelectedIndex = 0;
            # region
            // Only goods names are listed, because the search filters on GoName with LIKE, not on
            // GoID.
            DataSet ds = db.GetDataSet("select GoID,GoName from tb_M_Goods " + strFilterWhereGoods, "tb_M_Goods");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                cbxGoID.Items.Add(dr["GoName"]);
            }
            #endregion
        }
        #endregion       

        #region 回车查询事件
        private void txtKeyWord_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Pressing Enter in the keyword box runs the same search as the search button,
                // with the key event passed through as plain event arguments.
                txtOK_Click(sender, e);
            }
        }
        #endregion

        #region 按条件查询功能实现
        private void txtOK_Click(object sender, EventArgs e)
        {
            //首先判断当前的选择条件
            String strTop = String.Empty,
                    strWhere = string.Empty,
                    strCondition = string.Empty;

            // With no condition selected there is nothing to search on, so no query is sent.
            if (cbxCondition.SelectedIndex < 0)
            {
                return;
            }
            strCondition = cbxCondition.Items[cbxCondition.SelectedIndex].ToString();
            //根据选择条件进行查询
            switch (strCondition)
            {
                case "报告月份":
                    // This is a substring match on CMonth with the keyword trimmed and single
                    // quotes doubled; for example, the keyword "03" matches any month text
                    // containing "03", and an empty keyword matches every month.
                    strWhere = " WHERE IsCheck=1 and CMonth LIKE '%" + txtKeyWord.Text.Trim().Replace("'", "''") + "%'";    
                    // The goods name filter is applied in every branch; an empty goods box gives
                    // LIKE '%%', which matches any non-null GoName.
                    strWhere = strWhere + " and   GoName like '%" + cbxGoID.Text.Replace("'", "''") + "%'";                
                    break;
                case "已审记录(前100条)":
                    // TOP 100 is applied together with the ORDER BY CMonth, GoID added below, so
                    // it returns the first 100 audited rows in that order.
                    strTop = " Top 100 ";    
                    strWhere = " WHERE IsCheck=1";  
                    strWhere = strWhere + " and   GoName like '%" + cbxGoID.Text.Replace("'", "''") + "%'";        
                    break;
                case "全部记录":
                    strWhere = " WHERE IsCheck=1";
                    strWhere = strWhere + " and   GoName like '%" + cbxGoID.Text.Replace("'", "''") + "%'";      
                    break;
                // The three listed conditions are the only items added, and each one has its own
                // case; for any other text, strWhere stays empty and no IsCheck filter is added.
                default:
                    break;
            }
            string ss = null;
            ss = "Select " + strTop;
            // The aliases are the grid headers, and the column order here is the index order that
            // FillControls depends on.
            ss += "CID as [序号],CMonth as [报告月份],SMonth as [起始月份],GoID as [物资编码],GoName as [物资名称],GoUnit as [仓库编号],StID as [计量单位],QTY_Beg as [期初库存数量],Price_Beg as [期初库存单价],Money_Beg as [期初库存金额],QTY_In as [期间入库数量],Price_In as [期间入库单价],Money_In as [期间入库金额],QTY_Out as [期间出库数量],Price_Out as [期间出库单价],Money_Out as [期间出库金额],QTY_End as [期末库存数量],Price_End as [期末库存单价],Money_End as [期末库存金额],QTY_Budget as [期间预算耗用数量],Price_Budget as [期间预算耗用单价],Money_Budget as [期间预算耗用金额],QTY_Check as [期末盘点数量],QTY_ECDiff as [帐面与盘点差异],QTY_Used as [期间耗用数量],QTY_UsedAdj as [期间耗用调整数量],Remark as [备注],";
            ss = ss + " IsCheck as [审核标志],Auditor as [审核人],AuditTime  as [审核时间],Recorder as [录入人],RecordTime as [录入时间],Editer as [修改人],EditTime as [修改时间],EditRem as [修改说明],ORG as [ORG] FROM " + strTBName + strWhere;
            ss += "  Order by CMonth,GoID"; 
            oper.BindDgvView(dgvInfo, ss, strTBName, tsslDgvInfoCounts, 1);
        }
        #endregion       

        #region 退出系统
        private void toolExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 单击某行时将当前行的值显示在相应的文本框中
        private void dgvInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A grid with no rows has no current row to read, so the fields keep their current
            // values.
            if (dgvInfo.RowCount > 0)
            {
                FillControls();
            }
        }
        #endregion

        #region 刷新数据
        private void toolCorrect_Click(object sender, EventArgs e)
        {
            // Once oper.toolCorrect has run, setting the text selects the matching top-100 item,
            // and the search runs again under that condition.
            oper.toolCorrect(this, toolStrip1, groupBox1, tsslStatus, ref strEditRem, chkIsCheck);
            cbxCondition.Text = "已审记录(前100条)";
            txtOK_Click(sender, e);
        }
        #endregion
               
        #region 报表打印
        private void toolPrint_Click(object sender, EventArgs e)
        {
            // The print query uses the exact text of the report-month box, so a month must be
            // shown there first, either from the list or from a clicked row.
            if (cmbCMonth.Text != "")
            {
                // Unlike the grid search, this matches CMonth exactly rather than with LIKE, keeps
                // only audited rows, and does not filter on goods.
                string strRepSql = "Select * from " + strTBName + " where CMonth='" + cmbCMonth.Text.Replace("'", "''") + "' AND IsCheck=1";
                string strBDName = strTBName;
                string strRepPath = "\\Reports\\RepMonthRep.rdlc";
                // The report form gets the report path, the SQL, the data source name and the
                // title through its fields, and it opens without blocking this form.
                IMS.MS.frmSPReport frmPrint = new IMS.MS.frmSPReport();
                frmPrint.strRepPath = strRepPath;
                frmPrint.strRepSql = strRepSql;
                frmPrint.strRepTBName = strBDName;
                frmPrint.strRepTitleName = "报表打印-月度盘存报告";
                frmPrint.Show();
            }
            else
            {
                MessageBox.Show("打印前报告月份不能为空!", "软件提示");
            }
        }
        #endregion
    }
}
