/*
 * Shows the goods classification hierarchy as a tree and lets the user add, rename and delete
 * classes, with every change written through operMM. SetTreeView loads all rows into the shared
 * view dv, adds rows whose ClassCode is '-1' as roots, and lets childTreeView attach descendants
 * recursively, each node keyed by its SubClassCode. Renaming takes two steps: btnUpdate (or a
 * double-click) turns on label editing, and btnSave (or Enter) parses the code out of the edited
 * text and stores both. New codes for child and sibling classes are built from the digit count
 * chosen in cmbClassNumBit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IMS.BaseClass;

namespace IMS.MM
{

    /// <summary>
    /// 物资分类管理窗口
    /// </summary>
    public class frmMPGoodsClass : Form
    {
        private IContainer components;
        private Button btnDelete;
        private Button btnUpdate;
        private Button btnExit;
        private Button btnSave;
        private ImageList imageList1;
        /// <summary>
        /// Each node's Name holds its SubClassCode and its Text holds SubClassName, and every
        /// handler relies on this pairing.
        /// </summary>
        private TreeView trvFile;
        private Button btnAddClass;
        private Button btnAddSubClass;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private TextBox textBox1;
        private Button btnFresh;
        private Label label2;
        /// <summary>
        /// Sets the digit count for new codes and offers 1 to 5 with 2 preselected. Any other text
        /// typed here falls back to 2 digits in both add handlers.
        /// </summary>
        private ComboBox cmbClassNumBit;
        private Label label1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the tree fills the left side of the splitter, the buttons and the
        /// digit-count combo sit on the right, and the top panel shows help text loaded from the
        /// resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMPGoodsClass));
            this.btnDelete = new Button();
            this.btnUpdate = new Button();
            this.btnExit = new Button();
            this.btnSave = new Button();
            this.imageList1 = new ImageList(this.components);
            this.trvFile = new TreeView();
            this.btnAddClass = new Button();
            this.btnAddSubClass = new Button();
            this.splitContainer1 = new SplitContainer();
            this.btnFresh = new Button();
            this.panel1 = new Panel();
            this.textBox1 = new TextBox();
            this.cmbClassNumBit = new ComboBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(92, 213);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(97, 23);
            this.btnDelete.TabIndex = 26;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new Point(92, 185);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(97, 23);
            this.btnUpdate.TabIndex = 25;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new Point(92, 318);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(97, 23);
            this.btnExit.TabIndex = 28;
            this.btnExit.Text = "关闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(92, 242);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(97, 23);
            this.btnSave.TabIndex = 27;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "01.ico");
            this.imageList1.Images.SetKeyName(1, "2.ico");
            this.imageList1.Images.SetKeyName(2, "3.ico");
            // 
            // trvFile
            // 
            this.trvFile.Dock = DockStyle.Fill;
            this.trvFile.ImageIndex = 0;
            this.trvFile.ImageList = this.imageList1;
            this.trvFile.Location = new Point(0, 0);
            this.trvFile.Name = "trvFile";
            this.trvFile.SelectedImageIndex = 0;
            this.trvFile.Size = new Size(628, 402);
            this.trvFile.StateImageList = this.imageList1;
            this.trvFile.TabIndex = 23;
            this.trvFile.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.trvFile_NodeMouseDoubleClick);
            this.trvFile.AfterLabelEdit += new NodeLabelEditEventHandler(this.trvFile_AfterLabelEdit);
            this.trvFile.KeyUp += new KeyEventHandler(this.trvFile_KeyUp);
            this.trvFile.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.trvFile_NodeMouseClick);
            // 
            // btnAddClass
            // 
            this.btnAddClass.Location = new Point(92, 109);
            this.btnAddClass.Name = "btnAddClass";
            this.btnAddClass.Size = new Size(97, 23);
            this.btnAddClass.TabIndex = 24;
            this.btnAddClass.Text = "添加同类";
            this.btnAddClass.UseVisualStyleBackColor = true;
            this.btnAddClass.Click += new EventHandler(this.btnAddClass_Click);
            // 
            // btnAddSubClass
            // 
            this.btnAddSubClass.Location = new Point(92, 136);
            this.btnAddSubClass.Name = "btnAddSubClass";
            this.btnAddSubClass.Size = new Size(97, 23);
            this.btnAddSubClass.TabIndex = 30;
            this.btnAddSubClass.Text = "添加子类";
            this.btnAddSubClass.UseVisualStyleBackColor = true;
            this.btnAddSubClass.Click += new EventHandler(this.btnAddSubClass_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 90);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.trvFile);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.cmbClassNumBit);
            this.splitContainer1.Panel2.Controls.Add(this.btnFresh);
            this.splitContainer1.Panel2.Controls.Add(this.btnAddClass);
            this.splitContainer1.Panel2.Controls.Add(this.btnAddSubClass);
            this.splitContainer1.Panel2.Controls.Add(this.btnSave);
            this.splitContainer1.Panel2.Controls.Add(this.btnDelete);
            this.splitContainer1.Panel2.Controls.Add(this.btnExit);
            this.splitContainer1.Panel2.Controls.Add(this.btnUpdate);
            this.splitContainer1.Size = new Size(903, 402);
            this.splitContainer1.SplitterDistance = 628;
            this.splitContainer1.TabIndex = 31;
            // 
            // btnFresh
            // 
            this.btnFresh.Location = new Point(92, 289);
            this.btnFresh.Name = "btnFresh";
            this.btnFresh.Size = new Size(97, 23);
            this.btnFresh.TabIndex = 31;
            this.btnFresh.Text = "刷新";
            this.btnFresh.UseVisualStyleBackColor = true;
            this.btnFresh.Click += new EventHandler(this.btnFresh_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.InactiveBorder;
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(8);
            this.panel1.Size = new Size(903, 90);
            this.panel1.TabIndex = 32;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = SystemColors.InactiveBorder;
            this.textBox1.BorderStyle = BorderStyle.None;
            this.textBox1.Dock = DockStyle.Fill;
            this.textBox1.Location = new Point(8, 8);
            this.textBox1.Margin = new Padding(8);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(887, 74);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = resources.GetString("textBox1.Text");
            // 
            // cmbClassNumBit
            // 
            this.cmbClassNumBit.FormattingEnabled = true;
            this.cmbClassNumBit.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cmbClassNumBit.Location = new Point(152, 61);
            this.cmbClassNumBit.Name = "cmbClassNumBit";
            this.cmbClassNumBit.Size = new Size(37, 21);
            this.cmbClassNumBit.TabIndex = 33;
            this.cmbClassNumBit.Text = "2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(91, 45);
            this.label2.Name = "label2";
            this.label2.Size = new Size(103, 13);
            this.label2.TabIndex = 34;
            this.label2.Text = "新建节点编码设定";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(91, 64);
            this.label1.Name = "label1";
            this.label1.Size = new Size(55, 13);
            this.label1.TabIndex = 35;
            this.label1.Text = "数字位数";
            // 
            // frmMPGoodsClass
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(903, 492);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Name = "frmMPGoodsClass";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Tag = "M202";
            this.Text = "M202 物资分类管理";
            this.Load += new EventHandler(this.frmMPGoodsClass_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        Operation oper = new Operation();
        /// <summary>
        /// Handles every load, insert, update and delete of class rows for this form.
        /// </summary>
        OperationMM operMM = new OperationMM();
        /// <summary>
        /// Shared view over the TreeFill table. SetTreeView and childTreeView reassign its
        /// RowFilter as they walk the hierarchy.
        /// </summary>
        DataView dv;

        public frmMPGoodsClass()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the tree on open and selects the first root, if there is one.
        /// </summary>
        private void frmMPGoodsClass_Load(object sender, EventArgs e)
        {
            SetTreeView();
            if (trvFile.Nodes.Count > 0)
            {
                trvFile.SelectedNode = trvFile.Nodes[0];
            }
        }
        /// <summary>
        /// 树填充
        /// </summary>
        private void SetTreeView()
        {
            DataSet dstMain = null;
            dstMain = operMM.TreeFill();
            dv = dstMain.Tables[0].DefaultView;
            trvFile.Nodes.Clear();
            // Root classes are the rows whose ClassCode is '-1'.
            dv.RowFilter = "ClassCode = '-1'";
            if (dv.Count > 0)
            {
                foreach (DataRowView drv in dv)
                {
                    // The node key is the SubClassCode, so later lookups by SelectedNode.Name find
                    // the matching row.
                    trvFile.Nodes.Add(drv["SubClassCode"].ToString(), drv["SubClassName"].ToString());
                    childTreeView(drv["SubClassName"].ToString(), trvFile.Nodes[0], drv);
                    trvFile.SelectedNode = trvFile.Nodes[0];
                }
            }
            if (trvFile.Nodes.Count > 0)
            {
                trvFile.Nodes[0].Expand();
            }
            trvFile.ExpandAll();
        }
        /// <summary>
        /// Recursively attaches the rows whose ClassCode equals childRow's SubClassCode under
        /// childNode, down to the leaves.
        /// </summary>
        private void childTreeView(string childPart, TreeNode childNode, DataRowView childRow)
        {
            string part;
            part = "";
            // Child rows point to their parent through ClassCode. For example, a row with
            // SubClassCode "01" gets the rows whose ClassCode is "01" as its children.
            dv.RowFilter = "ClassCode= '" + childRow["SubClassCode"].ToString() + "'";
            foreach (DataRowView drv in dv)
            {
                part = drv["SubClassName"].ToString();
                TreeNode trvNode;
                trvNode = new TreeNode(part);
                childNode.Nodes.Add(trvNode);
                trvNode.Name = drv["SubClassCode"].ToString();
                childTreeView(part, trvNode, drv);
            }

        }

        /// <summary>
        /// 修改节点内容
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Looks up the selected node's row by its code. The code reads Rows[0], so it assumes
            // that row exists.
            DataSet Dset1 = operMM.GetDataSetBaseSubClass_bySubClassCode(trvFile.SelectedNode.Name);
            // Root rows (ClassCode '-1') are never renamed, so label editing is only turned on for
            // other nodes.
            if (Dset1.Tables[0].Rows[0]["ClassCode"].ToString() != "-1")
            {
                trvFile.LabelEdit = true;
                trvFile.SelectedNode.BeginEdit();
            }
        }

        /// <summary>
        /// 删除节点
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Looks up the selected node's row again. Deletion happens only when the node is not a
            // root and has no children.
            DataSet Dset1 = operMM.GetDataSetBaseSubClass_bySubClassCode(trvFile.SelectedNode.Name);
            if (Dset1.Tables[0].Rows[0]["ClassCode"].ToString() != "-1" && trvFile.SelectedNode.Nodes.Count == 0)
            {
                operMM.DeleteBaseSubClass(Dset1.Tables[0].Rows[0]["SubClassCode"].ToString());
                MessageBox.Show("删除成功！", "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloads the whole tree from the data source, so the removed node disappears and
                // any unsaved label edits are lost.
                SetTreeView();
            }

        }
        /// <summary>
        /// 更新物资分类内容
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The label must have the form "code description". For "0203 钢材", k is 4, so the new
            // code is "0203".
            string C_Name = trvFile.SelectedNode.Text.ToString();
            int k = C_Name.IndexOf(" ");
            int i = trvFile.SelectedNode.Index;
            // The check k > 0 rejects labels with no space (k is -1) and labels that start with a
            // space (k is 0).
            if (k > 0)
            {
                trvFile.LabelEdit = false;
                string C_SubCode = C_Name.Substring(0, k);
                // If the update throws, the node's Name keeps the old code, and the message points
                // to a duplicate code as the likely cause.
                try
                {
                    // The selected node's code is renamed, and the node's Name follows the new code.
                    operMM.UpdateBaseSubClass(trvFile.SelectedNode.Name, C_Name, C_SubCode);
                    trvFile.SelectedNode.Name = C_SubCode;
                }
                catch (Exception e1)
                {
                    MessageBox.Show("节点更新失败，请检查节点编码是否重复！错误提示" + e1.Message, "软件提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                MessageBox.Show("节点名称保存失败，节点编码和描述必须以半角空格分隔！按Esc键取消本次编辑！", "软件提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                trvFile.LabelEdit = false;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 获取当前节点编码
        /// </summary>
        /// 
        string C_CODE, C_P_CODE, C_NEWCODE;
        /// <summary>
        /// Records the clicked node's code and its parent's code, then enables Delete only for leaf
        /// nodes.
        /// </summary>
        private void trvFile_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            /////获取当前节点及父节点编码
            try
            {
                C_CODE = e.Node.Name;
                // A root node has no Parent, so this access throws, and the catch shows the
                // root-node message. C_CODE has already been set by then.
                C_P_CODE = e.Node.Parent.Name;
            }
            catch
            {
                MessageBox.Show("根节点只能有一个，只能用于新建子节点!", "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            //判断节点是否为结尾节点
            if (e.Node.Nodes.Count > 0)
            {
                btnDelete.Enabled = false;
                return;
            }
            btnDelete.Enabled = true;

        }

        /// <summary>
        /// 添加物资子类
        /// </summary>
        private void btnAddSubClass_Click(object sender, EventArgs e)
        {
            try
            {
                string aa = "01";
                // Picks the suffix for the first child: "1" for one digit, "01" for two, up to
                // "00001" for five.
                switch (cmbClassNumBit.Text)
                {
                    case "1":
                        aa = "1";
                        break;
                    case "2":
                        aa = "01";
                        break;
                    case "3":
                        aa = "001";
                        break;
                    case "4":
                        aa = "0001";
                        break;
                    case "5":
                        aa = "00001";
                        break;
                    default:
                        aa = "01";
                        break;
                }

                string CLASSCODE = trvFile.SelectedNode.Name;
                // The child code is the parent code plus the suffix. For example, parent "0102"
                // with 2 digits gives "010201".
                string CODE = CLASSCODE + aa;

                // The row is inserted before the tree node is added, so if the insert throws, the
                // tree is not changed.
                operMM.InsertBaseSubClass(CODE, CODE + " 新建项目", CLASSCODE);

                trvFile.SelectedNode.Nodes.Add(CODE, CODE + " 新建项目");
                trvFile.SelectedNode.Expand();
            }
            catch (Exception e1)
            {
                MessageBox.Show("添加子类出错！【添加子类】只能用于填加第1个子类节点，其他子类节点请使用【添加同类】增加，错误提示：" + e1.Message, "软件提示");
            }
        }

        /// <summary>
        /// 添加物资同类
        /// </summary>
        private void btnAddClass_Click(object sender, EventArgs e)
        {
            try
            {
                int intTemp;
                int intInterceptCount = 2;
                string strFormat = "{0:00}";
                int intInterceptNo = 2;
                string strEquCode = "XX";

                // For N digits, sets how many trailing characters to take, the format that
                // zero-pads to N, and the N-character "X" fallback code.
                switch (cmbClassNumBit.Text)
                {
                    case "1":
                        intInterceptCount = 1;
                        strFormat = "{0:0}";
                        strEquCode = "X";
                        break;
                    case "2":
                        intInterceptCount = 2;
                        strFormat = "{0:00}";
                        strEquCode = "XX";
                        break;
                    case "3":
                        intInterceptCount = 3;
                        strFormat = "{0:000}";
                        strEquCode = "XXX";
                        break;
                    case "4":
                        intInterceptCount = 4;
                        strFormat = "{0:0000}";
                        strEquCode = "XXXX";
                        break;
                    case "5":
                        intInterceptCount = 5;
                        strFormat = "{0:00000}";
                        strEquCode = "XXXXX";
                        break;
                    default:
                        intInterceptCount = 2;
                        strFormat = "{0:00}";
                        strEquCode = "XX";
                        break;
                }

                if (trvFile.SelectedNode.Name == "0")
                {
                    MessageBox.Show("请选择根节点以外的节点");
                }
                else
                {
                    // Looks up a row by the parent's code and bases the new code on the
                    // SubClassCode in Rows[0]. If there are no rows, or the node has no parent,
                    // the catch reports the error.
                    DataSet Dset2 = operMM.GetDataSetBaseSubClassDesc(trvFile.SelectedNode.Parent.Name);
                    if (Dset2.Tables[0].Rows[0]["ClassCode"].ToString() != "-1")
                    {
                        string SubClassCode = Dset2.Tables[0].Rows[0]["SubClassCode"].ToString();
                        string ClassCode = Dset2.Tables[0].Rows[0]["ClassCode"].ToString();
                        string EquCode = "";
                        // Splits the code into a prefix and its last N characters. With N=2,
                        // "010203" gives the prefix "0102" and the suffix "03".
                        if (SubClassCode.Length >= intInterceptCount)
                        {
                            intInterceptNo = SubClassCode.Length - intInterceptCount;
                            EquCode = SubClassCode.Substring(intInterceptNo, intInterceptCount);
                        }
                        else
                        {
                            // A code shorter than N is taken whole, with an empty prefix. For
                            // example, "7" with N=2 becomes "08".
                            intInterceptNo = 0;
                            EquCode = SubClassCode;
                        }

                        if (int.TryParse(EquCode, out intTemp))
                        {
                            intTemp = intTemp + 1;
                            // Increments the suffix and zero-pads it: "03" becomes "04", giving
                            // "010204". A suffix of "99" becomes "100", so the code gets one
                            // character longer.
                            SubClassCode = SubClassCode.Substring(0, intInterceptNo) + String.Format(strFormat, intTemp);
                        }
                        else
                        {
                            // A non-numeric suffix is replaced with X's. For example, "01AB"
                            // becomes "01XX", which must be renamed before another sibling can be
                            // added.
                            SubClassCode = SubClassCode.Substring(0, intInterceptNo) + strEquCode;
                        }
                        //插入节点
                        operMM.InsertBaseSubClass(SubClassCode, SubClassCode + " 新建项目", ClassCode);
                        // The new node goes under the selected node's parent, so it appears next
                        // to the selected node.
                        trvFile.SelectedNode.Parent.Nodes.Add(SubClassCode, SubClassCode + " 新建项目");

                    }
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show("新建节点出错，可能存在重复编码，如同类节点默认编码为XX,请修改后再进行添加！错误提示:" + e1.Message, "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Discards the current tree and rebuilds it from the data source.
        /// </summary>
        private void btnFresh_Click(object sender, EventArgs e)
        {
            SetTreeView();
        }

        private void trvFile_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {

        }

        /// <summary>
        /// A double-click starts editing the label, just like the Update button.
        /// </summary>
        private void trvFile_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            btnUpdate_Click(sender, e);
        }

        /// <summary>
        /// Releasing Enter on the tree runs the save path, so an edited label can be stored without
        /// clicking the button.
        /// </summary>
        private void trvFile_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                btnSave_Click(sender, e);
            }
        }
    }
}
