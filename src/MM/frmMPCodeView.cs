/*
 * Shows a read-only detail view of one goods record, keyed by the CID value copied from ProClass
 * when the form is built. On Load it binds the store, unit and subclass combos first and fills the
 * code prefix. Only when a CID is present does it then load code-rule highlighting, the goods row
 * and the U8 row, in that order. Writing the part name into cmbPartName fires
 * cmbPartName_TextChanged, which relabels the spec rows from tb_M_ItemName using the subclass code
 * already placed in txtNo1. Refresh repeats the goods and U8 loads, the edit button opens form
 * M104, and the photo buttons and any tab click draw a stored picture into pictureBox1.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using IMS.BaseClass;

namespace IMS.MM
{
    /// <summary>
    /// frmMPCodeView 的摘要说明。
    /// </summary>
    public class frmMPCodeView : System.Windows.Forms.Form
    {
        #region "字段定义"
        /// <summary>
        /// Helper objects created per form instance: oper opens other forms, operMM supplies the
        /// goods, prefix, U8 and EAM queries, db runs raw SQL, and commUse binds combos and shows
        /// pictures.
        /// </summary>
        private Operation oper = new Operation();
        private OperationMM operMM = new OperationMM();
        private DataBase db = new DataBase();
        private CommonUse commUse = new CommonUse();
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Session values are copied from ProClass when the form object is constructed, so a later
        /// change to ProClass is not seen by a form that is already open.
        /// </summary>
        private string strUserName = ProClass.UserName;             //用户姓名
        private string strUserGroupName = ProClass.UserGroupName;	 //姓名
        private string strUserORG = ProClass.UserORG;           //用户所在部门
        /// <summary>
        /// strCID is the record key for every lookup in this form; when it is empty, Load stops
        /// before any record query runs.
        /// </summary>
        private string strCID = ProClass.CID;           //窗口接收参数
        private string strEditRem = "";
        //窗体控件
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tsslRem;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private GroupBox groupBox1;
        private Label label39;
        private TextBox txtRemark;
        private TextBox txtNo14;
        private TextBox txtNo13;
        private Label label37;
        private TextBox txtPartSpecs;
        private Label label38;
        private TextBox txtPartDesc;
        private ComboBox cmbSpecs10;
        private ComboBox cmbSpecs09;
        private ComboBox cmbSpecs08;
        private ComboBox cmbSpecs07;
        private ComboBox cmbSpecs06;
        private ComboBox cmbSpecs05;
        private ComboBox cmbSpecs04;
        private ComboBox cmbSpecs03;
        private ComboBox cmbSpecs02;
        private ComboBox cmbSpecs01;
        private TextBox txtNo12;
        private Label lab10;
        private TextBox txtNo11;
        private Label lab09;
        private TextBox txtNo10;
        private Label lab08;
        private TextBox txtNo9;
        private Label lab07;
        private TextBox txtNo8;
        private Label lab06;
        private TextBox txtNo7;
        private Label lab05;
        private TextBox txtNo6;
        private Label lab04;
        private TextBox txtNo5;
        private Label lab03;
        private TextBox txtNo4;
        private TextBox txtNo3;
        private TextBox txtNo2;
        private TextBox txtNo1;
        private Label lab02;
        private Label lab01;
        private Label label42;
        private Label label43;
        private TabPage tabPage2;
        private GroupBox groupBox6;
        private CheckBox chbEAMIsUse;
        private TextBox txtEAMPartCode;
        private ComboBox cmbEAMUnit;
        private Label label46;
        private Label label47;
        private TextBox txtEAMPartDesc;
        private Label label48;
        private Label label49;
        private TextBox txtEAMPartStore;
        private GroupBox groupBox4;
        private Label label31;
        private TextBox txtU8STCode;
        private Label label25;
        private Label label28;
        private TextBox txtU8EDate;
        private TextBox txtU8UnitName;
        private TextBox txtU8PartAddCode;
        private Label label27;
        private Label label26;
        private TextBox txtU8PartSpecs;
        private TextBox txtU8PartCode;
        private Label label29;
        private Label label30;
        private TextBox txtU8PartName;
        private Label label44;
        private Label label45;
        private TextBox txtU8PartStore;
        private TabPage tabPage3;
        private PictureBox pictureBox1;
        private Panel panel1;
        private GroupBox groupBox5;
        private TextBox txtUnitCode;
        private ComboBox cmbSTCode;
        private Label label56;
        private TextBox txtUnitGroupCode;
        private TextBox txtTaxRate;
        private Label label57;
        private Label label58;
        private Label label59;
        private TextBox txtUpdateMan;
        private TextBox txtUpdateDate;
        private Label label60;
        private Label label61;
        private TextBox txtRecordMan;
        private TextBox txtRecordDate;
        private Button btnFresh;
        private CheckBox chbIsYCL;
        private CheckBox chbIsUpdateU8;
        private ComboBox cmbUnit;
        private Button btnUpdate;
        private Label label62;
        private Label label63;
        private TextBox txtPoCode;
        private CheckBox chbIsUse;
        private TextBox txtGoID;
        private Label label64;
        private Label label65;
        private TextBox txtGoName;
        private Label label66;
        private Label label67;
        private TextBox txtU8Code;
        private ComboBox cmbPartName;
        private ComboBox cmbSubClassName;
        private TextBox txtNo0;
        private Label label10;
        private Button btnViewPIC2;
        private TextBox txtPIC2;
        private Label label32;
        private Button btnViewPIC3;
        private Button btnViewPIC1;
        private TextBox txtPIC3;
        private TextBox txtPIC1;
        private Label label33;
        private Label label1;

        #endregion

        public frmMPCodeView()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components is not assigned in InitializeComponent here, so the null check keeps this
            // call from throwing.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslRem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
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
            this.btnViewPIC2 = new System.Windows.Forms.Button();
            this.txtPIC2 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.btnViewPIC3 = new System.Windows.Forms.Button();
            this.btnViewPIC1 = new System.Windows.Forms.Button();
            this.txtPIC3 = new System.Windows.Forms.TextBox();
            this.txtPIC1 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtUnitCode = new System.Windows.Forms.TextBox();
            this.cmbSTCode = new System.Windows.Forms.ComboBox();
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
            this.chbIsUpdateU8 = new System.Windows.Forms.CheckBox();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.btnUpdate = new System.Windows.Forms.Button();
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
            this.statusStrip1.Location = new System.Drawing.Point(0, 590);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(982, 22);
            this.statusStrip1.TabIndex = 49;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslRem
            // 
            this.tsslRem.Name = "tsslRem";
            this.tsslRem.Size = new System.Drawing.Size(91, 17);
            this.tsslRem.Text = "当前状态：正常";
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
            this.tabControl1.Size = new System.Drawing.Size(982, 407);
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
            this.tabPage1.Size = new System.Drawing.Size(974, 381);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "物资档案信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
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
            this.groupBox1.Size = new System.Drawing.Size(968, 375);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "物资辅助信息";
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
            this.cmbSpecs10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs10.FormattingEnabled = true;
            this.cmbSpecs10.Location = new System.Drawing.Point(150, 310);
            this.cmbSpecs10.Name = "cmbSpecs10";
            this.cmbSpecs10.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs10.TabIndex = 453;
            // 
            // cmbSpecs09
            // 
            this.cmbSpecs09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs09.FormattingEnabled = true;
            this.cmbSpecs09.Location = new System.Drawing.Point(150, 284);
            this.cmbSpecs09.Name = "cmbSpecs09";
            this.cmbSpecs09.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs09.TabIndex = 452;
            // 
            // cmbSpecs08
            // 
            this.cmbSpecs08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs08.FormattingEnabled = true;
            this.cmbSpecs08.Location = new System.Drawing.Point(150, 258);
            this.cmbSpecs08.Name = "cmbSpecs08";
            this.cmbSpecs08.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs08.TabIndex = 451;
            // 
            // cmbSpecs07
            // 
            this.cmbSpecs07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs07.FormattingEnabled = true;
            this.cmbSpecs07.Location = new System.Drawing.Point(150, 232);
            this.cmbSpecs07.Name = "cmbSpecs07";
            this.cmbSpecs07.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs07.TabIndex = 450;
            // 
            // cmbSpecs06
            // 
            this.cmbSpecs06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs06.FormattingEnabled = true;
            this.cmbSpecs06.Location = new System.Drawing.Point(150, 206);
            this.cmbSpecs06.Name = "cmbSpecs06";
            this.cmbSpecs06.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs06.TabIndex = 449;
            // 
            // cmbSpecs05
            // 
            this.cmbSpecs05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs05.FormattingEnabled = true;
            this.cmbSpecs05.Location = new System.Drawing.Point(150, 180);
            this.cmbSpecs05.Name = "cmbSpecs05";
            this.cmbSpecs05.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs05.TabIndex = 448;
            // 
            // cmbSpecs04
            // 
            this.cmbSpecs04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs04.FormattingEnabled = true;
            this.cmbSpecs04.Location = new System.Drawing.Point(150, 154);
            this.cmbSpecs04.Name = "cmbSpecs04";
            this.cmbSpecs04.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs04.TabIndex = 447;
            // 
            // cmbSpecs03
            // 
            this.cmbSpecs03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs03.FormattingEnabled = true;
            this.cmbSpecs03.Location = new System.Drawing.Point(150, 128);
            this.cmbSpecs03.Name = "cmbSpecs03";
            this.cmbSpecs03.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs03.TabIndex = 446;
            // 
            // cmbSpecs02
            // 
            this.cmbSpecs02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs02.FormattingEnabled = true;
            this.cmbSpecs02.Location = new System.Drawing.Point(150, 102);
            this.cmbSpecs02.Name = "cmbSpecs02";
            this.cmbSpecs02.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs02.TabIndex = 445;
            // 
            // cmbSpecs01
            // 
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
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(974, 381);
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
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(968, 240);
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
            this.groupBox6.Location = new System.Drawing.Point(3, 243);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(968, 135);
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
            this.tabPage3.Controls.Add(this.btnViewPIC2);
            this.tabPage3.Controls.Add(this.txtPIC2);
            this.tabPage3.Controls.Add(this.label32);
            this.tabPage3.Controls.Add(this.btnViewPIC3);
            this.tabPage3.Controls.Add(this.btnViewPIC1);
            this.tabPage3.Controls.Add(this.txtPIC3);
            this.tabPage3.Controls.Add(this.txtPIC1);
            this.tabPage3.Controls.Add(this.label33);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.pictureBox1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(974, 381);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "物资照片";
            // 
            // btnViewPIC2
            // 
            this.btnViewPIC2.Location = new System.Drawing.Point(863, 176);
            this.btnViewPIC2.Name = "btnViewPIC2";
            this.btnViewPIC2.Size = new System.Drawing.Size(47, 23);
            this.btnViewPIC2.TabIndex = 466;
            this.btnViewPIC2.Text = "查看";
            this.btnViewPIC2.UseVisualStyleBackColor = true;
            this.btnViewPIC2.Click += new System.EventHandler(this.btnViewPIC2_Click);
            // 
            // txtPIC2
            // 
            this.txtPIC2.Location = new System.Drawing.Point(688, 179);
            this.txtPIC2.Name = "txtPIC2";
            this.txtPIC2.Size = new System.Drawing.Size(169, 20);
            this.txtPIC2.TabIndex = 464;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(642, 185);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(40, 13);
            this.label32.TabIndex = 463;
            this.label32.Text = "照片2:";
            // 
            // btnViewPIC3
            // 
            this.btnViewPIC3.Location = new System.Drawing.Point(863, 204);
            this.btnViewPIC3.Name = "btnViewPIC3";
            this.btnViewPIC3.Size = new System.Drawing.Size(47, 23);
            this.btnViewPIC3.TabIndex = 462;
            this.btnViewPIC3.Text = "查看";
            this.btnViewPIC3.UseVisualStyleBackColor = true;
            this.btnViewPIC3.Click += new System.EventHandler(this.btnViewPIC3_Click);
            // 
            // btnViewPIC1
            // 
            this.btnViewPIC1.Location = new System.Drawing.Point(863, 149);
            this.btnViewPIC1.Name = "btnViewPIC1";
            this.btnViewPIC1.Size = new System.Drawing.Size(47, 23);
            this.btnViewPIC1.TabIndex = 461;
            this.btnViewPIC1.Text = "查看";
            this.btnViewPIC1.UseVisualStyleBackColor = true;
            this.btnViewPIC1.Click += new System.EventHandler(this.btnViewPIC1_Click);
            // 
            // txtPIC3
            // 
            this.txtPIC3.Location = new System.Drawing.Point(688, 207);
            this.txtPIC3.Name = "txtPIC3";
            this.txtPIC3.Size = new System.Drawing.Size(169, 20);
            this.txtPIC3.TabIndex = 458;
            // 
            // txtPIC1
            // 
            this.txtPIC1.Location = new System.Drawing.Point(688, 151);
            this.txtPIC1.Name = "txtPIC1";
            this.txtPIC1.Size = new System.Drawing.Size(169, 20);
            this.txtPIC1.TabIndex = 457;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(642, 157);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(40, 13);
            this.label33.TabIndex = 456;
            this.label33.Text = "照片1:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(642, 213);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 455;
            this.label1.Text = "照片3:";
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
            this.pictureBox1.TabIndex = 454;
            this.pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8);
            this.panel1.Size = new System.Drawing.Size(982, 183);
            this.panel1.TabIndex = 52;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtUnitCode);
            this.groupBox5.Controls.Add(this.cmbSTCode);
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
            this.groupBox5.Controls.Add(this.chbIsUpdateU8);
            this.groupBox5.Controls.Add(this.cmbUnit);
            this.groupBox5.Controls.Add(this.btnUpdate);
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
            this.groupBox5.Size = new System.Drawing.Size(966, 167);
            this.groupBox5.TabIndex = 52;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "物资主要信息";
            // 
            // txtUnitCode
            // 
            this.txtUnitCode.BackColor = System.Drawing.Color.LightGray;
            this.txtUnitCode.Location = new System.Drawing.Point(615, 51);
            this.txtUnitCode.Name = "txtUnitCode";
            this.txtUnitCode.ReadOnly = true;
            this.txtUnitCode.Size = new System.Drawing.Size(31, 20);
            this.txtUnitCode.TabIndex = 129;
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
            this.txtUpdateMan.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtUpdateMan.Location = new System.Drawing.Point(540, 108);
            this.txtUpdateMan.Name = "txtUpdateMan";
            this.txtUpdateMan.ReadOnly = true;
            this.txtUpdateMan.Size = new System.Drawing.Size(104, 20);
            this.txtUpdateMan.TabIndex = 116;
            // 
            // txtUpdateDate
            // 
            this.txtUpdateDate.BackColor = System.Drawing.SystemColors.ControlLightLight;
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
            this.txtRecordMan.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtRecordMan.Location = new System.Drawing.Point(541, 80);
            this.txtRecordMan.Name = "txtRecordMan";
            this.txtRecordMan.ReadOnly = true;
            this.txtRecordMan.Size = new System.Drawing.Size(103, 20);
            this.txtRecordMan.TabIndex = 112;
            // 
            // txtRecordDate
            // 
            this.txtRecordDate.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtRecordDate.Location = new System.Drawing.Point(745, 80);
            this.txtRecordDate.Name = "txtRecordDate";
            this.txtRecordDate.ReadOnly = true;
            this.txtRecordDate.Size = new System.Drawing.Size(179, 20);
            this.txtRecordDate.TabIndex = 113;
            // 
            // btnFresh
            // 
            this.btnFresh.BackColor = System.Drawing.SystemColors.Control;
            this.btnFresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFresh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnFresh.Location = new System.Drawing.Point(748, 135);
            this.btnFresh.Name = "btnFresh";
            this.btnFresh.Size = new System.Drawing.Size(82, 23);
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
            // cmbUnit
            // 
            this.cmbUnit.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.cmbUnit.Enabled = false;
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Location = new System.Drawing.Point(541, 51);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(68, 21);
            this.cmbUnit.TabIndex = 47;
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.SystemColors.Control;
            this.btnUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUpdate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnUpdate.Location = new System.Drawing.Point(842, 135);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(82, 23);
            this.btnUpdate.TabIndex = 51;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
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
            this.txtPoCode.ReadOnly = true;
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
            this.txtU8Code.ReadOnly = true;
            this.txtU8Code.Size = new System.Drawing.Size(288, 20);
            this.txtU8Code.TabIndex = 23;
            // 
            // frmMPCodeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(982, 612);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.Name = "frmMPCodeView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "M102";
            this.Text = "M102 物资详细资料查询";
            this.Load += new System.EventHandler(this.frmMPCodeView_Load);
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
        #endregion

        /// <summary>
        /// The whole sequence sits in one try, so an exception in binding, the prefix lookup,
        /// DispCodeRule or DispGoodsInfo skips the remaining steps and shows a message box.
        /// DispU8Info catches its own errors and writes them to the status bar instead.
        /// </summary>
        private void frmMPCodeView_Load(object sender, System.EventArgs e)
        {
            try
            {
                //绑定下拉框
                BindComboBox();

                //窗口接收参数及绑定属性
                txtGoID.Text = strCID;

                //设置默认编码前缀
                txtNo0.Text = operMM.GetDefPreFix();

                //判断如果窗体接收代码为空，提示不能单独使用
                if (string.IsNullOrEmpty(strCID))
                {
                    // With no CID the form still opens, showing only the bound lists and the
                    // default prefix; no record query runs.
                    MessageBox.Show("此窗体不能单独使用，只能配合物资编码管理窗体使用，请先选择已有的物资记录！", "软件提示");
                }
                else
                {
                    //显示规则信息
                    DispCodeRule();
                    //显示物资信息
                    DispGoodsInfo();
                    //显示U8信息
                    DispU8Info();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("软件出错，错误信息为" + ex.Message, "软件提示");
            }
        }

        //显示编码规则
        private void DispCodeRule()
        {
            // Holds up to 15 rule rows with 13 columns each, in the same column order as the
            // SELECT; slots for rows that were not returned stay null.
            string[,] ruleInfo = new string[15, 13];
            int i=0;

            // Rows come back ordered by FieldSortNo, so a rule's position in the array is its sort
            // rank, not its ID.
            DataSet rsCodeRule = db.GetDataSet("select ID,FieldName,FieldSortNo,FieldIsCode,FieldCodeType,FieldCodeBits,CodePostfix,DescPostfix,ShowDesc,ShowDescWithFieldName,ShowRemark,ShowRemarkWithFieldName,FieldSeqType from tb_M_CodeRule order by FieldSortNo", "tb_M_CodeRule");

            foreach (DataRow wrsCodeRule in rsCodeRule.Tables[0].Rows)
            {
                ruleInfo[i, 0] = wrsCodeRule["ID"].ToString();            
                ruleInfo[i, 1] = wrsCodeRule["FieldName"].ToString();  
                ruleInfo[i, 2] = wrsCodeRule["FieldSortNo"].ToString();       
                ruleInfo[i, 3] = wrsCodeRule["FieldIsCode"].ToString();      
                ruleInfo[i, 4] = wrsCodeRule["FieldCodeType"].ToString();         
                ruleInfo[i, 5] = wrsCodeRule["FieldCodeBits"].ToString();           
                ruleInfo[i, 6] = wrsCodeRule["CodePostfix"].ToString();              
                ruleInfo[i, 7] = wrsCodeRule["DescPostfix"].ToString();             
                ruleInfo[i, 8] = wrsCodeRule["ShowDesc"].ToString();          
                ruleInfo[i, 9] = wrsCodeRule["ShowDescWithFieldName"].ToString();      
                ruleInfo[i, 10] = wrsCodeRule["ShowRemark"].ToString();               
                ruleInfo[i, 11] = wrsCodeRule["ShowRemarkWithFieldName"].ToString();        
                ruleInfo[i, 12] = wrsCodeRule["FieldSeqType"].ToString();             
                i++;
            }

            string txtCtrName="";
            // Position i pairs with the textbox txtNo{i}. For example, if the third rule row (i =
            // 2) has FieldIsCode true, its text reads "True" and txtNo2 turns GreenYellow. Null
            // slots never equal "True", so missing rows are skipped. If a named txtNo control is
            // absent, the cast yields null and the property set throws, which Load reports.
            for (i = 0; i < 15; i++)
            {
                if (ruleInfo[i, 3] == "True")
                {
                    txtCtrName = "txtNo" + i;
                    ((TextBox)groupBox1.Controls[txtCtrName]).BackColor = Color.GreenYellow;
                }
            }
        }

        //显示物资基本信息
        private void DispGoodsInfo()
        {
            // Only the first returned row is read. If there is none, a message is shown and every
            // field keeps what it held before, which matters when Refresh runs.
            DataSet rsGoodsBaseInfo = operMM.GetDataSetBasePartCode(strCID);
            if (rsGoodsBaseInfo.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("此窗体不能单独使用，目前所选的物资不存在或已经删除，请先选择已有的物资记录！", "软件提示");
                return;
            }
            else
            {
                // Overwrites the CID text that Load placed in txtGoID with the stored GoID.
                txtGoID.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["GoID"].ToString();
                txtGoName.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["GoName"].ToString();
                // cmbUnit is selected by code, and txtUnitCode shows the same code as text, so the
                // code stays visible even if no list item matches.
                cmbUnit.SelectedValue = rsGoodsBaseInfo.Tables[0].Rows[0]["UnitCode"].ToString();
                txtUnitCode.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["UnitCode"].ToString();

                // Selection works against the list that BindComboBox loaded from tb_M_SubClass
                // earlier in Load; txtNo1 keeps the raw code.
                cmbSubClassName.SelectedValue = rsGoodsBaseInfo.Tables[0].Rows[0]["SubClassCode"].ToString();
                // txtNo1 must be set before cmbPartName.Text below, because that assignment raises
                // TextChanged and the handler reads txtNo1 to choose the spec labels.
                txtNo1.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["SubClassCode"].ToString();

                // Setting Text fires cmbPartName_TextChanged, which relabels and enables the spec
                // rows for this subclass and part name.
                cmbPartName.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["PartName"].ToString();
                txtNo2.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["PartNo"].ToString();

                cmbSTCode.SelectedValue = rsGoodsBaseInfo.Tables[0].Rows[0]["StID"].ToString();
                txtPoCode.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["PoCode"].ToString();
                txtU8Code.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["U8Code"].ToString();

                // Each spec value goes into a combo's text and its code number into the paired
                // txtNo box, from Specs1/txtNo3 through Specs10/txtNo12. The offset is two because
                // txtNo1 and txtNo2 hold the subclass and part numbers.
                cmbSpecs01.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["Specs1"].ToString();
                txtNo3.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["Specs1No"].ToString();

                cmbSpecs02.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["Specs2"].ToString();
                txtNo4.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["Specs2No"].ToString();

                cmbSpecs03.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["Specs3"].ToString();
                txtNo5.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["Specs3No"].ToString();

                cmbSpecs04.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["Specs4"].ToString();
                txtNo6.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["Specs4No"].ToString();

                cmbSpecs05.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["Specs5"].ToString();
                txtNo7.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["Specs5No"].ToString();

                cmbSpecs06.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["Specs6"].ToString();
                txtNo8.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["Specs6No"].ToString();

                cmbSpecs07.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["Specs7"].ToString();
                txtNo9.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["Specs7No"].ToString();

                cmbSpecs08.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["Specs8"].ToString();
                txtNo10.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["Specs8No"].ToString();

                cmbSpecs09.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["Specs9"].ToString();
                txtNo11.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["Specs9No"].ToString();

                cmbSpecs10.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["Specs10"].ToString();
                txtNo12.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["Specs10No"].ToString();

                txtPartSpecs.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["PartSpecs"].ToString();
                txtNo13.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["PartSpecsNo"].ToString();

                // The description box shows GoName, the same column as txtGoName, while its code
                // number comes from PartDescNo.
                txtPartDesc.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["GoName"].ToString();
                txtNo14.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["PartDescNo"].ToString();

                txtRemark.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["Remark"].ToString();

                txtPIC1.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["Pic1Path"].ToString();
                txtPIC2.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["Pic2Path"].ToString();
                txtPIC3.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["Pic3Path"].ToString();

                //其他选项
                chbIsUse.Checked = System.Convert.ToBoolean(rsGoodsBaseInfo.Tables[0].Rows[0]["IsUse"]);
                // Convert.ToBoolean takes bit values directly; a DBNull value would throw
                // InvalidCastException, which lands in the caller's catch.
                chbIsYCL.Checked = System.Convert.ToBoolean(rsGoodsBaseInfo.Tables[0].Rows[0]["IsYCL"]);
                chbIsUpdateU8.Checked = System.Convert.ToBoolean(rsGoodsBaseInfo.Tables[0].Rows[0]["IsUpdateU8"]);

                txtTaxRate.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["TaxRate"].ToString();
                
                txtUnitGroupCode.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["UnitGroupCode"].ToString();

                txtRecordMan.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["Recorder"].ToString();
                txtRecordDate.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["RecordTime"].ToString();

                txtUpdateMan.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["Editer"].ToString();
                txtUpdateDate.Text = rsGoodsBaseInfo.Tables[0].Rows[0]["EditTime"].ToString();
            }
        }

        //绑定下拉框列表
        private void BindComboBox()
        {
            //绑定仓库列表
            commUse.BindComboBox(cmbSTCode, "StID", "STName",
                 "select StID,STName from tb_M_ST order by STName", "tb_M_ST");

            //绑定计量单位列表
            commUse.BindComboBox(cmbUnit, "UnitCode", "UnitName",
                "select UnitCode,UnitName from tb_M_Unit order by UnitName", " tb_M_Unit");

            //绑定选择分类列表
            commUse.BindComboBox(cmbSubClassName, "SubClassCode", "SubClassName",
                "select * from tb_M_SubClass order by SubClassCode", "tb_M_SubClass");
        }

        //显示用友信息
        private void DispU8Info()
        {
            // Any failure in the query or the reads is written to tsslRem rather than rethrown, so
            // Load and Refresh carry on and no message box appears.
            SqlDataReader rsU8 = null;
            try
            {
                //从U8库查询数据
                rsU8 = operMM.GetDataReaderForU8(strCID);

                // Only the first row is shown. If there are no rows, the U8 boxes keep whatever
                // they held before, such as the previous values after a Refresh.
                if (rsU8.HasRows)
                {
                    rsU8.Read();
                    // Columns are read by their Chinese aliases, so the reader from
                    // GetDataReaderForU8 has to expose exactly these names. Otherwise the indexer
                    // throws and the status bar shows the error text.
                    txtU8PartCode.Text = rsU8["存货编码"].ToString();                       //U8存货编码
                    txtU8PartAddCode.Text = rsU8["存货代码"].ToString();                    //U8存货代码
                    txtU8PartName.Text = rsU8["存货名称"].ToString();                       //U8存货名称
                    txtU8PartSpecs.Text = rsU8["规格型号"].ToString();                      //U8规格型号
                    txtU8PartStore.Text = rsU8["库存量"].ToString();                        //U8现存量
                    txtU8UnitName.Text = rsU8["计量单位"].ToString();                       //U8单位
                    txtU8EDate.Text = rsU8["停用日期"].ToString();                          //U8停用日期
                    txtU8STCode.Text = rsU8["仓库编码"].ToString();                         //U8默认仓库
                }
                rsU8.Close();
            }
            catch (Exception ex)
            {
                tsslRem.Text = "当前状态：查询U8记录失败!错误代码为" + ex.Message;
            }
        }

        //显示EAM信息
        private void DispEAMInfo()
        {
            // Follows the same pattern as DispU8Info, using an Oracle reader: it reads the first
            // row only and sends errors to the status bar.
            System.Data.OracleClient.OracleDataReader rsEAM = null;
            try
            {
                //从EAM库查询数据
                rsEAM = operMM.GetDataReaderForEAM(strCID);

                if (rsEAM.HasRows)
                {
                    rsEAM.Read();
                    txtEAMPartCode.Text = rsEAM["PAR_CODE"].ToString();                     //EAM编码
                    txtEAMPartDesc.Text = rsEAM["PAR_DESC"].ToString();                     //EAM描述
                    txtEAMPartStore.Text = rsEAM["BIS_QTY"].ToString();                     //EAM现存量
                    cmbEAMUnit.Text = rsEAM["PAR_UOM"].ToString();                          //物资单位
                    // PAR_NOTUSED holding "-" marks the part as in use; any other value, including
                    // an empty one, clears the box.
                    if (rsEAM["PAR_NOTUSED"].ToString() == "-")                         //是否在用(-则为在用)
                    {
                        chbEAMIsUse.Checked = true;
                    }
                    else
                    {
                        chbEAMIsUse.Checked = false;
                    }
                }
                rsEAM.Close();
            }
            catch (Exception ex)
            {
                tsslRem.Text = "当前状态：查询EAM记录失败!错误代码为" + ex.Message;
            }
        }

        private void btnUpdate_Click(object sender, System.EventArgs e)
        {
            // Opens form M104 through the shared Operation helper, passing "Menu" as the second
            // argument; this form reloads nothing afterwards, so Refresh is needed to see edits.
            oper.OpenForm("M104", "Menu");
        }

        /// <summary>
        /// Refresh reruns only the goods and U8 lookups; code-rule colours and combo lists stay as
        /// Load left them. Errors from these calls are reported in a message box, as in Load.
        /// </summary>
        private void btnFresh_Click(object sender, System.EventArgs e)
        {
            try
            {
                //显示物资信息
                DispGoodsInfo();

                //显示U8信息
                DispU8Info();
            }
            catch (Exception ex)
            {
                MessageBox.Show("软件出错，错误信息为" + ex.Message, "软件提示");
            }

        }

        //重置控件选项
        private void ResetLabValue()
        {
            //重置规格Label
            lab01.Text = "规格01";
            lab02.Text = "规格02";
            lab03.Text = "规格03";
            lab04.Text = "规格04";
            lab05.Text = "规格05";
            lab06.Text = "规格06";
            lab07.Text = "规格07";
            lab08.Text = "规格08";
            lab09.Text = "规格09";
            lab10.Text ="规格10";

            // Every label returns to DimGray here, so after cmbPartName_TextChanged only the rows
            // found in tb_M_ItemName show red.
            lab01.ForeColor = Color.DimGray;
            lab02.ForeColor = Color.DimGray;
            lab03.ForeColor = Color.DimGray;
            lab04.ForeColor = Color.DimGray;
            lab05.ForeColor = Color.DimGray;
            lab06.ForeColor = Color.DimGray;
            lab07.ForeColor = Color.DimGray;
            lab08.ForeColor = Color.DimGray;
            lab09.ForeColor = Color.DimGray;
            lab10.ForeColor = Color.DimGray;

            // DropDown style keeps the combos free-text, so the Text values written by
            // DispGoodsInfo still display without any list.
            cmbSpecs01.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs02.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs03.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs04.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs05.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs06.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs07.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs08.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs09.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs10.DropDownStyle = ComboBoxStyle.DropDown;
            //重置选择控件
            if (cmbSpecs01.Items.Count>0)
            {
                // DataSource is cleared only when the combo has items, dropping any bound list so
                // choices from an earlier part name do not linger.
                cmbSpecs01.DataSource = null;
            }
            if(cmbSpecs02.Items.Count>0)
            {
                cmbSpecs02.DataSource = null;
            }
            if(cmbSpecs03.Items.Count>0)
            {
                cmbSpecs03.DataSource = null;
            }
            if(cmbSpecs04.Items.Count>0)
            {
                cmbSpecs04.DataSource = null;
            }
            if(cmbSpecs05.Items.Count>0)
            {
                cmbSpecs05.DataSource = null;
            }
            if(cmbSpecs06.Items.Count>0)
            {
                cmbSpecs06.DataSource = null;
            }
            if(cmbSpecs07.Items.Count>0)
            {
                cmbSpecs07.DataSource = null;
            }
            if(cmbSpecs08.Items.Count>0)
            {
                cmbSpecs08.DataSource = null;
            }
            if(cmbSpecs09.Items.Count>0)
            {
                cmbSpecs09.DataSource = null;
            }
            if (cmbSpecs10.Items.Count>0)
            {
                cmbSpecs10.DataSource = null;
            }
        }

        /// <summary>
        /// Left empty; the label updates run in TextChanged, which also fires when a list item is
        /// picked.
        /// </summary>
        private void cmbPartName_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        //属性中名称选取两项或直接输入值后触发规格Label的改变
        private void cmbPartName_TextChanged(object sender, System.EventArgs e)
        {
            // Empty text skips the reset, so the labels from the previous name stay when the box
            // is cleared.
            if (!string.IsNullOrEmpty(cmbPartName.Text))
            {
                ResetLabValue();
                // Both values have single quotes doubled before they are joined into the SQL
                // literals; for example, O'Ring becomes O''Ring.
                DataSet dsLabelText = db.GetDataSet("select ItemID,ItemSortNo,ItemName,ItemType from tb_M_ItemName where SubClassCode='" + txtNo1.Text.Replace("'", "''") + "' and PartName='" + cmbPartName.Text.Replace("'", "''") + "' order by ItemSortNo", "tb_S_Setting");

                foreach (DataRow wdrLabelText in dsLabelText.Tables[0].Rows)
                {
                    // ItemSortNo is formatted to two digits to build control names, for example 3
                    // → "03" → lab03 and cmbSpecs03. Only 1 to 10 match existing controls; any
                    // other number gives a null lookup and a NullReferenceException.
                    string strItemSortNo = Convert.ToInt32(wdrLabelText["ItemSortNo"]).ToString("00"); //物资规格编码
                    string strLabName = "lab" + strItemSortNo;

                    string strLabText = wdrLabelText["ItemName"].ToString(); //规格名称
                    ((Label)groupBox1.Controls[strLabName]).Text = strLabText; //初始时，label控件显示物资规格属性
                    ((Label)groupBox1.Controls[strLabName]).ForeColor = Color.Red;
                    string strCmbName="cmbSpecs"+strItemSortNo;//下拉控件名称
                    string strItemType = wdrLabelText["ItemType"].ToString(); //下拉选择类型
                    ComboBox cmbItemCtr = ((ComboBox)groupBox1.Controls[strCmbName]);
                    // Matched rows get their combo enabled; this handler never disables the
                    // unmatched ones.
                    cmbItemCtr.Enabled = true;
                }
            }
        }

        private void btnViewPIC1_Click(object sender, System.EventArgs e)
        {
            // Passes the path box, the fixed "MZPIC" argument and the shared pictureBox1 to
            // PicView, which shows photo 1.
            commUse.PicView(txtPIC1, "MZPIC", pictureBox1);
        }

        private void btnViewPIC2_Click(object sender, System.EventArgs e)
        {
            // Same as photo 1 but reads txtPIC2; all three buttons draw into the one pictureBox1,
            // so the latest click wins.
            commUse.PicView(txtPIC2, "MZPIC", pictureBox1);
        }

        private void btnViewPIC3_Click(object sender, System.EventArgs e)
        {
            // Same as the other two buttons, using the path in txtPIC3.
            commUse.PicView(txtPIC3, "MZPIC", pictureBox1);
        }

        /// <summary>
        /// Any click on the tab strip, whichever tab it selects, redraws photo 1 and replaces a
        /// photo 2 or 3 shown earlier.
        /// </summary>
        private void tabControl1_MouseClick(object sender, MouseEventArgs e)
        {
            //默认显示
            commUse.PicView(txtPIC1, "MZPIC", pictureBox1);
        }
    }
}
